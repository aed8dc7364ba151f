/*
 * Checks two things: that frmPreferences saves preferences which Program.GetRegistrySettings reads
 * back, and that NormalizeFileNameToDefaultPath puts relative names under Program.dataDir.
 * SavedPreferences isolates the Preferences key under HKEY_CURRENT_USER. Its constructor copies
 * each value's name, data and kind, deletes the key and writes only a Default Path. Dispose
 * restores dataDir, deletes what the test wrote and recreates the key from the copy if it existed,
 * so a failing assertion inside a using block still gets the user's settings back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using SelbeRen;
using SelbeRen.Forms;
using Xunit;

namespace SelbeRen.Tests
{
    /// <summary>
    /// Keeps the user's preferences and Program.dataDir as they were: the key is saved and emptied
    /// on creation and put back on Dispose. Default Path is set so that no default data folder is made.
    /// </summary>
    public sealed class SavedPreferences : IDisposable
    {
        private const string Key = @"Software\TorteNix\SelbeRen\Preferences";
        private readonly bool existed;
        /// <summary>
        /// Tells Dispose whether to delete only the Preferences key or the whole top-level key
        /// under Software, which SetValue in the constructor may have created.
        /// </summary>
        private readonly bool vendorExisted;
        private readonly string dataDir = Program.dataDir;
        /// <summary>
        /// The kind is kept with each value, so a DWORD is restored as a DWORD rather than a
        /// string.
        /// </summary>
        private readonly Dictionary<string, Tuple<object, RegistryValueKind>> values = new Dictionary<string, Tuple<object, RegistryValueKind>>();

        public SavedPreferences()
        {
            using (RegistryKey vendor = Registry.CurrentUser.OpenSubKey(@"Software\TorteNix"))
            {
                vendorExisted = vendor != null;
            }
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Key))
            {
                existed = key != null;
                // A missing key yields an empty list, and nothing is copied.
                foreach (string name in existed ? key.GetValueNames() : new string[0])
                {
                    values[name] = Tuple.Create(key.GetValue(name), key.GetValueKind(name));
                }
            }
            // Passing false lets the delete go through quietly when the key is not there.
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            // Registry.SetValue creates any missing keys on the path. The temporary folder as
            // Default Path keeps the program from making a data folder of its own.
            Registry.SetValue(@"HKEY_CURRENT_USER\" + Key, "Default Path", System.IO.Path.GetTempPath());
        }

        public void Dispose()
        {
            Program.dataDir = dataDir;
            // When the top-level key did not exist before, its whole tree is removed, including
            // the parent keys the constructor created.
            Registry.CurrentUser.DeleteSubKeyTree(vendorExisted ? Key : @"Software\TorteNix", false);
            if (existed)
            {
                // Recreated only if the key existed, with each value written back in its original
                // kind.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Key))
                {
                    foreach (var value in values)
                    {
                        key.SetValue(value.Key, value.Value.Item1, value.Value.Item2);
                    }
                }
            }
        }
    }

    public class PreferencesTests
    {
        [Fact]
        public void PreferencesSavedByTheFormAreReadBackAtStart()
        {
            using (new SavedPreferences())
            using (frmPreferences form = new frmPreferences())
            {
                // The form is shown so that PerformClick on OK takes effect.
                form.Show();
                ((CheckBox)form.Controls["checkBoxEnableDMAF3ActivityLog"]).Checked = true;
                form.Controls["textBoxDMAF3LogFile"].Text = "dmaf3.log";
                form.Controls["textBoxDefaultPath"].Text = "/srv/emu/";
                form.Controls["textBoxConsoleBufferOutputSize"].Text = "0";
                form.Controls["textBoxConsoleFontSize"].Text = "14";
                ((Button)form.Controls["buttonOK"]).PerformClick();

                // These fields are set away from the saved values, so the assertions below can
                // only pass through what GetRegistrySettings reads.
                Program.enableDMAF3ActivityLogChecked = false;
                Program.activityLogFileDMAF3 = "";
                Program.dataDir = "";
                Program.consoleOutputBufferSize = 1;
                Program.fontSize = 1;
                Program.GetRegistrySettings();

                Assert.True(Program.enableDMAF3ActivityLogChecked);
                // The DMAF2 log was not ticked, so it reads back as false.
                Assert.False(Program.enableDMAF2ActivityLogChecked);
                Assert.Equal("dmaf3.log", Program.activityLogFileDMAF3);
                Assert.Equal("/srv/emu/", Program.dataDir);
                // A saved 0 comes back as 0 rather than leaving the 1 set above.
                Assert.Equal(0, Program.consoleOutputBufferSize);
                Assert.Equal(14, Program.fontSize);
            }
        }

        [Fact]
        public void RelativeNamesGoUnderTheDataFolderAndFullPathsStay()
        {
            string dataDir = Program.dataDir;
            Program.dataDir = "/srv/emu/";
            // A relative name is joined under dataDir: "disks/flex.dsk" becomes
            // "/srv/emu/disks/flex.dsk". The rooted "/tmp/flex.dsk" is returned unchanged.
            Assert.Equal("/srv/emu/disks/flex.dsk", Program.NormalizeFileNameToDefaultPath("disks/flex.dsk"));
            Assert.Equal("/tmp/flex.dsk", Program.NormalizeFileNameToDefaultPath("/tmp/flex.dsk"));
            // Restores dataDir for later tests.
            Program.dataDir = dataDir;
        }
    }
}
