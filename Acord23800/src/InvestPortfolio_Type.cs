using System;
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;
namespace Acord2_38_00{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [Serializable()]
    public partial class InvestPortfolio_Type {
        
        public PERSISTKEY InvestPortfolioKey;
        
        [System.Xml.Serialization.XmlElementAttribute("InvestPortfolioSysKey")]
        public SYSKEY[] InvestPortfolioSysKey;
        
        public string FullName;
        
        public string CusipNum;
        
        public string ProductSymbol;
        
        public string ProductCode;
        
        public OLI_LU_ASSETCLASS AssetClass;
        
        public OLI_LU_CURRENCYTYPE CurrencyTypeCode;
        
        public decimal AnnualDividend;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnnualDividendSpecified;
        
        public double GrowthRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GrowthRateSpecified;
        
        public double PriceFactor;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceFactorSpecified;
        
        public double InvestmentRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvestmentRateSpecified;
        
        public OLI_LU_RATETYPE RateType;
        
        public double GuarLifetimeRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuarLifetimeRateSpecified;
        
        public double GuarInvestmentRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuarInvestmentRateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime GuarEndDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuarEndDateSpecified;
        
        public decimal UnitPrice;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitPriceSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime UnitPriceAsOfDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitPriceAsOfDateSpecified;
        
        public OLI_LU_PAYMODE CompoundMode;
        
        public OLI_LU_LOADINGTYPE LoadingType;

        [System.Xml.Serialization.XmlElementAttribute("InvestPortfolioXLat")]
        public InvestPortfolioXLat_Type[] InvestPortfolioXLat;
        
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }
}
