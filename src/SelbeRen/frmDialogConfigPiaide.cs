/*
 * Builds a fixed-layout dialog with a base-address text box, an IRQ checkbox, explanatory labels
 * and OK, Cancel and Apply buttons. OK is the form's AcceptButton, so Enter closes the dialog with
 * DialogResult.OK. Cancel closes it with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SelbeRen {
#region frmDialogConfigPiaide

public class frmDialogConfigPiaide : System.Windows.Forms.Form {
private System.ComponentModel.Container components;
private System.Windows.Forms.Button btnIdok;
private System.Windows.Forms.Button btnIdcancel;
private System.Windows.Forms.TextBox txtEditBaseAddress;
private System.Windows.Forms.Label lblStatic1;
private System.Windows.Forms.Label lblStatic2;
private System.Windows.Forms.Label lblStatic3;
private System.Windows.Forms.CheckBox chkCheckEnableFdcIrq;
private System.Windows.Forms.Label lblStaticRunning;
/// <summary>
/// Apply sets no DialogResult, so unlike OK and Cancel, clicking it does not by itself close a
/// modal dialog.
/// </summary>
private System.Windows.Forms.Button btnButtonApply;

public frmDialogConfigPiaide()
{
	InitializeComponent();
}

protected override void Dispose(bool disposing)
{
	if(disposing && components != null) {
		components.Dispose();
	}
	base.Dispose(disposing);
}

private void InitializeComponent() {
	System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDialogConfigPiaide));
	this.SuspendLayout();

	// 'btnIdok'
	this.btnIdok = new System.Windows.Forms.Button();
	this.btnIdok.Location = new System.Drawing.Point(264, 328);
	this.btnIdok.Name = "btnIdok";
	this.btnIdok.Size = new System.Drawing.Size(75, 24);
	this.btnIdok.TabIndex = 1;
	this.btnIdok.Text = "&OK";
	this.AcceptButton = this.btnIdok;
	this.btnIdok.DialogResult = System.Windows.Forms.DialogResult.OK;

	// 'btnIdcancel'
	this.btnIdcancel = new System.Windows.Forms.Button();
	this.btnIdcancel.Location = new System.Drawing.Point(360, 328);
	this.btnIdcancel.Name = "btnIdcancel";
	this.btnIdcancel.Size = new System.Drawing.Size(75, 24);
	this.btnIdcancel.TabIndex = 2;
	this.btnIdcancel.Text = "&Cancel";
	this.btnIdcancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	this.btnIdcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;

	// 'txtEditBaseAddress'
	this.txtEditBaseAddress = new System.Windows.Forms.TextBox();
	this.txtEditBaseAddress.Location = new System.Drawing.Point(124, 14);
	this.txtEditBaseAddress.Name = "txtEditBaseAddress";
	this.txtEditBaseAddress.Size = new System.Drawing.Size(60, 24);
	this.txtEditBaseAddress.TabIndex = 3;
	this.txtEditBaseAddress.Multiline = false;
	this.txtEditBaseAddress.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;

	// 'lblStatic1'
	this.lblStatic1 = new System.Windows.Forms.Label();
	this.lblStatic1.Location = new System.Drawing.Point(10, 19);
	this.lblStatic1.Name = "lblStatic1";
	this.lblStatic1.Size = new System.Drawing.Size(104, 14);
	this.lblStatic1.TabIndex = 4;
	this.lblStatic1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
	this.lblStatic1.Text = "Device Base Address";
	this.lblStatic1.AutoSize = true;
	this.lblStatic1.TabStop = false;

	// 'lblStatic2'
	this.lblStatic2 = new System.Windows.Forms.Label();
	this.lblStatic2.Location = new System.Drawing.Point(268, 18);
	this.lblStatic2.Name = "lblStatic2";
	this.lblStatic2.Size = new System.Drawing.Size(222, 19);
	this.lblStatic2.TabIndex = 5;
	this.lblStatic2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
	this.lblStatic2.Text = "This controller emulats the PIA IDE Controller";
	this.lblStatic2.AutoSize = true;
	this.lblStatic2.TabStop = false;

	// 'lblStatic3'
	this.lblStatic3 = new System.Windows.Forms.Label();
	this.lblStatic3.Location = new System.Drawing.Point(268, 37);
	this.lblStatic3.Name = "lblStatic3";
	this.lblStatic3.Size = new System.Drawing.Size(212, 32);
	this.lblStatic3.TabIndex = 6;
	this.lblStatic3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
	this.lblStatic3.Text = "This address should be set to $8010 for the 6800 and $E010 for the 6809.";
	this.lblStatic3.TabStop = false;

	// 'chkCheckEnableFdcIrq'
	this.chkCheckEnableFdcIrq = new System.Windows.Forms.CheckBox();
	this.chkCheckEnableFdcIrq.AutoCheck = true;
	this.chkCheckEnableFdcIrq.Location = new System.Drawing.Point(21, 45);
	this.chkCheckEnableFdcIrq.Name = "chkCheckEnableFdcIrq";
	this.chkCheckEnableFdcIrq.Size = new System.Drawing.Size(184, 17);
	this.chkCheckEnableFdcIrq.TabIndex = 8;
	this.chkCheckEnableFdcIrq.Text = "Enable the IRQ signal to the bus";
	this.chkCheckEnableFdcIrq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	this.chkCheckEnableFdcIrq.TabStop = true;

	// 'lblStaticRunning'
	this.lblStaticRunning = new System.Windows.Forms.Label();
	this.lblStaticRunning.Location = new System.Drawing.Point(10, 330);
	this.lblStaticRunning.Name = "lblStaticRunning";
	this.lblStaticRunning.Size = new System.Drawing.Size(207, 14);
	this.lblStaticRunning.TabIndex = 9;
	this.lblStaticRunning.TextAlign = System.Drawing.ContentAlignment.TopLeft;
	this.lblStaticRunning.Text = "Cannot change while processor is running";
	this.lblStaticRunning.AutoSize = true;
	this.lblStaticRunning.TabStop = false;

	// 'btnButtonApply'
	this.btnButtonApply = new System.Windows.Forms.Button();
	this.btnButtonApply.Location = new System.Drawing.Point(456, 328);
	this.btnButtonApply.Name = "btnButtonApply";
	this.btnButtonApply.Size = new System.Drawing.Size(75, 24);
	this.btnButtonApply.TabIndex = 10;
	this.btnButtonApply.Text = "&Apply";
	this.btnButtonApply.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

	// 'frmDialogConfigPiaide'
	this.Controls.Add(this.btnButtonApply);
	this.Controls.Add(this.btnIdcancel);
	this.Controls.Add(this.btnIdok);
	this.Controls.Add(this.chkCheckEnableFdcIrq);
	this.Controls.Add(this.lblStatic1);
	this.Controls.Add(this.lblStatic2);
	this.Controls.Add(this.lblStatic3);
	this.Controls.Add(this.lblStaticRunning);
	this.Controls.Add(this.txtEditBaseAddress);
	this.ClientSize = new System.Drawing.Size(550, 374);
	this.Font = new System.Drawing.Font("MS Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
	this.MaximizeBox = false;
	this.MinimizeBox = false;
	this.Name = "frmDialogConfigPiaide";
	this.Text = "Configure PIA IDE controller";
	this.ResumeLayout(false);
	this.PerformLayout();
}
}
#endregion

}
