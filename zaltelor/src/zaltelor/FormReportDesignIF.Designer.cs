namespace zaltelor
{
    partial class FormReportDesignIF
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button F_SEL_EDIT;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button F_PAG_CLEAR;
        private System.Windows.Forms.Button F_PAG_DOWN;
        private System.Windows.Forms.Button F_PAG_UP;
        private System.Windows.Forms.ListBox F_PAG_SELECTED;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button F_PAG_DELETE;
        private System.Windows.Forms.Button F_PAG_ADD;
        private System.Windows.Forms.ListBox F_PAG_AVAIL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label F_LILLUSYR;
        private System.Windows.Forms.TextBox V_viPrintDurationYear;
        private System.Windows.Forms.CheckBox V_vcAutomaticLoanReportYN;
        private System.Windows.Forms.CheckBox V_voShowBookmarks;
        private System.Windows.Forms.ComboBox V_voPrintDuration;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox V_vcPolicyLoanReportYN;
        private System.Windows.Forms.CheckBox V_vcBankLoanReportYN;
        private System.Windows.Forms.CheckBox V_vcWithdrawalReportYN;
        private System.Windows.Forms.CheckBox V_vcAlternateInvestmentComparisonReportYN;
        private System.Windows.Forms.CheckBox V_vcAlternateScenarioReportYN;
        private System.Windows.Forms.CheckBox V_vcChargesReportYN;
        private System.Windows.Forms.CheckBox V_vcCalibratorReportYN;
        private System.Windows.Forms.CheckBox V_vcTaxReportYN;
        private System.Windows.Forms.CheckBox V_vcDeathBenefitReportYN;
        private System.Windows.Forms.CheckBox V_vcAccountValueReportYN;
        private System.Windows.Forms.CheckBox V_vcCoverPageYN;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListBox F_COL_SELECTED;
        private System.Windows.Forms.Button F_SEL_DELETE;
        private System.Windows.Forms.Button F_SEL_SAVE;
        private System.Windows.Forms.Button F_COL_CLEAR;
        private System.Windows.Forms.Button F_COL_DOWN;
        private System.Windows.Forms.Button F_COL_UP;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox F_CUR_REP_COLSEL;
        private System.Windows.Forms.ListBox F_SEL_AVAIL;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button F_COL_DELETE;
        private System.Windows.Forms.Button F_COL_ADD;
        private System.Windows.Forms.ListBox F_COL_AVAIL;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox V_voReportLanguage;
        private System.Windows.Forms.Label label7;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.F_SEL_EDIT = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.F_PAG_CLEAR = new System.Windows.Forms.Button();
            this.F_PAG_DOWN = new System.Windows.Forms.Button();
            this.F_PAG_UP = new System.Windows.Forms.Button();
            this.F_PAG_SELECTED = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.F_PAG_DELETE = new System.Windows.Forms.Button();
            this.F_PAG_ADD = new System.Windows.Forms.Button();
            this.F_PAG_AVAIL = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.V_voReportLanguage = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.F_LILLUSYR = new System.Windows.Forms.Label();
            this.V_viPrintDurationYear = new System.Windows.Forms.TextBox();
            this.V_vcAutomaticLoanReportYN = new System.Windows.Forms.CheckBox();
            this.V_voShowBookmarks = new System.Windows.Forms.CheckBox();
            this.V_voPrintDuration = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.V_vcPolicyLoanReportYN = new System.Windows.Forms.CheckBox();
            this.V_vcBankLoanReportYN = new System.Windows.Forms.CheckBox();
            this.V_vcWithdrawalReportYN = new System.Windows.Forms.CheckBox();
            this.V_vcAlternateInvestmentComparisonReportYN = new System.Windows.Forms.CheckBox();
            this.V_vcAlternateScenarioReportYN = new System.Windows.Forms.CheckBox();
            this.V_vcChargesReportYN = new System.Windows.Forms.CheckBox();
            this.V_vcCalibratorReportYN = new System.Windows.Forms.CheckBox();
            this.V_vcTaxReportYN = new System.Windows.Forms.CheckBox();
            this.V_vcDeathBenefitReportYN = new System.Windows.Forms.CheckBox();
            this.V_vcAccountValueReportYN = new System.Windows.Forms.CheckBox();
            this.V_vcCoverPageYN = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.F_COL_SELECTED = new System.Windows.Forms.ListBox();
            this.F_SEL_DELETE = new System.Windows.Forms.Button();
            this.F_SEL_SAVE = new System.Windows.Forms.Button();
            this.F_COL_CLEAR = new System.Windows.Forms.Button();
            this.F_COL_DOWN = new System.Windows.Forms.Button();
            this.F_COL_UP = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.F_CUR_REP_COLSEL = new System.Windows.Forms.TextBox();
            this.F_SEL_AVAIL = new System.Windows.Forms.ListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.F_COL_DELETE = new System.Windows.Forms.Button();
            this.F_COL_ADD = new System.Windows.Forms.Button();
            this.F_COL_AVAIL = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // F_SEL_EDIT
            // 
            this.F_SEL_EDIT.Location = new System.Drawing.Point(641, 311);
            this.F_SEL_EDIT.Name = "F_SEL_EDIT";
            this.F_SEL_EDIT.Size = new System.Drawing.Size(102, 23);
            this.F_SEL_EDIT.TabIndex = 11;
            this.F_SEL_EDIT.Text = "Edit";
            this.F_SEL_EDIT.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(781, 442);
            this.panel1.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(4, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(777, 432);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(769, 406);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Report Design";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.F_PAG_CLEAR);
            this.groupBox2.Controls.Add(this.F_PAG_DOWN);
            this.groupBox2.Controls.Add(this.F_PAG_UP);
            this.groupBox2.Controls.Add(this.F_PAG_SELECTED);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.F_PAG_DELETE);
            this.groupBox2.Controls.Add(this.F_PAG_ADD);
            this.groupBox2.Controls.Add(this.F_PAG_AVAIL);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(11, 234);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(749, 161);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Custom Pages";
            // 
            // F_PAG_CLEAR
            // 
            this.F_PAG_CLEAR.Location = new System.Drawing.Point(641, 114);
            this.F_PAG_CLEAR.Name = "F_PAG_CLEAR";
            this.F_PAG_CLEAR.Size = new System.Drawing.Size(102, 23);
            this.F_PAG_CLEAR.TabIndex = 24;
            this.F_PAG_CLEAR.Text = "Clear";
            this.F_PAG_CLEAR.UseVisualStyleBackColor = true;
            // 
            // F_PAG_DOWN
            // 
            this.F_PAG_DOWN.Location = new System.Drawing.Point(641, 85);
            this.F_PAG_DOWN.Name = "F_PAG_DOWN";
            this.F_PAG_DOWN.Size = new System.Drawing.Size(102, 23);
            this.F_PAG_DOWN.TabIndex = 23;
            this.F_PAG_DOWN.Text = "Down";
            this.F_PAG_DOWN.UseVisualStyleBackColor = true;
            // 
            // F_PAG_UP
            // 
            this.F_PAG_UP.Location = new System.Drawing.Point(641, 56);
            this.F_PAG_UP.Name = "F_PAG_UP";
            this.F_PAG_UP.Size = new System.Drawing.Size(102, 23);
            this.F_PAG_UP.TabIndex = 22;
            this.F_PAG_UP.Text = "Up";
            this.F_PAG_UP.UseVisualStyleBackColor = true;
            // 
            // F_PAG_SELECTED
            // 
            this.F_PAG_SELECTED.FormattingEnabled = true;
            this.F_PAG_SELECTED.Location = new System.Drawing.Point(388, 42);
            this.F_PAG_SELECTED.Name = "F_PAG_SELECTED";
            this.F_PAG_SELECTED.Size = new System.Drawing.Size(237, 108);
            this.F_PAG_SELECTED.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(388, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Selected Custom Pages:";
            // 
            // F_PAG_DELETE
            // 
            this.F_PAG_DELETE.Location = new System.Drawing.Point(271, 85);
            this.F_PAG_DELETE.Name = "F_PAG_DELETE";
            this.F_PAG_DELETE.Size = new System.Drawing.Size(102, 23);
            this.F_PAG_DELETE.TabIndex = 20;
            this.F_PAG_DELETE.Text = "<< Remove <<";
            this.F_PAG_DELETE.UseVisualStyleBackColor = true;
            // 
            // F_PAG_ADD
            // 
            this.F_PAG_ADD.Location = new System.Drawing.Point(271, 56);
            this.F_PAG_ADD.Name = "F_PAG_ADD";
            this.F_PAG_ADD.Size = new System.Drawing.Size(102, 23);
            this.F_PAG_ADD.TabIndex = 19;
            this.F_PAG_ADD.Text = ">> Add >>";
            this.F_PAG_ADD.UseVisualStyleBackColor = true;
            // 
            // F_PAG_AVAIL
            // 
            this.F_PAG_AVAIL.FormattingEnabled = true;
            this.F_PAG_AVAIL.Location = new System.Drawing.Point(19, 42);
            this.F_PAG_AVAIL.Name = "F_PAG_AVAIL";
            this.F_PAG_AVAIL.Size = new System.Drawing.Size(237, 108);
            this.F_PAG_AVAIL.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Available Custom Pages:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.V_voReportLanguage);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.F_LILLUSYR);
            this.groupBox1.Controls.Add(this.V_viPrintDurationYear);
            this.groupBox1.Controls.Add(this.V_vcAutomaticLoanReportYN);
            this.groupBox1.Controls.Add(this.V_voShowBookmarks);
            this.groupBox1.Controls.Add(this.V_voPrintDuration);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.V_vcPolicyLoanReportYN);
            this.groupBox1.Controls.Add(this.V_vcBankLoanReportYN);
            this.groupBox1.Controls.Add(this.V_vcWithdrawalReportYN);
            this.groupBox1.Controls.Add(this.V_vcAlternateInvestmentComparisonReportYN);
            this.groupBox1.Controls.Add(this.V_vcAlternateScenarioReportYN);
            this.groupBox1.Controls.Add(this.V_vcChargesReportYN);
            this.groupBox1.Controls.Add(this.V_vcCalibratorReportYN);
            this.groupBox1.Controls.Add(this.V_vcTaxReportYN);
            this.groupBox1.Controls.Add(this.V_vcDeathBenefitReportYN);
            this.groupBox1.Controls.Add(this.V_vcAccountValueReportYN);
            this.groupBox1.Controls.Add(this.V_vcCoverPageYN);
            this.groupBox1.Location = new System.Drawing.Point(11, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(749, 212);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Report Options";
            // 
            // V_voReportLanguage
            // 
            this.V_voReportLanguage.FormattingEnabled = true;
            this.V_voReportLanguage.Items.AddRange(new object[] {
            "English",
            "Français"});
            this.V_voReportLanguage.Location = new System.Drawing.Point(632, 185);
            this.V_voReportLanguage.Name = "V_voReportLanguage";
            this.V_voReportLanguage.Size = new System.Drawing.Size(111, 21);
            this.V_voReportLanguage.TabIndex = 115;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(529, 189);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 13);
            this.label7.TabIndex = 114;
            this.label7.Text = "Report language:";
            // 
            // F_LILLUSYR
            // 
            this.F_LILLUSYR.AutoSize = true;
            this.F_LILLUSYR.Location = new System.Drawing.Point(340, 189);
            this.F_LILLUSYR.Name = "F_LILLUSYR";
            this.F_LILLUSYR.Size = new System.Drawing.Size(32, 13);
            this.F_LILLUSYR.TabIndex = 111;
            this.F_LILLUSYR.Text = "Year:";
            // 
            // V_viPrintDurationYear
            // 
            this.V_viPrintDurationYear.Location = new System.Drawing.Point(377, 185);
            this.V_viPrintDurationYear.Name = "V_viPrintDurationYear";
            this.V_viPrintDurationYear.Size = new System.Drawing.Size(31, 20);
            this.V_viPrintDurationYear.TabIndex = 16;
            // 
            // V_vcAutomaticLoanReportYN
            // 
            this.V_vcAutomaticLoanReportYN.Location = new System.Drawing.Point(269, 127);
            this.V_vcAutomaticLoanReportYN.Name = "V_vcAutomaticLoanReportYN";
            this.V_vcAutomaticLoanReportYN.Size = new System.Drawing.Size(194, 17);
            this.V_vcAutomaticLoanReportYN.TabIndex = 109;
            this.V_vcAutomaticLoanReportYN.Text = "Automatic Premium Loan Report";
            this.V_vcAutomaticLoanReportYN.UseVisualStyleBackColor = true;
            // 
            // V_voShowBookmarks
            // 
            this.V_voShowBookmarks.AutoSize = true;
            this.V_voShowBookmarks.Location = new System.Drawing.Point(427, 187);
            this.V_voShowBookmarks.Name = "V_voShowBookmarks";
            this.V_voShowBookmarks.Size = new System.Drawing.Size(79, 17);
            this.V_voShowBookmarks.TabIndex = 17;
            this.V_voShowBookmarks.Text = "Bookmarks";
            this.V_voShowBookmarks.UseVisualStyleBackColor = true;
            // 
            // V_voPrintDuration
            // 
            this.V_voPrintDuration.FormattingEnabled = true;
            this.V_voPrintDuration.Items.AddRange(new object[] {
            "Years 1-20 Ages 60 65 70 85 100",
            "Years 1-10 15 20 Ages 60 65 70 85 100",
            "Years 1-10 Ages 60 65 70 75 100",
            "Years 1-X and every 5-th duration",
            "Years 1-X and quinquennial ages",
            "All durations to age 100"});
            this.V_voPrintDuration.Location = new System.Drawing.Point(110, 185);
            this.V_voPrintDuration.Name = "V_voPrintDuration";
            this.V_voPrintDuration.Size = new System.Drawing.Size(216, 21);
            this.V_voPrintDuration.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 189);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Print Duration:";
            // 
            // V_vcPolicyLoanReportYN
            // 
            this.V_vcPolicyLoanReportYN.AutoSize = true;
            this.V_vcPolicyLoanReportYN.Location = new System.Drawing.Point(269, 106);
            this.V_vcPolicyLoanReportYN.Name = "V_vcPolicyLoanReportYN";
            this.V_vcPolicyLoanReportYN.Size = new System.Drawing.Size(116, 17);
            this.V_vcPolicyLoanReportYN.TabIndex = 11;
            this.V_vcPolicyLoanReportYN.Text = "Policy Loan Report";
            this.V_vcPolicyLoanReportYN.UseVisualStyleBackColor = true;
            // 
            // V_vcBankLoanReportYN
            // 
            this.V_vcBankLoanReportYN.AutoSize = true;
            this.V_vcBankLoanReportYN.Location = new System.Drawing.Point(269, 85);
            this.V_vcBankLoanReportYN.Name = "V_vcBankLoanReportYN";
            this.V_vcBankLoanReportYN.Size = new System.Drawing.Size(113, 17);
            this.V_vcBankLoanReportYN.TabIndex = 10;
            this.V_vcBankLoanReportYN.Text = "Bank Loan Report";
            this.V_vcBankLoanReportYN.UseVisualStyleBackColor = true;
            // 
            // V_vcWithdrawalReportYN
            // 
            this.V_vcWithdrawalReportYN.AutoSize = true;
            this.V_vcWithdrawalReportYN.Location = new System.Drawing.Point(269, 64);
            this.V_vcWithdrawalReportYN.Name = "V_vcWithdrawalReportYN";
            this.V_vcWithdrawalReportYN.Size = new System.Drawing.Size(114, 17);
            this.V_vcWithdrawalReportYN.TabIndex = 9;
            this.V_vcWithdrawalReportYN.Text = "Withdrawal Report";
            this.V_vcWithdrawalReportYN.UseVisualStyleBackColor = true;
            // 
            // V_vcAlternateInvestmentComparisonReportYN
            // 
            this.V_vcAlternateInvestmentComparisonReportYN.AutoSize = true;
            this.V_vcAlternateInvestmentComparisonReportYN.Location = new System.Drawing.Point(269, 43);
            this.V_vcAlternateInvestmentComparisonReportYN.Name = "V_vcAlternateInvestmentComparisonReportYN";
            this.V_vcAlternateInvestmentComparisonReportYN.Size = new System.Drawing.Size(224, 17);
            this.V_vcAlternateInvestmentComparisonReportYN.TabIndex = 8;
            this.V_vcAlternateInvestmentComparisonReportYN.Text = "Alternative Investment Comparison Report";
            this.V_vcAlternateInvestmentComparisonReportYN.UseVisualStyleBackColor = true;
            // 
            // V_vcAlternateScenarioReportYN
            // 
            this.V_vcAlternateScenarioReportYN.AutoSize = true;
            this.V_vcAlternateScenarioReportYN.Location = new System.Drawing.Point(269, 22);
            this.V_vcAlternateScenarioReportYN.Name = "V_vcAlternateScenarioReportYN";
            this.V_vcAlternateScenarioReportYN.Size = new System.Drawing.Size(148, 17);
            this.V_vcAlternateScenarioReportYN.TabIndex = 7;
            this.V_vcAlternateScenarioReportYN.Text = "Alternate Scenario Report";
            this.V_vcAlternateScenarioReportYN.UseVisualStyleBackColor = true;
            // 
            // V_vcChargesReportYN
            // 
            this.V_vcChargesReportYN.AutoSize = true;
            this.V_vcChargesReportYN.Location = new System.Drawing.Point(19, 127);
            this.V_vcChargesReportYN.Name = "V_vcChargesReportYN";
            this.V_vcChargesReportYN.Size = new System.Drawing.Size(100, 17);
            this.V_vcChargesReportYN.TabIndex = 5;
            this.V_vcChargesReportYN.Text = "Charges Report";
            this.V_vcChargesReportYN.UseVisualStyleBackColor = true;
            // 
            // V_vcCalibratorReportYN
            // 
            this.V_vcCalibratorReportYN.AutoSize = true;
            this.V_vcCalibratorReportYN.Location = new System.Drawing.Point(19, 106);
            this.V_vcCalibratorReportYN.Name = "V_vcCalibratorReportYN";
            this.V_vcCalibratorReportYN.Size = new System.Drawing.Size(105, 17);
            this.V_vcCalibratorReportYN.TabIndex = 4;
            this.V_vcCalibratorReportYN.Text = "Calibrator Report";
            this.V_vcCalibratorReportYN.UseVisualStyleBackColor = true;
            // 
            // V_vcTaxReportYN
            // 
            this.V_vcTaxReportYN.AutoSize = true;
            this.V_vcTaxReportYN.Location = new System.Drawing.Point(19, 85);
            this.V_vcTaxReportYN.Name = "V_vcTaxReportYN";
            this.V_vcTaxReportYN.Size = new System.Drawing.Size(79, 17);
            this.V_vcTaxReportYN.TabIndex = 3;
            this.V_vcTaxReportYN.Text = "Tax Report";
            this.V_vcTaxReportYN.UseVisualStyleBackColor = true;
            // 
            // V_vcDeathBenefitReportYN
            // 
            this.V_vcDeathBenefitReportYN.AutoSize = true;
            this.V_vcDeathBenefitReportYN.Location = new System.Drawing.Point(19, 64);
            this.V_vcDeathBenefitReportYN.Name = "V_vcDeathBenefitReportYN";
            this.V_vcDeathBenefitReportYN.Size = new System.Drawing.Size(126, 17);
            this.V_vcDeathBenefitReportYN.TabIndex = 2;
            this.V_vcDeathBenefitReportYN.Text = "Death Benefit Report";
            this.V_vcDeathBenefitReportYN.UseVisualStyleBackColor = true;
            // 
            // V_vcAccountValueReportYN
            // 
            this.V_vcAccountValueReportYN.AutoSize = true;
            this.V_vcAccountValueReportYN.Location = new System.Drawing.Point(19, 43);
            this.V_vcAccountValueReportYN.Name = "V_vcAccountValueReportYN";
            this.V_vcAccountValueReportYN.Size = new System.Drawing.Size(131, 17);
            this.V_vcAccountValueReportYN.TabIndex = 1;
            this.V_vcAccountValueReportYN.Text = "Account Value Report";
            this.V_vcAccountValueReportYN.UseVisualStyleBackColor = true;
            // 
            // V_vcCoverPageYN
            // 
            this.V_vcCoverPageYN.AutoSize = true;
            this.V_vcCoverPageYN.Location = new System.Drawing.Point(19, 22);
            this.V_vcCoverPageYN.Name = "V_vcCoverPageYN";
            this.V_vcCoverPageYN.Size = new System.Drawing.Size(82, 17);
            this.V_vcCoverPageYN.TabIndex = 0;
            this.V_vcCoverPageYN.Text = "Cover Page";
            this.V_vcCoverPageYN.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(769, 406);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Custom Pages";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.F_COL_SELECTED);
            this.groupBox3.Controls.Add(this.F_SEL_DELETE);
            this.groupBox3.Controls.Add(this.F_SEL_EDIT);
            this.groupBox3.Controls.Add(this.F_SEL_SAVE);
            this.groupBox3.Controls.Add(this.F_COL_CLEAR);
            this.groupBox3.Controls.Add(this.F_COL_DOWN);
            this.groupBox3.Controls.Add(this.F_COL_UP);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.F_CUR_REP_COLSEL);
            this.groupBox3.Controls.Add(this.F_SEL_AVAIL);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.F_COL_DELETE);
            this.groupBox3.Controls.Add(this.F_COL_ADD);
            this.groupBox3.Controls.Add(this.F_COL_AVAIL);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(11, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(749, 387);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // F_COL_SELECTED
            // 
            this.F_COL_SELECTED.FormattingEnabled = true;
            this.F_COL_SELECTED.Location = new System.Drawing.Point(388, 34);
            this.F_COL_SELECTED.Name = "F_COL_SELECTED";
            this.F_COL_SELECTED.Size = new System.Drawing.Size(237, 160);
            this.F_COL_SELECTED.TabIndex = 4;
            // 
            // F_SEL_DELETE
            // 
            this.F_SEL_DELETE.Location = new System.Drawing.Point(641, 340);
            this.F_SEL_DELETE.Name = "F_SEL_DELETE";
            this.F_SEL_DELETE.Size = new System.Drawing.Size(102, 23);
            this.F_SEL_DELETE.TabIndex = 12;
            this.F_SEL_DELETE.Text = "Delete";
            this.F_SEL_DELETE.UseVisualStyleBackColor = true;
            // 
            // F_SEL_SAVE
            // 
            this.F_SEL_SAVE.Location = new System.Drawing.Point(641, 282);
            this.F_SEL_SAVE.Name = "F_SEL_SAVE";
            this.F_SEL_SAVE.Size = new System.Drawing.Size(102, 23);
            this.F_SEL_SAVE.TabIndex = 10;
            this.F_SEL_SAVE.Text = "Save";
            this.F_SEL_SAVE.UseVisualStyleBackColor = true;
            // 
            // F_COL_CLEAR
            // 
            this.F_COL_CLEAR.Location = new System.Drawing.Point(641, 130);
            this.F_COL_CLEAR.Name = "F_COL_CLEAR";
            this.F_COL_CLEAR.Size = new System.Drawing.Size(102, 23);
            this.F_COL_CLEAR.TabIndex = 7;
            this.F_COL_CLEAR.Text = "Clear";
            this.F_COL_CLEAR.UseVisualStyleBackColor = true;
            // 
            // F_COL_DOWN
            // 
            this.F_COL_DOWN.Location = new System.Drawing.Point(641, 101);
            this.F_COL_DOWN.Name = "F_COL_DOWN";
            this.F_COL_DOWN.Size = new System.Drawing.Size(102, 23);
            this.F_COL_DOWN.TabIndex = 6;
            this.F_COL_DOWN.Text = "Down";
            this.F_COL_DOWN.UseVisualStyleBackColor = true;
            // 
            // F_COL_UP
            // 
            this.F_COL_UP.Location = new System.Drawing.Point(641, 72);
            this.F_COL_UP.Name = "F_COL_UP";
            this.F_COL_UP.Size = new System.Drawing.Size(102, 23);
            this.F_COL_UP.TabIndex = 5;
            this.F_COL_UP.Text = "Up";
            this.F_COL_UP.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(388, 202);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(96, 13);
            this.label25.TabIndex = 169;
            this.label25.Text = "Custom Page Title:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // F_CUR_REP_COLSEL
            // 
            this.F_CUR_REP_COLSEL.Location = new System.Drawing.Point(388, 220);
            this.F_CUR_REP_COLSEL.Name = "F_CUR_REP_COLSEL";
            this.F_CUR_REP_COLSEL.Size = new System.Drawing.Size(237, 20);
            this.F_CUR_REP_COLSEL.TabIndex = 8;
            // 
            // F_SEL_AVAIL
            // 
            this.F_SEL_AVAIL.FormattingEnabled = true;
            this.F_SEL_AVAIL.Location = new System.Drawing.Point(388, 268);
            this.F_SEL_AVAIL.Name = "F_SEL_AVAIL";
            this.F_SEL_AVAIL.Size = new System.Drawing.Size(237, 108);
            this.F_SEL_AVAIL.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(388, 250);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Available Custom Pages:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(388, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Selected Columns:";
            // 
            // F_COL_DELETE
            // 
            this.F_COL_DELETE.Location = new System.Drawing.Point(271, 101);
            this.F_COL_DELETE.Name = "F_COL_DELETE";
            this.F_COL_DELETE.Size = new System.Drawing.Size(102, 23);
            this.F_COL_DELETE.TabIndex = 3;
            this.F_COL_DELETE.Text = "<< Remove <<";
            this.F_COL_DELETE.UseVisualStyleBackColor = true;
            // 
            // F_COL_ADD
            // 
            this.F_COL_ADD.Location = new System.Drawing.Point(271, 72);
            this.F_COL_ADD.Name = "F_COL_ADD";
            this.F_COL_ADD.Size = new System.Drawing.Size(102, 23);
            this.F_COL_ADD.TabIndex = 2;
            this.F_COL_ADD.Text = ">> Add >>";
            this.F_COL_ADD.UseVisualStyleBackColor = true;
            // 
            // F_COL_AVAIL
            // 
            this.F_COL_AVAIL.FormattingEnabled = true;
            this.F_COL_AVAIL.Location = new System.Drawing.Point(19, 34);
            this.F_COL_AVAIL.Name = "F_COL_AVAIL";
            this.F_COL_AVAIL.Size = new System.Drawing.Size(237, 342);
            this.F_COL_AVAIL.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Available Columns:";
            // 
            // FormReportDesignIF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 442);
            this.Controls.Add(this.panel1);
            this.Name = "FormReportDesignIF";
            this.Text = "FormReportDesignIF";
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
