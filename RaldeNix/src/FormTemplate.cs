using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace RaldeNix
{
    public class FormTemplate
    {
        private const string ObsarelDate = "DATE_MLI";
        private const string RadioButtonEventSkip = "RadioButtonEventSkip";

        private ToolTip toolTip;

        public readonly Form form;
        public readonly Control scenarios;
        public readonly MainTemplate mainTemplate;
        public Control.ControlCollection controls;
        
        private TD.SandDock.DockControl doc;
        private Dictionary<string, Control> dictControls;
        private Dictionary<string, object> dictControlValues;
        private Dictionary<string, Label> dictLabels;
        private Dictionary<string, string> dictGridCells;
        private Dictionary<string, string> dictGridCols;
        private Dictionary<string, string[]> dictGridCellLists;
        private Dictionary<string, string> dictHints;
        private Dictionary<string, string> dictToolTips;
        private Dictionary<string, int> dictTabDynamic;
        private Dictionary<string, TabPage[]> dictTabClient;
        private Dictionary<string, string> dictMaskControlErrMsg;
        
        private bool bUpdating, bGridUpdating, bGridMaskedTextBoxEditorValidating;
        private string[] saFields;
        private Dictionary<string, EventHandler> dictEventMasks;
        private NSCommon.Response oModalClose;
        private Control gridEditor;
        private Label lblSpreadStub;
        private ImageList imgListView;
        private TabControl tcScenario;
        private NSGuiControls.FormCalendar frmCalendar;
        
        public int ToolTipDelay = 1000;
        public int ToolTipDuration = 5000;

        public Control FirstInTabOrder;
        public Control ScenarioContainer;

        public Dictionary<string, Control> FlattenedControls
        {
            get { return dictControls; }
        }
        
        public Dictionary<string, Label> FlattenedLabels
        {
            get { return dictLabels; }
        }
        
        public Dictionary<string, object> FlattenedControlValues
        {
            get { return dictControlValues; }
        }
        
        public Dictionary<string, int> TabDynamic
        {
            get { return dictTabDynamic; }
        }

        public bool Updating
        {
            get { return bUpdating; }
            set { bUpdating = value; }
        }

        public FormTemplate(MainTemplate mainTemplate, TD.SandDock.DockControl doc, Form form, Control scenarios, Control.ControlCollection controls)
        {
            this.mainTemplate = mainTemplate;
            this.doc = doc;
            this.form = form;
            this.scenarios = scenarios;
            this.controls = controls;

            toolTip = new ToolTip();
            toolTip.AutoPopDelay = ToolTipDuration;
            toolTip.ReshowDelay = ToolTipDelay;
            toolTip.InitialDelay = ToolTipDelay;

            oModalClose = null;

            imgListView = new ImageList();
            imgListView.ImageSize = new Size(1, 18);
        }

        public void InitForm(bool bInitForm)
        {
            InitForm(bInitForm, false);
        }

        public void InitForm(bool bInitForm, bool bUpdate)
        {
            NSCommon.Request appRequest = new NSCommon.Request();
            NSCommon.Response appResponse = new NSCommon.Response();
            int iIndex = 0;

            Cursor.Current = Cursors.WaitCursor;

            bUpdating = true;

            if (bInitForm)
            {
                form.FormClosing += new FormClosingEventHandler(OnFormClosing);
                form.FormClosed += new FormClosedEventHandler(OnFormClosed);

                dictControls = new Dictionary<string, Control>();
                dictControlValues = new Dictionary<string, object>();
                dictLabels = new Dictionary<string, Label>();
                dictGridCells = new Dictionary<string, string>();
                dictGridCellLists = new Dictionary<string, string[]>();
                dictGridCols = new Dictionary<string, string>();
                dictHints = new Dictionary<string, string>();
                dictToolTips = new Dictionary<string, string>();
                dictTabDynamic = new Dictionary<string, int>();
                dictTabClient = new Dictionary<string, TabPage[]>();
                dictEventMasks = new Dictionary<string, EventHandler>();
                dictMaskControlErrMsg = new Dictionary<string, string>();
                
                int iMaxFields = CountControls(controls);

                if (!form.Modal)
                {
                    iMaxFields += mainTemplate.MainFrameItems.Count;
                }

                saFields = new string[iMaxFields];
                RetrieveControls(controls, ref saFields, ref iIndex);

                // Create the SandDock related elements 
                if (!form.Modal)
                {
                    foreach (KeyValuePair<string, object> kvp in mainTemplate.MainFrameItems)
                        saFields[iIndex++] = kvp.Key;
                }
            }
            appRequest.AppName = mainTemplate.Comm.AppName;
            appRequest.SessionID = doc.Guid.ToString();
            appRequest.Scenarios = mainTemplate.GetDocShellScenarios(doc);
            appRequest.MsgType = bUpdate ? "MSG_UPDATE" : "MSG_REFRESH";
            appRequest.Field = "";
            appRequest.Value = "";
            appRequest.Nav = "";
            appRequest.Col = 0;
            appRequest.Row = 0;
            appRequest.InitForm = bInitForm;
            appRequest.FormFields = saFields;

            try
            {
                mainTemplate.Comm.Engine.AppRequest(appRequest, ref appResponse);
                UpdateForm(appResponse, appRequest.InitForm);
            }
            catch (Exception ex)
            {
                string strLog = "";
                AppTemplate.ExploreException(ex, ref strLog);
                AppTemplate.WriteErrorToEventLog(strLog);
                throw ex;
            }

            bUpdating = false;

            Cursor.Current = Cursors.Arrow;
        }

        protected void ToggleReadOnlyState(Control c, NSCommon.FieldState eState)
        {
            MaskedTextBox mt = null;
            TextBox tb = null;

            if (c is MaskedTextBox)
                mt = (MaskedTextBox)c;
            else
                tb = (TextBox)c;

            switch (eState)
            {
                case NSCommon.FieldState.Disabled:
                    if (c is MaskedTextBox)
                    {
                        mt.ReadOnly = true;

                        if (mt.Controls.Count > 0)
                        {
                            mt.Controls[0].Enabled = false;
                        }
                    }
                    else
                    {
                        tb.ReadOnly = true;
                    }

                    c.Enabled = true;
                    c.TabStop = false;
                    c.Cursor = Cursors.Arrow;
                    c.BackColor = SystemColors.Control;
                    break;

                default:
                    if (c is MaskedTextBox)
                    {
                        mt.ReadOnly = false;

                        if (mt.Controls.Count > 0)
                        {
                            mt.Controls[0].Enabled = true;
                        }
                    }
                    else
                    {
                        tb.ReadOnly = false;
                    }

                    c.TabStop = true;
                    c.Cursor = Cursors.IBeam;
                    c.BackColor = SystemColors.Window;
                    break;
            }
        }
        
        protected void InitMaskedTextBox(MaskedTextBox mt, string[] saList, bool bGrid, bool bAddCalendar)
        {
            int j;

            for (j = 0; j < saList.Length; j++)
            {
                switch (j)
                {
                    case 0: // mask
                        if (saList[j] == ObsarelDate)
                            mt.Mask = "";
                        else
                        {
                            mt.Mask = saList[j];
                            mt.TextMaskFormat = MaskFormat.IncludeLiterals;
                        }

                        mt.PromptChar = '_';
                        mt.Tag = saList[j]; // for Obsarel specific date handling
                        break;
                    case 1: // calendar
                        if (saList[j] == "True" && bAddCalendar && mt.Controls.Count == 0)
                        {
                            Button b = new Button();

                            b.UseVisualStyleBackColor = true;
                            b.Height = mt.Height - 2;
                            b.Width = mt.Height - 1;
                            b.Location = new Point(mt.Width - mt.Height - 2, -1);
                            b.TabStop = (mainTemplate.TabOrderType != AutoTabOrder.None);
                            b.Text = "..";
                            b.Cursor = Cursors.Default;
                            b.Name = mt.Name + "__CAL";
                            b.Parent = mt;

                            if (bGrid == true)
                                b.Click += new EventHandler(OnGridCalendarButtonClick);
                            else
                                b.Click += new EventHandler(OnCalendarButtonClick);

                            b.CreateControl();
                        }
                        break;
                    case 2: // prompt characters
                        if (saList[j] == "True")
                        {
                            mt.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                        }
                        break;
                    case 3: // validation failed message
                        dictMaskControlErrMsg[mt.Name] = saList[j];
                        break;
                }
            }
        }
        
        protected void ProcessControl(Control c, NSCommon.FieldData field, bool bInitForm)
        {
            int i, iIndex, iFrom, iTo;
            int iSkipLength = 3;
            string strValue = (field.Value == null) ? "" : field.Value;
            string strHint = (field.Hint == null) ? "" : field.Hint;
            string strToolTip = (field.ToolTip == null) ? "" : field.ToolTip;
            IFormatProvider iFormatProvider = new System.Globalization.CultureInfo("en-CA", false);
            bool bPasswordChar = false;


            if (c.Name == "F_SPREAD") return;
            if (c is TextBox && ((TextBox)c).UseSystemPasswordChar == true)
                bPasswordChar = true;

            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Updating control {0}...", c.Name));
            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Value {0}...", bPasswordChar ? "[secure]" : field.Value));
            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Index {0}...", field.Index));
            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]State {0}...", field.State));
            switch (field.State)
            {
                case NSCommon.FieldState.Normal:
                    c.Enabled = true;
                    c.Visible = true;
                    break;

                case NSCommon.FieldState.Disabled:
                    c.Enabled = false;
                    c.Visible = true;
                    break;

                case NSCommon.FieldState.Hidden:
                    c.Enabled = true;
                    c.Visible = false;
                    break;

                default:
                    throw (new Exception("Unrecognized field state value."));
            }
            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Enabled {0}...", c.Enabled));
            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Visible {0}...", c.Visible));

            if (bInitForm == true)
            {
                c.MouseHover += new EventHandler(OnMouseHover);
            }
            if (c.Enabled || (mainTemplate.AdjustDisabledControls && (c is TextBox || c is MaskedTextBox || c is ComboBox)))
            {
                dictHints[c.Name] = strHint;
                dictToolTips[c.Name] = strToolTip;
                if (mainTemplate.AdjustDisabledControls && c is ComboBox)
                {
                    dictHints[((TextBox)dictControls[c.Name + "__disabled"]).Name] = strHint; ;
                    dictToolTips[((TextBox)dictControls[c.Name + "__disabled"]).Name] = strToolTip;
                    if (bInitForm == true)
                    {
                        ((TextBox)dictControls[c.Name + "__disabled"]).MouseHover += new EventHandler(OnMouseHover);
                    }
                }
            }
            else
            {
                dictHints[c.Name] = "";
                dictToolTips[c.Name] = "";
            }

            SetControlAppearance(c, field.AppearanceContent);

            if (c is Button)
            {
                Button b = (Button)c;

                if (field.List != null) b.Text = field.List[0];

                if (bInitForm == true)
                {
                    b.Click += new EventHandler(OnButtonClick);
                }
            }
            else
            if (c is CheckBox)
            {
                CheckBox ck = (CheckBox)c;

                ck.Checked = (field.Index > 0);
                if (field.List != null) ck.Text = field.List[0];

                if (bInitForm == true) ck.CheckedChanged += new EventHandler(OnCheckBoxCheckedChanged);
            }
            else
            if (c is ComboBox)
            {
                ComboBox cb = (ComboBox)c;

                cb.Sorted = false;
                
                if (field.HasList)
                {
                    cb.BeginUpdate();
                    cb.Items.Clear();

                    for (i = 0; i < field.List.Length; i++)
                        cb.Items.Add(field.List[i]);
                    
                    cb.EndUpdate();
                    cb.Tag = field.ListType;
                }

                if (field.Index < cb.Items.Count)
                {
                    cb.SelectedIndex = Math.Max(field.Index, -1);
                }

                if (field.Editable)
                {
                    FlattenedControlValues[cb.Name] = cb.Text;
                }
                else
                {
                    FlattenedControlValues[cb.Name] = cb.SelectedIndex.ToString();
                }

                if (mainTemplate.AdjustDisabledControls == true)
                {
                    TextBox disabledCb = (TextBox)dictControls[cb.Name + "__disabled"];
                    disabledCb.Bounds = cb.Bounds;

                    if (mainTemplate.AdjustDisabledControls == true)
                    {
                        if (cb.Enabled == false)
                        {
                            disabledCb.Visible = true;
                            disabledCb.BringToFront();
                            if (cb.SelectedItem != null)
                            {
                                disabledCb.Text = cb.SelectedItem.ToString();
                            }
                            else
                            {
                                disabledCb.Text = "";
                            }
                            cb.Visible = false;
                        }
                        else
                        {
                            disabledCb.Visible = false;
                        }
                    }
                }

                if (bInitForm == true)
                {
                    cb.DropDownStyle = field.Editable ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                    cb.SelectedIndexChanged += new EventHandler(OnComboBoxSelectedIndexChanged);
                    if (field.Editable == true)
                    {
                        cb.Validated += new EventHandler(OnComboBoxValidated);
                    }
                }
            }
            else
            if (c is GroupBox)
            {
                GroupBox gb = (GroupBox)c;
                if (field.List != null) gb.Text = field.List[0];
            }
            else
            if (c is Label)
            {
                Label lbl = (Label)c;

                if (strValue.Length > 0)
                    lbl.Text = field.Value.Replace("\\n", Environment.NewLine);

                if (field.List != null) lbl.Text = field.List[0].Replace("\\n", Environment.NewLine);
            }
            else
            if (c is ListBox)
            {
                ListBox lb = (ListBox)c;

                lb.Sorted = false;

                if (field.HasList)
                {
                    Graphics g = lb.CreateGraphics();
                    int iMaxWidth = 0;

                    lb.BeginUpdate();
                    lb.Items.Clear();

                    for (i = 0; i < field.List.Length; i++)
                    {
                        lb.Items.Add(field.List[i]);
                        iMaxWidth = Math.Max(iMaxWidth, (int)g.MeasureString(lb.Items[i].ToString(), lb.Font).Width);
                    }

                    lb.HorizontalExtent = iMaxWidth;
                    lb.HorizontalScrollbar = (lb.HorizontalExtent > lb.Width);
                    lb.EndUpdate();
                }

                if (field.ListType == NSCommon.ListControlType.MultiSelect)
                {
                    for (i = 0; i < lb.Items.Count; i++)
                    {
                        bool bFound = false;
                        for (int j = 0; j < field.Selections.Length; j++)
                        {
                            if (i == field.Selections[j])
                            {
                                bFound = true;
                                break;
                            }
                        }

                        if (bFound == true)
                        {
                            if (lb.SelectedIndices.Contains(i) == false) lb.SetSelected(i, true);
                        }
                        else
                        {
                            if (lb.SelectedIndices.Contains(i) == true) lb.SetSelected(i, false);
                        }
                    }
                }
                else
                {
                    if (field.Index < lb.Items.Count) lb.SelectedIndex = Math.Max(field.Index, -1);
                }

                if (bInitForm == true)
                {
                    if (field.ListType == NSCommon.ListControlType.MultiSelect)
                    {
                        lb.SelectionMode = SelectionMode.MultiExtended;
                    }
                    else
                    {
                        lb.SelectionMode = SelectionMode.One;
                    }
                    lb.SelectedIndexChanged += new EventHandler(OnListBoxSelectedIndexChanged);
                }
            }
            else
            if (c is MaskedTextBox)
            {
                MaskedTextBox mt = (MaskedTextBox)c;

                if (field.List != null) InitMaskedTextBox(mt, field.List, false, true);

                mt.Text = strValue.Trim();
                if (mt.MaskCompleted == false)
                {
                    MaskFormat tmf = mt.TextMaskFormat;
                    mt.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                    FlattenedControlValues[mt.Name] = (mt.Text = mt.Text.Trim());
                    mt.TextMaskFormat = tmf;
                }
                else
                {
                    FlattenedControlValues[mt.Name] = mt.Text;
                }

                if (mainTemplate.AdjustDisabledControls == true)
                {
                    ToggleReadOnlyState(c, field.State);
                }

                if (bInitForm == true)
                {
                    mt.Validated += new EventHandler(OnMaskedTextBoxValidated);
                }
            }
            else
            if (c is NumericUpDown)
            {
                NumericUpDown nud = (NumericUpDown)c;

                if (field.List != null)
                {
                    for (i = 0; i < field.List.Length; i++)
                    {
                        switch (i)
                        {
                            case 0: // minimum
                                nud.Minimum = Convert.ToDecimal(field.List[i], iFormatProvider);
                                break;
                            case 1: // maximum
                                nud.Maximum = Convert.ToDecimal(field.List[i], iFormatProvider);
                                break;
                            case 2: // increment
                                nud.Increment = Convert.ToDecimal(field.List[i], iFormatProvider);
                                break;
                            case 3: // decimal places
                                nud.DecimalPlaces = (int)Convert.ChangeType(Convert.ToInt16(field.List[i], iFormatProvider), typeof(int));
                                break;
                        }
                    }
                }

                if (strValue.Length > 0) nud.Value = Convert.ToDecimal(strValue, Thread.CurrentThread.CurrentUICulture);

                if (bInitForm == true)
                {
                    nud.ThousandsSeparator = true;

                    nud.Validated += new EventHandler(OnNumericUpDownValidated);
                }
            }
            else
            if (c is PictureBox)
            {
                PictureBox pb = (PictureBox)c;
                pb.BorderStyle = BorderStyle.FixedSingle;
                pb.SizeMode = PictureBoxSizeMode.StretchImage;
                if (field.HasList)
                {
                    pb.ImageLocation = field.List[0];
                }
                else
                if (strValue.Length > 1)
                {
                    pb.ImageLocation = strValue;
                }
                else
                {
                    pb.Image = null;
                }
            }
            else
            if (c is RadioButton)
            {
                RadioButton rb;
                List<string> arr = new List<string>(10);

                rb = (RadioButton)c;

                if (bInitForm)
                {
                    if (mainTemplate.RadioButtonRemoveAutoCheck == true)
                    {
                        rb.AutoCheck = false;
                    }
                    if (!rb.AutoCheck)
                    {
                        rb.Click += new EventHandler(OnRadioButtonClick);
                    }
                    else
                    {
                        rb.CheckedChanged += new EventHandler(OnRadioButtonCheckedChanged);
                    }
                }

                for (i = 0; i < c.Parent.Controls.Count; i++)
                {
                    if (c.Parent.Controls[i] is RadioButton)
                    {
                        arr.Add(c.Parent.Controls[i].Name);
                    }
                }

                arr.Sort();

                for (i = 0; i < arr.Count; i++)
                {
                    rb = (RadioButton)dictControls[arr[i]];

                    rb.Visible = (field.State != NSCommon.FieldState.Hidden);
                    rb.Checked = (i == field.Index);
                    if (rb.Name == field.ID)
                    {
                        rb.Enabled = (mainTemplate.AdjustDisabledControls && i == field.Index) || (field.State == NSCommon.FieldState.Normal);
                    }
                    if (field.HasList && field.List.Length > i) rb.Text = field.List[i];

                    if (!rb.AutoCheck)
                    {
                        rb.TabStop = ((field.Index < 0) && (i == 0)) || (i == field.Index);
                    }
                }
                FlattenedControlValues[field.ID] = field.Index;
            }
            else
            if (c is TabControl)
            {
                TabControl tc = (TabControl)c;
                TabPage tp = new TabPage();
                int iSelectedIndex = -1;

                FlattenedControlValues[tc.Name] = field.Index;

                if (field.HasList == true)
                {
                    if (field.List.Length == 0)
                    {
                        tc.Visible = false;
                    }
                    else
                    if(field.ListType == NSCommon.ListControlType.Dynamic)
                    {
                        iSelectedIndex = (!TabDynamic.ContainsKey(field.ID) ? tc.SelectedIndex : TabDynamic[field.ID]);

                        if (field.List.Length >= tc.TabPages.Count)
                        {
                            for (i = tc.TabPages.Count; i < field.List.Length; i++)
                            {
                                tc.TabPages.Add(new TabPage());
                            }
                        }

                        if (field.Index != iSelectedIndex)
                        {
                            tp = tc.TabPages[iSelectedIndex];
                            if (tp.Controls.Count > 0)
                            {
                                tc.TabPages[field.Index].Controls.AddRange(GetChildControls(tp));
                            }
                            tp.Controls.Clear();
                        }

                        if (field.List.Length < tc.TabPages.Count)
                        {
                            for (i = tc.TabPages.Count - 1; i >= field.List.Length; i--)
                            {
                                tc.TabPages.RemoveAt(i);
                            }
                        }

                        for (i = 0; i < field.List.Length; i++)
                        {
                            tc.TabPages[i].UseVisualStyleBackColor = true;
                            tc.TabPages[i].Text = field.List[i];
                        }

                        TabDynamic[field.ID] = field.Index;
                    }
                    else
                    if (field.ListType == NSCommon.ListControlType.DynamicMap)
                    {
                        int iCurrentId = 0;
                        TabPage[] tpClient;
                        List<int> ids = new List<int>(10);
                        List<string> tabs = new List<string>(10);

                        if (bInitForm == true)
                        {
                            tpClient = new TabPage[tc.TabPages.Count];
                            for (i = 0; i < tc.TabPages.Count; i++)
                            {
                                tc.TabPages[i].Tag = i;
                                tpClient[i] = tc.TabPages[i];
                            }

                            dictTabClient[field.ID] = tpClient;
                        }
                        else
                        {
                            tpClient = dictTabClient[field.ID];
                        }

                        for (i = 0; i < field.List.Length; i++)
                        {
                            // format ["header"]["frozen"]__I<order>__<id>__T<tab name>__A<attributes>
                            iFrom = field.List[i].IndexOf("__I") + iSkipLength;
                            iTo = field.List[i].IndexOf("__", iFrom);
                            ids.Add(Convert.ToInt32(field.List[i].Substring(iFrom, iTo - iFrom)));

                            iFrom = field.List[i].IndexOf("__T") + iSkipLength;
                            tabs.Add(field.List[i].Substring(iFrom));
                        }

                        for (i = tc.TabPages.Count - 1; i >= 0; i--)
                        {
                            iCurrentId = (int)tc.TabPages[i].Tag;
                            if (!ids.Contains(iCurrentId))
                            {
                                tc.TabPages.Remove(tc.TabPages[i]);
                            }
                        }

                        for (i = 0; i < field.List.Length; i++)
                        {
                            bool bFound = true;
                            for (int j = 0; j < tc.TabPages.Count; j++)
                            {
                                iCurrentId = (int)tc.TabPages[j].Tag;
                                if (iCurrentId == ids[i])
                                {
                                    tc.TabPages[j].Text = tabs[i].ToString();
                                    bFound = false;
                                    break;
                                }
                            }
                            if(bFound)
                            {
                                for (int j = 0; j < tc.TabPages.Count; j++)
                                {
                                    iCurrentId = (int)tc.TabPages[j].Tag;
                                    if (iCurrentId > ids[i])
                                    {
                                        tpClient[ids[i]].Text = tabs[i].ToString();
                                        tc.TabPages.Insert(j, tpClient[ids[i]]);
                                        break;
                                    }
                                }
                                if (i >= tc.TabPages.Count && i < tpClient.Length)
                                {
                                    tpClient[ids[i]].Text = tabs[i].ToString();
                                    tc.TabPages.Add(tpClient[ids[i]]);
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (TabDynamic.ContainsKey(field.ID))
                    {
                        iSelectedIndex = TabDynamic[field.ID];
                        if (field.Index != iSelectedIndex)
                        {
                            tp = tc.TabPages[iSelectedIndex];
                            if (tp.Controls.Count > 0)
                            {
                                tc.TabPages[field.Index].Controls.AddRange(GetChildControls(tp));
                            }  
                            tp.Controls.Clear();
                            TabDynamic[field.ID] = field.Index;
                        }
                    }
                }

                if (field.Index >= 0 && field.Index < tc.TabPages.Count)
                {
                    FlattenedControlValues[tc.Name] = field.Index;
                    tc.SelectedIndex = field.Index;
                }
                
                if (bInitForm == true)
                {
                    tc.SelectedIndexChanged += new EventHandler(OnTabControlSelectedIndexChanged);
                    tc.Selecting += new TabControlCancelEventHandler(OnTabControlSelecting);
                }
            }
            else
            if (c is TextBox)
            {
                TextBox tb = (TextBox)c;

                if (strValue == " ")
                {
                    tb.Text = "";
                }
                else
                {
                    tb.Text = strValue;
                }
                tb.MaxLength = field.Limit;

                FlattenedControlValues[tb.Name] = tb.Text;

                if (mainTemplate.AdjustDisabledControls == true)
                {
                    ToggleReadOnlyState(c, field.State);
                }

                if (bInitForm == true)
                {
                    tb.Validated += new EventHandler(OnTextBoxValidated);
                }
            }
            else
            if (c is WebBrowser)
            {
                WebBrowser wb = (WebBrowser)c;
                if (strValue.IndexOf("file://") == 0 || strValue.IndexOf("http://") == 0)
                {
                    wb.Url = new Uri(strValue);
                }
                else
                {
                    strValue = strValue.Replace("\n", "<br />");
                    strValue = strValue.Replace("\t", "&nbsp;&nbsp;&nbsp;&nbsp;");
                    wb.DocumentText = strValue;
                }
            }
            else
            if (c is Divelements.SandGrid.SandGrid)
            {
                Divelements.SandGrid.SandGrid sg = (Divelements.SandGrid.SandGrid)c;
                UpdateGridControl(ref sg, field.List, field.Index, bInitForm);
            }
            else
            if (c is ListView)
            {
                ListView lv = (ListView)c;
                UpdateListViewControl(ref lv, field.List, bInitForm);
            }
            else
            if (c is TreeView)
            {
                TreeView tv = (TreeView)c;
                UpdateTreeViewControl(ref tv, field.List, bInitForm);
            }

            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Updating control {0}...Done.", c.Name));
        }

        private void SetControlAppearance(Control c, NSCommon.AppearanceContent appearanceContent)
        {
            FontStyle iFontStyle = FontStyle.Regular;
            string strFontName = c.Font.FontFamily.GetName(0);
            float fFontSize = c.Font.Size;

            if (appearanceContent != null)
            {
                if (appearanceContent.FontBold)
                {
                    iFontStyle |= FontStyle.Bold;
                }
                if (appearanceContent.FontItalic)
                {
                    iFontStyle |= FontStyle.Italic;
                }
                if (appearanceContent.FontStrikeout)
                {
                    iFontStyle |= FontStyle.Strikeout;
                }
                if (appearanceContent.FontUnderline)
                {
                    iFontStyle |= FontStyle.Underline;
                }
                if (appearanceContent.FontSize > 0)
                {
                    fFontSize = (float)appearanceContent.FontSize;
                }

                c.Font = new Font(strFontName, fFontSize, iFontStyle);

                if (appearanceContent.ForeColor != null)
                    c.ForeColor = Color.FromName(appearanceContent.ForeColor);
                if (appearanceContent.BackColor != null)
                    c.BackColor = Color.FromName(appearanceContent.BackColor);
            }
        }

        private void ShowCalendar(Control control, bool bGrid, int iCol, int iRow)
        {
            DateTime dt = DateTime.Today;
            string strControl, strValue;
            IFormatProvider iFormatProvider = new System.Globalization.CultureInfo("en-GB");
            
            try
            {
                strValue = control.Text.Trim();

                if (strValue.Length > 0)
                {
                    if (control.Tag != null && control.Tag.ToString() == ObsarelDate)
                    {
                        // Obsarel specific date handling
                        strValue = NSControls.ProcessMLIDate(strValue);

                        dt = DateTime.ParseExact(strValue, "ddMMyyyy", iFormatProvider);
                    }
                    else
                    if (control is MaskedTextBox)
                    {
                        MaskedTextBox mt = (MaskedTextBox)control;

                        if (mt.MaskCompleted && strValue[0] != mt.PromptChar)
                        {
                            if (mainTemplate.CalendarCulture != null)
                                dt = DateTime.Parse(strValue, mainTemplate.CalendarCulture);
                            else
                                dt = DateTime.Parse(strValue, iFormatProvider);
                        }
                    }
                }

                frmCalendar = new NSGuiControls.FormCalendar(dt);

                if (mainTemplate.ApplySystemFont == true)
                {
                    mainTemplate.UpdateControlFont(frmCalendar, SystemFonts.MessageBoxFont);
                }

                frmCalendar.FormBorderStyle = FormBorderStyle.None;
                frmCalendar.ShowInTaskbar = false;
                frmCalendar.StartPosition = FormStartPosition.Manual;
                frmCalendar.Location = control.PointToScreen(doc.Location);
                frmCalendar.ShowDialog(doc);

                if (frmCalendar.DialogResult == DialogResult.OK)
                {
                    dt = (DateTime)frmCalendar.Tag;

                    strControl = (bGrid == false) ? control.Name : control.Name.Substring(0, control.Name.IndexOf("__MT"));
                    
                    if (mainTemplate.CalendarCulture != null)
                    {
                        if (mainTemplate.CalendarCulture.Name == "en-US")
                        {
                            InputEvent(strControl, String.Format("{0,2:D2}{1,2:D2}{2,4:D4}", dt.Month, dt.Day, dt.Year), iCol, iRow);
                        }
                    }
                    else
                    {
                        InputEvent(strControl, String.Format("{0,2:D2}{1,2:D2}{2,4:D4}", dt.Day, dt.Month, dt.Year), iCol, iRow);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void OnCalendarButtonClick(object sender, EventArgs e)
        {
            MaskedTextBox mt = (MaskedTextBox)((Button)sender).Parent;
            ShowCalendar(mt, false, -1, -1);
        }

        private void OnGridCalendarButtonClick(object sender, EventArgs e)
        {
            NSGridMaskedTextBoxEditor maskedText = (NSGridMaskedTextBoxEditor)((Button)sender).Parent;
            ShowCalendar(maskedText, true, maskedText.Col, maskedText.Row);
            maskedText.Text = maskedText.Cell.Text;
        }

        /// <summary>
        /// Process the grid spread for the GUI.
        /// 
        /// Note: There is a lot of interruption for the grid frame in the 
        /// method to avoid many recurring event-loops that are difficult
        /// to control.
        /// </summary>
        /// <param name="sg"></param>
        /// <param name="Field"></param>
        protected void UpdateGridCell(
              ref Divelements.SandGrid.SandGrid sg,
              NSCommon.FieldData Field)
        {
            string strCell = Field.ID;
            int iPosBegin, iPosEnd, iFrom;
            int iCol;
            int iRow;
            

            NSGridCell cell;
            string[] sa = null;

            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Updating grid cell {0}...", Field.ID));

            iFrom = 2; // skip __C and __R for calculations
            iPosBegin = strCell.IndexOf("__");
            iPosEnd = strCell.IndexOf("__", iPosBegin + iFrom);
            iCol = Convert.ToInt32(strCell.Substring(iPosBegin + iFrom, iPosEnd - iPosBegin - iFrom)) - 1;
            iRow = Convert.ToInt32(strCell.Substring(iPosEnd + iFrom)) - 1;

            
            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Value {0}...", Field.Value));
            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Index {0}...", Field.Index));
            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]State {0}...", Field.State));
            if (Field.HasList)
            {
                sa = Field.List;
                dictGridCellLists[Field.ID] = sa;
            }
            else
            {
                dictGridCellLists.TryGetValue(Field.ID, out sa);
            }

            cell = (NSGridCell)sg.Rows[iRow].Cells[iCol];
            cell.Type = Field.ListType;
            cell.ListWidthExt = Field.ListWidthExt;
            cell.State = Field.State;

            if (sg.SelectionGranularity == Divelements.SandGrid.SelectionGranularity.Cell)
            {
                cell.BackColor = (cell.State != NSCommon.FieldState.Normal) ? SystemColors.Control : SystemColors.Window;
                if (!mainTemplate.AdjustDisabledControls)
                {
                    cell.ForeColor = (cell.State != NSCommon.FieldState.Normal) ? SystemColors.GrayText : SystemColors.ControlText;
                }
            }
            
            if (Field.State == NSCommon.FieldState.Hidden)
            {
                AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Updating grid cell {0}..Hidden.", Field.ID));
                cell.IsNull = true;
                return;
            }

            switch (Field.ListType)
            {
                // Control type
                case NSCommon.ListControlType.Check:
                    cell.SetValue(Field.Index > 0 ? true : false);
                    if (sa != null) cell.List = sa;
                    break;

                case NSCommon.ListControlType.Combo:
                case NSCommon.ListControlType.ComboReadOnly:
                case NSCommon.ListControlType.ListBox:
                    if (sa != null)
                    {
                        if (Field.ListType == NSCommon.ListControlType.ListBox)
                        {
                            cell.SetValue(Math.Max(Field.Index, -1));
                        }
                        else
                        {
                            cell.SetValue(sa[Field.Index]);
                        }
                        cell.ListShowFirstLetter = Field.ListShowFirstLetter;
                        cell.Text = (Field.Index < 0) ? "" : (Field.ListShowFirstLetter) ?
                                sa[Field.Index].Substring(0, 1) :
                                sa[Field.Index];
                        cell.List = sa;
                        cell.Limit = Field.Limit;
                    }

                    if (sg.EditorActive)
                    {
                        if (gridEditor is NSGridComboBoxEditor)
                        {
                            NSGridComboBoxEditor comboBoxEditor = (NSGridComboBoxEditor)gridEditor;

                            if (comboBoxEditor.Cell == cell)
                            {
                                this.bGridUpdating = true;

                                comboBoxEditor.BeginUpdate();

                                if (sa != null)
                                {
                                    comboBoxEditor.Items.Clear();
                                    comboBoxEditor.Items.AddRange(sa);
                                }

                                comboBoxEditor.SelectedIndex = Math.Max(Field.Index, -1);
                                comboBoxEditor.Text = (Field.ListShowFirstLetter) ?
                                        sa[comboBoxEditor.SelectedIndex].Substring(0, 1) :
                                        sa[comboBoxEditor.SelectedIndex];

                                comboBoxEditor.EndUpdate();

                                if (comboBoxEditor.DropDownStyle == ComboBoxStyle.DropDown)
                                {
                                    FlattenedControlValues[comboBoxEditor.Name] =
                                    comboBoxEditor.EditorValue = comboBoxEditor.Text;
                                }
                                else
                                {
                                    FlattenedControlValues[comboBoxEditor.Name] = comboBoxEditor.SelectedIndex.ToString();
                                }
                            }
                        }
                    }
                    sg.Columns[iCol].EditorType = typeof(NSGridComboBoxEditor);
                    
                    break;

                case NSCommon.ListControlType.Text:
                    cell.Text = Field.Value; 
                    if (sa != null)
                    { 
                        cell.List = sa; 
                    }
                    break;
                       
                case NSCommon.ListControlType.MaskedTextDate: 
                    if (sa != null)
                    {
                        cell.Text = (sa[0] == ObsarelDate) ? Field.Value.Trim() :
                            Field.Value.Replace(' ', '_');
                        cell.List = sa;
                    }
                    sg.Columns[iCol].EditorType = typeof(NSGridMaskedTextBoxEditor);
                    break;

                default:
                    cell.Text = Field.Value;
                    cell.Limit = Field.Limit;
                    if (cell.State == NSCommon.FieldState.Normal)
                        sg.Columns[iCol].EditorType = typeof(NSGridTextBoxEditor);
                    break;
            }
            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Updating grid cell {0}...Done.", Field.ID));
        }

        protected void UpdateGridControl(
              ref Divelements.SandGrid.SandGrid sg,
              string[] List,
              int iSelected,
              bool bInitForm)

        {
            int iPos, iFrom;
            int i, j;
            int sgColumns;
            int sgRows;
            int sgSkipRows;
            int iSkipLength = 3; // skip __C and __R for calculations

            if (List != null && List.Length != 0)
            {
                AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Grid Header {0}...", List[0]));

                // First item involves spread settings
                iPos = List[0].IndexOf("__MAXC") + iSkipLength + 3; // skip __MAXC for calculations
                iFrom = List[0].IndexOf("__", iPos);
                int iMaxColumn = Convert.ToInt32(List[0].Substring(iPos, iFrom - iPos));

                iPos = List[0].IndexOf("__MAXR") + iSkipLength + 3; // skip __MAXR for calculations
                iFrom = List[0].IndexOf("__", iPos);
                int iMaxRow = Convert.ToInt32(List[0].Substring(iPos, iFrom - iPos));

                iPos = List[0].IndexOf("__F") + iSkipLength; // skip __F for calculations
                bool bKeepEditorActive = Convert.ToInt32(List[0].Substring(iPos)) > 0 ? true : false;

                if (bKeepEditorActive)
                {
                    sg.SelectionGranularity = Divelements.SandGrid.SelectionGranularity.Element;
                    sg.GridLines = Divelements.SandGrid.GridLinesDisplayType.SingleDotted;
                }
                else
                {
                    sg.SelectionGranularity = Divelements.SandGrid.SelectionGranularity.Cell;
                    sg.GridLines = Divelements.SandGrid.GridLinesDisplayType.Solid;
                }

                if (bInitForm)
                {
                    sg.NullRepresentation = "";
                    sg.HideSelection = true;
                    sg.AllowMultipleSelection = false;
                    sg.StretchPrimaryGrid = false;
                    sg.KeyboardEditMode = Divelements.SandGrid.KeyboardEditMode.None;
                    sg.MouseEditMode = Divelements.SandGrid.MouseEditMode.SingleToEdit;

                    sg.SelectionChanged += new Divelements.SandGrid.SelectionChangedEventHandler(OnGridSelectionChanged);
                    sg.Leave += new EventHandler(OnGridLeave);
                    sg.KeyPress += new KeyPressEventHandler(OnGridKeyPress);
                    sg.MouseClick += new MouseEventHandler(OnGridMouseClick);
                    sg.BeforeEdit += new Divelements.SandGrid.GridBeforeEditEventHandler(OnGridBeforeEdit);
                    sg.DoubleClick += new EventHandler(OnGridDoubleClick);
                }

                if (iMaxColumn != sg.Columns.Count || iMaxRow != sg.Rows.Count)
                {
                    sg.Columns.Clear();
                    sg.Rows.Clear();

                    for (i = 0; i < iMaxColumn; i++)
                    {
                        Divelements.SandGrid.GridColumn _column = new Divelements.SandGrid.GridColumn();

                        if (!mainTemplate.AllowColumnResizeinGrid)
                        {
                            _column.ResizeBehavior = Divelements.SandGrid.ElementResizeBehavior.None;
                        }

                        _column.Clickable = false;
                        _column.AllowWrap = true;

                        sg.Columns.Add(_column);
                    }

                    for (j = 0; j < iMaxRow; j++)
                    {
                        Divelements.SandGrid.GridRow _row = new Divelements.SandGrid.GridRow();

                        _row.Height = MainTemplate.GridRowHeight;

                        if (form.AutoScaleMode == AutoScaleMode.Font)
                        {
                            _row.Height = (int)(_row.Height * (form.CurrentAutoScaleDimensions.Height / MainTemplate.DesignScaleDimensions.Height));
                        }

                        sg.Rows.Add(_row);

                        for (i = 0; i < iMaxColumn; i++)
                        {
                            sg.Rows[j].Cells.Add(new NSGridCell());
                        }
                    }
                }

                iPos = List[0].IndexOf("__C") + iSkipLength; // skip __C for calculations
                iFrom = List[0].IndexOf("__", iPos);
                sgColumns = Convert.ToInt32(List[0].Substring(iPos, iFrom - iPos));

                for (i = 0; i < sg.Columns.Count; i++)
                {
                    sg.Columns[i].Visible = i < sgColumns ? true : false;
                    sg.Columns[i].AllowEditing = !bKeepEditorActive;
                    sg.Columns[i].ForeColorSource = bKeepEditorActive ? 
                        Divelements.SandGrid.CellForeColorSource.Column :
                        Divelements.SandGrid.CellForeColorSource.Cell;
                    sg.Columns[i].UseCellFont = !bKeepEditorActive;
                }

                iPos = List[0].IndexOf("__R") + iSkipLength; // skip __R for calculations
                iFrom = List[0].IndexOf("__", iPos);
                sgSkipRows = Convert.ToInt32(List[0].Substring(iPos, iFrom - iPos));

                for (j = 0; j < sg.Rows.Count; j++)
                {
                    sg.Rows[j].SetFilteredOut((j >= sgSkipRows) ? true : false);
                }

                // Second item.. are headers details
                for (i = 1; i < List.Length; i++)
                {
                    AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Grid Column {0} Header {1}...", i, List[i]));
                    
                    // Alignment format //..__A<alignment>__..
                    iPos = List[i].IndexOf("__A") + iSkipLength;
                    if (iPos >= iSkipLength)
                    {
                        iFrom = List[i].IndexOf("__", iPos);
                        switch (Convert.ToChar(List[i].Substring(iPos, iFrom - iPos)))
                        {
                            case 'L': // left
                                sg.Columns[i-1].CellHorizontalAlignment = StringAlignment.Near;
                                break;
                            case 'C': // center
                                sg.Columns[i-1].CellHorizontalAlignment = StringAlignment.Center;
                                break;
                            case 'R': // right
                                sg.Columns[i-1].CellHorizontalAlignment = StringAlignment.Far;
                                break;
                        }
                    }
                    // Copy cell alignment
                    sg.Columns[i-1].HeaderHorizontalAlignment = sg.Columns[i-1].CellHorizontalAlignment;

                    // Width
                    iPos = List[i].IndexOf("__W") + iSkipLength;
                    iFrom = List[i].IndexOf("__", iPos);
                    sg.Columns[i-1].Width = Convert.ToInt32(List[i].Substring(iPos, iFrom - iPos));

                    if (form.AutoScaleMode == AutoScaleMode.Font)
                    {
                        sg.Columns[i-1].Width = (int)(sg.Columns[i-1].Width * (form.CurrentAutoScaleDimensions.Width / MainTemplate.DesignScaleDimensions.Width));
                    }

                    // Header
                    iPos = List[i].IndexOf("__T") + iSkipLength;
                    sg.Columns[i-1].HeaderText = (iPos >= iSkipLength ? List[i].Substring(iPos) : "");
                }
            }
            else 
            {
                if (bInitForm)
                {
                    for (i = 0; i < sg.Columns.Count; i++)
                    {
                        if (form.AutoScaleMode == AutoScaleMode.Font)
                        {
                            sg.Columns[i].Width = (int)(sg.Columns[i].Width * (form.CurrentAutoScaleDimensions.Width / MainTemplate.DesignScaleDimensions.Width));
                        }
                    }
                    for (j = 0; j < sg.Rows.Count; j++)
                    {
                        if (form.AutoScaleMode == AutoScaleMode.Font)
                        {
                            sg.Rows[j].Height = (int)(sg.Rows[j].Height * (form.CurrentAutoScaleDimensions.Height / MainTemplate.DesignScaleDimensions.Height));
                        }
                    }
                }
            }

            if (bInitForm)
            {
                sg.HorizontalScrollOverflow = Divelements.SandGrid.ScrollOverflowBehavior.Never;
                sg.HorizontalScrollOverflow = Divelements.SandGrid.ScrollOverflowBehavior.Auto;
                sg.VerticalScrollOverflow = Divelements.SandGrid.ScrollOverflowBehavior.Never;
                sg.VerticalScrollOverflow = Divelements.SandGrid.ScrollOverflowBehavior.Auto;
            }
        }

        private void OnGridDoubleClick(object sender, EventArgs e)
        {
            Divelements.SandGrid.SandGrid sg = (Divelements.SandGrid.SandGrid)sender;
            mainTemplate.NavigateEvent(sg.Name + "__DBLCLK", null, null);
        }
        
        private void OnGridLeave(object sender, EventArgs e)
        {
            Divelements.SandGrid.SandGrid sg = (Divelements.SandGrid.SandGrid)sender;

            if (sg.EditorActive)
            {
                sg.Focus();
                sg.EndEdit(true, true);
            }
        }

        private void OnGridSelectionChanged(object sender, Divelements.SandGrid.SelectionChangedEventArgs e)
        {
            Divelements.SandGrid.SandGrid sg = (Divelements.SandGrid.SandGrid)sender;
            string strIndex = "";
            object oPrevValue = null;


            if (sg.SelectedElementCount > 0)
            {
                if (sg.SelectionGranularity == Divelements.SandGrid.SelectionGranularity.Cell)
                {
                    if (sg.SelectedElements[0] is NSGridCell)
                    {
                        strIndex = ((NSGridCell)sg.SelectedElements[0]).ParentRow.Index.ToString();
                    }
                }
                else 
                {
                    if (sg.SelectedElements[0] is Divelements.SandGrid.GridRow)
                    {
                        strIndex = ((Divelements.SandGrid.GridRow)sg.SelectedElements[0]).Index.ToString();
                    }
                }

                FlattenedControlValues.TryGetValue(sg.Name, out oPrevValue);
                if (strIndex != Convert.ToString(oPrevValue))
                {
                    InputEvent(sg.Name, strIndex);
                    FlattenedControlValues[sg.Name] = strIndex;

                    mainTemplate.TabOrderConfirmationNeeded = false;
                }
            }
        }

        private void OnGridBeforeEdit(object sender, Divelements.SandGrid.GridBeforeEditEventArgs e)
        {
            Divelements.SandGrid.SandGrid sg = (Divelements.SandGrid.SandGrid)sender;
            NSGridCell cell = (NSGridCell)sg.Rows[e.Row.IndexInGrid].Cells[e.Column.Index];
            string sGridName = sg.Name;

            if (cell.State != NSCommon.FieldState.Normal)
            {
                e.Cancel = true;
            }

            if (cell.Type == NSCommon.ListControlType.Check ||
                cell.Type == NSCommon.ListControlType.Text)
            {
                e.Cancel = true;
            }

            if (e.Column.EditorType == null)
            {
                e.Cancel = true;
            }

            if (e.Cancel == true)
            {
                return;
            }

            bGridUpdating = true;

            if (e.Column.EditorType == typeof(NSGridComboBoxEditor))
            {
                NSGridComboBoxEditor combo = (NSGridComboBoxEditor)e.Editor;

                combo.BeginUpdate();     // performance optimization begin
                combo.Name = sGridName + "__CB";
                combo.Parent = sg;       // pass click events to the grid
                combo.EditorValue = cell.GetValue();
                combo.DropDownStyle = cell.Type == NSCommon.ListControlType.Combo ?
                    ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;

                if (cell.Limit > 0)
                {
                    combo.MaxLength = cell.Limit;
                }

                string[] sa = cell.List;
                combo.Items.Clear();     // performance optimization clear
                combo.Items.AddRange(sa);// - create the pick-list
                combo.ListWidthExt = cell.ListWidthExt;

                if (cell.Type == NSCommon.ListControlType.ListBox)
                {
                    if (cell.ListShowFirstLetter)
                    {
                        for (int i = 0; i < sa.Length; i++)
                        {
                            if (sa[i].Substring(0, 1) == cell.GetValue().ToString())
                            {
                                combo.SelectedIndex = i;
                                break;
                            }
                        }
                        combo.Text = sa[combo.SelectedIndex].Substring(0, 1);
                    }
                    else
                    {
                        combo.SelectedIndex = combo.FindStringExact(cell.GetValue().ToString());
                    }
                }

                combo.EndUpdate();       // performance optimization end

                if (cell.Type == NSCommon.ListControlType.Combo)
                {
                    FlattenedControlValues[combo.Name] = combo.EditorValue = combo.Text;
                    combo.LostFocus += new EventHandler(OnGridComboBoxEditorLostFocus);
                }
                else
                {
                    FlattenedControlValues[combo.Name] = combo.SelectedIndex.ToString();
                }

                combo.SelectedIndexChanged += new EventHandler(OnGridComboBoxEditorSelectedIndexChanged);

                gridEditor = combo;
                bGridUpdating = false;   
                return;                                                    
            }
            else if (e.Column.EditorType == typeof(NSGridMaskedTextBoxEditor))
            {
                NSGridMaskedTextBoxEditor maskedText = (NSGridMaskedTextBoxEditor)e.Editor;

                String[] sa = cell.List;

                maskedText.Parent = sg; // pass click events to the grid
                maskedText.Name = sGridName + "__MT";
                InitMaskedTextBox(maskedText, sa, true, true);

                maskedText.Text = (string)cell.GetValue();
                maskedText.Text = maskedText.Text.Trim();
                if (maskedText.MaskCompleted == false)
                {
                    MaskFormat tmf = maskedText.TextMaskFormat;
                    maskedText.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                    FlattenedControlValues[maskedText.Name] = (maskedText.Text = maskedText.Text.Trim());
                    maskedText.TextMaskFormat = tmf;
                }
                else
                {
                    FlattenedControlValues[maskedText.Name] = maskedText.Text;
                }
                maskedText.EditorValue = maskedText.Text;

                maskedText.Validated += new EventHandler(OnGridMaskedTextBoxEditorValidated);

                gridEditor = maskedText;
                bGridUpdating = false;   
                return;
            }
            else
            {
                if (e.Column.EditorType == typeof(NSGridTextBoxEditor))
                {
                    NSGridTextBoxEditor textBox = (NSGridTextBoxEditor)e.Editor;

                    textBox.Name = sGridName + "__TB";
                    textBox.Parent = sg;   // pass click events to the grid
                    FlattenedControlValues[textBox.Name] = textBox.EditorValue = cell.GetValue();
                    textBox.MaxLength = cell.Limit; // maximum number of characters (0=ignore)
                    
                    gridEditor = textBox;
                    textBox.Validated += new EventHandler(OnGridTextBoxEditorValidated);
                    
                    bGridUpdating = false;   
                    return;
                }
            }
        }

        private void OnGridTextBoxEditorValidated(object sender, EventArgs e)
        {
            if (bGridUpdating)
                return;

            NSGridTextBoxEditor tB = (NSGridTextBoxEditor)sender;
            string strValue = tB.Text;

            if (tB.Text != (string)FlattenedControlValues[tB.Name])
            {
                InputEvent(tB.Id, strValue, tB.Col, tB.Row);
            }
        }
        private void OnGridMaskedTextBoxEditorValidated(object sender, EventArgs e)
        {
            if (bGridUpdating)
                return;

            // Skip the status bar event (i.e. bypass when triggered by the status bar)
            if (bGridMaskedTextBoxEditorValidating)
            {
                bGridMaskedTextBoxEditorValidating = false;
                return;
            }

            NSGridMaskedTextBoxEditor mT = (NSGridMaskedTextBoxEditor)sender;
            MaskFormat mtfTemp = mT.TextMaskFormat;
            string strValue;

            if (mT.Tag != null && mT.Tag.ToString() == ObsarelDate)
            {
                // Obsarel specific date handling
                strValue = NSControls.ProcessMLIDate(mT.Text);
            }
            else
            if (mT.MaskCompleted == false)
            {
                mT.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                if (mT.Text.Length > 0)
                {
                    bGridMaskedTextBoxEditorValidating = true;
                    string strErrorMessage;

                    if (dictMaskControlErrMsg.TryGetValue(mT.Name, out strErrorMessage))
                    {
                        MessageBox.Show(strErrorMessage);
                    }
                    else
                    {
                        MessageBox.Show(mainTemplate.UserLanguage == NSCommon.Language.LanguageFrench ?
                                "Veuillez entrer le nombre de caractères requis." :
                                "Please enter the required number of characters");
                    }
                    mT.TextMaskFormat = mtfTemp;
                    mT.Text = (string)FlattenedControlValues[mT.Name];

                    strValue = mT.Text.Replace(' ', mT.PromptChar);
                    string strMask = mT.Mask.Replace("\\", ""); 
                    strValue = strValue.PadRight(strMask.Length, mT.PromptChar);
                    mT.Cell.SetValue(strValue);

                    mT.Focus();
                    return;
                }
                else
                {
                    strValue = mT.Text.Trim();
                }
                mT.TextMaskFormat = mtfTemp;
            }
            else
            {
                strValue = mT.Text.Trim();
            }

            if (strValue != (string)FlattenedControlValues[mT.Name])
            {
                InputEvent(mT.Id, strValue, mT.Col, mT.Row);
            }
        }
        private void OnGridComboBoxEditorLostFocus(object sender, EventArgs e)
        {
            if (bGridUpdating)
            {
                bGridUpdating = false;
                return;
            }

            NSGridComboBoxEditor combo = (NSGridComboBoxEditor)sender;

            if (combo.DropDownStyle == ComboBoxStyle.DropDown)
            {
                try
                {
                    string strValue = combo.Text;
                    if (strValue != (string)FlattenedControlValues[combo.Name])
                    {
                        InputEvent(combo.Id, strValue, combo.Col, combo.Row);
                    }
                }
                catch
                {
                }
            }
        }

        private void OnGridComboBoxEditorSelectedIndexChanged(object sender, EventArgs e)
        {
            if (bGridUpdating)
            {
                bGridUpdating = false;
                return;
            }

            NSGridComboBoxEditor combo = (NSGridComboBoxEditor)sender;
            string strIndex = "";
            bool bEvent = false;
            
            if (combo.Cell.Type == NSCommon.ListControlType.Combo ||
                combo.Cell.Type == NSCommon.ListControlType.ComboReadOnly)
            {
                strIndex = combo.SelectedItem.ToString();
            }
            else
            {
                strIndex = combo.SelectedIndex.ToString();
            }
            
            if (FlattenedControlValues.ContainsKey(combo.Name))
            {
                if (strIndex != (string)FlattenedControlValues[combo.Name]) bEvent = true;
            }
            else
            {
                bEvent = true;
            }

            if (combo.Cell.Type == NSCommon.ListControlType.Combo ||
                combo.Cell.Type == NSCommon.ListControlType.ComboReadOnly)
            {
                FlattenedControlValues[combo.Name] = combo.EditorValue = strIndex;
            }

            if (bEvent) InputEvent(combo.Id, strIndex, combo.Col, combo.Row);
        }

        private void OnGridKeyPress(object sender, KeyPressEventArgs e)
        {
            Divelements.SandGrid.SandGrid sg = (Divelements.SandGrid.SandGrid)sender;
            Divelements.SandGrid.GridElement focusedElement = sg.FocusedElement;

            if (focusedElement is NSGridCell)
            {
                NSGridCell cell = (NSGridCell)focusedElement;

                if (cell.IsNull == true)
                    return;
                
                switch (cell.Type)
                {
                    case NSCommon.ListControlType.Check:
                        if (cell.State == NSCommon.FieldState.Normal &&
                            e.KeyChar == ' ')
                        {
                            bool b =
                                Convert.ToBoolean(cell.GetValue());
                            InputEvent(sg.Name, b ? "0" : "1",
                                cell.ParentColumn.Index, cell.ParentRow.Index);
                        }
                        break;
                    case NSCommon.ListControlType.Text:
                        if (cell.State == NSCommon.FieldState.Normal)
                        {
                            if (e.KeyChar == ' ' || e.KeyChar == '\r') // space or enter
                            {
                                InputEvent(sg.Name, cell.Text,
                                    cell.ParentColumn.Index, cell.ParentRow.Index);
                            }
                        }
                        break;
                }
            }
        }

        private void OnGridMouseClick(object sender, MouseEventArgs e)
        {
            Divelements.SandGrid.SandGrid sg = (Divelements.SandGrid.SandGrid)sender;

            if (e.Button != MouseButtons.Left || e.Clicks > 1)
            {
                return;
            }

            Divelements.SandGrid.GridElement element = sg.GetElementAt(sg.PointToGrid(e.Location));

                if (element is NSGridCell)
                {
                    NSGridCell cell = (NSGridCell)element;

                if (cell.IsNull == true)
                    return;

                switch (cell.Type)
                {
                    case NSCommon.ListControlType.Check:
                        if (cell.State == NSCommon.FieldState.Normal)
                        {
                            bool b =
                                Convert.ToBoolean(cell.GetValue());
                            InputEvent(sg.Name, b ? "0" : "1",
                                cell.ParentColumn.Index, cell.ParentRow.Index);
                        }
                        break;
                    case NSCommon.ListControlType.Combo:
                    case NSCommon.ListControlType.ComboReadOnly:
                    case NSCommon.ListControlType.ListBox:
                        if (cell.State == NSCommon.FieldState.Normal)
                        {
                            if (sg.EditorActive == false)
                            {
                                bool isButtonClick =
                                    cell.Type == NSCommon.ListControlType.Combo;
                                
                                sg.BeginEdit(cell.ParentRow, cell.ParentColumn, isButtonClick);

                                if (gridEditor is NSGridComboBoxEditor)
                                {
                                    NSGridComboBoxEditor combo = (NSGridComboBoxEditor)this.gridEditor;

                                    if (isButtonClick)
                                    {
                                        if (cell.ButtonBounds.Contains(sg.PointToGrid(e.Location)))
                                        {
                                            combo.DroppedDown = true;
                                        }
                                    }
                                    else
                                    {
                                        combo.DroppedDown = true;
                                    }
                                }
                            }
                        }
                        break;
                    case NSCommon.ListControlType.MaskedTextDate:
                        string[] sList = cell.List;

                        if (sList.Length > 1 && sList[1] == "True") // calendar
                        {
                            Rectangle cellBounds = new Rectangle(cell.Bounds.X + cell.Bounds.Width - cell.Bounds.Height, cell.Bounds.Y,
                                cell.Bounds.Height, cell.Bounds.Height);

                            if (cellBounds.Contains(e.Location))
                            {
                                MaskedTextBox mt = new MaskedTextBox();

                                mt.Name = sg.Name + "__MT";
                                mt.Parent = sg; // pass click events to the grid
                                mt.Bounds = cell.Bounds;
                                mt.Visible = false;
                                mt.Text = (string)cell.GetValue();

                                ShowCalendar(mt, true, cell.ParentColumn.Index, cell.ParentRow.Index);
                            }
                        }
                        break;
                    case NSCommon.ListControlType.Text:
                        if (cell.State == NSCommon.FieldState.Normal)
                        {
                            InputEvent(sg.Name, cell.Text,
                                cell.ParentColumn.Index, cell.ParentRow.Index);
                        }
                        break;
                        
                }
            }
        }

        protected void UpdateSpreadControl(ref Divelements.SandGrid.SandGrid sg,
           NSCommon.SpreadGridData Spread, bool bInitForm)
        {
            int i, j;
            int iRow = -1;
            int iMaxHeader = 0;
            int iStubPar;
            char[] delimiterChar = { '\n' };
            
            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 1, string.Format("[GUI]Updating spread control...", string.Empty));

            if (bInitForm)
            {
                sg.Renderer = new NSGridSpreadRenderer();
                sg.GridLines = Divelements.SandGrid.GridLinesDisplayType.Solid;
                sg.KeyboardEditMode = Divelements.SandGrid.KeyboardEditMode.None;
                sg.MouseEditMode = Divelements.SandGrid.MouseEditMode.SingleToEdit;
                sg.SelectionGranularity = Divelements.SandGrid.SelectionGranularity.Cell;

                sg.SelectionChanged += new Divelements.SandGrid.SelectionChangedEventHandler(OnGridSpreadSelectionChanged);
                sg.BeforeEdit += new Divelements.SandGrid.GridBeforeEditEventHandler(OnGridSpreadBeforeEdit);
                sg.AfterEdit += new Divelements.SandGrid.GridAfterEditEventHandler(OnGridSpreadAfterEdit);
                sg.Leave += new EventHandler(OnGridLeave);
                sg.KeyDown += new KeyEventHandler(OnGridSpreadKeyDown);
                sg.ValueParsing += new Divelements.SandGrid.GridValueTransformingEventHandler(OnGridSpreadValueParsing);
            }

            int iMaxCol = (int)Spread.ColSize;
            int iMaxRow = (int)Spread.RowSize;
            int iColSel = (int)Spread.ColSel;

            if (Spread.Refresh)
            {
                sg.Columns.Clear();
                sg.Rows.Clear();

                for (i = 1; i < iMaxCol; i++)
                {
                    Divelements.SandGrid.GridColumn _column = new Divelements.SandGrid.GridColumn();

                    if (!mainTemplate.AllowColumnResizeinSpread)
                    {
                        _column.ResizeBehavior = Divelements.SandGrid.ElementResizeBehavior.None;
                    }

                    _column.Clickable = false;
                    _column.AllowEditing = true;
                    _column.AllowWrap = true;
                    _column.HeaderHorizontalAlignment = StringAlignment.Center;
                    _column.CellHorizontalAlignment = StringAlignment.Far;
                    _column.UseCellFont = true;
                    _column.ForeColorSource = Divelements.SandGrid.CellForeColorSource.Cell;

                    _column.HeaderText = Spread.Cols[i].Header;
                    _column.Width = Spread.Cols[i].Width;

                    if (form.AutoScaleMode == AutoScaleMode.Font)
                    {
                        _column.Width = (int)(_column.Width * (form.CurrentAutoScaleDimensions.Width / MainTemplate.DesignScaleDimensions.Width));
                    }

                    _column.EditorType = typeof(NSSpreadTextBoxEditor);

                    string[] sa = _column.HeaderText.Split(delimiterChar);

                    iMaxHeader = Math.Max(iMaxHeader, sa.Length);

                    sg.Columns.Add(_column);
                }

                for (j = 0; j < iMaxRow; j++)
                {
                    // modified in version 4.0 to support row headers
                    Divelements.SandGrid.GridRow _row = new NSGridSpreadRow(Spread.Rows[j].Header);

                    _row.Height = Spread.Rows[j].Height;

                    if (form.AutoScaleMode == AutoScaleMode.Font)
                    {
                        _row.Height = (int)(_row.Height * (mainTemplate.MainFrame.CurrentAutoScaleDimensions.Height / MainTemplate.DesignScaleDimensions.Height));
                    }

                    sg.Rows.Add(_row);

                    for (i = 0; i < iMaxCol; i++)
                    {
                        NSGridCell cnew = new NSGridCell();

                        cnew.ForeColor = (Spread.Pending) ? Color.Gray : Color.Black;

                        sg.Rows[j].Cells.Add(cnew);
                    }
                }

                if (form.AutoScaleMode == AutoScaleMode.Font)
                { 
                    Spread.Cols[0].Width = (int)(Spread.Cols[0].Width * (form.CurrentAutoScaleDimensions.Width / MainTemplate.DesignScaleDimensions.Width));
                }

                if (Spread.Rows == null)
                {
                    sg.ShowRowHeaders = false;
                }
                else
                {
                    sg.ShowRowHeaders = true;
                    sg.RowHeaderSize = Spread.Cols[0].Width;
                }

                NSGridSpreadRenderer ssr = (NSGridSpreadRenderer)sg.Renderer;
                if (lblSpreadStub == null)
                {
                    lblSpreadStub = new Label();
                }
                lblSpreadStub.Parent = sg;
                lblSpreadStub.BackColor = ssr.RowHeaderNormalBackgroundColor;
                lblSpreadStub.Text = Spread.Cols[0].Header;
                lblSpreadStub.TextAlign = ContentAlignment.MiddleCenter;

                iStubPar = iMaxHeader * 13 + 5; // 13 pixels per extra line + 5 (original was 18 with 1 line)
                if (form.AutoScaleMode == AutoScaleMode.Font)
                {
                    iStubPar = (int)(iStubPar * (form.CurrentAutoScaleDimensions.Width / MainTemplate.DesignScaleDimensions.Width));
                }
                lblSpreadStub.Bounds = new Rectangle(0, 0, Spread.Cols[0].Width - 1, iStubPar);
                lblSpreadStub.BringToFront();
            }

            for (j = 0; j < sg.Rows.Count; j++)
            {
                for (i = 0; i < sg.Columns.Count; i++)
                {
                    sg.Rows[j].Cells[i].ForeColor = (Spread.Pending) ? Color.Gray : Color.Black;
                }
            }

            for (i = 0; i < Spread.Cells.Length; i++)
            {
                NSCommon.CellData cell = Spread.Cells[i];
                NSGridCell gC = (NSGridCell)sg.Rows[cell.Row - 1].Cells[cell.Col - 1];
                
                gC.Text = cell.Value;
                gC.State = cell.Editable ? NSCommon.FieldState.Normal : NSCommon.FieldState.Disabled;

                if (cell.Editable)
                {
                    gC.ForeColor = Color.Blue;

                    if (iColSel != -1 && iRow == -1)
                    {
                        iRow = cell.Row - 1;
                    }
                }
                if ((sg.Columns.Count > 1) && (cell.Col - 1 == iColSel))
                {
                    gC.BackColor = Color.LightYellow;
                }
                if (Spread.RowShadeInterval > 0 && cell.Row % Spread.RowShadeInterval == 0)
                {
                    gC.BackColor = Color.BlanchedAlmond;
                }
            }

            if (iColSel >= 0 && iRow >= 0)
            {
                InputSpreadCell(iColSel + 1, iRow + 1);
                if (sg.Columns.Count > 1)
                {
                    sg.ScrollElementIntoView(sg.Rows[iRow].Cells[Math.Min(iColSel + 3, sg.Columns.Count - 1)]);
                }
            }

            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 1, string.Format("[GUI]Updating spread control...Done.", string.Empty));
        }

        private void OnGridSpreadValueParsing(object sender, Divelements.SandGrid.GridValueTransformingEventArgs e)
        {
            InputSpreadChange(e.Value.ToString(), 
                e.Column.Index + 1, e.Row.Index + 1); 
        }

        private void OnGridSpreadKeyDown(object sender, KeyEventArgs e)
        {
            return;
        }

        private void OnGridSpreadAfterEdit(object sender, Divelements.SandGrid.GridAfterEditEventArgs e)
        {
            e.Cancel = true;
            
            InputSpreadChange(e.Value.ToString(), 
                e.Column.Index + 1, e.Row.Index + 1);                   
        }

        private void OnGridSpreadBeforeEdit(object sender, Divelements.SandGrid.GridBeforeEditEventArgs e)
        {
            // Check whether the cell is editable
            if (((NSGridCell)e.Row.Cells[e.Column.Index]).State != NSCommon.FieldState.Normal)
            {
                e.Cancel = true;
                return;
            }
        }

        private void OnGridSpreadSelectionChanged(object sender, Divelements.SandGrid.SelectionChangedEventArgs e)
        {
            Divelements.SandGrid.SandGrid sg = (Divelements.SandGrid.SandGrid)sender;

            if (sg.SelectedElementCount > 0)
            {
                if (sg.SelectionGranularity == Divelements.SandGrid.SelectionGranularity.Cell)
                {
                    if (sg.SelectedElements[0] is NSGridCell)
                    {
                        NSGridCell gC = (NSGridCell)sg.SelectedElements[0];
                        InputSpreadCell(gC.ParentColumn.Index + 1, gC.ParentRow.Index + 1);
                    }
                }
            }
        }

        protected void UpdateListViewControl(ref ListView lv, string[] saList, bool bInitForm)
        {
            if (saList != null)
            {
                lv.BeginUpdate();
                lv.Items.Clear();

                for (int i = 1; i < saList.Length; i++)
                {
                    lv.Items.Add(saList[i]);
                }
                lv.EndUpdate();
            }

            if (bInitForm == true)
            {
                lv.SmallImageList = imgListView;
                lv.View = View.List;
                lv.LabelWrap = true;
                lv.CheckBoxes = true;

                lv.ItemChecked += new ItemCheckedEventHandler(OnListViewItemChecked);
            }
        }

        private void OnListViewItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (bUpdating) return;

            ListView lv = (ListView)sender;

            if (e.Item.Checked != (bool)FlattenedControlValues[lv.Name + e.Item.Index.ToString()])
            {
                if (e.Item.ForeColor == SystemColors.GrayText)
                {
                    e.Item.Checked = (bool)FlattenedControlValues[lv.Name + e.Item.Index.ToString()];
                    return;
                }

                InputEvent(lv.Name, e.Item.Checked ? "1" : "0", 0, e.Item.Index);
            }
        }

        protected void UpdateListViewItem(ref ListView lv, NSCommon.FieldData Field)
        {
            string strCell = Field.ID;
            int iPosBegin, iPosEnd, iFrom;
            int iCol;
            int iRow;
            bool bChecked = Field.Index > 0;

            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Updating list view item {0}...", Field.ID));

            iFrom = 2; // skip __C and __R for calculations
            iPosBegin = strCell.IndexOf("__");
            iPosEnd = strCell.IndexOf("__", iPosBegin + iFrom);
            iCol = Convert.ToInt32(strCell.Substring(iPosBegin + iFrom, iPosEnd - iPosBegin - iFrom)) - 1; // unused (always 1)
            iRow = Convert.ToInt32(strCell.Substring(iPosEnd + iFrom)) - 1;

            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Value {0}...", Field.Value));
            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Index {0}...", Field.Index));
            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]State {0}...", Field.State));
            
            // Because of the way the action->update loop works on the server
            // it is possible (and has been observed) when an instruction
            // sent for the list view control is done at the same time as
            // the redim of the list view control.. 
            // this means that control may be in a transient state
            if (iRow >= lv.Items.Count)
            {
                return;
            }

            ListViewItem cell = lv.Items[iRow];
            cell.ForeColor = (Field.State == NSCommon.FieldState.Disabled) ? SystemColors.GrayText : SystemColors.WindowText;
            FlattenedControlValues[lv.Name + cell.Index.ToString()] = bChecked;
            if(cell.Checked != bChecked)
                cell.Checked = bChecked;
            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Updating list view item {0}...Done.", Field.ID));
        }

        protected TreeNode FindTreeViewNode(TreeNodeCollection nodes, string sName)
        {
            TreeNode node = nodes[sName];

            if (node != null) return node;
            for (int i = 0; i < nodes.Count; i++)
            {
                node = FindTreeViewNode(nodes[i].Nodes, sName);
                if(node != null) return node;
            }

            return null;
        }

        protected TreeNode FindTreeViewNodeByTag(TreeNodeCollection nodes, string sTag)
        {
            TreeNode tnFound = null;

            for (int i = 0; i < nodes.Count; i++)
            {
                if (nodes[i].Tag.ToString() == sTag)
                {
                    tnFound = nodes[i];
                }
                else
                {
                    tnFound = FindTreeViewNodeByTag(nodes[i].Nodes, sTag);
                }
                if (tnFound != null) return tnFound;
            }

            return tnFound;
        }

        protected void UpdateTreeViewControl(ref TreeView tv, string[] saList, bool bInitForm)
        {
            int iPosBegin, iPosEnd, iFrom;
            int iSkipLength = 3; // skip __C and __R for calculations
            TreeNode tn = null;
            string sName = "";
            string[] sOldList;
            bool bUpdate = true;

            if (saList != null)
            {
                if (FlattenedControlValues.ContainsKey(tv.Name))
                {
                    sOldList = (string[])FlattenedControlValues[tv.Name];

                    if (saList.Length == sOldList.Length)
                    {
                        int i;
                        for (i = 0; i < saList.Length; i++)
                        {
                            if (saList[i] != sOldList[i])
                            {
                                break;
                            }
                        }
                        if (i == saList.Length)
                        {
                            bUpdate = false;
                        }
                    }
                }

                if (bUpdate)
                {
                    tv.BeginUpdate();
                    tv.Nodes.Clear();

                    for (int i = 1; i < saList.Length; i++)
                    {
                        tn = new TreeNode();
                        tn.Tag = Convert.ToString(i - 1);

                        iPosBegin = saList[i].IndexOf("__I") + iSkipLength;
                        iPosEnd = saList[i].IndexOf("__", iPosBegin);
                        tn.Name = saList[i].Substring(iPosBegin, iPosEnd - iPosBegin);

                        iPosBegin = saList[i].IndexOf("__P") + iSkipLength;
                        iPosEnd = saList[i].IndexOf("__", iPosBegin);
                        sName = saList[i].Substring(iPosBegin, iPosEnd - iPosBegin);

                        iPosBegin = saList[i].IndexOf("__T") + iSkipLength;
                        tn.Text = saList[i].Substring(iPosBegin);

                        iFrom = saList[i].IndexOf("__E") + iSkipLength;
                        if (iFrom >= iSkipLength)
                        {
                            tn.Expand();
                        }

                        if (sName != "")
                        {
                            FindTreeViewNode(tv.Nodes, sName).Nodes.Add(tn);
                        }
                        else
                        {
                            tv.Nodes.Add(tn);
                        }
                    }

                    tv.EndUpdate();
                }
                FlattenedControlValues[tv.Name] = saList;
            }

            if (bInitForm == true)
            {
                tv.ShowPlusMinus = true;
                tv.CheckBoxes = true;
                tv.Scrollable = true;

                tv.BeforeCheck += new TreeViewCancelEventHandler(OnTreeViewBeforeCheck);
                tv.AfterCheck += new TreeViewEventHandler(OnTreeViewAfterCheck);
            }
        }

        private void OnTreeViewBeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (bUpdating) return;

            if (e.Action != TreeViewAction.ByKeyboard && e.Action != TreeViewAction.ByMouse)
            {
                return;
            }

            if (e.Node.ForeColor == SystemColors.GrayText)
            {
                e.Cancel = true;
            }
        }

        private void OnTreeViewAfterCheck(object sender, TreeViewEventArgs e)
        {
            if (bUpdating) return;

            if (e.Action != TreeViewAction.ByKeyboard && e.Action != TreeViewAction.ByMouse)
            {
                return;
            }

            TreeView tv = (TreeView)sender;

            InputEvent(tv.Name, e.Node.Checked ? "1" : "0", 0, Convert.ToInt16(e.Node.Tag));
        }

        protected void UpdateTreeViewItem(ref TreeView tv, NSCommon.FieldData Field)
        {
            string strCell = Field.ID;
            int iPosBegin, iPosEnd, iFrom;
            int iCol;
            int iRow;
            bool bChecked = Field.Index > 0;

            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Updating tree view item {0}...", Field.ID));

            iFrom = 2; // skip __C and __R for calculations
            iPosBegin = strCell.IndexOf("__");
            iPosEnd = strCell.IndexOf("__", iPosBegin + iFrom);
            iCol = Convert.ToInt32(strCell.Substring(iPosBegin + iFrom, iPosEnd - iPosBegin - iFrom)) - 1; // unused (always 1)
            iRow = Convert.ToInt32(strCell.Substring(iPosEnd + iFrom)) - 1;

            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Value {0}...", Field.Value));
            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Index {0}...", Field.Index));
            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]State {0}...", Field.State));

            TreeNode cell = FindTreeViewNodeByTag(tv.Nodes, Convert.ToString(iRow));
            if (cell == null)
            {
                return;
            }
            cell.ForeColor = (Field.State == NSCommon.FieldState.Disabled) ? SystemColors.GrayText : SystemColors.WindowText;
            FlattenedControlValues[tv.Name + cell.Tag.ToString()] = bChecked;
            if (cell.Checked != bChecked)
                cell.Checked = bChecked;
            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 3, string.Format("[GUI]Updating list view item {0}...Done.", Field.ID));
        }

        // Event handlers

        private void OnButtonClick(object sender, EventArgs e)
        {
            if (bUpdating) return;

            Button b = (Button)sender;
            InputEvent(b.Name, "");
        }

        private void OnCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            if (bUpdating) return;

            CheckBox ck = (CheckBox)sender;
            InputEvent(ck.Name, ck.Checked ? "1" : "0");
        }

        private void OnComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (bUpdating) return;

            ComboBox cb = (ComboBox)sender;
            NSCommon.ListControlType iType = cb.Tag == null ? NSCommon.ListControlType.ListBox : 
                (NSCommon.ListControlType)cb.Tag;
            string sValue;
            bool bEvent = false;

            if (iType == NSCommon.ListControlType.Combo || iType == NSCommon.ListControlType.ComboReadOnly)
            {
                sValue = cb.SelectedItem.ToString();
            }
            else
            {
                sValue = Convert.ToString(cb.SelectedIndex);
            }
            
            if (FlattenedControlValues.ContainsKey(cb.Name))
            {
                if (sValue != (string)FlattenedControlValues[cb.Name]) bEvent = true;
            }
            else
            {
                bEvent = true;
            }

            if (iType == NSCommon.ListControlType.Combo || iType == NSCommon.ListControlType.ComboReadOnly)
            {
                FlattenedControlValues[cb.Name] = sValue;
            }

            if (bEvent) InputEvent(cb.Name, sValue);
        }

        private void OnComboBoxValidated(object sender, EventArgs e)
        {
            if (bGridUpdating)
            {
                bGridUpdating = false;
                return;
            }

            ComboBox cb = (ComboBox)sender;

            if (cb.DropDownStyle == ComboBoxStyle.DropDown)
            {
                try
                {
                    string strValue = cb.Text;
                    if (strValue != (string)FlattenedControlValues[cb.Name])
                    {
                        InputEvent(cb.Name, strValue);
                    }
                }
                catch { }
            }
        }

        private void OnListBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (bUpdating) return;

            ListBox lb = (ListBox)sender;
            if (lb.SelectionMode == SelectionMode.One)
            {
                InputEvent(lb.Name, Convert.ToString(lb.SelectedIndex));
            }
            else if (lb.SelectionMode == SelectionMode.MultiExtended)
            {
                StringBuilder sb = new StringBuilder(256);
                foreach (int i in lb.SelectedIndices)
                {
                    sb.Append(i);
                    sb.Append("__");
                }
                InputEvent(lb.Name, sb.ToString());
            }
        }

        private void OnRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            if (bUpdating) return;

            RadioButton rb = (RadioButton)sender;

            if (!rb.Checked)
            {
                return;
            }

            int i;
            int iIndex = -1;
            List<string> arr = new List<string>(10);

            for (i = 0; i < rb.Parent.Controls.Count; i++)
            {
                arr.Add(rb.Parent.Controls[i].Name);
            }

            arr.Sort();

            for (i = 0; i < arr.Count; i++)
            {
                if (((RadioButton)dictControls[arr[i]]).Checked)
                {
                    iIndex = i;
                    break;
                }
            }

            if ((int)FlattenedControlValues[arr[0]] != iIndex)
            {
                InputEvent(arr[0], Convert.ToString(iIndex));
            }
        }
        private void OnRadioButtonClick(object sender, EventArgs e)
        {
            if (bUpdating) return;

            RadioButton rb = (RadioButton)sender;
            int i;
            int iIndex = -1;
            List<string> arr = new List<string>(10);

            if (mainTemplate.TabKeyPressed)
            {
                return;
            }

            for (i = 0; i < rb.Parent.Controls.Count; i++)
            {
                arr.Add(rb.Parent.Controls[i].Name);
            }

            arr.Sort();

            for (i = 0; i < arr.Count; i++)
            {
                if ((RadioButton)dictControls[arr[i]] == rb)
                {
                    iIndex = i;
                    break;
                }
            }
            
            if ((int)FlattenedControlValues[arr[0]] != iIndex)
            {
                InputEvent(arr[0], Convert.ToString(iIndex));
            }
        }
        private void OnMaskedTextBoxValidated(object sender, EventArgs e)
        {
            if (bUpdating) return;

            MaskedTextBox mt = (MaskedTextBox)sender;
            MaskFormat mtfTemp = mt.TextMaskFormat;
            string strValue;

            if (mt.Tag != null && mt.Tag.ToString() == ObsarelDate)
            {
                // Obsarel specific date handling
                strValue = NSControls.ProcessMLIDate(mt.Text);
            }
            else
            if (mt.MaskCompleted == false)
            {
                mt.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                if (mt.Text.Length > 0)
                {
                    string strErrorMessage;

                    if (dictMaskControlErrMsg.TryGetValue(mt.Name, out strErrorMessage))
                    {
                        MessageBox.Show(strErrorMessage);
                    }
                    else
                    {
                        MessageBox.Show(mainTemplate.UserLanguage == NSCommon.Language.LanguageFrench ?
                                "Veuillez entrer le nombre de caractères requis." :
                                "Please enter the required number of characters");
                    }
                    mt.TextMaskFormat = mtfTemp;
                    mt.Text = (string)FlattenedControlValues[mt.Name];
                    mt.Focus();
                    return;
                }
                else
                {
                    strValue = mt.Text.Trim();
                }
                mt.TextMaskFormat = mtfTemp;
            }
            else
            {
                strValue = mt.Text.Trim();
            }

            if (strValue != (string)FlattenedControlValues[mt.Name])
            {
                InputEvent(mt.Name, strValue);
            }
        }

        private void OnNumericUpDownValidated(object sender, EventArgs e)
        {
            if (bUpdating) return;

            NumericUpDown nud = (NumericUpDown)sender;
            InputEvent(nud.Name, Convert.ToString(nud.Value));
        }

        private void OnTabControlSelecting(object sender, TabControlCancelEventArgs e)
        {
            if (bUpdating) return;

            TabControl tc = (TabControl)sender;

            if (e.TabPageIndex >= tc.TabCount) e.Cancel = true;
        }

        private void OnTabControlSelectedIndexChanged(object sender, EventArgs e)
        {
            if (bUpdating) return;

            TabControl tc = (TabControl)sender;

            if (FlattenedControlValues[tc.Name] == null ||
                (int)FlattenedControlValues[tc.Name] != tc.SelectedIndex)
            {
                InputEvent(tc.Name, Convert.ToString(tc.SelectedIndex));
            }
        }

        private void OnTextBoxValidated(object sender, EventArgs e)
        {
            if (bUpdating) return;

            TextBox tb = (TextBox)sender;

            if (tb.Text != (string)FlattenedControlValues[tb.Name])
            {
                InputEvent(tb.Name, tb.Text);
            }
        }

        // Event queue

        public void TemplateInputEvent(string sName, string sValue)
        {
            InputEvent(sName, sValue, -1, -1, false);
        }

        protected void InputEvent(string sName, string sValue, bool bFromValidation)
        {
            InputEvent(sName, sValue, -1, -1, bFromValidation);
        }

        protected void InputEvent(string sName, string sValue)
        {
            InputEvent(sName, sValue, -1, -1, false);
        }

        protected void InputEvent(string sName, string sValue, int iCol, int iRow)
        {
            InputEvent(sName, sValue, iCol, iRow, false);
        }
        
        protected void InputEvent(string sName, string sValue, int iCol, int iRow, bool bFromValidation)
        {
            NSCommon.Request appRequest = new NSCommon.Request();
            NSCommon.Response appResponse = new NSCommon.Response();

            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 1, string.Format("[GUI]InputEvent {0}...", sName));

            if (mainTemplate.AppModuleControls.ContainsKey(sName))
            {
                mainTemplate.SetTargetModule(mainTemplate.LastModuleId, doc, false, true, null, -1, false, false);
            }

            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 1, string.Format("[GUI]ModuleId {0}...", mainTemplate.ModuleId));

            appRequest.AppName = mainTemplate.Comm.AppName;
            appRequest.SessionID = doc.Guid.ToString();
            appRequest.Scenarios = mainTemplate.GetDocShellScenarios(doc);
            appRequest.MsgType = "MSG_EVENT";
            appRequest.Field = sName;
            appRequest.Value = sValue;
            appRequest.Nav = "";
            appRequest.Col = iCol;
            appRequest.Row = iRow;
            appRequest.InitForm = false;
            appRequest.FromValidation = bFromValidation;

            Cursor.Current = Cursors.WaitCursor;

            bUpdating = true;

            try
            {
                mainTemplate.Comm.Engine.AppRequest(appRequest, ref appResponse);
                UpdateForm(appResponse, appRequest.InitForm);
            }
            catch (Exception ex)
            {
                string strLog = "";
                AppTemplate.ExploreException(ex, ref strLog);
                AppTemplate.WriteErrorToEventLog(strLog);
                throw ex;
            }
            Cursor.Current = Cursors.Arrow;

            bUpdating = false;

            if (mainTemplate.AppModuleControls.ContainsKey(sName))
            {
                mainTemplate.SetTargetModule(mainTemplate.ShellId, doc, false, true, null, -1, true, false);
            }

            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 1, string.Format("[GUI]InputEvent {0}...Done.", sName));
        }

        protected void InputSpreadChange(string sValue, int iCol, int iRow)
        {
            NSCommon.Request appRequest = new NSCommon.Request();
            NSCommon.Response appResponse = new NSCommon.Response();

            appRequest.AppName = mainTemplate.Comm.AppName;
            appRequest.SessionID = doc.Guid.ToString();
            appRequest.Scenarios = mainTemplate.GetDocShellScenarios(doc);
            appRequest.MsgType = "MSG_SPREADCHNG";
            appRequest.Field = "";
            appRequest.Value = sValue;
            appRequest.Nav = "";
            appRequest.Col = iCol;
            appRequest.Row = iRow;
            appRequest.InitForm = false;

            Cursor.Current = Cursors.WaitCursor;

            bUpdating = true;
          
            try
            {
                mainTemplate.Comm.Engine.AppRequest(appRequest, ref appResponse);
                UpdateForm(appResponse, appRequest.InitForm);
            }
            catch (Exception ex)
            {
                string strLog = "";
                AppTemplate.ExploreException(ex, ref strLog);
                AppTemplate.WriteErrorToEventLog(strLog);
                throw ex;
            }

            Cursor.Current = Cursors.Arrow;
            
            bUpdating = false;
        }

        protected void InputSpreadCell(int iCol, int iRow)
        {
            NSCommon.Request appRequest = new NSCommon.Request();
            NSCommon.Response appResponse = new NSCommon.Response();

            appRequest.AppName = mainTemplate.Comm.AppName;
            appRequest.SessionID = doc.Guid.ToString();
            appRequest.Scenarios = mainTemplate.GetDocShellScenarios(doc);
            appRequest.MsgType = "MSG_SPREADCELL";
            appRequest.Field = "";
            appRequest.Value = "";
            appRequest.Nav = "";
            appRequest.Col = iCol;
            appRequest.Row = iRow;
            appRequest.InitForm = false;

            try
            {
                mainTemplate.Comm.Engine.AppRequest(appRequest, ref appResponse);
            }
            catch (Exception ex)
            {
                string strLog = "";
                AppTemplate.ExploreException(ex, ref strLog);
                AppTemplate.WriteErrorToEventLog(strLog);
                throw ex;
            }
        }

        public void UpdateForm(NSCommon.Response appResponse, bool bInitForm)
        {
            UpdateForm(appResponse, bInitForm, true); 
        }

        public void UpdateForm(NSCommon.Response appResponse, bool bInitForm, bool bNavigation)
        {
            Control c;

            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 1, "[GUI]UpdateForm...");

            if (appResponse.Message != null)
            {
                AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 1, "[GUI]Message");

                if (appResponse.Message.ID == null)
                {
                    ProcessInfoMessage(appResponse.Message, doc);
                }
                else
                {
                    if (ProcessValidationMessage(appResponse.Message, doc))
                    {
                        return;
                    }
                }
            }
            if (bNavigation == true && appResponse.Navigation != null)
            {
                AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 1, "[GUI]Navigation");
                if (appResponse.Navigation.HasInstruction(NSCommon.NavInstruction.Return))
                {
                    AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 1, "[GUI] S_RETURN sent FindForm() " + doc.FindForm().Text);
                    doc.FindForm().TopMost = true;
                    form.DialogResult = DialogResult.Abort;
                    form.Dispose();
                }
                
                if (appResponse.Navigation.HasInstruction(NSCommon.NavInstruction.Continue))
                {
                    mainTemplate.MainFrame.Dispose();
                    return;
                }
                mainTemplate.Navigate(appResponse, doc);

                doc.FindForm().TopMost = false;

                return;
            }

            toolTip.Active = !appResponse.HideTooltips;

            if (appResponse.CmdHideList != null)
            {
                mainTemplate.RecurseToolbarItems(appResponse.CmdHideList);
                mainTemplate.RecurseMenuItems(appResponse.CmdHideList);
                mainTemplate.DocCmdHideLists[doc.Guid] = appResponse.CmdHideList;
            }

            mainTemplate.FireDocStateEvent(appResponse, doc);

            if (appResponse.Fields != null)
            {
                AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 1, "[GUI]Fields...");

                if (bInitForm == false && mainTemplate.TabKeyPressed)
                {
                    mainTemplate.TabOrderConfirmationNeeded = true;
                }
                for (int i = 0; i < appResponse.Fields.Length; i++)
                {
                    string strField = appResponse.Fields[i].ID;
                    if (mainTemplate.MainFrameItems.ContainsKey(strField))
                    {
                        // SandDock-related requests
                        if (mainTemplate.MainFrameItems[strField] is ToolStripItem)
                        {
                            if ((ToolStripItem)mainTemplate.MainFrameItems[strField] != null)
                            {
                                if (strField.IndexOf("_TB") != -1)
                                {
                                    // Toolbar items push buttons
                                    continue;
                                }
                                mainTemplate.MainFrameItemData[strField] = appResponse.Fields[i];
                                continue;
                            }
                        }
                        else
                        {
                            if (mainTemplate.MainFrameItems[strField] is TD.SandBar.ToolbarItemBase)
                            {
                                if ((TD.SandBar.ToolbarItemBase)mainTemplate.MainFrameItems[strField] != null)
                                {
                                    if (strField.IndexOf("_TB") != -1)
                                    {
                                        // Toolbar items push buttons
                                        continue;
                                    }
                                    mainTemplate.MainFrameItemData[strField] = appResponse.Fields[i];
                                    continue;
                                }
                            }
                            else
                            {
                                if (mainTemplate.MainFrameItems[strField] is NSToolBarContainer)
                                {
                                    mainTemplate.MainFrameItemData[strField] = appResponse.Fields[i];
                                }
                            }
                        }
                    }
                    if (dictControls.TryGetValue(strField, out c))
                    {
                        ProcessControl(c, appResponse.Fields[i], bInitForm);
                    }
                    else // control does not exist -- might be a grid cell..
                    {
                        string strGrid = appResponse.Fields[i].ParentGrid;
                        if (strGrid != null)
                        {
                            if(dictControls.TryGetValue(strGrid, out c))
                            {
                                if (c is Divelements.SandGrid.SandGrid)
                                {
                                    Divelements.SandGrid.SandGrid sg = (Divelements.SandGrid.SandGrid)c;
                                    UpdateGridCell(ref sg, appResponse.Fields[i]);
                                }
                                else if (c is ListView)
                                {
                                    ListView lv = (ListView)c;
                                    UpdateListViewItem(ref lv, appResponse.Fields[i]);
                                }
                                else if (c is TreeView)
                                {
                                    TreeView tv = (TreeView)c;
                                    UpdateTreeViewItem(ref tv, appResponse.Fields[i]);
                                }
                            }
                        }
                    }
                }
                if (mainTemplate.MainFrameItemData != null)
                {
                    mainTemplate.UpdateMainFrameItems();
                }
                AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 1, "[GUI]Fields...Done.");
            }

            if (appResponse.Spread != null)
            {
                AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 1, "[GUI]Spread...");

                if (dictControls.TryGetValue("F_SPREAD", out c))
                {
                    if (c is Divelements.SandGrid.SandGrid)
                    {
                        Divelements.SandGrid.SandGrid sg = (Divelements.SandGrid.SandGrid)c;
                        UpdateSpreadControl(ref sg, appResponse.Spread, bInitForm);
                    }
                }

                AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 1, "[GUI]Spread...Done.");
            }

            UpdateShellScenarios();

            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 1, "[GUI]UpdateForm...Done.");
        }
        
        private void UpdateShellScenarios()
        {
            int i;
            Control c;
            NSCommon.ShellScenarios scShell;

            if (mainTemplate.ShellId != null && mainTemplate.DocScenarios.TryGetValue(doc.Guid, out scShell))
            {
                TextBox b_scenarioName = null;
                Button b_scenarioDelete = null;
                Button b_scenarioAdd = null;
                NSCommon.Language langScenario = mainTemplate.UserLanguage;
                
                if (dictControls.TryGetValue("B_SHELL_SCENARIO_DEL", out c)) b_scenarioDelete = (Button)c;
                if (dictControls.TryGetValue("B_SHELL_SCENARIO_ADD", out c)) b_scenarioAdd = (Button)c;
                if (dictControls.TryGetValue("B_SHELL_SCENARIO", out c))
                {
                    tcScenario = (TabControl)c;
                    for (i = 0; i < scShell.Params.Count; i++)
                    {
                        NSCommon.ShellScenarioParams p = scShell.Params[i];

                        if (p.Name != "")
                        {
                            tcScenario.TabPages[i].Text = p.Name;
                        }
                        else
                        {
                            tcScenario.TabPages[i].Text = (langScenario == NSCommon.Language.LanguageFrench ?
                                "Scénario " : "Scenario ") + (i + 1);
                        }
                    }

                    // keep caption if it's possible to reuse that tab; otherwise delete the tab
                    if (b_scenarioAdd == null)
                    {
                        if (i < tcScenario.TabPages.Count) // different app; existing tabs greater than this app's scenario count
                        {
                            for (i = scShell.Params.Count; i < mainTemplate.MaxScenarios; i++)
                            {
                                tcScenario.TabPages[i].Text =
                                    "(" + (langScenario == NSCommon.Language.LanguageFrench ? "Scénario " : "Scenario ")
                                    + (i + 1) + ")";
                            }
                        }
                    }
                    else
                    {
                        for (i = tcScenario.TabPages.Count - 1; i >= scShell.Params.Count; i--)
                        {
                            tcScenario.TabPages.RemoveAt(i);
                        }
                    }
                    tcScenario.SelectedIndex = scShell.SelectedScenario;
                }

                if (b_scenarioDelete != null) b_scenarioDelete.Enabled = (scShell.Params.Count > 1);
                if (b_scenarioAdd != null) b_scenarioAdd.Enabled = (scShell.Params.Count < mainTemplate.MaxScenarios);
                if (dictControls.TryGetValue("B_SHELL_SCENARIO_NAME", out c))
                {
                    b_scenarioName = (TextBox)c;
                    NSCommon.ShellScenarioParams p = scShell.Params[scShell.SelectedScenario];

					if (mainTemplate.ScenarioSequenceAsName)
	                {
                        if (p.Name != "")
                        {
                            b_scenarioName.Text = p.Name;
                        }
                        else
                        {
                            b_scenarioName.Text = (langScenario == NSCommon.Language.LanguageFrench ?
                                                   "Scénario " : "Scenario ") + (scShell.SelectedScenario + 1);
                        }
                    }
                    else
                    {
                        b_scenarioName.Text = p.Name;
                    }
                }
            }
        }

        protected int CountControls(Control.ControlCollection formControls)
        {
            int iCount = 0;

            foreach (Control c in formControls)
            {
                // Count controls un-handled my the GUI Framework
                if (AppTemplate.IsWelnotor(c.Name))
                {
                    iCount++;
                }

                // Count grid cells (2d)
                if (c is Divelements.SandGrid.SandGrid)
                {
                    int iPos, iFrom;
                    int iCols, iRows;
                    int iSkipLength = 3; // skip __C and __R for calculations
                    string strGrid = c.Name;

                    iPos = strGrid.IndexOf("__C");
                    if (iPos >= 0)
                    {
                        iFrom = strGrid.IndexOf("__R", iPos + iSkipLength);
                        if (iFrom >= 0)
                        {
                            iCols = Convert.ToInt32(strGrid.Substring(iPos + iSkipLength, iFrom - iPos - iSkipLength));
                            iRows = Convert.ToInt32(strGrid.Substring(iFrom + iSkipLength));
                            iCount += (iCols * iRows);
                        }
                        else
                        {
                            iCols = Convert.ToInt32(strGrid.Substring(iPos + iSkipLength));
                            iCount += iCols;
                        }
                    }
                }

                // Recursive search through children
                if (c.Controls.Count > 0)
                {
                    iCount += CountControls(c.Controls);
                }
            }
            return iCount;
        }
        protected void RetrieveControls(Control.ControlCollection formControls, ref string[] saFields, ref int iIndex)
        {
            int i;

            foreach (Control c in new System.Collections.ArrayList(formControls))
            {
                // Count controls un-handled my the GUI Framework
                if (AppTemplate.IsWelnotor(c.Name))
                {
                    saFields[iIndex++] = c.Name;
                    dictControls[c.Name] = c;
                    
                    // Grid cells (2D)
                    if (c is Divelements.SandGrid.SandGrid)
                    {
                        int iPos, iFrom;
                        int iCols, iRows;
                        int iSkipLength = 3; // skip __C and __R for calculations

                        string strGrid = c.Name;
                        string strCell = "";
                        string strCol = "";

                        iPos = strGrid.IndexOf("__C");
                        if (iPos >= 0)
                        {
                            iFrom = strGrid.IndexOf("__R", iPos + iSkipLength);
                            if (iFrom >= 0)
                            {
                                iCols = Convert.ToInt32(strGrid.Substring(iPos + iSkipLength, iFrom - iPos - iSkipLength));
                                iRows = Convert.ToInt32(strGrid.Substring(iFrom + iSkipLength));
                                for (i = 1; i <= iCols; i++)
                                {
                                    for (int j = 1; j <= iRows; j++)
                                    {
                                        strCell = string.Format("{0}__{1,2:D2}__{2,2:D2}", strGrid.Substring(0, iPos), i, j);
                                        saFields[iIndex++] = strCell;
                                        dictGridCells[strCell] = strGrid;
                                    }
                                }
                            }
                            else
                            {
                                iCols = Convert.ToInt32(strGrid.Substring(iPos + iSkipLength));
                                for (i = 1; i <= iCols; i++)
                                {
                                    strCol = string.Format("{0}__{1,2:D2}", strGrid.Substring(0, iPos), i);
                                    saFields[iIndex++] = strCol;
                                    dictGridCols[strCol] = strGrid;
                                }

                            }
                        }
                    }
                }
                if (c.Controls.Count > 0)
                {
                    RetrieveControls(c.Controls, ref saFields, ref iIndex);
                }
                if (c is Button)
                {
                    Button b = (Button)c;
                    
                    if (b.Name == "B_OK")
                    {
                        b.DialogResult = DialogResult.OK;
                        b.FindForm().AcceptButton = b;
                    }
                    else
                    if (b.Name == "B_CANCEL")
                    {
                        b.DialogResult = DialogResult.Cancel;
                        b.FindForm().CancelButton = b;
                    }
                    else
                    if (b.Name == "B_SHELL_SCENARIO_ADD")
                    {
                        b.Click += new EventHandler(OnShellScenarioAdd);
                        dictControls[b.Name] = b;
                    }
                    else
                    if (b.Name == "B_SHELL_SCENARIO_DEL")
                    {
                        b.Click += new EventHandler(OnShellScenarioDelete);
                        dictControls[b.Name] = b;
                    }
                }
                else
                if (c is CheckBox)
                {
                    CheckBox ck = (CheckBox)c;
                }
                else
                if (c is ComboBox)
                {
                    ComboBox cb = (ComboBox)c;

                    if (mainTemplate.AdjustDisabledControls == true)
                    {
                        TextBox ctb = new TextBox();

                        ctb.Name = cb.Name + "__disabled";
                        ctb.Visible = false;
                        ctb.Parent = cb.Parent;
                        ctb.Size = cb.Size;
                        ctb.Enabled = true;
                        ctb.ReadOnly = true;
                        ctb.TabStop = false;
                        ctb.Cursor = Cursors.Arrow;
                        ctb.BackColor = SystemColors.Control;
                        ctb.CreateControl();

                        dictControls[ctb.Name] = ctb;
                    }
                }
                else
                if (c is Label)
                {
                    Label lbl = (Label)c;

                    dictLabels[lbl.Name] = lbl;
                }
                else
                if (c is GroupBox)
                {
                    c.MouseHover += new EventHandler(OnMouseHover);
                }
                else
                if (c is Panel)
                {
                    c.MouseHover += new EventHandler(OnMouseHover);
                }
                else
                if (c is RadioButton)
                {
                    RadioButton rb = (RadioButton)c;
                }
                else
                if (c is TabControl)
                {
                    TabControl tc = (TabControl)c;
                    int iTabPage;

                    for (iTabPage = 0; iTabPage < tc.TabCount; iTabPage++)
                    {
                        tc.TabPages[iTabPage].UseVisualStyleBackColor = true;
                    }
                    
                    if (tc.Name == "B_SHELL_SCENARIO") // kind of hackish.. secondary algorithm for tab change events
                    {
                        tc.SelectedIndexChanged += new EventHandler(OnShellScenarioSelection);
                        dictControls[tc.Name] = tc;
                    }
                }
                else
                if (c is TextBox)
                {
                    TextBox t = (TextBox)c;
                    if (t.Name == "B_SHELL_SCENARIO_NAME")
                    {
                        t.Validated += new EventHandler(OnShellScenarioName);
                        dictControls[t.Name] = t;
                    }
                }
                else
                if (c is WebBrowser)
                {
                    WebBrowser wb = (WebBrowser)c;
                    wb.TabStop = false;
                }
            }
        }

        public void ApplyDesignerOverrides(Control.ControlCollection formControls)
        {
            int i;
            int iCol = 0, iRow = 0;
            bool bResize;
            float fFontSize;
            List<Control> sortedControls = new List<Control>(100);
            AutoTabOrder order = mainTemplate.TabOrderType;

            if (mainTemplate.TabOrderOverride.ContainsKey(formControls.Owner.Name))
            {
                order = mainTemplate.TabOrderOverride[formControls.Owner.Name];
            }

            foreach (Control c in formControls)
            {
                // Collect tab stop controls
                if (c.TabStop || c.Controls.Count > 0)
                {
                    sortedControls.Add(c);
                }

                // Process current controls
                //
                if (mainTemplate.AdjustControlFontSize)
                {
                    fFontSize = c.Font.Size;

                    if (fFontSize > Math.Floor(fFontSize))
                    {
                        c.Font = new Font(c.Font.Name, (float)Math.Floor(fFontSize), c.Font.Style);
                    }
                }

                if (mainTemplate.RuntimeDPI > MainTemplate.DesignDPI)
                {
                    bResize = false;

                    if (c.MaximumSize.Width > 0)
                    {
                        iCol = (int)(c.MaximumSize.Width / (form.CurrentAutoScaleDimensions.Width / MainTemplate.DesignScaleDimensions.Width));
                        bResize = true;
                    }
                    if (c.MaximumSize.Height > 0)
                    {
                        iRow = (int)(c.MaximumSize.Height / (form.CurrentAutoScaleDimensions.Height / MainTemplate.DesignScaleDimensions.Height));
                        bResize = true;
                    }

                    if (bResize == true)
                    {
                        c.MaximumSize = new Size(iCol, iRow);
                    }

                    if (c is ListBox)
                    {
                        c.Height = (int)(c.Height / (form.CurrentAutoScaleDimensions.Width / MainTemplate.DesignScaleDimensions.Width));
                    }
                }

                // Recurse child controls
                if (c.Controls.Count > 0)
                {
                    ApplyDesignerOverrides(c.Controls);
                }

            }

            // Apply sorted tabstop indices
            if (order != AutoTabOrder.None)
            {
                sortedControls.Sort(new TabOrderSort(order));
                for (i = 0; i < sortedControls.Count; i++)
                {
                    Control c = sortedControls[i];
                    AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 2, string.Format("[GUI]Sorted tabstop control: {0}: {1} - {2}", i, c.Parent.Name, c.Name));
                    c.TabIndex = i;
                }
            }
        }

        private Control[] GetChildControls(Control control)
        {
            Control[] childControls = new Control[control.Controls.Count];

            for (int i = 0; i < control.Controls.Count; i++)
            {
                childControls[i] = control.Controls[i];
            }

            return childControls;
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            Form form = (Form)sender;
            string sValue = "";

            if (form.Modal == true)
            {
                Cursor.Current = Cursors.WaitCursor;
                e.Cancel = false;
                switch (form.DialogResult)
                {
                    case DialogResult.OK:
                        sValue = "B_OK";
                        break;
                    case  DialogResult.Cancel:
                        sValue = "B_CANCEL";
                        break;
                    default: return;
                }

                NSCommon.Response r;
                NSCommon.NavData nav;
                NSCommon.ShellScenarios s = mainTemplate.GetDocShellScenarios(doc);

                r = DocTemplate.NavigateEvent(mainTemplate.Comm, doc.Guid, s, sValue, null);
                nav = r.Navigation;
                if (nav != null)
                {
                    while (nav.HasInstruction(NSCommon.NavInstruction.PopupDirective)) // evaluate when instructions are  before back
                    {
                        nav = ProcessNavigationMessage(nav, doc);
                    }
                    r.Navigation.Instructions &= ~NSCommon.NavInstruction.PopupDirective;
                }

                if (nav != null)
                {
                    if (nav.HasInstruction(NSCommon.NavInstruction.Return))
                    {
                        oModalClose = r;
                    }
                    else
                    if (nav.HasInstruction(NSCommon.NavInstruction.Continue))
                    {
                        mainTemplate.ExitSequence = true;
                    }
                    else
                    {
                        if (nav.HasInstruction(NSCommon.NavInstruction.RefreshWindow))
                        {
                            UpdateForm(r, false);
                        }
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }

                Cursor.Current = Cursors.Arrow;
            }
        }

        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            Form form = (Form)sender;
            
            if (form.Modal == true)
            {
                AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 1, "[GUI] OnFormClosed sent FindForm() TopMost true " + doc.FindForm().Text);
                doc.FindForm().TopMost = true;

                form.Dispose();

                if (oModalClose != null)
                {
                    if (mainTemplate.NextModuleId != null)
                    {
                        mainTemplate.SetTargetModule(mainTemplate.NextModuleId, doc, false, true, null, -1, true, false);

                        mainTemplate.NextModuleId = null;
                    }

                    AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 1, "[GUI] OnFormClosed sent FindForm() TopMost false " + doc.FindForm().Text);
                    doc.FindForm().TopMost = false;
                    mainTemplate.Navigate(oModalClose, doc);
                    oModalClose = null;
                }
                else
                {
                    AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 1, "[GUI] OnFormClosed sent FindForm() TopMost false " + doc.FindForm().Text);
                    doc.FindForm().TopMost = false;
                }
            }
        }

        private void OnMouseHover(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            mainTemplate.UpdateHelp(c, AppTemplate.IsWelnotor(c.Name) ? dictHints[c.Name] : "");

            toolTip.SetToolTip(c, AppTemplate.IsWelnotor(c.Name) ? dictToolTips[c.Name] : "");
        }

        private void OnShellScenarioSelection(object sender, EventArgs e)
        {
            if (bUpdating)
                return;

            tcScenario = (TabControl)sender;
            NSCommon.ShellScenarios scShell = mainTemplate.GetDocShellScenarios(doc);
            bool bNewScenario;

            if (tcScenario.SelectedIndex == scShell.Params.Count)
            {
                bNewScenario = true;
                scShell.Action = NSCommon.ShellScenarioAction.Add;
            }
            else
            if (tcScenario.SelectedIndex < scShell.Params.Count)
            {
                bNewScenario = false;
                scShell.Action = NSCommon.ShellScenarioAction.Switch;
            }
            else
            {
                if (tcScenario.SelectedIndex == scShell.SelectedScenario)
                {
                    return;
                }
                tcScenario.SelectedIndex = scShell.SelectedScenario;
                return;
            }
            scShell.SelectedScenarioRequest = tcScenario.SelectedIndex; // used in validation sent separately

            if (!mainTemplate.IsShellScenarioActionValid(scShell))
            {
                tcScenario.SelectedIndex = scShell.SelectedScenario;
                scShell.Action = NSCommon.ShellScenarioAction.None;
                return;
            }

            mainTemplate.SetTargetModule(
                null, doc, bNewScenario, bNewScenario, null, tcScenario.SelectedIndex, true, true);
            scShell.Action = NSCommon.ShellScenarioAction.None;
        }

        private void OnShellScenarioAdd(object sender, EventArgs e)
        {
            NSCommon.ShellScenarios scShell = mainTemplate.GetDocShellScenarios(doc);
            NSCommon.ShellScenarioParams scParams = scShell.Params[scShell.SelectedScenario];

            scShell.Action = NSCommon.ShellScenarioAction.Add;
            if (!mainTemplate.IsShellScenarioActionValid(scShell))
            {
                scShell.Action = NSCommon.ShellScenarioAction.None;
                return;
            }

            mainTemplate.SetTargetModule(
                null, doc, true, true, null, scShell.Params.Count, true, true);
            scShell.Action = NSCommon.ShellScenarioAction.None;
        }
        
        private void OnShellScenarioDelete(object sender, EventArgs e)
        {
            NSCommon.ShellScenarios scShell = mainTemplate.GetDocShellScenarios(doc);
            NSCommon.ShellScenarioParams scParams = scShell.Params[scShell.SelectedScenario];
            string sMessage =
                mainTemplate.UserLanguage == NSCommon.Language.LanguageFrench ?
                    "Êtes-vous certain de vouloir supprimer le scénario actuel?" :
                    "Are you sure you want to delete the current scenario?";

            scShell.Action = NSCommon.ShellScenarioAction.Delete;
            if (!mainTemplate.IsShellScenarioActionValid(scShell))
            {
                scShell.Action = NSCommon.ShellScenarioAction.None;
                return;
            }

            if (MessageBox.Show(string.Format(sMessage,
                (scParams.Name == "" ? Convert.ToString(scShell.SelectedScenario + 1) : scParams.Name)),
                (mainTemplate.UserLanguage == NSCommon.Language.LanguageFrench ? "Avertissement" : "Warning"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // reset the form to the first scenario on our way out
                mainTemplate.SetTargetModule(null, doc, false, true, null, -1, true, false);
            }
            scShell.Action = NSCommon.ShellScenarioAction.None;
        }

        private void OnShellScenarioName(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            NSCommon.ShellScenarios scShell = mainTemplate.GetDocShellScenarios(doc);
            NSCommon.ShellScenarioParams scParams = scShell.Params[scShell.SelectedScenario];

            if (tb.Text != scParams.Name)
            {
                scShell.Action = NSCommon.ShellScenarioAction.Rename;
                if (!mainTemplate.IsShellScenarioActionValid(scShell))
                {
                    scShell.Action = NSCommon.ShellScenarioAction.None;
                    return;
                }

                scParams.Name = tb.Text;
                // reinitialize data from old values to ensure consistency
                DocTemplate.SwitchToModule(mainTemplate.Comm, doc.Guid, scShell, null, null, false);
                scShell.Action = NSCommon.ShellScenarioAction.None;

                UpdateShellScenarios();
            }
        }

        public NSCommon.NavData ProcessNavigationMessage(NSCommon.NavData Navigation, TD.SandDock.DockControl doc)
        {
            DialogResult dlgResult = DialogResult.OK;
            string strValue = "";
            NSCommon.ShellScenarios scShell = mainTemplate.GetDocShellScenarios(doc);

            AppTemplate.WriteLogEntry(mainTemplate.LogFile, mainTemplate.Comm.Settings, 2, string.Format("[GUI]Navigation message...", mainTemplate.ModuleId));

            dlgResult = AppTemplate.DisplayMessage(Navigation.Message);
            switch (dlgResult)
            {
                case DialogResult.OK:
                    strValue = "B_MSG_OK";
                    break;
                case DialogResult.Cancel:
                    strValue = "B_MSG_CANCEL";
                    break;
                case DialogResult.Yes:
                    strValue = "B_MSG_YES";
                    break;
                case DialogResult.No:
                    strValue = "B_MSG_NO";
                    break;
            }

            NSCommon.Response r = DocTemplate.NavigateEvent(mainTemplate.Comm, doc.Guid, scShell, strValue, null); // review command hide list
            UpdateForm(r, false, false);

            return r.Navigation;
        }

        public bool ProcessValidationMessage(NSCommon.MsgData message, TD.SandDock.DockControl doc)
        {
            DialogResult dlgResult = DialogResult.OK;
            NSCommon.ShellScenarios scenario = mainTemplate.GetDocShellScenarios(doc);
            bool bReturn = false;

            dlgResult = AppTemplate.DisplayMessage(message);
            switch (dlgResult)
            {
                case DialogResult.OK:
                    if (message.EventTrigger == NSCommon.MessageButtons.DefaultOK ||
                        message.EventTrigger == NSCommon.MessageButtons.Both)
                    {
                        if (message.ID == "F_SPREAD")
                        {
                            InputSpreadChange(message.Value, message.Col, message.Row);
                        }
                        else
                        {
                            // Set FromValidation to true so that event handlers in the business logic
                            // are able to set proper flags that can be cleared with active query.
                            InputEvent(message.ID, message.Value, message.Col, message.Row, true);
                        }
                        bReturn = true;
                    }
                    break;

                case DialogResult.Cancel:
                    if (message.EventTrigger == NSCommon.MessageButtons.DefaultCancel ||
                        message.EventTrigger == NSCommon.MessageButtons.Both)
                    {
                        if (message.ID == "F_SPREAD")
                        {
                            InputSpreadChange(message.Previous, message.Col, message.Row);
                        }
                        else
                        {
                            InputEvent(message.ID, message.Previous, message.Col, message.Row, true);
                        }
                        bReturn = true;
                    }
                    break;
            }
            return bReturn;
        }
        
        public void ProcessInfoMessage(NSCommon.MsgData message, TD.SandDock.DockControl doc)
        {
            AppTemplate.DisplayMessage(message);
        }

        public void RightAlignLabelToAnchor(string sControl, string sAnchor)
        {
            Label lbl;
            Label anchor;

            if (!dictLabels.TryGetValue(sControl, out lbl) || !dictLabels.TryGetValue(sAnchor, out anchor))
            {
                return;
            }
            
            if (form.AutoScaleMode == AutoScaleMode.Font)
            {
                if (lbl.AutoSize)
                {
                    if (lbl.TextAlign == ContentAlignment.BottomRight ||
                        lbl.TextAlign == ContentAlignment.MiddleRight ||
                        lbl.TextAlign == ContentAlignment.TopRight)
                    {
                        lbl.Left = anchor.Left + anchor.Width - lbl.Width;
                    }
                }
            }
        }
    }
}
