using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace SelbeRen.Forms
{
    public class frmPreferences : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmPreferences()
        {
            InitializeComponent();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private CheckBox checkBoxEnableDMAF3ActivityLog;
        private CheckBox checkBoxEnableDMAF2ActivityLog;
        private CheckBox checkBoxEnableFD2ActivityLog;
        private Button buttonOK;
        private Button buttonCancel;
        private TextBox textBoxDMAF2LogFile;
        private Button buttonBrowseDMAF2LogFile;
        private Button buttonBrowseFD2LogFile;
        private TextBox textBoxFD2LogFile;
        private Button buttonBrowseDMAF3LogFile;
        private TextBox textBoxDMAF3LogFile;
        private Label labelSelectDefaultPath;
        private TextBox textBoxDefaultPath;
        private Button buttonBrowseDefaultPath;
        private TextBox textBoxExplanation;
        private Label labelConsoleBufferOutputSize;
        private TextBox textBoxConsoleBufferOutputSize;
        private Label labelConsoleOutputBufferInfo;
        private Label labelConsoleFontSize;
        private TextBox textBoxConsoleFontSize;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxEnableDMAF3ActivityLog = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableDMAF2ActivityLog = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableFD2ActivityLog = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.textBoxDMAF2LogFile = new System.Windows.Forms.TextBox();
            this.buttonBrowseDMAF2LogFile = new System.Windows.Forms.Button();
            this.buttonBrowseFD2LogFile = new System.Windows.Forms.Button();
            this.textBoxFD2LogFile = new System.Windows.Forms.TextBox();
            this.buttonBrowseDMAF3LogFile = new System.Windows.Forms.Button();
            this.textBoxDMAF3LogFile = new System.Windows.Forms.TextBox();
            this.labelSelectDefaultPath = new System.Windows.Forms.Label();
            this.textBoxDefaultPath = new System.Windows.Forms.TextBox();
            this.buttonBrowseDefaultPath = new System.Windows.Forms.Button();
            this.textBoxExplanation = new System.Windows.Forms.TextBox();
            this.labelConsoleBufferOutputSize = new System.Windows.Forms.Label();
            this.textBoxConsoleBufferOutputSize = new System.Windows.Forms.TextBox();
            this.labelConsoleOutputBufferInfo = new System.Windows.Forms.Label();
            this.labelConsoleFontSize = new System.Windows.Forms.Label();
            this.textBoxConsoleFontSize = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // checkBoxEnableDMAF3ActivityLog
            // 
            this.checkBoxEnableDMAF3ActivityLog.AutoSize = true;
            this.checkBoxEnableDMAF3ActivityLog.Location = new System.Drawing.Point(11, 239);
            this.checkBoxEnableDMAF3ActivityLog.Name = "checkBoxEnableDMAF3ActivityLog";
            this.checkBoxEnableDMAF3ActivityLog.Size = new System.Drawing.Size(159, 17);
            this.checkBoxEnableDMAF3ActivityLog.TabIndex = 5;
            this.checkBoxEnableDMAF3ActivityLog.Text = "Enable DMAF-3 Activity Log";
            this.checkBoxEnableDMAF3ActivityLog.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableDMAF2ActivityLog
            // 
            this.checkBoxEnableDMAF2ActivityLog.AutoSize = true;
            this.checkBoxEnableDMAF2ActivityLog.Location = new System.Drawing.Point(11, 214);
            this.checkBoxEnableDMAF2ActivityLog.Name = "checkBoxEnableDMAF2ActivityLog";
            this.checkBoxEnableDMAF2ActivityLog.Size = new System.Drawing.Size(159, 17);
            this.checkBoxEnableDMAF2ActivityLog.TabIndex = 2;
            this.checkBoxEnableDMAF2ActivityLog.Text = "Enable DMAF-2 Activity Log";
            this.checkBoxEnableDMAF2ActivityLog.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableFD2ActivityLog
            // 
            this.checkBoxEnableFD2ActivityLog.AutoSize = true;
            this.checkBoxEnableFD2ActivityLog.Location = new System.Drawing.Point(11, 264);
            this.checkBoxEnableFD2ActivityLog.Name = "checkBoxEnableFD2ActivityLog";
            this.checkBoxEnableFD2ActivityLog.Size = new System.Drawing.Size(143, 17);
            this.checkBoxEnableFD2ActivityLog.TabIndex = 8;
            this.checkBoxEnableFD2ActivityLog.Text = "Enable FD-2 Acticity Log";
            this.checkBoxEnableFD2ActivityLog.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOK.Location = new System.Drawing.Point(174, 379);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 28);
            this.buttonOK.TabIndex = 13;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(275, 379);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 28);
            this.buttonCancel.TabIndex = 14;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // textBoxDMAF2LogFile
            // 
            this.textBoxDMAF2LogFile.Location = new System.Drawing.Point(174, 212);
            this.textBoxDMAF2LogFile.Name = "textBoxDMAF2LogFile";
            this.textBoxDMAF2LogFile.Size = new System.Drawing.Size(292, 20);
            this.textBoxDMAF2LogFile.TabIndex = 3;
            // 
            // buttonBrowseDMAF2LogFile
            // 
            this.buttonBrowseDMAF2LogFile.Location = new System.Drawing.Point(472, 211);
            this.buttonBrowseDMAF2LogFile.Name = "buttonBrowseDMAF2LogFile";
            this.buttonBrowseDMAF2LogFile.Size = new System.Drawing.Size(42, 23);
            this.buttonBrowseDMAF2LogFile.TabIndex = 4;
            this.buttonBrowseDMAF2LogFile.Text = "...";
            this.buttonBrowseDMAF2LogFile.UseVisualStyleBackColor = true;
            this.buttonBrowseDMAF2LogFile.Click += new System.EventHandler(this.buttonBrowseDMAF2LogFile_Click);
            // 
            // buttonBrowseFD2LogFile
            // 
            this.buttonBrowseFD2LogFile.Location = new System.Drawing.Point(472, 261);
            this.buttonBrowseFD2LogFile.Name = "buttonBrowseFD2LogFile";
            this.buttonBrowseFD2LogFile.Size = new System.Drawing.Size(42, 23);
            this.buttonBrowseFD2LogFile.TabIndex = 10;
            this.buttonBrowseFD2LogFile.Text = "...";
            this.buttonBrowseFD2LogFile.UseVisualStyleBackColor = true;
            this.buttonBrowseFD2LogFile.Click += new System.EventHandler(this.buttonBrowseFD2LogFile_Click);
            // 
            // textBoxFD2LogFile
            // 
            this.textBoxFD2LogFile.Location = new System.Drawing.Point(174, 262);
            this.textBoxFD2LogFile.Name = "textBoxFD2LogFile";
            this.textBoxFD2LogFile.Size = new System.Drawing.Size(292, 20);
            this.textBoxFD2LogFile.TabIndex = 9;
            // 
            // buttonBrowseDMAF3LogFile
            // 
            this.buttonBrowseDMAF3LogFile.Location = new System.Drawing.Point(472, 236);
            this.buttonBrowseDMAF3LogFile.Name = "buttonBrowseDMAF3LogFile";
            this.buttonBrowseDMAF3LogFile.Size = new System.Drawing.Size(42, 23);
            this.buttonBrowseDMAF3LogFile.TabIndex = 7;
            this.buttonBrowseDMAF3LogFile.Text = "...";
            this.buttonBrowseDMAF3LogFile.UseVisualStyleBackColor = true;
            this.buttonBrowseDMAF3LogFile.Click += new System.EventHandler(this.buttonBrowseDMAF3LogFile_Click);
            // 
            // textBoxDMAF3LogFile
            // 
            this.textBoxDMAF3LogFile.Location = new System.Drawing.Point(174, 237);
            this.textBoxDMAF3LogFile.Name = "textBoxDMAF3LogFile";
            this.textBoxDMAF3LogFile.Size = new System.Drawing.Size(292, 20);
            this.textBoxDMAF3LogFile.TabIndex = 6;
            // 
            // labelSelectDefaultPath
            // 
            this.labelSelectDefaultPath.AutoSize = true;
            this.labelSelectDefaultPath.Location = new System.Drawing.Point(11, 8);
            this.labelSelectDefaultPath.Name = "labelSelectDefaultPath";
            this.labelSelectDefaultPath.Size = new System.Drawing.Size(185, 13);
            this.labelSelectDefaultPath.TabIndex = 11;
            this.labelSelectDefaultPath.Text = "Select Emulator\'s Default path for files";
            // 
            // textBoxDefaultPath
            // 
            this.textBoxDefaultPath.Location = new System.Drawing.Point(11, 25);
            this.textBoxDefaultPath.Name = "textBoxDefaultPath";
            this.textBoxDefaultPath.Size = new System.Drawing.Size(455, 20);
            this.textBoxDefaultPath.TabIndex = 0;
            // 
            // buttonBrowseDefaultPath
            // 
            this.buttonBrowseDefaultPath.Location = new System.Drawing.Point(472, 24);
            this.buttonBrowseDefaultPath.Name = "buttonBrowseDefaultPath";
            this.buttonBrowseDefaultPath.Size = new System.Drawing.Size(42, 23);
            this.buttonBrowseDefaultPath.TabIndex = 1;
            this.buttonBrowseDefaultPath.Text = "...";
            this.buttonBrowseDefaultPath.UseVisualStyleBackColor = true;
            this.buttonBrowseDefaultPath.Click += new System.EventHandler(this.buttonBrowseDefaultPath_Click);
            // 
            // textBoxExplanation
            // 
            this.textBoxExplanation.Location = new System.Drawing.Point(11, 55);
            this.textBoxExplanation.Multiline = true;
            this.textBoxExplanation.Name = "textBoxExplanation";
            this.textBoxExplanation.Size = new System.Drawing.Size(501, 150);
            this.textBoxExplanation.TabIndex = 2;
            this.textBoxExplanation.TabStop = false;
            // 
            // labelConsoleBufferOutputSize
            // 
            this.labelConsoleBufferOutputSize.AutoSize = true;
            this.labelConsoleBufferOutputSize.Location = new System.Drawing.Point(14, 314);
            this.labelConsoleBufferOutputSize.Name = "labelConsoleBufferOutputSize";
            this.labelConsoleBufferOutputSize.Size = new System.Drawing.Size(134, 13);
            this.labelConsoleBufferOutputSize.TabIndex = 15;
            this.labelConsoleBufferOutputSize.Text = "Console Output Buffer Size";
            // 
            // textBoxConsoleBufferOutputSize
            // 
            this.textBoxConsoleBufferOutputSize.Location = new System.Drawing.Point(174, 310);
            this.textBoxConsoleBufferOutputSize.Name = "textBoxConsoleBufferOutputSize";
            this.textBoxConsoleBufferOutputSize.Size = new System.Drawing.Size(65, 20);
            this.textBoxConsoleBufferOutputSize.TabIndex = 11;
            // 
            // labelConsoleOutputBufferInfo
            // 
            this.labelConsoleOutputBufferInfo.AutoSize = true;
            this.labelConsoleOutputBufferInfo.Location = new System.Drawing.Point(256, 314);
            this.labelConsoleOutputBufferInfo.Name = "labelConsoleOutputBufferInfo";
            this.labelConsoleOutputBufferInfo.Size = new System.Drawing.Size(256, 13);
            this.labelConsoleOutputBufferInfo.TabIndex = 17;
            this.labelConsoleOutputBufferInfo.Text = "Enter 0 for unlimited, or any other number for metered";
            // 
            // labelConsoleFontSize
            // 
            this.labelConsoleFontSize.AutoSize = true;
            this.labelConsoleFontSize.Location = new System.Drawing.Point(14, 341);
            this.labelConsoleFontSize.Name = "labelConsoleFontSize";
            this.labelConsoleFontSize.Size = new System.Drawing.Size(92, 13);
            this.labelConsoleFontSize.TabIndex = 18;
            this.labelConsoleFontSize.Text = "Console Font Size";
            // 
            // textBoxConsoleFontSize
            // 
            this.textBoxConsoleFontSize.Location = new System.Drawing.Point(174, 337);
            this.textBoxConsoleFontSize.Name = "textBoxConsoleFontSize";
            this.textBoxConsoleFontSize.Size = new System.Drawing.Size(34, 20);
            this.textBoxConsoleFontSize.TabIndex = 12;
            // 
            // frmPreferences
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(524, 420);
            this.Controls.Add(this.textBoxConsoleFontSize);
            this.Controls.Add(this.labelConsoleFontSize);
            this.Controls.Add(this.labelConsoleOutputBufferInfo);
            this.Controls.Add(this.textBoxConsoleBufferOutputSize);
            this.Controls.Add(this.labelConsoleBufferOutputSize);
            this.Controls.Add(this.textBoxExplanation);
            this.Controls.Add(this.buttonBrowseDefaultPath);
            this.Controls.Add(this.textBoxDefaultPath);
            this.Controls.Add(this.labelSelectDefaultPath);
            this.Controls.Add(this.buttonBrowseDMAF3LogFile);
            this.Controls.Add(this.textBoxDMAF3LogFile);
            this.Controls.Add(this.buttonBrowseFD2LogFile);
            this.Controls.Add(this.textBoxFD2LogFile);
            this.Controls.Add(this.buttonBrowseDMAF2LogFile);
            this.Controls.Add(this.textBoxDMAF2LogFile);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkBoxEnableFD2ActivityLog);
            this.Controls.Add(this.checkBoxEnableDMAF2ActivityLog);
            this.Controls.Add(this.checkBoxEnableDMAF3ActivityLog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPreferences";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Application Preferences";
            this.Load += new System.EventHandler(this.frmPreferences_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void buttonOK_Click(object sender, EventArgs e)
        {
            int number;
            if ((this.textBoxConsoleBufferOutputSize.Text.Length > 0 && !Int32.TryParse(this.textBoxConsoleBufferOutputSize.Text, out number))
                || (this.textBoxConsoleFontSize.Text.Length > 0 && !Int32.TryParse(this.textBoxConsoleFontSize.Text, out number)))
            {
                MessageBox.Show("The console buffer output size and the font size must be whole numbers.");
                return;
            }
            bool okToClose = true;
            if(this.checkBoxEnableDMAF2ActivityLog.Checked && this.textBoxDMAF2LogFile.Text.Length == 0)
            {
                okToClose = false;
            }
            if (this.checkBoxEnableDMAF3ActivityLog.Checked && this.textBoxDMAF3LogFile.Text.Length == 0)
            {
                okToClose = false;
            }
            if (this.checkBoxEnableFD2ActivityLog.Checked && this.textBoxFD2LogFile.Text.Length == 0)
            {
                okToClose = false;
            }

            if (okToClose)
            {
                // Save Settings
                try
                {
                    Microsoft.Win32.RegistryKey key;
                    Microsoft.Win32.RegistryKey parent;

                    key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true);
                    try
                    {
                        key.CreateSubKey("TorteNix", true).Close();
                        try
                        {
                            parent = key;
                            key = key.OpenSubKey("TorteNix", true);
                            parent.Close();
                            try
                            {
                                parent = key;
                                key = key.CreateSubKey("SelbeRen", true);
                                parent.Close();
                                try
                                {
                                    parent = key;
                                    key = key.CreateSubKey("Preferences", true);
                                    parent.Close();

                                    try
                                    {
                                        key.SetValue("Enable DMAF-2 Activity Log", checkBoxEnableDMAF2ActivityLog.Checked, Microsoft.Win32.RegistryValueKind.DWord);
                                        key.SetValue("Enable DMAF-3 Activity Log", checkBoxEnableDMAF3ActivityLog.Checked, Microsoft.Win32.RegistryValueKind.DWord);
                                        key.SetValue("Enable FD-2 Activity Log", checkBoxEnableFD2ActivityLog.Checked, Microsoft.Win32.RegistryValueKind.DWord);
                                        key.SetValue("DMAF-2 Activity Log FIle", this.textBoxDMAF2LogFile.Text);
                                        key.SetValue("DMAF-3 Activity Log FIle", this.textBoxDMAF3LogFile.Text);
                                        key.SetValue("FD-2 Activity Log FIle", this.textBoxFD2LogFile.Text);
                                        Program.enableDMAF2ActivityLogChecked = checkBoxEnableDMAF2ActivityLog.Checked;
                                        Program.enableDMAF3ActivityLogChecked = checkBoxEnableDMAF3ActivityLog.Checked;
                                        Program.enableFD2ActivityLogChecked = checkBoxEnableFD2ActivityLog.Checked;
                                        Program.activityLogFileDMAF2 = this.textBoxDMAF2LogFile.Text;
                                        Program.activityLogFileDMAF3 = this.textBoxDMAF3LogFile.Text;
                                        Program.activityLogFileFD2 = this.textBoxFD2LogFile.Text;
                                        if(this.textBoxDefaultPath.Text.Length > 0)
                                        {
                                            key.SetValue("Default Path", textBoxDefaultPath.Text, Microsoft.Win32.RegistryValueKind.String);
                                            Program.dataDir = this.textBoxDefaultPath.Text;
                                        }
                                        else
                                        {
                                            key.DeleteValue("Default Path", false);
                                            Program.SetDefaultDataDir();
                                        }
                                        if (this.textBoxConsoleBufferOutputSize.Text.Length > 0)
                                        {
                                            int value = 4096;
                                            if (Int32.TryParse(textBoxConsoleBufferOutputSize.Text, out value))
                                            {
                                                key.SetValue("Console Buffer Output Size", value, Microsoft.Win32.RegistryValueKind.DWord);
                                                Program.consoleOutputBufferSize = value;
                                            }
                                        }
                                        if (this.textBoxConsoleFontSize.Text.Length > 0)
                                        {
                                            int value = 10;
                                            if (Int32.TryParse(this.textBoxConsoleFontSize.Text, out value))
                                            {
                                                key.SetValue("Font Size", value, Microsoft.Win32.RegistryValueKind.DWord);
                                                Program.fontSize = value;
                                            }
                                        }
                                        key.Close();

                                    }
                                    catch (Exception ex2)
                                    {
                                        MessageBox.Show(ex2.Message);
                                    }

                                }
                                catch (Exception ex2)
                                {
                                    MessageBox.Show(ex2.Message);
                                }
                            }
                            catch (Exception ex2)
                            {
                                MessageBox.Show(ex2.Message);
                            }
                        }
                        catch (Exception ex2)
                        {
                            MessageBox.Show(ex2.Message);
                        }
                    }
                    catch (Exception ex2)
                    {
                        MessageBox.Show(ex2.Message);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("If an item is checked, it must have a file to save to.");
            }

        }

        private void frmPreferences_Load(object sender, EventArgs e)
        {
            Program.GetRegistrySettings();
            textBoxExplanation.ReadOnly = true;
            textBoxExplanation.BorderStyle = System.Windows.Forms.BorderStyle.None;

            checkBoxEnableDMAF2ActivityLog.Checked = Program.enableDMAF2ActivityLogChecked;
            checkBoxEnableDMAF3ActivityLog.Checked = Program.enableDMAF3ActivityLogChecked;
            checkBoxEnableFD2ActivityLog.Checked = Program.enableFD2ActivityLogChecked;
            textBoxDMAF2LogFile.Text = Program.activityLogFileDMAF2;
            textBoxDMAF3LogFile.Text = Program.activityLogFileDMAF3;
            textBoxFD2LogFile.Text = Program.activityLogFileFD2;
            textBoxDefaultPath.Text = Program.dataDir;
            textBoxConsoleBufferOutputSize.Text = Program.consoleOutputBufferSize.ToString();
            textBoxConsoleFontSize.Text = Program.fontSize.ToString();
            textBoxExplanation.Text = "If this box is empty when you save, the default directory used to find non fully pathed files will be selected for you by first seeing if the directory TorteNix/SWTPCmemulator exists in\r\n    C:/users/<username>/AppData/Roaming\r\nIf it does not, the application then looks for the TorteNix/SWTPCmemulator directory in \r\n    C:/users/<username>\r\nFailing that, it will defalut to \r\n    C:/ProgramData/TorteNix/SWTPCmemulator\r\n\r\nRunning from C:/ProgramData/TorteNix/SWTPCmemulator requires that you runn the application as Administrator.\r\n";
        }

        private void buttonBrowseDMAF2LogFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            if(dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.textBoxDMAF2LogFile.Text = dlg.FileName;
            }
            dlg.Dispose();
        }

        private void buttonBrowseDMAF3LogFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.textBoxDMAF3LogFile.Text = dlg.FileName;
            }
            dlg.Dispose();
        }

        private void buttonBrowseFD2LogFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.textBoxFD2LogFile.Text = dlg.FileName;
            }
            dlg.Dispose();
        }

        private void buttonBrowseDefaultPath_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.ValidateNames = false;
            dlg.CheckFileExists = false;
            dlg.CheckPathExists = true;
            dlg.FileName = "Folder Selection.";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string folderPath = Path.GetDirectoryName(dlg.FileName);
                this.textBoxDefaultPath.Text = String.Format("{0}/", folderPath).Replace("\\", "/");
            }
            dlg.Dispose();

        }
    }
}
