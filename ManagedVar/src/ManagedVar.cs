/*
 * Declares one serializable class that gathers integer option codes, three nested enumerations and
 * many public fields holding rates, flags, labels and per-year double arrays for a main case and
 * its Alt1 and Alt2 counterparts. The class has no constructor, methods or field initializers, so
 * each numeric field starts at zero and each string or array field at null until outside code
 * assigns it; callers read and write the fields directly. Every instance field except
 * mDateCode36926, mvlPolicyStartDate and mviConcept carries both NonSerialized and XmlIgnore, so
 * those three are the only fields either serializer writes. After a load every other field is back
 * at its default, and reading an element of an unassigned array throws NullReferenceException.
 */
using System;
using System.Xml.Serialization;

namespace Managed
{
    [Serializable]
    public class ManagedVar
    {
        /// <summary>
        /// Members are numbered from 0 in declaration order, so CALC_NONE is 0,
        /// CALC_FACE_AMOUNT_AND_DEPOSIT1 is 4 and CALC_LAST is 5, which equals the count of members
        /// before it. Inserting a member ahead of CALC_LAST raises its value by one, and any int
        /// already holding the old value then maps to a different member.
        /// </summary>
        public enum CALCULATING_e { CALC_NONE, CALC_FACE_AMOUNT, CALC_DEPOSIT1, CALC_WITHDR1, CALC_FACE_AMOUNT_AND_DEPOSIT1, CALC_LAST };

        /// <summary>
        /// Twelve members numbered 0 to 11, from DIM_SUBTABLE1 at 0 through DIM_COLS at 4 and
        /// DIM_SEX at 9 to DIM_DUR at 11. Reordering them changes every value after the moved
        /// member, so ints cast to or from this type would name a different dimension.
        /// </summary>
        public enum RT_DIM_e { DIM_SUBTABLE1, DIM_SUBTABLE2, DIM_SUBTABLE3, DIM_SUBTABLE4, DIM_COLS, DIM_BANDS, DIM_LOCATIONS, DIM_DBOPTIONS, DIM_STATUS, DIM_SEX, DIM_AGE, DIM_DUR };

        /// <summary>
        /// Column members take 0 to 64 in declaration order: COL_YEAR is 0, COL_LOAN_AMT is 9 and
        /// COL_IR_WD_CASH_VALUE is 56. SSMAXCOLS, declared last, gets 65, the number of columns
        /// ahead of it. Inserting a column anywhere shifts every later value, SSMAXCOLS included.
        /// </summary>
        public enum SPREADSHEET_COL_e
        {
            COL_YEAR, COL_AGE, COL_LOAN_AMT_XP2PC, COL_LOAN_BAL_XP2PC, COL_LOAN_AMT_XP1PC, COL_LOAN_BAL_XP1PC,
            COL_LOAN_AMT_75PC_RATIO, COL_LOAN_AMT_90PC_RATIO, COL_LOAN_AMT_50PC_RATIO, COL_LOAN_AMT,
            COL_LOAN_INT_GROSS_XPC, COL_LOAN_BAL_XPC, COL_LOAN_BAL_XPYPC, COL_LOAN_TAXABLE_BENEFIT,
            COL_LOAN_ESTATE_NET_XP2PC, COL_LOAN_ESTATE_NET_XP1PC, COL_LOAN_ESTATE_NET, COL_LOAN_OTHER_COLLATERAL,
            /// <summary>
            /// The COL_CIRP_ members run from 18 (COL_CIRP_RDTOH_EARNED) to 24
            /// (COL_CIRP_NET_ESTATE_VALUE), seven values directly after the loan columns at 2 to
            /// 17.
            /// </summary>
            COL_CIRP_RDTOH_EARNED, COL_CIRP_RDTOH_USED, COL_CIRP_RDTOH_BALANCE, COL_CIRP_GROSS_DIVIDEND,
            COL_CIRP_NET_DIVIDEND, COL_CIRP_CDA, COL_CIRP_NET_ESTATE_VALUE,
            /// <summary>
            /// The COL_ALT_INV_ members occupy 25 (COL_ALT_INV_ANNUAL_DEPOSIT) through 55
            /// (COL_ALT_INV_NET_BALANCE), thirty-one consecutive values.
            /// </summary>
            COL_ALT_INV_ANNUAL_DEPOSIT, COL_ALT_INV_WD_GROSS, COL_ALT_INV_WD_NET, COL_ALT_INV_CDA_USED, COL_ALT_INV_WD_NET_NET,
            COL_ALT_INV_INTEREST, COL_ALT_INV_ANNUAL_TAX, COL_ALT_INV_TO_INVEST, COL_ALT_INV_CAP_GAINS_DEF_YEARLY, COL_ALT_INV_CAP_GAINS_DEF_TAX_YEARLY,
            COL_ALT_INV_CAB_GAINS_DEF_BALANCE, COL_ALT_INV_ACB, COL_ALT_INV_CAP_GAINS_DEF_TAX, COL_ALT_INV_GROWTH_NON_DEF, COL_ALT_INV_RDTOH_ANNUAL, COL_ALT_INV_RDTOH,
            COL_ALT_INV_RDTOH_ON_DEF, COL_ALT_INV_RDTOH_USED, COL_ALT_INV_CDA, COL_ALT_INV_CDA_ON_DEF, COL_ALT_INV_CDA_ON_INVEST, COL_ALT_INV_CDA_ON_TERM,
            COL_ALT_INV_TAXABLE_DIV, COL_ALT_INV_NON_DEF_BALANCE, COL_ALT_INV_GROSS_ESTATE, COL_ALT_INV_TERM_DB, COL_ALT_INV_TERM_NCPI, COL_ALT_INV_TERM_ACB,
            COL_ALT_INV_GROSS_BALANCE, COL_ALT_INV_TERM_PREMIUM_PERFORMED, COL_ALT_INV_NET_BALANCE,
            /// <summary>
            /// The COL_IR_WD_ members take 56 through 64, nine values, and are the last columns
            /// before SSMAXCOLS.
            /// </summary>
            COL_IR_WD_CASH_VALUE, COL_IR_WD_WITHDRAWAL, COL_IR_WD_WITHDRAWAL_TAXABLE, COL_IR_WD_WITHDRAWAL_TAX,
            COL_IR_WD_WITHDRAWAL_NET, COL_IR_WD_ESTATE_VALUE, COL_IR_WD_SIDE_ACCOUNT, COL_IR_WD_WITHDRAWAL_NET_REQ, COL_IR_WD_ACB,
            SSMAXCOLS
        };

        /// <summary>
        /// These int consts are static, so no serializer writes them. C# copies a const's value
        /// into each use at compile time, so code in another assembly keeps the old number until it
        /// is rebuilt. Vl_NB belongs to a code set spread across this list (Vl_ALTA 0, Vl_BC 1,
        /// Vl_MAN 2, through Vl_QC 14) in which no two codes share a value.
        /// </summary>
        public const int Vl_NB = 3;

        /// <summary>
        /// The HAS_, DO_ and REPORTS_ constants declared here each hold 0 or 1. Because they are
        /// consts and not runtime settings, switching one takes a rebuild.
        /// </summary>
        public const int REPORTS_DISABLE_AUTO_YEAR_GAP = 1;
        public const int HAS_SCENARIOS = 1;
        public const int MAX_CUSTOM_PAGES = 25;
        public const int MAX_REPORT_SELECTIONS = 100;
        /// <summary>
        /// The frequency codes run consecutively: Vl_annually 0, Vl_semi_annually 1, Vl_quarterly 2
        /// and Vl_monthly 3.
        /// </summary>
        public const int Vl_quarterly = 2;
        public const int HAS_INSURED_LIST = 0;

        public const int HAS_COMPANY_BRIDGE_FILE = 0;
        /// <summary>
        /// RT_ok is 0, and the error codes RT_open_err through RT_bounds_err take the distinct
        /// values 1 to 10. A result differing from RT_ok is therefore one of these errors or a
        /// value outside the set.
        /// </summary>
        public const int RT_open_err = 1;
        public const int SS_COL_WIDTH = 40;
        public const int Vl_investment_plus_insurance = 1;
        /// <summary>
        /// Vl_no_PROV is 15, one above the highest of the fifteen codes Vl_ALTA (0) to Vl_QC (14)
        /// in the same set.
        /// </summary>
        public const int Vl_no_PROV = 15;
        public const int NAME_SIZE_P1 = 51;

        public const int Vl_BC = 1;
        public const int SSHEADEROWS = 2;

        /// <summary>
        /// COVERAGES is 16, while COVERAGESM1 and COVERAGESM1_FLD are each 15. All three are
        /// separate literals, so the gap of one holds only as long as they are edited together.
        /// </summary>
        public const int COVERAGES = 16;
        public const int Vl_annuity_due = 0;
        public const int TERM_PLANS = 3;
        public const int RT_illegal_region = 9;

        public const int HAS_REPORT_COLUMN_SELECTION = 1;
        public const int MAX_CALC_ERROR_MSGS = 100;
        public const int HAS_AUTOMATIC_CUSTOM_PRINT = 1;


        /// <summary>
        /// The borrowing codes are Vl_borrowing_shareholder 0, Vl_borrowing_dividend 1 and
        /// Vl_borrowing_bonus 2.
        /// </summary>
        public const int Vl_borrowing_bonus = 2;
        /// <summary>
        /// Vl_annuity_due is 0 and Vl_annuity_immediate is 1.
        /// </summary>
        public const int Vl_annuity_immediate = 1;
        /// <summary>
        /// Vl_loan_interest_repayment is 0 and Vl_loan_interest_capitalization is 1.
        /// </summary>
        public const int Vl_loan_interest_capitalization = 1;
        /// <summary>
        /// Two scenario code sets carry equal numbers: SCENARIO_REGULAR and FC_SC_PRIMARY are both
        /// 0, SCENARIO_ALTERNATE_1 and FC_SC_ALT1 are 1, and SCENARIO_ALTERNATE_2 and FC_SC_ALT2
        /// are 2. MAX_SCENARIOS is 5, above all three codes.
        /// </summary>
        public const int SCENARIO_ALTERNATE_1 = 1;

        /// <summary>
        /// Vl_shareholder_individual is 0 and Vl_shareholder_holding is 1, while Vl_company_holding
        /// is 0 and Vl_company_operating is 1. Codes from different sets are all plain ints, so the
        /// compiler accepts a comparison that mixes two sets.
        /// </summary>
        public const int Vl_shareholder_individual = 0;
        public const int HAS_RESTRICTED_USERS = 1;
        public const int MAX_PAYMENT_TYPE_OPTIONS = 3;
        /// <summary>
        /// Vl_male is 0 and Vl_female is 1. The smoker codes follow the same 0 and 1 pattern, with
        /// Vl_non_smoker 0 and Vl_smoker 1.
        /// </summary>
        public const int Vl_male = 0;
        public const int MAX_COLS_PER_PAGE = 15;

        public const int REPORTS_AUTO_RULER_LINE = 0;
        /// <summary>
        /// Vl_english is 0 and Vl_francais is 1. Input and report language are kept in two separate
        /// ushort fields further down.
        /// </summary>
        public const int Vl_english = 0;
        public const int Vl_ALTA = 0;
        public const int FC_SC_ALT1 = 1;

        public const int HAS_APPLICATION = 1;
        /// <summary>
        /// The joint codes are Vl_single 0, Vl_first_to_die 1, Vl_last_to_die2D 2 and
        /// Vl_last_to_die1D 3, so the 2D variant has the lower value.
        /// </summary>
        public const int Vl_last_to_die1D = 3;
        public const int Vl_last_to_die2D = 2;
        public const int MAX_ALTERNATE_INVEST_OPTIONS = 4;

        public const int Vl_francais = 1;
        /// <summary>
        /// ARRAY_SIZE is 121. The array fields below are declared without a length, and nothing in
        /// this class ties their size to this constant.
        /// </summary>
        public const int ARRAY_SIZE = 121;
        public const int Vl_company_holding = 0;
        public const int SliceInUse = 0;
        public const int HAS_COPY_INSURED_DATA_VER_05 = 0;

        public const int Vl_NUN = 7;

        public const int F10_EQUAL_CALCULATE = 1;
        public const int Vl_MAN = 2;
        public const int APPLICATION_CLOSING = 1;
        public const int MAX_PRODUCTS = 9;

        public const int Vl_monthly = 3;
        public const int RT_bounds_err = 10;
        public const int SCENARIO_REGULAR = 0;
        public const int HAS_RIDER_COVERAGES = 0;
        public const int MAX_SCENARIOS = 5;
        public const int HAS_SPREADSHEET_COL_SEL = 1;
        public const int MAX_UW_LINES = 15;

        public const int RT_read_head_err = 2;
        public const int RT_parm_max_err = 6;
        public const int Vl_NFLD = 4;
        public const int Vl_NWT = 5;
        public const int Vl_ONT = 8;

        public const int RT_not_open_err = 5;
        public const int RT_buff_mem_err = 8;
        public const int Vl_first_to_die = 1;
        public const int Vl_female = 1;

        public const int RT_not_exist_err = 4;
        public const int RT_slice_read_err = 7;

        public const int HAS_ADDCALC = 1;
        public const int SCENARIO_ALTERNATE_2 = 2;
        public const int Vl_borrowing_dividend = 1;

        public const int CALC_ERROR_MSG_SIZE = 300;
        public const int DO_PDF_ENCRYPTION = 1;
        public const int BLOCKMAP_SIZE = 1000;
        public const int ALL_EXPRESSIONS_INFIX = 1;
        public const int HAS_SAVE_COLUMNS = 1;
        /// <summary>
        /// Vl_loan_specified is 0 and Vl_loan_level_max is 1.
        /// </summary>
        public const int Vl_loan_level_max = 1;
        public const int Vl_annually = 0;

        /// <summary>
        /// This is 17, one more than MAX_NUMBER_OF_INSUREDS (16). Both are separate literals, so
        /// changing one leaves the other as it was.
        /// </summary>
        public const int MAX_NUMBER_OF_INSUREDS_P1 = 17;

        public const int Vl_company_operating = 1;
        public const int Vl_single = 0;
        public const int FC_SC_ALT2 = 2;
        public const int COVERAGESM1_FLD = 15;

        public const int HAS_PRODUCTS = 1;
        public const int PRODUCTS = 3;
        public const int HAS_NAMED_RIDERS = 0;
        public const int SS_HEIGHT = 100;
        public const int Vl_YU = 11;
        /// <summary>
        /// AGENTSM1 is 99 and AGENTS is 100, each written as its own literal.
        /// </summary>
        public const int AGENTSM1 = 99;

        public const int FC_SC_PRIMARY = 0;
        public const int HAS_TOOLS = 1;
        public const int Vl_shareholder_holding = 1;
        public const int NEW_MESSAGES = 1;
        public const int AGENTS = 100;

        public const int Vl_non_smoker = 0;
        /// <summary>
        /// 30000 equals MAX_CALC_ERROR_MSGS (100) times CALC_ERROR_MSG_SIZE (300). It is a literal
        /// and not computed from them, so changing either factor does not update it.
        /// </summary>
        public const int MAX_CALC_ERROR_MSGS_TEXT = 30000;
        /// <summary>
        /// Vl_to_age is 0 and Vl_to_year is 1.
        /// </summary>
        public const int Vl_to_age = 0;

        public const int RT_close_err = 3;
        public const int Vl_no = 0;
        public const int Vl_borrowing_shareholder = 0;
        public const int Vl_PBSA = 12;

        public const int HAS_DRAG_AND_DROP = 1;
        public const int Vl_loan_specified = 0;
        public const int Vl_to_year = 1;
        public const int Vl_loan_interest_repayment = 0;
        public const int F_L_NAME_SIZE_P1 = 15;
        public const int Vl_BERM = 13;
        public const int Vl_SASK = 10;

        public const int RT_ok = 0;
        /// <summary>
        /// Vl_investment_only is 0 and Vl_investment_plus_insurance is 1.
        /// </summary>
        public const int Vl_investment_only = 0;
        public const int TABLE_NAME_SIZE = 32;
        public const int Vl_QC = 14;

        public const int MAX_NUMBER_OF_INSUREDS = 16;
        public const int NO_OF_FLDS = 0;
        public const int MAX_POLICY_TYPE_OPTIONS = 3;
        public const int MAX_COV_JOINT_LIVES = 5;
        /// <summary>
        /// Vl_no is 0 and Vl_yes is 1.
        /// </summary>
        public const int Vl_yes = 1;
        public const int MAX_UW_CLASSES = 5;
        public const int DO_PDF_ENCRYPTION_HO = 1;

        public const int SSHEADER_OFFSET = 0;
        public const int HAS_XML_SPREAD_COLS = 1;
        public const int Vl_semi_annually = 1;
        public const int Vl_smoker = 1;
        public const int NOVIN_INI_PER_COMPANY = 1;
        public const int HAS_MULITPLE_DOCUMENTS = 0;
        public const int REPORT_COVERAGE_LINES = 50;
        public const int COVERAGESM1 = 15;
        public const int Vl_PEI = 9;
        public const int Vl_NS = 6;

        /// <summary>
        /// Each serializer honours only its own attribute: NonSerialized keeps the field out of
        /// binary serialization and XmlIgnore keeps it out of XmlSerializer. Dropping either
        /// attribute lets that serializer start writing the field. Because the class sets no
        /// initial values, a field excluded this way holds 0, null or default(DateTime) after a
        /// load.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public double mvdHidden;

        [NonSerialized, XmlIgnore]
        public double mvdHide;

        [NonSerialized, XmlIgnore]
        public short mviHide;

        [NonSerialized, XmlIgnore]
        public double[] mOutOfRange;

        /// <summary>
        /// This field lacks the attribute pair, so both serializers write it. They key the value by
        /// the field name, so renaming the field stops earlier saved data from reaching it, and it
        /// then loads as default(DateTime).
        /// </summary>
        public System.DateTime mDateCode36926;

        /// <summary>
        /// Unlike mDateCode36926, this DateTime is excluded from saving, so after a load it is
        /// default(DateTime).
        /// </summary>
        [NonSerialized, XmlIgnore]
        public System.DateTime mJulianSystemDate;

        /// <summary>
        /// This field and mvoReportLanguage are independent ushort fields, so the input language
        /// and report language can differ.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public ushort mvoInputLanguage;

        [NonSerialized, XmlIgnore]
        public ushort mvoReportLanguage;

        [NonSerialized, XmlIgnore]
        public short mviScenarios;

        [NonSerialized, XmlIgnore]
        public string mCurrentDirectory;

        [NonSerialized, XmlIgnore]
        public string mCurrentFile;

        [NonSerialized, XmlIgnore]
        public short mviModalDialogDepth;

        [NonSerialized, XmlIgnore]
        public short mO_ind;

        [NonSerialized, XmlIgnore]
        public short mO_yr;

        [NonSerialized, XmlIgnore]
        public short mPageNumber;

        [NonSerialized, XmlIgnore]
        public short mUsingAcrobat;

        [NonSerialized, XmlIgnore]
        public short mAcrobatIsThere;

        /// <summary>
        /// These eight ushort flags with the mvoCC prefix and YN suffix are all excluded from
        /// saving and start at 0.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public ushort mvoCCAltInvCompAlt1YN;

        [NonSerialized, XmlIgnore]
        public ushort mvoCCAltInvCompAlt2YN;

        [NonSerialized, XmlIgnore]
        public ushort mvoCCComparisonAlt1YN;

        [NonSerialized, XmlIgnore]
        public ushort mvoCCComparisonAlt2YN;

        [NonSerialized, XmlIgnore]
        public ushort mvoCCCoverPageYN;

        [NonSerialized, XmlIgnore]
        public ushort mvoCCGraphPageYN;

        [NonSerialized, XmlIgnore]
        public ushort mvoCCMaxLBtoCSVratioPageYN;

        [NonSerialized, XmlIgnore]
        public ushort mvoCCSummaryPageYN;

        [NonSerialized, XmlIgnore]
        public string mvcaVersion;

        [NonSerialized, XmlIgnore]
        public string mvzFooterDateTime;

        [NonSerialized, XmlIgnore]
        public string mvzSystemDate;

        /// <summary>
        /// This string array and the string fields around it are null until assigned. Calling a
        /// member on one of them before assignment throws NullReferenceException.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public string[] mvzaDesignedFor;

        [NonSerialized, XmlIgnore]
        public string mvzDesignedForHeader;

        [NonSerialized, XmlIgnore]
        public string mvzAdditionalLife;

        [NonSerialized, XmlIgnore]
        public string mvzESA;

        [NonSerialized, XmlIgnore]
        public string mvzClassification;

        [NonSerialized, XmlIgnore]
        public string mvzPlanInfo;

        [NonSerialized, XmlIgnore]
        public string mvzCovType;

        [NonSerialized, XmlIgnore]
        public double mvdTaxRate;

        [NonSerialized, XmlIgnore]
        public string mvzResidingIn;

        [NonSerialized, XmlIgnore]
        public string mvzProductName;

        [NonSerialized, XmlIgnore]
        public string mvzProductNameShort;

        [NonSerialized, XmlIgnore]
        public string mvzModuleName;

        [NonSerialized, XmlIgnore]
        public double mvdRate;

        [NonSerialized, XmlIgnore]
        public double mvdRateAlt1;

        [NonSerialized, XmlIgnore]
        public string mvzOwnerName;

        [NonSerialized, XmlIgnore]
        public string mvzModulePath;

        [NonSerialized, XmlIgnore]
        public ushort mvoCovType;

        [NonSerialized, XmlIgnore]
        public double mvdInitialDB;

        [NonSerialized, XmlIgnore]
        public ushort mvoMarginalTaxRateCustomYN;

        /// <summary>
        /// The agent string arrays and mvoaAgentProvince are assigned separately and have no shared
        /// length here. Any code that reads one index across them relies on whoever fills them to
        /// make the lengths match.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public string[] mvzaAgentName;

        [NonSerialized, XmlIgnore]
        public string[] mvzaAgentDesignation;

        [NonSerialized, XmlIgnore]
        public string[] mvzaAgencyName;

        [NonSerialized, XmlIgnore]
        public string[] mvzaAgencyAddress;

        [NonSerialized, XmlIgnore]
        public string[] mvzaAgencyCity;

        [NonSerialized, XmlIgnore]
        public string[] mvzaProvinceListForReport;

        [NonSerialized, XmlIgnore]
        public ushort[] mvoaAgentProvince;

        [NonSerialized, XmlIgnore]
        public string[] mvzaAgencyPhone;

        [NonSerialized, XmlIgnore]
        public string[] mvzaAgencyFax;

        [NonSerialized, XmlIgnore]
        public string[] mvzaAgencyEMail;

        [NonSerialized, XmlIgnore]
        public ushort mvoCurrentAgent;

        [NonSerialized, XmlIgnore]
        public ushort mvoBaseProduct;

        [NonSerialized, XmlIgnore]
        public ushort mvoRatedUpAge;

        /// <summary>
        /// Like mDateCode36926 and mviConcept, this field has no exclusion attributes, so its value
        /// survives a save and load.
        /// </summary>
        public System.DateTime mvlPolicyStartDate;

        /// <summary>
        /// This map and the short arrays below are excluded from saving, so they are null after a
        /// load until reassigned.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public short[] mSSDatablockMap;

        [NonSerialized, XmlIgnore]
        public short mAge100;

        [NonSerialized, XmlIgnore]
        public short mX_ESage;

        [NonSerialized, XmlIgnore]
        public short mviLapseYear;

        /// <summary>
        /// Years and ages are kept as double arrays, so whole-number use needs an explicit cast.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public double[] mvdaYear;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAge;

        [NonSerialized, XmlIgnore]
        public short[] mviaSSColumnMap;

        [NonSerialized, XmlIgnore]
        public short[] mviaIsColumnActive;

        [NonSerialized, XmlIgnore]
        public short[] mviaScenarioColumns;

        [NonSerialized, XmlIgnore]
        public double[] mvdaDummy;

        [NonSerialized, XmlIgnore]
        public string mvzCustomString;

        /// <summary>
        /// mviConcept is the only concept field that is saved. The per-concept shorts that follow,
        /// from mviConceptPIRP to mviConceptBTIC, are excluded and read 0 after a load.
        /// </summary>
        public short mviConcept;

        [NonSerialized, XmlIgnore]
        public short mviConceptPIRP;

        [NonSerialized, XmlIgnore]
        public short mviConceptCIRP;

        [NonSerialized, XmlIgnore]
        public short mviConceptEBP;

        [NonSerialized, XmlIgnore]
        public short mviConceptEBC;

        [NonSerialized, XmlIgnore]
        public short mviConceptBS;

        [NonSerialized, XmlIgnore]
        public short mviConceptBTID;

        [NonSerialized, XmlIgnore]
        public short mviConceptBTIC;

        [NonSerialized, XmlIgnore]
        public double mvdAltInvCorpBlendedAfterTaxReturnRate;

        [NonSerialized, XmlIgnore]
        public double[] mvdaSinkingFundDeposits;

        [NonSerialized, XmlIgnore]
        public ushort mvoCorporateTaxDataToBeUsedYN;

        [NonSerialized, XmlIgnore]
        public ushort mvoSpecialTaxRateToBeUsedYN;

        [NonSerialized, XmlIgnore]
        public double mvdSpecialTaxRateValue;

        [NonSerialized, XmlIgnore]
        public double mvdSpecialDividendTaxRate;

        [NonSerialized, XmlIgnore]
        public ushort mvoRDTOHAvailableYN;

        [NonSerialized, XmlIgnore]
        public double mvdTotalInitialDB;

        [NonSerialized, XmlIgnore]
        public double mvdBankLoanRateP1IfDeductible;

        [NonSerialized, XmlIgnore]
        public double mvdBankLoanRateP2IfDeductible;

        /// <summary>
        /// The loan tables come in amount/balance pairs for XP2PC and XP1PC and for the 75, 90 and
        /// 50 percent ratios. Each pair consists of two separate arrays, so filling one does not
        /// size or fill the other.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanAmountAtXP2PC;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanBalAtXP2PC;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanRepaymentAtXP2PC;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanAmountAtXP1PC;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanBalAtXP1PC;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanRepaymentAtXP1PC;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanBalFor75PCRatio;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanAmountFor75PCRatio;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanBalFor90PCRatio;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanAmountFor90PCRatio;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanBalFor50PCRatio;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanAmountFor50PCRatio;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanRepaymentAtXPYPC;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanBalAtXPYPC;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanBalAtXPYPCBenefit;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanBalAtXPYPCTax;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanBalGuaranteeBenefit;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanBalGuaranteeTax;

        /// <summary>
        /// The main, Alt1 and Alt2 variants are three independent arrays, not one multidimensional
        /// array, so each needs its own assignment before use.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public double[] mvdaIRR_EstateNetOfBankLoanAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIRR_EstateNetOfBankLoanAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIRR_EstateNetOfBankLoan;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanRepaymentAtXPC;

        /// <summary>
        /// The main-case scalar has counterparts in mvdBankLoanRateIfDeductibleAlt1 and
        /// mvdBankLoanRateIfDeductibleAlt2. The P1 and P2 rates declared above are further separate
        /// fields.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public double mvdBankLoanRateIfDeductible;

        [NonSerialized, XmlIgnore]
        public double mvdTotalLoansAtLifeExpectancy;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanGrossIntAtXPC;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanBalAtXPCAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanRepaymentAtXPCAlt1;

        [NonSerialized, XmlIgnore]
        public double mvdBankLoanRateIfDeductibleAlt1;

        [NonSerialized, XmlIgnore]
        public double mvdTotalLoansAtLifeExpectancyAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanGrossIntAtXPCAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanBalAtXPCAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanRepaymentAtXPCAlt2;

        [NonSerialized, XmlIgnore]
        public double mvdBankLoanRateIfDeductibleAlt2;

        [NonSerialized, XmlIgnore]
        public double mvdTotalLoansAtLifeExpectancyAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanGrossIntAtXPCAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanBalAtXPC;

        [NonSerialized, XmlIgnore]
        public double[] mvdaEstateNetOfBankLoanAtXP2PC;

        [NonSerialized, XmlIgnore]
        public double[] mvdaEstateNetOfBankLoanAtXP1PC;

        [NonSerialized, XmlIgnore]
        public double[] mvdaEstateNetOfBankLoanAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaEstateNetOfBankLoanAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaEstateNetOfBankLoan;

        [NonSerialized, XmlIgnore]
        public ushort mvoLoanOverLimitYN;

        [NonSerialized, XmlIgnore]
        public double[] mvdaOtherCollateralRequired;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanRatioOfCSV;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanRatioOfCSV1P;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanRatioOfCSV2P;

        /// <summary>
        /// These short arrays and the double ratio arrays just above come in plain, 1P and 2P
        /// variants, each a distinct field.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public short[] mviaLoanOverPct;

        [NonSerialized, XmlIgnore]
        public short[] mviaLoanOverPct1P;

        [NonSerialized, XmlIgnore]
        public short[] mviaLoanOverPct2P;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRPNetBonus;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRPGrossBonus;

        /// <summary>
        /// mvdaCIRPNetDividend and mvdaCIRP_NetDividend, declared further down, are different
        /// fields despite the similar names, and a write to one leaves the other unchanged. The
        /// same holds for mvdaCIRPGrossDividend and mvdaCIRP_GrossDividend.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRPNetDividend;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRPNetDividendAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRPNetDividendAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRPGrossDividendAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRPGrossDividendAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRPGrossDividend;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRPNetToRetiree;

        [NonSerialized, XmlIgnore]
        public double mvdIR_BankLoansPV;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_NetNetWithdrawalAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_NetNetWithdrawalAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_NetNetWithdrawal;

        [NonSerialized, XmlIgnore]
        public double mvdIR_PolicyWDsPV;

        [NonSerialized, XmlIgnore]
        public double mvdIR_AltInvWDsPV;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_PC;

        /// <summary>
        /// The year count is a short while the matching flag that follows is a ushort. The
        /// alt-investment pair, mviIR_AltInvWDYears and mvoIR_AltInvWDShort, uses the same types.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public short mviIR_PolicyWDYears;

        [NonSerialized, XmlIgnore]
        public ushort mvoIR_PolicyWDShort;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_AltInvPC;

        [NonSerialized, XmlIgnore]
        public short mviIR_AltInvWDYears;

        [NonSerialized, XmlIgnore]
        public ushort mvoIR_AltInvWDShort;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_BankLoanPC;

        /// <summary>
        /// This array is distinct from mvdaAltInvDepositSolve and its Alt1 and Alt2 forms near the
        /// end of the class.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public double[] mvdaAnnualDepositSolve;

        [NonSerialized, XmlIgnore]
        public ushort mvoIsAltInvDepositSolveYN;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvAnnualDeposit;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvAnnualDepositAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvAnnualDepositAlt2;

        [NonSerialized, XmlIgnore]
        public double mvdAltInvTotalDepositsAtLifeExpectancy;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvGrossWithdrawal;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvNetWithdrawal;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvNetWithdrawalAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvNetWithdrawalAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvCDAUsed;

        [NonSerialized, XmlIgnore]
        public double mvdAltInvTotalNetWDsAtLifeExpectancy;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvNetNetWithdrawal;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvNetNetWithdrawalAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvNetNetWithdrawalAlt2;

        [NonSerialized, XmlIgnore]
        public double mvdTotalNetLoansAtLifeExpectancy;

        [NonSerialized, XmlIgnore]
        public double mvdAltInvTotalNetNetWDsAtLifeExpectancy;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvInterest;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvAnnualTax;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvToInvest;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvDefCapGainYearly;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvTaxOnDefCapGainYearly;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvDefCapGainBal;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvACB;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvDeferredCapGainsGrowth;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvTaxOnDeferredCapGains;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvNonDefGrowth;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvAnnualRDTOH;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvRDTOH;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvRDTOHonDef;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvRDTOHBalance;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvRDTOHUsed;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvCDA;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvCDAonDef;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvCDAonInvestments;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvCDAonTermInstead;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvTaxableDividend;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvTaxableDividendPaid;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvNonDefBalance;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvGrossEstate;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvIRR;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvIRRAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvIRRAlt2;

        [NonSerialized, XmlIgnore]
        public double mvdAltInvIRRatLifeExpectancy;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvGrossBalance;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvTermPremiumPerformed;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvTermPremiumPerformedAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvTermPremiumPerformedAlt2;

        [NonSerialized, XmlIgnore]
        public double mvdAlternateLumpsum;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvNetBalanceAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvNetBalanceAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvNetBalance;

        /// <summary>
        /// Loan start is spread over three fields (mvoLoanStart as ushort, mviLoanStart and
        /// mviLoanStartYear as short), and loan end over mvoLoanEnd, mviLoanEnd and mviLoanEndYear.
        /// Nothing here keeps the fields in each group consistent with one another.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public ushort mvoLoanStart;

        [NonSerialized, XmlIgnore]
        public short mviLoanStart;

        [NonSerialized, XmlIgnore]
        public short mviLoanStartYear;

        [NonSerialized, XmlIgnore]
        public ushort mvoLoanEnd;

        [NonSerialized, XmlIgnore]
        public short mviLoanEnd;

        [NonSerialized, XmlIgnore]
        public short mviLifeExpectancy;

        [NonSerialized, XmlIgnore]
        public short mviLifeExpectancyYear;

        [NonSerialized, XmlIgnore]
        public short mviComparisonAge;

        [NonSerialized, XmlIgnore]
        public short mviComparisonYear;

        [NonSerialized, XmlIgnore]
        public short mviLoanEndYear;

        [NonSerialized, XmlIgnore]
        public double mvdBankLoanRate;

        [NonSerialized, XmlIgnore]
        public double mvdLoanIndexRate;

        [NonSerialized, XmlIgnore]
        public ushort mvoBankLoanDeductibilityYN;

        [NonSerialized, XmlIgnore]
        public ushort mvoInterestAccumulationOption;

        [NonSerialized, XmlIgnore]
        public double[] mvdaMarginalTaxRate;

        [NonSerialized, XmlIgnore]
        public double mvdCSVLoanPct;

        /// <summary>
        /// A const int such as Vl_borrowing_bonus (2) can be assigned to this ushort directly,
        /// because C# implicitly converts an int constant whose value fits the target type. A
        /// non-constant int needs an explicit cast.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public ushort mvoBorrowingType;

        [NonSerialized, XmlIgnore]
        public ushort mvoCompanyType;

        [NonSerialized, XmlIgnore]
        public double mvdCorporateTaxOnOperatingIncome;

        [NonSerialized, XmlIgnore]
        public double mvdCorporateTaxRate;

        /// <summary>
        /// The C-suffixed arrays for the main case are mirrored by the Alt1C and Alt2C sets below.
        /// mvdaLoanAmount, mvdaCDACredit and the cash-value-exempt arrays keep plain Alt1 and Alt2
        /// suffixes instead.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public double[] mvdaAnnualDepositC;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanAmount;

        [NonSerialized, XmlIgnore]
        public double[] mvdaTotalDeathBenefitC;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCashValueC;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCashValueNetOfTaxC;

        [NonSerialized, XmlIgnore]
        public double[] mvdaSideAccountBalanceC;

        [NonSerialized, XmlIgnore]
        public double[] mvdaACBC;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCDACredit;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCashValueExempt;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCashValueNetOfTaxAndBankLoan;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAnnualDepositAlt1C;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanAmountAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaTotalDeathBenefitAlt1C;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCashValueAlt1C;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCashValueNetOfTaxAlt1C;

        [NonSerialized, XmlIgnore]
        public double[] mvdaSideAccountBalanceAlt1C;

        [NonSerialized, XmlIgnore]
        public double[] mvdaACBAlt1C;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCDACreditAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCashValueExemptAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCashValueNetOfTaxAndBankLoanAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAnnualDepositAlt2C;

        [NonSerialized, XmlIgnore]
        public double[] mvdaLoanAmountAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaTotalDeathBenefitAlt2C;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCashValueAlt2C;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCashValueNetOfTaxAlt2C;

        [NonSerialized, XmlIgnore]
        public double[] mvdaSideAccountBalanceAlt2C;

        [NonSerialized, XmlIgnore]
        public double[] mvdaACBAlt2C;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCDACreditAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCashValueExemptAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCashValueNetOfTaxAndBankLoanAlt2;

        [NonSerialized, XmlIgnore]
        public double mvdLRSRate;

        [NonSerialized, XmlIgnore]
        public double mvdGFRate;

        /// <summary>
        /// The per-year dividend tax rate array is separate from the scalar mvdPersDividendRate and
        /// its custom flag declared just below.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public double[] mvdaDividendTaxRate;

        [NonSerialized, XmlIgnore]
        public ushort mvoLoanCustomYN;

        [NonSerialized, XmlIgnore]
        public double mvdPersDividendRate;

        [NonSerialized, XmlIgnore]
        public ushort mvoPersDividendRateCustomYN;

        [NonSerialized, XmlIgnore]
        public double mvdPVDiscountRate;

        /// <summary>
        /// The main withdrawal tables comprise twelve arrays, from Deposit to IRROnEstateValue, and
        /// the Alt1 and Alt2 groups below each repeat the same twelve names with their suffix.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_Deposit;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_CashValue;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_Withdrawal;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_TaxableWithdrawal;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_TaxOnWithdrawal;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_NetWithdrawal;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_EstateValue;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_SideAccount;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_RequestedNetWithdrawal;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_RequestedWithdrawal;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_ACB;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_IRROnEstateValue;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_DepositAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_CashValueAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_WithdrawalAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_TaxableWithdrawalAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_TaxOnWithdrawalAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_NetWithdrawalAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_EstateValueAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_SideAccountAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_RequestedWithdrawalAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_RequestedNetWithdrawalAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_ACBAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_IRROnEstateValueAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_DepositAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_CashValueAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_WithdrawalAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_TaxableWithdrawalAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_TaxOnWithdrawalAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_NetWithdrawalAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_EstateValueAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_SideAccountAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_RequestedWithdrawalAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_RequestedNetWithdrawalAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_ACBAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaIR_WD_IRROnEstateValueAlt2;

        /// <summary>
        /// The CIRP_ arrays with an underscore in the name each form a main, Alt1 and Alt2 triple
        /// covering RDTOH earned, used and balance, gross and net dividend, CDA and net estate
        /// value.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_RDTOHearned;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_RDTOHearnedAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_RDTOHearnedAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_RDTOHused;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_RDTOHusedAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_RDTOHusedAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_RDTOHbalance;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_RDTOHbalanceAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_RDTOHbalanceAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_GrossDividend;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_GrossDividendAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_GrossDividendAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_NetDividend;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_NetDividendAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_NetDividendAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_CDA;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_CDAAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_CDAAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_NetEstateValueAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_NetEstateValueAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaCIRP_NetEstateValue;

        /// <summary>
        /// The allocation and return arrays are separate fields. Nothing in this class relates
        /// their length to MAX_ALTERNATE_INVEST_OPTIONS (4).
        /// </summary>
        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvAlloc;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvReturn;

        [NonSerialized, XmlIgnore]
        public short mviAltInvAgeAtIssue;

        [NonSerialized, XmlIgnore]
        public short mviAltInvCurrentAge;

        [NonSerialized, XmlIgnore]
        public ushort mvoAlternativeInvestmentType;

        [NonSerialized, XmlIgnore]
        public short mviAltInvAgeCovEnd;

        [NonSerialized, XmlIgnore]
        public double mvdAltInvAmount;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvTermPremium;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvTermDB;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvTermNCPI;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvTermACB;

        [NonSerialized, XmlIgnore]
        public ushort mvoIR_IllustrateWD;

        [NonSerialized, XmlIgnore]
        public ushort mvoIllustrateAltInvYN;

        [NonSerialized, XmlIgnore]
        public ushort mvoLoanAmountType;

        /// <summary>
        /// Both fields are short and excluded from saving, so each reads 0 after a load until code
        /// sets it.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public short mviCalculatingBankLoan;

        [NonSerialized, XmlIgnore]
        public short mviUnsolveable;

        [NonSerialized, XmlIgnore]
        public ushort mvoCollateralRequiredColumn;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAccumulatedAnnualPremium;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAccumulatedAnnualPremiumAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAccumulatedAnnualPremiumAlt2;

        /// <summary>
        /// The rate-solve and deposit-solve arrays at the end of the class each come as main, Alt1
        /// and Alt2 fields, six arrays in all, all excluded from saving and null until assigned.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvRateSolve;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvRateSolveAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvRateSolveAlt2;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvDepositSolve;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvDepositSolveAlt1;

        [NonSerialized, XmlIgnore]
        public double[] mvdaAltInvDepositSolveAlt2;
    }
}
