/*
 * Builds the windows for a set of small page forms and a help dialog listing special keys. Each
 * form's constructor creates its controls in InitializeComponent. Each numbered page shows one
 * label. The machine page puts two radio buttons in a group box so only one can be chosen. Every
 * page form is created disabled. The help form fills its text on Load, inserting the current trace
 * setting, and its button copies that same text to the clipboard.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
#region frmProppage6
namespace SelbeRen {
	/// <summary>
	/// Fixed-size page holding one label. frmProppage7, 8 and 9 repeat this layout, changing only
	/// the label text and Name.
	/// </summary>
	public class frmProppage6 : System.Windows.Forms.Form {
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Label lblStatic1;

        public frmProppage6()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the container only when called with disposing true and the container is
		/// non-null, then always hands on to the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			 if( disposing && components != null )
				components.Dispose();
			 base.Dispose( disposing );
		}
		
		/// <summary>
		/// Layout is suspended while controls are added, so sizing runs once in PerformLayout. With
		/// Enabled set to false, neither the form nor its label accepts input until something
		/// enables it.
		/// </summary>
		void InitializeComponent() {
            this.SuspendLayout();

            lblStatic1 = new System.Windows.Forms.Label();
            lblStatic1.Location = new System.Drawing.Point(46, 54);
            lblStatic1.Name = "lblStatic1";
            lblStatic1.Size = new System.Drawing.Size(192, 22);
            lblStatic1.TabIndex = 1;
            lblStatic1.TextAlign = ContentAlignment.TopLeft;
            lblStatic1.Text = "Page 6";
            lblStatic1.AutoSize = true;
            lblStatic1.TabStop = false;

            this.Controls.Add(lblStatic1);

            this.ClientSize = new System.Drawing.Size(282, 148);
            this.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Enabled = false;
           
            this.Name = "frmProppage6";
            this.Text = "My Page";
            this.ResumeLayout(false);
			 this.PerformLayout();
		}		
	}
}
#endregion
#region frmProppage7
namespace SelbeRen {
	public class frmProppage7 : System.Windows.Forms.Form {
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Label lblStatic1;

        public frmProppage7()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			 if( disposing && components != null )
				components.Dispose();
			 base.Dispose( disposing );
		}
		
		void InitializeComponent() {
            this.SuspendLayout();

            lblStatic1 = new System.Windows.Forms.Label();
            lblStatic1.Location = new System.Drawing.Point(46, 54);
            lblStatic1.Name = "lblStatic1";
            lblStatic1.Size = new System.Drawing.Size(192, 22);
            lblStatic1.TabIndex = 1;
            lblStatic1.TextAlign = ContentAlignment.TopLeft;
            lblStatic1.Text = "Page 7";
            lblStatic1.AutoSize = true;
            lblStatic1.TabStop = false;

            this.Controls.Add(lblStatic1);

            this.ClientSize = new System.Drawing.Size(282, 148);
            this.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Enabled = false;
           
            this.Name = "frmProppage7";
            this.Text = "My Page";
            this.ResumeLayout(false);
			 this.PerformLayout();
		}
	}
}
#endregion
#region frmProppage8
namespace SelbeRen {
	public class frmProppage8 : System.Windows.Forms.Form {
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Label lblStatic1;

        public frmProppage8()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			 if( disposing && components != null )
				components.Dispose();
			 base.Dispose( disposing );
		}
		
		void InitializeComponent() {
            this.SuspendLayout();

            lblStatic1 = new System.Windows.Forms.Label();
            lblStatic1.Location = new System.Drawing.Point(46, 54);
            lblStatic1.Name = "lblStatic1";
            lblStatic1.Size = new System.Drawing.Size(192, 22);
            lblStatic1.TabIndex = 1;
            lblStatic1.TextAlign = ContentAlignment.TopLeft;
            lblStatic1.Text = "Page 8";
            lblStatic1.AutoSize = true;
            lblStatic1.TabStop = false;

            this.Controls.Add(lblStatic1);

            this.ClientSize = new System.Drawing.Size(282, 148);
            this.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Enabled = false;
           
            this.Name = "frmProppage8";
            this.Text = "My Page";
            this.ResumeLayout(false);
			 this.PerformLayout();
		}
	}
}
#endregion
#region frmProppage9
namespace SelbeRen {
	public class frmProppage9 : System.Windows.Forms.Form {
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Label lblStatic1;

        public frmProppage9()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			 if( disposing && components != null )
				components.Dispose();
			 base.Dispose( disposing );
		}
		
		void InitializeComponent() {
            this.SuspendLayout();

            lblStatic1 = new System.Windows.Forms.Label();
            lblStatic1.Location = new System.Drawing.Point(46, 54);
            lblStatic1.Name = "lblStatic1";
            lblStatic1.Size = new System.Drawing.Size(192, 22);
            lblStatic1.TabIndex = 1;
            lblStatic1.TextAlign = ContentAlignment.TopLeft;
            lblStatic1.Text = "Page 9";
            lblStatic1.AutoSize = true;
            lblStatic1.TabStop = false;

            this.Controls.Add(lblStatic1);

            this.ClientSize = new System.Drawing.Size(282, 148);
            this.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Enabled = false;
           
            this.Name = "frmProppage9";
            this.Text = "My Page";
            this.ResumeLayout(false);
			 this.PerformLayout();
		}
	}
}
#endregion
#region frmProppageSystem
namespace SelbeRen {
	public class frmProppageSystem : System.Windows.Forms.Form {
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Label lblStatic1;
		/// <summary>
		/// rdoRadio6800 and rdoRadio6809 share grpStatic2 as their parent, so AutoCheck makes them
		/// mutually exclusive. Neither starts checked, so no machine is selected at first.
		/// </summary>
		private System.Windows.Forms.RadioButton rdoRadio6800;
		private System.Windows.Forms.RadioButton rdoRadio6809;
		private System.Windows.Forms.GroupBox grpStatic2;

        public frmProppageSystem()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			 if( disposing && components != null )
				components.Dispose();
			 base.Dispose( disposing );
		}
		
        /// <summary>
        /// The long label text relies on its 418x52 size to wrap over several lines, because
        /// AutoSize is left off.
        /// </summary>
        void InitializeComponent() {
            this.SuspendLayout();

            lblStatic1 = new System.Windows.Forms.Label();
            lblStatic1.Location = new System.Drawing.Point(10, 11);
            lblStatic1.Name = "lblStatic1";
            lblStatic1.Size = new System.Drawing.Size(418, 52);
            lblStatic1.TabIndex = 1;
            lblStatic1.TextAlign = ContentAlignment.TopLeft;
            lblStatic1.Text = "The first thing to do is to select the SWTPC system to emulate. Your current choices are the SWTPC 6800 system based on the Motorola 6800 microprocessor or the SWTPC 6809 system based on the Motorola MC6809 processor.";
            lblStatic1.TabStop = false;
            
            rdoRadio6800 = new System.Windows.Forms.RadioButton();
            rdoRadio6800.AutoCheck = true;
            rdoRadio6800.Location = new System.Drawing.Point(18, 17);
            rdoRadio6800.Name = "rdoRadio6800";
            rdoRadio6800.Size = new System.Drawing.Size(96, 17);
            rdoRadio6800.TabIndex = 2;
            rdoRadio6800.Text = "SWTPC 6800";
            rdoRadio6800.TextAlign = ContentAlignment.MiddleLeft;
            rdoRadio6800.TabStop = false;
            
            rdoRadio6809 = new System.Windows.Forms.RadioButton();
            rdoRadio6809.AutoCheck = true;
            rdoRadio6809.Location = new System.Drawing.Point(18, 40);
            rdoRadio6809.Name = "rdoRadio6809";
            rdoRadio6809.Size = new System.Drawing.Size(96, 17);
            rdoRadio6809.TabIndex = 3;
            rdoRadio6809.Text = "SWTPC 6809";
            rdoRadio6809.TextAlign = ContentAlignment.MiddleLeft;
            rdoRadio6809.TabStop = false;

            grpStatic2 = new System.Windows.Forms.GroupBox();
            grpStatic2.Location = new System.Drawing.Point(32, 101);
            grpStatic2.Name = "grpStatic2";
            grpStatic2.Size = new System.Drawing.Size(129, 73);
            grpStatic2.TabIndex = 4;
            grpStatic2.Text = "Machine";

            grpStatic2.Controls.Add(this.rdoRadio6800);
            grpStatic2.Controls.Add(this.rdoRadio6809);

            this.Controls.Add(lblStatic1);
            this.Controls.Add(grpStatic2);

            this.ClientSize = new System.Drawing.Size(448, 243);
            this.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Enabled = false;
           
            this.Name = "frmProppageSystem";
            this.Text = "Select Machine";
            this.ResumeLayout(false);
			 this.PerformLayout();
		}
	}
}
#endregion
#region frmSpecialKeysHelp
namespace SelbeRen {
	public class frmSpecialKeysHelp : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBoxMessage;
        private System.Windows.Forms.Button buttonCopyToClipboard;
        /// <summary>
        /// Holds the text that is both shown and copied. It stays empty until Load builds it.
        /// </summary>
        private string keysHelpMessage = "";



        public frmSpecialKeysHelp()
        {
			InitializeComponent();
		}

        private void frmSpecialKeysHelp_Load(object sender, EventArgs e)
        {
            // Each row is padded to the same width and ends in CRLF, so the columns stay aligned
            // in the monospaced text box. {0} becomes ON or OFF from Program.TraceEnabled, read
            // each time the form loads.
            keysHelpMessage =
            string.Format(
            
            "   CTRL-F1     Kill emulation                                        \r\n" +
            "   CTRL-F2     Reset emulation                                       \r\n" +
            "                                                                     \r\n" +
            "   CTRL-F3     Start saving output to Console Dump File              \r\n" +
            "   CTRL-F4     Stop  saving output to Console Dump File              \r\n" +
            "   CTRL-F5     Flush saved output to Console Dump File               \r\n" +
            "   CTRL-F6     Reload drive maps from configuration file             \r\n" +
            "   CTRL-F7     Toggle Trace ON/OFF (currently {0})                   \r\n" +
            "   CTRL-F8     Flush the Trace Buffer                                \r\n" +
            "                                                                     \r\n" +
            "        F8     Stuff OS9 format date time string into keyboard buffer\r\n" +
            "        F9     Stuff Clipboard into keyboard buffer                  \r\n" +
            "        F11    Stuff FLEX format date time into keyboard buffer      \r\n" +
            "   CTRL-F11    Stuff UniFLEX format date time into keyboard buffer   \r\n" +
            "                                                                     \r\n" +
            "        F12    Toggle Debug output                                   \r\n"
            , 
            Program.TraceEnabled ? "ON" : "OFF" );
            
            // Select(0, 0) leaves no text highlighted. Making the button the active control gives
            // it the first focus instead of the read-only box.
            textBoxMessage.Text = keysHelpMessage;
            textBoxMessage.Select(0, 0);
            ActiveControl = buttonCopyToClipboard;
        }
		private void buttonCopyToClipboard_Click(object sender, EventArgs e)
		{
			// Copies the same string the box displays, so the trace state matches what was shown
			// at load.
			Clipboard.SetText(keysHelpMessage) ;
		}

		protected override void Dispose( bool disposing )
		{
			 if( disposing && components != null )
				components.Dispose();
			 base.Dispose( disposing );
		}
		
		/// <summary>
		/// The text box is anchored on all four sides, so it stretches when the form is resized.
		/// The button is not anchored, so it keeps its position from the top-left corner.
		/// </summary>
		private void InitializeComponent()
		{
			textBoxMessage = new System.Windows.Forms.TextBox();
			buttonCopyToClipboard = new System.Windows.Forms.Button();
			SuspendLayout();
			// 
			// textBoxMessage
			// 
			textBoxMessage.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			textBoxMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxMessage.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			textBoxMessage.Location = new System.Drawing.Point(13, 13);
			textBoxMessage.Multiline = true;
			textBoxMessage.Name = "textBoxMessage";
			textBoxMessage.ReadOnly = true;
			textBoxMessage.Size = new System.Drawing.Size(444, 222);
			textBoxMessage.TabIndex = 0;
			// 
			// buttonCopyToClipboard
			// 
			buttonCopyToClipboard.Location = new System.Drawing.Point(185, 255);
			buttonCopyToClipboard.Name = "buttonCopyToClipboard";
			buttonCopyToClipboard.Size = new System.Drawing.Size(100, 23);
			buttonCopyToClipboard.TabIndex = 1;
			buttonCopyToClipboard.Text = "Copy to Clipboard";
			buttonCopyToClipboard.UseVisualStyleBackColor = true;
			buttonCopyToClipboard.Click += buttonCopyToClipboard_Click;
			// 
			// frmSpecialKeysHelp
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(473, 285);
			Controls.Add(buttonCopyToClipboard);
			Controls.Add(textBoxMessage);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmSpecialKeysHelp";
			SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Special Keys";
			Load += frmSpecialKeysHelp_Load;
			ResumeLayout(false);
			PerformLayout();

		}
	}
}
#endregion
