/*
 * Runs a small window that opens each FloppyMaintenance and ConfigEditor dialog from its own
 * button and writes the dialog's result into a label at the bottom. Main first fixes the
 * configuration path on FloppyMaintenanceProgram, so every dialog opened afterward reads and saves
 * the same file. It then builds the buttons through AddButton and starts the message loop. The
 * parameter dialogs share the _name and _value pair: an accepted add or edit replaces it, and the
 * edit button opens the dialog on whatever pair is stored.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ConfigEditor;
using FloppyMaintenance;

namespace DialogsExample
{
    /// <summary>
    /// The host's part for the FloppyMaintenance and ConfigEditor dialogs: one button per dialog,
    /// and a line that shows what the dialog returned. An optional argument names the
    /// configuration file (default: the emulator's SelbeRen.xml beside this program).
    /// </summary>
    static class Program
    {
        /// <summary>
        /// _form owns every modal dialog opened here, and _result is the one line that Show
        /// overwrites. Both are static so each button handler reaches them without being passed
        /// anything.
        /// </summary>
        private static Form _form = new Form { Text = "Dialogs example", Width = 520, Height = 200, StartPosition = FormStartPosition.CenterScreen };
        private static Label _result = new Label { Dock = DockStyle.Bottom, Height = 60 };
        /// <summary>
        /// The name and value the Edit button opens the dialog with. Parameter replaces both only
        /// after an OK with a non-blank name.
        /// </summary>
        private static string _name = "BaudRate";
        private static string _value = "9600";

        [STAThread]
        static void Main(string[] args)
        {
            // Resolved to a full path against the current directory before any dialog opens, so
            // later reads and saves of the configuration all use one file. With no argument, the
            // library's default name is the one resolved.
            FloppyMaintenanceProgram.configFileName = Path.GetFullPath(args.Length > 0 ? args[0] : FloppyMaintenanceProgram.configFileName);

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
            AddButton(buttons, "Options", Options);
            AddButton(buttons, "About", () => Show("About", new frmFloppyMaintenanceAboutbox().ShowDialog(_form)));
            AddButton(buttons, "Progress", () => Progress());
            AddButton(buttons, "Minix boot disk", () => Show("Minix boot disk", MinixBootDisk().ShowDialog(_form)));
            AddButton(buttons, "Add parameter", () => Parameter(new frmAdditionalInitParameterAddEdit()));
            AddButton(buttons, "Edit parameter", () => Parameter(new frmAdditionalInitParameterAddEdit(_name, _value)));
            _form.Controls.Add(buttons);
            _form.Controls.Add(_result);
            _result.Text = "Configuration: " + FloppyMaintenanceProgram.configFileName;
            Application.Run(_form);
        }

        private static void AddButton(Control parent, string text, Action click)
        {
            Button button = new Button { Text = text, AutoSize = true };
            // The Action is wrapped so the handlers passed in need not take the sender and event
            // arguments of Click.
            button.Click += (s, e) => click();
            parent.Controls.Add(button);
        }

        /// <summary>
        /// returned defaults to empty, so the About and Minix results end with a trailing space.
        /// </summary>
        private static void Show(string dialog, DialogResult result, string returned = "")
        {
            _result.Text = dialog + ": " + result + " " + returned;
        }

        private static void Options()
        {
            frmDialogFloppyMaintenanceOptions options = new frmDialogFloppyMaintenanceOptions();
            // The option fields are read after the dialog closes, whatever it returned, so a
            // canceled dialog still shows the values it holds at that point.
            Show("Options", options.ShowDialog(_form), string.Format(
                "ExpandTabs={0} AddLinefeed={1} CompactBinary={2} StripLinefeed={3} CompressSpaces={4} ConvertLfOnlyToCrLf={5} ConvertLfOnlyToCr={6} UseSystemDatetimeWhenExportingFiles={7} UseCreatedDateTimeWhenImporting={8}",
                options.m_nExpandTabs, options.m_nAddLinefeed, options.m_nCompactBinary, options.m_nStripLinefeed, options.m_nCompressSpaces,
                options.m_nConvertLfOnlyToCrLf, options.m_nConvertLfOnlyToCr, options.useSystemDatetimeWhenExportingFiles, options.useCreatedDateTimeWhenImporting));
        }

        private static void Progress()
        {
            frmProgress progress = new frmProgress { Message = "Copying files to the image...", ProgressValue = 40 };
            // The progress dialog's result is not reported; the label changes only if the dialog
            // raises Canceled.
            progress.Canceled += (s, e) => _result.Text = "Progress: Canceled raised";
            progress.ShowDialog(_form);
        }

        private static frmMinixBootDisk MinixBootDisk()
        {
            return new frmMinixBootDisk
            {
                identificationString = "MINIX", volumeSerialNumber = 1234, bytesPerSector = 512, sectorsPerCluster = 2,
                reservedSector = 1, numberOfFATS = 2, numberOfDirectories = 112, numberOfSectors = 720, mediaDescriptor = 0xF9,
                sectorsPerFAT = 3, sectorsPerTrack = 9, numberOfSides = 2, hiddenSectors = 0
            };
        }

        private static void Parameter(frmAdditionalInitParameterAddEdit dialog)
        {
            DialogResult result = dialog.ShowDialog(_form);
            // A canceled dialog or a name of only spaces leaves the stored pair as it was. The
            // label below still reports what the dialog held, e.g. name="  ".
            if (result == DialogResult.OK && dialog.name.Trim().Length > 0)
            {
                _name = dialog.name;
                _value = dialog.value;
            }
            Show(dialog.Text, result, "name=\"" + dialog.name + "\" value=\"" + dialog.value + "\"");
        }
    }
}
