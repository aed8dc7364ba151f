/*
 * Lays out the Windows Forms options dialog for the machine configuration. The dialog holds system
 * file paths with browse buttons, display capture, misc flags, a processor choice, a disk format
 * for each of four drives, and lists of available and installed boards. The constructor builds
 * every control through InitializeComponent, and the OK and Cancel buttons close the dialog with a
 * result. Dispose releases the component container and then the base form.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows;
namespace SelbeRen
{
	public class frmDialogOptions : Form
	{
		/// <summary>
		/// Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.Container components;

		// Called by Dispose() to allow the client to perform cleanup of any temporary objects
		protected override void Dispose(bool disposing)
		{
			// Managed parts are released only on an explicit Dispose call, not on the finalizer
			// path where disposing is false.
			if (disposing)
				if (components != null)
					components.Dispose();
			// This runs in every case, so the base Form still frees its handle and child controls.
			base.Dispose(disposing);
		}

        #region " Form Control Definitions"
        private TextBox txtEditMonitorFile;
		private Button btnButtonMonitorBrowse;
		private TextBox txtEditStatisticsFile;
		private Button btnButtonStatisticsBrowse;
		private TextBox txtEditCoredumpFile;
		private Button btnButtonCoredumpBrowse;
		private TextBox txtEditTraceFile;
		private Button btnButtonTraceBrowse;
		private CheckBox chkCheckCapture;
		private TextBox txtEditCaptureFile;
		private Button btnButtonCaptureBrowse;
		private CheckBox chkCheckMultisector;
		private CheckBox chkCheckTrace;
		private CheckBox chkCheckSaveSettings;
		/// <summary>
		/// These three share the Processor group box, so selecting one clears the others.
		/// </summary>
		private RadioButton rdoRadio6800;
		private RadioButton rdoRadio6809;
		private RadioButton rdoRadio68hc11;
		/// <summary>
		/// The digit suffix is the drive number, matching the row labels 0 to 3. Each drive's three
		/// format buttons sit in that drive's panel, so each drive keeps a format of its own.
		/// </summary>
		private RadioButton rdoRadioFlex0;
		private RadioButton rdoRadioOs90;
		private RadioButton rdoRadioUniflex0;
		private RadioButton rdoRadioFlex1;
		private RadioButton rdoRadioOs91;
		private RadioButton rdoRadioUniflex1;
		private RadioButton rdoRadioFlex2;
		private RadioButton rdoRadioOs92;
		private RadioButton rdoRadioUniflex2;
		private RadioButton rdoRadioFlex3;
		private RadioButton rdoRadioOs93;
		private RadioButton rdoRadioUniflex3;
		/// <summary>
		/// Each panel's tab index equals the tab index of its drive's FLEX button, which is its
		/// first button.
		/// </summary>
		private Panel pnlDrive0;
		private Panel pnlDrive1;
		private Panel pnlDrive2;
		private Panel pnlDrive3;
		private CheckBox chkCheckPromptForUnload;
		private ListView lstviewListAvailableBoards;
		private Button btnButtonAddBoard;
		private ListView lstviewListInstalledBoards;
		private Button btnButtonRemoveBoard;
		private Button btnButtonConfiguration;
		private Button btnButtonConfigProcessor;
		private Button btnButtonSaveNow;
		/// <summary>
		/// With DialogResult OK, a click closes a ShowDialog call with that result; as AcceptButton
		/// it also answers Enter.
		/// </summary>
		private Button btnIdok;
		/// <summary>
		/// A click closes a ShowDialog call with DialogResult.Cancel.
		/// </summary>
		private Button btnIdcancel;
		private Button btnButtonSaveToFile;
		private Button btnButtonRestoreFromFile;
		private Label lblStatic1;
		private Label lblStatic2;
		private Label lblStatic3;
		private GroupBox grpStatic4;
		private GroupBox grpStatic5;
		private Label lblStatic6;
		private GroupBox grpStatic7;
		private GroupBox grpStatic8;
		private GroupBox grpStatic9;
		/// <summary>
		/// The row labels read 0 to 3 and line up beside pnlDrive0 to pnlDrive3.
		/// </summary>
		private Label lblStatic10;
		private Label lblStatic11;
		private Label lblStatic12;
		private Label lblStatic13;
		private Label lblStatic14;
		private GroupBox grpStatic15;
		private Label lblStatic16;
		/// <summary>
		/// Its text is read from the resource "lblStatic17.Text" for this form type, so the form's
		/// resources must hold that entry.
		/// </summary>
		private Label lblStatic17;
		private Label lblStatic18;
		/// <summary>
		/// It is created disabled and hidden.
		/// </summary>
		private Button btnButtonWizard;
		private CheckBox chkCheckFilterLfOnPaste;
		#endregion

		public frmDialogOptions()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Layout is suspended on the form and its group boxes while controls are sized and
        /// parented, then resumed. Group boxes holding auto-sized labels also get PerformLayout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDialogOptions));
            this.txtEditMonitorFile = new System.Windows.Forms.TextBox();
            this.btnButtonMonitorBrowse = new System.Windows.Forms.Button();
            this.txtEditStatisticsFile = new System.Windows.Forms.TextBox();
            this.btnButtonStatisticsBrowse = new System.Windows.Forms.Button();
            this.txtEditCoredumpFile = new System.Windows.Forms.TextBox();
            this.btnButtonCoredumpBrowse = new System.Windows.Forms.Button();
            this.txtEditTraceFile = new System.Windows.Forms.TextBox();
            this.btnButtonTraceBrowse = new System.Windows.Forms.Button();
            this.chkCheckCapture = new System.Windows.Forms.CheckBox();
            this.txtEditCaptureFile = new System.Windows.Forms.TextBox();
            this.btnButtonCaptureBrowse = new System.Windows.Forms.Button();
            this.chkCheckMultisector = new System.Windows.Forms.CheckBox();
            this.chkCheckTrace = new System.Windows.Forms.CheckBox();
            this.chkCheckSaveSettings = new System.Windows.Forms.CheckBox();
            this.rdoRadio6800 = new System.Windows.Forms.RadioButton();
            this.rdoRadio6809 = new System.Windows.Forms.RadioButton();
            this.rdoRadio68hc11 = new System.Windows.Forms.RadioButton();
            this.rdoRadioFlex0 = new System.Windows.Forms.RadioButton();
            this.rdoRadioOs90 = new System.Windows.Forms.RadioButton();
            this.rdoRadioUniflex0 = new System.Windows.Forms.RadioButton();
            this.rdoRadioFlex1 = new System.Windows.Forms.RadioButton();
            this.rdoRadioOs91 = new System.Windows.Forms.RadioButton();
            this.rdoRadioUniflex1 = new System.Windows.Forms.RadioButton();
            this.rdoRadioFlex2 = new System.Windows.Forms.RadioButton();
            this.rdoRadioOs92 = new System.Windows.Forms.RadioButton();
            this.rdoRadioUniflex2 = new System.Windows.Forms.RadioButton();
            this.rdoRadioFlex3 = new System.Windows.Forms.RadioButton();
            this.rdoRadioOs93 = new System.Windows.Forms.RadioButton();
            this.rdoRadioUniflex3 = new System.Windows.Forms.RadioButton();
            this.chkCheckPromptForUnload = new System.Windows.Forms.CheckBox();
            this.lstviewListAvailableBoards = new System.Windows.Forms.ListView();
            this.btnButtonAddBoard = new System.Windows.Forms.Button();
            this.lstviewListInstalledBoards = new System.Windows.Forms.ListView();
            this.btnButtonRemoveBoard = new System.Windows.Forms.Button();
            this.btnButtonConfiguration = new System.Windows.Forms.Button();
            this.btnButtonConfigProcessor = new System.Windows.Forms.Button();
            this.btnButtonSaveNow = new System.Windows.Forms.Button();
            this.btnIdok = new System.Windows.Forms.Button();
            this.btnIdcancel = new System.Windows.Forms.Button();
            this.btnButtonSaveToFile = new System.Windows.Forms.Button();
            this.btnButtonRestoreFromFile = new System.Windows.Forms.Button();
            this.lblStatic1 = new System.Windows.Forms.Label();
            this.lblStatic2 = new System.Windows.Forms.Label();
            this.lblStatic3 = new System.Windows.Forms.Label();
            this.grpStatic4 = new System.Windows.Forms.GroupBox();
            this.lblStatic18 = new System.Windows.Forms.Label();
            this.grpStatic5 = new System.Windows.Forms.GroupBox();
            this.lblStatic6 = new System.Windows.Forms.Label();
            this.grpStatic7 = new System.Windows.Forms.GroupBox();
            this.grpStatic8 = new System.Windows.Forms.GroupBox();
            this.grpStatic9 = new System.Windows.Forms.GroupBox();
            this.pnlDrive0 = new System.Windows.Forms.Panel();
            this.pnlDrive1 = new System.Windows.Forms.Panel();
            this.pnlDrive2 = new System.Windows.Forms.Panel();
            this.pnlDrive3 = new System.Windows.Forms.Panel();
            this.lblStatic10 = new System.Windows.Forms.Label();
            this.lblStatic11 = new System.Windows.Forms.Label();
            this.lblStatic12 = new System.Windows.Forms.Label();
            this.lblStatic13 = new System.Windows.Forms.Label();
            this.lblStatic14 = new System.Windows.Forms.Label();
            this.grpStatic15 = new System.Windows.Forms.GroupBox();
            this.lblStatic17 = new System.Windows.Forms.Label();
            this.lblStatic16 = new System.Windows.Forms.Label();
            this.btnButtonWizard = new System.Windows.Forms.Button();
            this.chkCheckFilterLfOnPaste = new System.Windows.Forms.CheckBox();
            this.grpStatic4.SuspendLayout();
            this.grpStatic5.SuspendLayout();
            this.grpStatic7.SuspendLayout();
            this.grpStatic8.SuspendLayout();
            this.grpStatic9.SuspendLayout();
            this.grpStatic15.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtEditMonitorFile
            // 
            this.txtEditMonitorFile.Location = new System.Drawing.Point(70, 21);
            this.txtEditMonitorFile.Name = "txtEditMonitorFile";
            this.txtEditMonitorFile.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtEditMonitorFile.Size = new System.Drawing.Size(254, 20);
            this.txtEditMonitorFile.TabIndex = 1;
            // 
            // btnButtonMonitorBrowse
            // 
            this.btnButtonMonitorBrowse.Location = new System.Drawing.Point(329, 23);
            this.btnButtonMonitorBrowse.Name = "btnButtonMonitorBrowse";
            this.btnButtonMonitorBrowse.Size = new System.Drawing.Size(16, 24);
            this.btnButtonMonitorBrowse.TabIndex = 2;
            this.btnButtonMonitorBrowse.Text = "...";
            // 
            // txtEditStatisticsFile
            // 
            this.txtEditStatisticsFile.Location = new System.Drawing.Point(70, 50);
            this.txtEditStatisticsFile.Name = "txtEditStatisticsFile";
            this.txtEditStatisticsFile.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtEditStatisticsFile.Size = new System.Drawing.Size(254, 20);
            this.txtEditStatisticsFile.TabIndex = 3;
            // 
            // btnButtonStatisticsBrowse
            // 
            this.btnButtonStatisticsBrowse.Location = new System.Drawing.Point(329, 51);
            this.btnButtonStatisticsBrowse.Name = "btnButtonStatisticsBrowse";
            this.btnButtonStatisticsBrowse.Size = new System.Drawing.Size(16, 24);
            this.btnButtonStatisticsBrowse.TabIndex = 4;
            this.btnButtonStatisticsBrowse.Text = "...";
            // 
            // txtEditCoredumpFile
            // 
            this.txtEditCoredumpFile.Location = new System.Drawing.Point(70, 79);
            this.txtEditCoredumpFile.Name = "txtEditCoredumpFile";
            this.txtEditCoredumpFile.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtEditCoredumpFile.Size = new System.Drawing.Size(254, 20);
            this.txtEditCoredumpFile.TabIndex = 5;
            // 
            // btnButtonCoredumpBrowse
            // 
            this.btnButtonCoredumpBrowse.Location = new System.Drawing.Point(329, 79);
            this.btnButtonCoredumpBrowse.Name = "btnButtonCoredumpBrowse";
            this.btnButtonCoredumpBrowse.Size = new System.Drawing.Size(16, 24);
            this.btnButtonCoredumpBrowse.TabIndex = 6;
            this.btnButtonCoredumpBrowse.Text = "...";
            // 
            // txtEditTraceFile
            // 
            this.txtEditTraceFile.Location = new System.Drawing.Point(70, 107);
            this.txtEditTraceFile.Name = "txtEditTraceFile";
            this.txtEditTraceFile.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtEditTraceFile.Size = new System.Drawing.Size(254, 20);
            this.txtEditTraceFile.TabIndex = 7;
            // 
            // btnButtonTraceBrowse
            // 
            this.btnButtonTraceBrowse.Location = new System.Drawing.Point(329, 107);
            this.btnButtonTraceBrowse.Name = "btnButtonTraceBrowse";
            this.btnButtonTraceBrowse.Size = new System.Drawing.Size(16, 24);
            this.btnButtonTraceBrowse.TabIndex = 8;
            this.btnButtonTraceBrowse.Text = "...";
            // 
            // chkCheckCapture
            // 
            this.chkCheckCapture.Location = new System.Drawing.Point(12, 21);
            this.chkCheckCapture.Name = "chkCheckCapture";
            this.chkCheckCapture.Size = new System.Drawing.Size(140, 17);
            this.chkCheckCapture.TabIndex = 9;
            this.chkCheckCapture.Text = "Enable Display Capture";
            // 
            // txtEditCaptureFile
            // 
            this.txtEditCaptureFile.Location = new System.Drawing.Point(38, 42);
            this.txtEditCaptureFile.Name = "txtEditCaptureFile";
            this.txtEditCaptureFile.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtEditCaptureFile.Size = new System.Drawing.Size(255, 20);
            this.txtEditCaptureFile.TabIndex = 10;
            // 
            // btnButtonCaptureBrowse
            // 
            this.btnButtonCaptureBrowse.Location = new System.Drawing.Point(299, 42);
            this.btnButtonCaptureBrowse.Name = "btnButtonCaptureBrowse";
            this.btnButtonCaptureBrowse.Size = new System.Drawing.Size(81, 24);
            this.btnButtonCaptureBrowse.TabIndex = 11;
            this.btnButtonCaptureBrowse.Text = "&Select/Add";
            // 
            // chkCheckMultisector
            // 
            this.chkCheckMultisector.Location = new System.Drawing.Point(14, 19);
            this.chkCheckMultisector.Name = "chkCheckMultisector";
            this.chkCheckMultisector.Size = new System.Drawing.Size(144, 17);
            this.chkCheckMultisector.TabIndex = 12;
            this.chkCheckMultisector.Text = "Enable Multisector R/W";
            // 
            // chkCheckTrace
            // 
            this.chkCheckTrace.Location = new System.Drawing.Point(12, 39);
            this.chkCheckTrace.Name = "chkCheckTrace";
            this.chkCheckTrace.Size = new System.Drawing.Size(94, 17);
            this.chkCheckTrace.TabIndex = 13;
            this.chkCheckTrace.Text = "Enable Trace";
            // 
            // chkCheckSaveSettings
            // 
            this.chkCheckSaveSettings.Location = new System.Drawing.Point(12, 59);
            this.chkCheckSaveSettings.Name = "chkCheckSaveSettings";
            this.chkCheckSaveSettings.Size = new System.Drawing.Size(130, 17);
            this.chkCheckSaveSettings.TabIndex = 14;
            this.chkCheckSaveSettings.Text = "Save Settings on Exit";
            // 
            // rdoRadio6800
            // 
            this.rdoRadio6800.Location = new System.Drawing.Point(11, 24);
            this.rdoRadio6800.Name = "rdoRadio6800";
            this.rdoRadio6800.Size = new System.Drawing.Size(54, 17);
            this.rdoRadio6800.TabIndex = 15;
            this.rdoRadio6800.TabStop = true;
            this.rdoRadio6800.Text = "6800";
            // 
            // rdoRadio6809
            // 
            this.rdoRadio6809.Location = new System.Drawing.Point(11, 42);
            this.rdoRadio6809.Name = "rdoRadio6809";
            this.rdoRadio6809.Size = new System.Drawing.Size(54, 17);
            this.rdoRadio6809.TabIndex = 16;
            this.rdoRadio6809.TabStop = true;
            this.rdoRadio6809.Text = "6809";
            // 
            // rdoRadio68hc11
            // 
            this.rdoRadio68hc11.Location = new System.Drawing.Point(11, 59);
            this.rdoRadio68hc11.Name = "rdoRadio68hc11";
            this.rdoRadio68hc11.Size = new System.Drawing.Size(69, 17);
            this.rdoRadio68hc11.TabIndex = 17;
            this.rdoRadio68hc11.TabStop = true;
            this.rdoRadio68hc11.Text = "68HC11";
            // 
            // rdoRadioFlex0
            // 
            this.rdoRadioFlex0.Location = new System.Drawing.Point(0, 1);
            this.rdoRadioFlex0.Name = "rdoRadioFlex0";
            this.rdoRadioFlex0.Size = new System.Drawing.Size(56, 17);
            this.rdoRadioFlex0.TabIndex = 18;
            this.rdoRadioFlex0.TabStop = true;
            this.rdoRadioFlex0.Text = "FLEX";
            // 
            // rdoRadioOs90
            // 
            this.rdoRadioOs90.Location = new System.Drawing.Point(57, 1);
            this.rdoRadioOs90.Name = "rdoRadioOs90";
            this.rdoRadioOs90.Size = new System.Drawing.Size(51, 17);
            this.rdoRadioOs90.TabIndex = 19;
            this.rdoRadioOs90.TabStop = true;
            this.rdoRadioOs90.Text = "OS9";
            // 
            // rdoRadioUniflex0
            // 
            this.rdoRadioUniflex0.Location = new System.Drawing.Point(108, 0);
            this.rdoRadioUniflex0.Name = "rdoRadioUniflex0";
            this.rdoRadioUniflex0.Size = new System.Drawing.Size(72, 17);
            this.rdoRadioUniflex0.TabIndex = 20;
            this.rdoRadioUniflex0.TabStop = true;
            this.rdoRadioUniflex0.Text = "UniFLEX";
            // 
            // rdoRadioFlex1
            // 
            this.rdoRadioFlex1.Location = new System.Drawing.Point(0, 0);
            this.rdoRadioFlex1.Name = "rdoRadioFlex1";
            this.rdoRadioFlex1.Size = new System.Drawing.Size(56, 17);
            this.rdoRadioFlex1.TabIndex = 21;
            this.rdoRadioFlex1.TabStop = true;
            this.rdoRadioFlex1.Text = "FLEX";
            // 
            // rdoRadioOs91
            // 
            this.rdoRadioOs91.Location = new System.Drawing.Point(57, 0);
            this.rdoRadioOs91.Name = "rdoRadioOs91";
            this.rdoRadioOs91.Size = new System.Drawing.Size(51, 17);
            this.rdoRadioOs91.TabIndex = 22;
            this.rdoRadioOs91.TabStop = true;
            this.rdoRadioOs91.Text = "OS9";
            // 
            // rdoRadioUniflex1
            // 
            this.rdoRadioUniflex1.Location = new System.Drawing.Point(108, 0);
            this.rdoRadioUniflex1.Name = "rdoRadioUniflex1";
            this.rdoRadioUniflex1.Size = new System.Drawing.Size(72, 17);
            this.rdoRadioUniflex1.TabIndex = 23;
            this.rdoRadioUniflex1.TabStop = true;
            this.rdoRadioUniflex1.Text = "UniFLEX";
            // 
            // rdoRadioFlex2
            // 
            this.rdoRadioFlex2.Location = new System.Drawing.Point(0, 2);
            this.rdoRadioFlex2.Name = "rdoRadioFlex2";
            this.rdoRadioFlex2.Size = new System.Drawing.Size(56, 17);
            this.rdoRadioFlex2.TabIndex = 24;
            this.rdoRadioFlex2.TabStop = true;
            this.rdoRadioFlex2.Text = "FLEX";
            // 
            // rdoRadioOs92
            // 
            this.rdoRadioOs92.Location = new System.Drawing.Point(57, 2);
            this.rdoRadioOs92.Name = "rdoRadioOs92";
            this.rdoRadioOs92.Size = new System.Drawing.Size(51, 17);
            this.rdoRadioOs92.TabIndex = 25;
            this.rdoRadioOs92.TabStop = true;
            this.rdoRadioOs92.Text = "OS9";
            // 
            // rdoRadioUniflex2
            // 
            this.rdoRadioUniflex2.Location = new System.Drawing.Point(108, 0);
            this.rdoRadioUniflex2.Name = "rdoRadioUniflex2";
            this.rdoRadioUniflex2.Size = new System.Drawing.Size(72, 17);
            this.rdoRadioUniflex2.TabIndex = 26;
            this.rdoRadioUniflex2.TabStop = true;
            this.rdoRadioUniflex2.Text = "UniFLEX";
            // 
            // rdoRadioFlex3
            // 
            this.rdoRadioFlex3.Location = new System.Drawing.Point(0, 2);
            this.rdoRadioFlex3.Name = "rdoRadioFlex3";
            this.rdoRadioFlex3.Size = new System.Drawing.Size(56, 17);
            this.rdoRadioFlex3.TabIndex = 27;
            this.rdoRadioFlex3.TabStop = true;
            this.rdoRadioFlex3.Text = "FLEX";
            // 
            // rdoRadioOs93
            // 
            this.rdoRadioOs93.Location = new System.Drawing.Point(57, 2);
            this.rdoRadioOs93.Name = "rdoRadioOs93";
            this.rdoRadioOs93.Size = new System.Drawing.Size(51, 17);
            this.rdoRadioOs93.TabIndex = 28;
            this.rdoRadioOs93.TabStop = true;
            this.rdoRadioOs93.Text = "OS9";
            // 
            // rdoRadioUniflex3
            // 
            this.rdoRadioUniflex3.Location = new System.Drawing.Point(108, 0);
            this.rdoRadioUniflex3.Name = "rdoRadioUniflex3";
            this.rdoRadioUniflex3.Size = new System.Drawing.Size(72, 17);
            this.rdoRadioUniflex3.TabIndex = 29;
            this.rdoRadioUniflex3.TabStop = true;
            this.rdoRadioUniflex3.Text = "UniFLEX";
            // 
            // chkCheckPromptForUnload
            // 
            this.chkCheckPromptForUnload.Location = new System.Drawing.Point(14, 125);
            this.chkCheckPromptForUnload.Name = "chkCheckPromptForUnload";
            this.chkCheckPromptForUnload.Size = new System.Drawing.Size(116, 17);
            this.chkCheckPromptForUnload.TabIndex = 30;
            this.chkCheckPromptForUnload.Text = "Prompt for Unload";
            // 
            // lstviewListAvailableBoards
            // 
            this.lstviewListAvailableBoards.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstviewListAvailableBoards.Location = new System.Drawing.Point(11, 31);
            this.lstviewListAvailableBoards.Name = "lstviewListAvailableBoards";
            this.lstviewListAvailableBoards.Size = new System.Drawing.Size(118, 235);
            this.lstviewListAvailableBoards.TabIndex = 31;
            this.lstviewListAvailableBoards.UseCompatibleStateImageBehavior = false;
            this.lstviewListAvailableBoards.View = System.Windows.Forms.View.Details;
            // 
            // btnButtonAddBoard
            // 
            this.btnButtonAddBoard.Location = new System.Drawing.Point(133, 122);
            this.btnButtonAddBoard.Name = "btnButtonAddBoard";
            this.btnButtonAddBoard.Size = new System.Drawing.Size(27, 24);
            this.btnButtonAddBoard.TabIndex = 32;
            this.btnButtonAddBoard.Text = ">>";
            // 
            // lstviewListInstalledBoards
            // 
            this.lstviewListInstalledBoards.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstviewListInstalledBoards.Location = new System.Drawing.Point(165, 31);
            this.lstviewListInstalledBoards.Name = "lstviewListInstalledBoards";
            this.lstviewListInstalledBoards.Size = new System.Drawing.Size(194, 166);
            this.lstviewListInstalledBoards.TabIndex = 33;
            this.lstviewListInstalledBoards.UseCompatibleStateImageBehavior = false;
            this.lstviewListInstalledBoards.View = System.Windows.Forms.View.Details;
            // 
            // btnButtonRemoveBoard
            // 
            this.btnButtonRemoveBoard.Location = new System.Drawing.Point(133, 160);
            this.btnButtonRemoveBoard.Name = "btnButtonRemoveBoard";
            this.btnButtonRemoveBoard.Size = new System.Drawing.Size(27, 24);
            this.btnButtonRemoveBoard.TabIndex = 34;
            this.btnButtonRemoveBoard.Text = "<<";
            // 
            // btnButtonConfiguration
            // 
            this.btnButtonConfiguration.Location = new System.Drawing.Point(197, 210);
            this.btnButtonConfiguration.Name = "btnButtonConfiguration";
            this.btnButtonConfiguration.Size = new System.Drawing.Size(120, 24);
            this.btnButtonConfiguration.TabIndex = 35;
            this.btnButtonConfiguration.Text = "&Board Configuration";
            // 
            // btnButtonConfigProcessor
            // 
            this.btnButtonConfigProcessor.Location = new System.Drawing.Point(197, 239);
            this.btnButtonConfigProcessor.Name = "btnButtonConfigProcessor";
            this.btnButtonConfigProcessor.Size = new System.Drawing.Size(120, 24);
            this.btnButtonConfigProcessor.TabIndex = 36;
            this.btnButtonConfigProcessor.Text = "Processor Configuration";
            // 
            // btnButtonSaveNow
            // 
            this.btnButtonSaveNow.Location = new System.Drawing.Point(453, 418);
            this.btnButtonSaveNow.Name = "btnButtonSaveNow";
            this.btnButtonSaveNow.Size = new System.Drawing.Size(75, 24);
            this.btnButtonSaveNow.TabIndex = 37;
            this.btnButtonSaveNow.Text = "&Apply";
            // 
            // btnIdok
            // 
            this.btnIdok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnIdok.Location = new System.Drawing.Point(255, 418);
            this.btnIdok.Name = "btnIdok";
            this.btnIdok.Size = new System.Drawing.Size(75, 24);
            this.btnIdok.TabIndex = 38;
            this.btnIdok.Text = "OK";
            // 
            // btnIdcancel
            // 
            this.btnIdcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnIdcancel.Location = new System.Drawing.Point(354, 418);
            this.btnIdcancel.Name = "btnIdcancel";
            this.btnIdcancel.Size = new System.Drawing.Size(75, 24);
            this.btnIdcancel.TabIndex = 39;
            this.btnIdcancel.Text = "Cancel";
            // 
            // btnButtonSaveToFile
            // 
            this.btnButtonSaveToFile.Location = new System.Drawing.Point(454, 354);
            this.btnButtonSaveToFile.Name = "btnButtonSaveToFile";
            this.btnButtonSaveToFile.Size = new System.Drawing.Size(122, 24);
            this.btnButtonSaveToFile.TabIndex = 40;
            this.btnButtonSaveToFile.Text = "Save To File";
            // 
            // btnButtonRestoreFromFile
            // 
            this.btnButtonRestoreFromFile.Location = new System.Drawing.Point(615, 354);
            this.btnButtonRestoreFromFile.Name = "btnButtonRestoreFromFile";
            this.btnButtonRestoreFromFile.Size = new System.Drawing.Size(122, 24);
            this.btnButtonRestoreFromFile.TabIndex = 41;
            this.btnButtonRestoreFromFile.Text = "Restore From File";
            // 
            // lblStatic1
            // 
            this.lblStatic1.AutoSize = true;
            this.lblStatic1.Location = new System.Drawing.Point(14, 27);
            this.lblStatic1.Name = "lblStatic1";
            this.lblStatic1.Size = new System.Drawing.Size(42, 13);
            this.lblStatic1.TabIndex = 42;
            this.lblStatic1.Text = "Monitor";
            // 
            // lblStatic2
            // 
            this.lblStatic2.AutoSize = true;
            this.lblStatic2.Location = new System.Drawing.Point(14, 55);
            this.lblStatic2.Name = "lblStatic2";
            this.lblStatic2.Size = new System.Drawing.Size(49, 13);
            this.lblStatic2.TabIndex = 43;
            this.lblStatic2.Text = "Statistics";
            // 
            // lblStatic3
            // 
            this.lblStatic3.AutoSize = true;
            this.lblStatic3.Location = new System.Drawing.Point(14, 83);
            this.lblStatic3.Name = "lblStatic3";
            this.lblStatic3.Size = new System.Drawing.Size(55, 13);
            this.lblStatic3.TabIndex = 44;
            this.lblStatic3.Text = "Coredump";
            // 
            // grpStatic4
            // 
            this.grpStatic4.Controls.Add(this.btnButtonCoredumpBrowse);
            this.grpStatic4.Controls.Add(this.btnButtonMonitorBrowse);
            this.grpStatic4.Controls.Add(this.btnButtonStatisticsBrowse);
            this.grpStatic4.Controls.Add(this.btnButtonTraceBrowse);
            this.grpStatic4.Controls.Add(this.lblStatic1);
            this.grpStatic4.Controls.Add(this.lblStatic18);
            this.grpStatic4.Controls.Add(this.lblStatic2);
            this.grpStatic4.Controls.Add(this.lblStatic3);
            this.grpStatic4.Controls.Add(this.txtEditCoredumpFile);
            this.grpStatic4.Controls.Add(this.txtEditMonitorFile);
            this.grpStatic4.Controls.Add(this.txtEditStatisticsFile);
            this.grpStatic4.Controls.Add(this.txtEditTraceFile);
            this.grpStatic4.Location = new System.Drawing.Point(10, 11);
            this.grpStatic4.Name = "grpStatic4";
            this.grpStatic4.Size = new System.Drawing.Size(388, 138);
            this.grpStatic4.TabIndex = 45;
            this.grpStatic4.TabStop = false;
            this.grpStatic4.Text = "System Files";
            // 
            // lblStatic18
            // 
            this.lblStatic18.AutoSize = true;
            this.lblStatic18.Location = new System.Drawing.Point(14, 112);
            this.lblStatic18.Name = "lblStatic18";
            this.lblStatic18.Size = new System.Drawing.Size(35, 13);
            this.lblStatic18.TabIndex = 59;
            this.lblStatic18.Text = "Trace";
            // 
            // grpStatic5
            // 
            this.grpStatic5.Controls.Add(this.btnButtonCaptureBrowse);
            this.grpStatic5.Controls.Add(this.chkCheckCapture);
            this.grpStatic5.Controls.Add(this.lblStatic6);
            this.grpStatic5.Controls.Add(this.txtEditCaptureFile);
            this.grpStatic5.Location = new System.Drawing.Point(10, 151);
            this.grpStatic5.Name = "grpStatic5";
            this.grpStatic5.Size = new System.Drawing.Size(388, 77);
            this.grpStatic5.TabIndex = 46;
            this.grpStatic5.TabStop = false;
            this.grpStatic5.Text = "Display Capture";
            // 
            // lblStatic6
            // 
            this.lblStatic6.AutoSize = true;
            this.lblStatic6.Location = new System.Drawing.Point(12, 47);
            this.lblStatic6.Name = "lblStatic6";
            this.lblStatic6.Size = new System.Drawing.Size(23, 13);
            this.lblStatic6.TabIndex = 47;
            this.lblStatic6.Text = "File";
            // 
            // grpStatic7
            // 
            this.grpStatic7.Controls.Add(this.chkCheckMultisector);
            this.grpStatic7.Controls.Add(this.chkCheckSaveSettings);
            this.grpStatic7.Controls.Add(this.chkCheckTrace);
            this.grpStatic7.Location = new System.Drawing.Point(10, 233);
            this.grpStatic7.Name = "grpStatic7";
            this.grpStatic7.Size = new System.Drawing.Size(158, 90);
            this.grpStatic7.TabIndex = 48;
            this.grpStatic7.TabStop = false;
            this.grpStatic7.Text = "Misc";
            // 
            // grpStatic8
            // 
            this.grpStatic8.Controls.Add(this.rdoRadio6800);
            this.grpStatic8.Controls.Add(this.rdoRadio6809);
            this.grpStatic8.Controls.Add(this.rdoRadio68hc11);
            this.grpStatic8.Location = new System.Drawing.Point(10, 321);
            this.grpStatic8.Name = "grpStatic8";
            this.grpStatic8.Size = new System.Drawing.Size(158, 93);
            this.grpStatic8.TabIndex = 49;
            this.grpStatic8.TabStop = false;
            this.grpStatic8.Text = "Processor";
            // 
            // grpStatic9
            // 
            this.pnlDrive0.Controls.Add(this.rdoRadioFlex0);
            this.pnlDrive0.Controls.Add(this.rdoRadioOs90);
            this.pnlDrive0.Controls.Add(this.rdoRadioUniflex0);
            this.pnlDrive1.Controls.Add(this.rdoRadioFlex1);
            this.pnlDrive1.Controls.Add(this.rdoRadioOs91);
            this.pnlDrive1.Controls.Add(this.rdoRadioUniflex1);
            this.pnlDrive2.Controls.Add(this.rdoRadioFlex2);
            this.pnlDrive2.Controls.Add(this.rdoRadioOs92);
            this.pnlDrive2.Controls.Add(this.rdoRadioUniflex2);
            this.pnlDrive3.Controls.Add(this.rdoRadioFlex3);
            this.pnlDrive3.Controls.Add(this.rdoRadioOs93);
            this.pnlDrive3.Controls.Add(this.rdoRadioUniflex3);
            this.grpStatic9.Controls.Add(this.pnlDrive0);
            this.grpStatic9.Controls.Add(this.pnlDrive1);
            this.grpStatic9.Controls.Add(this.pnlDrive2);
            this.grpStatic9.Controls.Add(this.pnlDrive3);
            this.grpStatic9.Controls.Add(this.chkCheckPromptForUnload);
            this.grpStatic9.Controls.Add(this.lblStatic10);
            this.grpStatic9.Controls.Add(this.lblStatic11);
            this.grpStatic9.Controls.Add(this.lblStatic12);
            this.grpStatic9.Controls.Add(this.lblStatic13);
            this.grpStatic9.Location = new System.Drawing.Point(182, 235);
            this.grpStatic9.Name = "grpStatic9";
            this.grpStatic9.Size = new System.Drawing.Size(218, 155);
            this.grpStatic9.TabIndex = 50;
            this.grpStatic9.TabStop = false;
            this.grpStatic9.Text = "Disk Format";
            // 
            // pnlDrive0 to pnlDrive3: one panel for each drive's row of format buttons
            // 
            this.pnlDrive0.Location = new System.Drawing.Point(36, 16);
            this.pnlDrive0.Name = "pnlDrive0";
            this.pnlDrive0.Size = new System.Drawing.Size(180, 19);
            this.pnlDrive0.TabIndex = 18;
            this.pnlDrive1.Location = new System.Drawing.Point(36, 45);
            this.pnlDrive1.Name = "pnlDrive1";
            this.pnlDrive1.Size = new System.Drawing.Size(180, 19);
            this.pnlDrive1.TabIndex = 21;
            this.pnlDrive2.Location = new System.Drawing.Point(36, 70);
            this.pnlDrive2.Name = "pnlDrive2";
            this.pnlDrive2.Size = new System.Drawing.Size(180, 19);
            this.pnlDrive2.TabIndex = 24;
            this.pnlDrive3.Location = new System.Drawing.Point(36, 97);
            this.pnlDrive3.Name = "pnlDrive3";
            this.pnlDrive3.Size = new System.Drawing.Size(180, 19);
            this.pnlDrive3.TabIndex = 27;
            // 
            // lblStatic10
            // 
            this.lblStatic10.AutoSize = true;
            this.lblStatic10.Location = new System.Drawing.Point(14, 17);
            this.lblStatic10.Name = "lblStatic10";
            this.lblStatic10.Size = new System.Drawing.Size(13, 13);
            this.lblStatic10.TabIndex = 51;
            this.lblStatic10.Text = "0";
            // 
            // lblStatic11
            // 
            this.lblStatic11.AutoSize = true;
            this.lblStatic11.Location = new System.Drawing.Point(14, 45);
            this.lblStatic11.Name = "lblStatic11";
            this.lblStatic11.Size = new System.Drawing.Size(13, 13);
            this.lblStatic11.TabIndex = 52;
            this.lblStatic11.Text = "1";
            // 
            // lblStatic12
            // 
            this.lblStatic12.AutoSize = true;
            this.lblStatic12.Location = new System.Drawing.Point(14, 72);
            this.lblStatic12.Name = "lblStatic12";
            this.lblStatic12.Size = new System.Drawing.Size(13, 13);
            this.lblStatic12.TabIndex = 53;
            this.lblStatic12.Text = "2";
            // 
            // lblStatic13
            // 
            this.lblStatic13.AutoSize = true;
            this.lblStatic13.Location = new System.Drawing.Point(14, 99);
            this.lblStatic13.Name = "lblStatic13";
            this.lblStatic13.Size = new System.Drawing.Size(13, 13);
            this.lblStatic13.TabIndex = 54;
            this.lblStatic13.Text = "3";
            // 
            // lblStatic14
            // 
            this.lblStatic14.AutoSize = true;
            this.lblStatic14.Location = new System.Drawing.Point(21, 13);
            this.lblStatic14.Name = "lblStatic14";
            this.lblStatic14.Size = new System.Drawing.Size(193, 13);
            this.lblStatic14.TabIndex = 55;
            this.lblStatic14.Text = "Items marked with * can only exist once";
            // 
            // grpStatic15
            // 
            this.grpStatic15.Controls.Add(this.btnButtonAddBoard);
            this.grpStatic15.Controls.Add(this.btnButtonConfigProcessor);
            this.grpStatic15.Controls.Add(this.btnButtonConfiguration);
            this.grpStatic15.Controls.Add(this.btnButtonRemoveBoard);
            this.grpStatic15.Controls.Add(this.lblStatic14);
            this.grpStatic15.Controls.Add(this.lstviewListAvailableBoards);
            this.grpStatic15.Controls.Add(this.lstviewListInstalledBoards);
            this.grpStatic15.Location = new System.Drawing.Point(405, 11);
            this.grpStatic15.Name = "grpStatic15";
            this.grpStatic15.Size = new System.Drawing.Size(366, 275);
            this.grpStatic15.TabIndex = 56;
            this.grpStatic15.TabStop = false;
            // 
            // lblStatic17
            // 
            this.lblStatic17.Location = new System.Drawing.Point(415, 287);
            this.lblStatic17.Name = "lblStatic17";
            this.lblStatic17.Size = new System.Drawing.Size(349, 63);
            this.lblStatic17.TabIndex = 58;
            this.lblStatic17.Text = resources.GetString("lblStatic17.Text");
            // 
            // lblStatic16
            // 
            this.lblStatic16.Location = new System.Drawing.Point(446, 391);
            this.lblStatic16.Name = "lblStatic16";
            this.lblStatic16.Size = new System.Drawing.Size(292, 20);
            this.lblStatic16.TabIndex = 57;
            this.lblStatic16.Text = "This dialog is used to set up your machine configuration. ";
            this.lblStatic16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnButtonWizard
            // 
            this.btnButtonWizard.Enabled = false;
            this.btnButtonWizard.Location = new System.Drawing.Point(696, 418);
            this.btnButtonWizard.Name = "btnButtonWizard";
            this.btnButtonWizard.Size = new System.Drawing.Size(75, 24);
            this.btnButtonWizard.TabIndex = 60;
            this.btnButtonWizard.Text = "&Wizard";
            this.btnButtonWizard.Visible = false;
            // 
            // chkCheckFilterLfOnPaste
            // 
            this.chkCheckFilterLfOnPaste.Location = new System.Drawing.Point(184, 392);
            this.chkCheckFilterLfOnPaste.Name = "chkCheckFilterLfOnPaste";
            this.chkCheckFilterLfOnPaste.Size = new System.Drawing.Size(248, 17);
            this.chkCheckFilterLfOnPaste.TabIndex = 61;
            this.chkCheckFilterLfOnPaste.Text = "Convert <lf> and <cr><lf> to just <cr> on paste";
            // 
            // frmDialogOptions
            // 
            this.AcceptButton = this.btnIdok;
            this.ClientSize = new System.Drawing.Size(791, 466);
            this.Controls.Add(this.btnButtonRestoreFromFile);
            this.Controls.Add(this.btnButtonSaveNow);
            this.Controls.Add(this.btnButtonSaveToFile);
            this.Controls.Add(this.btnButtonWizard);
            this.Controls.Add(this.btnIdcancel);
            this.Controls.Add(this.lblStatic17);
            this.Controls.Add(this.btnIdok);
            this.Controls.Add(this.chkCheckFilterLfOnPaste);
            this.Controls.Add(this.lblStatic16);
            this.Controls.Add(this.grpStatic15);
            this.Controls.Add(this.grpStatic4);
            this.Controls.Add(this.grpStatic5);
            this.Controls.Add(this.grpStatic7);
            this.Controls.Add(this.grpStatic8);
            this.Controls.Add(this.grpStatic9);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDialogOptions";
            this.Text = "Options";
            this.grpStatic4.ResumeLayout(false);
            this.grpStatic4.PerformLayout();
            this.grpStatic5.ResumeLayout(false);
            this.grpStatic5.PerformLayout();
            this.grpStatic7.ResumeLayout(false);
            this.grpStatic8.ResumeLayout(false);
            this.grpStatic9.ResumeLayout(false);
            this.grpStatic9.PerformLayout();
            this.grpStatic15.ResumeLayout(false);
            this.grpStatic15.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
