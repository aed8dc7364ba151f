/*
 * Defines three configuration dialogs for emulated boards: a printer port, a TTL IDE controller
 * and an MP-ID board. Each one builds its controls in code inside InitializeComponent, which its
 * constructor calls. The OK and Cancel buttons of each dialog carry a DialogResult, so clicking
 * either closes a ShowDialog call with that result. OK is also the AcceptButton, so pressing Enter
 * confirms.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SelbeRen
{
  /// <summary>
  /// Summary description for frmDialogConfigPrt.
  /// </summary>
  public class frmDialogConfigPrt : System.Windows.Forms.Form
  {
    private System.ComponentModel.Container components;
    /// <summary>
    /// Free-text hex address; the label below suggests 801C for the 6800 or E070 for the 6809.
    /// </summary>
    private TextBox txtEditBaseAddress;
    private CheckBox chkCheckSaveOutputToFile;
    private TextBox txtEditPrinterSpoolFile;
    private Button btnButtonBrowse;
    private CheckBox chkCheckEnablePrt;
    private Button btnIdok;
    private Button btnIdcancel;
    /// <summary>
    /// Has no DialogResult, so clicking it leaves the dialog open.
    /// </summary>
    private Button btnButtonAdvanced;
    private Label lblStatic1;
    private Label lblStatic2;
    private Label lblStatic3;
    private Label lblStatic4;
    /// <summary>
    /// Holds the interrupt checkbox and its explanation; grpStatic6 holds the spool-file checkbox,
    /// path box and browse button.
    /// </summary>
    private GroupBox grpStatic5;
    private GroupBox grpStatic6;

    public frmDialogConfigPrt()
    {
      // Every control field stays null until this runs, so nothing may touch them earlier.
      InitializeComponent();
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Managed cleanup runs only when disposing is true; base.Dispose then releases the form and
      // its child controls.
      if( disposing )
      {
        if( components != null )
          components.Dispose();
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
      this.SuspendLayout();
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDialogConfigPrt));
      txtEditBaseAddress = new System.Windows.Forms.TextBox();
      txtEditBaseAddress.Location = new System.Drawing.Point(129, 26);
      txtEditBaseAddress.Name = "txtEditBaseAddress";
      txtEditBaseAddress.Size = new System.Drawing.Size(60, 24);
      txtEditBaseAddress.TabIndex = 1;
      txtEditBaseAddress.Multiline = false;
      txtEditBaseAddress.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      chkCheckSaveOutputToFile = new System.Windows.Forms.CheckBox();
      chkCheckSaveOutputToFile.AutoCheck = true;
      chkCheckSaveOutputToFile.Location = new System.Drawing.Point(10, 17);
      chkCheckSaveOutputToFile.Name = "chkCheckSaveOutputToFile";
      chkCheckSaveOutputToFile.Size = new System.Drawing.Size(262, 17);
      chkCheckSaveOutputToFile.TabIndex = 2;
      chkCheckSaveOutputToFile.Text = "Save Output to p_spool.txt file in current directory";
      chkCheckSaveOutputToFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      chkCheckSaveOutputToFile.TabStop = true;
      txtEditPrinterSpoolFile = new System.Windows.Forms.TextBox();
      txtEditPrinterSpoolFile.Location = new System.Drawing.Point(10, 38);
      txtEditPrinterSpoolFile.Name = "txtEditPrinterSpoolFile";
      txtEditPrinterSpoolFile.Size = new System.Drawing.Size(272, 24);
      txtEditPrinterSpoolFile.TabIndex = 3;
      txtEditPrinterSpoolFile.Multiline = false;
      txtEditPrinterSpoolFile.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      btnButtonBrowse = new System.Windows.Forms.Button();
      btnButtonBrowse.Location = new System.Drawing.Point(286, 38);
      btnButtonBrowse.Name = "btnButtonBrowse";
      btnButtonBrowse.Size = new System.Drawing.Size(21, 24);
      btnButtonBrowse.TabIndex = 4;
      btnButtonBrowse.Text = "...";
      btnButtonBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      chkCheckEnablePrt = new System.Windows.Forms.CheckBox();
      chkCheckEnablePrt.AutoCheck = true;
      chkCheckEnablePrt.Location = new System.Drawing.Point(10, 17);
      chkCheckEnablePrt.Name = "chkCheckEnablePrt";
      chkCheckEnablePrt.Size = new System.Drawing.Size(136, 17);
      chkCheckEnablePrt.TabIndex = 5;
      chkCheckEnablePrt.Text = "Enable MPLA Interrupt";
      chkCheckEnablePrt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      chkCheckEnablePrt.TabStop = true;
      btnIdok = new System.Windows.Forms.Button();
      btnIdok.Location = new System.Drawing.Point(36, 246);
      btnIdok.Name = "btnIdok";
      btnIdok.Size = new System.Drawing.Size(75, 24);
      btnIdok.TabIndex = 6;
      btnIdok.Text = "OK";
      this.AcceptButton = this.btnIdok;
      btnIdok.DialogResult = System.Windows.Forms.DialogResult.OK;
      btnIdcancel = new System.Windows.Forms.Button();
      btnIdcancel.Location = new System.Drawing.Point(135, 246);
      btnIdcancel.Name = "btnIdcancel";
      btnIdcancel.Size = new System.Drawing.Size(75, 24);
      btnIdcancel.TabIndex = 7;
      btnIdcancel.Text = "Cancel";
      btnIdcancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      btnIdcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      btnButtonAdvanced = new System.Windows.Forms.Button();
      btnButtonAdvanced.Location = new System.Drawing.Point(234, 246);
      btnButtonAdvanced.Name = "btnButtonAdvanced";
      btnButtonAdvanced.Size = new System.Drawing.Size(75, 24);
      btnButtonAdvanced.TabIndex = 8;
      btnButtonAdvanced.Text = "&Page Setup";
      btnButtonAdvanced.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      lblStatic1 = new System.Windows.Forms.Label();
      lblStatic1.Location = new System.Drawing.Point(14, 30);
      lblStatic1.Name = "lblStatic1";
      lblStatic1.Size = new System.Drawing.Size(104, 14);
      lblStatic1.TabIndex = 9;
      lblStatic1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      lblStatic1.Text = "Device Base Address";
      lblStatic1.AutoSize = true;
      lblStatic1.TabStop = false;
      lblStatic2 = new System.Windows.Forms.Label();
      lblStatic2.Location = new System.Drawing.Point(45, 54);
      lblStatic2.Name = "lblStatic2";
      lblStatic2.Size = new System.Drawing.Size(252, 19);
      lblStatic2.TabIndex = 10;
      lblStatic2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      lblStatic2.Text = "Set the address of the SwTPC MP-LA Parallel Board. ";
      lblStatic2.AutoSize = true;
      lblStatic2.TabStop = false;
      lblStatic3 = new System.Windows.Forms.Label();
      lblStatic3.Location = new System.Drawing.Point(10, 80);
      lblStatic3.Name = "lblStatic3";
      lblStatic3.Size = new System.Drawing.Size(324, 34);
      lblStatic3.TabIndex = 11;
      lblStatic3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      lblStatic3.Text = "To be compatible with FLEX and OS9 Level 1, this should be set to 801C for the 6800 and E070 for the 6809.";
      lblStatic3.TabStop = false;
      lblStatic4 = new System.Windows.Forms.Label();
      lblStatic4.Location = new System.Drawing.Point(178, 11);
      lblStatic4.Name = "lblStatic4";
      lblStatic4.Size = new System.Drawing.Size(142, 32);
      lblStatic4.TabIndex = 12;
      lblStatic4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      lblStatic4.Text = "Check this box to enable the MP-LA Interrupt IRQ line.";
      lblStatic4.TabStop = false;
      grpStatic5 = new System.Windows.Forms.GroupBox();
      grpStatic5.Location = new System.Drawing.Point(10, 186);
      grpStatic5.Name = "grpStatic5";
      grpStatic5.Size = new System.Drawing.Size(324, 49);
      grpStatic5.TabIndex = 13;
      grpStatic5.Text = "";
      grpStatic6 = new System.Windows.Forms.GroupBox();
      grpStatic6.Location = new System.Drawing.Point(10, 109);
      grpStatic6.Name = "grpStatic6";
      grpStatic6.Size = new System.Drawing.Size(324, 74);
      grpStatic6.TabIndex = 14;
      grpStatic6.Text = "";
      this.Controls.Add(btnButtonAdvanced);
      grpStatic6.Controls.Add(btnButtonBrowse);
      this.Controls.Add(btnIdcancel);
      this.Controls.Add(btnIdok);
      grpStatic5.Controls.Add(chkCheckEnablePrt);
      grpStatic6.Controls.Add(chkCheckSaveOutputToFile);
      this.Controls.Add(lblStatic1);
      this.Controls.Add(lblStatic2);
      this.Controls.Add(lblStatic3);
      grpStatic5.Controls.Add(lblStatic4);
      this.Controls.Add(txtEditBaseAddress);
      grpStatic6.Controls.Add(txtEditPrinterSpoolFile);
      this.Controls.Add(grpStatic5);
      this.Controls.Add(grpStatic6);
      this.ClientSize = new System.Drawing.Size(353, 285);
      this.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmDialogConfigPrt";
      this.Text = "Configure Printer Port";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }

  /// <summary>
  /// Summary description for frmDialogConfigTtlide.
  /// </summary>
  public class frmDialogConfigTtlide : System.Windows.Forms.Form
  {
    private System.ComponentModel.Container components;
    private Button btnIdok;
    private Button btnIdcancel;
    private TextBox txtEditBaseAddress;
    private Label lblStatic1;
    private Label lblStatic2;
    private Label lblStatic3;
    private CheckBox chkCheckEnableFdcIrq;
    /// <summary>
    /// Its text is fixed and it is shown as built, with no condition here.
    /// </summary>
    private Label lblStaticRunning;
    /// <summary>
    /// Unlike OK and Cancel it sets no DialogResult, so clicking it does not close the dialog.
    /// </summary>
    private Button btnButtonApply;

    public frmDialogConfigTtlide()
    {
      InitializeComponent();
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if( components != null )
          components.Dispose();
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
      this.SuspendLayout();
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDialogConfigTtlide));
      btnIdok = new System.Windows.Forms.Button();
      btnIdok.Location = new System.Drawing.Point(264, 328);
      btnIdok.Name = "btnIdok";
      btnIdok.Size = new System.Drawing.Size(75, 24);
      btnIdok.TabIndex = 1;
      btnIdok.Text = "&OK";
      this.AcceptButton = this.btnIdok;
      btnIdok.DialogResult = System.Windows.Forms.DialogResult.OK;
      btnIdcancel = new System.Windows.Forms.Button();
      btnIdcancel.Location = new System.Drawing.Point(360, 328);
      btnIdcancel.Name = "btnIdcancel";
      btnIdcancel.Size = new System.Drawing.Size(75, 24);
      btnIdcancel.TabIndex = 2;
      btnIdcancel.Text = "&Cancel";
      btnIdcancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      btnIdcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      txtEditBaseAddress = new System.Windows.Forms.TextBox();
      txtEditBaseAddress.Location = new System.Drawing.Point(124, 14);
      txtEditBaseAddress.Name = "txtEditBaseAddress";
      txtEditBaseAddress.Size = new System.Drawing.Size(60, 24);
      txtEditBaseAddress.TabIndex = 3;
      txtEditBaseAddress.Multiline = false;
      txtEditBaseAddress.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      lblStatic1 = new System.Windows.Forms.Label();
      lblStatic1.Location = new System.Drawing.Point(10, 19);
      lblStatic1.Name = "lblStatic1";
      lblStatic1.Size = new System.Drawing.Size(104, 14);
      lblStatic1.TabIndex = 4;
      lblStatic1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      lblStatic1.Text = "Device Base Address";
      lblStatic1.AutoSize = true;
      lblStatic1.TabStop = false;
      lblStatic2 = new System.Windows.Forms.Label();
      lblStatic2.Location = new System.Drawing.Point(268, 18);
      lblStatic2.Name = "lblStatic2";
      lblStatic2.Size = new System.Drawing.Size(222, 19);
      lblStatic2.TabIndex = 5;
      lblStatic2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      lblStatic2.Text = "This controller emulats the TTL IDE Controller";
      lblStatic2.AutoSize = true;
      lblStatic2.TabStop = false;
      lblStatic3 = new System.Windows.Forms.Label();
      lblStatic3.Location = new System.Drawing.Point(268, 37);
      lblStatic3.Name = "lblStatic3";
      lblStatic3.Size = new System.Drawing.Size(212, 32);
      lblStatic3.TabIndex = 6;
      lblStatic3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      lblStatic3.Text = "This address should be set to $8008 for the 6800 and $E008 for the 6809.";
      lblStatic3.TabStop = false;
      chkCheckEnableFdcIrq = new System.Windows.Forms.CheckBox();
      chkCheckEnableFdcIrq.AutoCheck = true;
      chkCheckEnableFdcIrq.Location = new System.Drawing.Point(21, 45);
      chkCheckEnableFdcIrq.Name = "chkCheckEnableFdcIrq";
      chkCheckEnableFdcIrq.Size = new System.Drawing.Size(184, 17);
      chkCheckEnableFdcIrq.TabIndex = 8;
      chkCheckEnableFdcIrq.Text = "Enable the IRQ signal to the bus";
      chkCheckEnableFdcIrq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      chkCheckEnableFdcIrq.TabStop = true;
      lblStaticRunning = new System.Windows.Forms.Label();
      lblStaticRunning.Location = new System.Drawing.Point(10, 330);
      lblStaticRunning.Name = "lblStaticRunning";
      lblStaticRunning.Size = new System.Drawing.Size(207, 14);
      lblStaticRunning.TabIndex = 9;
      lblStaticRunning.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      lblStaticRunning.Text = "Cannot change while processor is running";
      lblStaticRunning.AutoSize = true;
      lblStaticRunning.TabStop = false;
      btnButtonApply = new System.Windows.Forms.Button();
      btnButtonApply.Location = new System.Drawing.Point(456, 328);
      btnButtonApply.Name = "btnButtonApply";
      btnButtonApply.Size = new System.Drawing.Size(75, 24);
      btnButtonApply.TabIndex = 10;
      btnButtonApply.Text = "&Apply";
      btnButtonApply.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.Controls.Add(btnButtonApply);
      this.Controls.Add(btnIdcancel);
      this.Controls.Add(btnIdok);
      this.Controls.Add(chkCheckEnableFdcIrq);
      this.Controls.Add(lblStatic1);
      this.Controls.Add(lblStatic2);
      this.Controls.Add(lblStatic3);
      this.Controls.Add(lblStaticRunning);
      this.Controls.Add(txtEditBaseAddress);
      this.ClientSize = new System.Drawing.Size(550, 374);
      this.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmDialogConfigTtlide";
      this.Text = "Configure Jack Miller TTL IDE controller";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }

  /// <summary>
  /// Summary description for frmDialogConfigureMpid.
  /// </summary>
  public class frmDialogConfigureMpid : System.Windows.Forms.Form
  {
    private System.ComponentModel.Container components;
    private Button btnIdok;
    private Button btnIdcancel;
    private TextBox txtEditBaseAddress;
    private CheckBox chkCheckEnableMpid;
    private Label lblStatic1;
    private Label lblStatic2;

    public frmDialogConfigureMpid()
    {
      // Builds the address box, interrupt checkbox and note before the form is shown.
      InitializeComponent();
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if( components != null )
          components.Dispose();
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
      this.SuspendLayout();
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDialogConfigureMpid));
      btnIdok = new System.Windows.Forms.Button();
      btnIdok.Location = new System.Drawing.Point(52, 147);
      btnIdok.Name = "btnIdok";
      btnIdok.Size = new System.Drawing.Size(75, 24);
      btnIdok.TabIndex = 1;
      btnIdok.Text = "OK";
      this.AcceptButton = this.btnIdok;
      btnIdok.DialogResult = System.Windows.Forms.DialogResult.OK;
      btnIdcancel = new System.Windows.Forms.Button();
      btnIdcancel.Location = new System.Drawing.Point(152, 147);
      btnIdcancel.Name = "btnIdcancel";
      btnIdcancel.Size = new System.Drawing.Size(75, 24);
      btnIdcancel.TabIndex = 2;
      btnIdcancel.Text = "Cancel";
      btnIdcancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      btnIdcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      txtEditBaseAddress = new System.Windows.Forms.TextBox();
      txtEditBaseAddress.Location = new System.Drawing.Point(129, 18);
      txtEditBaseAddress.Name = "txtEditBaseAddress";
      txtEditBaseAddress.Size = new System.Drawing.Size(60, 24);
      txtEditBaseAddress.TabIndex = 3;
      txtEditBaseAddress.Multiline = false;
      txtEditBaseAddress.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      chkCheckEnableMpid = new System.Windows.Forms.CheckBox();
      chkCheckEnableMpid.AutoCheck = true;
      chkCheckEnableMpid.Location = new System.Drawing.Point(68, 112);
      chkCheckEnableMpid.Name = "chkCheckEnableMpid";
      chkCheckEnableMpid.Size = new System.Drawing.Size(134, 14);
      chkCheckEnableMpid.TabIndex = 4;
      chkCheckEnableMpid.Text = "Enable MPID Interrupt";
      chkCheckEnableMpid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      chkCheckEnableMpid.TabStop = true;
      lblStatic1 = new System.Windows.Forms.Label();
      lblStatic1.Location = new System.Drawing.Point(14, 22);
      lblStatic1.Name = "lblStatic1";
      lblStatic1.Size = new System.Drawing.Size(104, 14);
      lblStatic1.TabIndex = 5;
      lblStatic1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      lblStatic1.Text = "Device Base Address";
      lblStatic1.AutoSize = true;
      lblStatic1.TabStop = false;
      lblStatic2 = new System.Windows.Forms.Label();
      lblStatic2.Location = new System.Drawing.Point(10, 59);
      lblStatic2.Name = "lblStatic2";
      lblStatic2.Size = new System.Drawing.Size(258, 47);
      lblStatic2.TabIndex = 6;
      lblStatic2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      lblStatic2.Text = "Not really sure yet how this board works, but it's used on some older UniFLEX systems. Currently the only support for it is what's required to run UniFLEX.";
      lblStatic2.TabStop = false;
      this.Controls.Add(btnIdcancel);
      this.Controls.Add(btnIdok);
      this.Controls.Add(chkCheckEnableMpid);
      this.Controls.Add(lblStatic1);
      this.Controls.Add(lblStatic2);
      this.Controls.Add(txtEditBaseAddress);
      this.ClientSize = new System.Drawing.Size(287, 180);
      this.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmDialogConfigureMpid";
      this.Text = "Configure the MP-ID Board";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
