/*
 * Shows a modal options dialog for the floppy maintenance tool, loading settings from the
 * program's configuration store and writing them back when OK is clicked. The constructor reads
 * the text-processing flags into public fields, and reads the directory, date and OS-9 settings
 * straight into controls; the Load handler then copies the flags onto their checkboxes.
 * CheckedChanged handlers keep each directory override text box enabled only while its override is
 * ticked, and make the "last used directory" choice exclude the override. OK copies every control
 * back into fields and saves them; Cancel closes through its DialogResult without saving anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FloppyMaintenance
{
	public class frmDialogFloppyMaintenanceOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// Text-processing flags: filled from configuration by the constructor, shown by the Load
		/// handler, and overwritten from the checkboxes on OK, so after OK they hold exactly what
		/// was saved.
		/// </summary>
		public bool m_nExpandTabs;
		public bool m_nAddLinefeed;
		public bool m_nCompactBinary;
		public bool m_nStripLinefeed;
		public bool m_nCompressSpaces;
		public bool m_nConvertLfOnly;
		/// <summary>
		/// Only loaded from configuration when m_nConvertLfOnly is set; otherwise forced to false,
		/// whatever its own node stores.
		/// </summary>
		public bool m_nConvertLfOnlyToCrLf;
		public bool m_nConvertLfOnlyToCr;
		public bool useExternalEditor;
		/// <summary>
		/// Assigned only in ButtonOK_Click; until OK is pressed it keeps the default false, because
		/// the constructor loads the stored value into the checkbox rather than into this field.
		/// </summary>
		public bool useSystemDatetimeWhenExportingFiles;
		public bool useCreatedDateTimeWhenImporting;
		public string editor;
		private bool logFloppyAccess;
		private string os9FloppyWritesFile = "";
		private string os9DefaultISA = "";
		/// <summary>
		/// Set from the controls on OK just before being saved; the two directory strings below are
		/// also set there, but the saved paths are taken from the text boxes themselves.
		/// </summary>
		private bool useLastUsedExportDirectory;
		private bool useLastUsedImportDirectory;
		private bool useExportDirectoryOverride;
		private bool useImportDirectoryOverride;
		private string exportDirectoryOverride = "";
		private string importDirectoryOverride = "";

		/// <summary>
		/// Designer component container; Dispose releases it only when it is non-null.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.GroupBox grpStatic1;
		private System.Windows.Forms.GroupBox grpStatic2;
		private System.Windows.Forms.CheckBox chkCheckAddLf;
		private System.Windows.Forms.CheckBox chkCheckExpandTabs;
		private System.Windows.Forms.CheckBox chkCheckCompactBin;
		private System.Windows.Forms.GroupBox grpStatic3;
		private System.Windows.Forms.GroupBox grpStatic4;
		private System.Windows.Forms.CheckBox chkCheckStripLf;
		private System.Windows.Forms.CheckBox chkCheckCompressSpaces;
		private System.Windows.Forms.GroupBox grpStatic5;
		private System.Windows.Forms.CheckBox chkCheckConvertLfOnlyToCrOnly;
		private System.Windows.Forms.CheckBox chkCheckConvertLfOnlyToCrlf;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private TextBox textBoxLogOS9FileWriteLocation;
		private CheckBox checkBoxLogOS9FileWrites;
		private GroupBox groupBoxOS9SpecificOptions;
		private Button buttonBrowseExportDirectory;
		private CheckBox checkBoxUseExportDirectoryOverride;
		private Button buttonBrowseImportDirectory;
		private TextBox textBoxImportDirectoryOverride;
		private CheckBox checkBoxUseImportDirectoryOverride;
		private CheckBox checkBoxUseLastUsedExportDirectory;
		private CheckBox checkBoxUseLastUsedImportDirectory;
		private TextBox textBoxExportDirectoryOverride;
		private CheckBox checkBoxUseSystemDatetimeWhenExportingFiles;
		private ComboBox comboBoxDefaultISA;
		private Label labelDefaultISA;
		private CheckBox checkBoxUseCreatedDateTimeWhenImporting;

		public frmDialogFloppyMaintenanceOptions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Each flag is stored as the "enabled" attribute of its own configuration node, with
			// "1" meaning on; any other value, including the default "0", reads as false.
			this.m_nExpandTabs = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance/FileExport/ExpandTabs", "enabled", "0") == "1";
			this.m_nAddLinefeed = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance/FileExport/AddLinefeed", "enabled", "0") == "1";
			this.m_nCompactBinary = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance/BinaryFile/CompactBinary", "enabled", "0") == "1";

			this.m_nStripLinefeed = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance/FileImport/StripLinefeed", "enabled", "0") == "1";
			this.m_nCompressSpaces = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance/FileImport/CompressSpaces", "enabled", "0") == "1";
			this.m_nConvertLfOnly = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance/FileImport/ConvertLfOnly", "enabled", "0") == "1";
			// The two conversion targets are read only when the master ConvertLfOnly node is on;
			// with it off, both targets load as false even if their own nodes say "1".
			if( this.m_nConvertLfOnly)
			{
				this.m_nConvertLfOnlyToCrLf = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance/FileImport/ConvertLfOnlyToCrLf", "enabled", "0") == "1";
				this.m_nConvertLfOnlyToCr = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance/FileImport/ConvertLfOnlyToCr", "enabled", "0") == "1";
			}
			else
			{
				this.m_nConvertLfOnlyToCrLf = false;
				this.m_nConvertLfOnlyToCr = false;
			}

			// These settings use "Y"/"N" attributes on one shared node and go straight into
			// controls; assigning Checked here already fires the CheckedChanged handlers wired up
			// in InitializeComponent.
			this.checkBoxUseSystemDatetimeWhenExportingFiles.Checked = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance", "UseSystemDatetimeWhenExportingFiles", "N") == "Y";
			this.checkBoxUseCreatedDateTimeWhenImporting.Checked = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance", "UseCreatedDateTimeWhenImporting", "N") == "Y";
			this.checkBoxUseLastUsedExportDirectory.Checked = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance", "UseLastUsedExportDirectory", "N") == "Y";
			this.checkBoxUseLastUsedImportDirectory.Checked = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance", "UseLastUsedImportDirectory", "N") == "Y";
			// Runs after the last-used line above, so if last-used is on, its handler first clears
			// and disables this checkbox and this line then sets Checked again from the stored
			// value; the checkbox stays disabled either way.
			this.checkBoxUseExportDirectoryOverride.Checked = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance", "UseExportOverride", "N") == "Y";
			this.checkBoxUseImportDirectoryOverride.Checked = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance", "UseImportOverride", "N") == "Y";
			this.textBoxExportDirectoryOverride.Text = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance", "ExportOverrideDirectory", "");
			this.textBoxImportDirectoryOverride.Text = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance", "ImportOverrideDirectory", "");
			this.checkBoxLogOS9FileWrites.Checked = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance", "LogOS9FloppyWrites", "N") == "Y";
			this.textBoxLogOS9FileWriteLocation.Text = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance", "os9FloppyWritesFile", "");
			// The combo box accepts typed text, so any stored string is shown, even one outside
			// the 1 to 16 list; a missing attribute shows 8.
			this.comboBoxDefaultISA.Text = FloppyMaintenanceProgram.GetConfigurationAttribute("Global/FileMaintenance", "os9DefaultISA", "8");

			// Needed because the checkboxes start unchecked: assigning false raises no
			// CheckedChanged, so the text box would otherwise stay enabled. Assigning true does
			// raise it, and the handler enables the box.
			if (!this.checkBoxUseExportDirectoryOverride.Checked)
				this.textBoxExportDirectoryOverride.Enabled = false;

			if (!this.checkBoxUseImportDirectoryOverride.Checked)
				this.textBoxImportDirectoryOverride.Enabled = false;

		}

		/// <summary>
		/// Runs before the form closes, since buttonOK's DialogResult is OK; it copies every
		/// control into the fields and then saves all settings, so closing through Cancel or the
		/// window's close box changes neither the fields nor the configuration.
		/// </summary>
		private void ButtonOK_Click(object sender, System.EventArgs e)
		{
			this.m_nAddLinefeed = this.chkCheckAddLf.Checked;
			this.m_nCompactBinary = this.chkCheckCompactBin.Checked;
			this.m_nCompressSpaces = this.chkCheckCompressSpaces.Checked;
			this.m_nConvertLfOnlyToCrLf = this.chkCheckConvertLfOnlyToCrlf.Checked;
			this.m_nConvertLfOnlyToCr = this.chkCheckConvertLfOnlyToCrOnly.Checked;
			this.m_nExpandTabs = this.chkCheckExpandTabs.Checked;
			this.m_nStripLinefeed = this.chkCheckStripLf.Checked;
			// The master flag is derived rather than shown: CR/LF ticked and CR unticked gives
			// true and saves "1", while both unticked saves "0", which makes the constructor
			// ignore both targets next time. Both may be ticked together, and both are then saved
			// as "1".
			this.m_nConvertLfOnly = this.m_nConvertLfOnlyToCrLf || this.m_nConvertLfOnlyToCr;

			this.useSystemDatetimeWhenExportingFiles = this.checkBoxUseSystemDatetimeWhenExportingFiles.Checked;
			this.useCreatedDateTimeWhenImporting = this.checkBoxUseCreatedDateTimeWhenImporting.Checked;
			this.useLastUsedExportDirectory = this.checkBoxUseLastUsedExportDirectory.Checked;
			this.useLastUsedImportDirectory = this.checkBoxUseLastUsedImportDirectory.Checked;
			this.useExportDirectoryOverride = this.checkBoxUseExportDirectoryOverride.Checked;
			this.useImportDirectoryOverride = this.checkBoxUseImportDirectoryOverride.Checked;
			this.exportDirectoryOverride = this.textBoxExportDirectoryOverride.Text;
			this.importDirectoryOverride = this.textBoxImportDirectoryOverride.Text;

			// Saved in the same "1"/"0" form and under the same node paths the constructor reads,
			// so a change to either side must be matched on the other.
			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance/FileExport/ExpandTabs", "enabled", (this.m_nExpandTabs)?"1":"0");
			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance/FileExport/AddLinefeed", "enabled", (this.m_nAddLinefeed)?"1":"0");
			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance/BinaryFile/CompactBinary", "enabled", (this.m_nCompactBinary)?"1":"0");
			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance/FileImport/StripLinefeed", "enabled", (this.m_nStripLinefeed)?"1":"0");
			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance/FileImport/CompressSpaces", "enabled", (this.m_nCompressSpaces)?"1":"0");
			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance/FileImport/ConvertLfOnly", "enabled", (this.m_nConvertLfOnly)?"1":"0");
			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance/FileImport/ConvertLfOnlyToCrLf", "enabled", (this.m_nConvertLfOnlyToCrLf)?"1":"0");
			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance/FileImport/ConvertLfOnlyToCr", "enabled", (this.m_nConvertLfOnlyToCr)?"1":"0");

			// The OS-9 log path and ISA text are saved exactly as typed; nothing here checks that
			// the ISA is a power of two or that the path exists.
			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance", "LogOS9FloppyWrites", this.checkBoxLogOS9FileWrites.Checked ? "Y" : "N" );
			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance", "os9FloppyWritesFile", this.textBoxLogOS9FileWriteLocation.Text);
			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance", "os9DefaultISA", this.comboBoxDefaultISA.Text);
			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance", "UseSystemDatetimeWhenExportingFiles", this.useSystemDatetimeWhenExportingFiles ? "Y" : "N");
			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance", "UseCreatedDateTimeWhenImporting", this.useCreatedDateTimeWhenImporting ? "Y" : "N");

			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance", "UseLastUsedExportDirectory", this.useLastUsedExportDirectory ? "Y" : "N");
			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance", "UseLastUsedImportDirectory", this.useLastUsedImportDirectory ? "Y" : "N");
			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance", "UseExportOverride", this.useExportDirectoryOverride ? "Y" : "N");
			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance", "UseImportOverride", this.useImportDirectoryOverride ? "Y" : "N");
			// The override paths are saved even when their override checkbox is off, so the text
			// reappears, disabled, the next time the dialog opens.
			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance", "ExportOverrideDirectory", this.textBoxExportDirectoryOverride.Text);
			FloppyMaintenanceProgram.SaveConfigurationAttribute("Global/FileMaintenance", "ImportOverrideDirectory", this.textBoxImportDirectoryOverride.Text);

		}

		/// <summary>
		/// Nothing to do here: buttonCancel's DialogResult closes the form, and no save happens.
		/// </summary>
		private void ButtonCancel_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Runs on first display, after the constructor, so it shows whatever the public flag
		/// fields hold at that moment, including values assigned to the form between construction
		/// and showing.
		/// </summary>
		private void FrmDialogOptions_Load(object sender, System.EventArgs e)
		{
			this.chkCheckAddLf.Checked = this.m_nAddLinefeed;
			this.chkCheckCompactBin.Checked = this.m_nCompactBinary;
			this.chkCheckCompressSpaces.Checked = this.m_nCompressSpaces;
			this.chkCheckConvertLfOnlyToCrlf.Checked = this.m_nConvertLfOnlyToCrLf;
			this.chkCheckConvertLfOnlyToCrOnly.Checked = this.m_nConvertLfOnlyToCr;
			this.chkCheckExpandTabs.Checked = this.m_nExpandTabs;
			this.chkCheckStripLf.Checked = this.m_nStripLinefeed;
		}

		/// <summary>
		/// Lets the user pick a folder starting from My Computer; the path is written only if the
		/// user confirms with OK, and it is written even while the text box is disabled.
		/// </summary>
		private void buttonBrowseExportDirectory_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
			folderBrowser.Description = "Select a folder to extract to:";
			folderBrowser.ShowNewFolderButton = true;
			folderBrowser.RootFolder = Environment.SpecialFolder.MyComputer;

			if (folderBrowser.ShowDialog() == DialogResult.OK)
			{
				textBoxExportDirectoryOverride.Text = folderBrowser.SelectedPath;
			}
		}

		/// <summary>
		/// Works like the export browser but fills the import override box; the dialog's
		/// description text is the same.
		/// </summary>
		private void buttonBrowseImportDirectory_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
			folderBrowser.Description = "Select a folder to extract to:";
			folderBrowser.ShowNewFolderButton = true;
			folderBrowser.RootFolder = Environment.SpecialFolder.MyComputer;

			if (folderBrowser.ShowDialog() == DialogResult.OK)
			{
				textBoxImportDirectoryOverride.Text = folderBrowser.SelectedPath;
			}
		}

		/// <summary>
		/// Keeps the export override path editable only while its checkbox is ticked.
		/// </summary>
		private void checkBoxUseExportDirectoryOverride_CheckedChanged(object sender, EventArgs e)
		{
			if( this.checkBoxUseExportDirectoryOverride.Checked)
			{
				this.textBoxExportDirectoryOverride.Enabled = true;
			}
			else
			{
				this.textBoxExportDirectoryOverride.Enabled = false;
			}
		}

		/// <summary>
		/// Import counterpart of the export override toggle, keeping the import path editable only
		/// while its checkbox is ticked.
		/// </summary>
		private void checkBoxUseImportDirectoryOverride_CheckedChanged(object sender, EventArgs e)
		{
			if( this.checkBoxUseImportDirectoryOverride.Checked)
			{
				this.textBoxImportDirectoryOverride.Enabled = true;
			}
			else
			{
				this.textBoxImportDirectoryOverride.Enabled = false;
			}

		}

		/// <summary>
		/// Makes last-used and override exclusive: ticking last-used unticks the override, whose
		/// own handler then disables its text box, and locks the override checkbox until last-used
		/// is cleared.
		/// </summary>
		private void checkBoxUseLastUsedExportDirectory_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxUseLastUsedExportDirectory.Checked)
			{
				this.checkBoxUseExportDirectoryOverride.Checked = false;
				this.checkBoxUseExportDirectoryOverride.Enabled = false;
			}
			else
				this.checkBoxUseExportDirectoryOverride.Enabled = true;
		}

		/// <summary>
		/// Applies the same exclusion on the import side, clearing and locking the import override
		/// while last-used import is ticked.
		/// </summary>
		private void checkBoxUseLastUsedImportDirectory_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxUseLastUsedImportDirectory.Checked)
			{
				this.checkBoxUseImportDirectoryOverride.Checked = false;
				this.checkBoxUseImportDirectoryOverride.Enabled = false;
			}
			else
				this.checkBoxUseImportDirectoryOverride.Enabled = true;
		}

		/// <summary>
		/// Releases the designer components only on an explicit dispose, then lets the base form
		/// release its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpStatic1 = new System.Windows.Forms.GroupBox();
			this.grpStatic2 = new System.Windows.Forms.GroupBox();
			this.textBoxExportDirectoryOverride = new System.Windows.Forms.TextBox();
			this.checkBoxUseLastUsedExportDirectory = new System.Windows.Forms.CheckBox();
			this.buttonBrowseExportDirectory = new System.Windows.Forms.Button();
			this.checkBoxUseExportDirectoryOverride = new System.Windows.Forms.CheckBox();
			this.chkCheckAddLf = new System.Windows.Forms.CheckBox();
			this.chkCheckExpandTabs = new System.Windows.Forms.CheckBox();
			this.grpStatic4 = new System.Windows.Forms.GroupBox();
			this.checkBoxUseLastUsedImportDirectory = new System.Windows.Forms.CheckBox();
			this.buttonBrowseImportDirectory = new System.Windows.Forms.Button();
			this.textBoxImportDirectoryOverride = new System.Windows.Forms.TextBox();
			this.checkBoxUseImportDirectoryOverride = new System.Windows.Forms.CheckBox();
			this.chkCheckCompressSpaces = new System.Windows.Forms.CheckBox();
			this.chkCheckConvertLfOnlyToCrlf = new System.Windows.Forms.CheckBox();
			this.chkCheckConvertLfOnlyToCrOnly = new System.Windows.Forms.CheckBox();
			this.chkCheckStripLf = new System.Windows.Forms.CheckBox();
			this.chkCheckCompactBin = new System.Windows.Forms.CheckBox();
			this.grpStatic3 = new System.Windows.Forms.GroupBox();
			this.checkBoxUseSystemDatetimeWhenExportingFiles = new System.Windows.Forms.CheckBox();
			this.groupBoxOS9SpecificOptions = new System.Windows.Forms.GroupBox();
			this.comboBoxDefaultISA = new System.Windows.Forms.ComboBox();
			this.labelDefaultISA = new System.Windows.Forms.Label();
			this.textBoxLogOS9FileWriteLocation = new System.Windows.Forms.TextBox();
			this.checkBoxLogOS9FileWrites = new System.Windows.Forms.CheckBox();
			this.grpStatic5 = new System.Windows.Forms.GroupBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.checkBoxUseCreatedDateTimeWhenImporting = new System.Windows.Forms.CheckBox();
			this.grpStatic1.SuspendLayout();
			this.grpStatic2.SuspendLayout();
			this.grpStatic4.SuspendLayout();
			this.grpStatic3.SuspendLayout();
			this.groupBoxOS9SpecificOptions.SuspendLayout();
			this.grpStatic5.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpStatic1
			// 
			this.grpStatic1.Controls.Add(this.grpStatic2);
			this.grpStatic1.Controls.Add(this.grpStatic4);
			this.grpStatic1.Location = new System.Drawing.Point(16, 16);
			this.grpStatic1.Name = "grpStatic1";
			this.grpStatic1.Size = new System.Drawing.Size(474, 253);
			this.grpStatic1.TabIndex = 1;
			this.grpStatic1.TabStop = false;
			this.grpStatic1.Text = "Text File Processing Options";
			// 
			// grpStatic2
			// 
			this.grpStatic2.Controls.Add(this.textBoxExportDirectoryOverride);
			this.grpStatic2.Controls.Add(this.checkBoxUseLastUsedExportDirectory);
			this.grpStatic2.Controls.Add(this.buttonBrowseExportDirectory);
			this.grpStatic2.Controls.Add(this.checkBoxUseExportDirectoryOverride);
			this.grpStatic2.Controls.Add(this.chkCheckAddLf);
			this.grpStatic2.Controls.Add(this.chkCheckExpandTabs);
			this.grpStatic2.Location = new System.Drawing.Point(14, 27);
			this.grpStatic2.Name = "grpStatic2";
			this.grpStatic2.Size = new System.Drawing.Size(210, 206);
			this.grpStatic2.TabIndex = 2;
			this.grpStatic2.TabStop = false;
			this.grpStatic2.Text = "Export Options";
			// 
			// textBoxExportDirectoryOverride
			// 
			this.textBoxExportDirectoryOverride.Location = new System.Drawing.Point(24, 142);
			this.textBoxExportDirectoryOverride.Name = "textBoxExportDirectoryOverride";
			this.textBoxExportDirectoryOverride.Size = new System.Drawing.Size(136, 20);
			this.textBoxExportDirectoryOverride.TabIndex = 17;
			// 
			// checkBoxUseLastUsedExportDirectory
			// 
			this.checkBoxUseLastUsedExportDirectory.AutoSize = true;
			this.checkBoxUseLastUsedExportDirectory.Location = new System.Drawing.Point(24, 177);
			this.checkBoxUseLastUsedExportDirectory.Name = "checkBoxUseLastUsedExportDirectory";
			this.checkBoxUseLastUsedExportDirectory.Size = new System.Drawing.Size(180, 17);
			this.checkBoxUseLastUsedExportDirectory.TabIndex = 8;
			this.checkBoxUseLastUsedExportDirectory.Text = "Use last used directory for export";
			this.checkBoxUseLastUsedExportDirectory.UseVisualStyleBackColor = true;
			this.checkBoxUseLastUsedExportDirectory.CheckedChanged += new System.EventHandler(this.checkBoxUseLastUsedExportDirectory_CheckedChanged);
			// 
			// buttonBrowseExportDirectory
			// 
			this.buttonBrowseExportDirectory.Location = new System.Drawing.Point(166, 141);
			this.buttonBrowseExportDirectory.Name = "buttonBrowseExportDirectory";
			this.buttonBrowseExportDirectory.Size = new System.Drawing.Size(38, 23);
			this.buttonBrowseExportDirectory.TabIndex = 7;
			this.buttonBrowseExportDirectory.Text = "...";
			this.buttonBrowseExportDirectory.UseVisualStyleBackColor = true;
			this.buttonBrowseExportDirectory.Click += new System.EventHandler(this.buttonBrowseExportDirectory_Click);
			// 
			// checkBoxUseExportDirectoryOverride
			// 
			this.checkBoxUseExportDirectoryOverride.AutoSize = true;
			this.checkBoxUseExportDirectoryOverride.Location = new System.Drawing.Point(24, 118);
			this.checkBoxUseExportDirectoryOverride.Name = "checkBoxUseExportDirectoryOverride";
			this.checkBoxUseExportDirectoryOverride.Size = new System.Drawing.Size(166, 17);
			this.checkBoxUseExportDirectoryOverride.TabIndex = 5;
			this.checkBoxUseExportDirectoryOverride.Text = "Use Export Directory Override";
			this.checkBoxUseExportDirectoryOverride.UseVisualStyleBackColor = true;
			this.checkBoxUseExportDirectoryOverride.CheckedChanged += new System.EventHandler(this.checkBoxUseExportDirectoryOverride_CheckedChanged);
			// 
			// chkCheckAddLf
			// 
			this.chkCheckAddLf.Location = new System.Drawing.Point(24, 26);
			this.chkCheckAddLf.Name = "chkCheckAddLf";
			this.chkCheckAddLf.Size = new System.Drawing.Size(164, 17);
			this.chkCheckAddLf.TabIndex = 3;
			this.chkCheckAddLf.Text = "Add Linefeeds during Export";
			// 
			// chkCheckExpandTabs
			// 
			this.chkCheckExpandTabs.Location = new System.Drawing.Point(24, 47);
			this.chkCheckExpandTabs.Name = "chkCheckExpandTabs";
			this.chkCheckExpandTabs.Size = new System.Drawing.Size(158, 17);
			this.chkCheckExpandTabs.TabIndex = 4;
			this.chkCheckExpandTabs.Text = "Expand Tabs during Export";
			// 
			// grpStatic4
			// 
			this.grpStatic4.Controls.Add(this.checkBoxUseLastUsedImportDirectory);
			this.grpStatic4.Controls.Add(this.buttonBrowseImportDirectory);
			this.grpStatic4.Controls.Add(this.textBoxImportDirectoryOverride);
			this.grpStatic4.Controls.Add(this.checkBoxUseImportDirectoryOverride);
			this.grpStatic4.Controls.Add(this.chkCheckCompressSpaces);
			this.grpStatic4.Controls.Add(this.chkCheckConvertLfOnlyToCrlf);
			this.grpStatic4.Controls.Add(this.chkCheckConvertLfOnlyToCrOnly);
			this.grpStatic4.Controls.Add(this.chkCheckStripLf);
			this.grpStatic4.Location = new System.Drawing.Point(241, 27);
			this.grpStatic4.Name = "grpStatic4";
			this.grpStatic4.Size = new System.Drawing.Size(210, 206);
			this.grpStatic4.TabIndex = 9;
			this.grpStatic4.TabStop = false;
			this.grpStatic4.Text = "Import Options";
			// 
			// checkBoxUseLastUsedImportDirectory
			// 
			this.checkBoxUseLastUsedImportDirectory.AutoSize = true;
			this.checkBoxUseLastUsedImportDirectory.Location = new System.Drawing.Point(21, 177);
			this.checkBoxUseLastUsedImportDirectory.Name = "checkBoxUseLastUsedImportDirectory";
			this.checkBoxUseLastUsedImportDirectory.Size = new System.Drawing.Size(179, 17);
			this.checkBoxUseLastUsedImportDirectory.TabIndex = 18;
			this.checkBoxUseLastUsedImportDirectory.Text = "Use last used directory for import";
			this.checkBoxUseLastUsedImportDirectory.UseVisualStyleBackColor = true;
			this.checkBoxUseLastUsedImportDirectory.CheckedChanged += new System.EventHandler(this.checkBoxUseLastUsedImportDirectory_CheckedChanged);
			// 
			// buttonBrowseImportDirectory
			// 
			this.buttonBrowseImportDirectory.Location = new System.Drawing.Point(164, 141);
			this.buttonBrowseImportDirectory.Name = "buttonBrowseImportDirectory";
			this.buttonBrowseImportDirectory.Size = new System.Drawing.Size(35, 23);
			this.buttonBrowseImportDirectory.TabIndex = 17;
			this.buttonBrowseImportDirectory.Text = "...";
			this.buttonBrowseImportDirectory.UseVisualStyleBackColor = true;
			this.buttonBrowseImportDirectory.Click += new System.EventHandler(this.buttonBrowseImportDirectory_Click);
			// 
			// textBoxImportDirectoryOverride
			// 
			this.textBoxImportDirectoryOverride.Location = new System.Drawing.Point(21, 142);
			this.textBoxImportDirectoryOverride.Name = "textBoxImportDirectoryOverride";
			this.textBoxImportDirectoryOverride.Size = new System.Drawing.Size(136, 20);
			this.textBoxImportDirectoryOverride.TabIndex = 16;
			// 
			// checkBoxUseImportDirectoryOverride
			// 
			this.checkBoxUseImportDirectoryOverride.AutoSize = true;
			this.checkBoxUseImportDirectoryOverride.Location = new System.Drawing.Point(21, 118);
			this.checkBoxUseImportDirectoryOverride.Name = "checkBoxUseImportDirectoryOverride";
			this.checkBoxUseImportDirectoryOverride.Size = new System.Drawing.Size(165, 17);
			this.checkBoxUseImportDirectoryOverride.TabIndex = 15;
			this.checkBoxUseImportDirectoryOverride.Text = "Use Import Directory Override";
			this.checkBoxUseImportDirectoryOverride.UseVisualStyleBackColor = true;
			this.checkBoxUseImportDirectoryOverride.CheckedChanged += new System.EventHandler(this.checkBoxUseImportDirectoryOverride_CheckedChanged);
			// 
			// chkCheckCompressSpaces
			// 
			this.chkCheckCompressSpaces.Location = new System.Drawing.Point(21, 47);
			this.chkCheckCompressSpaces.Name = "chkCheckCompressSpaces";
			this.chkCheckCompressSpaces.Size = new System.Drawing.Size(178, 17);
			this.chkCheckCompressSpaces.TabIndex = 11;
			this.chkCheckCompressSpaces.Text = "Compress Spaces during Import";
			// 
			// chkCheckConvertLfOnlyToCrlf
			// 
			this.chkCheckConvertLfOnlyToCrlf.Location = new System.Drawing.Point(21, 88);
			this.chkCheckConvertLfOnlyToCrlf.Name = "chkCheckConvertLfOnlyToCrlf";
			this.chkCheckConvertLfOnlyToCrlf.Size = new System.Drawing.Size(176, 17);
			this.chkCheckConvertLfOnlyToCrlf.TabIndex = 14;
			this.chkCheckConvertLfOnlyToCrlf.Text = "Convert LF Only to CR/LF";
			// 
			// chkCheckConvertLfOnlyToCrOnly
			// 
			this.chkCheckConvertLfOnlyToCrOnly.Location = new System.Drawing.Point(21, 68);
			this.chkCheckConvertLfOnlyToCrOnly.Name = "chkCheckConvertLfOnlyToCrOnly";
			this.chkCheckConvertLfOnlyToCrOnly.Size = new System.Drawing.Size(156, 17);
			this.chkCheckConvertLfOnlyToCrOnly.TabIndex = 13;
			this.chkCheckConvertLfOnlyToCrOnly.Text = "Convert LF only to CR only";
			// 
			// chkCheckStripLf
			// 
			this.chkCheckStripLf.Location = new System.Drawing.Point(21, 26);
			this.chkCheckStripLf.Name = "chkCheckStripLf";
			this.chkCheckStripLf.Size = new System.Drawing.Size(164, 17);
			this.chkCheckStripLf.TabIndex = 10;
			this.chkCheckStripLf.Text = "Strip Linefeeds during Import";
			// 
			// chkCheckCompactBin
			// 
			this.chkCheckCompactBin.Location = new System.Drawing.Point(19, 20);
			this.chkCheckCompactBin.Name = "chkCheckCompactBin";
			this.chkCheckCompactBin.Size = new System.Drawing.Size(226, 17);
			this.chkCheckCompactBin.TabIndex = 5;
			this.chkCheckCompactBin.Text = "Compact Binary Files during Import/Export";
			// 
			// grpStatic3
			// 
			this.grpStatic3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			this.grpStatic3.Controls.Add(this.checkBoxUseCreatedDateTimeWhenImporting);
			this.grpStatic3.Controls.Add(this.checkBoxUseSystemDatetimeWhenExportingFiles);
			this.grpStatic3.Controls.Add(this.groupBoxOS9SpecificOptions);
			this.grpStatic3.Controls.Add(this.grpStatic1);
			this.grpStatic3.Controls.Add(this.grpStatic5);
			this.grpStatic3.Location = new System.Drawing.Point(10, 11);
			this.grpStatic3.Name = "grpStatic3";
			this.grpStatic3.Size = new System.Drawing.Size(513, 480);
			this.grpStatic3.TabIndex = 8;
			this.grpStatic3.TabStop = false;
			// 
			// checkBoxUseSystemDatetimeWhenExportingFiles
			// 
			this.checkBoxUseSystemDatetimeWhenExportingFiles.AutoSize = true;
			this.checkBoxUseSystemDatetimeWhenExportingFiles.Location = new System.Drawing.Point(35, 284);
			this.checkBoxUseSystemDatetimeWhenExportingFiles.Name = "checkBoxUseSystemDatetimeWhenExportingFiles";
			this.checkBoxUseSystemDatetimeWhenExportingFiles.Size = new System.Drawing.Size(258, 17);
			this.checkBoxUseSystemDatetimeWhenExportingFiles.TabIndex = 14;
			this.checkBoxUseSystemDatetimeWhenExportingFiles.Text = "Use System Date and Time When Exporting Files";
			this.checkBoxUseSystemDatetimeWhenExportingFiles.UseVisualStyleBackColor = true;
			// 
			// groupBoxOS9SpecificOptions
			// 
			this.groupBoxOS9SpecificOptions.Controls.Add(this.comboBoxDefaultISA);
			this.groupBoxOS9SpecificOptions.Controls.Add(this.labelDefaultISA);
			this.groupBoxOS9SpecificOptions.Controls.Add(this.textBoxLogOS9FileWriteLocation);
			this.groupBoxOS9SpecificOptions.Controls.Add(this.checkBoxLogOS9FileWrites);
			this.groupBoxOS9SpecificOptions.Location = new System.Drawing.Point(16, 398);
			this.groupBoxOS9SpecificOptions.Name = "groupBoxOS9SpecificOptions";
			this.groupBoxOS9SpecificOptions.Size = new System.Drawing.Size(474, 82);
			this.groupBoxOS9SpecificOptions.TabIndex = 13;
			this.groupBoxOS9SpecificOptions.TabStop = false;
			this.groupBoxOS9SpecificOptions.Text = "OS-9 Specific Options";
			// 
			// comboBoxDefaultISA
			// 
			this.comboBoxDefaultISA.FormattingEnabled = true;
			this.comboBoxDefaultISA.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16"});
			this.comboBoxDefaultISA.Location = new System.Drawing.Point(286, 47);
			this.comboBoxDefaultISA.Name = "comboBoxDefaultISA";
			this.comboBoxDefaultISA.Size = new System.Drawing.Size(48, 21);
			this.comboBoxDefaultISA.TabIndex = 16;
			// 
			// labelDefaultISA
			// 
			this.labelDefaultISA.AutoSize = true;
			this.labelDefaultISA.Location = new System.Drawing.Point(19, 51);
			this.labelDefaultISA.Name = "labelDefaultISA";
			this.labelDefaultISA.Size = new System.Drawing.Size(258, 13);
			this.labelDefaultISA.TabIndex = 15;
			this.labelDefaultISA.Text = "Default ISA Value for Directories (must be power of 2)";
			// 
			// textBoxLogOS9FileWriteLocation
			// 
			this.textBoxLogOS9FileWriteLocation.Location = new System.Drawing.Point(153, 19);
			this.textBoxLogOS9FileWriteLocation.Name = "textBoxLogOS9FileWriteLocation";
			this.textBoxLogOS9FileWriteLocation.Size = new System.Drawing.Size(299, 20);
			this.textBoxLogOS9FileWriteLocation.TabIndex = 14;
			this.textBoxLogOS9FileWriteLocation.Text = "D:\\OS9FloppyDIskWrites.txt";
			// 
			// checkBoxLogOS9FileWrites
			// 
			this.checkBoxLogOS9FileWrites.AutoSize = true;
			this.checkBoxLogOS9FileWrites.Location = new System.Drawing.Point(19, 20);
			this.checkBoxLogOS9FileWrites.Name = "checkBoxLogOS9FileWrites";
			this.checkBoxLogOS9FileWrites.Size = new System.Drawing.Size(114, 17);
			this.checkBoxLogOS9FileWrites.TabIndex = 13;
			this.checkBoxLogOS9FileWrites.Text = "Log OS9 file writes";
			this.checkBoxLogOS9FileWrites.UseVisualStyleBackColor = true;
			// 
			// grpStatic5
			// 
			this.grpStatic5.Controls.Add(this.chkCheckCompactBin);
			this.grpStatic5.Location = new System.Drawing.Point(16, 340);
			this.grpStatic5.Name = "grpStatic5";
			this.grpStatic5.Size = new System.Drawing.Size(474, 46);
			this.grpStatic5.TabIndex = 12;
			this.grpStatic5.TabStop = false;
			this.grpStatic5.Text = "Binary File Processing Options";
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(178, 506);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 9;
			this.buttonOK.Text = "&OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.ButtonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(267, 506);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 10;
			this.buttonCancel.Text = "&Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			// 
			// checkBoxUseCreatedDateTimeWhenImporting
			// 
			this.checkBoxUseCreatedDateTimeWhenImporting.AutoSize = true;
			this.checkBoxUseCreatedDateTimeWhenImporting.Location = new System.Drawing.Point(35, 307);
			this.checkBoxUseCreatedDateTimeWhenImporting.Name = "checkBoxUseCreatedDateTimeWhenImporting";
			this.checkBoxUseCreatedDateTimeWhenImporting.Size = new System.Drawing.Size(389, 17);
			this.checkBoxUseCreatedDateTimeWhenImporting.TabIndex = 15;
			this.checkBoxUseCreatedDateTimeWhenImporting.Text = "Use Created Date Time When Importing (as opposed  to Modified Date Time)";
			this.checkBoxUseCreatedDateTimeWhenImporting.UseVisualStyleBackColor = true;
			// 
			// frmDialogFloppyMaintenanceOptions
			// 
			this.ClientSize = new System.Drawing.Size(542, 540);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.grpStatic3);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDialogOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Configuration Options";
			this.Load += new System.EventHandler(this.FrmDialogOptions_Load);
			this.grpStatic1.ResumeLayout(false);
			this.grpStatic2.ResumeLayout(false);
			this.grpStatic2.PerformLayout();
			this.grpStatic4.ResumeLayout(false);
			this.grpStatic4.PerformLayout();
			this.grpStatic3.ResumeLayout(false);
			this.grpStatic3.PerformLayout();
			this.groupBoxOS9SpecificOptions.ResumeLayout(false);
			this.groupBoxOS9SpecificOptions.PerformLayout();
			this.grpStatic5.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
