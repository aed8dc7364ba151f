using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace SelbeRen{
	/// <summary>
	/// Summary description for frmDialogConfigDmf3Tape.
	/// </summary>
	public class frmDialogConfigDmf3Tape : Form {
		private Container components;

		/// <summary>
		/// Builds an empty borderless form with no controls, no buttons and no close box.
		/// </summary>
		public frmDialogConfigDmf3Tape(){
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
				// components is never assigned here, so the check keeps Dispose from throwing.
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

			ResourceManager resources = new ResourceManager(typeof(frmDialogConfigDmf3Tape));
			ClientSize = new Size(382, 270);
			Font = new Font("MS Shell Dlg", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			FormBorderStyle = FormBorderStyle.None;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmDialogConfigDmf3Tape";
			Text = " ";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
