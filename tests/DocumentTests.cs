using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NSCommon;
using RaldeNix;
using TD.SandDock;
using Xunit;

public class DocumentTests
{
    //  Runs a test on the shell as the start builds it, then restores the directory that the shell changes.
    static void WithShell(Action<MainTemplate> test)
    {
        string sDir = Directory.GetCurrentDirectory();
        try
        {
            Dictionary<string, object> events = new Dictionary<string, object>();
            events["AppFormCreatedEventHandler"] = new AppFormCreatedEventHandler((sender, e) => true);
            events["AppDocStateEventHandler"] = new AppDocStateEventHandler((sender, e) => { });
            MainTemplate main = new MainTemplate("zaltelor", new Form(), events);
            main.ModuleGuiAssembly = main.ShellGuiAssembly = typeof(zaltelor.FormRegular).Assembly;
            main.Comm = new CommWrapper("zaltelor", main.ModuleGuiAssembly.Location, true);
            test(main);
            main.LogFile.Close();
        }
        finally
        {
            Directory.SetCurrentDirectory(sDir);
        }
    }

    [Fact]
    public void SwitchingDocumentsMakesTheChosenOneActive()
    {
        WithShell(main =>
        {
            Assert.NotEqual(IntPtr.Zero, main.DocContainer.Handle);    // as in the shown main window
            main.AddNewDocument(null, null);
            main.AddNewDocument(null, null);
            DockControl first = main.DocContainer.Manager.Documents[0];
            Assert.Same(main.DocContainer.Manager.Documents[1], main.ActiveDocument);

            first.Activate();
            Assert.Same(first, main.ActiveDocument);
        });
    }

    [Fact]
    public void DocumentOpensMainFormKeepsEnteredValueAndCloses()
    {
        WithShell(main =>
        {
            main.AddNewDocument(null, null);

            DockControl doc = main.DocContainer.Manager.Documents[0];
            FormTemplate ft = (FormTemplate)doc.Tag;
            Control rate = ft.FlattenedControls["V_vdBankLoanRate"];
            rate.Text = "5.25";    // entered, then focus leaves the box
            typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rate, new object[] { EventArgs.Empty });
            rate.Text = "";
            ft.InitForm(false);
            Assert.Equal("5.25", rate.Text);

            doc.Close();
            Request request = new Request { SessionID = doc.Guid.ToString(), MsgType = "MSG_REFRESH", FormFields = new string[] { "V_vdBankLoanRate" } };
            Response response = null;
            Assert.Throws<KeyNotFoundException>(() => main.Comm.Engine.AppRequest(request, ref response));
        });
    }

    [Fact]
    public void EngineNavigationBuildsQuickQuoteAndReportDesignForms()
    {
        WithShell(main =>
        {
            main.AddNewDocument(null, null);
            DockControl doc = main.DocContainer.Manager.Documents[0];

            main.Navigate(new Response { Navigation = new NavData { Form = "FormQuickQuote" } }, doc);
            FormTemplate ft = (FormTemplate)doc.Tag;
            Assert.IsType<zaltelor.FormQuickQuote>(ft.form);
            Assert.True(ft.FlattenedControls.ContainsKey("V_vzOwnerName"));

            main.Navigate(new Response { Navigation = new NavData { Form = "FormReportDesignIF" } }, doc);
            Assert.IsType<zaltelor.FormReportDesignIF>(((FormTemplate)doc.Tag).form);
            doc.Close();
        });
    }

    [Fact]
    public void ChosenScenarioTabReachesTheEngine()
    {
        WithShell(main =>
        {
            main.AddNewDocument(null, null);
            DockControl doc = main.DocContainer.Manager.Documents[0];
            TabControl scenarios = (TabControl)((FormTemplate)doc.Tag).FlattenedControls["V_voScenario"];

            Assert.NotEqual(IntPtr.Zero, scenarios.Handle);    // as in the shown main window
            scenarios.SelectedIndex = 2;
            Request request = new Request { SessionID = doc.Guid.ToString(), MsgType = "MSG_REFRESH", FormFields = new string[] { "V_voScenario" } };
            Response response = null;
            main.Comm.Engine.AppRequest(request, ref response);
            Assert.Equal(2, response.Fields[0].Index);
        });
    }

    [Fact]
    public void FormRegularSiblingControlsDoNotOverlap()
    {
        WithShell(main =>
        {
            main.AddNewDocument(null, null);
            AssertSiblingsApart(main.DocContainer.Manager.Documents[0]);
        });
    }

    //  The pages of one tab control share its place, and the shell lays a hidden text box over each combo box
    //  (shown while it is disabled); any other two children of one parent stand apart.
    static void AssertSiblingsApart(Control parent)
    {
        Control[] children = parent.Controls.Cast<Control>().Where(c => !c.Name.EndsWith("__disabled")).ToArray();
        for (int i = 0; i < children.Length; i++)
        {
            for (int j = i + 1; j < children.Length && !(parent is TabControl); j++)
            {
                Assert.False(children[i].Bounds.IntersectsWith(children[j].Bounds), children[i].Name + " overlaps " + children[j].Name);
            }
            AssertSiblingsApart(children[i]);
        }
    }
}
