/*
 * Builds a fixed-size dialog for configuring the console port: a text box for its base address, a
 * check box to enable its interrupt, explanatory labels, and OK and Cancel buttons whose
 * DialogResult values close the form, with OK as the accept button. Every control sits directly on
 * the form, with no group boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelbeRen
{
    public class frmDialogConfigConsole : System.Windows.Forms.Form
    {
        private System.ComponentModel.Container components;
        private System.Windows.Forms.TextBox txtEditBaseAddress;
        private System.Windows.Forms.CheckBox chkCheckEnableAciaIrq;
        private System.Windows.Forms.Button btnIdok;
        private System.Windows.Forms.Button btnIdcancel;
        private System.Windows.Forms.Label lblStatic1;
        private System.Windows.Forms.Label lblStatic2;
        private System.Windows.Forms.Label lblStatic3;
        private System.Windows.Forms.Label lblStatic4;
        private System.Windows.Forms.Label lblStatic5;
        private System.Windows.Forms.Label lblStatic6;
        private System.Windows.Forms.Label lblStatic7;

        public frmDialogConfigConsole()
        {
            //
            // Required for Windows Form Designer support.
            //
            InitializeComponent();
        }

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent never assigns components, so this null check is what lets
                // Dispose finish without throwing.
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            var resources = new System.Resources.ResourceManager(typeof(frmDialogConfigConsole));

            // 
            // txtEditBaseAddress
            // 
            txtEditBaseAddress = new System.Windows.Forms.TextBox();
            txtEditBaseAddress.Location = new System.Drawing.Point(124, 19);
            txtEditBaseAddress.Name = "txtEditBaseAddress";
            txtEditBaseAddress.Size = new System.Drawing.Size(60, 24);
            txtEditBaseAddress.TabIndex = 1;
            txtEditBaseAddress.Multiline = false;
            txtEditBaseAddress.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;

            // 
            // chkCheckEnableAciaIrq
            // 
            chkCheckEnableAciaIrq = new System.Windows.Forms.CheckBox();
            chkCheckEnableAciaIrq.AutoCheck = true;
            chkCheckEnableAciaIrq.Location = new System.Drawing.Point(63, 219);
            chkCheckEnableAciaIrq.Name = "chkCheckEnableAciaIrq";
            chkCheckEnableAciaIrq.Size = new System.Drawing.Size(174, 19);
            chkCheckEnableAciaIrq.TabIndex = 2;
            chkCheckEnableAciaIrq.Text = "Enable Console Interrupt";
            chkCheckEnableAciaIrq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkCheckEnableAciaIrq.TabStop = true;

            // 
            // btnIdok
            // 
            btnIdok = new System.Windows.Forms.Button();
            btnIdok.Location = new System.Drawing.Point(207, 285);
            btnIdok.Name = "btnIdok";
            btnIdok.Size = new System.Drawing.Size(75, 24);
            btnIdok.TabIndex = 3;
            btnIdok.Text = "OK";
            AcceptButton = btnIdok;
            btnIdok.DialogResult = System.Windows.Forms.DialogResult.OK;

            // 
            // btnIdcancel
            // 
            btnIdcancel = new System.Windows.Forms.Button();
            btnIdcancel.Location = new System.Drawing.Point(306, 285);
            btnIdcancel.Name = "btnIdcancel";
            btnIdcancel.Size = new System.Drawing.Size(75, 24);
            btnIdcancel.TabIndex = 4;
            btnIdcancel.Text = "Cancel";
            btnIdcancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnIdcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            // 
            // lblStatic1
            // 
            lblStatic1 = new System.Windows.Forms.Label();
            lblStatic1.Location = new System.Drawing.Point(10, 24);
            lblStatic1.Name = "lblStatic1";
            lblStatic1.Size = new System.Drawing.Size(104, 14);
            lblStatic1.TabIndex = 5;
            lblStatic1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic1.Text = "Device Base Address";
            lblStatic1.AutoSize = true;
            lblStatic1.TabStop = false;
            // 
            // lblStatic2
            // 
            lblStatic2 = new System.Windows.Forms.Label();
            lblStatic2.Location = new System.Drawing.Point(10, 50);
            lblStatic2.Name = "lblStatic2";
            lblStatic2.Size = new System.Drawing.Size(567, 14);
            lblStatic2.TabIndex = 6;
            lblStatic2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic2.Text = "Set the address of the Console port that will recieve input from the host keyboard and send output to the host display. ";
            lblStatic2.AutoSize = true;
            lblStatic2.TabStop = false;
            // 
            // lblStatic3
            // 
            lblStatic3 = new System.Windows.Forms.Label();
            lblStatic3.Location = new System.Drawing.Point(10, 115);
            lblStatic3.Name = "lblStatic3";
            lblStatic3.Size = new System.Drawing.Size(567, 30);
            lblStatic3.TabIndex = 7;
            lblStatic3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic3.Text = "The emulator does not support the bit banger port so this should be set to $8004 for the 6800. The 6809 had 16 addresses per port and the ACIA for the console was mirrored at $E000 and $E004, so set this to $E000 for the 6809";
            lblStatic3.TabStop = false;
            // 
            // lblStatic4
            // 
            lblStatic4 = new System.Windows.Forms.Label();
            lblStatic4.Location = new System.Drawing.Point(10, 243);
            lblStatic4.Name = "lblStatic4";
            lblStatic4.Size = new System.Drawing.Size(567, 30);
            lblStatic4.TabIndex = 8;
            lblStatic4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic4.Text = "Some operating systems like OS9 required the console to use the IRQ to signal when the receive buffer had data and when the transmit buffer was empty. Check this box if you want to enable this feature.";
            lblStatic4.TabStop = false;
            // 
            // lblStatic5
            // 
            lblStatic5 = new System.Windows.Forms.Label();
            lblStatic5.Location = new System.Drawing.Point(10, 70);
            lblStatic5.Name = "lblStatic5";
            lblStatic5.Size = new System.Drawing.Size(567, 44);
            lblStatic5.TabIndex = 9;
            lblStatic5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic5.Text = "The original SwTPc 6800 system had 4 addresses per port with a bit banger port at $8000. When an ACIA console port was added, it was addressed at $8004. MIKBUG only supported the bit banger port, but later monitor ROMs supported an ACIA at $8004";
            lblStatic5.TabStop = false;
            // 
            // lblStatic6
            // 
            lblStatic6 = new System.Windows.Forms.Label();
            lblStatic6.Location = new System.Drawing.Point(10, 150);
            lblStatic6.Name = "lblStatic6";
            lblStatic6.Size = new System.Drawing.Size(567, 32);
            lblStatic6.TabIndex = 10;
            lblStatic6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic6.Text = "The console is actually a special purpose emulation of an ACIA port that is set up to talk to the PC keyboard and large edit control on the main form instead of a COM port. ";
            lblStatic6.TabStop = false;
            // 
            // lblStatic7
            // 
            lblStatic7 = new System.Windows.Forms.Label();
            lblStatic7.Location = new System.Drawing.Point(10, 184);
            lblStatic7.Name = "lblStatic7";
            lblStatic7.Size = new System.Drawing.Size(567, 30);
            lblStatic7.TabIndex = 11;
            lblStatic7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblStatic7.Text = "If you do not want to use the console for this purpose, you can set up one of the MP-S ports to talk to a remote console and do not install the console.";
            lblStatic7.TabStop = false;
            //
            // Add Controls
            //
            Controls.Add(btnIdcancel);
            Controls.Add(btnIdok);
            Controls.Add(chkCheckEnableAciaIrq);
            Controls.Add(lblStatic1);
            Controls.Add(lblStatic2);
            Controls.Add(lblStatic3);
            Controls.Add(lblStatic4);
            Controls.Add(lblStatic5);
            Controls.Add(lblStatic6);
            Controls.Add(lblStatic7);
            Controls.Add(txtEditBaseAddress);

            //
            // frmDialogConfigConsole
            //
            ClientSize = new System.Drawing.Size(596, 325);
            Font = new System.Drawing.Font("MS Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDialogConfigConsole";
            Text = "Configure Console Port using ACIA";

            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

    }
}
