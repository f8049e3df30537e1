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
    public partial class Party_Type {
        public OLI_LU_PARTY PartyTypeCode;

        public string CarrierAdminSystem;
        
        public PERSISTKEY PartyKey;
        
        [System.Xml.Serialization.XmlElementAttribute("PartySysKey")]
        public SYSKEY[] PartySysKey;
        
        public string FullName;
        
        public string GovtID;
        
        public OLI_LU_GOVTIDSTAT GovtIDStat;
        
        public string GovtIDStatReason;
        
        public OLI_LU_GOVTIDTC GovtIDTC;
        
        public string GovtIDTCDesc;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime GovtIDCertificationDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GovtIDCertificationDateSpecified;
        
        public OLI_LU_STATE ResidenceState;
        
        public OLI_LU_NATION ResidenceCountry;
        
        public string ResidenceCountryDesc;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ResidenceCountryDuration;
        
        public string ResidenceCounty;
        
        public string ResidenceZip;
        
        public OLI_LU_BOOLEAN TaxResidentInd;
        
        public decimal EstNetWorth;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstNetWorthSpecified;
        
        public decimal EstTotLiabilitiesAmt;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstTotLiabilitiesAmtSpecified;
        
        public OLI_LU_CURRENCYTYPE CurrencyTypeCode;
        
        public OLI_LU_PREFCOMM PrefComm;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime BestTimeToCallFrom;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestTimeToCallFromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime BestTimeToCallTo;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestTimeToCallToSpecified;

        public string IDReferenceNo;

        public OLI_LU_IDREFTYPE IDReferenceType;
        
        public string TaxOffice;
        
        public decimal LiquidNetWorthAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LiquidNetWorthAmtSpecified;
        
        public decimal NonLiquidNetWorthAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonLiquidNetWorthAmtSpecified;
        
        public decimal EstTotAssetsAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstTotAssetsAmtSpecified;
        
        public decimal TotLiquidAssetsAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotLiquidAssetsAmtSpecified;
        
        public decimal BusinessAssetAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BusinessAssetAmtSpecified;
        
        public OLI_LU_BOOLEAN WithholdingRequiredInd;
        
        public OLI_LU_COUNTY ResidenceCountyTC;
        
        public OLI_LU_FATCASTAT FATCAReportableStatus;
        
        [System.Xml.Serialization.XmlElementAttribute("Organization", typeof(Organization_Type))]
        [System.Xml.Serialization.XmlElementAttribute("Person", typeof(Person_Type))]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public Address_Type[] Address;
        
        [System.Xml.Serialization.XmlElementAttribute("Phone")]
        public Phone_Type[] Phone;
        
        [System.Xml.Serialization.XmlElementAttribute("Attachment")]
        public Attachment_Type[] Attachment;

        public Carrier_Type Carrier;

        public Client_Type Client;

        public Producer_Type Producer;
        
        [System.Xml.Serialization.XmlElementAttribute("EMailAddress")]
        public EMailAddress_Type[] EMailAddress;
        
        [System.Xml.Serialization.XmlElementAttribute("URL")]
        public URL_Type[] URL;
        
        [System.Xml.Serialization.XmlElementAttribute("PriorName")]
        public PriorName_Type[] PriorName;
        
        public Risk_Type Risk;
        
        public Physician_Type Physician;
        
        public Pharmacy_Type Pharmacy;
        
        [System.Xml.Serialization.XmlElementAttribute("Employment")]
        public Employment_Type[] Employment;
        
        [System.Xml.Serialization.XmlElementAttribute("GovtIDInfo")]
        public GovtIDInfo_Type[] GovtIDInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("RatingAgencyInfo")]
        public RatingAgencyInfo_Type[] RatingAgencyInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("PartialIdentification")]
        public PartialIdentification_Type[] PartialIdentification;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ResidenceStateDuration;
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryInfo")]
        public DeliveryInfo_Type[] DeliveryInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("RestrictionInfo")]
        public RestrictionInfo_Type[] RestrictionInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("KeyedValue")]
        public KeyedValue_Type[] KeyedValue;
        
        [System.Xml.Serialization.XmlElementAttribute("PartyXLat")]
        public PartyXLat_Type[] PartyXLat;
        
        [System.Xml.Serialization.XmlElementAttribute("DesignationInfo")]
        public DesignationInfo_Type[] DesignationInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Availability")]
        public Availability_Type[] Availability;
        
        [System.Xml.Serialization.XmlElementAttribute("SecurityCredential")]
        public SecurityCredential_Type[] SecurityCredential;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxWithholding")]
        public TaxWithholding_Type[] TaxWithholding;
        
        [System.Xml.Serialization.XmlElementAttribute("IdentityVerification")]
        public IdentityVerification_Type[] IdentityVerification;
        
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }
}
