using System;
using System.Drawing;
using System.Windows.Forms;
using Rebex.TerminalEmulation;

namespace SelbeRen
{
    /// <summary>
    /// The main window: the console terminal, the floppy drives (the generic panel for drives 0-3,
    /// and a tab per board that lists its own drives) and the menu.
    /// </summary>
    public class frmSwtpcemuForm : Form
    {
        public static console _theConsole;

        private MenuStrip menuStripMain;
        private TerminalControl terminalControl;
        private TabControl tabControlDrives;
        private TabPage tabPageGenericDrives;
        private PictureBox[] picDrive = new PictureBox[4];
        private PictureBox[] picDriveActivity = new PictureBox[4];
        private PictureBox[] picDriveStatus = new PictureBox[4];
        private Label[] lblDriveName = new Label[4];
        private string[] m_strDriveTag = new string[4];

        public frmSwtpcemuForm()
        {
            InitializeComponent();
        }

        public TabControl TabControlDrives
        {
            get { return tabControlDrives; }
        }

        public TerminalControl Terminal
        {
            get { return terminalControl; }
        }

        private void InitializeComponent()
        {
            menuStripMain = new MenuStrip();
            terminalControl = new TerminalControl();
            tabControlDrives = new TabControl();
            tabPageGenericDrives = new TabPage();

            SuspendLayout();

            menuStripMain.Items.AddRange(new ToolStripItem[] {
                new ToolStripMenuItem("&File", null,
                    new ToolStripMenuItem("&Load S1...", null, (s, e) => ShowDialog(new frmDialogLoadS1File())),
                    new ToolStripMenuItem("Select &Capture File...", null, (s, e) => ShowDialog(new frmDialogSelectCaptureFile())),
                    new ToolStripMenuItem("E&xit", null, (s, e) => Close())),
                new ToolStripMenuItem("&Configure", null,
                    new ToolStripMenuItem("&Console...", null, (s, e) => ShowDialog(new frmDialogConfigConsole())),
                    new ToolStripMenuItem("&Processor...", null, (s, e) => ShowDialog(new frmDialogConfigProcessor())),
                    new ToolStripMenuItem("&MP-S...", null, (s, e) => ShowDialog(new frmDialogConfigMps())),
                    new ToolStripMenuItem("&8274...", null, (s, e) => ShowDialog(new frmDialogConfig8274())),
                    new ToolStripMenuItem("MP-&T...", null, (s, e) => ShowDialog(new frmDialogConfigMpt())),
                    new ToolStripMenuItem("&FDC...", null, (s, e) => ShowDialog(new frmDialogConfigFdc())),
                    new ToolStripMenuItem("&DMA...", null, (s, e) => ShowDialog(new frmDialogConfigDma())),
                    new ToolStripMenuItem("DMF&3...", null, (s, e) => ShowDialog(new frmDialogConfigDmf3())),
                    new ToolStripMenuItem("PIA-&IDE...", null, (s, e) => ShowDialog(new frmDialogConfigPiaide())),
                    new ToolStripMenuItem("TTL-ID&E...", null, (s, e) => ShowDialog(new frmDialogConfigTtlide())),
                    new ToolStripMenuItem("MP-I&D...", null, (s, e) => ShowDialog(new frmDialogConfigureMpid())),
                    new ToolStripMenuItem("PC&Stream...", null, (s, e) => ShowDialog(new frmDialogConfigPcstream())),
                    new ToolStripMenuItem("P&rinter...", null, (s, e) => ShowDialog(new frmDialogConfigPrt())),
                    new ToolStripSeparator(),
                    new ToolStripMenuItem("&Keyboard Map...", null, (s, e) => ShowDialog(new frmDialogKeyboardMap())),
                    new ToolStripMenuItem("&Options...", null, (s, e) => ShowDialog(new frmDialogOptions())),
                    new ToolStripMenuItem("Pre&ferences...", null, (s, e) => ShowDialog(new Forms.frmPreferences()))),
                new ToolStripMenuItem("&Debug", null,
                    new ToolStripMenuItem("&Breakpoints...", null, (s, e) => ShowDialog(new frmDialogBreakpoints())),
                    new ToolStripMenuItem("&Exclude From Single Step...", null, (s, e) => ShowDialog(new frmDialogExcludeFromSingleStep())),
                    new ToolStripMenuItem("&Registers and Memory...", null, (s, e) => ShowRegistersAndMemory()),
                    new ToolStripMenuItem("&Debug Window...", null, (s, e) => ShowDialog(new frmDialogDebugWindow())),
                    new ToolStripMenuItem("&Peek Frequency...", null, (s, e) => ShowDialog(new frmDialogGetPeekFreq()))),
                new ToolStripMenuItem("D&isk", null,
                    new ToolStripMenuItem("&SIR Edit...", null, (s, e) => ShowDialog(new frmDialogSirEdit())),
                    new ToolStripMenuItem("S&can Disk...", null, (s, e) => ShowDialog(new frmDialogScanDisk())),
                    new ToolStripMenuItem("&Hard Drive Parameters...", null, (s, e) => ShowDialog(new frmDialogHardDriveParameters(true)))),
                new ToolStripMenuItem("&Help", null,
                    new ToolStripMenuItem("&Special Keys...", null, (s, e) => ShowDialog(new frmSpecialKeysHelp())))
            });
            menuStripMain.Dock = DockStyle.Top;

            terminalControl.Name = "terminalControl";
            terminalControl.Dock = DockStyle.Fill;
            terminalControl.TabIndex = 0;

            tabPageGenericDrives.Name = "tabPageGenericDrives";
            tabPageGenericDrives.Text = "Drives";
            for (int drive = 0; drive < 4; drive++)
            {
                int top = 8 + drive * 40;
                picDrive[drive] = new PictureBox { Name = "picDrive" + drive, Left = 8, Top = top, Size = new Size(48, 32), SizeMode = PictureBoxSizeMode.StretchImage };
                picDriveStatus[drive] = new PictureBox { Name = "picDriveStatus" + drive, Left = 60, Top = top, Size = new Size(12, 12), SizeMode = PictureBoxSizeMode.StretchImage };
                picDriveActivity[drive] = new PictureBox { Name = "picDriveActivity" + drive, Left = 60, Top = top + 16, Size = new Size(12, 12), SizeMode = PictureBoxSizeMode.StretchImage };
                lblDriveName[drive] = new Label { Name = "lblDriveName" + drive, Left = 78, Top = top + 8, AutoSize = true, Text = "" };
                tabPageGenericDrives.Controls.AddRange(new Control[] { picDrive[drive], picDriveStatus[drive], picDriveActivity[drive], lblDriveName[drive] });
            }

            tabControlDrives.Name = "TabControlDrives";
            tabControlDrives.Dock = DockStyle.Right;
            tabControlDrives.Width = 220;
            tabControlDrives.TabPages.Add(tabPageGenericDrives);

            ClientSize = new Size(880, 480);
            Controls.Add(terminalControl);
            Controls.Add(tabControlDrives);
            Controls.Add(menuStripMain);
            MainMenuStrip = menuStripMain;
            Name = "frmSwtpcemuForm";
            Text = "SelbeRen - " + Program.ConfigSection;

            Shown += frmSwtpcemuForm_Shown;
            FormClosing += frmSwtpcemuForm_FormClosing;

            ResumeLayout(false);
            PerformLayout();
        }

        private void ShowDialog(Form dialog)
        {
            using (dialog)
            {
                dialog.ShowDialog(this);
            }
        }

        public void ShowRegistersAndMemory()
        {
        }

        /// <summary>
        /// The special keys that frmSpecialKeysHelp lists.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Control | Keys.F1: KillCpu(); return true;
                case Keys.Control | Keys.F2: ResetCpu(); return true;
                case Keys.Control | Keys.F3: StartConsoleDump(); return true;
                case Keys.Control | Keys.F4: StopConsoleDump(); return true;
                case Keys.Control | Keys.F5: FlushConsoleDump(); return true;
                case Keys.Control | Keys.F6: ReloadDriveMaps(); return true;
                case Keys.Control | Keys.F7: Program.TraceEnabled = !Program.TraceEnabled; return true;
                case Keys.Control | Keys.F8: FlushTraceBuffer(); return true;
                case Keys.F8: TypeOS9DateTime(); return true;
                case Keys.F9: TypeClipboard(); return true;
                case Keys.F11: TypeFlexDate(); return true;
                case Keys.Control | Keys.F11: TypeUniFlexDate(); return true;
                case Keys.F12: IODevice.DebugOutputEnabled = !IODevice.DebugOutputEnabled; return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void KillCpu()
        {
        }

        private void ResetCpu()
        {
        }

        private void FlushTraceBuffer()
        {
        }

        private void StartConsoleDump()
        {
        }

        private void StopConsoleDump()
        {
        }

        private void FlushConsoleDump()
        {
        }

        private void TypeOS9DateTime()
        {
        }

        private void TypeClipboard()
        {
        }

        private void TypeFlexDate()
        {
        }

        private void TypeUniFlexDate()
        {
        }

        private void ReloadDriveMaps()
        {
            foreach (IODevice device in Program.Devices)
            {
                FloppyController controller = device as FloppyController;
                if (controller != null)
                {
                    controller.LoadDrives();
                }
            }
        }

        private void frmSwtpcemuForm_Shown(object sender, EventArgs e)
        {
            Program.StartMachine();
        }

        private void frmSwtpcemuForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program._cpu != null)
            {
                Program._cpu.Stop();
            }
        }

        /// <summary>
        /// Runs a setter on the window's thread when it is called from the CPU thread.
        /// </summary>
        private void OnWindowThread(Action action)
        {
            if (InvokeRequired)
            {
                BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        public Bitmap Drive0Image { set { SetDriveImage(0, value); } }
        public Bitmap Drive1Image { set { SetDriveImage(1, value); } }
        public Bitmap Drive2Image { set { SetDriveImage(2, value); } }
        public Bitmap Drive3Image { set { SetDriveImage(3, value); } }

        public Bitmap Drive0ActivityImage { set { SetDriveActivityImage(0, value); } }
        public Bitmap Drive1ActivityImage { set { SetDriveActivityImage(1, value); } }
        public Bitmap Drive2ActivityImage { set { SetDriveActivityImage(2, value); } }
        public Bitmap Drive3ActivityImage { set { SetDriveActivityImage(3, value); } }

        public Bitmap Drive0StatusImage { set { SetDriveStatusImage(0, value); } }
        public Bitmap Drive1StatusImage { set { SetDriveStatusImage(1, value); } }
        public Bitmap Drive2StatusImage { set { SetDriveStatusImage(2, value); } }
        public Bitmap Drive3StatusImage { set { SetDriveStatusImage(3, value); } }

        public string Drive0Name { get { return lblDriveName[0].Text; } set { SetDriveName(0, value); } }
        public string Drive1Name { get { return lblDriveName[1].Text; } set { SetDriveName(1, value); } }
        public string Drive2Name { get { return lblDriveName[2].Text; } set { SetDriveName(2, value); } }
        public string Drive3Name { get { return lblDriveName[3].Text; } set { SetDriveName(3, value); } }

        public string Drive0Tag { get { return m_strDriveTag[0]; } set { m_strDriveTag[0] = value; } }
        public string Drive1Tag { get { return m_strDriveTag[1]; } set { m_strDriveTag[1] = value; } }
        public string Drive2Tag { get { return m_strDriveTag[2]; } set { m_strDriveTag[2] = value; } }
        public string Drive3Tag { get { return m_strDriveTag[3]; } set { m_strDriveTag[3] = value; } }

        private void SetDriveImage(int drive, Bitmap image)
        {
            OnWindowThread(() => picDrive[drive].Image = image);
        }

        private void SetDriveActivityImage(int drive, Bitmap image)
        {
            OnWindowThread(() => picDriveActivity[drive].Image = image);
        }

        private void SetDriveStatusImage(int drive, Bitmap image)
        {
            OnWindowThread(() => picDriveStatus[drive].Image = image);
        }

        private void SetDriveName(int drive, string name)
        {
            OnWindowThread(() => lblDriveName[drive].Text = name);
        }

        public void CreateDriveGroupBoxTabPages()
        {
        }

        public void DriveButtonClicked(string fdcType, int drive, bool selectImage)
        {
        }
    }
}
