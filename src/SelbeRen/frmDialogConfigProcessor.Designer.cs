using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelbeRen
{
    /// <summary>
	/// Code for form frmDialogConfigProcessor.  
	/// This is a modal dialog box that is used for selecting appropriate 
	/// Baud Rate and 6809 features when emulating the associated 68XX hardware.
	/// </summary>
	
	public class frmDialogConfigProcessor : System.Windows.Forms.Form
	{
		#region frmDialogConfigProcessor Fields/Constructor/Destructor

		private System.ComponentModel.Container components;
		private CheckBox chkCheckEnableScratchPad;
		private RadioButton rdoRadioMp09;
		private RadioButton rdoRadioMpu1;
        private RadioButton rdoRadioGeneric;
		private RadioButton rdoRadioSsb;
		private CheckBox chkCheck1509600;
		private CheckBox chkCheck4800600;
		private CheckBox chkCheckLowHigh;
		private Button btnIdok;
		private System.Windows.Forms.Button btnIdcancel;
		private GroupBox grpStatic1;
		private GroupBox grpStatic2;
	    private CheckBox chkCheck1509600Left;
		private CheckBox chkCheck4800600Left;
		private CheckBox chkCheckLowHighLeft;
		private Label lblStatic3;
		private Label lblStatic4;
		private Label lblStatic5;
		private GroupBox grpStatic6;
		private GroupBox grpStatic7;
		private CheckBox chkCheckSw1B;
		private CheckBox chkCheckSw1C;
		private CheckBox chkCheckSw1D;
		private CheckBox chkCheckE000Ram;
		private CheckBox chkCheckE800Ram;
		private CheckBox chkCheckF000Ram;
		private CheckBox chkCheckE000Rom;
		private CheckBox chkCheckE800Rom;
		private CheckBox chkCheckF000Rom;

		public frmDialogConfigProcessor()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			    if (!(components == null))
				    components.Dispose();
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // chkCheckEnableScratchPad
            // 
            this.chkCheckEnableScratchPad = new System.Windows.Forms.CheckBox();
            this.chkCheckEnableScratchPad.AutoCheck = true;
            this.chkCheckEnableScratchPad.Location = new System.Drawing.Point(24, 18);
            this.chkCheckEnableScratchPad.Name = "chkCheckEnableScratchPad";
            this.chkCheckEnableScratchPad.Size = new System.Drawing.Size(202, 17);
            this.chkCheckEnableScratchPad.TabIndex = 1;
            this.chkCheckEnableScratchPad.Text = "Enable MP-A2 Scatch Pad at $A000";
            this.chkCheckEnableScratchPad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCheckEnableScratchPad.TabStop = true;
            // 
            // rdoRadioMp09
            // 
            this.rdoRadioMp09 = new System.Windows.Forms.RadioButton();
            this.rdoRadioMp09.AutoCheck = true;
            this.rdoRadioMp09.Location = new System.Drawing.Point(24, 19);
            this.rdoRadioMp09.Name = "rdoRadioMp09";
            this.rdoRadioMp09.Size = new System.Drawing.Size(64, 17);
            this.rdoRadioMp09.TabIndex = 2;
            this.rdoRadioMp09.Text = "MP_09";
            this.rdoRadioMp09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoRadioMp09.TabStop = true;
            // 
            // rdoRadioMpu1
            // 
            this.rdoRadioMpu1 = new System.Windows.Forms.RadioButton();
            this.rdoRadioMpu1.AutoCheck = true;
            this.rdoRadioMpu1.Location = new System.Drawing.Point(120, 19);
            this.rdoRadioMpu1.Name = "rdoRadioMpu1";
            this.rdoRadioMpu1.Size = new System.Drawing.Size(63, 17);
            this.rdoRadioMpu1.TabIndex = 3;
            this.rdoRadioMpu1.Text = "MPU-1";
            this.rdoRadioMpu1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoRadioMpu1.TabStop = true;
            // 
            // rdoRadioGeneric
            // 
            this.rdoRadioGeneric = new System.Windows.Forms.RadioButton();
            this.rdoRadioGeneric.AutoCheck = true;
            this.rdoRadioGeneric.Location = new System.Drawing.Point(204, 19);
            this.rdoRadioGeneric.Name = "rdoRadioGeneric";
            this.rdoRadioGeneric.Size = new System.Drawing.Size(60, 17);
            this.rdoRadioGeneric.TabIndex = 4;
            this.rdoRadioGeneric.Text = "Generic";
            this.rdoRadioGeneric.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoRadioGeneric.TabStop = true;
            // 
            // rdoRadioSsb
            // 
            this.rdoRadioSsb = new System.Windows.Forms.RadioButton();
            this.rdoRadioSsb.AutoCheck = true;
            this.rdoRadioSsb.Location = new System.Drawing.Point(298, 19);
            this.rdoRadioSsb.Name = "rdoRadioSsb";
            this.rdoRadioSsb.Size = new System.Drawing.Size(51, 17);
            this.rdoRadioSsb.TabIndex = 5;
            this.rdoRadioSsb.Text = "SSB";
            this.rdoRadioSsb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoRadioSsb.Enabled = false;
            this.rdoRadioSsb.Visible = false;
            this.rdoRadioSsb.TabStop = true;
            // 
            // chkCheck1509600
            // 
            this.chkCheck1509600 = new System.Windows.Forms.CheckBox();
            this.chkCheck1509600.AutoCheck = true;
            this.chkCheck1509600.Location = new System.Drawing.Point(48, 27);
            this.chkCheck1509600.Name = "chkCheck1509600";
            this.chkCheck1509600.Size = new System.Drawing.Size(87, 17);
            this.chkCheck1509600.TabIndex = 6;
            this.chkCheck1509600.Text = "150b/9600";
            this.chkCheck1509600.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCheck1509600.TabStop = true;
            // 
            // chkCheck4800600
            // 
            this.chkCheck4800600 = new System.Windows.Forms.CheckBox();
            this.chkCheck4800600.AutoCheck = true;
            this.chkCheck4800600.Location = new System.Drawing.Point(48, 46);
            this.chkCheck4800600.Name = "chkCheck4800600";
            this.chkCheck4800600.Size = new System.Drawing.Size(87, 17);
            this.chkCheck4800600.TabIndex = 7;
            this.chkCheck4800600.Text = "4800/600";
            this.chkCheck4800600.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCheck4800600.TabStop = true;
            // 
            // chkCheckLowHigh
            // 
            this.chkCheckLowHigh = new System.Windows.Forms.CheckBox();
            this.chkCheckLowHigh.AutoCheck = true;
            this.chkCheckLowHigh.Location = new System.Drawing.Point(48, 65);
            this.chkCheckLowHigh.Name = "chkCheckLowHigh";
            this.chkCheckLowHigh.Size = new System.Drawing.Size(87, 17);
            this.chkCheckLowHigh.TabIndex = 8;
            this.chkCheckLowHigh.Text = "LOW/HIGH";
            this.chkCheckLowHigh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCheckLowHigh.TabStop = true;
            // 
            // btnIdok
            // 
            this.btnIdok = new System.Windows.Forms.Button();
            this.btnIdok.Location = new System.Drawing.Point(126, 352);
            this.btnIdok.Name = "btnIdok";
            this.btnIdok.Size = new System.Drawing.Size(48, 24);
            this.btnIdok.TabIndex = 9;
            this.btnIdok.Text = "OK";
            this.AcceptButton = this.btnIdok;
            this.btnIdok.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // btnIdcancel
            // 
            this.btnIdcancel = new System.Windows.Forms.Button();
            this.btnIdcancel.Location = new System.Drawing.Point(198, 352);
            this.btnIdcancel.Name = "btnIdcancel";
            this.btnIdcancel.Size = new System.Drawing.Size(48, 24);
            this.btnIdcancel.TabIndex = 10;
            this.btnIdcancel.Text = "Cancel";
            this.btnIdcancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIdcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // grpStatic1
            // 
            this.grpStatic1 = new System.Windows.Forms.GroupBox();
            this.grpStatic1.Location = new System.Drawing.Point(10, 64);
            this.grpStatic1.Name = "grpStatic1";
            this.grpStatic1.Size = new System.Drawing.Size(352, 47);
            this.grpStatic1.TabIndex = 11;
            this.grpStatic1.Text = "6809 Options";
            // 
            // grpStatic2
            // 
            this.grpStatic2 = new System.Windows.Forms.GroupBox();
            this.grpStatic2.Location = new System.Drawing.Point(10, 11);
            this.grpStatic2.Name = "grpStatic2";
            this.grpStatic2.Size = new System.Drawing.Size(352, 47);
            this.grpStatic2.TabIndex = 12;
            this.grpStatic2.Text = "6800 Options";
            // 
            // chkCheck1509600Left
            // 
            this.chkCheck1509600Left = new System.Windows.Forms.CheckBox();
            this.chkCheck1509600Left.AutoCheck = true;
            this.chkCheck1509600Left.Location = new System.Drawing.Point(12, 27);
            this.chkCheck1509600Left.Name = "chkCheck1509600Left";
            this.chkCheck1509600Left.Size = new System.Drawing.Size(33, 17);
            this.chkCheck1509600Left.TabIndex = 13;
            this.chkCheck1509600Left.Text = " ";
            this.chkCheck1509600Left.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCheck1509600Left.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCheck1509600Left.TabStop = false;
            // 
            // chkCheck4800600Left
            // 
            this.chkCheck4800600Left = new System.Windows.Forms.CheckBox();
            this.chkCheck4800600Left.AutoCheck = true;
            this.chkCheck4800600Left.Location = new System.Drawing.Point(12, 46);
            this.chkCheck4800600Left.Name = "chkCheck4800600Left";
            this.chkCheck4800600Left.Size = new System.Drawing.Size(33, 17);
            this.chkCheck4800600Left.TabIndex = 14;
            this.chkCheck4800600Left.Text = " ";
            this.chkCheck4800600Left.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCheck4800600Left.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCheck4800600Left.TabStop = false;
            // 
            // chkCheckLowHighLeft
            // 
            this.chkCheckLowHighLeft = new System.Windows.Forms.CheckBox();
            this.chkCheckLowHighLeft.AutoCheck = true;
            this.chkCheckLowHighLeft.Location = new System.Drawing.Point(12, 65);
            this.chkCheckLowHighLeft.Name = "chkCheckLowHighLeft";
            this.chkCheckLowHighLeft.Size = new System.Drawing.Size(33, 17);
            this.chkCheckLowHighLeft.TabIndex = 15;
            this.chkCheckLowHighLeft.Text = " ";
            this.chkCheckLowHighLeft.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCheckLowHighLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCheckLowHighLeft.TabStop = false;
            // 
            // lblStatic3
            // 
            this.lblStatic3 = new System.Windows.Forms.Label();
            this.lblStatic3.Location = new System.Drawing.Point(137, 27);
            this.lblStatic3.Name = "lblStatic3";
            this.lblStatic3.Size = new System.Drawing.Size(190, 14);
            this.lblStatic3.TabIndex = 16;
            this.lblStatic3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStatic3.Text = "Check to select 9600 baud on 150b line";
            this.lblStatic3.AutoSize = true;
            this.lblStatic3.TabStop = false;
            // 
            // lblStatic4
            // 
            this.lblStatic4 = new System.Windows.Forms.Label();
            this.lblStatic4.Location = new System.Drawing.Point(137, 46);
            this.lblStatic4.Name = "lblStatic4";
            this.lblStatic4.Size = new System.Drawing.Size(184, 14);
            this.lblStatic4.TabIndex = 17;
            this.lblStatic4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStatic4.Text = "Check to select 4800 baud on 600 line";
            this.lblStatic4.AutoSize = true;
            this.lblStatic4.TabStop = false;
            // 
            // lblStatic5
            // 
            this.lblStatic5 = new System.Windows.Forms.Label();
            this.lblStatic5.Location = new System.Drawing.Point(137, 65);
            this.lblStatic5.Name = "lblStatic5";
            this.lblStatic5.Size = new System.Drawing.Size(186, 14);
            this.lblStatic5.TabIndex = 18;
            this.lblStatic5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStatic5.Text = "Check to select HIGH Baud Rates (X4)";
            this.lblStatic5.AutoSize = true;
            this.lblStatic5.TabStop = false;
            // 
            // grpStatic6
            // 
            this.grpStatic6 = new System.Windows.Forms.GroupBox();
            this.grpStatic6.Location = new System.Drawing.Point(10, 114);
            this.grpStatic6.Name = "grpStatic6";
            this.grpStatic6.Size = new System.Drawing.Size(352, 105);
            this.grpStatic6.TabIndex = 19;
            this.grpStatic6.Text = "6809 Baud Rate jumpers";
            // 
            // grpStatic7
            // 
            this.grpStatic7 = new System.Windows.Forms.GroupBox();
            this.grpStatic7.Location = new System.Drawing.Point(10, 218);
            this.grpStatic7.Name = "grpStatic7";
            this.grpStatic7.Size = new System.Drawing.Size(352, 132);
            this.grpStatic7.TabIndex = 20;
            this.grpStatic7.Text = "MP-09 Options";
            // 
            // chkCheckSw1B
            // 
            this.chkCheckSw1B = new System.Windows.Forms.CheckBox();
            this.chkCheckSw1B.AutoCheck = true;
            this.chkCheckSw1B.Location = new System.Drawing.Point(34, 35);
            this.chkCheckSw1B.Name = "chkCheckSw1B";
            this.chkCheckSw1B.Size = new System.Drawing.Size(128, 17);
            this.chkCheckSw1B.TabIndex = 21;
            this.chkCheckSw1B.Text = "SW1 B enable E000";
            this.chkCheckSw1B.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCheckSw1B.TabStop = true;
            // 
            // chkCheckSw1C
            // 
            this.chkCheckSw1C = new System.Windows.Forms.CheckBox();
            this.chkCheckSw1C.AutoCheck = true;
            this.chkCheckSw1C.Location = new System.Drawing.Point(34, 60);
            this.chkCheckSw1C.Name = "chkCheckSw1C";
            this.chkCheckSw1C.Size = new System.Drawing.Size(128, 17);
            this.chkCheckSw1C.TabIndex = 22;
            this.chkCheckSw1C.Text = "SW1 C enable E800";
            this.chkCheckSw1C.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCheckSw1C.TabStop = true;
            // 
            // chkCheckSw1D
            // 
            this.chkCheckSw1D = new System.Windows.Forms.CheckBox();
            this.chkCheckSw1D.AutoCheck = true;
            this.chkCheckSw1D.Location = new System.Drawing.Point(34, 86);
            this.chkCheckSw1D.Name = "chkCheckSw1D";
            this.chkCheckSw1D.Size = new System.Drawing.Size(128, 17);
            this.chkCheckSw1D.TabIndex = 23;
            this.chkCheckSw1D.Text = "SW1 D enable F000";
            this.chkCheckSw1D.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCheckSw1D.TabStop = true;
            // 
            // chkCheckE000Ram
            // 
            this.chkCheckE000Ram = new System.Windows.Forms.CheckBox();
            this.chkCheckE000Ram.AutoCheck = true;
            this.chkCheckE000Ram.Location = new System.Drawing.Point(180, 35);
            this.chkCheckE000Ram.Name = "chkCheckE000Ram";
            this.chkCheckE000Ram.Size = new System.Drawing.Size(82, 17);
            this.chkCheckE000Ram.TabIndex = 24;
            this.chkCheckE000Ram.Text = "RAM - E000";
            this.chkCheckE000Ram.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCheckE000Ram.TabStop = true;
            // 
            // chkCheckE800Ram
            // 
            this.chkCheckE800Ram = new System.Windows.Forms.CheckBox();
            this.chkCheckE800Ram.AutoCheck = true;
            this.chkCheckE800Ram.Location = new System.Drawing.Point(180, 60);
            this.chkCheckE800Ram.Name = "chkCheckE800Ram";
            this.chkCheckE800Ram.Size = new System.Drawing.Size(82, 17);
            this.chkCheckE800Ram.TabIndex = 25;
            this.chkCheckE800Ram.Text = "RAM - E800";
            this.chkCheckE800Ram.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCheckE800Ram.TabStop = true;
            // 
            // chkCheckF000Ram
            // 
            this.chkCheckF000Ram = new System.Windows.Forms.CheckBox();
            this.chkCheckF000Ram.AutoCheck = true;
            this.chkCheckF000Ram.Location = new System.Drawing.Point(180, 86);
            this.chkCheckF000Ram.Name = "chkCheckF000Ram";
            this.chkCheckF000Ram.Size = new System.Drawing.Size(82, 17);
            this.chkCheckF000Ram.TabIndex = 26;
            this.chkCheckF000Ram.Text = "RAM - F000";
            this.chkCheckF000Ram.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCheckF000Ram.TabStop = true;
            // 
            // chkCheckE000Rom
            // 
            this.chkCheckE000Rom = new System.Windows.Forms.CheckBox();
            this.chkCheckE000Rom.AutoCheck = true;
            this.chkCheckE000Rom.Location = new System.Drawing.Point(257, 35);
            this.chkCheckE000Rom.Name = "chkCheckE000Rom";
            this.chkCheckE000Rom.Size = new System.Drawing.Size(62, 17);
            this.chkCheckE000Rom.TabIndex = 27;
            this.chkCheckE000Rom.Text = "- ROM";
            this.chkCheckE000Rom.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCheckE000Rom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCheckE000Rom.TabStop = true;
            // 
            // chkCheckE800Rom
            // 
            this.chkCheckE800Rom = new System.Windows.Forms.CheckBox();
            this.chkCheckE800Rom.AutoCheck = true;
            this.chkCheckE800Rom.Location = new System.Drawing.Point(257, 60);
            this.chkCheckE800Rom.Name = "chkCheckE800Rom";
            this.chkCheckE800Rom.Size = new System.Drawing.Size(62, 17);
            this.chkCheckE800Rom.TabIndex = 28;
            this.chkCheckE800Rom.Text = "- ROM";
            this.chkCheckE800Rom.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCheckE800Rom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCheckE800Rom.TabStop = true;
            // 
            // chkCheckF000Rom
            // 
            this.chkCheckF000Rom = new System.Windows.Forms.CheckBox();
            this.chkCheckF000Rom.AutoCheck = true;
            this.chkCheckF000Rom.Location = new System.Drawing.Point(257, 86);
            this.chkCheckF000Rom.Name = "chkCheckF000Rom";
            this.chkCheckF000Rom.Size = new System.Drawing.Size(62, 17);
            this.chkCheckF000Rom.TabIndex = 29;
            this.chkCheckF000Rom.Text = "- ROM";
            this.chkCheckF000Rom.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCheckF000Rom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCheckF000Rom.TabStop = true;
            // 
            // grpStatic1
            // 
            this.grpStatic1.Controls.Add(this.rdoRadioGeneric);
            this.grpStatic1.Controls.Add(this.rdoRadioMp09);
            this.grpStatic1.Controls.Add(this.rdoRadioMpu1);
            this.grpStatic1.Controls.Add(this.rdoRadioSsb);
            // 
            // frmDialogConfigProcessor
            // 
            this.Controls.Add(this.btnIdcancel);
            this.Controls.Add(this.btnIdok);
            // 
            // grpStatic6
            // 
            this.grpStatic6.Controls.Add(this.chkCheck1509600);
            this.grpStatic6.Controls.Add(this.chkCheck1509600Left);
            this.grpStatic6.Controls.Add(this.chkCheck4800600);
            this.grpStatic6.Controls.Add(this.chkCheck4800600Left);
            // 
            // grpStatic7
            // 
            this.grpStatic7.Controls.Add(this.chkCheckE000Ram);
            this.grpStatic7.Controls.Add(this.chkCheckE000Rom);
            this.grpStatic7.Controls.Add(this.chkCheckE800Ram);
            this.grpStatic7.Controls.Add(this.chkCheckE800Rom);
            // 
            // grpStatic2
            // 
            this.grpStatic2.Controls.Add(this.chkCheckEnableScratchPad);
            // 
            // grpStatic7
            // 
            this.grpStatic7.Controls.Add(this.chkCheckF000Ram);
            this.grpStatic7.Controls.Add(this.chkCheckF000Rom);
            // 
            // grpStatic6
            // 
            this.grpStatic6.Controls.Add(this.chkCheckLowHigh);
            this.grpStatic6.Controls.Add(this.chkCheckLowHighLeft);
            // 
            // grpStatic7
            // 
            this.grpStatic7.Controls.Add(this.chkCheckSw1B);
            this.grpStatic7.Controls.Add(this.chkCheckSw1C);
            this.grpStatic7.Controls.Add(this.chkCheckSw1D);
            // 
            // grpStatic6
            // 
            this.grpStatic6.Controls.Add(this.lblStatic3);
            this.grpStatic6.Controls.Add(this.lblStatic4);
            this.grpStatic6.Controls.Add(this.lblStatic5);
            // 
            // frmDialogConfigProcessor
            // 
            this.Controls.Add(this.grpStatic1);
            this.Controls.Add(this.grpStatic2);
            this.Controls.Add(this.grpStatic6);
            this.Controls.Add(this.grpStatic7);
            this.ClientSize = new System.Drawing.Size(382, 396);
            this.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDialogConfigProcessor";
            this.Text = "Configure Processor Board";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
