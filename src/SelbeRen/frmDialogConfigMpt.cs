/*
 * Builds a small fixed-layout modal dialog for a timer board: a base address text box, an
 * interrupt-enable check box and explanatory labels, all placed directly on the form. OK is the
 * AcceptButton, so Enter closes the dialog with DialogResult.OK, while Cancel returns
 * DialogResult.Cancel.
 */
using System.Windows.Forms;

namespace SelbeRen
{
    public class frmDialogConfigMpt : Form
    {
        // Required designer variable.
        private System.ComponentModel.Container components = null;
        private TextBox txtEditBaseAddress;
        private CheckBox chkCheckEnableMpt;
        private Button btnIdok;
        private Button btnIdcancel;
        private Label lblStatic1;
        private Label lblStatic2;
        private Label lblStatic3;
        private Label lblStatic4;
        private Label lblStatic5;
        private Label lblStatic6;

        public frmDialogConfigMpt()
        {
            // Required for Windows Form Designer support.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent creates no container, so components stays null and only
            // base.Dispose runs.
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
            var resources = new System.Resources.ResourceManager(typeof(frmDialogConfigMpt));

            // txtEditBaseAddress (TextBox)
            txtEditBaseAddress = new TextBox();
            txtEditBaseAddress.Location = new System.Drawing.Point(129, 26);
            txtEditBaseAddress.Name = "txtEditBaseAddress";
            txtEditBaseAddress.Size = new System.Drawing.Size(60, 24);
            txtEditBaseAddress.TabIndex = 1;
            txtEditBaseAddress.Multiline = false;
            txtEditBaseAddress.ScrollBars = ScrollBars.Horizontal;

            // chkCheckEnableMpt (CheckBox)
            chkCheckEnableMpt = new CheckBox();
            chkCheckEnableMpt.AutoCheck = true;
            chkCheckEnableMpt.Location = new System.Drawing.Point(10, 123);
            chkCheckEnableMpt.Name = "chkCheckEnableMpt";
            chkCheckEnableMpt.Size = new System.Drawing.Size(124, 14);
            chkCheckEnableMpt.TabIndex = 2;
            chkCheckEnableMpt.Text = "Enable MPT Interrupt";
            chkCheckEnableMpt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkCheckEnableMpt.TabStop = true;

            // btnIdok (Button)
            btnIdok = new Button();
            btnIdok.Location = new System.Drawing.Point(118, 174);
            btnIdok.Name = "btnIdok";
            btnIdok.Size = new System.Drawing.Size(75, 24);
            btnIdok.TabIndex = 3;
            btnIdok.Text = "OK";
            AcceptButton = btnIdok;
            btnIdok.DialogResult = DialogResult.OK;

            // btnIdcancel (Button)
            btnIdcancel = new Button();
            btnIdcancel.Location = new System.Drawing.Point(218, 174);
            btnIdcancel.Name = "btnIdcancel";
            btnIdcancel.Size = new System.Drawing.Size(75, 24);
            btnIdcancel.TabIndex = 4;
            btnIdcancel.Text = "Cancel";
            btnIdcancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnIdcancel.DialogResult = DialogResult.Cancel;

            // lblStatic1 (Label)
            lblStatic1 = new Label();
            lblStatic1.Location = new System.Drawing.Point(14, 30);
            lblStatic1.Name = "lblStatic1";
            lblStatic1.Size = new System.Drawing.Size(104, 14);
            lblStatic1.TabIndex = 5;
            lblStatic1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic1.Text = "Device Base Address";
            lblStatic1.AutoSize = true;
            lblStatic1.TabStop = false;

            // lblStatic2 (Label)
            lblStatic2 = new Label();
            lblStatic2.Location = new System.Drawing.Point(10, 61);
            lblStatic2.Name = "lblStatic2";
            lblStatic2.Size = new System.Drawing.Size(392, 19);
            lblStatic2.TabIndex = 6;
            lblStatic2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lblStatic2.Text = "Set the address of the SwTPc MP-T Timer board. ";

            // lblStatic3 (Label)
            lblStatic3 = new Label();
            lblStatic3.Location = new System.Drawing.Point(10, 85);
            lblStatic3.Name = "lblStatic3";
            lblStatic3.Size = new System.Drawing.Size(392, 30);
            lblStatic3.TabIndex = 7;
            lblStatic3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic3.Text = "To be compatible with FLEX and OS9 Level 1, this should be set to 8000 for the 6800 and E040 for the 6809.";
            lblStatic3.TabStop = false;

            // lblStatic4 (Label)
            lblStatic4 = new Label();
            lblStatic4.Location = new System.Drawing.Point(138, 123);
            lblStatic4.Name = "lblStatic4";
            lblStatic4.Size = new System.Drawing.Size(264, 14);
            lblStatic4.TabIndex = 8;
            lblStatic4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic4.Text = "(Check this box to enable the MP-T Interrupt IRQ line.)";
            lblStatic4.AutoSize = true;
            lblStatic4.TabStop = false;

            // lblStatic5 (Label)
            lblStatic5 = new Label();
            lblStatic5.Location = new System.Drawing.Point(84, 149);
            lblStatic5.Name = "lblStatic5";
            lblStatic5.Size = new System.Drawing.Size(243, 14);
            lblStatic5.TabIndex = 9;
            lblStatic5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lblStatic5.Text = "The IRQ must be enabled for OS9 to work properly.";

            // lblStatic6 (Label)
            lblStatic6 = new Label();
            lblStatic6.Location = new System.Drawing.Point(222, 26);
            lblStatic6.Name = "lblStatic6";
            lblStatic6.Size = new System.Drawing.Size(148, 29);
            lblStatic6.TabIndex = 10;
            lblStatic6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic6.Text = "For the SwTPc systems this was usually set to E040";
            lblStatic6.TabStop = false;

            // Controls
            Controls.Add(btnIdcancel);
            Controls.Add(btnIdok);
            Controls.Add(chkCheckEnableMpt);
            Controls.Add(lblStatic1);
            Controls.Add(lblStatic2);
            Controls.Add(lblStatic3);
            Controls.Add(lblStatic4);
            Controls.Add(lblStatic5);
            Controls.Add(lblStatic6);
            Controls.Add(txtEditBaseAddress);

            // Form
            ClientSize = new System.Drawing.Size(420, 209);
            Font = new System.Drawing.Font("MS Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDialogConfigMpt";
            Text = "Configure MPT Timer Board";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
