using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace SelbeRen{
	/// <summary>
	/// Summary description for frmDialogConfigDmf3Floppy.
	/// </summary>
	public class frmDialogConfigDmf3Floppy : Form {
		private Container components;
		/// <summary>
		/// This is the only control, so nothing on this borderless form closes it or sets a
		/// DialogResult.
		/// </summary>
		private Label lblStatic1;

		public frmDialogConfigDmf3Floppy(){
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
				// components is never assigned, so this stays null.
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

			ResourceManager resources = new ResourceManager(typeof(frmDialogConfigDmf3Floppy));
			lblStatic1 = new Label();
			lblStatic1.Location = new Point(114, 94);
			lblStatic1.Name = "lblStatic1";
			lblStatic1.Size = new Size(273, 14);
			lblStatic1.TabIndex = 1;
			lblStatic1.TextAlign = ContentAlignment.TopLeft;
			lblStatic1.Text = "There are no Floppy Parameters to configure at this time";
			lblStatic1.AutoSize = true;
			lblStatic1.TabStop = false;
			Controls.Add(lblStatic1);
			ClientSize = new Size(497, 263);
			Font = new Font("MS Shell Dlg", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			FormBorderStyle = FormBorderStyle.None;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmDialogConfigDmf3Floppy";
			Text = " ";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
