using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using RaldeNix;
using TD.SandDock;
using Xunit;

public class ShellTests
{
    [Fact]
    public void MainTemplateReadsModulesFileAndCreatesDocumentContainer()
    {
        string sFile = Path.Combine(Path.GetTempPath(), "shelltest_modules.xml");
        File.WriteAllText(sFile, "<Modules><Module id=\"Shell\" shell=\"true\"><VarAssembly File=\"x.dll\" /></Module>" +
            "<Module id=\"Calc\"><Path>.</Path><GuiAssembly File=\"g.dll\" Namespace=\"G\" /><VarAssembly File=\"v.dll\" /></Module></Modules>");
        string sDir = Directory.GetCurrentDirectory();
        try
        {
            Form frame = new Form();
            MainTemplate main = new MainTemplate("shelltest", frame, new Dictionary<string, object>(), false, false, sFile);

            Assert.Equal("shell", main.ShellId);
            Assert.Equal("G", main.ModuleInfo["calc"].GuiAssembly.Namespace);
            Assert.Equal("v.dll", main.ModuleInfo["calc"].VarAssembly.File);
            Assert.IsType<DocumentContainer>(main.DocContainer);
            Assert.Same(frame, main.DocContainer.Parent);
            main.LogFile.Close();
        }
        finally
        {
            Directory.SetCurrentDirectory(sDir);
        }
    }
}

public class ShellRuleTests
{
    [Theory]
    [InlineData("15 fév 2010", "15022010")]
    [InlineData("3 août 2011", "03082011")]
    [InlineData("12mar2012", "12032012")]
    [InlineData("nonsense", "01011001")]
    public void ProcessMLIDateReadsFrenchAndEnglishMonthsAndFallsBack(string sInput, string sExpected)
    {
        Assert.Equal(sExpected, NSControls.ProcessMLIDate(sInput));
    }

    [Fact]
    public void TabOrderSortGroupsControlsWithinFivePixels()
    {
        var a = new Button { Left = 100, Top = 10 };
        var b = new Button { Left = 10, Top = 13 };
        var c = new Button { Left = 50, Top = 40 };
        var across = new List<Control> { c, a, b };
        across.Sort(new TabOrderSort(AutoTabOrder.AccrossDown));
        Assert.Equal(new Control[] { b, a, c }, across);

        var down = new List<Control> { a, c, b };
        down.Sort(new TabOrderSort(AutoTabOrder.DownAccross));
        Assert.Equal(new Control[] { b, c, a }, down);
    }

    [Fact]
    public void OnlyFAndVControlsAreEngineFields()
    {
        Assert.True(AppTemplate.IsWelnotor("F_X") && AppTemplate.IsWelnotor("V_y") && !AppTemplate.IsWelnotor("B_Z") && !AppTemplate.IsWelnotor(null));
    }
}
