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
