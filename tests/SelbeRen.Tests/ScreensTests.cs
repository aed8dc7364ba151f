/*
 * Opens the emulator's screens and checks what they do. Controls are driven through their names,
 * either from the Controls collection or from private fields read with reflection. Dialogs that
 * open modally are closed by a Windows Forms Timer whose Tick closes every form that was not open
 * before. This works because a modal dialog runs a message loop on the test thread, so the timer
 * ticks while the click is still inside it. Dispose clears Program._mainForm after each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelbeRen;
using Xunit;

namespace SelbeRen.Tests
{
    public class ScreensTests : IDisposable
    {
        public void Dispose()
        {
            // A later CPU test must not reach the disposed main window of these tests.
            Program._mainForm = null;
        }

        // Not clicked here: Exit closes the main window; Registers and Memory, Keyboard Map,
        // Breakpoints and Exclude From Single Step are the CPU's and the console's screens, whose
        // resources and start come with their own work and tests.
        private static readonly string[] NotClicked = { "E&xit", "&Registers and Memory..." };

        /// <summary>
        /// Flattens a menu depth-first in menu order. OfType skips separators and other items that
        /// are not menu items. An item with a submenu yields only the leaves under it, not itself.
        /// </summary>
        private static IEnumerable<ToolStripMenuItem> Leaves(ToolStripItemCollection items)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                foreach (ToolStripMenuItem leaf in item.DropDownItems.Count > 0 ? Leaves(item.DropDownItems) : new[] { item })
                {
                    yield return leaf;
                }
            }
        }

        /// <summary>
        /// Clicks every menu item of the main window; a timer closes the dialog each one opens.
        /// </summary>
        [Fact]
        public void EveryMenuItemOpensItsScreenAndClosesIt()
        {
            // An empty configuration gives each config dialog nothing from a file to show.
            ConfigurationTests.UseConfiguration("<Configuration/>");
            using (new SavedPreferences())
            using (frmSwtpcemuForm main = new frmSwtpcemuForm())
            using (Timer timer = new Timer { Interval = 200 })
            {
                Program._mainForm = main;
                // Forms open before the clicks are never closed by the timer.
                List<Form> openBefore = Application.OpenForms.Cast<Form>().ToList();
                List<string> opened = new List<string>();
                timer.Tick += (s, e) =>
                {
                    // ToList copies the forms first, because closing a form changes
                    // Application.OpenForms while it is being walked.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Except(openBefore).Where(f => f != main).ToList())
                    {
                        opened.Add(form.GetType().Name);
                        form.Close();
                    }
                };
                timer.Start();
                // NotClicked is matched against the item Text, including the & mnemonic.
                List<ToolStripMenuItem> items = Leaves(main.MainMenuStrip.Items).Where(i => !NotClicked.Contains(i.Text)).ToList();
                foreach (ToolStripMenuItem item in items)
                {
                    item.PerformClick();
                }

                // The names must match in menu order. A screen that fails to open, an extra
                // window, or a reordered menu fails this comparison.
                Assert.Equal(new[] { "frmDialogLoadS1File", "frmDialogSelectCaptureFile", "frmDialogConfigConsole",
                    "frmDialogConfigProcessor", "frmDialogConfigMps", "frmDialogConfig8274", "frmDialogConfigMpt",
                    "frmDialogConfigFdc", "frmDialogConfigDma", "frmDialogConfigDmf3", "frmDialogConfigPiaide",
                    "frmDialogConfigTtlide", "frmDialogConfigureMpid", "frmDialogConfigPcstream", "frmDialogConfigPrt", "frmDialogKeyboardMap",
                    "frmDialogOptions", "frmPreferences", "frmDialogBreakpoints", "frmDialogExcludeFromSingleStep", "frmDialogDebugWindow", "frmDialogGetPeekFreq",
                    "frmDialogSirEdit", "frmDialogScanDisk", "frmDialogHardDriveParameters", "frmSpecialKeysHelp" }, opened);
            }
        }

        [Fact]
        public void HelpShowsTheTraceStateAndCopiesItsText()
        {
            foreach (bool trace in new[] { true, false })
            {
                // TraceEnabled is static, so the help text is checked once with trace on and once
                // with it off.
                Program.TraceEnabled = trace;
                using (frmSpecialKeysHelp help = new frmSpecialKeysHelp())
                {
                    help.Show();
                    string text = help.Controls["textBoxMessage"].Text;
                    Assert.Contains("Toggle Trace ON/OFF (currently " + (trace ? "ON" : "OFF") + ")", text);
                    ((Button)help.Controls["buttonCopyToClipboard"]).PerformClick();
                    // The copy button puts exactly the shown text on the clipboard.
                    Assert.Equal(text, Clipboard.GetText());
                }
            }
        }

        /// <summary>
        /// CTRL-F6 mounts again the images the configuration names now; F12 toggles debug output.
        /// </summary>
        [Fact]
        public void SpecialKeysReloadTheDriveMapsAndToggleDebugOutput()
        {
            string image = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // A zeroed image of 35 × 10 × 256 = 89600 bytes with two bytes set. The same bytes are
            // written to both files.
            byte[] flex = new byte[35 * 10 * 256];
            flex[0x226] = 34;
            flex[0x227] = 10;
            File.WriteAllBytes(image + "a.dsk", flex);
            File.WriteAllBytes(image + "b.dsk", flex);
            string config = "<Configuration><SWTPC6800><FloppyDisks><Disk ID=\"0\" Path=\"{0}\" Format=\"FLEX\" /></FloppyDisks></SWTPC6800></Configuration>";
            // UseConfiguration returns the configuration file's path, which is rewritten below to
            // name the second image.
            string file = ConfigurationTests.UseConfiguration(string.Format(config, image + "a.dsk"));
            using (frmSwtpcemuForm main = new frmSwtpcemuForm())
            {
                Program._mainForm = main;
                // The device list gets one FD_2 device, initialised over a fresh 64 KiB memory, so
                // the main window has a drive to report.
                Program.Devices.Clear();
                IODevice fd2 = Program.CreateDevice("FD_2", 1);
                fd2.Init(0, new byte[0x10000], 0x8014, 1, false);
                Program.Devices.Add(fd2);
                // Drive0Name is the image's file name without ".dsk". For example, a random name
                // "k3x9.q2p" gives the file "k3x9.q2p.a.dsk"… rather, "k3x9.q2pa.dsk", and the
                // name "k3x9.q2pa".
                Assert.Equal(Path.GetFileName(image) + "a", main.Drive0Name);

                File.WriteAllText(file, string.Format(config, image + "b.dsk"));
                // ProcessCmdKey is protected, so the keys are delivered by invoking it through
                // reflection.
                MethodInfo processCmdKey = typeof(frmSwtpcemuForm).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
                Message msg = new Message();
                // After the configuration now names the b image, CTRL-F6 remounts drive 0 from it.
                processCmdKey.Invoke(main, new object[] { msg, Keys.Control | Keys.F6 });
                Assert.Equal(Path.GetFileName(image) + "b", main.Drive0Name);

                bool debugOutput = IODevice.DebugOutputEnabled;
                processCmdKey.Invoke(main, new object[] { msg, Keys.F12 });
                Assert.Equal(!debugOutput, IODevice.DebugOutputEnabled);
                // The static debug flag is put back, and the device list is cleared after it.
                IODevice.DebugOutputEnabled = debugOutput;
                Program.Devices.Clear();
            }
            File.Delete(image + "a.dsk");
            File.Delete(image + "b.dsk");
        }

        /// <summary>
        /// Reads a private instance field by name. A misspelt name makes GetField return null, and
        /// GetValue then throws.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>The control lies wholly inside each of its containers, so nothing clips it.</summary>
        private static bool Unclipped(Control control)
        {
            // Walks up from the control, checking each level's Bounds against its parent's client
            // area. A control with no parent returns true. For example, a combo box at x 10 and
            // 120 wide inside a client area 100 wide returns false.
            for (Control c = control; c.Parent != null; c = c.Parent)
            {
                if (!c.Parent.ClientRectangle.Contains(c.Bounds))
                {
                    return false;
                }
            }
            return true;
        }

        [Fact]
        public void SerialBoardPortListsShowAndOptionsKeepAFormatForEachDrive()
        {
            ConfigurationTests.UseConfiguration("<Configuration/>");
            foreach (Form dialog in new Form[] { new frmDialogConfigMps(), new frmDialogConfig8274() })
            {
                using (dialog)
                {
                    dialog.Show();
                    // dialog.Name in the message tells which of the two dialogs failed.
                    Assert.True(Unclipped(Field<ComboBox>(dialog, "cboComboComPort")), dialog.Name);
                }
            }

            using (frmDialogOptions options = new frmDialogOptions())
            {
                options.Show();
                Field<RadioButton>(options, "rdoRadioFlex0").PerformClick();
                Field<RadioButton>(options, "rdoRadioOs91").PerformClick();
                // Clicking Uniflex1 clears Os91 but leaves Flex0 checked. So the drive-1 buttons
                // form one group, separate from drive 0's.
                Field<RadioButton>(options, "rdoRadioUniflex1").PerformClick();
                Assert.True(Field<RadioButton>(options, "rdoRadioFlex0").Checked);
                Assert.False(Field<RadioButton>(options, "rdoRadioOs91").Checked);
                Assert.True(Field<RadioButton>(options, "rdoRadioUniflex1").Checked);
            }
        }

        [Fact]
        public void ExcludeFromSingleStepAddsNoRangeForAStartThatIsNotHex()
        {
            ConfigurationTests.UseConfiguration("<Configuration/>");
            using (frmDialogExcludeFromSingleStep dialog = new frmDialogExcludeFromSingleStep())
            {
                dialog.Show();
                ListBox ranges = Field<ListBox>(dialog, "lstboxListExcludedRanges");
                // A start of "C0" with no end adds the single-address range "00C0-00C0", padded to
                // four hex digits.
                List<string> expected = ranges.Items.Cast<string>().Concat(new[] { "00C0-00C0" }).ToList();
                Field<TextBox>(dialog, "txtEditStartOfRange").Text = "C0";
                Field<Button>(dialog, "btnButtonAddExclusionRange").PerformClick();
                // "ZZ" is not hex, so this click adds no range.
                Field<TextBox>(dialog, "txtEditStartOfRange").Text = "ZZ";
                Field<Button>(dialog, "btnButtonAddExclusionRange").PerformClick();
                // The lists are sorted before comparing, so only their contents count, not the
                // list box's order.
                Assert.Equal(expected.OrderBy(r => r), ranges.Items.Cast<string>().OrderBy(r => r));
            }
        }

        /// <summary>
        /// With no machine, OK with a typed path says there is no memory to load, as Browse does.
        /// </summary>
        [Fact]
        public void LoadS1WithNoMachineRefusesATypedPath()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "S1050100B6F0A3\n");
            Cpu cpu = Program._cpu;
            // Program._cpu is nulled so the dialog sees no machine, and the finally block puts it
            // back even if an assertion fails.
            Program._cpu = null;
            try
            {
                using (frmDialogLoadS1File dialog = new frmDialogLoadS1File())
                {
                    dialog.Show();
                    dialog.Controls["textBoxFileToLoad"].Text = file;
                    Assert.Single(FloppyTests.Answering(DialogResult.OK, () => ((Button)dialog.Controls["buttonOK"]).PerformClick()));
                }
                File.Delete(file);
            }
            finally
            {
                Program._cpu = cpu;
            }
        }

        [Fact]
        public void ProgressTakesAValueAboveOneHundredWithinTheRangeSet()
        {
            using (frmProgress progress = new frmProgress())
            {
                progress.SetRange(0, 500);
                // The test passes if 300 is accepted within a 0–500 range without an exception.
                progress.ProgressValue = 300;
            }
        }

        [Fact]
        public void HardDriveModelFillsTheGeometryAndANonNumberIsRefused()
        {
            using (frmDialogHardDriveParameters dialog = new frmDialogHardDriveParameters(true))
            using (Timer timer = new Timer { Interval = 200 })
            {
                dialog.Show();
                ((ComboBox)dialog.Controls["cboComboDefinedDrives"]).SelectedItem = "CMI 5640 (40Mb)";
                Assert.Equal("640", dialog.Controls["txtEditCyl"].Text);
                Assert.Equal("6", dialog.Controls["txtEditHds"].Text);
                Assert.Equal("17", dialog.Controls["txtEditSpt"].Text);
                Assert.Equal("512", dialog.Controls["txtEditBytesPerSector"].Text);

                // The refusal is told in a message box, which the timer closes.
                List<Form> openBefore = Application.OpenForms.Cast<Form>().ToList();
                List<string> messages = new List<string>();
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Except(openBefore).ToList())
                    {
                        messages.Add(form.Text);
                        form.Close();
                    }
                };
                timer.Start();
                dialog.Controls["txtEditPath"].Text = "winchester.img";
                // "six" is not a number, so the add is refused.
                dialog.Controls["txtEditHds"].Text = "six";
                ((Button)dialog.Controls["btnButtonAddDefinedDrive"]).PerformClick();
                Assert.Single(messages);
                // Nothing is accepted: ImagePath stays null.
                Assert.Null(dialog.ImagePath);
                dialog.Close();
                // After the refusal, Close leaves the dialog visible.
                Assert.True(dialog.Visible);

                // With a numeric head count the same click succeeds. The path and heads come back,
                // and DialogResult is OK.
                dialog.Controls["txtEditHds"].Text = "4";
                ((Button)dialog.Controls["btnButtonAddDefinedDrive"]).PerformClick();
                Assert.Equal("winchester.img", dialog.ImagePath);
                Assert.Equal(4, dialog.Heads);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }
    }
}
