/*
 * Defines the option enums for the tax calculation and the TaxSettings object that carries the
 * choices for a run. Each enum member has an explicit integer value, so casting from int picks
 * members by these numbers and not by declaration order. TaxSettings exposes its options as public
 * fields. TaxUtils.Trace reads Debug to decide whether to print trace text.
 */
namespace CyreTix
{

    public enum TaxCalcType : int
    {
        ACBPreliminary = 0,
        ACBFinal = 1,
        MaxPremium = 2,
        ExemptTest = 3,
        Forward = 4,
    }
    public enum TaxCoverageStatus : int
    {
        Inforce = 0,
        PaidUp = 1,
        Lapsed = 2,
    }
    public enum TaxCoverageType : int
    {
        Base = 0,
        BaseIncrease = 1,
        Term = 2,
        Child = 3,
        Fund = 4,
        BaseLevel = 5,
    }
    public enum TaxDeathBenefitType : int
    {
        Increasing = 0,
        Level = 1,
        Premium = 2,
        Inflation = 3,
    }
    public enum TaxFaceAdjustmentType : int
    {
        Increase = 0,
        NoIncrease = 1,
    }
    public enum TaxFundETPType : int
    {
        None = 0,
        Actual = 1,
        Projected = 2,
    }
    public enum TaxPaymentMode : int
    {
        Annual = 0,
        SemiAnnual = 1,
        Quarterly = 2,
        Monthly = 3,
    }
    public enum TaxRule : int
    {
        G2 = 0,
        G3 = 1,
    }
    public enum TaxIllustrationType : int
    {
        NewBusiness = 0,
        Inforce = 1,
    }
    public enum TaxExcessIncreaseHandling : int
    {
        CreateETP = 0,
        ApplyLimit = 1,
    }
    /// <summary>
    /// Pass is 0, so it is the default value of any TaxTestResult that has not been assigned.
    /// </summary>
    public enum TaxTestResult : int
    {
        Pass = 0,
        CorrectiveAction = 1,
        Fail = 2,
    }

    public class TaxSettings
    {
        public TaxCalcType CalcType;
        public TaxRule Rule;
        public TaxIllustrationType IllustrationType;
        public TaxExcessIncreaseHandling ExcessIncreaseHandling;
        public bool Debug;

        public double BaseAmountPctIncrease;
        public double BaseAmountPctIncreaseStep;
        public double BaseAmountPctIncreaseMax;
        /// <summary>
        /// True only when BaseAmountPctIncrease is above zero, so a percentage of 0 or less turns
        /// the solve off.
        /// </summary>
        public bool BaseAmountIncreaseSolve
        {
            get { return BaseAmountPctIncrease > 0; }
        }
    }
}
