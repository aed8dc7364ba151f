/*
 * Builds a fixed-layout modal dialog for serial board settings: base address, buffer sizes,
 * interrupt enable, COM port, baud-rate jumpers and an RTS-to-DTR option. InitializeComponent
 * creates every control, nests most of them inside group boxes and sizes the form. OK and Cancel
 * carry DialogResult values, so ShowDialog closes with OK or Cancel without any handler code.
 */
using System;
using System.Windows.Forms;

namespace SelbeRen
{
    public class frmDialogConfigMps : Form
    {
        // Required designer variable.
        private System.ComponentModel.Container components = null;
        private TextBox txtEditBaseAddress;
        private TextBox txtEditInputBufferSize;
        private TextBox txtEditOutputBufferSize;
        private CheckBox chkCheckEnableMps;
        /// <summary>
        /// Sorted, and the DropDown style lets the user type a port name that is not in the list.
        /// </summary>
        private ComboBox cboComboComPort;
        private CheckBox chkCheck110;
        private CheckBox chkCheck150;
        private CheckBox chkCheck300;
        private CheckBox chkCheck600;
        private CheckBox chkCheck1200;
        private CheckBox chkCheckRtsToDtr;
        private Button btnIdok;
        private Button btnIdcancel;
        private Label lblStatic1;
        private Label lblStatic2;
        private Label lblStatic3;
        private GroupBox grpStatic4;
        private GroupBox grpStatic5;
        private Label lblStatic6;
        /// <summary>
        /// Each Left box has no text and its check aligned right, and shares a row with the labeled
        /// box beside it, so every jumper rate shows two checks.
        /// </summary>
        private CheckBox chkCheck110Left;
        private CheckBox chkCheck150Left;
        private CheckBox chkCheck300Left;
        private CheckBox chkCheck600Left;
        private CheckBox chkCheck1200Left;
        private GroupBox grpStatic7;
        private GroupBox grpStatic8;
        private GroupBox grpStatic9;
        private Label lblStatic10;
        private Label lblStatic11;
        private Label lblStatic12;
        private Label lblStatic13;

        public frmDialogConfigMps()
        {
            // Required for Windows Form Designer support.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required method for Designer support; don't modify
        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
            SuspendLayout();

            // Dialog Controls
            var resources = new System.Resources.ResourceManager(typeof(frmDialogConfigMps));

            // txtEditBaseAddress (TextBox)
            txtEditBaseAddress = new TextBox();
            txtEditBaseAddress.Location = new System.Drawing.Point(124, 24);
            txtEditBaseAddress.Name = "txtEditBaseAddress";
            txtEditBaseAddress.Size = new System.Drawing.Size(42, 24);
            txtEditBaseAddress.TabIndex = 1;
            txtEditBaseAddress.Multiline = false;
            txtEditBaseAddress.ScrollBars = ScrollBars.Horizontal;

            // txtEditInputBufferSize (TextBox)
            txtEditInputBufferSize = new TextBox();
            txtEditInputBufferSize.Location = new System.Drawing.Point(124, 16);
            txtEditInputBufferSize.Name = "txtEditInputBufferSize";
            txtEditInputBufferSize.Size = new System.Drawing.Size(60, 24);
            txtEditInputBufferSize.TabIndex = 2;
            txtEditInputBufferSize.Multiline = false;
            txtEditInputBufferSize.ScrollBars = ScrollBars.Horizontal;

            // txtEditOutputBufferSize (TextBox)
            txtEditOutputBufferSize = new TextBox();
            txtEditOutputBufferSize.Location = new System.Drawing.Point(329, 16);
            txtEditOutputBufferSize.Name = "txtEditOutputBufferSize";
            txtEditOutputBufferSize.Size = new System.Drawing.Size(60, 24);
            txtEditOutputBufferSize.TabIndex = 3;
            txtEditOutputBufferSize.Multiline = false;
            txtEditOutputBufferSize.ScrollBars = ScrollBars.Horizontal;

            // chkCheckEnableMps (CheckBox)
            chkCheckEnableMps = new CheckBox();
            chkCheckEnableMps.AutoCheck = true;
            chkCheckEnableMps.Location = new System.Drawing.Point(10, 18);
            chkCheckEnableMps.Name = "chkCheckEnableMps";
            chkCheckEnableMps.Size = new System.Drawing.Size(130, 17);
            chkCheckEnableMps.TabIndex = 4;
            chkCheckEnableMps.Text = "Enable MPS Interrupt";
            chkCheckEnableMps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkCheckEnableMps.TabStop = true;

            // cboComboComPort (ComboBox)
            cboComboComPort = new ComboBox();
            cboComboComPort.Location = new System.Drawing.Point(78, 14);
            cboComboComPort.Name = "cboComboComPort";
            cboComboComPort.Size = new System.Drawing.Size(90, 164);
            cboComboComPort.TabIndex = 5;
            cboComboComPort.Sorted = true;
            cboComboComPort.DropDownStyle = ComboBoxStyle.DropDown;
            cboComboComPort.TabStop = true;

            // chkCheck110 (CheckBox)
            chkCheck110 = new CheckBox();
            chkCheck110.AutoCheck = true;
            chkCheck110.Location = new System.Drawing.Point(48, 19);
            chkCheck110.Name = "chkCheck110";
            chkCheck110.Size = new System.Drawing.Size(54, 17);
            chkCheck110.TabIndex = 6;
            chkCheck110.Text = "110";
            chkCheck110.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkCheck110.TabStop = true;

            // chkCheck150 (CheckBox)
            chkCheck150 = new CheckBox();
            chkCheck150.AutoCheck = true;
            chkCheck150.Location = new System.Drawing.Point(48, 39);
            chkCheck150.Name = "chkCheck150";
            chkCheck150.Size = new System.Drawing.Size(54, 17);
            chkCheck150.TabIndex = 7;
            chkCheck150.Text = "150";
            chkCheck150.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkCheck150.TabStop = false;

            // chkCheck300 (CheckBox)
            chkCheck300 = new CheckBox();
            chkCheck300.AutoCheck = true;
            chkCheck300.Location = new System.Drawing.Point(48, 58);
            chkCheck300.Name = "chkCheck300";
            chkCheck300.Size = new System.Drawing.Size(54, 17);
            chkCheck300.TabIndex = 8;
            chkCheck300.Text = "300";
            chkCheck300.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkCheck300.TabStop = false;

            // chkCheck600 (CheckBox)
            chkCheck600 = new CheckBox();
            chkCheck600.AutoCheck = true;
            chkCheck600.Location = new System.Drawing.Point(48, 77);
            chkCheck600.Name = "chkCheck600";
            chkCheck600.Size = new System.Drawing.Size(54, 17);
            chkCheck600.TabIndex = 9;
            chkCheck600.Text = "600";
            chkCheck600.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkCheck600.TabStop = false;

            // chkCheck1200 (CheckBox)
            chkCheck1200 = new CheckBox();
            chkCheck1200.AutoCheck = true;
            chkCheck1200.Location = new System.Drawing.Point(48, 96);
            chkCheck1200.Name = "chkCheck1200";
            chkCheck1200.Size = new System.Drawing.Size(54, 17);
            chkCheck1200.TabIndex = 10;
            chkCheck1200.Text = "1200";
            chkCheck1200.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkCheck1200.TabStop = false;

            // chkCheckRtsToDtr (CheckBox)
            chkCheckRtsToDtr = new CheckBox();
            chkCheckRtsToDtr.AutoCheck = true;
            chkCheckRtsToDtr.Location = new System.Drawing.Point(140, 267);
            chkCheckRtsToDtr.Name = "chkCheckRtsToDtr";
            chkCheckRtsToDtr.Size = new System.Drawing.Size(134, 14);
            chkCheckRtsToDtr.TabIndex = 11;
            chkCheckRtsToDtr.Text = "Connect RTS to DTR";
            chkCheckRtsToDtr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkCheckRtsToDtr.TabStop = true;

            // btnIdok (Button)
            btnIdok = new Button();
            btnIdok.Location = new System.Drawing.Point(304, 269);
            btnIdok.Name = "btnIdok";
            btnIdok.Size = new System.Drawing.Size(75, 24);
            btnIdok.TabIndex = 12;
            btnIdok.Text = "OK";
            AcceptButton = btnIdok;
            btnIdok.DialogResult = DialogResult.OK;

            // btnIdcancel (Button)
            btnIdcancel = new Button();
            btnIdcancel.Location = new System.Drawing.Point(404, 269);
            btnIdcancel.Name = "btnIdcancel";
            btnIdcancel.Size = new System.Drawing.Size(75, 24);
            btnIdcancel.TabIndex = 13;
            btnIdcancel.Text = "Cancel";
            btnIdcancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnIdcancel.DialogResult = DialogResult.Cancel;

            // lblStatic1 (Label)
            lblStatic1 = new Label();
            lblStatic1.Location = new System.Drawing.Point(10, 29);
            lblStatic1.Name = "lblStatic1";
            lblStatic1.Size = new System.Drawing.Size(104, 14);
            lblStatic1.TabIndex = 14;
            lblStatic1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic1.Text = "Device Base Address";
            lblStatic1.AutoSize = true;
            lblStatic1.TabStop = false;

            // lblStatic2 (Label)
            lblStatic2 = new Label();
            lblStatic2.Location = new System.Drawing.Point(176, 15);
            lblStatic2.Name = "lblStatic2";
            lblStatic2.Size = new System.Drawing.Size(284, 47);
            lblStatic2.TabIndex = 15;
            lblStatic2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic2.Text = "To be compatible with FLEX and OS9 Level 1,  the address of the SwTPC MP-S Serial Board. should be set to $8008 for the 6800 and $E030 for the 6809.";
            lblStatic2.TabStop = false;

            // lblStatic3 (Label)
            lblStatic3 = new Label();
            lblStatic3.Location = new System.Drawing.Point(138, 13);
            lblStatic3.Name = "lblStatic3";
            lblStatic3.Size = new System.Drawing.Size(142, 30);
            lblStatic3.TabIndex = 16;
            lblStatic3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic3.Text = "Check this box to enable the MP-S Interrupt IRQ line.";
            lblStatic3.TabStop = false;

            // grpStatic4 (GroupBox)
            grpStatic4 = new GroupBox();
            grpStatic4.Location = new System.Drawing.Point(10, 120);
            grpStatic4.Name = "grpStatic4";
            grpStatic4.Size = new System.Drawing.Size(288, 49);
            grpStatic4.TabIndex = 17;
            grpStatic4.Text = "";

            // grpStatic5 (GroupBox)
            grpStatic5 = new GroupBox();
            grpStatic5.Location = new System.Drawing.Point(10, 171);
            grpStatic5.Name = "grpStatic5";
            grpStatic5.Size = new System.Drawing.Size(110, 127);
            grpStatic5.TabIndex = 18;
            grpStatic5.Text = "Buad Rate Jumpers";

            // lblStatic6 (Label)
            lblStatic6 = new Label();
            lblStatic6.Location = new System.Drawing.Point(14, 18);
            lblStatic6.Name = "lblStatic6";
            lblStatic6.Size = new System.Drawing.Size(56, 14);
            lblStatic6.TabIndex = 19;
            lblStatic6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic6.Text = "Comm Port:";
            lblStatic6.AutoSize = true;
            lblStatic6.TabStop = false;

            // chkCheck110Left (CheckBox)
            chkCheck110Left = new CheckBox();
            chkCheck110Left.AutoCheck = true;
            chkCheck110Left.Location = new System.Drawing.Point(16, 19);
            chkCheck110Left.Name = "chkCheck110Left";
            chkCheck110Left.Size = new System.Drawing.Size(30, 17);
            chkCheck110Left.TabIndex = 20;
            chkCheck110Left.Text = "";
            chkCheck110Left.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkCheck110Left.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkCheck110Left.TabStop = false;

            // chkCheck150Left (CheckBox)
            chkCheck150Left = new CheckBox();
            chkCheck150Left.AutoCheck = true;
            chkCheck150Left.Location = new System.Drawing.Point(16, 39);
            chkCheck150Left.Name = "chkCheck150Left";
            chkCheck150Left.Size = new System.Drawing.Size(30, 17);
            chkCheck150Left.TabIndex = 21;
            chkCheck150Left.Text = "";
            chkCheck150Left.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkCheck150Left.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkCheck150Left.TabStop = false;

            // chkCheck300Left (CheckBox)
            chkCheck300Left = new CheckBox();
            chkCheck300Left.AutoCheck = true;
            chkCheck300Left.Location = new System.Drawing.Point(16, 58);
            chkCheck300Left.Name = "chkCheck300Left";
            chkCheck300Left.Size = new System.Drawing.Size(30, 17);
            chkCheck300Left.TabIndex = 22;
            chkCheck300Left.Text = "";
            chkCheck300Left.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkCheck300Left.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkCheck300Left.TabStop = false;

            // chkCheck600Left (CheckBox)
            chkCheck600Left = new CheckBox();
            chkCheck600Left.AutoCheck = true;
            chkCheck600Left.Location = new System.Drawing.Point(16, 77);
            chkCheck600Left.Name = "chkCheck600Left";
            chkCheck600Left.Size = new System.Drawing.Size(30, 17);
            chkCheck600Left.TabIndex = 23;
            chkCheck600Left.Text = "";
            chkCheck600Left.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkCheck600Left.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkCheck600Left.TabStop = false;

            // chkCheck1200Left (CheckBox)
            chkCheck1200Left = new CheckBox();
            chkCheck1200Left.AutoCheck = true;
            chkCheck1200Left.Location = new System.Drawing.Point(16, 96);
            chkCheck1200Left.Name = "chkCheck1200Left";
            chkCheck1200Left.Size = new System.Drawing.Size(30, 17);
            chkCheck1200Left.TabIndex = 24;
            chkCheck1200Left.Text = "";
            chkCheck1200Left.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkCheck1200Left.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkCheck1200Left.TabStop = false;

            // grpStatic7 (GroupBox)
            grpStatic7 = new GroupBox();
            grpStatic7.Location = new System.Drawing.Point(302, 120);
            grpStatic7.Name = "grpStatic7";
            grpStatic7.Size = new System.Drawing.Size(177, 49);
            grpStatic7.TabIndex = 25;
            grpStatic7.Text = "";

            // grpStatic8 (GroupBox)
            grpStatic8 = new GroupBox();
            grpStatic8.Location = new System.Drawing.Point(10, 3);
            grpStatic8.Name = "grpStatic8";
            grpStatic8.Size = new System.Drawing.Size(468, 68);
            grpStatic8.TabIndex = 26;
            grpStatic8.Text = "";

            // grpStatic9 (GroupBox)
            grpStatic9 = new GroupBox();
            grpStatic9.Location = new System.Drawing.Point(10, 69);
            grpStatic9.Name = "grpStatic9";
            grpStatic9.Size = new System.Drawing.Size(468, 52);
            grpStatic9.TabIndex = 27;
            grpStatic9.Text = "";

            // lblStatic10 (Label)
            lblStatic10 = new Label();
            lblStatic10.Location = new System.Drawing.Point(10, 21);
            lblStatic10.Name = "lblStatic10";
            lblStatic10.Size = new System.Drawing.Size(80, 14);
            lblStatic10.TabIndex = 28;
            lblStatic10.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic10.Text = "Input Buffer Size";
            lblStatic10.AutoSize = true;
            lblStatic10.TabStop = false;

            // lblStatic11 (Label)
            lblStatic11 = new Label();
            lblStatic11.Location = new System.Drawing.Point(227, 21);
            lblStatic11.Name = "lblStatic11";
            lblStatic11.Size = new System.Drawing.Size(84, 14);
            lblStatic11.TabIndex = 29;
            lblStatic11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic11.Text = "Ouput Buffer Size";
            lblStatic11.AutoSize = true;
            lblStatic11.TabStop = false;

            // lblStatic12 (Label)
            lblStatic12 = new Label();
            lblStatic12.Location = new System.Drawing.Point(146, 178);
            lblStatic12.Name = "lblStatic12";
            lblStatic12.Size = new System.Drawing.Size(306, 44);
            lblStatic12.TabIndex = 30;
            lblStatic12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic12.Text = "Each ACIA will occupy 2 contiguous locations in memory. Be sure to set each one to a different base address. You may set up a maximum of 4 ACIA ports. ";
            lblStatic12.TabStop = false;

            // lblStatic13 (Label)
            lblStatic13 = new Label();
            lblStatic13.Location = new System.Drawing.Point(146, 219);
            lblStatic13.Name = "lblStatic13";
            lblStatic13.Size = new System.Drawing.Size(306, 39);
            lblStatic13.TabIndex = 31;
            lblStatic13.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic13.Text = "The baud rates on the left are the same as the jumpers on the MP-S controller. You can set the high baud option on the MP-09 processor.";
            lblStatic13.TabStop = false;

            // Controls
            Controls.Add(btnIdcancel);
            Controls.Add(btnIdok);
            grpStatic7.Controls.Add(cboComboComPort);
            grpStatic5.Controls.Add(chkCheck110);
            grpStatic5.Controls.Add(chkCheck110Left);
            grpStatic5.Controls.Add(chkCheck1200);
            grpStatic5.Controls.Add(chkCheck1200Left);
            grpStatic5.Controls.Add(chkCheck150);
            grpStatic5.Controls.Add(chkCheck150Left);
            grpStatic5.Controls.Add(chkCheck300);
            grpStatic5.Controls.Add(chkCheck300Left);
            grpStatic5.Controls.Add(chkCheck600);
            grpStatic5.Controls.Add(chkCheck600Left);
            grpStatic4.Controls.Add(chkCheckEnableMps);
            Controls.Add(chkCheckRtsToDtr);
            grpStatic8.Controls.Add(lblStatic1);
            grpStatic9.Controls.Add(lblStatic10);
            grpStatic9.Controls.Add(lblStatic11);
            Controls.Add(lblStatic12);
            Controls.Add(lblStatic13);
            grpStatic8.Controls.Add(lblStatic2);
            grpStatic4.Controls.Add(lblStatic3);
            grpStatic7.Controls.Add(lblStatic6);
            grpStatic8.Controls.Add(txtEditBaseAddress);
            grpStatic9.Controls.Add(txtEditInputBufferSize);
            grpStatic9.Controls.Add(txtEditOutputBufferSize);
            Controls.Add(grpStatic4);
            Controls.Add(grpStatic5);
            Controls.Add(grpStatic7);
            Controls.Add(grpStatic8);
            Controls.Add(grpStatic9);

            // Form
            ClientSize = new System.Drawing.Size(500, 310);
            Font = new System.Drawing.Font("MS Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDialogConfigMps";
            Text = "Configure Serial Board";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
