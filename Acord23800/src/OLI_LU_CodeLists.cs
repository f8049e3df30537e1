namespace Acord2_38_00 {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ACORD.org/Standards/Life/2")]
    public class OLI_FREELOOKINVEST {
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
    public class OLI_LU_ACCTDES {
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
    public class OLI_LU_ACTSTAT {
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
    public class OLI_LU_ADVINTCALCRULE {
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
    public class OLI_LU_AGECALCMETH {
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
    public class OLI_LU_ALLOCATIONOPTION {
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
    public class OLI_LU_AMOUNTTYPE {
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
    public class OLI_LU_ANNIDX {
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
    public class OLI_LU_ANNPAYOUT {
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
    public class OLI_LU_ARRSUBTYPE {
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
    public class OLI_LU_BANKACCTTYPE {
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
    public class OLI_LU_BENEDESIGNATION {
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
    public class OLI_LU_BENEFICIARYSHAREMETHOD {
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
    public class OLI_LU_BENEFITSCHEDTYPE {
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
    public class OLI_LU_BENESTRUCTTYPE {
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
    public class OLI_LU_BONUSREAS {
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
    public class OLI_LU_BOOLEAN {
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
    public class OLI_LU_CLIENTLANGUAGES {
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
    public class OLI_LU_CLISTAT {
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
    public class OLI_LU_COMMEVENT {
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
    public class OLI_LU_COMMOPTION {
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
    public class OLI_LU_COMMTRNTYPE {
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
    public class OLI_LU_COMMTYPE {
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
    public class OLI_LU_COUNTY {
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
    public class OLI_LU_CREDCARDTYPE {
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
    public class OLI_LU_CURRENCYTYPE {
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
    public class OLI_LU_DISTOPTION {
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
    public class OLI_LU_ELIMPERIOD {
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
    public class OLI_LU_EMPLOYMENTCLASS {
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
    public class OLI_LU_EVENTTIMING {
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
    public class OLI_LU_EXCHGREASON {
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
    public class OLI_LU_FINACTTYPE {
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
    public class OLI_LU_FLATEXTRAPREMBASISCODE {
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
    public class OLI_LU_GAAPCALCBASIS {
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
    public class OLI_LU_GENDER {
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
    public class OLI_LU_IDREFTYPE {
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
    public class OLI_LU_INFOOBTAINTYPE {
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
    public class OLI_LU_INTCALCTYPE {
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
    public class OLI_LU_LINEBUS {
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
    public class OLI_LU_LNTYPE {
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
    public class OLI_LU_LOADINGTYPE {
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
    public class OLI_LU_LOIROA {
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
    public class OLI_LU_MAXIMUMAMOUNT {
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
    public class OLI_LU_MEASUNITS {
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
    public class OLI_LU_MONEYTRSFR {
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
    public class OLI_LU_MORTALITYTBL {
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
    public class OLI_LU_NATION {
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
    public class OLI_LU_NOTICETYPE {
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
    public class OLI_LU_OBJECTTYPE {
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
    public class OLI_LU_OCCUPCLASS {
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
    public class OLI_LU_OCCUPRATING {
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
    public class OLI_LU_ORGFORM {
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
    public class OLI_LU_ORGFUNCT {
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
    public class OLI_LU_PARTICROLE {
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
    public class OLI_LU_PARTY {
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
    public class OLI_LU_PAYMENTBASISREASON {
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
    public class OLI_LU_PAYMENTFORM {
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
    public class OLI_LU_PAYMENTSTRUCTTYPE {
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
    public class OLI_LU_PAYMETHOD {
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
    public class OLI_LU_PAYMODE {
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
    public class OLI_LU_PAYRATECAT {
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
    public class OLI_LU_PAYTYPES {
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
    public class OLI_LU_POLICYREPLPHYSTAT {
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
    public class OLI_LU_POLPROD {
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
    public class OLI_LU_POLSTAT {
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
    public class OLI_LU_PREFCOMM {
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
    public class OLI_LU_PREMSOURCE {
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
    public class OLI_LU_QUALPLAN {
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
    public class OLI_LU_QUALPLANSUBTYPE {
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
    public class OLI_LU_RATCOMMRUL {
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
    public class OLI_LU_RATEBASEDON {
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
    public class OLI_LU_RATINGS {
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
    public class OLI_LU_RATINGTYPE {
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
    public class OLI_LU_RECAPELIG {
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
    public class OLI_LU_REGISTRATIONENTITY {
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
    public class OLI_LU_REINSISSUECAT {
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
    public class OLI_LU_REINSPREMTAXREIMCD {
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
    public class OLI_LU_REINSPUR {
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
    public class OLI_LU_REINSSOURCE {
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
    public class OLI_LU_REINSURE_SUBMITTYPES {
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
    public class OLI_LU_REL {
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
    public class OLI_LU_RELDESC {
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
    public class OLI_LU_RESERVEFUNCTION {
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
    public class OLI_LU_RESTRICT {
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
    public class OLI_LU_RESVALTYPE {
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
    public class OLI_LU_RESVMETH {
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
    public class OLI_LU_RETNLEV {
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
    public class OLI_LU_RIDERSUBTYPE {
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
    public class OLI_LU_RIDERTYPE {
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
    public class OLI_LU_ROUNDMETH {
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
    public class OLI_LU_SMOKERSTAT {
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
    public class OLI_LU_SOURCEOFFUNDS {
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
    public class OLI_LU_SPONSORPLAN {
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
    public class OLI_LU_STARTDATEBASIS {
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
    public class OLI_LU_STATE {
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
    public class OLI_LU_STMTBASIS {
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
    public class OLI_LU_SUBSTDRESV {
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
    public class OLI_LU_SUBSYSTEM {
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
    public class OLI_LU_TAXTYPE {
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
    public class OLI_LU_TOBPREMBASIS {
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
    public class OLI_LU_TRUSTTYPE {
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
    public class OLI_LU_UNDSTAT {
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
    public class OLI_LU_UNWRITECLASS {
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
    public class OLI_LU_UNWRITESUBCLASS {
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
    public class OLI_LU_VALCLASS {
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
    public class OLI_LU_WTHDRWLRULE {
        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string tc;
        [System.Xml.Serialization.XmlText]
        public string Value;
    }
}
