using System.IO;
using System.Xml;
using SelbeRen;
using Xunit;

namespace SelbeRen.Tests
{
    public class ConfigurationTests
    {
        private const string Config =
            "<Configuration>" +
            "<Global><DebugInfo><BreakPoints enabled=\"1\" values=\"0100\" /></DebugInfo></Global>" +
            "<SWTPC6800><BoardConfiguration>" +
            "<Board ID=\"0\" Type=\"Console\" />" +
            "<Board ID=\"3\" Type=\"FD_2\" MPS=\"4\"><FloppyDisks><Disk ID=\"0\" Path=\"a.dsk\" /><Disk ID=\"1\" Path=\"b.dsk\" /></FloppyDisks></Board>" +
            "</BoardConfiguration></SWTPC6800>" +
            "</Configuration>";

        public static string UseConfiguration(string xml)
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            File.WriteAllText(file, xml);
            Program.configFileName = file;
            Program.ConfigSection = "SWTPC6800";
            return file;
        }

        [Fact]
        public void ReadsByIdByParentAndChildIdAndFallsBackToDefaults()
        {
            UseConfiguration(Config);

            Assert.Equal("FD_2", Program.GetConfigurationAttribute("SWTPC6800/BoardConfiguration/Board", "Type", "3", ""));
            Assert.Equal(4, Program.GetConfigurationAttribute("SWTPC6800/BoardConfiguration/Board", "MPS", "3", 2));
            Assert.Equal("2", Program.GetConfigurationAttribute("SWTPC6800/BoardConfiguration/Board", "MPS", "0", "2"));
            Assert.Equal("b.dsk", Program.GetConfigurationAttribute("SWTPC6800/BoardConfiguration/Board", "/FloppyDisks/Disk", "3", "Path", "1", ""));
            Assert.Equal("", Program.GetConfigurationAttribute("SWTPC6800/BoardConfiguration/Board", "/FloppyDisks/Disk", "0", "Path", "1", ""));
            Assert.Equal(1, Program.GetConfigurationAttribute("Global/DebugInfo/BreakPoints", "enabled", 0));
            Assert.Equal(7, Program.GetConfigurationAttribute("Global/Missing", "enabled", 7));
        }

        [Fact]
        public void SavedValueIsReadBackAfterTheDocumentIsSaved()
        {
            string file = UseConfiguration(Config);
            Assert.Equal("0100", Program.GetConfigurationAttribute("Global/DebugInfo/BreakPoints", "values", ""));

            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            Program.SaveConfigurationAttribute(doc, "Global/DebugInfo/BreakPoints", "values", "0100,0200");
            Program.SaveConfigurationAttribute(doc, "Global/FileMaintenance/FileExport/ExpandTabs", "enabled", "1");
            doc.Save(file);

            Assert.Equal("0100,0200", Program.GetConfigurationAttribute("Global/DebugInfo/BreakPoints", "values", ""));
            Assert.Equal("1", Program.GetConfigurationAttribute("Global/FileMaintenance/FileExport/ExpandTabs", "enabled", "0"));
        }
    }
}
