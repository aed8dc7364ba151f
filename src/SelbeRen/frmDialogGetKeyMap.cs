/*
 * Shows a key-mapping dialog with four text boxes for the characters sent when a key is pressed
 * plain, with Shift, with Control, or with both. According to its label, a ^ prefix marks a
 * control character and ^^ sends ^ itself.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SelbeRen
{
	public class frmDialogGetKeyMap : Form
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
		private TextBox txtEditNormal;
		private TextBox txtEditShifted;
		private TextBox txtEditControl;
		private TextBox txtEditBoth;
		private GroupBox grpStatic4;
		private Button btnIdok;
		private Button btnIdcancel;
		private Label lblStatic1;
		private Label lblStatic2;
		private Label lblStatic3;
		private Label lblStatic5;
		private Label lblStatic6;
		private Label lblStaticWhichKey;

		private void InitializeComponent()
		{
			txtEditNormal = new TextBox();
			txtEditShifted = new TextBox();
			txtEditControl = new TextBox();
			btnIdok = new Button();
			btnIdcancel = new Button();
			lblStatic1 = new Label();
			lblStatic2 = new Label();
			lblStatic3 = new Label();
			grpStatic4 = new GroupBox();
			lblStatic6 = new Label();
			txtEditBoth = new TextBox();
			lblStatic5 = new Label();
			lblStaticWhichKey = new Label();
			grpStatic4.SuspendLayout();
			SuspendLayout();
			txtEditNormal.Location = new Point(74,15);
			txtEditNormal.Name = "txtEditNormal";
			txtEditNormal.ScrollBars = ScrollBars.Horizontal;
			txtEditNormal.Size = new Size(90,20);
			txtEditNormal.TabIndex = 1;
			txtEditShifted.Location = new Point(74,40);
			txtEditShifted.Name = "txtEditShifted";
			txtEditShifted.ScrollBars = ScrollBars.Horizontal;
			txtEditShifted.Size = new Size(90,20);
			txtEditShifted.TabIndex = 2;
			txtEditControl.Location = new Point(74,66);
			txtEditControl.Name = "txtEditControl";
			txtEditControl.ScrollBars = ScrollBars.Horizontal;
			txtEditControl.Size = new Size(90,20);
			txtEditControl.TabIndex = 3;
			btnIdok.DialogResult = DialogResult.OK;
			btnIdok.Location = new Point(106,149);
			btnIdok.Name = "btnIdok";
			btnIdok.Size = new Size(75,24);
			btnIdok.TabIndex = 4;
			btnIdok.Text = "OK";
			btnIdcancel.DialogResult = DialogResult.Cancel;
			btnIdcancel.Location = new Point(206,149);
			btnIdcancel.Name = "btnIdcancel";
			btnIdcancel.Size = new Size(75,24);
			btnIdcancel.TabIndex = 5;
			btnIdcancel.Text = "Cancel";
			lblStatic1.AutoSize = true;
			lblStatic1.Location = new Point(6,19);
			lblStatic1.Name = "lblStatic1";
			lblStatic1.Size = new Size(40,13);
			lblStatic1.TabIndex = 6;
			lblStatic1.Text = "Normal";
			lblStatic2.AutoSize = true;
			lblStatic2.Location = new Point(6,45);
			lblStatic2.Name = "lblStatic2";
			lblStatic2.Size = new Size(40,13);
			lblStatic2.TabIndex = 7;
			lblStatic2.Text = "Shifted";
			lblStatic3.AutoSize = true;
			lblStatic3.Location = new Point(6,71);
			lblStatic3.Name = "lblStatic3";
			lblStatic3.Size = new Size(40,13);
			lblStatic3.TabIndex = 8;
			lblStatic3.Text = "Control";
			grpStatic4.Controls.Add(lblStatic1);
			grpStatic4.Controls.Add(lblStatic2);
			grpStatic4.Controls.Add(lblStatic3);
			grpStatic4.Controls.Add(lblStatic6);
			grpStatic4.Controls.Add(txtEditBoth);
			grpStatic4.Controls.Add(txtEditControl);
			grpStatic4.Controls.Add(txtEditNormal);
			grpStatic4.Controls.Add(txtEditShifted);
			grpStatic4.Location = new Point(184,11);
			grpStatic4.Name = "grpStatic4";
			grpStatic4.Size = new Size(180,132);
			grpStatic4.TabIndex = 9;
			grpStatic4.TabStop = false;
			lblStatic6.AutoSize = true;
			lblStatic6.Location = new Point(6,96);
			lblStatic6.Name = "lblStatic6";
			lblStatic6.Size = new Size(66,13);
			lblStatic6.TabIndex = 11;
			lblStatic6.Text = "Shift/Control";
			txtEditBoth.Location = new Point(74,91);
			txtEditBoth.Name = "txtEditBoth";
			txtEditBoth.ScrollBars = ScrollBars.Horizontal;
			txtEditBoth.Size = new Size(90,20);
			txtEditBoth.TabIndex = 12;
			lblStatic5.Location = new Point(10,24);
			lblStatic5.Name = "lblStatic5";
			lblStatic5.Size = new Size(171,119);
			lblStatic5.TabIndex = 10;
			lblStatic5.Text = "Enter the characters that you want to send to the ACIA when this key is pressed. To specify a control character, preceed the character with ^. To send the ^ character, preceed it with another ^.";
			lblStaticWhichKey.AutoSize = true;
			lblStaticWhichKey.Location = new Point(10,118);
			lblStaticWhichKey.Name = "lblStaticWhichKey";
			lblStaticWhichKey.Size = new Size(0,13);
			lblStaticWhichKey.TabIndex = 13;
			AcceptButton = btnIdok;
			ClientSize = new Size(396,182);
			Controls.Add(btnIdcancel);
			Controls.Add(btnIdok);
			Controls.Add(lblStatic5);
			Controls.Add(lblStaticWhichKey);
			Controls.Add(grpStatic4);
			Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmDialogGetKeyMap";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Select Key Mapping";
			this.grpStatic4.ResumeLayout(false);
			this.grpStatic4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
#endregion
		/// <summary>
		/// Each property reads or writes its text box directly. Values set before showing the
		/// dialog appear as its initial text, and edits are read back afterwards.
		/// </summary>
		public string Normal
		{
			get { return this.txtEditNormal.Text; }
			set { this.txtEditNormal.Text = value; }
		}
		public string Shifted
		{
			get { return this.txtEditShifted.Text; }
			set { this.txtEditShifted.Text = value; }
		}
		public string Control
		{
			get { return this.txtEditControl.Text; }
			set { this.txtEditControl.Text = value; }
		}
		public string Both
		{
			get { return this.txtEditBoth.Text; }
			set { this.txtEditBoth.Text = value; }
		}
	public frmDialogGetKeyMap()
		{
			InitializeComponent();
		}
}
}
