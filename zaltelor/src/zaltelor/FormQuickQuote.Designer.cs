using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using AlbeDex;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;

namespace zaltelor {
public class FormQuickQuote : System.Windows.Forms.Form {
    #region Private Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button V_bcLaunchMain;
        private System.Windows.Forms.ComboBox V_voCurrentAgent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox V_voProvince;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox V_vzOwnerName;
        private System.Windows.Forms.Button V_bcRefresh;
        private System.Windows.Forms.TabControl V_voCurrentIFTab;
        private System.Windows.Forms.TabPage tabCoverage;
        private System.Windows.Forms.ComboBox V_voInflationToYrAge;
        private System.Windows.Forms.TextBox V_viInflationToYrAge;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox V_vdInflationRate;
        private System.Windows.Forms.ComboBox V_voDBType;
        private System.Windows.Forms.Label F_LINFLATIONRATE;
        private System.Windows.Forms.Label F_LPAYOUT1STPCT;
        private System.Windows.Forms.TextBox V_vdNUL_PayoutOn1stPct;
        private System.Windows.Forms.ComboBox V_voCOISwitchToYrAge;
        private System.Windows.Forms.TextBox V_viCOISwitchYrAge;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox V_voCOIType;
        private System.Windows.Forms.ComboBox V_voNUL_FaceAmountOption;
        private System.Windows.Forms.ComboBox V_voNUL_LivesType;
        private System.Windows.Forms.TextBox F_DMLFAMT;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox V_voFAAdjustments;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label F_LSHUTTLERATE;
        private System.Windows.Forms.TextBox V_vdShuttleInterestRate;
        private System.Windows.Forms.Label F_LPOLICYRATE;
        private System.Windows.Forms.TextBox V_vdPolicyInterestRate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox V_voPaymentMode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.WebBrowser V_vzSummaryText;
        private System.Windows.Forms.ComboBox V_voProductName;
        private System.Windows.Forms.Button V_bcModifyTargetAVSolve;
        private SandGrid F_INSUREDS;
        private SandGrid F_PREMIUM;
    #endregion

        #region Dispose
        protected override void Dispose(bool disposing) {
                if (disposing && (components != null)) {
                        components.Dispose();
                }
                base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormQuickQuote));
            WindowsXPRenderer windowsXPRenderer1 = new WindowsXPRenderer();
            WindowsXPRenderer windowsXPRenderer2 = new WindowsXPRenderer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.V_voProductName = new System.Windows.Forms.ComboBox();
            this.V_vzSummaryText = new System.Windows.Forms.WebBrowser();
            this.V_bcLaunchMain = new System.Windows.Forms.Button();
            this.V_voCurrentAgent = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.V_voProvince = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.V_vzOwnerName = new System.Windows.Forms.TextBox();
            this.V_bcRefresh = new System.Windows.Forms.Button();
            this.V_voCurrentIFTab = new System.Windows.Forms.TabControl();
            this.tabCoverage = new System.Windows.Forms.TabPage();
            this.F_INSUREDS = new Divelements.SandGrid.SandGrid();
            this.V_bcModifyTargetAVSolve = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.F_PREMIUM = new Divelements.SandGrid.SandGrid();
            this.V_voPaymentMode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.F_LSHUTTLERATE = new System.Windows.Forms.Label();
            this.V_vdShuttleInterestRate = new System.Windows.Forms.TextBox();
            this.F_LPOLICYRATE = new System.Windows.Forms.Label();
            this.V_vdPolicyInterestRate = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.V_voFAAdjustments = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.F_LPAYOUT1STPCT = new System.Windows.Forms.Label();
            this.V_vdNUL_PayoutOn1stPct = new System.Windows.Forms.TextBox();
            this.V_voCOISwitchToYrAge = new System.Windows.Forms.ComboBox();
            this.V_viCOISwitchYrAge = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.V_voCOIType = new System.Windows.Forms.ComboBox();
            this.V_voNUL_FaceAmountOption = new System.Windows.Forms.ComboBox();
            this.V_voNUL_LivesType = new System.Windows.Forms.ComboBox();
            this.F_DMLFAMT = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.V_voInflationToYrAge = new System.Windows.Forms.ComboBox();
            this.V_viInflationToYrAge = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.V_vdInflationRate = new System.Windows.Forms.TextBox();
            this.V_voDBType = new System.Windows.Forms.ComboBox();
            this.F_LINFLATIONRATE = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.V_voCurrentIFTab.SuspendLayout();
            this.tabCoverage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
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
            this.panel1.Controls.Add(this.V_voCurrentIFTab);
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
            // V_vzSummaryText
            // 
            resources.ApplyResources(this.V_vzSummaryText, "V_vzSummaryText");
            this.V_vzSummaryText.Name = "V_vzSummaryText";
            this.V_vzSummaryText.TabStop = false;
            // 
            // V_bcLaunchMain
            // 
            resources.ApplyResources(this.V_bcLaunchMain, "V_bcLaunchMain");
            this.V_bcLaunchMain.Name = "V_bcLaunchMain";
            this.V_bcLaunchMain.UseVisualStyleBackColor = true;
            // 
            // V_voCurrentAgent
            // 
            this.V_voCurrentAgent.FormattingEnabled = true;
            resources.ApplyResources(this.V_voCurrentAgent, "V_voCurrentAgent");
            this.V_voCurrentAgent.Name = "V_voCurrentAgent";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // V_voProvince
            // 
            this.V_voProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.V_voProvince.FormattingEnabled = true;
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
            resources.ApplyResources(this.V_voProvince, "V_voProvince");
            this.V_voProvince.Name = "V_voProvince";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // V_vzOwnerName
            // 
            resources.ApplyResources(this.V_vzOwnerName, "V_vzOwnerName");
            this.V_vzOwnerName.Name = "V_vzOwnerName";
            // 
            // V_bcRefresh
            // 
            resources.ApplyResources(this.V_bcRefresh, "V_bcRefresh");
            this.V_bcRefresh.Name = "V_bcRefresh";
            this.V_bcRefresh.UseVisualStyleBackColor = true;
            // 
            // V_voCurrentIFTab
            // 
            this.V_voCurrentIFTab.Controls.Add(this.tabCoverage);
            resources.ApplyResources(this.V_voCurrentIFTab, "V_voCurrentIFTab");
            this.V_voCurrentIFTab.Name = "V_voCurrentIFTab";
            this.V_voCurrentIFTab.SelectedIndex = 0;
            // 
            // tabCoverage
            // 
            this.tabCoverage.Controls.Add(this.F_INSUREDS);
            this.tabCoverage.Controls.Add(this.V_bcModifyTargetAVSolve);
            this.tabCoverage.Controls.Add(this.groupBox3);
            this.tabCoverage.Controls.Add(this.F_LSHUTTLERATE);
            this.tabCoverage.Controls.Add(this.V_vdShuttleInterestRate);
            this.tabCoverage.Controls.Add(this.F_LPOLICYRATE);
            this.tabCoverage.Controls.Add(this.V_vdPolicyInterestRate);
            this.tabCoverage.Controls.Add(this.label5);
            this.tabCoverage.Controls.Add(this.label4);
            this.tabCoverage.Controls.Add(this.V_voFAAdjustments);
            this.tabCoverage.Controls.Add(this.label6);
            this.tabCoverage.Controls.Add(this.F_LPAYOUT1STPCT);
            this.tabCoverage.Controls.Add(this.V_vdNUL_PayoutOn1stPct);
            this.tabCoverage.Controls.Add(this.V_voCOISwitchToYrAge);
            this.tabCoverage.Controls.Add(this.V_viCOISwitchYrAge);
            this.tabCoverage.Controls.Add(this.label32);
            this.tabCoverage.Controls.Add(this.V_voCOIType);
            this.tabCoverage.Controls.Add(this.V_voNUL_FaceAmountOption);
            this.tabCoverage.Controls.Add(this.V_voNUL_LivesType);
            this.tabCoverage.Controls.Add(this.F_DMLFAMT);
            this.tabCoverage.Controls.Add(this.label34);
            this.tabCoverage.Controls.Add(this.label33);
            this.tabCoverage.Controls.Add(this.V_voInflationToYrAge);
            this.tabCoverage.Controls.Add(this.V_viInflationToYrAge);
            this.tabCoverage.Controls.Add(this.label26);
            this.tabCoverage.Controls.Add(this.V_vdInflationRate);
            this.tabCoverage.Controls.Add(this.V_voDBType);
            this.tabCoverage.Controls.Add(this.F_LINFLATIONRATE);
            resources.ApplyResources(this.tabCoverage, "tabCoverage");
            this.tabCoverage.Name = "tabCoverage";
            this.tabCoverage.UseVisualStyleBackColor = true;
            // 
            // F_INSUREDS
            // 
            resources.ApplyResources(this.F_INSUREDS, "F_INSUREDS");
            this.F_INSUREDS.Name = "F_INSUREDS";
            this.F_INSUREDS.Renderer = windowsXPRenderer1;
            // 
            // V_bcModifyTargetAVSolve
            // 
            resources.ApplyResources(this.V_bcModifyTargetAVSolve, "V_bcModifyTargetAVSolve");
            this.V_bcModifyTargetAVSolve.Name = "V_bcModifyTargetAVSolve";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.F_PREMIUM);
            this.groupBox3.Controls.Add(this.V_voPaymentMode);
            this.groupBox3.Controls.Add(this.label2);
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
            // V_voPaymentMode
            // 
            this.V_voPaymentMode.FormattingEnabled = true;
            this.V_voPaymentMode.Items.AddRange(new object[] {
            resources.GetString("V_voPaymentMode.Items"),
            resources.GetString("V_voPaymentMode.Items1")});
            resources.ApplyResources(this.V_voPaymentMode, "V_voPaymentMode");
            this.V_voPaymentMode.Name = "V_voPaymentMode";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.Name = "label2";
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
            // V_vdPolicyInterestRate
            // 
            resources.ApplyResources(this.V_vdPolicyInterestRate, "V_vdPolicyInterestRate");
            this.V_vdPolicyInterestRate.Name = "V_vdPolicyInterestRate";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.Name = "label4";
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
            // V_voNUL_FaceAmountOption
            // 
            this.V_voNUL_FaceAmountOption.FormattingEnabled = true;
            resources.ApplyResources(this.V_voNUL_FaceAmountOption, "V_voNUL_FaceAmountOption");
            this.V_voNUL_FaceAmountOption.Name = "V_voNUL_FaceAmountOption";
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
            // F_LINFLATIONRATE
            // 
            resources.ApplyResources(this.F_LINFLATIONRATE, "F_LINFLATIONRATE");
            this.F_LINFLATIONRATE.Name = "F_LINFLATIONRATE";
            // 
            // FormQuickQuote
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "FormQuickQuote";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.V_voCurrentIFTab.ResumeLayout(false);
            this.tabCoverage.ResumeLayout(false);
            this.tabCoverage.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region FormQuickQuote
        public FormQuickQuote() {
            InitializeComponent();
        }
        #endregion
    }

}
