/*
 * Lays out a small dialog with one base-address text box and OK and Cancel buttons. OK is the
 * AcceptButton, so pressing Enter ends a ShowDialog call with DialogResult.OK, while Cancel
 * returns DialogResult.Cancel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace SelbeRen{
	/// <summary>
	/// Summary description for frmDialogConfigDma.
	/// </summary>
	public class frmDialogConfigDma : Form {
		private Container components;
		private Button btnIdok;
		private Button btnIdcancel;
		private Label lblStatic1;
		private TextBox txtEditBaseAddress;

		public frmDialogConfigDma(){
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing){
			// Managed resources are freed only on an explicit Dispose, not on the finalizer path.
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

			ResourceManager resources = new ResourceManager(typeof(frmDialogConfigDma));
			btnIdok = new Button();
			btnIdok.Location = new Point(112, 118);
			btnIdok.Name = "btnIdok";
			btnIdok.Size = new Size(75, 24);
			btnIdok.TabIndex = 1;
			btnIdok.Text = "OK";
			AcceptButton = btnIdok;
			btnIdok.DialogResult = DialogResult.OK;
			btnIdcancel = new Button();
			btnIdcancel.Location = new Point(212, 118);
			btnIdcancel.Name = "btnIdcancel";
			btnIdcancel.Size = new Size(75, 24);
			btnIdcancel.TabIndex = 2;
			btnIdcancel.Text = "Cancel";
			btnIdcancel.TextAlign = ContentAlignment.MiddleCenter;
			btnIdcancel.DialogResult = DialogResult.Cancel;
			lblStatic1 = new Label();
			lblStatic1.Location = new Point(20, 26);
			lblStatic1.Name = "lblStatic1";
			lblStatic1.Size = new Size(104, 14);
			lblStatic1.TabIndex = 3;
			lblStatic1.TextAlign = ContentAlignment.TopLeft;
			lblStatic1.Text = "Device Base Address";
			lblStatic1.AutoSize = true;
			lblStatic1.TabStop = false;
			txtEditBaseAddress = new TextBox();
			txtEditBaseAddress.Location = new Point(136, 21);
			txtEditBaseAddress.Name = "txtEditBaseAddress";
			txtEditBaseAddress.Size = new Size(60, 24);
			txtEditBaseAddress.TabIndex = 4;
			txtEditBaseAddress.Multiline = false;
			txtEditBaseAddress.ScrollBars = ScrollBars.Horizontal;
			Controls.Add(btnIdcancel);
			Controls.Add(btnIdok);
			Controls.Add(lblStatic1);
			Controls.Add(txtEditBaseAddress);
			ClientSize = new Size(408, 151);
			Font = new Font("MS Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmDialogConfigDma";
			Text = "Configure DMA Controller";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
