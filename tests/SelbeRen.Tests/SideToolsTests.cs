/*
 * Tests forms of the side tools: the floppy maintenance options dialog, its progress form, and the
 * parameter dialog of the configuration editor. Private controls are set through reflection and OK
 * is clicked. The options test points FloppyMaintenanceProgram.configFileName at a temporary XML
 * file. It saves through one dialog, checks the XML, then opens a second dialog to see the same
 * values loaded back.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using ConfigEditor;
using FloppyMaintenance;
using Xunit;

namespace SelbeRen.Tests
{
    public class SideToolsTests
    {
        /// <summary>
        /// Reads a private instance field by name. A name with no field makes GetField return null,
        /// and GetValue then throws.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void OptionsOkSavesToTheConfigurationFileAndANewDialogShowsThem()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            // The file starts with a Machine element, so the test can check that saving keeps what
            // it did not edit.
            File.WriteAllText(file, "<Configuration><Global><Machine Name=\"SWTPC6809\" /></Global></Configuration>");
            // configFileName is static, so both dialogs below read and write this temporary file.
            FloppyMaintenanceProgram.configFileName = file;

            using (frmDialogFloppyMaintenanceOptions options = new frmDialogFloppyMaintenanceOptions())
            {
                options.Show();
                Field<CheckBox>(options, "chkCheckExpandTabs").Checked = true;
                Field<CheckBox>(options, "chkCheckConvertLfOnlyToCrlf").Checked = true;
                Field<CheckBox>(options, "checkBoxUseExportDirectoryOverride").Checked = true;
                Field<TextBox>(options, "textBoxExportDirectoryOverride").Text = "exports";
                Field<ComboBox>(options, "comboBoxDefaultISA").Text = "16";
                Field<Button>(options, "buttonOK").PerformClick();
            }

            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            // The existing Machine name is still there after the save.
            Assert.Equal("SWTPC6809", doc.SelectSingleNode("Configuration/Global/Machine/@Name").Value);
            // A ticked box is stored as "1" in an enabled attribute.
            Assert.Equal("1", doc.SelectSingleNode("Configuration/Global/FileMaintenance/FileImport/ConvertLfOnly/@enabled").Value);
            // The export override flag is stored as "Y".
            Assert.Equal("Y", doc.SelectSingleNode("Configuration/Global/FileMaintenance/@UseExportOverride").Value);

            using (frmDialogFloppyMaintenanceOptions options = new frmDialogFloppyMaintenanceOptions())
            {
                options.Show();
                Assert.True(Field<CheckBox>(options, "chkCheckExpandTabs").Checked);
                Assert.True(Field<CheckBox>(options, "chkCheckConvertLfOnlyToCrlf").Checked);
                // Boxes left unticked load back unticked.
                Assert.False(Field<CheckBox>(options, "chkCheckConvertLfOnlyToCrOnly").Checked);
                Assert.False(Field<CheckBox>(options, "chkCheckAddLf").Checked);
                Assert.True(Field<CheckBox>(options, "checkBoxUseExportDirectoryOverride").Checked);
                // The export path box is enabled because its override box is ticked. The import
                // box stays disabled because its box was never ticked.
                Assert.True(Field<TextBox>(options, "textBoxExportDirectoryOverride").Enabled);
                Assert.Equal("exports", Field<TextBox>(options, "textBoxExportDirectoryOverride").Text);
                Assert.False(Field<TextBox>(options, "textBoxImportDirectoryOverride").Enabled);
                Assert.Equal("16", Field<ComboBox>(options, "comboBoxDefaultISA").Text);
            }
        }

        [Fact]
        public void ProgressTakesAValueAboveOneHundredWithinTheRangeSet()
        {
            // The name is qualified because, inside the SelbeRen.Tests namespace, a plain
            // frmProgress would resolve to SelbeRen's own form.
            using (FloppyMaintenance.frmProgress progress = new FloppyMaintenance.frmProgress())
            {
                progress.SetRange(0, 500);
                progress.ProgressValue = 300;
            }
        }

        [Fact]
        public void ParameterDialogReturnsTheEditedPairOrEmptyOnesWhenAdding()
        {
            // Built with a name and value, the dialog is in edit mode, and OK returns the pair
            // unchanged.
            using (frmAdditionalInitParameterAddEdit edit = new frmAdditionalInitParameterAddEdit("BaudRate", "9600"))
            {
                edit.Show();
                Field<Button>(edit, "buttonOK").PerformClick();
                Assert.Equal(DialogResult.OK, edit.DialogResult);
                Assert.Equal("BaudRate", edit.name);
                Assert.Equal("9600", edit.value);
            }
            // The parameterless constructor opens the dialog in add mode, with its title set to
            // the Add text checked below.
            using (frmAdditionalInitParameterAddEdit add = new frmAdditionalInitParameterAddEdit())
            {
                add.Show();
                // A value typed with no name is dropped: both name and value come back empty.
                Field<TextBox>(add, "textBoxValue").Text = "ignored without a name";
                Field<Button>(add, "buttonOK").PerformClick();
                Assert.Equal("Additional Initialization Parameter Add", add.Text);
                Assert.Equal("", add.name);
                Assert.Equal("", add.value);
            }
        }
    }
}
