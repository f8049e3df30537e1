namespace Acord2_38_00 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class Coverage_Type {
        
        public PERSISTKEY CoverageKey;
        
        [System.Xml.Serialization.XmlElementAttribute("CoverageSysKey")]
        public SYSKEY[] CoverageSysKey;
        
        public string CarrierAdminSystem;
        
        public string PlanName;
        
        public string ShortName;
        
        public string MarketingName;
        
        public string ProductCode;
        
        public string ProductVersionCode;
        
        public string CovNumber;
        
        public string FormNo;
        
        public OLI_LU_POLSTAT LifeCovStatus;
        
        public OLI_LU_STATREASON StatusReason;
        
        public OLI_LU_POLISSUE IssueType;
        
        public OLI_LU_POLISSUESUB IssueSubType;
        
        public OLI_LU_HOLDPURPOSE Purpose;
        
        public OLI_LU_NATION IssueNation;
        
        public string IssueNationDesc;
        
        public OLI_LU_STATE Jurisdiction;
        
        public OLI_LU_COVTYPE LifeCovTypeCode;
        
        public OLI_LU_COVINDCODE IndicatorCode;
        
        public OLI_LU_BOOLEAN DBOSwitch;
        
        public OLI_LU_BOOLEAN RenewableInd;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DurationDesign;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CostOfInsDurationDesign;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CostOfInsAgeDesign;
        
        public OLI_LU_LIVESTYPE LivesType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ExpiryDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiryDateSpecified;
        
        public OLI_LU_PAYMENTSTRUCTTYPE PaymentStructure;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PremFreezeDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PremFreezeDateSpecified;
        
        public OLI_LU_BENESTRUCTTYPE BenefitStructure;
        
        public OLI_LU_DTHBENETYPE DeathBenefitOptType;
        
        public string DeathBenefitOptionName;
        
        public OLI_LU_GTDPURCHOPT GuaranteedCoverageOption;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string EquivalentAge;
        
        public double GuarIntRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuarIntRateSpecified;
        
        public OLI_LU_PREMSOURCE PremSourceType;
        
        public OLI_LU_BOOLEAN QualAddBenefitInd;
        
        public string BeneDesignationWording;
        
        public OLI_LU_PAYMODE PaymentMode;
        
        public string DivSeriesIndString;
        
        public OLI_LU_BOOLEAN TIAInEffectInd;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TIAEffDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TIAEffDateSpecified;
        
        public decimal TIAAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TIAAmountSpecified;
        
        public decimal CumPremAmtFirstYr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CumPremAmtFirstYrSpecified;
        
        public decimal PremAmtATD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PremAmtATDSpecified;
        
        public decimal CashSurrValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashSurrValueSpecified;
        
        public decimal CashValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashValueSpecified;
        
        public decimal SurrChargeAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurrChargeAmtSpecified;
        
        public decimal CurrentAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentAmtSpecified;
        
        public decimal DeathBenefitAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeathBenefitAmtSpecified;
        
        public decimal InitCovAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InitCovAmtSpecified;
        
        public double IntialNumberOfUnits;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IntialNumberOfUnitsSpecified;
        
        public double CurrentNumberOfUnits;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentNumberOfUnitsSpecified;
        
        public decimal ValuePerUnit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValuePerUnitSpecified;
        
        public decimal MinPremAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinPremAmtSpecified;
        
        public decimal ModalPremAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalPremAmtSpecified;
        
        public decimal TargetPremAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TargetPremAmtSpecified;
        
        public decimal Target2PremAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Target2PremAmtSpecified;
        
        public decimal TargetPremAmtATD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TargetPremAmtATDSpecified;
        
        public decimal TargetPremAmtITD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TargetPremAmtITDSpecified;
        
        public decimal TargetPremAmtMTD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TargetPremAmtMTDSpecified;
        
        public decimal TargetPremAmtYTD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TargetPremAmtYTDSpecified;
        
        public decimal AnnualPremAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnnualPremAmtSpecified;
        
        public decimal TotAnnualPremAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotAnnualPremAmtSpecified;
        
        public decimal AllocPremATD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllocPremATDSpecified;
        
        public decimal AllocPremITD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllocPremITDSpecified;
        
        public decimal GuarCOIChargesMTD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuarCOIChargesMTDSpecified;
        
        public decimal DeductedCOIChgsATD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeductedCOIChgsATDSpecified;
        
        public decimal DeductedCOIChgsITD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeductedCOIChgsITDSpecified;
        
        public decimal DeductedCOIChgsMTD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeductedCOIChgsMTDSpecified;
        
        public decimal DeductedCOIChgsYTD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeductedCOIChgsYTDSpecified;
        
        public decimal SurrTargetPrem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurrTargetPremSpecified;
        
        public decimal GDBPrem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GDBPremSpecified;
        
        public decimal SurrCharge;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurrChargeSpecified;
        
        public decimal SurrChargeITD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurrChargeITDSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ConversionStartDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConversionStartDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ConversionDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConversionDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EffDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TermDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TermDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FinalPaymentDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FinalPaymentDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PaymentDueDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentDueDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastPaymentDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastPaymentDateSpecified;
        
        public OLI_LU_BENEPERIOD BenefitPeriod;
        
        public OLI_LU_PAYMODE BenefitMode;
        
        public double BenefitIndex;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BenefitIndexSpecified;
        
        public decimal MonthlyBenefitAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MonthlyBenefitAmtSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime MonthlyBenefitEffDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MonthlyBenefitEffDateSpecified;
        
        public decimal GuidelineAnnPrem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuidelineAnnPremSpecified;
        
        public decimal GuidelineAnnPremSum;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuidelineAnnPremSumSpecified;
        
        public decimal GuidelineSinglePrem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuidelineSinglePremSpecified;
        
        public decimal GuidelineFace;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuidelineFaceSpecified;
        
        public decimal Mec7DBLowest;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Mec7DBLowestSpecified;
        
        public decimal SECGuidelinePrem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SECGuidelinePremSpecified;
        
        public double SalaryPct;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SalaryPctSpecified;
        
        public decimal NetAmtAtRisk;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetAmtAtRiskSpecified;
        
        public decimal InterestEarnedATD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InterestEarnedATDSpecified;
        
        public decimal InterestEarnedITD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InterestEarnedITDSpecified;
        
        public OLI_LU_BOOLEAN GrandfatheredInd;
        
        public OLI_LU_BENEFITSCHEDTYPE BenefitScheduleType;
        
        public double CoveragePercentageSelected;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoveragePercentageSelectedSpecified;
        
        public string FiledFormNumber;
        
        public OLI_LU_ELIMPERIOD EliminationPeriod;
        
        public double MortgageInterestRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MortgageInterestRateSpecified;
        
        public OLI_LU_BOOLEAN IssuedAsAppliedInd;
        
        public OLI_LU_UNWRITECLASS EquivalentUnderwritingClass;
        
        public OLI_LU_UNWRITESUBCLASS EquivalentUnderwritingSubClass;
        
        public decimal ExcessPremAmtATD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExcessPremAmtATDSpecified;
        
        public decimal ExcessPremAmtITD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExcessPremAmtITDSpecified;
        
        public decimal ExcessPremAmtMTD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExcessPremAmtMTDSpecified;
        
        public decimal ExcessPremAmtYTD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExcessPremAmtYTDSpecified;
        
        public decimal PremiumPerUnit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PremiumPerUnitSpecified;
        
        public double PremiumRatePerUnit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PremiumRatePerUnitSpecified;
        
        public decimal RenewalPremiumPerUnit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RenewalPremiumPerUnitSpecified;
        
        public double RenewalPremiumRatePerUnit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RenewalPremiumRatePerUnitSpecified;
        
        public OLI_LU_TOBPREMBASIS TobaccoPremiumBasis;
        
        public string CommissionLink;
        
        public OLI_LU_VALCLASS ValuationClassType;
        
        public string ValuationBaseSeries;
        
        public string ValuationSubSeries;
        
        public OLI_LU_POLSTAT PolicyExhibitStatus;
        
        public OLI_LU_RESVMETH ReserveMethod;
        
        public decimal LastPremAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastPremAmtSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ChildMatureAge;
        
        public OLI_LU_CHILDAGE ChildAgeUse;
        
        public OLI_LU_BOOLEAN BenefitCoordinationInd;
        
        public OLI_LU_BOOLEAN PreExistingConditionInd;
        
        public OLI_LU_BENEPERIOD BenefitPeriodAcc;
        
        public OLI_LU_BENEPERIOD BenefitPeriodSick;
        
        public OLI_LU_ELIMPERIOD ElimPeriodAcc;
        
        public OLI_LU_ELIMPERIOD ElimPeriodSick;
        
        [System.Xml.Serialization.XmlElementAttribute("DeductionOption")]
        public DeductionOption_Type[] DeductionOption;
        
        public decimal BenefitAmtAcc;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BenefitAmtAccSpecified;
        
        public decimal BenefitAmtSick;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BenefitAmtSickSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PayToAge;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PayToYear;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string LevelPremiumPeriod;
        
        public OLI_LU_MEASUNITS LevelPremiumPeriodUnits;
        
        public double CommissionRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommissionRateSpecified;
        
        public decimal ERContribAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ERContribAmtSpecified;
        
        public decimal EEContribAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EEContribAmtSpecified;
        
        public double ERContribPct;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ERContribPctSpecified;
        
        public double EEContribPct;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EEContribPctSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("CovOption")]
        public CovOption_Type[] CovOption;
        
        [System.Xml.Serialization.XmlElementAttribute("LifeParticipant")]
        public LifeParticipant_Type[] LifeParticipant;
        
        [System.Xml.Serialization.XmlElementAttribute("Attachment")]
        public Attachment_Type[] Attachment;
        
        [System.Xml.Serialization.XmlElementAttribute("ReinsuranceInfo")]
        public ReinsuranceInfo_Type[] ReinsuranceInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("BenefitLimit")]
        public BenefitLimit_Type[] BenefitLimit;
        
        [System.Xml.Serialization.XmlElementAttribute("RestrictionInfo")]
        public RestrictionInfo_Type[] RestrictionInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("UnderwritingReview")]
        public UnderwritingReview_Type[] UnderwritingReview;
        
        [System.Xml.Serialization.XmlElementAttribute("SubAccountInfo")]
        public SubAccountInfo_Type[] SubAccountInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("AltPremMode")]
        public AltPremMode_Type[] AltPremMode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AddedDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddedDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ExerciseDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExerciseDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Duration;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastAnniversaryDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastAnniversaryDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NextAnniversaryDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NextAnniversaryDateSpecified;
        
        public OLI_LU_GENDER IssueGender;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime StatusChangeDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusChangeDateSpecified;
        
        public GroupCoverage_Type GroupCoverage;
        
        [System.Xml.Serialization.XmlElementAttribute("ConditionTypeOption")]
        public ConditionTypeOption_Type[] ConditionTypeOption;
        
        public OLI_LU_BOOLEAN UpgradeAvailableInd;
        
        [System.Xml.Serialization.XmlElementAttribute("KeyedValue")]
        public KeyedValue_Type[] KeyedValue;
        
        [System.Xml.Serialization.XmlElementAttribute("CoverageXLat")]
        public CoverageXLat_Type[] CoverageXLat;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PaidUpDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaidUpDateSpecified;
        
        public OLI_LU_MORTALITYTBL MortalityOrMorbidityTable;
        
        public decimal ChargeTotalAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChargeTotalAmtSpecified;
        
        public double ReserveIntRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReserveIntRateSpecified;
        
        public OLI_LU_BOOLEAN ParticipatingCSVInd;
        
        public string PriorCovNumber;
        
        public string IssueBasis;
        
        public double DeathBenefitPctInc;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeathBenefitPctIncSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public Fee_Type[] Fee;
        
        public OLI_LU_RESERVEFUNCTION ReserveFunction;
        
        public OLI_LU_JOINTAGETYPE JointAgeBasis;
        
        public OLI_LU_LINEBUS LineOfBusiness;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PaidToDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaidToDateSpecified;
        
        public OLI_LU_BOOLEAN ParticipatingInd;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PriorEffDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorEffDateSpecified;
        
        public string Description;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumLives;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumChildrenExcluded;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumChildren;
        
        public double InitialReserveIntRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InitialReserveIntRateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ReserveIntRateSplitDur;
        
        public decimal TIAPremAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TIAPremAmtSpecified;
        
        public decimal NetCurrentAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetCurrentAmtSpecified;
        
        public decimal ConversionCreditAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConversionCreditAmtSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string CarrierLicenseID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string IncreasedCoverageID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_COVTYPE {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_COVINDCODE {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_DTHBENETYPE {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_GTDPURCHOPT {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
