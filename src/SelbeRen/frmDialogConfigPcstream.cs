/*
 * Builds a small fixed-layout dialog with one base-address text box, two labels and OK/Cancel
 * buttons. InitializeComponent creates every control and adds it to the form between SuspendLayout
 * and ResumeLayout.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SelbeRen {
#region frmDialogConfigPcstream

public class frmDialogConfigPcstream : System.Windows.Forms.Form {
private System.ComponentModel.Container components;
private System.Windows.Forms.Button btnIdok;
private System.Windows.Forms.Button btnIdcancel;
private System.Windows.Forms.Label lblStatic1;
private System.Windows.Forms.TextBox txtEditBaseAddress;
private System.Windows.Forms.Label lblStatic2;

public frmDialogConfigPcstream()
{
	// The control fields stay null until this call has run, so no code may touch them before it.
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
	System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDialogConfigPcstream));
	this.SuspendLayout();

	// 'btnIdok'
	this.btnIdok = new System.Windows.Forms.Button();
	this.btnIdok.Location = new System.Drawing.Point(112, 117);
	this.btnIdok.Name = "btnIdok";
	this.btnIdok.Size = new System.Drawing.Size(75, 24);
	this.btnIdok.TabIndex = 1;
	this.btnIdok.Text = "OK";
	this.AcceptButton = this.btnIdok;
	this.btnIdok.DialogResult = System.Windows.Forms.DialogResult.OK;

	// 'btnIdcancel'
	this.btnIdcancel = new System.Windows.Forms.Button();
	this.btnIdcancel.Location = new System.Drawing.Point(212, 117);
	this.btnIdcancel.Name = "btnIdcancel";
	this.btnIdcancel.Size = new System.Drawing.Size(75, 24);
	this.btnIdcancel.TabIndex = 2;
	this.btnIdcancel.Text = "Cancel";
	this.btnIdcancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	this.btnIdcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;

	// 'lblStatic1'
	this.lblStatic1 = new System.Windows.Forms.Label();
	this.lblStatic1.Location = new System.Drawing.Point(20, 26);
	this.lblStatic1.Name = "lblStatic1";
	this.lblStatic1.Size = new System.Drawing.Size(104, 14);
	this.lblStatic1.TabIndex = 3;
	this.lblStatic1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
	this.lblStatic1.Text = "Device Base Address";
	this.lblStatic1.AutoSize = true;
	this.lblStatic1.TabStop = false;

	// 'txtEditBaseAddress'
	this.txtEditBaseAddress = new System.Windows.Forms.TextBox();
	this.txtEditBaseAddress.Location = new System.Drawing.Point(136, 21);
	this.txtEditBaseAddress.Name = "txtEditBaseAddress";
	this.txtEditBaseAddress.Size = new System.Drawing.Size(60, 24);
	this.txtEditBaseAddress.TabIndex = 4;
	this.txtEditBaseAddress.Multiline = false;
	this.txtEditBaseAddress.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;

	// 'lblStatic2'
	this.lblStatic2 = new System.Windows.Forms.Label();
	this.lblStatic2.Location = new System.Drawing.Point(46, 69);
	this.lblStatic2.Name = "lblStatic2";
	this.lblStatic2.Size = new System.Drawing.Size(308, 14);
	this.lblStatic2.TabIndex = 5;
	this.lblStatic2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
	this.lblStatic2.Text = "This device is used to communicate with the host PC file system. ";
	this.lblStatic2.AutoSize = true;
	this.lblStatic2.TabStop = false;

	// 'frmDialogConfigPcstream'
	this.Controls.Add(this.btnIdcancel);
	this.Controls.Add(this.btnIdok);
	this.Controls.Add(this.lblStatic1);
	this.Controls.Add(this.lblStatic2);
	this.Controls.Add(this.txtEditBaseAddress);
	this.ClientSize = new System.Drawing.Size(408, 150);
	this.Font = new System.Drawing.Font("MS Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
	this.MaximizeBox = false;
	this.MinimizeBox = false;
	this.Name = "frmDialogConfigPcstream";
	this.Text = "Configure PCStream Controller";
	this.ResumeLayout(false);
	this.PerformLayout();
}
}
#endregion

}
