/*
 * Lays out a borderless form with one text box for an interrupt delay in milliseconds and two
 * explanatory labels. It has no buttons and sets no DialogResult, so nothing on the form itself
 * closes it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace SelbeRen{
	/// <summary>
	/// Summary description for frmDialogConfigDmf3Winchester.
	/// </summary>
	public class frmDialogConfigDmf3Winchester : Form {
		private Container components;
		private Label lblStatic1;
		private TextBox txtEdit1;
		private Label lblStatic2;

		public frmDialogConfigDmf3Winchester(){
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
			// Runs even when disposing is false, so the base Form always gets its own cleanup.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent(){
			SuspendLayout();

			ResourceManager resources = new ResourceManager(typeof(frmDialogConfigDmf3Winchester));
			lblStatic1 = new Label();
			lblStatic1.Location = new Point(10, 21);
			lblStatic1.Name = "lblStatic1";
			lblStatic1.Size = new Size(111, 14);
			lblStatic1.TabIndex = 2;
			lblStatic1.TextAlign = ContentAlignment.TopLeft;
			lblStatic1.Text = "Interrupt Delay (msec)";
			lblStatic1.AutoSize = true;
			lblStatic1.TabStop = false;
			txtEdit1 = new TextBox();
			txtEdit1.Location = new Point(148, 16);
			txtEdit1.Name = "txtEdit1";
			txtEdit1.Size = new Size(40, 24);
			txtEdit1.TabIndex = 3;
			txtEdit1.Multiline = false;
			txtEdit1.ScrollBars = ScrollBars.Horizontal;
			lblStatic2 = new Label();
			lblStatic2.Location = new Point(237, 11);
			lblStatic2.Name = "lblStatic2";
			lblStatic2.Size = new Size(262, 47);
			lblStatic2.TabIndex = 4;
			lblStatic2.TextAlign = ContentAlignment.TopLeft;
			lblStatic2.Text = "The WD1000 emulation requires a delay between the time it actually finishes and setting the interrupt for the board. Adjust this to your processor speed";
			lblStatic2.TabStop = false;
			Controls.Add(lblStatic1);
			Controls.Add(lblStatic2);
			Controls.Add(txtEdit1);
			ClientSize = new Size(518, 292);
			Font = new Font("MS Shell Dlg", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			FormBorderStyle = FormBorderStyle.None;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmDialogConfigDmf3Winchester";
			Text = " ";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
