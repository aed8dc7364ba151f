using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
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
        private ToolStripMenuItem menuItemStep;
        private ToolStripMenuItem menuItemContinue;
        private frmAdvanced m_frmAdvanced;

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
                    menuItemStep = new ToolStripMenuItem("&Step", null, (s, e) => ResumeCpu(true)) { Enabled = false },
                    menuItemContinue = new ToolStripMenuItem("C&ontinue", null, (s, e) => ResumeCpu(false)) { Enabled = false },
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
                int clickedDrive = drive;
                picDrive[drive].Click += (s, e) => ChooseDriveImage("", clickedDrive);
                lblDriveName[drive].Click += (s, e) => ChooseDriveImage("", clickedDrive);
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

        /// <summary>
        /// frmAdvanced filled from the CPU; an open one is refilled (after a step, say).
        /// </summary>
        public void ShowRegistersAndMemory()
        {
            Cpu cpu = Program._cpu;
            if (cpu == null)
            {
                return;
            }
            bool isNew = m_frmAdvanced == null || m_frmAdvanced.IsDisposed;
            if (isNew)
            {
                m_frmAdvanced = new frmAdvanced();
                // The special keys work while the registers window has the focus too.
                m_frmAdvanced.KeyPreview = true;
                m_frmAdvanced.KeyDown += (s, e) => e.Handled = ProcessSpecialKey(e.KeyData);
            }
            m_frmAdvanced.ProcessorType = cpu.ProcessorType;
            m_frmAdvanced.AARegister = cpu.A;
            m_frmAdvanced.ABRegister = cpu.B;
            m_frmAdvanced.CCRegister = cpu.CC;
            m_frmAdvanced.DPRegister = cpu.DP;
            m_frmAdvanced.IXRegister = cpu.X;
            m_frmAdvanced.IYRegister = cpu.Y;
            m_frmAdvanced.USRegister = cpu.U;
            m_frmAdvanced.SPRegister = cpu.S;
            m_frmAdvanced.PCRegister = cpu.PC;
            m_frmAdvanced.emulatorMemory = cpu.Memory;
            if (isNew)
            {
                m_frmAdvanced.Show(this);
            }
            else
            {
                m_frmAdvanced.LoadRegistersAndIXIYSPMemoryControls();
            }
            m_frmAdvanced.LoadMemoryWindow();
        }

        /// <summary>
        /// Raised on the CPU thread when it stops at a breakpoint or after a step: shows the
        /// registers and memory and offers Step and Continue.
        /// </summary>
        public void CpuStoppedAtBreakpoint(object sender, EventArgs e)
        {
            OnWindowThread(() =>
            {
                menuItemStep.Enabled = true;
                menuItemContinue.Enabled = true;
                ShowRegistersAndMemory();
            });
        }

        private void ResumeCpu(bool step)
        {
            Cpu cpu = Program._cpu;
            if (cpu == null || !cpu.Stopped)
            {
                return;
            }
            menuItemStep.Enabled = false;
            menuItemContinue.Enabled = false;
            if (step)
            {
                cpu.Step();
            }
            else
            {
                cpu.Continue();
            }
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
                case Keys.Control | Keys.F6: LoadDrivesOfAllControllers(); return true;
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

        /// <summary>The special keys, for keys that reach a control's KeyDown instead.</summary>
        private bool ProcessSpecialKey(Keys keyData)
        {
            Message msg = new Message();
            return ProcessCmdKey(ref msg, keyData);
        }

        private void KillCpu()
        {
            if (Program._cpu != null)
            {
                Program._cpu.Stop();
            }
        }

        private void ResetCpu()
        {
            if (Program._cpu != null)
            {
                Program._cpu.RequestReset();
            }
        }

        private void FlushTraceBuffer()
        {
            if (Program._cpu != null)
            {
                Program._cpu.WriteTraceBuffer(Program.dataDir + "trace.txt");
            }
        }

        public const string ConsoleDumpFileName = "ConsoleDump.txt";

        private void StartConsoleDump()
        {
            _theConsole.Terminal.StartDump(Program.dataDir + ConsoleDumpFileName);
        }

        private void StopConsoleDump()
        {
            _theConsole.Terminal.StopDump();
        }

        private void FlushConsoleDump()
        {
            _theConsole.Terminal.FlushDump();
        }

        /// <summary>Puts text in the keyboard buffer as if it were typed.</summary>
        private void TypeText(string text)
        {
            _theConsole.keyStrokes.AddRange(text);
        }

        /// <summary>OS-9's setime form: yy/mm/dd hh:mm:ss.</summary>
        private void TypeOS9DateTime()
        {
            TypeText(DateTime.Now.ToString("yy'/'MM'/'dd HH':'mm':'ss"));
        }

        /// <summary>Lines are sent with CR alone, as the Return key sends them.</summary>
        private void TypeClipboard()
        {
            if (Clipboard.ContainsText())
            {
                TypeText(Clipboard.GetText().Replace("\r\n", "\r").Replace('\n', '\r'));
            }
        }

        /// <summary>FLEX's DATE form: mm,dd,yy.</summary>
        private void TypeFlexDate()
        {
            TypeText(DateTime.Now.ToString("MM','dd','yy"));
        }

        /// <summary>UniFLEX's date form: mm-dd-yy hh:mm.</summary>
        private void TypeUniFlexDate()
        {
            TypeText(DateTime.Now.ToString("MM'-'dd'-'yy HH':'mm"));
        }

        /// <summary>
        /// Starts the machine with the console on the terminal control, then pumps keys to the
        /// console until the CPU stops.
        /// </summary>
        private void frmSwtpcemuForm_Shown(object sender, EventArgs e)
        {
            _theConsole = new console(terminalControl);
            terminalControl.KeyDown += terminalControl_KeyDown;
            terminalControl.KeyPress += terminalControl_KeyPress;
            terminalControl.Focus();
            Program.StartMachine();
            _theConsole.Cpu = Program._cpu;
            FormClosing += CloseAfterConsoleRun;
            m_bConsoleRunning = true;
            _theConsole.run();
            m_bConsoleRunning = false;
            if (m_bCloseRequested)
            {
                BeginInvoke((MethodInvoker)Close);
            }
        }

        private bool m_bConsoleRunning = false;
        private bool m_bCloseRequested = false;

        /// <summary>
        /// A window closed inside run()'s own event loop would lose the quit message that ends
        /// Application.Run, so the close waits until run() has returned (FormClosing stops the CPU).
        /// </summary>
        private void CloseAfterConsoleRun(object sender, FormClosingEventArgs e)
        {
            if (m_bConsoleRunning)
            {
                e.Cancel = true;
                m_bCloseRequested = true;
            }
        }

        /// <summary>Keys of the keyboard map go to the console as keys, with their modifiers.</summary>
        private void terminalControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Under Mono, Application.DoEvents (run()'s loop) hands keys to the control without
            // calling the window's ProcessCmdKey, so the special keys are passed on from here.
            if (ProcessSpecialKey(e.KeyData))
            {
                e.SuppressKeyPress = true;
                return;
            }
            ConsoleKey key = (ConsoleKey)e.KeyCode;
            if (_theConsole._keyboard.keyboardMap.ContainsKey(key))
            {
                _theConsole.keyDown.Add(new ConsoleKeyInfo('\0', key, e.Shift, e.Alt, e.Control));
                e.SuppressKeyPress = true;
            }
        }

        private void terminalControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            _theConsole.keyStrokes.Add(e.KeyChar);
            e.Handled = true;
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

        /// <summary>
        /// Adds a tab for each board with its own FloppyDisks, unless it has one already. The tab is
        /// named for the board's type, and its controls as FloppyController.LoadDrives finds them.
        /// </summary>
        public void CreateDriveGroupBoxTabPages()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Program.configFileName);
            foreach (XmlElement board in doc.DocumentElement.SelectNodes(Program.ConfigSection + "/BoardConfiguration/Board[FloppyDisks]"))
            {
                string type = board.GetAttribute("Type");
                if (tabControlDrives.TabPages.ContainsKey(type))
                {
                    continue;
                }
                TabPage page = new TabPage { Name = type, Text = board.HasAttribute("TabName") ? board.GetAttribute("TabName") : type };
                for (int drive = 0; drive < 4; drive++)
                {
                    int top = 8 + drive * 40;
                    int clickedDrive = drive;
                    Button button = new Button { Name = string.Format("btnButtonSpecificDrive{0}", drive), Left = 8, Top = top, Size = new Size(52, 36) };
                    button.Click += (s, e) => ChooseDriveImage(type.Replace("_", ""), clickedDrive);
                    page.Controls.AddRange(new Control[] {
                        button,
                        new PictureBox { Name = string.Format("picStaticD{0}StatusSpecific", drive), Left = 64, Top = top, Size = new Size(12, 12), SizeMode = PictureBoxSizeMode.StretchImage },
                        new PictureBox { Name = string.Format("picStaticD{0}ActivitySpecific", drive), Left = 64, Top = top + 16, Size = new Size(12, 12), SizeMode = PictureBoxSizeMode.StretchImage },
                        new TextBox { Name = string.Format("txtEditDrive{0}FileSpecific", drive), Left = 82, Top = top + 6, Width = 120, ReadOnly = true } });
                }
                tabControlDrives.TabPages.Add(page);
            }
        }

        /// <summary>
        /// Kept between the two DriveButtonClicked calls: the image chosen, not yet saved.
        /// </summary>
        internal string ChosenDriveImage;

        /// <summary>
        /// With selectImage the user chooses the image for the drive; without, the chosen image is
        /// saved as the drive's Path in the configuration: in the FloppyDisks of the board whose
        /// type is fdcType (underscores aside) if it has its own, else in the generic FloppyDisks.
        /// The caller then reloads the drives.
        /// </summary>
        public void DriveButtonClicked(string fdcType, int drive, bool selectImage)
        {
            if (selectImage)
            {
                ChosenDriveImage = null;
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Title = string.Format("Disk image for drive {0}", drive);
                    dialog.Filter = "Disk images (*.dsk;*.ima;*.img)|*.dsk;*.ima;*.img|All files (*.*)|*.*";
                    dialog.InitialDirectory = Program.dataDir;
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        ChosenDriveImage = dialog.FileName;
                    }
                }
                return;
            }
            if (ChosenDriveImage == null)
            {
                return;
            }

            XmlDocument doc = new XmlDocument();
            doc.Load(Program.configFileName);
            string disks = Program.ConfigSection + "/FloppyDisks";
            foreach (XmlElement board in doc.DocumentElement.SelectNodes(Program.ConfigSection + "/BoardConfiguration/Board[FloppyDisks]"))
            {
                if (board.GetAttribute("Type").Replace("_", "") == fdcType.Replace("_", ""))
                {
                    disks = string.Format("{0}/BoardConfiguration/Board[@ID='{1}']/FloppyDisks", Program.ConfigSection, board.GetAttribute("ID"));
                    break;
                }
            }
            string disk = string.Format("{0}/Disk[@ID='{1}']", disks, drive);
            // A drive the configuration does not list has no entry to take the path.
            if (doc.DocumentElement.SelectSingleNode(disk) != null)
            {
                string path = ChosenDriveImage;
                if (Program.dataDir.Length > 0 && path.StartsWith(Program.dataDir))
                {
                    path = path.Substring(Program.dataDir.Length);
                }
                Program.SaveConfigurationAttribute(doc, disk, "Path", path);
                doc.Save(Program.configFileName);
            }
            ChosenDriveImage = null;
        }

        /// <summary>
        /// A click on a drive: choose its image, save it, and mount it by reloading the drives.
        /// </summary>
        private void ChooseDriveImage(string fdcType, int drive)
        {
            DriveButtonClicked(fdcType, drive, true);
            if (ChosenDriveImage == null)
            {
                return;
            }
            DriveButtonClicked(fdcType, drive, false);
            LoadDrivesOfAllControllers();
        }

        /// <summary>
        /// LoadDrives of every floppy controller: the boards' and the one behind the UIO.
        /// </summary>
        private void LoadDrivesOfAllControllers()
        {
            foreach (IODevice device in Program.Devices)
            {
                if (device is FloppyController)
                {
                    ((FloppyController)device).LoadDrives();
                }
            }
            if (FD3712.Current != null)
            {
                FD3712.Current.LoadDrives();
            }
        }
    }
}
