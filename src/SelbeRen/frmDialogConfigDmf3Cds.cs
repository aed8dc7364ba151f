using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace SelbeRen{
	/// <summary>
	/// Summary description for frmDialogConfigDmf3Cds.
	/// </summary>
	public class frmDialogConfigDmf3Cds : Form {
		private Container components;

		/// <summary>
		/// Builds a borderless form with a blank caption and no controls, so it has no buttons or
		/// close box.
		/// </summary>
		public frmDialogConfigDmf3Cds(){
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
				// components is never assigned here, so it stays null.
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

			ResourceManager resources = new ResourceManager(typeof(frmDialogConfigDmf3Cds));
			ClientSize = new Size(518, 292);
			Font = new Font("MS Shell Dlg", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			FormBorderStyle = FormBorderStyle.None;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmDialogConfigDmf3Cds";
			Text = " ";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
