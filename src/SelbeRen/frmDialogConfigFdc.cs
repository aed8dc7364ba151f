/*
 * Lays out the floppy controller settings dialog: a base-address box, a checkbox that simulates an
 * IRQ jumper, three explanatory labels and OK and Cancel buttons. OK is the AcceptButton, so Enter
 * ends a ShowDialog call with DialogResult.OK, while Cancel returns DialogResult.Cancel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace SelbeRen{
	/// <summary>
	/// Summary description for frmDialogConfigFdc.
	/// </summary>
	public class frmDialogConfigFdc : Form {
		private Container components;
		private Button btnIdok;
		private Button btnIdcancel;
		private TextBox txtEditBaseAddress;
		private Label lblStatic1;
		private Label lblStatic2;
		private Label lblStatic3;
		private Label lblStatic4;
		/// <summary>
		/// AutoCheck lets a click toggle the box without any handler code.
		/// </summary>
		private CheckBox chkCheckEnableFdcIrq;

		public frmDialogConfigFdc(){
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing){
			if(disposing){
				if(components != null){
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent(){
			SuspendLayout();

			ResourceManager resources = new ResourceManager(typeof(frmDialogConfigFdc));
			btnIdok = new Button();
			btnIdok.Location = new Point(160, 251);
			btnIdok.Name = "btnIdok";
			btnIdok.Size = new Size(75, 24);
			btnIdok.TabIndex = 1;
			btnIdok.Text = "OK";
			AcceptButton = btnIdok;
			btnIdok.DialogResult = DialogResult.OK;
			btnIdcancel = new Button();
			btnIdcancel.Location = new Point(260, 251);
			btnIdcancel.Name = "btnIdcancel";
			btnIdcancel.Size = new Size(75, 24);
			btnIdcancel.TabIndex = 2;
			btnIdcancel.Text = "Cancel";
			btnIdcancel.TextAlign = ContentAlignment.MiddleCenter;
			btnIdcancel.DialogResult = DialogResult.Cancel;
			txtEditBaseAddress = new TextBox();
			txtEditBaseAddress.Location = new Point(124, 14);
			txtEditBaseAddress.Name = "txtEditBaseAddress";
			txtEditBaseAddress.Size = new Size(60, 24);
			txtEditBaseAddress.TabIndex = 3;
			txtEditBaseAddress.Multiline = false;
			txtEditBaseAddress.ScrollBars = ScrollBars.Horizontal;
			lblStatic1 = new Label();
			lblStatic1.Location = new Point(10, 19);
			lblStatic1.Name = "lblStatic1";
			lblStatic1.Size = new Size(104, 14);
			lblStatic1.TabIndex = 4;
			lblStatic1.TextAlign = ContentAlignment.TopLeft;
			lblStatic1.Text = "Device Base Address";
			lblStatic1.AutoSize = true;
			lblStatic1.TabStop = false;
			lblStatic2 = new Label();
			lblStatic2.Location = new Point(10, 48);
			lblStatic2.Name = "lblStatic2";
			lblStatic2.Size = new Size(476, 34);
			lblStatic2.TabIndex = 5;
			lblStatic2.TextAlign = ContentAlignment.TopLeft;
			lblStatic2.Text = "The default floppy controller emulated is the Peripheral Technologies FD-2. Future plans include adding the ability to select other floppy controllers for emulation";
			lblStatic2.TabStop = false;
			lblStatic3 = new Label();
			lblStatic3.Location = new Point(10, 93);
			lblStatic3.Name = "lblStatic3";
			lblStatic3.Size = new Size(476, 44);
			lblStatic3.TabIndex = 6;
			lblStatic3.TextAlign = ContentAlignment.TopLeft;
			lblStatic3.Text = "Unless you want to emulate this floppy controller at a different address, this should be set to 8014 for the 6800 and E014 for the 6809, which is the address of the drive select register. The WD2797 addresses start 4 addresess above the base.";
			lblStatic3.TabStop = false;
			lblStatic4 = new Label();
			lblStatic4.Location = new Point(10, 189);
			lblStatic4.Name = "lblStatic4";
			lblStatic4.Size = new Size(476, 47);
			lblStatic4.TabIndex = 7;
			lblStatic4.TextAlign = ContentAlignment.TopLeft;
			lblStatic4.Text = "Since pin 39 from the WD 2797 was not connected to the IRQ line, this controller did not support interrupts. All access is normally done through polled IO. To simulate installing a jumper, check the box above.";
			lblStatic4.TabStop = false;
			chkCheckEnableFdcIrq = new CheckBox();
			chkCheckEnableFdcIrq.AutoCheck = true;
			chkCheckEnableFdcIrq.Location = new Point(26, 154);
			chkCheckEnableFdcIrq.Name = "chkCheckEnableFdcIrq";
			chkCheckEnableFdcIrq.Size = new Size(234, 17);
			chkCheckEnableFdcIrq.TabIndex = 8;
			chkCheckEnableFdcIrq.Text = "Simulate installing jumper from pin39 to IRQ";
			chkCheckEnableFdcIrq.TextAlign = ContentAlignment.MiddleLeft;
			chkCheckEnableFdcIrq.TabStop = true;
			Controls.Add(btnIdcancel);
			Controls.Add(btnIdok);
			Controls.Add(chkCheckEnableFdcIrq);
			Controls.Add(lblStatic1);
			Controls.Add(lblStatic2);
			Controls.Add(lblStatic3);
			Controls.Add(lblStatic4);
			Controls.Add(txtEditBaseAddress);
			ClientSize = new Size(504, 290);
			Font = new Font("MS Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmDialogConfigFdc";
			Text = "Configure Floppy Controller";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
