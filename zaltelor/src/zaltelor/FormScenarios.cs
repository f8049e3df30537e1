/*
 * Builds a docked scenario panel: one inner panel holds a five-page tab control, a scenario-name
 * text box and a delete button. Positions, sizes and captions all come from the form's resource
 * file through ApplyResources, not from code. The constructor only builds the controls and
 * attaches no event handlers, so the button and tabs do nothing until other code subscribes to
 * them. Const is a separate table of integer codes: section ids in the hundreds, dialog ids in
 * steps of 100 from 1000, and command ids counting up by one from 30001. Each value must stay
 * distinct within its group, since a repeated number could not tell two entries apart.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using SG = Divelements.SandGrid;
using TD.SandDock;

namespace zaltelor
{
/// <summary>
/// Derives from SandDock's UserDockableWindow, so the panel is hosted as a dockable window rather
/// than a standalone form; all of its content is built in InitializeComponent.
/// </summary>
public class FormScenarios : UserDockableWindow
{
	/// <summary>
	/// InitializeComponent never assigns this container, so it stays null and the null check in
	/// Dispose is what keeps disposal from throwing.
	/// </summary>
	private System.ComponentModel.IContainer components = null;
	#region Data
	/// <summary>
	/// The only direct child of the window; the tab control, text box and button are all added to
	/// it, so hiding, moving or resizing it affects all three at once.
	/// </summary>
	private System.Windows.Forms.Panel panelScenario;
	/// <summary>
	/// No Click handler is attached here, so pressing it deletes nothing unless other code
	/// subscribes to its events.
	/// </summary>
	private System.Windows.Forms.Button F_DEL_SCENARIO;
	/// <summary>
	/// SelectedIndex is set to 0 during setup, so the first page is shown when the panel opens.
	/// </summary>
	private System.Windows.Forms.TabControl V_voScenario;
	/// <summary>
	/// The five pages contain no controls of their own; each page's caption and layout come only
	/// from resource entries keyed by its name.
	/// </summary>
	private System.Windows.Forms.TabPage tabPage1;
	private System.Windows.Forms.TabPage tabPage2;
	private System.Windows.Forms.TabPage tabPage3;
	private System.Windows.Forms.TabPage tabPage4;
	private System.Windows.Forms.TabPage tabPage5;
	/// <summary>
	/// No length limit or validation is set on this box, so any text, including empty text, can be
	/// entered as the scenario name.
	/// </summary>
	private System.Windows.Forms.TextBox V_vzScenarioName;
	#endregion
	
	/// <summary>
	/// Every control field is null until InitializeComponent runs, so any setup added here must
	/// come after that call.
	/// </summary>
	public FormScenarios()
	{
		InitializeComponent();
	}
	
	/// <summary>
	/// When disposing is true (an explicit Dispose call), the components container is released as
	/// well; when it is false, that step is skipped. The base call runs in both cases and releases
	/// the window and its child controls.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if( components != null )
				components.Dispose();
		}
		base.Dispose( disposing );
	}
	#region ecl
	/// <summary>
	/// Each control is created first, then added to its parent, and then sized from resources.
	/// Layout is suspended on the panel, the tab control and the form so that applying each
	/// resource's bounds does not trigger a layout pass every time; the panel's PerformLayout then
	/// settles its three children in one pass. ApplyResources looks entries up by name strings such
	/// as "panelScenario" and "$this". If a control is renamed but its resource entries are not, it
	/// keeps default bounds and gets no caption.
	/// </summary>
	private void InitializeComponent()
	{
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScenarios));
            this.panelScenario = new System.Windows.Forms.Panel();
            this.V_voScenario = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.V_vzScenarioName = new System.Windows.Forms.TextBox();
            this.F_DEL_SCENARIO = new System.Windows.Forms.Button();
            this.panelScenario.SuspendLayout();
            this.V_voScenario.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelScenario
            // 
            this.panelScenario.Controls.Add(this.V_voScenario);
            this.panelScenario.Controls.Add(this.V_vzScenarioName);
            this.panelScenario.Controls.Add(this.F_DEL_SCENARIO);
            resources.ApplyResources(this.panelScenario, "panelScenario");
            this.panelScenario.Name = "panelScenario";
            // 
            // V_voScenario
            // 
            resources.ApplyResources(this.V_voScenario, "V_voScenario");
            this.V_voScenario.Controls.Add(this.tabPage1);
            this.V_voScenario.Controls.Add(this.tabPage2);
            this.V_voScenario.Controls.Add(this.tabPage3);
            this.V_voScenario.Controls.Add(this.tabPage4);
            this.V_voScenario.Controls.Add(this.tabPage5);
            this.V_voScenario.Name = "V_voScenario";
            this.V_voScenario.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // V_vzScenarioName
            // 
            resources.ApplyResources(this.V_vzScenarioName, "V_vzScenarioName");
            this.V_vzScenarioName.Name = "V_vzScenarioName";
            // 
            // F_DEL_SCENARIO
            // 
            resources.ApplyResources(this.F_DEL_SCENARIO, "F_DEL_SCENARIO");
            this.F_DEL_SCENARIO.Name = "F_DEL_SCENARIO";
            this.F_DEL_SCENARIO.UseVisualStyleBackColor = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelScenario);
            this.Name = "FormScenarios";
            this.panelScenario.ResumeLayout(false);
            this.panelScenario.PerformLayout();
            this.V_voScenario.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	#endregion
}
#region Const
//**************************************************************************

public class Const
{
	/// <summary>
	/// TD.Sanddoc 'section name'
	/// </summary>
	public const int F_SECTION_BMP_MAIN = 100;  // Panel, Button, Label, Picture, TreeView
	/// <summary>
	/// TD.Sanddoc 'section name'
	/// </summary>
	public const int F_SECTION_REGULAR = 110;
	/// <summary>
	/// TD.Sanddoc 'section name'
	/// </summary>
	public const int F_SECTION_EAPP = 120;
	/// <summary>
	/// TD.Sanddoc 'section name'
	/// </summary>
	public const int F_SECTION_INFORCE = 180;
	/// <summary>
	/// TD.Sanddoc 'section name'
	/// </summary>
	public const int F_SECTION_SPREADSHEET = 200;
	/// <summary>
	/// TD.Sanddoc 'section name'
	/// </summary>
	public const int F_SECTION_REPORT_DESIGN = 220;
	/// <summary>
	/// TD.Sanddoc 'section name'
	/// </summary>
	public const int F_SECTION_QUICK_QUOTE = 230;
	/// <summary>
	/// TD.Sanddoc 'section name'
	/// </summary>
	public const int F_SECTION_REPORT_DESIGN_IF = 240;
	
	// constants for the wfCloseDialog command
	/// <summary>
	/// FormBonusGrowthIllustrationOptions, bonus gen rate, or close cmd
	/// </summary>
  	public const int F_MODAL_BGIO = 1000;
	/// <summary>
	/// FormCOICalibration
	/// </summary>
	public const int F_MODAL_COI = 1100;
	/// <summary>
	/// FormFaceCalibration
	/// </summary>
	public const int F_MODAL_FACE = 1200;
	/// <summary>
	/// FormCoverageType - manage coverage types
	/// </summary>
	public const int F_MODAL_COVERAGE_TYPE = 1300;
	/// <summary>
	/// FormChangeDB ,db gen rate, or close cmd
	/// </summary>
	public const int F_MODAL_DB = 1400;
	/// <summary>
	/// FormTaxRateManager - manage tax rate
	/// </summary>
	public const int F_MODAL_TAX_RATE = 1500;
	/// <summary>
	/// FormCoverageDelete
	/// </summary>
	public const int F_MODAL_COVERAGE_DELETE = 1600;
	/// <summary>
	/// FormRateGenerator
	/// </summary>
	public const int F_MODAL_RATE_GENERATOR = 1700;
	/// <summary>
	/// FormPremiumOverride, CUST_PREM_ALLOC
	/// </summary>
	public const int F_MODAL_CUST_PREM_ALLOC = 1800;
	/// <summary>
	/// FormShuttlePremAlloc, SHUTTLE_ALLOC
	/// </summary>
	public const int F_MODAL_SHUTTLE_ALLOC = 1900;
	/// <summary>
	/// FormMoneyPurchase - Social Security Advisor, RESET COPY
	/// </summary>
	public const int F_MODAL_ADVISOR = 2000;
	/// <summary>
	/// FormCustomize, close cmd
	/// </summary>
	public const int F_MODAL_SS_CUSTOMIZE = 2100;
	/// <summary>
	/// FormGridRatingChooser insured, close cmd
	/// </summary>
	public const int F_MODAL_INSURED_RATINGS = 2200;
	/// <summary>
	/// FormTargetValueSolve
	/// </summary>
	public const int F_MODAL_TARGETAV_SOLVE = 2300;
	/// <summary>
	/// FormGridRatingChooser spouse, close cmd
	/// </summary>
	public const int F_MODAL_SPOUSE_RATINGS = 2400;
	/// <summary>
	/// FormGridRatingChooser
	/// </summary>
	public const int F_MODAL_CIR_RATINGS = 2500;
	/// <summary>
	/// FormGridRatingChooser
	/// </summary>
	public const int F_MODAL_WAIVER_RATING = 2600;
	/// <summary>
	/// FormGridRatingChooser
	/// </summary>
	public const int F_MODAL_ADB_RATING = 2700;
	/// <summary>
	/// FormGridRatingChooser
	/// </summary>
	public const int F_MODAL_APPLICANTWAVER_RATING = 2800;
	/// <summary>
	/// FormFGIOViewer
	/// </summary>
	public const int F_MODAL_FGIO_DETAILS = 2900;
	/// <summary>
	/// FormRestoreLeadOptions, F_SECURITY_LEVEL
	/// </summary>
	public const int F_MODAL_SECURITY_LEVEL = 3000;
	/// <summary>
	/// FormCustomizeColumns, customized col rate, or close cmd
	/// </summary>
	public const int F_MODAL_CUSTOM_COLUMN = 3100;
	/// <summary>
	/// Wait screen, bmp='108'
	/// </summary>
	public const int F_MODAL_SS_FILL = 3200;
	/// <summary>
	/// FormMessage, bmp='103'
	/// </summary>
	public const int F_MODAL_SS_EXPORT_MSG = 3300;
	/// <summary>
	/// FormAbout
	/// </summary>
	public const int F_MODAL_ABOUT = 3400;
	/// <summary>
	/// FormMarketingULInfo
	/// </summary>
	public const int F_MODAL_MARKETING_ULINFO = 3500;
	/// <summary>
	/// FormMarketingApplications
	/// </summary>
	public const int F_MODAL_MARKETING_APPLICATIONS = 3600;
	/// <summary>
	/// FormTransAddCoverage, TRANS_ADD_COVERAGE, or close cmd
	/// </summary>
	public const int F_MODAL_TRANS_ADD_COVERAGE = 3700;
	/// <summary>
	/// FormTransAddRider, TRANS_ADD_RIDER, or close cmd
	/// </summary>
	public const int F_MODAL_TRANS_ADD_RIDER = 3800;
	/// <summary>
	/// FormTransChangeStatus, TRANS_CHANGE_STATUS, or close cmd
	/// </summary>
	public const int F_MODAL_TRANS_CHANGE_STATUS = 3900;
	/// <summary>
	/// FormTransChangeRating, TRANS_CHANGE_RATING, or close cmd
	/// </summary>
	public const int F_MODAL_TRANS_CHANGE_RATING = 4000;
	/// <summary>
	/// FormTransRatings, TRANS_RATINGS, or close cmd
	/// </summary>
	public const int F_MODAL_TRANS_RATINGS = 4050;
	/// <summary>
	/// FormTransChangeFA, TRANS_CHANGE_FA, or close cmd
	/// </summary>
	public const int F_MODAL_TRANS_CHANGE_FA = 4100;
	/// <summary>
	/// FormTransCalibrator, TRANS_CALIBRATOR, or close cmd
	/// </summary>
	public const int F_MODAL_TRANS_CALIBRATOR = 4200;
	/// <summary>
	/// FormTransChangeDB , TRANS_CHANGE_DB, or close cmd
	/// </summary>
	public const int F_MODAL_TRANS_CHANGE_DB = 4300;
	/// <summary>
	/// FormTransPayout, TRANS_PAYOUT, or close   cmd
	/// </summary>
	public const int F_MODAL_TRANS_PAYOUT = 4400;
	/// <summary>
	/// FormTransTerminate, TRANS_TERMINATE, or close cmd
	/// </summary>
	public const int F_MODAL_TRANS_TERMINATE = 4500;
	/// <summary>
	/// FormTransPrematureReinvest, TRANS_REINVEST, or close cmd
	/// </summary>
	public const int F_MODAL_TRANS_REINVEST = 4600;
	/// <summary>
	/// FormTransChangeCOI, TRANS_CHANGE_COI, or close cmd
	/// </summary>
	public const int F_MODAL_TRANS_CHANGE_COI = 4700;
	/// <summary>
	/// FormGridRatingChooser rider, close cmd
	/// </summary>
	public const int F_MODAL_RIDER_RATINGS = 4800;
	/// <summary>
	/// FormGridRatingChooser
	/// </summary>
	public const int F_MODAL_SPOUSE_DETAILS = 4900;
	/// <summary>
	/// FormExportModal
	/// </summary>
	public const int F_MODAL_EXTRACT_DOWNLOAD = 5000;
	/// <summary>
	/// FormWarningReport, F_WARNING_REPORT
	/// </summary>
	public const int F_MODAL_WARNING_REPORT = 5100;
	/// <summary>
	/// Whats New
	/// </summary>
	public const int F_MODAL_WHATS_NEW = 5200;

	// menu and toolbar commands
	public const int ID_GOTO_MAIN = 30001;
	/// <summary>
	/// Command ids run in a gapless sequence from 30001. For example, this one is 30002 and the
	/// last, ID_MARKETING_LPINFO, is 30043, so a new command takes 30044.
	/// </summary>
	public const int ID_GOTO_REGULAR = 30002;
	public const int ID_GOTO_INFORCE = 30003;
	public const int ID_GOTO_PREVIOUS = 30004;
	public const int ID_GOTO_SPREADSHEET = 30005;
	public const int ID_BATCH_EXPORT = 30006;
	public const int ID_FILE_AGENT = 30007;
	public const int ID_FILE_DEFAULT = 30008;
	public const int ID_FILE_IMPORT = 30009;
	public const int ID_FILE_LANG = 30010;
	public const int ID_FILE_RESTORE = 30011;
	public const int ID_FILE_SEND = 30012;
	public const int ID_NIS_OPEN = 30013;
	public const int ID_NIS_SAVE = 30014;
	public const int ID_OPTIONS_MESSAGES = 30015;
	public const int ID_OPTIONS_TOOLTIP = 30016;
	public const int ID_REPORT_DESIGN = 30017;
	public const int ID_REPORT_VIEW = 30018;
	public const int ID_REPORT_PRINT = 30019;
	public const int ID_SPREAD_CALCULATE = 30020;
	public const int ID_SPREAD_FILL = 30021;
	/// <summary>
	/// Despite its F_ prefix, this value sits inside the command range at 30022, between
	/// ID_SPREAD_FILL (30021) and ID_FILE_EXPORT (30023).
	/// </summary>
	public const int F_VAR_DEBUG = 30022;
	public const int ID_FILE_EXPORT = 30023;
	public const int ID_AGENT_SS_CUSTOMIZE = 30024;
	public const int ID_MILANO_LOGIN = 30025;
	/// <summary>
	/// This is a separate code from ID_REPORT_PRINT (30019), so a check for one value never matches
	/// the other.
	/// </summary>
	public const int ID_REPORT_PRINT1 = 30026;
	public const int ID_GOTO_ADDCALC = 30027;
	public const int ID_GOTO_QUICK_QUOTE = 30028;
	public const int ID_SPREAD_EXPORT = 30029;
	/// <summary>
	/// This command shares its name stem with the dialog code F_MODAL_SECURITY_LEVEL (3000), but
	/// the two values are unrelated numbers in different ranges.
	/// </summary>
	public const int ID_SECURITY_LEVEL = 30030;
	public const int ID_GOTO_EQ_BONUS = 30031;
	public const int ID_GOTO_EQ_LOWFEES = 30032;
	public const int ID_EDIT_RESET = 30033;
	public const int ID_HELP_ABOUT = 30034;
	public const int ID_MARKETING_ULINFO = 30035;
	public const int ID_MARKETING_APPLICATIONS = 30036;
	public const int ID_FILE_SAVE_ALL = 30037;
	public const int ID_GOTO_EQCI = 30038;
	public const int ID_GOTO_ZENRAVEX = 30039;
	public const int ID_GOTO_EQTM = 30040;
	public const int ID_FILE_DOWNLOAD = 30041;
	public const int ID_GOTO_EAPP = 30042;
	/// <summary>
	/// This is the highest command id in use; appending after it keeps the sequence unbroken.
	/// </summary>
	public const int ID_MARKETING_LPINFO = 30043;
}
#endregion
}
