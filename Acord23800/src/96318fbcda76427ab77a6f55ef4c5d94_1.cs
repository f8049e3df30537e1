using System;
using System.Xml.Serialization;

namespace Acord2_38_00 {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_SECPURCHTYPE {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_CAPGAIN {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_INVSTDIV {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_SYSTEMATIC {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_DEBTTYPE {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_PUTCALL {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_MATPAYTYPE {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_WDORDER {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_CAPTYPE {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_CAPFLOORCONTRIB {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_RATETYPE {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_SUBACCOUNTTYPE {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_FUNDRESTRICT {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class ExtendOrCall_Type {
        public PERSISTKEY ExtendOrCallKey;
        [System.Xml.Serialization.XmlElement("ExtendOrCallSysKey")]
        public SYSKEY[] ExtendOrCallSysKey;
        public OLI_LU_EXTCALL ExtendOrCallType;
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime ExtendOrCallDate;
        [System.Xml.Serialization.XmlIgnore]
        public bool ExtendOrCallDateSpecified;
        [System.Xml.Serialization.XmlElement(DataType = "integer")]
        public string NumDaysNotice;
        public double NewRate;
        [System.Xml.Serialization.XmlIgnore]
        public bool NewRateSpecified;
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime StartDate;
        [System.Xml.Serialization.XmlIgnore]
        public bool StartDateSpecified;
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime EndDate;
        [System.Xml.Serialization.XmlIgnore]
        public bool EndDateSpecified;
        public decimal ExtendOrCallAmt;
        [System.Xml.Serialization.XmlIgnore]
        public bool ExtendOrCallAmtSpecified;
        [System.Xml.Serialization.XmlElement("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        [System.Xml.Serialization.XmlAttribute(DataType = "ID")]
        public string id;
        [System.Xml.Serialization.XmlAttribute(DataType = "NMTOKEN")]
        public string DataRep;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_EXTCALL {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class ScheduledBonus_Type {
        public PERSISTKEY ScheduledBonusKey;
        [System.Xml.Serialization.XmlElement("ScheduledBonusSysKey")]
        public SYSKEY[] ScheduledBonusSysKey;
        public decimal BonusAmt;
        [System.Xml.Serialization.XmlIgnore]
        public bool BonusAmtSpecified;
        public OLI_LU_BONUSTYPE BonusType;
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime NextBonusDate;
        [System.Xml.Serialization.XmlIgnore]
        public bool NextBonusDateSpecified;
        [System.Xml.Serialization.XmlElement("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        [System.Xml.Serialization.XmlAttribute(DataType = "ID")]
        public string id;
        [System.Xml.Serialization.XmlAttribute(DataType = "NMTOKEN")]
        public string DataRep;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_BONUSTYPE {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class RatingAgencyInfo_Type {
        public PERSISTKEY RatingAgencyInfoKey;
        [System.Xml.Serialization.XmlElement("RatingAgencyInfoSysKey")]
        public SYSKEY[] RatingAgencyInfoSysKey;
        public OLI_LU_RATINGSRC RatingSource;
        public string RatingValue;
        public string RatingDescription;
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime EffDate;
        [System.Xml.Serialization.XmlIgnore]
        public bool EffDateSpecified;
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime TermDate;
        [System.Xml.Serialization.XmlIgnore]
        public bool TermDateSpecified;
        [System.Xml.Serialization.XmlElement("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        [System.Xml.Serialization.XmlAttribute(DataType = "ID")]
        public string id;
        [System.Xml.Serialization.XmlAttribute(DataType = "NMTOKEN")]
        public string DataRep;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_RATINGSRC {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class SubAccountSouthernAfrica_Type {
        public PERSISTKEY SubAccountSouthernAfricaKey;
        [System.Xml.Serialization.XmlElement("SubAccountSouthernAfricaSysKey")]
        public SYSKEY[] SubAccountSouthernAfricaSysKey;
        public decimal PreProv2015Amt;
        [System.Xml.Serialization.XmlIgnore]
        public bool PreProv2015AmtSpecified;
        public decimal PostProv2015Amt;
        [System.Xml.Serialization.XmlIgnore]
        public bool PostProv2015AmtSpecified;
        [System.Xml.Serialization.XmlElement("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        [System.Xml.Serialization.XmlAttribute(DataType = "ID")]
        public string id;
        [System.Xml.Serialization.XmlAttribute(DataType = "NMTOKEN")]
        public string DataRep;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class RateOfReturnInfo_Type {
        public PERSISTKEY RateOfReturnInfoKey;
        [System.Xml.Serialization.XmlElement("RateOfReturnInfoSysKey")]
        public SYSKEY[] RateOfReturnInfoSysKey;
        public OLI_LU_PERIODMODE PeriodMode;
        public double RateOfReturn;
        [System.Xml.Serialization.XmlIgnore]
        public bool RateOfReturnSpecified;
        public OLI_LU_RORCALCMETHOD CalculationMethod;
        [System.Xml.Serialization.XmlElement(DataType = "integer")]
        public string PeriodQuantity;
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime StartDate;
        [System.Xml.Serialization.XmlIgnore]
        public bool StartDateSpecified;
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime EndDate;
        [System.Xml.Serialization.XmlIgnore]
        public bool EndDateSpecified;
        [System.Xml.Serialization.XmlElement("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        [System.Xml.Serialization.XmlAttribute(DataType = "ID")]
        public string id;
        [System.Xml.Serialization.XmlAttribute(DataType = "NMTOKEN")]
        public string DataRep;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_PERIODMODE {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_RORCALCMETHOD {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class InvestmentSouthernAfrica_Type {
        public PERSISTKEY InvestmentSouthernAfricaKey;
        [System.Xml.Serialization.XmlElement("InvestmentSouthernAfricaSysKey")]
        public SYSKEY[] InvestmentSouthernAfricaSysKey;
        public decimal TotPreProvTax2015Amt;
        [System.Xml.Serialization.XmlIgnore]
        public bool TotPreProvTax2015AmtSpecified;
        public decimal TotPostProvTax2015Amt;
        [System.Xml.Serialization.XmlIgnore]
        public bool TotPostProvTax2015AmtSpecified;
        [System.Xml.Serialization.XmlElement("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        [System.Xml.Serialization.XmlAttribute(DataType = "ID")]
        public string id;
        [System.Xml.Serialization.XmlAttribute(DataType = "NMTOKEN")]
        public string DataRep;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class CompensationPayment_Type {
        public PERSISTKEY CompensationPaymentKey;
        [System.Xml.Serialization.XmlElement("CompensationPaymentSysKey")]
        public SYSKEY[] CompensationPaymentSysKey;
        public OLI_LU_COMMTYPE CommissionType;
        public OLI_LU_COMMTRNTYPE CommissionTransactionType;
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime TransactionDate;
        [System.Xml.Serialization.XmlIgnore]
        public bool TransactionDateSpecified;
        public string CompanyProducerID;
        public string ReferenceNo;
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime EffDate;
        [System.Xml.Serialization.XmlIgnore]
        public bool EffDateSpecified;
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime AsOfDate;
        [System.Xml.Serialization.XmlIgnore]
        public bool AsOfDateSpecified;
        public OLI_LU_PAYMENTBASISREASON PaymentBasisReason;
        public decimal PaymentBasisAmt;
        [System.Xml.Serialization.XmlIgnore]
        public bool PaymentBasisAmtSpecified;
        public decimal PaidAmt;
        [System.Xml.Serialization.XmlIgnore]
        public bool PaidAmtSpecified;
        public OLI_LU_PAYRATECAT PaymentRateCategory;
        public double CommissionRate;
        [System.Xml.Serialization.XmlIgnore]
        public bool CommissionRateSpecified;
        public double SplitPercent;
        [System.Xml.Serialization.XmlIgnore]
        public bool SplitPercentSpecified;
        public string CommissionSchedule;
        public OLI_LU_OBJECTTYPE ActualObjectType;
        public OLI_LU_COMMEVENT CommissionEvent;
        public string CommissionEventDesc;
        public double ChargeBackRate;
        [System.Xml.Serialization.XmlIgnore]
        public bool ChargeBackRateSpecified;
        public OLI_LU_ACTSTAT CommissionStatus;
        [System.Xml.Serialization.XmlElement("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        [System.Xml.Serialization.XmlAttribute(DataType = "ID")]
        public string id;
        [System.Xml.Serialization.XmlAttribute(DataType = "IDREF")]
        public string PartyID;
        [System.Xml.Serialization.XmlAttribute(DataType = "IDREF")]
        public string FinancialStatementID;
        [System.Xml.Serialization.XmlAttribute(DataType = "IDREF")]
        public string CommDetailID;
        [System.Xml.Serialization.XmlAttribute(DataType = "NMTOKEN")]
        public string DataRep;
        [System.Xml.Serialization.XmlAttribute(DataType = "IDREF")]
        public string ActualObjectID;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class Intent_Type {
        public PERSISTKEY ExpenseNeedKey;
        public string NeedName;
        public OLI_LU_INTENTCATEGORY IntentCategory;
        public OLI_LU_NEED ExpenseNeedTypeCode;
        public OLI_LU_INVESTOBJ Objective;
        public OLI_LU_BOOLEAN TaxInterpretationFlag;
        public decimal NeedAmount;
        [System.Xml.Serialization.XmlIgnore]
        public bool NeedAmountSpecified;
        public OLI_LU_NEEDAMTBASIS NeedAmountBasedOn;
        public OLI_LU_FREQ Frequency;
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime StartDate;
        [System.Xml.Serialization.XmlIgnore]
        public bool StartDateSpecified;
        public OLI_LU_STARTDATEBASIS StartDateBasedOn;
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime EndDate;
        [System.Xml.Serialization.XmlIgnore]
        public bool EndDateSpecified;
        public OLI_LU_ENDDATEBASIS EndDateBasedOn;
        public OLI_LU_SOLUTIONTYPE SolutionType;
        public string VendorCode;
        public string ScenarioName;
        [System.Xml.Serialization.XmlElement(DataType = "integer")]
        public string TimesRuleNumber;
        [System.Xml.Serialization.XmlElement("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        [System.Xml.Serialization.XmlAttribute(DataType = "ID")]
        public string id;
        [System.Xml.Serialization.XmlAttribute(DataType = "IDREF")]
        public string PartyID;
        [System.Xml.Serialization.XmlAttribute(DataType = "IDREF")]
        public string ScenarioID;
        [System.Xml.Serialization.XmlAttribute(DataType = "NMTOKEN")]
        public string DataRep;
        [System.Xml.Serialization.XmlAttribute(DataType = "IDREF")]
        public string BusInterestID;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_INTENTCATEGORY {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_NEED {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_NEEDAMTBASIS {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_FREQ {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_ENDDATEBASIS {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_SOLUTIONTYPE {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }
}
