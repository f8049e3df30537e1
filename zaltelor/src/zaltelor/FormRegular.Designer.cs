namespace zaltelor
{
    partial class FormRegular
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRegular));
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer1 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer2 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer3 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.V_voCurrentTab = new System.Windows.Forms.TabControl();
            this.tabCoverage = new System.Windows.Forms.TabPage();
            this.V_voDBType = new System.Windows.Forms.ComboBox();
            this.V_voCOISwitchToYrAge = new System.Windows.Forms.ComboBox();
            this.V_viCOISwitchYrAge = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.V_voCOIType = new System.Windows.Forms.ComboBox();
            this.F_LINFLATIONRATE1 = new System.Windows.Forms.Label();
            this.V_voInflationToYrAge = new System.Windows.Forms.ComboBox();
            this.V_bcCoverageAdd = new System.Windows.Forms.Button();
            this.V_bcCoverageDelete = new System.Windows.Forms.Button();
            this.V_voCurrentCoverage = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.F_INSUREDS = new Divelements.SandGrid.SandGrid();
            this.F_LPAYOUT1STPCT = new System.Windows.Forms.Label();
            this.V_vdNUL_PayoutOn1stPct = new System.Windows.Forms.TextBox();
            this.V_bcModifyTargetAVSolve = new System.Windows.Forms.Button();
            this.V_voNUL_CalibratorFromYrAge = new System.Windows.Forms.ComboBox();
            this.V_voNUL_CalibratorFaceTo0at85YN = new System.Windows.Forms.CheckBox();
            this.F_LCALIBLIMITRED2 = new System.Windows.Forms.Label();
            this.V_vdNUL_CalibratorLimitReductionTo = new System.Windows.Forms.TextBox();
            this.F_LCALIBLIMITRED = new System.Windows.Forms.Label();
            this.F_LCALIBTOAMT = new System.Windows.Forms.Label();
            this.V_viNUL_CalibratorYrsTransfBack = new System.Windows.Forms.TextBox();
            this.F_LYRSTRANSFBACK = new System.Windows.Forms.Label();
            this.V_vdNUL_CalibratorToAmount = new System.Windows.Forms.TextBox();
            this.V_voNUL_CalibratorYN = new System.Windows.Forms.CheckBox();
            this.V_viNUL_CalibratorFromYrAge = new System.Windows.Forms.TextBox();
            this.V_voNUL_FaceAmountOption = new System.Windows.Forms.ComboBox();
            this.V_viNUL_LivesNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.V_voNUL_LivesType = new System.Windows.Forms.ComboBox();
            this.F_DMLFAMT = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.V_viInflationToYrAge = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.V_vdInflationRate = new System.Windows.Forms.TextBox();
            this.F_LINFLATIONRATE = new System.Windows.Forms.Label();
            this.tabDeposits = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.V_voFAAdjustments = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.V_bcMTRCustom = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.V_vdTaxRate = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.F_PREMIUM = new Divelements.SandGrid.SandGrid();
            this.V_voDepositsCustomYN = new System.Windows.Forms.CheckBox();
            this.V_bcLumpSumCustom = new System.Windows.Forms.Button();
            this.V_viLumpSumDuration = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.V_bcDepositsCustom = new System.Windows.Forms.Button();
            this.V_voPaymentMode = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.V_vdLumpSum = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.V_bcViewHistory = new System.Windows.Forms.Button();
            this.F_LSHUTTLERATE = new System.Windows.Forms.Label();
            this.V_vdShuttleInterestRate = new System.Windows.Forms.TextBox();
            this.F_LPOLICYRATE = new System.Windows.Forms.Label();
            this.V_voShuttleInterestRateType = new System.Windows.Forms.ComboBox();
            this.V_vdPolicyInterestRate = new System.Windows.Forms.TextBox();
            this.V_bcModifyShuttleInterestRate = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.V_voPolicyInterestRateType = new System.Windows.Forms.ComboBox();
            this.V_bcModifyPolicyInterestRate = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.tabRiders = new System.Windows.Forms.TabPage();
            this.V_voCurrentRider = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.V_viaRiderAge__RID = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tabRiderType = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.F_LSPDUR = new System.Windows.Forms.Label();
            this.F_LORSPR9 = new System.Windows.Forms.Label();
            this.F_LORSPR8 = new System.Windows.Forms.Label();
            this.F_LORSPR7 = new System.Windows.Forms.Label();
            this.F_Removed_voNRI_SpouseAutoIncreaseYN = new System.Windows.Forms.CheckBox();
            this.V_viNRI_SpouseDuration = new System.Windows.Forms.TextBox();
            this.V_voNRI_SpousePlanType = new System.Windows.Forms.ComboBox();
            this.V_vdNRI_SpouseAmount = new System.Windows.Forms.TextBox();
            this.F_LORSPR6 = new System.Windows.Forms.Label();
            this.F_LORSPR5 = new System.Windows.Forms.Label();
            this.F_LORSPR4 = new System.Windows.Forms.Label();
            this.F_LORSPR3 = new System.Windows.Forms.Label();
            this.F_LORSPR2 = new System.Windows.Forms.Label();
            this.F_LORSPR1 = new System.Windows.Forms.Label();
            this.V_bcNRI_SpouseRatings = new System.Windows.Forms.Button();
            this.V_voNRI_SpouseRatingsYN = new System.Windows.Forms.CheckBox();
            this.V_viNRI_SpouseAge = new System.Windows.Forms.TextBox();
            this.V_voNRI_SpouseSex = new System.Windows.Forms.ComboBox();
            this.V_voNRI_SpouseStatus = new System.Windows.Forms.ComboBox();
            this.V_vzNRI_SpouseName = new System.Windows.Forms.TextBox();
            this.V_vjNRI_SpouseDOB = new System.Windows.Forms.MaskedTextBox();
            this.V_voNRI_SpouseYN = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.F_LWLTR03 = new System.Windows.Forms.Label();
            this.F_LWLTR02 = new System.Windows.Forms.Label();
            this.F_LWLTR01 = new System.Windows.Forms.Label();
            this.F_Removed_voNRI_20YRCTRiderAutoIncreaseYN = new System.Windows.Forms.CheckBox();
            this.F_Removed_voNRI_10YRCTRiderAutoIncreaseYN = new System.Windows.Forms.CheckBox();
            this.V_voNRI_20YRCTRiderStatus = new System.Windows.Forms.ComboBox();
            this.V_voNRI_10YRCTRiderStatus = new System.Windows.Forms.ComboBox();
            this.V_viNRI_20YRCTRiderDuration = new System.Windows.Forms.TextBox();
            this.V_viNRI_10YRCTRiderDuration = new System.Windows.Forms.TextBox();
            this.V_vdNRI_20YRCTRiderAmount = new System.Windows.Forms.TextBox();
            this.V_vdNRI_10YRCTRiderAmount = new System.Windows.Forms.TextBox();
            this.V_voNRI_20YRCTRiderYN = new System.Windows.Forms.CheckBox();
            this.V_voNRI_10YRCTRiderYN = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.F_LCIR3A = new System.Windows.Forms.Label();
            this.F_LCIR4 = new System.Windows.Forms.Label();
            this.F_LCIR1 = new System.Windows.Forms.Label();
            this.F_LCIR3 = new System.Windows.Forms.Label();
            this.F_LCIR2 = new System.Windows.Forms.Label();
            this.F_LCIR5 = new System.Windows.Forms.Label();
            this.F_Removed_voNRI_CIRSwitchtoNsmYN = new System.Windows.Forms.CheckBox();
            this.V_bcNRI_CIRRatings = new System.Windows.Forms.Button();
            this.V_voNRI_CIRRatingYN = new System.Windows.Forms.CheckBox();
            this.V_voNRI_CIRClass = new System.Windows.Forms.ComboBox();
            this.V_voNRI_CIRYN = new System.Windows.Forms.CheckBox();
            this.V_viNRI_CIRToAge = new System.Windows.Forms.TextBox();
            this.V_voNRI_CIRPremiumType = new System.Windows.Forms.ComboBox();
            this.V_vdNRI_CIRAmount = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.V_bcNRI_FGIODetails = new System.Windows.Forms.Button();
            this.V_voNRI_FGIOYN = new System.Windows.Forms.CheckBox();
            this.F_LAW2 = new System.Windows.Forms.Label();
            this.V_viApplicantWaiverAge = new System.Windows.Forms.TextBox();
            this.F_LAW3 = new System.Windows.Forms.Label();
            this.V_vdApplicantWaiverAmount = new System.Windows.Forms.TextBox();
            this.V_bcApplicantWaiverRatings = new System.Windows.Forms.Button();
            this.V_voApplicantWaiverRatingYN = new System.Windows.Forms.CheckBox();
            this.F_LAW1 = new System.Windows.Forms.Label();
            this.V_voApplicantWaiverCover = new System.Windows.Forms.ComboBox();
            this.V_voApplicantWaiverType = new System.Windows.Forms.ComboBox();
            this.F_LCPR = new System.Windows.Forms.Label();
            this.V_vdNRI_CPRAmount = new System.Windows.Forms.TextBox();
            this.F_LGIO = new System.Windows.Forms.Label();
            this.V_vdNRI_GIOAmount = new System.Windows.Forms.TextBox();
            this.V_bcNRI_ADBRatings = new System.Windows.Forms.Button();
            this.V_voNRI_ADBRatingYN = new System.Windows.Forms.CheckBox();
            this.F_LADB = new System.Windows.Forms.Label();
            this.V_vdNRI_ADBAmount = new System.Windows.Forms.TextBox();
            this.V_bcNRI_DisabilityWaiverRatings = new System.Windows.Forms.Button();
            this.V_voNRI_DisabilityWaiverRatingYN = new System.Windows.Forms.CheckBox();
            this.V_voRespreadOptionRiderYN = new System.Windows.Forms.CheckBox();
            this.V_voSpecialOptionsRiderYN = new System.Windows.Forms.CheckBox();
            this.V_voApplicantWaiverYN = new System.Windows.Forms.CheckBox();
            this.V_voNRI_CPRYN = new System.Windows.Forms.CheckBox();
            this.V_voNRI_GIOYN = new System.Windows.Forms.CheckBox();
            this.V_voNRI_ADBYN = new System.Windows.Forms.CheckBox();
            this.V_voNRI_DisabilityWaiverType = new System.Windows.Forms.ComboBox();
            this.F_LDWR = new System.Windows.Forms.Label();
            this.V_vdNRI_DisabilityWaiverAmount = new System.Windows.Forms.TextBox();
            this.V_voNRI_DisabilityWaiverYN = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.V_voaRiderSex__RID = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.V_voaRiderStatus__RID = new System.Windows.Forms.ComboBox();
            this.V_vjaRiderDOB__RID = new System.Windows.Forms.MaskedTextBox();
            this.tabWithdrawals = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.F_WITHDRAWALS = new Divelements.SandGrid.SandGrid();
            this.V_voWithdrawalsLoansYN = new System.Windows.Forms.CheckBox();
            this.F_LLOANCAPRATIO6 = new System.Windows.Forms.Label();
            this.F_LLOANCAPRATIOM5 = new System.Windows.Forms.Label();
            this.V_voLoanInterestDeductibleYN = new System.Windows.Forms.CheckBox();
            this.V_voLoanInterestPaymentsYN = new System.Windows.Forms.CheckBox();
            this.F_DLOANCAPVARMAX = new System.Windows.Forms.TextBox();
            this.F_DLOANCAPFIXEDMAX = new System.Windows.Forms.TextBox();
            this.F_LLOANCAPRATIOM3 = new System.Windows.Forms.Label();
            this.F_LLOANCAPRATIO5 = new System.Windows.Forms.Label();
            this.F_LLOANCAPRATIO4 = new System.Windows.Forms.Label();
            this.F_DLOANCAPVAR = new System.Windows.Forms.TextBox();
            this.F_LLOANCAPRATIO2 = new System.Windows.Forms.Label();
            this.F_LLOANCAPRATIOM1 = new System.Windows.Forms.Label();
            this.V_vdFixedInterestTransferRate = new System.Windows.Forms.TextBox();
            this.F_LFIXEDINTTRANSFRATE1 = new System.Windows.Forms.Label();
            this.F_LFIXEDINTTRANSFRATE2 = new System.Windows.Forms.Label();
            this.V_viLoanCapRatioReachedAtAge = new System.Windows.Forms.TextBox();
            this.V_voLoanCapRatioReachedAt = new System.Windows.Forms.ComboBox();
            this.F_DLOANCAPFIXED = new System.Windows.Forms.TextBox();
            this.F_LLOANCAPRATIO1 = new System.Windows.Forms.Label();
            this.F_LLOANCAPRATIO3 = new System.Windows.Forms.Label();
            this.V_vdBankLoanRate = new System.Windows.Forms.TextBox();
            this.F_LBANKLOAN1 = new System.Windows.Forms.Label();
            this.F_LBANKLOAN2 = new System.Windows.Forms.Label();
            this.F_LTRANSFOPTION = new System.Windows.Forms.Label();
            this.V_voWithdrawalsCustomYN = new System.Windows.Forms.CheckBox();
            this.V_bcWithdrawalsCustom = new System.Windows.Forms.Button();
            this.F_LTRANSFEROPT = new System.Windows.Forms.Label();
            this.F_LTRANSFEROPTPCT = new System.Windows.Forms.Label();
            this.V_vdEquityTransferAtRatio = new System.Windows.Forms.TextBox();
            this.V_voEquityTransferOption = new System.Windows.Forms.ComboBox();
            this.V_voIncomeType = new System.Windows.Forms.ComboBox();
            this.F_LINCOMETYPE = new System.Windows.Forms.Label();
            this.tabAltInvestment = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.F_LALTINVTYPE = new System.Windows.Forms.Label();
            this.V_voAltInvType = new System.Windows.Forms.ComboBox();
            this.V_vdAltInvPolicyRate = new System.Windows.Forms.TextBox();
            this.F_LALTINVPCT = new System.Windows.Forms.Label();
            this.V_vdAltInvSpecifiedRate = new System.Windows.Forms.TextBox();
            this.V_bcAltInvCustom = new System.Windows.Forms.Button();
            this.F_LPERSTAXRATE2 = new System.Windows.Forms.Label();
            this.F_LDIVTAXRATE2 = new System.Windows.Forms.Label();
            this.F_LPERSTAXRATE1 = new System.Windows.Forms.Label();
            this.F_LDIVTAXRATE1 = new System.Windows.Forms.Label();
            this.V_vdPersonalTaxRate = new System.Windows.Forms.TextBox();
            this.V_vdDividendTaxRate = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.V_bcMaxAlloc4 = new System.Windows.Forms.Button();
            this.V_bcMaxAlloc3 = new System.Windows.Forms.Button();
            this.V_bcMaxAlloc2 = new System.Windows.Forms.Button();
            this.V_bcMaxAlloc1 = new System.Windows.Forms.Button();
            this.F_LALTINVTYPE4 = new System.Windows.Forms.Label();
            this.F_LALTINVTYPE3 = new System.Windows.Forms.Label();
            this.F_LALTINVTYPE2 = new System.Windows.Forms.Label();
            this.F_LALTINVTYPE1 = new System.Windows.Forms.Label();
            this.F_LINCALLOCPCT4 = new System.Windows.Forms.Label();
            this.F_LINCALLOCPCT3 = new System.Windows.Forms.Label();
            this.F_LINCALLOCPCT2 = new System.Windows.Forms.Label();
            this.F_LINCALLOCPCT1 = new System.Windows.Forms.Label();
            this.V_bcAltInvPortfolio3 = new System.Windows.Forms.Button();
            this.V_bcAltInvPortfolio2 = new System.Windows.Forms.Button();
            this.V_bcAltInvPortfolio1 = new System.Windows.Forms.Button();
            this.F_LINVINCOME3 = new System.Windows.Forms.Label();
            this.V_vdaAltInvAlloc__3 = new System.Windows.Forms.TextBox();
            this.V_vdaAltInvAlloc__2 = new System.Windows.Forms.TextBox();
            this.V_vdaAltInvAlloc__1 = new System.Windows.Forms.TextBox();
            this.V_vdaAltInvAlloc__0 = new System.Windows.Forms.TextBox();
            this.F_LINVINCOME2 = new System.Windows.Forms.Label();
            this.F_LINVINCOME1 = new System.Windows.Forms.Label();
            this.V_voAlternateInvestmentYN = new System.Windows.Forms.CheckBox();
            this.V_bcRefresh = new System.Windows.Forms.Button();
            this.V_vzOwnerName = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.V_voProvince = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.V_voCurrentAgent = new System.Windows.Forms.ComboBox();
            this.V_bcLaunchMain = new System.Windows.Forms.Button();
            this.V_vzSummaryText = new System.Windows.Forms.WebBrowser();
            this.panel1 = new System.Windows.Forms.Panel();
            this.V_voProductName = new System.Windows.Forms.ComboBox();
            this.V_voCurrentTab.SuspendLayout();
            this.tabCoverage.SuspendLayout();
            this.V_voCurrentCoverage.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabDeposits.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabRiders.SuspendLayout();
            this.tabRiderType.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabWithdrawals.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabAltInvestment.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            // 
            // V_voCurrentTab
            // 
            this.V_voCurrentTab.Controls.Add(this.tabCoverage);
            this.V_voCurrentTab.Controls.Add(this.tabDeposits);
            this.V_voCurrentTab.Controls.Add(this.tabRiders);
            this.V_voCurrentTab.Controls.Add(this.tabWithdrawals);
            this.V_voCurrentTab.Controls.Add(this.tabAltInvestment);
            resources.ApplyResources(this.V_voCurrentTab, "V_voCurrentTab");
            this.V_voCurrentTab.Name = "V_voCurrentTab";
            this.V_voCurrentTab.SelectedIndex = 0;
            // 
            // tabCoverage
            // 
            this.tabCoverage.Controls.Add(this.V_voDBType);
            this.tabCoverage.Controls.Add(this.V_voCOISwitchToYrAge);
            this.tabCoverage.Controls.Add(this.V_viCOISwitchYrAge);
            this.tabCoverage.Controls.Add(this.label32);
            this.tabCoverage.Controls.Add(this.V_voCOIType);
            this.tabCoverage.Controls.Add(this.F_LINFLATIONRATE1);
            this.tabCoverage.Controls.Add(this.V_voInflationToYrAge);
            this.tabCoverage.Controls.Add(this.V_bcCoverageAdd);
            this.tabCoverage.Controls.Add(this.V_bcCoverageDelete);
            this.tabCoverage.Controls.Add(this.V_voCurrentCoverage);
            this.tabCoverage.Controls.Add(this.V_viInflationToYrAge);
            this.tabCoverage.Controls.Add(this.label26);
            this.tabCoverage.Controls.Add(this.V_vdInflationRate);
            this.tabCoverage.Controls.Add(this.F_LINFLATIONRATE);
            resources.ApplyResources(this.tabCoverage, "tabCoverage");
            this.tabCoverage.Name = "tabCoverage";
            this.tabCoverage.UseVisualStyleBackColor = true;
            // 
            // V_voDBType
            // 
            this.V_voDBType.FormattingEnabled = true;
            this.V_voDBType.Items.AddRange(new object[] {
            resources.GetString("V_voDBType.Items"),
            resources.GetString("V_voDBType.Items1"),
            resources.GetString("V_voDBType.Items2"),
            resources.GetString("V_voDBType.Items3")});
            resources.ApplyResources(this.V_voDBType, "V_voDBType");
            this.V_voDBType.Name = "V_voDBType";
            // 
            // V_voCOISwitchToYrAge
            // 
            this.V_voCOISwitchToYrAge.FormattingEnabled = true;
            this.V_voCOISwitchToYrAge.Items.AddRange(new object[] {
            resources.GetString("V_voCOISwitchToYrAge.Items"),
            resources.GetString("V_voCOISwitchToYrAge.Items1")});
            resources.ApplyResources(this.V_voCOISwitchToYrAge, "V_voCOISwitchToYrAge");
            this.V_voCOISwitchToYrAge.Name = "V_voCOISwitchToYrAge";
            // 
            // V_viCOISwitchYrAge
            // 
            resources.ApplyResources(this.V_viCOISwitchYrAge, "V_viCOISwitchYrAge");
            this.V_viCOISwitchYrAge.Name = "V_viCOISwitchYrAge";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // V_voCOIType
            // 
            this.V_voCOIType.FormattingEnabled = true;
            this.V_voCOIType.Items.AddRange(new object[] {
            resources.GetString("V_voCOIType.Items"),
            resources.GetString("V_voCOIType.Items1"),
            resources.GetString("V_voCOIType.Items2"),
            resources.GetString("V_voCOIType.Items3")});
            resources.ApplyResources(this.V_voCOIType, "V_voCOIType");
            this.V_voCOIType.Name = "V_voCOIType";
            // 
            // F_LINFLATIONRATE1
            // 
            resources.ApplyResources(this.F_LINFLATIONRATE1, "F_LINFLATIONRATE1");
            this.F_LINFLATIONRATE1.Name = "F_LINFLATIONRATE1";
            // 
            // V_voInflationToYrAge
            // 
            this.V_voInflationToYrAge.FormattingEnabled = true;
            this.V_voInflationToYrAge.Items.AddRange(new object[] {
            resources.GetString("V_voInflationToYrAge.Items"),
            resources.GetString("V_voInflationToYrAge.Items1")});
            resources.ApplyResources(this.V_voInflationToYrAge, "V_voInflationToYrAge");
            this.V_voInflationToYrAge.Name = "V_voInflationToYrAge";
            // 
            // V_bcCoverageAdd
            // 
            resources.ApplyResources(this.V_bcCoverageAdd, "V_bcCoverageAdd");
            this.V_bcCoverageAdd.Name = "V_bcCoverageAdd";
            // 
            // V_bcCoverageDelete
            // 
            resources.ApplyResources(this.V_bcCoverageDelete, "V_bcCoverageDelete");
            this.V_bcCoverageDelete.Name = "V_bcCoverageDelete";
            // 
            // V_voCurrentCoverage
            // 
            this.V_voCurrentCoverage.Controls.Add(this.tabPage5);
            resources.ApplyResources(this.V_voCurrentCoverage, "V_voCurrentCoverage");
            this.V_voCurrentCoverage.Name = "V_voCurrentCoverage";
            this.V_voCurrentCoverage.SelectedIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel5);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.F_INSUREDS);
            this.panel5.Controls.Add(this.F_LPAYOUT1STPCT);
            this.panel5.Controls.Add(this.V_vdNUL_PayoutOn1stPct);
            this.panel5.Controls.Add(this.V_bcModifyTargetAVSolve);
            this.panel5.Controls.Add(this.V_voNUL_CalibratorFromYrAge);
            this.panel5.Controls.Add(this.V_voNUL_CalibratorFaceTo0at85YN);
            this.panel5.Controls.Add(this.F_LCALIBLIMITRED2);
            this.panel5.Controls.Add(this.V_vdNUL_CalibratorLimitReductionTo);
            this.panel5.Controls.Add(this.F_LCALIBLIMITRED);
            this.panel5.Controls.Add(this.F_LCALIBTOAMT);
            this.panel5.Controls.Add(this.V_viNUL_CalibratorYrsTransfBack);
            this.panel5.Controls.Add(this.F_LYRSTRANSFBACK);
            this.panel5.Controls.Add(this.V_vdNUL_CalibratorToAmount);
            this.panel5.Controls.Add(this.V_voNUL_CalibratorYN);
            this.panel5.Controls.Add(this.V_viNUL_CalibratorFromYrAge);
            this.panel5.Controls.Add(this.V_voNUL_FaceAmountOption);
            this.panel5.Controls.Add(this.V_viNUL_LivesNumber);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.V_voNUL_LivesType);
            this.panel5.Controls.Add(this.F_DMLFAMT);
            this.panel5.Controls.Add(this.label34);
            this.panel5.Controls.Add(this.label33);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // F_INSUREDS
            // 
            resources.ApplyResources(this.F_INSUREDS, "F_INSUREDS");
            this.F_INSUREDS.Name = "F_INSUREDS";
            this.F_INSUREDS.Renderer = windowsXPRenderer1;
            // 
            // F_LPAYOUT1STPCT
            // 
            resources.ApplyResources(this.F_LPAYOUT1STPCT, "F_LPAYOUT1STPCT");
            this.F_LPAYOUT1STPCT.Name = "F_LPAYOUT1STPCT";
            // 
            // V_vdNUL_PayoutOn1stPct
            // 
            resources.ApplyResources(this.V_vdNUL_PayoutOn1stPct, "V_vdNUL_PayoutOn1stPct");
            this.V_vdNUL_PayoutOn1stPct.Name = "V_vdNUL_PayoutOn1stPct";
            // 
            // V_bcModifyTargetAVSolve
            // 
            resources.ApplyResources(this.V_bcModifyTargetAVSolve, "V_bcModifyTargetAVSolve");
            this.V_bcModifyTargetAVSolve.Name = "V_bcModifyTargetAVSolve";
            // 
            // V_voNUL_CalibratorFromYrAge
            // 
            this.V_voNUL_CalibratorFromYrAge.FormattingEnabled = true;
            this.V_voNUL_CalibratorFromYrAge.Items.AddRange(new object[] {
            resources.GetString("V_voNUL_CalibratorFromYrAge.Items"),
            resources.GetString("V_voNUL_CalibratorFromYrAge.Items1")});
            resources.ApplyResources(this.V_voNUL_CalibratorFromYrAge, "V_voNUL_CalibratorFromYrAge");
            this.V_voNUL_CalibratorFromYrAge.Name = "V_voNUL_CalibratorFromYrAge";
            // 
            // V_voNUL_CalibratorFaceTo0at85YN
            // 
            resources.ApplyResources(this.V_voNUL_CalibratorFaceTo0at85YN, "V_voNUL_CalibratorFaceTo0at85YN");
            this.V_voNUL_CalibratorFaceTo0at85YN.Name = "V_voNUL_CalibratorFaceTo0at85YN";
            this.V_voNUL_CalibratorFaceTo0at85YN.UseVisualStyleBackColor = true;
            // 
            // F_LCALIBLIMITRED2
            // 
            resources.ApplyResources(this.F_LCALIBLIMITRED2, "F_LCALIBLIMITRED2");
            this.F_LCALIBLIMITRED2.Name = "F_LCALIBLIMITRED2";
            // 
            // V_vdNUL_CalibratorLimitReductionTo
            // 
            resources.ApplyResources(this.V_vdNUL_CalibratorLimitReductionTo, "V_vdNUL_CalibratorLimitReductionTo");
            this.V_vdNUL_CalibratorLimitReductionTo.Name = "V_vdNUL_CalibratorLimitReductionTo";
            // 
            // F_LCALIBLIMITRED
            // 
            resources.ApplyResources(this.F_LCALIBLIMITRED, "F_LCALIBLIMITRED");
            this.F_LCALIBLIMITRED.Name = "F_LCALIBLIMITRED";
            // 
            // F_LCALIBTOAMT
            // 
            resources.ApplyResources(this.F_LCALIBTOAMT, "F_LCALIBTOAMT");
            this.F_LCALIBTOAMT.Name = "F_LCALIBTOAMT";
            // 
            // V_viNUL_CalibratorYrsTransfBack
            // 
            resources.ApplyResources(this.V_viNUL_CalibratorYrsTransfBack, "V_viNUL_CalibratorYrsTransfBack");
            this.V_viNUL_CalibratorYrsTransfBack.Name = "V_viNUL_CalibratorYrsTransfBack";
            // 
            // F_LYRSTRANSFBACK
            // 
            resources.ApplyResources(this.F_LYRSTRANSFBACK, "F_LYRSTRANSFBACK");
            this.F_LYRSTRANSFBACK.Name = "F_LYRSTRANSFBACK";
            // 
            // V_vdNUL_CalibratorToAmount
            // 
            resources.ApplyResources(this.V_vdNUL_CalibratorToAmount, "V_vdNUL_CalibratorToAmount");
            this.V_vdNUL_CalibratorToAmount.Name = "V_vdNUL_CalibratorToAmount";
            // 
            // V_voNUL_CalibratorYN
            // 
            resources.ApplyResources(this.V_voNUL_CalibratorYN, "V_voNUL_CalibratorYN");
            this.V_voNUL_CalibratorYN.Name = "V_voNUL_CalibratorYN";
            this.V_voNUL_CalibratorYN.UseVisualStyleBackColor = true;
            // 
            // V_viNUL_CalibratorFromYrAge
            // 
            resources.ApplyResources(this.V_viNUL_CalibratorFromYrAge, "V_viNUL_CalibratorFromYrAge");
            this.V_viNUL_CalibratorFromYrAge.Name = "V_viNUL_CalibratorFromYrAge";
            // 
            // V_voNUL_FaceAmountOption
            // 
            this.V_voNUL_FaceAmountOption.FormattingEnabled = true;
            resources.ApplyResources(this.V_voNUL_FaceAmountOption, "V_voNUL_FaceAmountOption");
            this.V_voNUL_FaceAmountOption.Name = "V_voNUL_FaceAmountOption";
            // 
            // V_viNUL_LivesNumber
            // 
            resources.ApplyResources(this.V_viNUL_LivesNumber, "V_viNUL_LivesNumber");
            this.V_viNUL_LivesNumber.Name = "V_viNUL_LivesNumber";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // V_voNUL_LivesType
            // 
            this.V_voNUL_LivesType.FormattingEnabled = true;
            this.V_voNUL_LivesType.Items.AddRange(new object[] {
            resources.GetString("V_voNUL_LivesType.Items"),
            resources.GetString("V_voNUL_LivesType.Items1"),
            resources.GetString("V_voNUL_LivesType.Items2"),
            resources.GetString("V_voNUL_LivesType.Items3")});
            resources.ApplyResources(this.V_voNUL_LivesType, "V_voNUL_LivesType");
            this.V_voNUL_LivesType.Name = "V_voNUL_LivesType";
            // 
            // F_DMLFAMT
            // 
            resources.ApplyResources(this.F_DMLFAMT, "F_DMLFAMT");
            this.F_DMLFAMT.Name = "F_DMLFAMT";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            this.label33.Click += new System.EventHandler(this.label33_Click);
            // 
            // V_viInflationToYrAge
            // 
            resources.ApplyResources(this.V_viInflationToYrAge, "V_viInflationToYrAge");
            this.V_viInflationToYrAge.Name = "V_viInflationToYrAge";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // V_vdInflationRate
            // 
            resources.ApplyResources(this.V_vdInflationRate, "V_vdInflationRate");
            this.V_vdInflationRate.Name = "V_vdInflationRate";
            // 
            // F_LINFLATIONRATE
            // 
            resources.ApplyResources(this.F_LINFLATIONRATE, "F_LINFLATIONRATE");
            this.F_LINFLATIONRATE.Name = "F_LINFLATIONRATE";
            // 
            // tabDeposits
            // 
            this.tabDeposits.Controls.Add(this.groupBox1);
            this.tabDeposits.Controls.Add(this.groupBox3);
            this.tabDeposits.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.tabDeposits, "tabDeposits");
            this.tabDeposits.Name = "tabDeposits";
            this.tabDeposits.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.V_voFAAdjustments);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.V_bcMTRCustom);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.V_vdTaxRate);
            this.groupBox1.Controls.Add(this.label27);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // V_voFAAdjustments
            // 
            this.V_voFAAdjustments.FormattingEnabled = true;
            this.V_voFAAdjustments.Items.AddRange(new object[] {
            resources.GetString("V_voFAAdjustments.Items"),
            resources.GetString("V_voFAAdjustments.Items1"),
            resources.GetString("V_voFAAdjustments.Items2")});
            resources.ApplyResources(this.V_voFAAdjustments, "V_voFAAdjustments");
            this.V_voFAAdjustments.Name = "V_voFAAdjustments";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.Name = "label6";
            // 
            // V_bcMTRCustom
            // 
            resources.ApplyResources(this.V_bcMTRCustom, "V_bcMTRCustom");
            this.V_bcMTRCustom.Name = "V_bcMTRCustom";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // V_vdTaxRate
            // 
            resources.ApplyResources(this.V_vdTaxRate, "V_vdTaxRate");
            this.V_vdTaxRate.Name = "V_vdTaxRate";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.F_PREMIUM);
            this.groupBox3.Controls.Add(this.V_voDepositsCustomYN);
            this.groupBox3.Controls.Add(this.V_bcLumpSumCustom);
            this.groupBox3.Controls.Add(this.V_viLumpSumDuration);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.V_bcDepositsCustom);
            this.groupBox3.Controls.Add(this.V_voPaymentMode);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.V_vdLumpSum);
            this.groupBox3.Controls.Add(this.label42);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // F_PREMIUM
            // 
            resources.ApplyResources(this.F_PREMIUM, "F_PREMIUM");
            this.F_PREMIUM.Name = "F_PREMIUM";
            this.F_PREMIUM.Renderer = windowsXPRenderer2;
            // 
            // V_voDepositsCustomYN
            // 
            resources.ApplyResources(this.V_voDepositsCustomYN, "V_voDepositsCustomYN");
            this.V_voDepositsCustomYN.Name = "V_voDepositsCustomYN";
            this.V_voDepositsCustomYN.UseVisualStyleBackColor = true;
            // 
            // V_bcLumpSumCustom
            // 
            resources.ApplyResources(this.V_bcLumpSumCustom, "V_bcLumpSumCustom");
            this.V_bcLumpSumCustom.Name = "V_bcLumpSumCustom";
            // 
            // V_viLumpSumDuration
            // 
            resources.ApplyResources(this.V_viLumpSumDuration, "V_viLumpSumDuration");
            this.V_viLumpSumDuration.Name = "V_viLumpSumDuration";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // V_bcDepositsCustom
            // 
            resources.ApplyResources(this.V_bcDepositsCustom, "V_bcDepositsCustom");
            this.V_bcDepositsCustom.Name = "V_bcDepositsCustom";
            // 
            // V_voPaymentMode
            // 
            this.V_voPaymentMode.FormattingEnabled = true;
            this.V_voPaymentMode.Items.AddRange(new object[] {
            resources.GetString("V_voPaymentMode.Items"),
            resources.GetString("V_voPaymentMode.Items1")});
            resources.ApplyResources(this.V_voPaymentMode, "V_voPaymentMode");
            this.V_voPaymentMode.Name = "V_voPaymentMode";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Cursor = System.Windows.Forms.Cursors.Default;
            this.label38.Name = "label38";
            // 
            // V_vdLumpSum
            // 
            resources.ApplyResources(this.V_vdLumpSum, "V_vdLumpSum");
            this.V_vdLumpSum.Name = "V_vdLumpSum";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.V_bcViewHistory);
            this.groupBox4.Controls.Add(this.F_LSHUTTLERATE);
            this.groupBox4.Controls.Add(this.V_vdShuttleInterestRate);
            this.groupBox4.Controls.Add(this.F_LPOLICYRATE);
            this.groupBox4.Controls.Add(this.V_voShuttleInterestRateType);
            this.groupBox4.Controls.Add(this.V_vdPolicyInterestRate);
            this.groupBox4.Controls.Add(this.V_bcModifyShuttleInterestRate);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.V_voPolicyInterestRateType);
            this.groupBox4.Controls.Add(this.V_bcModifyPolicyInterestRate);
            this.groupBox4.Controls.Add(this.label4);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // V_bcViewHistory
            // 
            resources.ApplyResources(this.V_bcViewHistory, "V_bcViewHistory");
            this.V_bcViewHistory.Name = "V_bcViewHistory";
            // 
            // F_LSHUTTLERATE
            // 
            resources.ApplyResources(this.F_LSHUTTLERATE, "F_LSHUTTLERATE");
            this.F_LSHUTTLERATE.Name = "F_LSHUTTLERATE";
            // 
            // V_vdShuttleInterestRate
            // 
            resources.ApplyResources(this.V_vdShuttleInterestRate, "V_vdShuttleInterestRate");
            this.V_vdShuttleInterestRate.Name = "V_vdShuttleInterestRate";
            // 
            // F_LPOLICYRATE
            // 
            resources.ApplyResources(this.F_LPOLICYRATE, "F_LPOLICYRATE");
            this.F_LPOLICYRATE.Name = "F_LPOLICYRATE";
            // 
            // V_voShuttleInterestRateType
            // 
            this.V_voShuttleInterestRateType.FormattingEnabled = true;
            this.V_voShuttleInterestRateType.Items.AddRange(new object[] {
            resources.GetString("V_voShuttleInterestRateType.Items"),
            resources.GetString("V_voShuttleInterestRateType.Items1"),
            resources.GetString("V_voShuttleInterestRateType.Items2")});
            resources.ApplyResources(this.V_voShuttleInterestRateType, "V_voShuttleInterestRateType");
            this.V_voShuttleInterestRateType.Name = "V_voShuttleInterestRateType";
            // 
            // V_vdPolicyInterestRate
            // 
            resources.ApplyResources(this.V_vdPolicyInterestRate, "V_vdPolicyInterestRate");
            this.V_vdPolicyInterestRate.Name = "V_vdPolicyInterestRate";
            // 
            // V_bcModifyShuttleInterestRate
            // 
            resources.ApplyResources(this.V_bcModifyShuttleInterestRate, "V_bcModifyShuttleInterestRate");
            this.V_bcModifyShuttleInterestRate.Name = "V_bcModifyShuttleInterestRate";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.Name = "label5";
            // 
            // V_voPolicyInterestRateType
            // 
            this.V_voPolicyInterestRateType.FormattingEnabled = true;
            this.V_voPolicyInterestRateType.Items.AddRange(new object[] {
            resources.GetString("V_voPolicyInterestRateType.Items"),
            resources.GetString("V_voPolicyInterestRateType.Items1"),
            resources.GetString("V_voPolicyInterestRateType.Items2"),
            resources.GetString("V_voPolicyInterestRateType.Items3")});
            resources.ApplyResources(this.V_voPolicyInterestRateType, "V_voPolicyInterestRateType");
            this.V_voPolicyInterestRateType.Name = "V_voPolicyInterestRateType";
            // 
            // V_bcModifyPolicyInterestRate
            // 
            resources.ApplyResources(this.V_bcModifyPolicyInterestRate, "V_bcModifyPolicyInterestRate");
            this.V_bcModifyPolicyInterestRate.Name = "V_bcModifyPolicyInterestRate";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.Name = "label4";
            // 
            // tabRiders
            // 
            this.tabRiders.Controls.Add(this.V_voCurrentRider);
            this.tabRiders.Controls.Add(this.label7);
            this.tabRiders.Controls.Add(this.V_viaRiderAge__RID);
            this.tabRiders.Controls.Add(this.label9);
            this.tabRiders.Controls.Add(this.tabRiderType);
            this.tabRiders.Controls.Add(this.label10);
            this.tabRiders.Controls.Add(this.V_voaRiderSex__RID);
            this.tabRiders.Controls.Add(this.label11);
            this.tabRiders.Controls.Add(this.label12);
            this.tabRiders.Controls.Add(this.V_voaRiderStatus__RID);
            this.tabRiders.Controls.Add(this.V_vjaRiderDOB__RID);
            resources.ApplyResources(this.tabRiders, "tabRiders");
            this.tabRiders.Name = "tabRiders";
            this.tabRiders.UseVisualStyleBackColor = true;
            // 
            // V_voCurrentRider
            // 
            this.V_voCurrentRider.FormattingEnabled = true;
            resources.ApplyResources(this.V_voCurrentRider, "V_voCurrentRider");
            this.V_voCurrentRider.Name = "V_voCurrentRider";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // V_viaRiderAge__RID
            // 
            resources.ApplyResources(this.V_viaRiderAge__RID, "V_viaRiderAge__RID");
            this.V_viaRiderAge__RID.Name = "V_viaRiderAge__RID";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // tabRiderType
            // 
            this.tabRiderType.Controls.Add(this.tabPage1);
            this.tabRiderType.Controls.Add(this.tabPage2);
            this.tabRiderType.Controls.Add(this.tabPage3);
            resources.ApplyResources(this.tabRiderType, "tabRiderType");
            this.tabRiderType.Name = "tabRiderType";
            this.tabRiderType.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox10);
            this.tabPage1.Controls.Add(this.groupBox9);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.F_LSPDUR);
            this.groupBox10.Controls.Add(this.F_LORSPR9);
            this.groupBox10.Controls.Add(this.F_LORSPR8);
            this.groupBox10.Controls.Add(this.F_LORSPR7);
            this.groupBox10.Controls.Add(this.F_Removed_voNRI_SpouseAutoIncreaseYN);
            this.groupBox10.Controls.Add(this.V_viNRI_SpouseDuration);
            this.groupBox10.Controls.Add(this.V_voNRI_SpousePlanType);
            this.groupBox10.Controls.Add(this.V_vdNRI_SpouseAmount);
            this.groupBox10.Controls.Add(this.F_LORSPR6);
            this.groupBox10.Controls.Add(this.F_LORSPR5);
            this.groupBox10.Controls.Add(this.F_LORSPR4);
            this.groupBox10.Controls.Add(this.F_LORSPR3);
            this.groupBox10.Controls.Add(this.F_LORSPR2);
            this.groupBox10.Controls.Add(this.F_LORSPR1);
            this.groupBox10.Controls.Add(this.V_bcNRI_SpouseRatings);
            this.groupBox10.Controls.Add(this.V_voNRI_SpouseRatingsYN);
            this.groupBox10.Controls.Add(this.V_viNRI_SpouseAge);
            this.groupBox10.Controls.Add(this.V_voNRI_SpouseSex);
            this.groupBox10.Controls.Add(this.V_voNRI_SpouseStatus);
            this.groupBox10.Controls.Add(this.V_vzNRI_SpouseName);
            this.groupBox10.Controls.Add(this.V_vjNRI_SpouseDOB);
            this.groupBox10.Controls.Add(this.V_voNRI_SpouseYN);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // F_LSPDUR
            // 
            resources.ApplyResources(this.F_LSPDUR, "F_LSPDUR");
            this.F_LSPDUR.Name = "F_LSPDUR";
            // 
            // F_LORSPR9
            // 
            resources.ApplyResources(this.F_LORSPR9, "F_LORSPR9");
            this.F_LORSPR9.Name = "F_LORSPR9";
            // 
            // F_LORSPR8
            // 
            resources.ApplyResources(this.F_LORSPR8, "F_LORSPR8");
            this.F_LORSPR8.Name = "F_LORSPR8";
            // 
            // F_LORSPR7
            // 
            resources.ApplyResources(this.F_LORSPR7, "F_LORSPR7");
            this.F_LORSPR7.Name = "F_LORSPR7";
            // 
            // F_Removed_voNRI_SpouseAutoIncreaseYN
            // 
            resources.ApplyResources(this.F_Removed_voNRI_SpouseAutoIncreaseYN, "F_Removed_voNRI_SpouseAutoIncreaseYN");
            this.F_Removed_voNRI_SpouseAutoIncreaseYN.Name = "F_Removed_voNRI_SpouseAutoIncreaseYN";
            this.F_Removed_voNRI_SpouseAutoIncreaseYN.UseVisualStyleBackColor = true;
            // 
            // V_viNRI_SpouseDuration
            // 
            resources.ApplyResources(this.V_viNRI_SpouseDuration, "V_viNRI_SpouseDuration");
            this.V_viNRI_SpouseDuration.Name = "V_viNRI_SpouseDuration";
            // 
            // V_voNRI_SpousePlanType
            // 
            this.V_voNRI_SpousePlanType.FormattingEnabled = true;
            this.V_voNRI_SpousePlanType.Items.AddRange(new object[] {
            resources.GetString("V_voNRI_SpousePlanType.Items"),
            resources.GetString("V_voNRI_SpousePlanType.Items1")});
            resources.ApplyResources(this.V_voNRI_SpousePlanType, "V_voNRI_SpousePlanType");
            this.V_voNRI_SpousePlanType.Name = "V_voNRI_SpousePlanType";
            // 
            // V_vdNRI_SpouseAmount
            // 
            resources.ApplyResources(this.V_vdNRI_SpouseAmount, "V_vdNRI_SpouseAmount");
            this.V_vdNRI_SpouseAmount.Name = "V_vdNRI_SpouseAmount";
            // 
            // F_LORSPR6
            // 
            resources.ApplyResources(this.F_LORSPR6, "F_LORSPR6");
            this.F_LORSPR6.Name = "F_LORSPR6";
            // 
            // F_LORSPR5
            // 
            resources.ApplyResources(this.F_LORSPR5, "F_LORSPR5");
            this.F_LORSPR5.Name = "F_LORSPR5";
            // 
            // F_LORSPR4
            // 
            resources.ApplyResources(this.F_LORSPR4, "F_LORSPR4");
            this.F_LORSPR4.Name = "F_LORSPR4";
            // 
            // F_LORSPR3
            // 
            resources.ApplyResources(this.F_LORSPR3, "F_LORSPR3");
            this.F_LORSPR3.Name = "F_LORSPR3";
            // 
            // F_LORSPR2
            // 
            resources.ApplyResources(this.F_LORSPR2, "F_LORSPR2");
            this.F_LORSPR2.Name = "F_LORSPR2";
            // 
            // F_LORSPR1
            // 
            resources.ApplyResources(this.F_LORSPR1, "F_LORSPR1");
            this.F_LORSPR1.Name = "F_LORSPR1";
            // 
            // V_bcNRI_SpouseRatings
            // 
            resources.ApplyResources(this.V_bcNRI_SpouseRatings, "V_bcNRI_SpouseRatings");
            this.V_bcNRI_SpouseRatings.Name = "V_bcNRI_SpouseRatings";
            this.V_bcNRI_SpouseRatings.UseVisualStyleBackColor = true;
            // 
            // V_voNRI_SpouseRatingsYN
            // 
            resources.ApplyResources(this.V_voNRI_SpouseRatingsYN, "V_voNRI_SpouseRatingsYN");
            this.V_voNRI_SpouseRatingsYN.Name = "V_voNRI_SpouseRatingsYN";
            this.V_voNRI_SpouseRatingsYN.UseVisualStyleBackColor = true;
            // 
            // V_viNRI_SpouseAge
            // 
            resources.ApplyResources(this.V_viNRI_SpouseAge, "V_viNRI_SpouseAge");
            this.V_viNRI_SpouseAge.Name = "V_viNRI_SpouseAge";
            // 
            // V_voNRI_SpouseSex
            // 
            this.V_voNRI_SpouseSex.FormattingEnabled = true;
            this.V_voNRI_SpouseSex.Items.AddRange(new object[] {
            resources.GetString("V_voNRI_SpouseSex.Items"),
            resources.GetString("V_voNRI_SpouseSex.Items1")});
            resources.ApplyResources(this.V_voNRI_SpouseSex, "V_voNRI_SpouseSex");
            this.V_voNRI_SpouseSex.Name = "V_voNRI_SpouseSex";
            // 
            // V_voNRI_SpouseStatus
            // 
            this.V_voNRI_SpouseStatus.FormattingEnabled = true;
            this.V_voNRI_SpouseStatus.Items.AddRange(new object[] {
            resources.GetString("V_voNRI_SpouseStatus.Items"),
            resources.GetString("V_voNRI_SpouseStatus.Items1")});
            resources.ApplyResources(this.V_voNRI_SpouseStatus, "V_voNRI_SpouseStatus");
            this.V_voNRI_SpouseStatus.Name = "V_voNRI_SpouseStatus";
            // 
            // V_vzNRI_SpouseName
            // 
            resources.ApplyResources(this.V_vzNRI_SpouseName, "V_vzNRI_SpouseName");
            this.V_vzNRI_SpouseName.Name = "V_vzNRI_SpouseName";
            // 
            // V_vjNRI_SpouseDOB
            // 
            resources.ApplyResources(this.V_vjNRI_SpouseDOB, "V_vjNRI_SpouseDOB");
            this.V_vjNRI_SpouseDOB.Name = "V_vjNRI_SpouseDOB";
            this.V_vjNRI_SpouseDOB.ValidatingType = typeof(System.DateTime);
            // 
            // V_voNRI_SpouseYN
            // 
            resources.ApplyResources(this.V_voNRI_SpouseYN, "V_voNRI_SpouseYN");
            this.V_voNRI_SpouseYN.Name = "V_voNRI_SpouseYN";
            this.V_voNRI_SpouseYN.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.F_LWLTR03);
            this.groupBox9.Controls.Add(this.F_LWLTR02);
            this.groupBox9.Controls.Add(this.F_LWLTR01);
            this.groupBox9.Controls.Add(this.F_Removed_voNRI_20YRCTRiderAutoIncreaseYN);
            this.groupBox9.Controls.Add(this.F_Removed_voNRI_10YRCTRiderAutoIncreaseYN);
            this.groupBox9.Controls.Add(this.V_voNRI_20YRCTRiderStatus);
            this.groupBox9.Controls.Add(this.V_voNRI_10YRCTRiderStatus);
            this.groupBox9.Controls.Add(this.V_viNRI_20YRCTRiderDuration);
            this.groupBox9.Controls.Add(this.V_viNRI_10YRCTRiderDuration);
            this.groupBox9.Controls.Add(this.V_vdNRI_20YRCTRiderAmount);
            this.groupBox9.Controls.Add(this.V_vdNRI_10YRCTRiderAmount);
            this.groupBox9.Controls.Add(this.V_voNRI_20YRCTRiderYN);
            this.groupBox9.Controls.Add(this.V_voNRI_10YRCTRiderYN);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            this.groupBox9.Enter += new System.EventHandler(this.groupBox9_Enter);
            // 
            // F_LWLTR03
            // 
            resources.ApplyResources(this.F_LWLTR03, "F_LWLTR03");
            this.F_LWLTR03.Name = "F_LWLTR03";
            // 
            // F_LWLTR02
            // 
            resources.ApplyResources(this.F_LWLTR02, "F_LWLTR02");
            this.F_LWLTR02.Name = "F_LWLTR02";
            // 
            // F_LWLTR01
            // 
            resources.ApplyResources(this.F_LWLTR01, "F_LWLTR01");
            this.F_LWLTR01.Name = "F_LWLTR01";
            // 
            // F_Removed_voNRI_20YRCTRiderAutoIncreaseYN
            // 
            resources.ApplyResources(this.F_Removed_voNRI_20YRCTRiderAutoIncreaseYN, "F_Removed_voNRI_20YRCTRiderAutoIncreaseYN");
            this.F_Removed_voNRI_20YRCTRiderAutoIncreaseYN.Name = "F_Removed_voNRI_20YRCTRiderAutoIncreaseYN";
            this.F_Removed_voNRI_20YRCTRiderAutoIncreaseYN.UseVisualStyleBackColor = true;
            this.F_Removed_voNRI_20YRCTRiderAutoIncreaseYN.CheckedChanged += new System.EventHandler(this.F_Removed_voNRI_20YRCTRiderAutoIncreaseYN_CheckedChanged);
            // 
            // F_Removed_voNRI_10YRCTRiderAutoIncreaseYN
            // 
            resources.ApplyResources(this.F_Removed_voNRI_10YRCTRiderAutoIncreaseYN, "F_Removed_voNRI_10YRCTRiderAutoIncreaseYN");
            this.F_Removed_voNRI_10YRCTRiderAutoIncreaseYN.Name = "F_Removed_voNRI_10YRCTRiderAutoIncreaseYN";
            this.F_Removed_voNRI_10YRCTRiderAutoIncreaseYN.UseVisualStyleBackColor = true;
            this.F_Removed_voNRI_10YRCTRiderAutoIncreaseYN.CheckedChanged += new System.EventHandler(this.F_Removed_voNRI_10YRCTRiderAutoIncreaseYN_CheckedChanged);
            // 
            // V_voNRI_20YRCTRiderStatus
            // 
            this.V_voNRI_20YRCTRiderStatus.FormattingEnabled = true;
            this.V_voNRI_20YRCTRiderStatus.Items.AddRange(new object[] {
            resources.GetString("V_voNRI_20YRCTRiderStatus.Items"),
            resources.GetString("V_voNRI_20YRCTRiderStatus.Items1")});
            resources.ApplyResources(this.V_voNRI_20YRCTRiderStatus, "V_voNRI_20YRCTRiderStatus");
            this.V_voNRI_20YRCTRiderStatus.Name = "V_voNRI_20YRCTRiderStatus";
            // 
            // V_voNRI_10YRCTRiderStatus
            // 
            this.V_voNRI_10YRCTRiderStatus.FormattingEnabled = true;
            this.V_voNRI_10YRCTRiderStatus.Items.AddRange(new object[] {
            resources.GetString("V_voNRI_10YRCTRiderStatus.Items"),
            resources.GetString("V_voNRI_10YRCTRiderStatus.Items1")});
            resources.ApplyResources(this.V_voNRI_10YRCTRiderStatus, "V_voNRI_10YRCTRiderStatus");
            this.V_voNRI_10YRCTRiderStatus.Name = "V_voNRI_10YRCTRiderStatus";
            // 
            // V_viNRI_20YRCTRiderDuration
            // 
            resources.ApplyResources(this.V_viNRI_20YRCTRiderDuration, "V_viNRI_20YRCTRiderDuration");
            this.V_viNRI_20YRCTRiderDuration.Name = "V_viNRI_20YRCTRiderDuration";
            // 
            // V_viNRI_10YRCTRiderDuration
            // 
            resources.ApplyResources(this.V_viNRI_10YRCTRiderDuration, "V_viNRI_10YRCTRiderDuration");
            this.V_viNRI_10YRCTRiderDuration.Name = "V_viNRI_10YRCTRiderDuration";
            // 
            // V_vdNRI_20YRCTRiderAmount
            // 
            resources.ApplyResources(this.V_vdNRI_20YRCTRiderAmount, "V_vdNRI_20YRCTRiderAmount");
            this.V_vdNRI_20YRCTRiderAmount.Name = "V_vdNRI_20YRCTRiderAmount";
            // 
            // V_vdNRI_10YRCTRiderAmount
            // 
            resources.ApplyResources(this.V_vdNRI_10YRCTRiderAmount, "V_vdNRI_10YRCTRiderAmount");
            this.V_vdNRI_10YRCTRiderAmount.Name = "V_vdNRI_10YRCTRiderAmount";
            // 
            // V_voNRI_20YRCTRiderYN
            // 
            resources.ApplyResources(this.V_voNRI_20YRCTRiderYN, "V_voNRI_20YRCTRiderYN");
            this.V_voNRI_20YRCTRiderYN.Name = "V_voNRI_20YRCTRiderYN";
            this.V_voNRI_20YRCTRiderYN.UseVisualStyleBackColor = true;
            // 
            // V_voNRI_10YRCTRiderYN
            // 
            resources.ApplyResources(this.V_voNRI_10YRCTRiderYN, "V_voNRI_10YRCTRiderYN");
            this.V_voNRI_10YRCTRiderYN.Name = "V_voNRI_10YRCTRiderYN";
            this.V_voNRI_10YRCTRiderYN.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.F_LCIR3A);
            this.tabPage2.Controls.Add(this.F_LCIR4);
            this.tabPage2.Controls.Add(this.F_LCIR1);
            this.tabPage2.Controls.Add(this.F_LCIR3);
            this.tabPage2.Controls.Add(this.F_LCIR2);
            this.tabPage2.Controls.Add(this.F_LCIR5);
            this.tabPage2.Controls.Add(this.F_Removed_voNRI_CIRSwitchtoNsmYN);
            this.tabPage2.Controls.Add(this.V_bcNRI_CIRRatings);
            this.tabPage2.Controls.Add(this.V_voNRI_CIRRatingYN);
            this.tabPage2.Controls.Add(this.V_voNRI_CIRClass);
            this.tabPage2.Controls.Add(this.V_voNRI_CIRYN);
            this.tabPage2.Controls.Add(this.V_viNRI_CIRToAge);
            this.tabPage2.Controls.Add(this.V_voNRI_CIRPremiumType);
            this.tabPage2.Controls.Add(this.V_vdNRI_CIRAmount);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // F_LCIR3A
            // 
            resources.ApplyResources(this.F_LCIR3A, "F_LCIR3A");
            this.F_LCIR3A.Name = "F_LCIR3A";
            // 
            // F_LCIR4
            // 
            resources.ApplyResources(this.F_LCIR4, "F_LCIR4");
            this.F_LCIR4.Name = "F_LCIR4";
            // 
            // F_LCIR1
            // 
            resources.ApplyResources(this.F_LCIR1, "F_LCIR1");
            this.F_LCIR1.Name = "F_LCIR1";
            // 
            // F_LCIR3
            // 
            resources.ApplyResources(this.F_LCIR3, "F_LCIR3");
            this.F_LCIR3.Name = "F_LCIR3";
            this.F_LCIR3.Click += new System.EventHandler(this.F_LCIR3_Click);
            // 
            // F_LCIR2
            // 
            resources.ApplyResources(this.F_LCIR2, "F_LCIR2");
            this.F_LCIR2.Name = "F_LCIR2";
            // 
            // F_LCIR5
            // 
            resources.ApplyResources(this.F_LCIR5, "F_LCIR5");
            this.F_LCIR5.Name = "F_LCIR5";
            // 
            // F_Removed_voNRI_CIRSwitchtoNsmYN
            // 
            resources.ApplyResources(this.F_Removed_voNRI_CIRSwitchtoNsmYN, "F_Removed_voNRI_CIRSwitchtoNsmYN");
            this.F_Removed_voNRI_CIRSwitchtoNsmYN.Name = "F_Removed_voNRI_CIRSwitchtoNsmYN";
            this.F_Removed_voNRI_CIRSwitchtoNsmYN.UseVisualStyleBackColor = true;
            // 
            // V_bcNRI_CIRRatings
            // 
            resources.ApplyResources(this.V_bcNRI_CIRRatings, "V_bcNRI_CIRRatings");
            this.V_bcNRI_CIRRatings.Name = "V_bcNRI_CIRRatings";
            this.V_bcNRI_CIRRatings.UseVisualStyleBackColor = true;
            // 
            // V_voNRI_CIRRatingYN
            // 
            resources.ApplyResources(this.V_voNRI_CIRRatingYN, "V_voNRI_CIRRatingYN");
            this.V_voNRI_CIRRatingYN.Name = "V_voNRI_CIRRatingYN";
            this.V_voNRI_CIRRatingYN.UseVisualStyleBackColor = true;
            // 
            // V_voNRI_CIRClass
            // 
            this.V_voNRI_CIRClass.FormattingEnabled = true;
            this.V_voNRI_CIRClass.Items.AddRange(new object[] {
            resources.GetString("V_voNRI_CIRClass.Items"),
            resources.GetString("V_voNRI_CIRClass.Items1")});
            resources.ApplyResources(this.V_voNRI_CIRClass, "V_voNRI_CIRClass");
            this.V_voNRI_CIRClass.Name = "V_voNRI_CIRClass";
            // 
            // V_voNRI_CIRYN
            // 
            resources.ApplyResources(this.V_voNRI_CIRYN, "V_voNRI_CIRYN");
            this.V_voNRI_CIRYN.Name = "V_voNRI_CIRYN";
            this.V_voNRI_CIRYN.UseVisualStyleBackColor = true;
            // 
            // V_viNRI_CIRToAge
            // 
            resources.ApplyResources(this.V_viNRI_CIRToAge, "V_viNRI_CIRToAge");
            this.V_viNRI_CIRToAge.Name = "V_viNRI_CIRToAge";
            // 
            // V_voNRI_CIRPremiumType
            // 
            this.V_voNRI_CIRPremiumType.FormattingEnabled = true;
            this.V_voNRI_CIRPremiumType.Items.AddRange(new object[] {
            resources.GetString("V_voNRI_CIRPremiumType.Items"),
            resources.GetString("V_voNRI_CIRPremiumType.Items1"),
            resources.GetString("V_voNRI_CIRPremiumType.Items2")});
            resources.ApplyResources(this.V_voNRI_CIRPremiumType, "V_voNRI_CIRPremiumType");
            this.V_voNRI_CIRPremiumType.Name = "V_voNRI_CIRPremiumType";
            // 
            // V_vdNRI_CIRAmount
            // 
            resources.ApplyResources(this.V_vdNRI_CIRAmount, "V_vdNRI_CIRAmount");
            this.V_vdNRI_CIRAmount.Name = "V_vdNRI_CIRAmount";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.V_bcNRI_FGIODetails);
            this.tabPage3.Controls.Add(this.V_voNRI_FGIOYN);
            this.tabPage3.Controls.Add(this.F_LAW2);
            this.tabPage3.Controls.Add(this.V_viApplicantWaiverAge);
            this.tabPage3.Controls.Add(this.F_LAW3);
            this.tabPage3.Controls.Add(this.V_vdApplicantWaiverAmount);
            this.tabPage3.Controls.Add(this.V_bcApplicantWaiverRatings);
            this.tabPage3.Controls.Add(this.V_voApplicantWaiverRatingYN);
            this.tabPage3.Controls.Add(this.F_LAW1);
            this.tabPage3.Controls.Add(this.V_voApplicantWaiverCover);
            this.tabPage3.Controls.Add(this.V_voApplicantWaiverType);
            this.tabPage3.Controls.Add(this.F_LCPR);
            this.tabPage3.Controls.Add(this.V_vdNRI_CPRAmount);
            this.tabPage3.Controls.Add(this.F_LGIO);
            this.tabPage3.Controls.Add(this.V_vdNRI_GIOAmount);
            this.tabPage3.Controls.Add(this.V_bcNRI_ADBRatings);
            this.tabPage3.Controls.Add(this.V_voNRI_ADBRatingYN);
            this.tabPage3.Controls.Add(this.F_LADB);
            this.tabPage3.Controls.Add(this.V_vdNRI_ADBAmount);
            this.tabPage3.Controls.Add(this.V_bcNRI_DisabilityWaiverRatings);
            this.tabPage3.Controls.Add(this.V_voNRI_DisabilityWaiverRatingYN);
            this.tabPage3.Controls.Add(this.V_voRespreadOptionRiderYN);
            this.tabPage3.Controls.Add(this.V_voSpecialOptionsRiderYN);
            this.tabPage3.Controls.Add(this.V_voApplicantWaiverYN);
            this.tabPage3.Controls.Add(this.V_voNRI_CPRYN);
            this.tabPage3.Controls.Add(this.V_voNRI_GIOYN);
            this.tabPage3.Controls.Add(this.V_voNRI_ADBYN);
            this.tabPage3.Controls.Add(this.V_voNRI_DisabilityWaiverType);
            this.tabPage3.Controls.Add(this.F_LDWR);
            this.tabPage3.Controls.Add(this.V_vdNRI_DisabilityWaiverAmount);
            this.tabPage3.Controls.Add(this.V_voNRI_DisabilityWaiverYN);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // V_bcNRI_FGIODetails
            // 
            resources.ApplyResources(this.V_bcNRI_FGIODetails, "V_bcNRI_FGIODetails");
            this.V_bcNRI_FGIODetails.Name = "V_bcNRI_FGIODetails";
            this.V_bcNRI_FGIODetails.UseVisualStyleBackColor = true;
            // 
            // V_voNRI_FGIOYN
            // 
            resources.ApplyResources(this.V_voNRI_FGIOYN, "V_voNRI_FGIOYN");
            this.V_voNRI_FGIOYN.Name = "V_voNRI_FGIOYN";
            this.V_voNRI_FGIOYN.UseVisualStyleBackColor = true;
            // 
            // F_LAW2
            // 
            resources.ApplyResources(this.F_LAW2, "F_LAW2");
            this.F_LAW2.Name = "F_LAW2";
            // 
            // V_viApplicantWaiverAge
            // 
            resources.ApplyResources(this.V_viApplicantWaiverAge, "V_viApplicantWaiverAge");
            this.V_viApplicantWaiverAge.Name = "V_viApplicantWaiverAge";
            // 
            // F_LAW3
            // 
            resources.ApplyResources(this.F_LAW3, "F_LAW3");
            this.F_LAW3.Name = "F_LAW3";
            // 
            // V_vdApplicantWaiverAmount
            // 
            resources.ApplyResources(this.V_vdApplicantWaiverAmount, "V_vdApplicantWaiverAmount");
            this.V_vdApplicantWaiverAmount.Name = "V_vdApplicantWaiverAmount";
            // 
            // V_bcApplicantWaiverRatings
            // 
            resources.ApplyResources(this.V_bcApplicantWaiverRatings, "V_bcApplicantWaiverRatings");
            this.V_bcApplicantWaiverRatings.Name = "V_bcApplicantWaiverRatings";
            this.V_bcApplicantWaiverRatings.UseVisualStyleBackColor = true;
            // 
            // V_voApplicantWaiverRatingYN
            // 
            resources.ApplyResources(this.V_voApplicantWaiverRatingYN, "V_voApplicantWaiverRatingYN");
            this.V_voApplicantWaiverRatingYN.Name = "V_voApplicantWaiverRatingYN";
            this.V_voApplicantWaiverRatingYN.UseVisualStyleBackColor = true;
            // 
            // F_LAW1
            // 
            resources.ApplyResources(this.F_LAW1, "F_LAW1");
            this.F_LAW1.Name = "F_LAW1";
            // 
            // V_voApplicantWaiverCover
            // 
            this.V_voApplicantWaiverCover.FormattingEnabled = true;
            this.V_voApplicantWaiverCover.Items.AddRange(new object[] {
            resources.GetString("V_voApplicantWaiverCover.Items"),
            resources.GetString("V_voApplicantWaiverCover.Items1")});
            resources.ApplyResources(this.V_voApplicantWaiverCover, "V_voApplicantWaiverCover");
            this.V_voApplicantWaiverCover.Name = "V_voApplicantWaiverCover";
            // 
            // V_voApplicantWaiverType
            // 
            this.V_voApplicantWaiverType.FormattingEnabled = true;
            this.V_voApplicantWaiverType.Items.AddRange(new object[] {
            resources.GetString("V_voApplicantWaiverType.Items"),
            resources.GetString("V_voApplicantWaiverType.Items1")});
            resources.ApplyResources(this.V_voApplicantWaiverType, "V_voApplicantWaiverType");
            this.V_voApplicantWaiverType.Name = "V_voApplicantWaiverType";
            // 
            // F_LCPR
            // 
            resources.ApplyResources(this.F_LCPR, "F_LCPR");
            this.F_LCPR.Name = "F_LCPR";
            // 
            // V_vdNRI_CPRAmount
            // 
            resources.ApplyResources(this.V_vdNRI_CPRAmount, "V_vdNRI_CPRAmount");
            this.V_vdNRI_CPRAmount.Name = "V_vdNRI_CPRAmount";
            // 
            // F_LGIO
            // 
            resources.ApplyResources(this.F_LGIO, "F_LGIO");
            this.F_LGIO.Name = "F_LGIO";
            // 
            // V_vdNRI_GIOAmount
            // 
            resources.ApplyResources(this.V_vdNRI_GIOAmount, "V_vdNRI_GIOAmount");
            this.V_vdNRI_GIOAmount.Name = "V_vdNRI_GIOAmount";
            // 
            // V_bcNRI_ADBRatings
            // 
            resources.ApplyResources(this.V_bcNRI_ADBRatings, "V_bcNRI_ADBRatings");
            this.V_bcNRI_ADBRatings.Name = "V_bcNRI_ADBRatings";
            this.V_bcNRI_ADBRatings.UseVisualStyleBackColor = true;
            // 
            // V_voNRI_ADBRatingYN
            // 
            resources.ApplyResources(this.V_voNRI_ADBRatingYN, "V_voNRI_ADBRatingYN");
            this.V_voNRI_ADBRatingYN.Name = "V_voNRI_ADBRatingYN";
            this.V_voNRI_ADBRatingYN.UseVisualStyleBackColor = true;
            // 
            // F_LADB
            // 
            resources.ApplyResources(this.F_LADB, "F_LADB");
            this.F_LADB.Name = "F_LADB";
            // 
            // V_vdNRI_ADBAmount
            // 
            resources.ApplyResources(this.V_vdNRI_ADBAmount, "V_vdNRI_ADBAmount");
            this.V_vdNRI_ADBAmount.Name = "V_vdNRI_ADBAmount";
            // 
            // V_bcNRI_DisabilityWaiverRatings
            // 
            resources.ApplyResources(this.V_bcNRI_DisabilityWaiverRatings, "V_bcNRI_DisabilityWaiverRatings");
            this.V_bcNRI_DisabilityWaiverRatings.Name = "V_bcNRI_DisabilityWaiverRatings";
            this.V_bcNRI_DisabilityWaiverRatings.UseVisualStyleBackColor = true;
            // 
            // V_voNRI_DisabilityWaiverRatingYN
            // 
            resources.ApplyResources(this.V_voNRI_DisabilityWaiverRatingYN, "V_voNRI_DisabilityWaiverRatingYN");
            this.V_voNRI_DisabilityWaiverRatingYN.Name = "V_voNRI_DisabilityWaiverRatingYN";
            this.V_voNRI_DisabilityWaiverRatingYN.UseVisualStyleBackColor = true;
            // 
            // V_voRespreadOptionRiderYN
            // 
            resources.ApplyResources(this.V_voRespreadOptionRiderYN, "V_voRespreadOptionRiderYN");
            this.V_voRespreadOptionRiderYN.Name = "V_voRespreadOptionRiderYN";
            this.V_voRespreadOptionRiderYN.UseVisualStyleBackColor = true;
            // 
            // V_voSpecialOptionsRiderYN
            // 
            resources.ApplyResources(this.V_voSpecialOptionsRiderYN, "V_voSpecialOptionsRiderYN");
            this.V_voSpecialOptionsRiderYN.Name = "V_voSpecialOptionsRiderYN";
            this.V_voSpecialOptionsRiderYN.UseVisualStyleBackColor = true;
            // 
            // V_voApplicantWaiverYN
            // 
            resources.ApplyResources(this.V_voApplicantWaiverYN, "V_voApplicantWaiverYN");
            this.V_voApplicantWaiverYN.Name = "V_voApplicantWaiverYN";
            this.V_voApplicantWaiverYN.UseVisualStyleBackColor = true;
            // 
            // V_voNRI_CPRYN
            // 
            resources.ApplyResources(this.V_voNRI_CPRYN, "V_voNRI_CPRYN");
            this.V_voNRI_CPRYN.Name = "V_voNRI_CPRYN";
            this.V_voNRI_CPRYN.UseVisualStyleBackColor = true;
            // 
            // V_voNRI_GIOYN
            // 
            resources.ApplyResources(this.V_voNRI_GIOYN, "V_voNRI_GIOYN");
            this.V_voNRI_GIOYN.Name = "V_voNRI_GIOYN";
            this.V_voNRI_GIOYN.UseVisualStyleBackColor = true;
            // 
            // V_voNRI_ADBYN
            // 
            resources.ApplyResources(this.V_voNRI_ADBYN, "V_voNRI_ADBYN");
            this.V_voNRI_ADBYN.Name = "V_voNRI_ADBYN";
            this.V_voNRI_ADBYN.UseVisualStyleBackColor = true;
            // 
            // V_voNRI_DisabilityWaiverType
            // 
            this.V_voNRI_DisabilityWaiverType.FormattingEnabled = true;
            this.V_voNRI_DisabilityWaiverType.Items.AddRange(new object[] {
            resources.GetString("V_voNRI_DisabilityWaiverType.Items"),
            resources.GetString("V_voNRI_DisabilityWaiverType.Items1")});
            resources.ApplyResources(this.V_voNRI_DisabilityWaiverType, "V_voNRI_DisabilityWaiverType");
            this.V_voNRI_DisabilityWaiverType.Name = "V_voNRI_DisabilityWaiverType";
            // 
            // F_LDWR
            // 
            resources.ApplyResources(this.F_LDWR, "F_LDWR");
            this.F_LDWR.Name = "F_LDWR";
            // 
            // V_vdNRI_DisabilityWaiverAmount
            // 
            resources.ApplyResources(this.V_vdNRI_DisabilityWaiverAmount, "V_vdNRI_DisabilityWaiverAmount");
            this.V_vdNRI_DisabilityWaiverAmount.Name = "V_vdNRI_DisabilityWaiverAmount";
            // 
            // V_voNRI_DisabilityWaiverYN
            // 
            resources.ApplyResources(this.V_voNRI_DisabilityWaiverYN, "V_voNRI_DisabilityWaiverYN");
            this.V_voNRI_DisabilityWaiverYN.Name = "V_voNRI_DisabilityWaiverYN";
            this.V_voNRI_DisabilityWaiverYN.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // V_voaRiderSex__RID
            // 
            this.V_voaRiderSex__RID.FormattingEnabled = true;
            this.V_voaRiderSex__RID.Items.AddRange(new object[] {
            resources.GetString("V_voaRiderSex__RID.Items"),
            resources.GetString("V_voaRiderSex__RID.Items1")});
            resources.ApplyResources(this.V_voaRiderSex__RID, "V_voaRiderSex__RID");
            this.V_voaRiderSex__RID.Name = "V_voaRiderSex__RID";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // V_voaRiderStatus__RID
            // 
            this.V_voaRiderStatus__RID.FormattingEnabled = true;
            this.V_voaRiderStatus__RID.Items.AddRange(new object[] {
            resources.GetString("V_voaRiderStatus__RID.Items"),
            resources.GetString("V_voaRiderStatus__RID.Items1")});
            resources.ApplyResources(this.V_voaRiderStatus__RID, "V_voaRiderStatus__RID");
            this.V_voaRiderStatus__RID.Name = "V_voaRiderStatus__RID";
            // 
            // V_vjaRiderDOB__RID
            // 
            resources.ApplyResources(this.V_vjaRiderDOB__RID, "V_vjaRiderDOB__RID");
            this.V_vjaRiderDOB__RID.Name = "V_vjaRiderDOB__RID";
            this.V_vjaRiderDOB__RID.ValidatingType = typeof(System.DateTime);
            // 
            // tabWithdrawals
            // 
            this.tabWithdrawals.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.tabWithdrawals, "tabWithdrawals");
            this.tabWithdrawals.Name = "tabWithdrawals";
            this.tabWithdrawals.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.F_WITHDRAWALS);
            this.groupBox7.Controls.Add(this.V_voWithdrawalsLoansYN);
            this.groupBox7.Controls.Add(this.F_LLOANCAPRATIO6);
            this.groupBox7.Controls.Add(this.F_LLOANCAPRATIOM5);
            this.groupBox7.Controls.Add(this.V_voLoanInterestDeductibleYN);
            this.groupBox7.Controls.Add(this.V_voLoanInterestPaymentsYN);
            this.groupBox7.Controls.Add(this.F_DLOANCAPVARMAX);
            this.groupBox7.Controls.Add(this.F_DLOANCAPFIXEDMAX);
            this.groupBox7.Controls.Add(this.F_LLOANCAPRATIOM3);
            this.groupBox7.Controls.Add(this.F_LLOANCAPRATIO5);
            this.groupBox7.Controls.Add(this.F_LLOANCAPRATIO4);
            this.groupBox7.Controls.Add(this.F_DLOANCAPVAR);
            this.groupBox7.Controls.Add(this.F_LLOANCAPRATIO2);
            this.groupBox7.Controls.Add(this.F_LLOANCAPRATIOM1);
            this.groupBox7.Controls.Add(this.V_vdFixedInterestTransferRate);
            this.groupBox7.Controls.Add(this.F_LFIXEDINTTRANSFRATE1);
            this.groupBox7.Controls.Add(this.F_LFIXEDINTTRANSFRATE2);
            this.groupBox7.Controls.Add(this.V_viLoanCapRatioReachedAtAge);
            this.groupBox7.Controls.Add(this.V_voLoanCapRatioReachedAt);
            this.groupBox7.Controls.Add(this.F_DLOANCAPFIXED);
            this.groupBox7.Controls.Add(this.F_LLOANCAPRATIO1);
            this.groupBox7.Controls.Add(this.F_LLOANCAPRATIO3);
            this.groupBox7.Controls.Add(this.V_vdBankLoanRate);
            this.groupBox7.Controls.Add(this.F_LBANKLOAN1);
            this.groupBox7.Controls.Add(this.F_LBANKLOAN2);
            this.groupBox7.Controls.Add(this.F_LTRANSFOPTION);
            this.groupBox7.Controls.Add(this.V_voWithdrawalsCustomYN);
            this.groupBox7.Controls.Add(this.V_bcWithdrawalsCustom);
            this.groupBox7.Controls.Add(this.F_LTRANSFEROPT);
            this.groupBox7.Controls.Add(this.F_LTRANSFEROPTPCT);
            this.groupBox7.Controls.Add(this.V_vdEquityTransferAtRatio);
            this.groupBox7.Controls.Add(this.V_voEquityTransferOption);
            this.groupBox7.Controls.Add(this.V_voIncomeType);
            this.groupBox7.Controls.Add(this.F_LINCOMETYPE);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // F_WITHDRAWALS
            // 
            resources.ApplyResources(this.F_WITHDRAWALS, "F_WITHDRAWALS");
            this.F_WITHDRAWALS.Name = "F_WITHDRAWALS";
            this.F_WITHDRAWALS.Renderer = windowsXPRenderer3;
            // 
            // V_voWithdrawalsLoansYN
            // 
            resources.ApplyResources(this.V_voWithdrawalsLoansYN, "V_voWithdrawalsLoansYN");
            this.V_voWithdrawalsLoansYN.Name = "V_voWithdrawalsLoansYN";
            this.V_voWithdrawalsLoansYN.UseVisualStyleBackColor = true;
            // 
            // F_LLOANCAPRATIO6
            // 
            resources.ApplyResources(this.F_LLOANCAPRATIO6, "F_LLOANCAPRATIO6");
            this.F_LLOANCAPRATIO6.Name = "F_LLOANCAPRATIO6";
            // 
            // F_LLOANCAPRATIOM5
            // 
            resources.ApplyResources(this.F_LLOANCAPRATIOM5, "F_LLOANCAPRATIOM5");
            this.F_LLOANCAPRATIOM5.Name = "F_LLOANCAPRATIOM5";
            // 
            // V_voLoanInterestDeductibleYN
            // 
            resources.ApplyResources(this.V_voLoanInterestDeductibleYN, "V_voLoanInterestDeductibleYN");
            this.V_voLoanInterestDeductibleYN.Name = "V_voLoanInterestDeductibleYN";
            this.V_voLoanInterestDeductibleYN.UseVisualStyleBackColor = true;
            // 
            // V_voLoanInterestPaymentsYN
            // 
            resources.ApplyResources(this.V_voLoanInterestPaymentsYN, "V_voLoanInterestPaymentsYN");
            this.V_voLoanInterestPaymentsYN.Name = "V_voLoanInterestPaymentsYN";
            this.V_voLoanInterestPaymentsYN.UseVisualStyleBackColor = true;
            // 
            // F_DLOANCAPVARMAX
            // 
            resources.ApplyResources(this.F_DLOANCAPVARMAX, "F_DLOANCAPVARMAX");
            this.F_DLOANCAPVARMAX.Name = "F_DLOANCAPVARMAX";
            // 
            // F_DLOANCAPFIXEDMAX
            // 
            resources.ApplyResources(this.F_DLOANCAPFIXEDMAX, "F_DLOANCAPFIXEDMAX");
            this.F_DLOANCAPFIXEDMAX.Name = "F_DLOANCAPFIXEDMAX";
            // 
            // F_LLOANCAPRATIOM3
            // 
            resources.ApplyResources(this.F_LLOANCAPRATIOM3, "F_LLOANCAPRATIOM3");
            this.F_LLOANCAPRATIOM3.Name = "F_LLOANCAPRATIOM3";
            // 
            // F_LLOANCAPRATIO5
            // 
            resources.ApplyResources(this.F_LLOANCAPRATIO5, "F_LLOANCAPRATIO5");
            this.F_LLOANCAPRATIO5.Name = "F_LLOANCAPRATIO5";
            // 
            // F_LLOANCAPRATIO4
            // 
            resources.ApplyResources(this.F_LLOANCAPRATIO4, "F_LLOANCAPRATIO4");
            this.F_LLOANCAPRATIO4.Name = "F_LLOANCAPRATIO4";
            // 
            // F_DLOANCAPVAR
            // 
            resources.ApplyResources(this.F_DLOANCAPVAR, "F_DLOANCAPVAR");
            this.F_DLOANCAPVAR.Name = "F_DLOANCAPVAR";
            // 
            // F_LLOANCAPRATIO2
            // 
            resources.ApplyResources(this.F_LLOANCAPRATIO2, "F_LLOANCAPRATIO2");
            this.F_LLOANCAPRATIO2.Name = "F_LLOANCAPRATIO2";
            // 
            // F_LLOANCAPRATIOM1
            // 
            resources.ApplyResources(this.F_LLOANCAPRATIOM1, "F_LLOANCAPRATIOM1");
            this.F_LLOANCAPRATIOM1.Name = "F_LLOANCAPRATIOM1";
            // 
            // V_vdFixedInterestTransferRate
            // 
            resources.ApplyResources(this.V_vdFixedInterestTransferRate, "V_vdFixedInterestTransferRate");
            this.V_vdFixedInterestTransferRate.Name = "V_vdFixedInterestTransferRate";
            // 
            // F_LFIXEDINTTRANSFRATE1
            // 
            resources.ApplyResources(this.F_LFIXEDINTTRANSFRATE1, "F_LFIXEDINTTRANSFRATE1");
            this.F_LFIXEDINTTRANSFRATE1.Name = "F_LFIXEDINTTRANSFRATE1";
            // 
            // F_LFIXEDINTTRANSFRATE2
            // 
            resources.ApplyResources(this.F_LFIXEDINTTRANSFRATE2, "F_LFIXEDINTTRANSFRATE2");
            this.F_LFIXEDINTTRANSFRATE2.Name = "F_LFIXEDINTTRANSFRATE2";
            // 
            // V_viLoanCapRatioReachedAtAge
            // 
            resources.ApplyResources(this.V_viLoanCapRatioReachedAtAge, "V_viLoanCapRatioReachedAtAge");
            this.V_viLoanCapRatioReachedAtAge.Name = "V_viLoanCapRatioReachedAtAge";
            // 
            // V_voLoanCapRatioReachedAt
            // 
            this.V_voLoanCapRatioReachedAt.FormattingEnabled = true;
            this.V_voLoanCapRatioReachedAt.Items.AddRange(new object[] {
            resources.GetString("V_voLoanCapRatioReachedAt.Items"),
            resources.GetString("V_voLoanCapRatioReachedAt.Items1")});
            resources.ApplyResources(this.V_voLoanCapRatioReachedAt, "V_voLoanCapRatioReachedAt");
            this.V_voLoanCapRatioReachedAt.Name = "V_voLoanCapRatioReachedAt";
            // 
            // F_DLOANCAPFIXED
            // 
            resources.ApplyResources(this.F_DLOANCAPFIXED, "F_DLOANCAPFIXED");
            this.F_DLOANCAPFIXED.Name = "F_DLOANCAPFIXED";
            // 
            // F_LLOANCAPRATIO1
            // 
            resources.ApplyResources(this.F_LLOANCAPRATIO1, "F_LLOANCAPRATIO1");
            this.F_LLOANCAPRATIO1.Name = "F_LLOANCAPRATIO1";
            // 
            // F_LLOANCAPRATIO3
            // 
            resources.ApplyResources(this.F_LLOANCAPRATIO3, "F_LLOANCAPRATIO3");
            this.F_LLOANCAPRATIO3.Name = "F_LLOANCAPRATIO3";
            // 
            // V_vdBankLoanRate
            // 
            resources.ApplyResources(this.V_vdBankLoanRate, "V_vdBankLoanRate");
            this.V_vdBankLoanRate.Name = "V_vdBankLoanRate";
            // 
            // F_LBANKLOAN1
            // 
            resources.ApplyResources(this.F_LBANKLOAN1, "F_LBANKLOAN1");
            this.F_LBANKLOAN1.Name = "F_LBANKLOAN1";
            // 
            // F_LBANKLOAN2
            // 
            resources.ApplyResources(this.F_LBANKLOAN2, "F_LBANKLOAN2");
            this.F_LBANKLOAN2.Name = "F_LBANKLOAN2";
            // 
            // F_LTRANSFOPTION
            // 
            resources.ApplyResources(this.F_LTRANSFOPTION, "F_LTRANSFOPTION");
            this.F_LTRANSFOPTION.ForeColor = System.Drawing.Color.Blue;
            this.F_LTRANSFOPTION.Name = "F_LTRANSFOPTION";
            // 
            // V_voWithdrawalsCustomYN
            // 
            resources.ApplyResources(this.V_voWithdrawalsCustomYN, "V_voWithdrawalsCustomYN");
            this.V_voWithdrawalsCustomYN.Name = "V_voWithdrawalsCustomYN";
            this.V_voWithdrawalsCustomYN.UseVisualStyleBackColor = true;
            // 
            // V_bcWithdrawalsCustom
            // 
            resources.ApplyResources(this.V_bcWithdrawalsCustom, "V_bcWithdrawalsCustom");
            this.V_bcWithdrawalsCustom.Name = "V_bcWithdrawalsCustom";
            // 
            // F_LTRANSFEROPT
            // 
            resources.ApplyResources(this.F_LTRANSFEROPT, "F_LTRANSFEROPT");
            this.F_LTRANSFEROPT.Name = "F_LTRANSFEROPT";
            // 
            // F_LTRANSFEROPTPCT
            // 
            resources.ApplyResources(this.F_LTRANSFEROPTPCT, "F_LTRANSFEROPTPCT");
            this.F_LTRANSFEROPTPCT.Name = "F_LTRANSFEROPTPCT";
            // 
            // V_vdEquityTransferAtRatio
            // 
            resources.ApplyResources(this.V_vdEquityTransferAtRatio, "V_vdEquityTransferAtRatio");
            this.V_vdEquityTransferAtRatio.Name = "V_vdEquityTransferAtRatio";
            // 
            // V_voEquityTransferOption
            // 
            this.V_voEquityTransferOption.FormattingEnabled = true;
            this.V_voEquityTransferOption.Items.AddRange(new object[] {
            resources.GetString("V_voEquityTransferOption.Items"),
            resources.GetString("V_voEquityTransferOption.Items1"),
            resources.GetString("V_voEquityTransferOption.Items2"),
            resources.GetString("V_voEquityTransferOption.Items3")});
            resources.ApplyResources(this.V_voEquityTransferOption, "V_voEquityTransferOption");
            this.V_voEquityTransferOption.Name = "V_voEquityTransferOption";
            // 
            // V_voIncomeType
            // 
            this.V_voIncomeType.FormattingEnabled = true;
            this.V_voIncomeType.Items.AddRange(new object[] {
            resources.GetString("V_voIncomeType.Items"),
            resources.GetString("V_voIncomeType.Items1"),
            resources.GetString("V_voIncomeType.Items2")});
            resources.ApplyResources(this.V_voIncomeType, "V_voIncomeType");
            this.V_voIncomeType.Name = "V_voIncomeType";
            // 
            // F_LINCOMETYPE
            // 
            resources.ApplyResources(this.F_LINCOMETYPE, "F_LINCOMETYPE");
            this.F_LINCOMETYPE.Name = "F_LINCOMETYPE";
            // 
            // tabAltInvestment
            // 
            this.tabAltInvestment.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.tabAltInvestment, "tabAltInvestment");
            this.tabAltInvestment.Name = "tabAltInvestment";
            this.tabAltInvestment.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.F_LALTINVTYPE);
            this.groupBox5.Controls.Add(this.V_voAltInvType);
            this.groupBox5.Controls.Add(this.V_vdAltInvPolicyRate);
            this.groupBox5.Controls.Add(this.F_LALTINVPCT);
            this.groupBox5.Controls.Add(this.V_vdAltInvSpecifiedRate);
            this.groupBox5.Controls.Add(this.V_bcAltInvCustom);
            this.groupBox5.Controls.Add(this.F_LPERSTAXRATE2);
            this.groupBox5.Controls.Add(this.F_LDIVTAXRATE2);
            this.groupBox5.Controls.Add(this.F_LPERSTAXRATE1);
            this.groupBox5.Controls.Add(this.F_LDIVTAXRATE1);
            this.groupBox5.Controls.Add(this.V_vdPersonalTaxRate);
            this.groupBox5.Controls.Add(this.V_vdDividendTaxRate);
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Controls.Add(this.V_voAlternateInvestmentYN);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // F_LALTINVTYPE
            // 
            resources.ApplyResources(this.F_LALTINVTYPE, "F_LALTINVTYPE");
            this.F_LALTINVTYPE.Name = "F_LALTINVTYPE";
            // 
            // V_voAltInvType
            // 
            this.V_voAltInvType.FormattingEnabled = true;
            this.V_voAltInvType.Items.AddRange(new object[] {
            resources.GetString("V_voAltInvType.Items"),
            resources.GetString("V_voAltInvType.Items1")});
            resources.ApplyResources(this.V_voAltInvType, "V_voAltInvType");
            this.V_voAltInvType.Name = "V_voAltInvType";
            // 
            // V_vdAltInvPolicyRate
            // 
            resources.ApplyResources(this.V_vdAltInvPolicyRate, "V_vdAltInvPolicyRate");
            this.V_vdAltInvPolicyRate.Name = "V_vdAltInvPolicyRate";
            // 
            // F_LALTINVPCT
            // 
            resources.ApplyResources(this.F_LALTINVPCT, "F_LALTINVPCT");
            this.F_LALTINVPCT.Name = "F_LALTINVPCT";
            // 
            // V_vdAltInvSpecifiedRate
            // 
            resources.ApplyResources(this.V_vdAltInvSpecifiedRate, "V_vdAltInvSpecifiedRate");
            this.V_vdAltInvSpecifiedRate.Name = "V_vdAltInvSpecifiedRate";
            // 
            // V_bcAltInvCustom
            // 
            resources.ApplyResources(this.V_bcAltInvCustom, "V_bcAltInvCustom");
            this.V_bcAltInvCustom.Name = "V_bcAltInvCustom";
            this.V_bcAltInvCustom.UseVisualStyleBackColor = true;
            // 
            // F_LPERSTAXRATE2
            // 
            resources.ApplyResources(this.F_LPERSTAXRATE2, "F_LPERSTAXRATE2");
            this.F_LPERSTAXRATE2.Name = "F_LPERSTAXRATE2";
            // 
            // F_LDIVTAXRATE2
            // 
            resources.ApplyResources(this.F_LDIVTAXRATE2, "F_LDIVTAXRATE2");
            this.F_LDIVTAXRATE2.Name = "F_LDIVTAXRATE2";
            // 
            // F_LPERSTAXRATE1
            // 
            resources.ApplyResources(this.F_LPERSTAXRATE1, "F_LPERSTAXRATE1");
            this.F_LPERSTAXRATE1.Name = "F_LPERSTAXRATE1";
            // 
            // F_LDIVTAXRATE1
            // 
            resources.ApplyResources(this.F_LDIVTAXRATE1, "F_LDIVTAXRATE1");
            this.F_LDIVTAXRATE1.Name = "F_LDIVTAXRATE1";
            // 
            // V_vdPersonalTaxRate
            // 
            resources.ApplyResources(this.V_vdPersonalTaxRate, "V_vdPersonalTaxRate");
            this.V_vdPersonalTaxRate.Name = "V_vdPersonalTaxRate";
            // 
            // V_vdDividendTaxRate
            // 
            resources.ApplyResources(this.V_vdDividendTaxRate, "V_vdDividendTaxRate");
            this.V_vdDividendTaxRate.Name = "V_vdDividendTaxRate";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.V_bcMaxAlloc4);
            this.groupBox6.Controls.Add(this.V_bcMaxAlloc3);
            this.groupBox6.Controls.Add(this.V_bcMaxAlloc2);
            this.groupBox6.Controls.Add(this.V_bcMaxAlloc1);
            this.groupBox6.Controls.Add(this.F_LALTINVTYPE4);
            this.groupBox6.Controls.Add(this.F_LALTINVTYPE3);
            this.groupBox6.Controls.Add(this.F_LALTINVTYPE2);
            this.groupBox6.Controls.Add(this.F_LALTINVTYPE1);
            this.groupBox6.Controls.Add(this.F_LINCALLOCPCT4);
            this.groupBox6.Controls.Add(this.F_LINCALLOCPCT3);
            this.groupBox6.Controls.Add(this.F_LINCALLOCPCT2);
            this.groupBox6.Controls.Add(this.F_LINCALLOCPCT1);
            this.groupBox6.Controls.Add(this.V_bcAltInvPortfolio3);
            this.groupBox6.Controls.Add(this.V_bcAltInvPortfolio2);
            this.groupBox6.Controls.Add(this.V_bcAltInvPortfolio1);
            this.groupBox6.Controls.Add(this.F_LINVINCOME3);
            this.groupBox6.Controls.Add(this.V_vdaAltInvAlloc__3);
            this.groupBox6.Controls.Add(this.V_vdaAltInvAlloc__2);
            this.groupBox6.Controls.Add(this.V_vdaAltInvAlloc__1);
            this.groupBox6.Controls.Add(this.V_vdaAltInvAlloc__0);
            this.groupBox6.Controls.Add(this.F_LINVINCOME2);
            this.groupBox6.Controls.Add(this.F_LINVINCOME1);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // V_bcMaxAlloc4
            // 
            this.V_bcMaxAlloc4.Image = global::zaltelor.Properties.Resources.arrow_up_blue;
            resources.ApplyResources(this.V_bcMaxAlloc4, "V_bcMaxAlloc4");
            this.V_bcMaxAlloc4.Name = "V_bcMaxAlloc4";
            this.V_bcMaxAlloc4.UseVisualStyleBackColor = true;
            // 
            // V_bcMaxAlloc3
            // 
            this.V_bcMaxAlloc3.Image = global::zaltelor.Properties.Resources.arrow_up_blue;
            resources.ApplyResources(this.V_bcMaxAlloc3, "V_bcMaxAlloc3");
            this.V_bcMaxAlloc3.Name = "V_bcMaxAlloc3";
            this.V_bcMaxAlloc3.UseVisualStyleBackColor = true;
            // 
            // V_bcMaxAlloc2
            // 
            this.V_bcMaxAlloc2.Image = global::zaltelor.Properties.Resources.arrow_up_blue;
            resources.ApplyResources(this.V_bcMaxAlloc2, "V_bcMaxAlloc2");
            this.V_bcMaxAlloc2.Name = "V_bcMaxAlloc2";
            this.V_bcMaxAlloc2.UseVisualStyleBackColor = true;
            // 
            // V_bcMaxAlloc1
            // 
            this.V_bcMaxAlloc1.Image = global::zaltelor.Properties.Resources.arrow_up_blue;
            resources.ApplyResources(this.V_bcMaxAlloc1, "V_bcMaxAlloc1");
            this.V_bcMaxAlloc1.Name = "V_bcMaxAlloc1";
            this.V_bcMaxAlloc1.UseVisualStyleBackColor = true;
            // 
            // F_LALTINVTYPE4
            // 
            resources.ApplyResources(this.F_LALTINVTYPE4, "F_LALTINVTYPE4");
            this.F_LALTINVTYPE4.Name = "F_LALTINVTYPE4";
            // 
            // F_LALTINVTYPE3
            // 
            resources.ApplyResources(this.F_LALTINVTYPE3, "F_LALTINVTYPE3");
            this.F_LALTINVTYPE3.Name = "F_LALTINVTYPE3";
            // 
            // F_LALTINVTYPE2
            // 
            resources.ApplyResources(this.F_LALTINVTYPE2, "F_LALTINVTYPE2");
            this.F_LALTINVTYPE2.Name = "F_LALTINVTYPE2";
            // 
            // F_LALTINVTYPE1
            // 
            resources.ApplyResources(this.F_LALTINVTYPE1, "F_LALTINVTYPE1");
            this.F_LALTINVTYPE1.Name = "F_LALTINVTYPE1";
            // 
            // F_LINCALLOCPCT4
            // 
            resources.ApplyResources(this.F_LINCALLOCPCT4, "F_LINCALLOCPCT4");
            this.F_LINCALLOCPCT4.Name = "F_LINCALLOCPCT4";
            // 
            // F_LINCALLOCPCT3
            // 
            resources.ApplyResources(this.F_LINCALLOCPCT3, "F_LINCALLOCPCT3");
            this.F_LINCALLOCPCT3.Name = "F_LINCALLOCPCT3";
            // 
            // F_LINCALLOCPCT2
            // 
            resources.ApplyResources(this.F_LINCALLOCPCT2, "F_LINCALLOCPCT2");
            this.F_LINCALLOCPCT2.Name = "F_LINCALLOCPCT2";
            // 
            // F_LINCALLOCPCT1
            // 
            resources.ApplyResources(this.F_LINCALLOCPCT1, "F_LINCALLOCPCT1");
            this.F_LINCALLOCPCT1.Name = "F_LINCALLOCPCT1";
            // 
            // V_bcAltInvPortfolio3
            // 
            resources.ApplyResources(this.V_bcAltInvPortfolio3, "V_bcAltInvPortfolio3");
            this.V_bcAltInvPortfolio3.Name = "V_bcAltInvPortfolio3";
            this.V_bcAltInvPortfolio3.UseVisualStyleBackColor = true;
            // 
            // V_bcAltInvPortfolio2
            // 
            resources.ApplyResources(this.V_bcAltInvPortfolio2, "V_bcAltInvPortfolio2");
            this.V_bcAltInvPortfolio2.Name = "V_bcAltInvPortfolio2";
            this.V_bcAltInvPortfolio2.UseVisualStyleBackColor = true;
            // 
            // V_bcAltInvPortfolio1
            // 
            resources.ApplyResources(this.V_bcAltInvPortfolio1, "V_bcAltInvPortfolio1");
            this.V_bcAltInvPortfolio1.Name = "V_bcAltInvPortfolio1";
            this.V_bcAltInvPortfolio1.UseVisualStyleBackColor = true;
            // 
            // F_LINVINCOME3
            // 
            resources.ApplyResources(this.F_LINVINCOME3, "F_LINVINCOME3");
            this.F_LINVINCOME3.Name = "F_LINVINCOME3";
            // 
            // V_vdaAltInvAlloc__3
            // 
            resources.ApplyResources(this.V_vdaAltInvAlloc__3, "V_vdaAltInvAlloc__3");
            this.V_vdaAltInvAlloc__3.Name = "V_vdaAltInvAlloc__3";
            // 
            // V_vdaAltInvAlloc__2
            // 
            resources.ApplyResources(this.V_vdaAltInvAlloc__2, "V_vdaAltInvAlloc__2");
            this.V_vdaAltInvAlloc__2.Name = "V_vdaAltInvAlloc__2";
            // 
            // V_vdaAltInvAlloc__1
            // 
            resources.ApplyResources(this.V_vdaAltInvAlloc__1, "V_vdaAltInvAlloc__1");
            this.V_vdaAltInvAlloc__1.Name = "V_vdaAltInvAlloc__1";
            // 
            // V_vdaAltInvAlloc__0
            // 
            resources.ApplyResources(this.V_vdaAltInvAlloc__0, "V_vdaAltInvAlloc__0");
            this.V_vdaAltInvAlloc__0.Name = "V_vdaAltInvAlloc__0";
            // 
            // F_LINVINCOME2
            // 
            resources.ApplyResources(this.F_LINVINCOME2, "F_LINVINCOME2");
            this.F_LINVINCOME2.Name = "F_LINVINCOME2";
            // 
            // F_LINVINCOME1
            // 
            resources.ApplyResources(this.F_LINVINCOME1, "F_LINVINCOME1");
            this.F_LINVINCOME1.Name = "F_LINVINCOME1";
            // 
            // V_voAlternateInvestmentYN
            // 
            resources.ApplyResources(this.V_voAlternateInvestmentYN, "V_voAlternateInvestmentYN");
            this.V_voAlternateInvestmentYN.Name = "V_voAlternateInvestmentYN";
            this.V_voAlternateInvestmentYN.UseVisualStyleBackColor = true;
            // 
            // V_bcRefresh
            // 
            resources.ApplyResources(this.V_bcRefresh, "V_bcRefresh");
            this.V_bcRefresh.Name = "V_bcRefresh";
            this.V_bcRefresh.UseVisualStyleBackColor = true;
            // 
            // V_vzOwnerName
            // 
            resources.ApplyResources(this.V_vzOwnerName, "V_vzOwnerName");
            this.V_vzOwnerName.Name = "V_vzOwnerName";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // V_voProvince
            // 
            this.V_voProvince.DropDownHeight = 200;
            this.V_voProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.V_voProvince.FormattingEnabled = true;
            resources.ApplyResources(this.V_voProvince, "V_voProvince");
            this.V_voProvince.Items.AddRange(new object[] {
            resources.GetString("V_voProvince.Items"),
            resources.GetString("V_voProvince.Items1"),
            resources.GetString("V_voProvince.Items2"),
            resources.GetString("V_voProvince.Items3"),
            resources.GetString("V_voProvince.Items4"),
            resources.GetString("V_voProvince.Items5"),
            resources.GetString("V_voProvince.Items6"),
            resources.GetString("V_voProvince.Items7"),
            resources.GetString("V_voProvince.Items8"),
            resources.GetString("V_voProvince.Items9"),
            resources.GetString("V_voProvince.Items10"),
            resources.GetString("V_voProvince.Items11"),
            resources.GetString("V_voProvince.Items12")});
            this.V_voProvince.Name = "V_voProvince";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            this.label37.Click += new System.EventHandler(this.label37_Click);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // V_voCurrentAgent
            // 
            this.V_voCurrentAgent.FormattingEnabled = true;
            resources.ApplyResources(this.V_voCurrentAgent, "V_voCurrentAgent");
            this.V_voCurrentAgent.Name = "V_voCurrentAgent";
            // 
            // V_bcLaunchMain
            // 
            resources.ApplyResources(this.V_bcLaunchMain, "V_bcLaunchMain");
            this.V_bcLaunchMain.Name = "V_bcLaunchMain";
            this.V_bcLaunchMain.UseVisualStyleBackColor = true;
            // 
            // V_vzSummaryText
            // 
            resources.ApplyResources(this.V_vzSummaryText, "V_vzSummaryText");
            this.V_vzSummaryText.Name = "V_vzSummaryText";
            this.V_vzSummaryText.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.V_voProductName);
            this.panel1.Controls.Add(this.V_vzSummaryText);
            this.panel1.Controls.Add(this.V_bcLaunchMain);
            this.panel1.Controls.Add(this.V_voCurrentAgent);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.V_voProvince);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.V_vzOwnerName);
            this.panel1.Controls.Add(this.V_bcRefresh);
            this.panel1.Controls.Add(this.V_voCurrentTab);
            this.panel1.Name = "panel1";
            // 
            // V_voProductName
            // 
            this.V_voProductName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.V_voProductName.FormattingEnabled = true;
            this.V_voProductName.Items.AddRange(new object[] {
            resources.GetString("V_voProductName.Items"),
            resources.GetString("V_voProductName.Items1"),
            resources.GetString("V_voProductName.Items2")});
            resources.ApplyResources(this.V_voProductName, "V_voProductName");
            this.V_voProductName.Name = "V_voProductName";
            // 
            // FormRegular
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "FormRegular";
            this.V_voCurrentTab.ResumeLayout(false);
            this.tabCoverage.ResumeLayout(false);
            this.tabCoverage.PerformLayout();
            this.V_voCurrentCoverage.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabDeposits.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabRiders.ResumeLayout(false);
            this.tabRiders.PerformLayout();
            this.tabRiderType.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabWithdrawals.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabAltInvestment.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.TabControl V_voCurrentTab;
        private System.Windows.Forms.TabPage tabCoverage;
        private System.Windows.Forms.ComboBox V_voCOISwitchToYrAge;
        private System.Windows.Forms.TextBox V_viCOISwitchYrAge;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox V_voCOIType;
        private System.Windows.Forms.Label F_LINFLATIONRATE1;
        private System.Windows.Forms.ComboBox V_voInflationToYrAge;
        private System.Windows.Forms.Button V_bcCoverageAdd;
        private System.Windows.Forms.Button V_bcCoverageDelete;
        private System.Windows.Forms.TabControl V_voCurrentCoverage;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label F_LPAYOUT1STPCT;
        private System.Windows.Forms.TextBox V_vdNUL_PayoutOn1stPct;
        private System.Windows.Forms.Button V_bcModifyTargetAVSolve;
        private System.Windows.Forms.ComboBox V_voNUL_CalibratorFromYrAge;
        private System.Windows.Forms.CheckBox V_voNUL_CalibratorFaceTo0at85YN;
        private System.Windows.Forms.Label F_LCALIBLIMITRED2;
        private System.Windows.Forms.TextBox V_vdNUL_CalibratorLimitReductionTo;
        private System.Windows.Forms.Label F_LCALIBLIMITRED;
        private System.Windows.Forms.Label F_LCALIBTOAMT;
        private System.Windows.Forms.TextBox V_viNUL_CalibratorYrsTransfBack;
        private System.Windows.Forms.Label F_LYRSTRANSFBACK;
        private System.Windows.Forms.TextBox V_vdNUL_CalibratorToAmount;
        private System.Windows.Forms.CheckBox V_voNUL_CalibratorYN;
        private System.Windows.Forms.TextBox V_viNUL_CalibratorFromYrAge;
        private System.Windows.Forms.ComboBox V_voNUL_FaceAmountOption;
        private System.Windows.Forms.TextBox V_viNUL_LivesNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox V_voNUL_LivesType;
        private System.Windows.Forms.TextBox F_DMLFAMT;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox V_viInflationToYrAge;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox V_vdInflationRate;
        private System.Windows.Forms.ComboBox V_voDBType;
        private System.Windows.Forms.Label F_LINFLATIONRATE;
        private System.Windows.Forms.TabPage tabDeposits;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox V_voFAAdjustments;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button V_bcMTRCustom;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox V_vdTaxRate;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button V_bcLumpSumCustom;
        private System.Windows.Forms.TextBox V_viLumpSumDuration;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button V_bcDepositsCustom;
        private System.Windows.Forms.ComboBox V_voPaymentMode;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox V_vdLumpSum;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button V_bcViewHistory;
        private System.Windows.Forms.Label F_LSHUTTLERATE;
        private System.Windows.Forms.TextBox V_vdShuttleInterestRate;
        private System.Windows.Forms.Label F_LPOLICYRATE;
        private System.Windows.Forms.ComboBox V_voShuttleInterestRateType;
        private System.Windows.Forms.TextBox V_vdPolicyInterestRate;
        private System.Windows.Forms.Button V_bcModifyShuttleInterestRate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox V_voPolicyInterestRateType;
        private System.Windows.Forms.Button V_bcModifyPolicyInterestRate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabRiders;
        private System.Windows.Forms.ComboBox V_voCurrentRider;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox V_viaRiderAge__RID;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabControl tabRiderType;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label F_LORSPR9;
        private System.Windows.Forms.Label F_LORSPR8;
        private System.Windows.Forms.Label F_LORSPR7;
        private System.Windows.Forms.CheckBox F_Removed_voNRI_SpouseAutoIncreaseYN;
        private System.Windows.Forms.TextBox V_viNRI_SpouseDuration;
        private System.Windows.Forms.ComboBox V_voNRI_SpousePlanType;
        private System.Windows.Forms.TextBox V_vdNRI_SpouseAmount;
        private System.Windows.Forms.Label F_LORSPR6;
        private System.Windows.Forms.Label F_LORSPR5;
        private System.Windows.Forms.Label F_LORSPR4;
        private System.Windows.Forms.Label F_LORSPR3;
        private System.Windows.Forms.Label F_LORSPR2;
        private System.Windows.Forms.Label F_LORSPR1;
        private System.Windows.Forms.Button V_bcNRI_SpouseRatings;
        private System.Windows.Forms.CheckBox V_voNRI_SpouseRatingsYN;
        private System.Windows.Forms.TextBox V_viNRI_SpouseAge;
        private System.Windows.Forms.ComboBox V_voNRI_SpouseSex;
        private System.Windows.Forms.ComboBox V_voNRI_SpouseStatus;
        private System.Windows.Forms.TextBox V_vzNRI_SpouseName;
        private System.Windows.Forms.MaskedTextBox V_vjNRI_SpouseDOB;
        private System.Windows.Forms.CheckBox V_voNRI_SpouseYN;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label F_LWLTR03;
        private System.Windows.Forms.Label F_LWLTR02;
        private System.Windows.Forms.Label F_LWLTR01;
        private System.Windows.Forms.CheckBox F_Removed_voNRI_20YRCTRiderAutoIncreaseYN;
        private System.Windows.Forms.CheckBox F_Removed_voNRI_10YRCTRiderAutoIncreaseYN;
        private System.Windows.Forms.ComboBox V_voNRI_20YRCTRiderStatus;
        private System.Windows.Forms.ComboBox V_voNRI_10YRCTRiderStatus;
        private System.Windows.Forms.TextBox V_viNRI_20YRCTRiderDuration;
        private System.Windows.Forms.TextBox V_viNRI_10YRCTRiderDuration;
        private System.Windows.Forms.TextBox V_vdNRI_20YRCTRiderAmount;
        private System.Windows.Forms.TextBox V_vdNRI_10YRCTRiderAmount;
        private System.Windows.Forms.CheckBox V_voNRI_20YRCTRiderYN;
        private System.Windows.Forms.CheckBox V_voNRI_10YRCTRiderYN;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label F_LCIR4;
        private System.Windows.Forms.Label F_LCIR1;
        private System.Windows.Forms.Label F_LCIR3;
        private System.Windows.Forms.Label F_LCIR2;
        private System.Windows.Forms.Label F_LCIR5;
        private System.Windows.Forms.CheckBox F_Removed_voNRI_CIRSwitchtoNsmYN;
        private System.Windows.Forms.Button V_bcNRI_CIRRatings;
        private System.Windows.Forms.CheckBox V_voNRI_CIRRatingYN;
        private System.Windows.Forms.ComboBox V_voNRI_CIRClass;
        private System.Windows.Forms.CheckBox V_voNRI_CIRYN;
        private System.Windows.Forms.TextBox V_viNRI_CIRToAge;
        private System.Windows.Forms.ComboBox V_voNRI_CIRPremiumType;
        private System.Windows.Forms.TextBox V_vdNRI_CIRAmount;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label F_LAW2;
        private System.Windows.Forms.TextBox V_viApplicantWaiverAge;
        private System.Windows.Forms.Label F_LAW3;
        private System.Windows.Forms.TextBox V_vdApplicantWaiverAmount;
        private System.Windows.Forms.Button V_bcApplicantWaiverRatings;
        private System.Windows.Forms.CheckBox V_voApplicantWaiverRatingYN;
        private System.Windows.Forms.Label F_LAW1;
        private System.Windows.Forms.ComboBox V_voApplicantWaiverCover;
        private System.Windows.Forms.ComboBox V_voApplicantWaiverType;
        private System.Windows.Forms.Label F_LCPR;
        private System.Windows.Forms.TextBox V_vdNRI_CPRAmount;
        private System.Windows.Forms.Label F_LGIO;
        private System.Windows.Forms.TextBox V_vdNRI_GIOAmount;
        private System.Windows.Forms.Button V_bcNRI_ADBRatings;
        private System.Windows.Forms.CheckBox V_voNRI_ADBRatingYN;
        private System.Windows.Forms.Label F_LADB;
        private System.Windows.Forms.TextBox V_vdNRI_ADBAmount;
        private System.Windows.Forms.Button V_bcNRI_DisabilityWaiverRatings;
        private System.Windows.Forms.CheckBox V_voNRI_DisabilityWaiverRatingYN;
        private System.Windows.Forms.CheckBox V_voRespreadOptionRiderYN;
        private System.Windows.Forms.CheckBox V_voSpecialOptionsRiderYN;
        private System.Windows.Forms.CheckBox V_voApplicantWaiverYN;
        private System.Windows.Forms.CheckBox V_voNRI_CPRYN;
        private System.Windows.Forms.CheckBox V_voNRI_GIOYN;
        private System.Windows.Forms.CheckBox V_voNRI_ADBYN;
        private System.Windows.Forms.ComboBox V_voNRI_DisabilityWaiverType;
        private System.Windows.Forms.Label F_LDWR;
        private System.Windows.Forms.TextBox V_vdNRI_DisabilityWaiverAmount;
        private System.Windows.Forms.CheckBox V_voNRI_DisabilityWaiverYN;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox V_voaRiderSex__RID;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox V_voaRiderStatus__RID;
        private System.Windows.Forms.MaskedTextBox V_vjaRiderDOB__RID;
        private System.Windows.Forms.TabPage tabWithdrawals;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label F_LTRANSFEROPT;
        private System.Windows.Forms.Label F_LTRANSFOPTION;
        private System.Windows.Forms.Label F_LTRANSFEROPTPCT;
        private System.Windows.Forms.TextBox V_vdEquityTransferAtRatio;
        private System.Windows.Forms.ComboBox V_voEquityTransferOption;
        private System.Windows.Forms.ComboBox V_voIncomeType;
        private System.Windows.Forms.Label F_LINCOMETYPE;
        private System.Windows.Forms.TabPage tabAltInvestment;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label F_LALTINVTYPE;
        private System.Windows.Forms.ComboBox V_voAltInvType;
        private System.Windows.Forms.TextBox V_vdAltInvPolicyRate;
        private System.Windows.Forms.Label F_LALTINVPCT;
        private System.Windows.Forms.TextBox V_vdAltInvSpecifiedRate;
        private System.Windows.Forms.Button V_bcAltInvCustom;
        private System.Windows.Forms.Label F_LPERSTAXRATE2;
        private System.Windows.Forms.Label F_LDIVTAXRATE2;
        private System.Windows.Forms.Label F_LPERSTAXRATE1;
        private System.Windows.Forms.Label F_LDIVTAXRATE1;
        private System.Windows.Forms.TextBox V_vdPersonalTaxRate;
        private System.Windows.Forms.TextBox V_vdDividendTaxRate;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label F_LALTINVTYPE4;
        private System.Windows.Forms.Label F_LALTINVTYPE3;
        private System.Windows.Forms.Label F_LALTINVTYPE2;
        private System.Windows.Forms.Label F_LALTINVTYPE1;
        private System.Windows.Forms.Label F_LINCALLOCPCT4;
        private System.Windows.Forms.Label F_LINCALLOCPCT3;
        private System.Windows.Forms.Label F_LINCALLOCPCT2;
        private System.Windows.Forms.Label F_LINCALLOCPCT1;
        private System.Windows.Forms.Button V_bcAltInvPortfolio3;
        private System.Windows.Forms.Button V_bcAltInvPortfolio2;
        private System.Windows.Forms.Button V_bcAltInvPortfolio1;
        private System.Windows.Forms.Label F_LINVINCOME3;
        private System.Windows.Forms.TextBox V_vdaAltInvAlloc__3;
        private System.Windows.Forms.TextBox V_vdaAltInvAlloc__2;
        private System.Windows.Forms.TextBox V_vdaAltInvAlloc__1;
        private System.Windows.Forms.TextBox V_vdaAltInvAlloc__0;
        private System.Windows.Forms.Label F_LINVINCOME2;
        private System.Windows.Forms.Label F_LINVINCOME1;
        private System.Windows.Forms.CheckBox V_voAlternateInvestmentYN;
        private System.Windows.Forms.Button V_bcRefresh;
        private System.Windows.Forms.TextBox V_vzOwnerName;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox V_voProvince;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox V_voCurrentAgent;
        private System.Windows.Forms.Button V_bcLaunchMain;
        private System.Windows.Forms.WebBrowser V_vzSummaryText;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox V_voProductName;
        private System.Windows.Forms.CheckBox V_voDepositsCustomYN;
        private System.Windows.Forms.CheckBox V_voWithdrawalsCustomYN;
        private System.Windows.Forms.Button V_bcWithdrawalsCustom;
        private System.Windows.Forms.CheckBox V_voNRI_FGIOYN;
        private System.Windows.Forms.Button V_bcNRI_FGIODetails;
        private System.Windows.Forms.Label F_LLOANCAPRATIO6;
        private System.Windows.Forms.Label F_LLOANCAPRATIOM5;
        private System.Windows.Forms.CheckBox V_voLoanInterestDeductibleYN;
        private System.Windows.Forms.CheckBox V_voLoanInterestPaymentsYN;
        private System.Windows.Forms.TextBox F_DLOANCAPVARMAX;
        private System.Windows.Forms.TextBox F_DLOANCAPFIXEDMAX;
        private System.Windows.Forms.Label F_LLOANCAPRATIOM3;
        private System.Windows.Forms.Label F_LLOANCAPRATIO5;
        private System.Windows.Forms.Label F_LLOANCAPRATIO4;
        private System.Windows.Forms.TextBox F_DLOANCAPVAR;
        private System.Windows.Forms.Label F_LLOANCAPRATIO2;
        private System.Windows.Forms.Label F_LLOANCAPRATIOM1;
        private System.Windows.Forms.TextBox V_vdFixedInterestTransferRate;
        private System.Windows.Forms.Label F_LFIXEDINTTRANSFRATE1;
        private System.Windows.Forms.Label F_LFIXEDINTTRANSFRATE2;
        private System.Windows.Forms.TextBox V_viLoanCapRatioReachedAtAge;
        private System.Windows.Forms.ComboBox V_voLoanCapRatioReachedAt;
        private System.Windows.Forms.TextBox F_DLOANCAPFIXED;
        private System.Windows.Forms.Label F_LLOANCAPRATIO1;
        private System.Windows.Forms.Label F_LLOANCAPRATIO3;
        private System.Windows.Forms.TextBox V_vdBankLoanRate;
        private System.Windows.Forms.Label F_LBANKLOAN1;
        private System.Windows.Forms.Label F_LBANKLOAN2;
        private System.Windows.Forms.CheckBox V_voWithdrawalsLoansYN;
        private System.Windows.Forms.Button V_bcMaxAlloc1;
        private System.Windows.Forms.Button V_bcMaxAlloc4;
        private System.Windows.Forms.Button V_bcMaxAlloc3;
        private System.Windows.Forms.Button V_bcMaxAlloc2;
        private Divelements.SandGrid.SandGrid F_INSUREDS;
        private Divelements.SandGrid.SandGrid F_PREMIUM;
        private Divelements.SandGrid.SandGrid F_WITHDRAWALS;
        private System.Windows.Forms.Label F_LSPDUR;
        private System.Windows.Forms.Label F_LCIR3A;
    }
}
