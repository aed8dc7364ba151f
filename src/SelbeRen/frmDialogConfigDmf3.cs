/*
 * Lays out the settings dialog for a combined floppy, Winchester and tape controller: a
 * base-address box, a bus IRQ checkbox and OK, Cancel and Apply buttons. OK and Cancel set a
 * DialogResult, which ends a ShowDialog call, while Apply sets none, so clicking it does not close
 * the dialog.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace SelbeRen{
	/// <summary>
	/// Summary description for frmDialogConfigDmf3.
	/// </summary>
	public class frmDialogConfigDmf3 : Form {
		private Container components;
		private Button btnIdok;
		private Button btnIdcancel;
		private TextBox txtEditBaseAddress;
		private Label lblStatic1;
		private Label lblStatic2;
		private Label lblStatic3;
		private CheckBox chkCheckEnableFdcIrq;
		private Label lblStaticRunning;
		private Button btnButtonApply;

		public frmDialogConfigDmf3(){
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

			ResourceManager resources = new ResourceManager(typeof(frmDialogConfigDmf3));
			btnIdok = new Button();
			btnIdok.Location = new Point(264, 395);
			btnIdok.Name = "btnIdok";
			btnIdok.Size = new Size(75, 24);
			btnIdok.TabIndex = 1;
			btnIdok.Text = "&OK";
			AcceptButton = btnIdok;
			btnIdok.DialogResult = DialogResult.OK;
			btnIdcancel = new Button();
			btnIdcancel.Location = new Point(360, 395);
			btnIdcancel.Name = "btnIdcancel";
			btnIdcancel.Size = new Size(75, 24);
			btnIdcancel.TabIndex = 2;
			btnIdcancel.Text = "&Cancel";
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
			lblStatic2.Location = new Point(268, 18);
			lblStatic2.Name = "lblStatic2";
			lblStatic2.Size = new Size(222, 19);
			lblStatic2.TabIndex = 5;
			lblStatic2.TextAlign = ContentAlignment.TopLeft;
			lblStatic2.Text = "This controller emulats the OBLEVO DMAF-3.";
			lblStatic2.AutoSize = true;
			lblStatic2.TabStop = false;
			lblStatic3 = new Label();
			lblStatic3.Location = new Point(268, 37);
			lblStatic3.Name = "lblStatic3";
			lblStatic3.Size = new Size(212, 32);
			lblStatic3.TabIndex = 6;
			lblStatic3.TextAlign = ContentAlignment.TopLeft;
			lblStatic3.Text = "This address should be set to $9000 for the 6800 and $F000 for the 6809.";
			lblStatic3.TabStop = false;
			chkCheckEnableFdcIrq = new CheckBox();
			chkCheckEnableFdcIrq.AutoCheck = true;
			chkCheckEnableFdcIrq.Location = new Point(21, 45);
			chkCheckEnableFdcIrq.Name = "chkCheckEnableFdcIrq";
			chkCheckEnableFdcIrq.Size = new Size(184, 17);
			chkCheckEnableFdcIrq.TabIndex = 8;
			chkCheckEnableFdcIrq.Text = "Enable the IRQ signal to the bus";
			chkCheckEnableFdcIrq.TextAlign = ContentAlignment.MiddleLeft;
			chkCheckEnableFdcIrq.TabStop = true;
			lblStaticRunning = new Label();
			lblStaticRunning.Location = new Point(10, 394);
			lblStaticRunning.Name = "lblStaticRunning";
			lblStaticRunning.Size = new Size(207, 14);
			lblStaticRunning.TabIndex = 9;
			lblStaticRunning.TextAlign = ContentAlignment.TopLeft;
			lblStaticRunning.Text = "Cannot change while processor is running";
			lblStaticRunning.AutoSize = true;
			lblStaticRunning.TabStop = false;
			btnButtonApply = new Button();
			btnButtonApply.Location = new Point(456, 395);
			btnButtonApply.Name = "btnButtonApply";
			btnButtonApply.Size = new Size(75, 24);
			btnButtonApply.TabIndex = 10;
			btnButtonApply.Text = "&Apply";
			btnButtonApply.TextAlign = ContentAlignment.MiddleCenter;
			Controls.Add(btnButtonApply);
			Controls.Add(btnIdcancel);
			Controls.Add(btnIdok);
			Controls.Add(chkCheckEnableFdcIrq);
			Controls.Add(lblStatic1);
			Controls.Add(lblStatic2);
			Controls.Add(lblStatic3);
			Controls.Add(lblStaticRunning);
			Controls.Add(txtEditBaseAddress);
			ClientSize = new Size(550, 444);
			Font = new Font("MS Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmDialogConfigDmf3";
			Text = "Configure DMAF-3 Floppy CDS Winchester and Tape Controller";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
