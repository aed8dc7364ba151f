/*
 * Shows a dialog with one text box for the peek frequency and OK and Cancel buttons that close it.
 * Its labels warn that large values starve event processing and that zero must not be used.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SelbeRen
{
	public class frmDialogGetPeekFreq : Form
	{
#region Dispose
		protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
#endregion
#region Windows Form Designer generated code

		private System.ComponentModel.Container components;
		private TextBox txtEditPeekFreq;
		private Button btnIdok;
		private Button btnIdcancel;
		private Label lblStatic1;
		private Label lblStatic2;

		private void InitializeComponent()
		{
			this.SuspendLayout();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof (frmDialogGetPeekFreq));
			txtEditPeekFreq = new TextBox();
			txtEditPeekFreq.Location =  new System.Drawing.Point (278,83);
			txtEditPeekFreq.Name = "txtEditPeekFreq";
			txtEditPeekFreq.Size =  new System.Drawing.Size (60,24);
			txtEditPeekFreq.TabIndex = 1;
			txtEditPeekFreq.Multiline = false;
  			txtEditPeekFreq.ScrollBars = ScrollBars.Horizontal;

			btnIdok = new Button();
			btnIdok.Location =  new System.Drawing.Point (272,11);
			btnIdok.Name = "btnIdok";
			btnIdok.Size =  new System.Drawing.Size (75,24);
			btnIdok.TabIndex = 2;
			btnIdok.Text = "OK";
			this.AcceptButton = btnIdok;
			btnIdok.DialogResult = DialogResult.OK ;
			
			btnIdcancel = new Button();
			btnIdcancel.Location =  new System.Drawing.Point (272,38);
			btnIdcancel.Name = "btnIdcancel";
			btnIdcancel.Size =  new System.Drawing.Size (75,24);
			btnIdcancel.TabIndex = 3;
			btnIdcancel.Text = "Cancel";
			btnIdcancel.TextAlign = ContentAlignment.MiddleCenter;
			btnIdcancel.DialogResult = DialogResult.Cancel;
			
			lblStatic1 = new Label();
			lblStatic1.Location =  new System.Drawing.Point (10,11);
			lblStatic1.Name = "lblStatic1";
			lblStatic1.Size =  new System.Drawing.Size (250,61);
			lblStatic1.TabIndex = 4;
			lblStatic1.TextAlign = ContentAlignment.TopLeft;
			lblStatic1.Text = "The number you put in this box will determine how often the emulator thread gives up control back to Windows for event processing. If you set this number too large your machine will appear to be locked up.";
			lblStatic1.TabStop = false;
			
			lblStatic2 = new Label();
			lblStatic2.Location =  new System.Drawing.Point (10,66);
			lblStatic2.Name = "lblStatic2";
			lblStatic2.Size =  new System.Drawing.Size (250,76);
			lblStatic2.TabIndex = 5;
			lblStatic2.TextAlign = ContentAlignment.TopLeft;
			lblStatic2.Text = "It's not locked up, it's just not being given much of chance to anything but emulate. If this happens, make the number smaller. \r\n\n                DO NOT SET IT TO ZERO." ;
			lblStatic2.TabStop = false;
			
			Controls.Add(btnIdcancel);
			Controls.Add(btnIdok);
			Controls.Add(lblStatic1);
			Controls.Add(lblStatic2);
			Controls.Add(txtEditPeekFreq);
			ClientSize = new System.Drawing.Size (365,151);
			Font = new System.Drawing.Font("MS Sans Serif", 8.0F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmDialogGetPeekFreq";
			Text = "Enter Peek Frequency";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
#endregion
		public frmDialogGetPeekFreq()
		{
			InitializeComponent();
		}
	}
}
