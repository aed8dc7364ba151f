/*
 * Builds three kinds of Windows Forms dialog entirely in code: an editor for the volume fields and
 * track/sector bounds of a System Information Record, a progress dialog, and four disabled pages
 * that each show a single "Page N" label. Each form creates and places its controls in
 * InitializeComponent, which its constructor calls, between SuspendLayout and
 * ResumeLayout/PerformLayout. The record editor reports its outcome only through DialogResult,
 * which its Save and Cancel buttons set. The progress dialog is driven by its caller through its
 * bound, message and value properties, and reports Cancel through the Canceled event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelbeRen
{
    // Input form for the System Information Record
    public class frmDialogSirEdit : System.Windows.Forms.Form
    {

        /// <summary>
        /// Holds designer-managed components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// The ten text boxes from here down hold every record value as plain text; nothing in this
        /// form parses or range-checks them.
        /// </summary>
        private System.Windows.Forms.TextBox txtEditVolumeName;

        private System.Windows.Forms.TextBox txtEditVolumeNumber;

        private System.Windows.Forms.TextBox txtEditCreationDate;

        private System.Windows.Forms.TextBox txtEditMaxTrack;

        private System.Windows.Forms.TextBox txtEditMaxSector;

        private System.Windows.Forms.TextBox txtEditFirstUserTrack;

        private System.Windows.Forms.TextBox txtEditFirstUserSector;

        private System.Windows.Forms.TextBox txtEditLastUserTrack;

        private System.Windows.Forms.TextBox txtEditLastUserSector;

        private System.Windows.Forms.TextBox txtEditTotalAvailableSectors;

        /// <summary>
        /// Registered as the form's AcceptButton, so pressing Enter behaves like clicking Save and
        /// closes a modal dialog with DialogResult.OK.
        /// </summary>
        private System.Windows.Forms.Button btnIdok;

        private System.Windows.Forms.Button btnIdcancel;

        private System.Windows.Forms.Label lblStatic1;

        private System.Windows.Forms.Label lblStatic2;

        private System.Windows.Forms.Label lblStatic3;

        private System.Windows.Forms.Label lblStatic4;

        private System.Windows.Forms.Label lblStatic5;

        private System.Windows.Forms.Label lblStatic6;

        private System.Windows.Forms.Label lblStatic7;

        private System.Windows.Forms.Label lblStatic8;

        private System.Windows.Forms.Label lblStatic9;

        /// <summary>
        /// Holds the six track/sector labels and boxes; their Locations are measured from this
        /// group box, not from the form.
        /// </summary>
        private System.Windows.Forms.GroupBox grpStatic10;

        /// <summary>
        /// Holds the volume name, number and creation date controls, again positioned relative to
        /// the group box.
        /// </summary>
        private System.Windows.Forms.GroupBox grpStatic11;

        private System.Windows.Forms.Label lblStatic12;

        public frmDialogSirEdit()
        {
            this.InitializeComponent();
        }

        // Dispose method to clean up resources
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose (disposing true), not during
            // finalization, then lets Form release the controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Initialize form controls and layout
        private void InitializeComponent()
        {
            this.SuspendLayout();

            // txtEditVolumeName
            this.txtEditVolumeName = new System.Windows.Forms.TextBox();
            this.txtEditVolumeName.Location = new System.Drawing.Point(104, 16);
            this.txtEditVolumeName.Name = "txtEditVolumeName";
            this.txtEditVolumeName.Size = new System.Drawing.Size(120, 20);
            this.txtEditVolumeName.TabIndex = 1;
            this.txtEditVolumeName.Multiline = false;
            this.txtEditVolumeName.ScrollBars = ScrollBars.Horizontal;

            // txtEditVolumeNumber
            this.txtEditVolumeNumber = new System.Windows.Forms.TextBox();
            this.txtEditVolumeNumber.Location = new System.Drawing.Point(104, 45);
            this.txtEditVolumeNumber.Name = "txtEditVolumeNumber";
            this.txtEditVolumeNumber.Size = new System.Drawing.Size(60, 20);
            this.txtEditVolumeNumber.TabIndex = 2;
            this.txtEditVolumeNumber.Multiline = false;
            this.txtEditVolumeNumber.ScrollBars = ScrollBars.Horizontal;

            // txtEditCreationDate
            this.txtEditCreationDate = new System.Windows.Forms.TextBox();
            this.txtEditCreationDate.Location = new System.Drawing.Point(104, 72);
            this.txtEditCreationDate.Name = "txtEditCreationDate";
            this.txtEditCreationDate.Size = new System.Drawing.Size(60, 20);
            this.txtEditCreationDate.TabIndex = 3;
            this.txtEditCreationDate.Multiline = false;
            this.txtEditCreationDate.ScrollBars = ScrollBars.Horizontal;

            // txtEditMaxTrack
            this.txtEditMaxTrack = new System.Windows.Forms.TextBox();
            this.txtEditMaxTrack.Location = new System.Drawing.Point(104, 19);
            this.txtEditMaxTrack.Name = "txtEditMaxTrack";
            this.txtEditMaxTrack.Size = new System.Drawing.Size(52, 20);
            this.txtEditMaxTrack.TabIndex = 4;
            this.txtEditMaxTrack.Multiline = false;
            this.txtEditMaxTrack.ScrollBars = ScrollBars.Horizontal;

            // txtEditMaxSector
            this.txtEditMaxSector = new System.Windows.Forms.TextBox();
            this.txtEditMaxSector.Location = new System.Drawing.Point(258, 19);
            this.txtEditMaxSector.Name = "txtEditMaxSector";
            this.txtEditMaxSector.Size = new System.Drawing.Size(52, 20);
            this.txtEditMaxSector.TabIndex = 5;
            this.txtEditMaxSector.Multiline = false;
            this.txtEditMaxSector.ScrollBars = ScrollBars.Horizontal;

            // txtEditFirstUserTrack
            this.txtEditFirstUserTrack = new System.Windows.Forms.TextBox();
            this.txtEditFirstUserTrack.Location = new System.Drawing.Point(104, 47);
            this.txtEditFirstUserTrack.Name = "txtEditFirstUserTrack";
            this.txtEditFirstUserTrack.Size = new System.Drawing.Size(52, 20);
            this.txtEditFirstUserTrack.TabIndex = 6;
            this.txtEditFirstUserTrack.Multiline = false;
            this.txtEditFirstUserTrack.ScrollBars = ScrollBars.Horizontal;

            // txtEditFirstUserSector
            this.txtEditFirstUserSector = new System.Windows.Forms.TextBox();
            this.txtEditFirstUserSector.Location = new System.Drawing.Point(258, 47);
            this.txtEditFirstUserSector.Name = "txtEditFirstUserSector";
            this.txtEditFirstUserSector.Size = new System.Drawing.Size(52, 20);
            this.txtEditFirstUserSector.TabIndex = 7;
            this.txtEditFirstUserSector.Multiline = false;
            this.txtEditFirstUserSector.ScrollBars = ScrollBars.Horizontal;

            // txtEditLastUserTrack
            this.txtEditLastUserTrack = new System.Windows.Forms.TextBox();
            this.txtEditLastUserTrack.Location = new System.Drawing.Point(104, 77);
            this.txtEditLastUserTrack.Name = "txtEditLastUserTrack";
            this.txtEditLastUserTrack.Size = new System.Drawing.Size(52, 20);
            this.txtEditLastUserTrack.TabIndex = 8;
            this.txtEditLastUserTrack.Multiline = false;
            this.txtEditLastUserTrack.ScrollBars = ScrollBars.Horizontal;

            // txtEditLastUserSector
            this.txtEditLastUserSector = new System.Windows.Forms.TextBox();
            this.txtEditLastUserSector.Location = new System.Drawing.Point(258, 77);
            this.txtEditLastUserSector.Name = "txtEditLastUserSector";
            this.txtEditLastUserSector.Size = new System.Drawing.Size(52, 20);
            this.txtEditLastUserSector.TabIndex = 9;
            this.txtEditLastUserSector.Multiline = false;
            this.txtEditLastUserSector.ScrollBars = ScrollBars.Horizontal;

            // txtEditTotalAvailableSectors
            this.txtEditTotalAvailableSectors = new System.Windows.Forms.TextBox();
            this.txtEditTotalAvailableSectors.Location = new System.Drawing.Point(176, 277);
            this.txtEditTotalAvailableSectors.Name = "txtEditTotalAvailableSectors";
            this.txtEditTotalAvailableSectors.Size = new System.Drawing.Size(76, 20);
            this.txtEditTotalAvailableSectors.TabIndex = 10;
            this.txtEditTotalAvailableSectors.Multiline = false;
            this.txtEditTotalAvailableSectors.ScrollBars = ScrollBars.Horizontal;

            // btnIdok
            this.btnIdok = new System.Windows.Forms.Button();
            this.btnIdok.Location = new System.Drawing.Point(252, 11);
            this.btnIdok.Name = "btnIdok";
            this.btnIdok.Size = new System.Drawing.Size(75, 24);
            this.btnIdok.TabIndex = 11;
            this.btnIdok.Text = "&Save";
            this.AcceptButton = this.btnIdok;
            this.btnIdok.DialogResult = System.Windows.Forms.DialogResult.OK;

            // btnIdcancel
            this.btnIdcancel = new System.Windows.Forms.Button();
            this.btnIdcancel.Location = new System.Drawing.Point(252, 38);
            this.btnIdcancel.Name = "btnIdcancel";
            this.btnIdcancel.Size = new System.Drawing.Size(75, 24);
            this.btnIdcancel.TabIndex = 12;
            this.btnIdcancel.Text = "Cancel";
            this.btnIdcancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIdcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            // lblStatic1
            this.lblStatic1 = new System.Windows.Forms.Label();
            this.lblStatic1.Location = new System.Drawing.Point(22, 19);
            this.lblStatic1.Name = "lblStatic1";
            this.lblStatic1.Size = new System.Drawing.Size(70, 14);
            this.lblStatic1.TabIndex = 13;
            this.lblStatic1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStatic1.Text = "Volume Name:";
            this.lblStatic1.AutoSize = true;
            this.lblStatic1.TabStop = false;

            // lblStatic2
            this.lblStatic2 = new System.Windows.Forms.Label();
            this.lblStatic2.Location = new System.Drawing.Point(26, 77);
            this.lblStatic2.Name = "lblStatic2";
            this.lblStatic2.Size = new System.Drawing.Size(66, 14);
            this.lblStatic2.TabIndex = 14;
            this.lblStatic2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStatic2.Text = "Creation Date";
            this.lblStatic2.AutoSize = true;
            this.lblStatic2.TabStop = false;

            // lblStatic3
            this.lblStatic3 = new System.Windows.Forms.Label();
            this.lblStatic3.Location = new System.Drawing.Point(40, 26);
            this.lblStatic3.Name = "lblStatic3";
            this.lblStatic3.Size = new System.Drawing.Size(52, 14);
            this.lblStatic3.TabIndex = 15;
            this.lblStatic3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStatic3.Text = "Max Track";
            this.lblStatic3.AutoSize = true;
            this.lblStatic3.TabStop = false;

            // lblStatic4
            this.lblStatic4 = new System.Windows.Forms.Label();
            this.lblStatic4.Location = new System.Drawing.Point(193, 26);
            this.lblStatic4.Name = "lblStatic4";
            this.lblStatic4.Size = new System.Drawing.Size(56, 14);
            this.lblStatic4.TabIndex = 16;
            this.lblStatic4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStatic4.Text = "Max Sector";
            this.lblStatic4.AutoSize = true;
            this.lblStatic4.TabStop = false;

            // lblStatic5
            this.lblStatic5 = new System.Windows.Forms.Label();
            this.lblStatic5.Location = new System.Drawing.Point(20, 51);
            this.lblStatic5.Name = "lblStatic5";
            this.lblStatic5.Size = new System.Drawing.Size(72, 14);
            this.lblStatic5.TabIndex = 17;
            this.lblStatic5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStatic5.Text = "1st User Track";
            this.lblStatic5.AutoSize = true;
            this.lblStatic5.TabStop = false;

            // lblStatic6
            this.lblStatic6 = new System.Windows.Forms.Label();
            this.lblStatic6.Location = new System.Drawing.Point(174, 51);
            this.lblStatic6.Name = "lblStatic6";
            this.lblStatic6.Size = new System.Drawing.Size(75, 14);
            this.lblStatic6.TabIndex = 18;
            this.lblStatic6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStatic6.Text = "1st User Sector";
            this.lblStatic6.AutoSize = true;
            this.lblStatic6.TabStop = false;

            // lblStatic7
            this.lblStatic7 = new System.Windows.Forms.Label();
            this.lblStatic7.Location = new System.Drawing.Point(14, 80);
            this.lblStatic7.Name = "lblStatic7";
            this.lblStatic7.Size = new System.Drawing.Size(78, 14);
            this.lblStatic7.TabIndex = 19;
            this.lblStatic7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStatic7.Text = "Last User Track";
            this.lblStatic7.AutoSize = true;
            this.lblStatic7.TabStop = false;

            // lblStatic8
            this.lblStatic8 = new System.Windows.Forms.Label();
            this.lblStatic8.Location = new System.Drawing.Point(168, 80);
            this.lblStatic8.Name = "lblStatic8";
            this.lblStatic8.Size = new System.Drawing.Size(81, 14);
            this.lblStatic8.TabIndex = 20;
            this.lblStatic8.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStatic8.Text = "Last User Sector";
            this.lblStatic8.AutoSize = true;
            this.lblStatic8.TabStop = false;

            // lblStatic9
            this.lblStatic9 = new System.Windows.Forms.Label();
            this.lblStatic9.Location = new System.Drawing.Point(56, 278);
            this.lblStatic9.Name = "lblStatic9";
            this.lblStatic9.Size = new System.Drawing.Size(111, 14);
            this.lblStatic9.TabIndex = 21;
            this.lblStatic9.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStatic9.Text = "Total Available Sectors";
            this.lblStatic9.AutoSize = true;
            this.lblStatic9.TabStop = false;

            // grpStatic10
            this.grpStatic10 = new System.Windows.Forms.GroupBox();
            this.grpStatic10.Location = new System.Drawing.Point(8, 131);
            this.grpStatic10.Name = "grpStatic10";
            this.grpStatic10.Size = new System.Drawing.Size(320, 115);
            this.grpStatic10.TabIndex = 22;
            this.grpStatic10.Text = "";

            // grpStatic11
            this.grpStatic11 = new System.Windows.Forms.GroupBox();
            this.grpStatic11.Location = new System.Drawing.Point(8, 11);
            this.grpStatic11.Name = "grpStatic11";
            this.grpStatic11.Size = new System.Drawing.Size(232, 117);
            this.grpStatic11.TabIndex = 23;
            this.grpStatic11.Text = "";

            // lblStatic12
            this.lblStatic12 = new System.Windows.Forms.Label();
            this.lblStatic12.Location = new System.Drawing.Point(16, 50);
            this.lblStatic12.Name = "lblStatic12";
            this.lblStatic12.Size = new System.Drawing.Size(76, 14);
            this.lblStatic12.TabIndex = 24;
            this.lblStatic12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStatic12.Text = "Volume Number";
            this.lblStatic12.AutoSize = true;
            this.lblStatic12.TabStop = false;

            // Add controls to form
            this.Controls.Add(this.btnIdcancel);
            this.Controls.Add(this.btnIdok);

            this.grpStatic11.Controls.Add(this.lblStatic1);
            this.grpStatic11.Controls.Add(this.lblStatic12);
            this.grpStatic11.Controls.Add(this.lblStatic2);

            this.grpStatic10.Controls.Add(this.lblStatic3);
            this.grpStatic10.Controls.Add(this.lblStatic4);
            this.grpStatic10.Controls.Add(this.lblStatic5);
            this.grpStatic10.Controls.Add(this.lblStatic6);
            this.grpStatic10.Controls.Add(this.lblStatic7);
            this.grpStatic10.Controls.Add(this.lblStatic8);

            this.Controls.Add(this.lblStatic9);

            this.grpStatic11.Controls.Add(this.txtEditCreationDate);

            this.grpStatic10.Controls.Add(this.txtEditFirstUserSector);
            this.grpStatic10.Controls.Add(this.txtEditFirstUserTrack);
            this.grpStatic10.Controls.Add(this.txtEditLastUserSector);
            this.grpStatic10.Controls.Add(this.txtEditLastUserTrack);
            this.grpStatic10.Controls.Add(this.txtEditMaxSector);
            this.grpStatic10.Controls.Add(this.txtEditMaxTrack);
            this.Controls.Add(this.txtEditTotalAvailableSectors);
            this.grpStatic11.Controls.Add(this.txtEditVolumeName);
            this.grpStatic11.Controls.Add(this.txtEditVolumeNumber);
            this.Controls.Add(this.grpStatic10);
            this.Controls.Add(this.grpStatic11);

            // Layout final form
            this.ClientSize = new System.Drawing.Size(346, 337);
            this.Font = new System.Drawing.Font("MS Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDialogSirEdit";
            this.Text = "System Information Record";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


    // This code provides a customizable progress form
    public class frmProgress : System.Windows.Forms.Form
    {

        // progress
        private int m_nLower;
        /// <summary>
        /// Mirrors progressBar1.Maximum only while it is changed through UpperBound or SetRange.
        /// </summary>
        private int m_nUpper;
        /// <summary>
        /// Kept only here; unlike the bounds, no setter passes this value to progressBar1.
        /// </summary>
        private int m_nStep;


        private System.ComponentModel.Container components;

        private System.Windows.Forms.Button btnIdcancel;

        private System.Windows.Forms.ProgressBar progressBar1;

        private System.Windows.Forms.Label lblIdcProgdlgPercent;

        private System.Windows.Forms.Label labelMessage;

        /// <summary>
        /// Gets or sets the lower bound value of the ProgressBar
        /// </summary>
        public int LowerBound
        {
            get
            {
                return m_nLower;
            }
            set
            {
                m_nLower = value;
                // Written through to the control so the bar's Minimum and m_nLower stay equal.
                this.progressBar1.Minimum = value;
            }
        }

        /// <summary>
        /// Gets or sets the upper bound value of the ProgressBar
        /// </summary>
        public int UpperBound
        {
            get
            {
                return m_nUpper;
            }
            set
            {
                m_nUpper = value;
                // For example, UpperBound = 250 makes a ProgressValue of 125 fill half the bar
                // when LowerBound is 0.
                this.progressBar1.Maximum = value;
            }
        }

        /// <summary>
        /// Gets or sets the step value of the ProgressBar
        /// </summary>
        public int StepValue
        {
            get
            {
                return m_nStep;
            }
            set
            {
                m_nStep = value;
            }
        }

        /// <summary>
        /// Sets the label in the dialog
        /// </summary>
        public string Message
        {
            set
            {
                // labelMessage is AutoSize with a 35x13 minimum, so long text widens the label
                // rather than clipping it.
                this.labelMessage.Text = value;
            }
        }

        /// <summary>
        /// Sets the progress bar position.
        /// </summary>
        public int ProgressValue
        {
            set
            {
                // The value must lie between LowerBound and UpperBound, which are progressBar1's
                // Minimum and Maximum; anything outside that range makes the ProgressBar throw
                // ArgumentOutOfRangeException.
                this.progressBar1.Value = value;
            }
        }

        public frmProgress()
        {
            // Runs before InitializeComponent sets ClientSize; StartPosition is also set to
            // CenterParent there for when the form is shown.
            this.CenterToParent();
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            // These match progressBar1's own default range of 0 to 100.
            m_nLower = 0;
            m_nUpper = 100;
            m_nStep = 10;
        }

        /// <summary>
        /// Sets the lower and upper bounds of the progress bar
        /// </summary>
        public void SetRange(int lowerbound, int upperbound)
        {
            // Both calls go through the property setters, so the stored fields and progressBar1's
            // Minimum and Maximum are updated together.
            this.LowerBound = lowerbound;
            this.UpperBound = upperbound;
        }

        public void StepIt()
        {
        }

        /// <summary>
        /// Notify parent that cancel has been pressed
        /// </summary>
        public event EventHandler<EventArgs> Canceled;
        void buttonCancel_Click(object sender, EventArgs e)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null invocation.
            EventHandler<EventArgs> handler = Canceled;

            // With no subscribers the click only closes the form, because the button also carries
            // DialogResult.Cancel; it is also the AcceptButton, so Enter triggers this path too.
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnIdcancel = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblIdcProgdlgPercent = new System.Windows.Forms.Label();
            this.labelMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnIdcancel
            // 
            this.btnIdcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnIdcancel.Location = new System.Drawing.Point(96, 130);
            this.btnIdcancel.Name = "btnIdcancel";
            this.btnIdcancel.Size = new System.Drawing.Size(75, 24);
            this.btnIdcancel.TabIndex = 1;
            this.btnIdcancel.Text = "Cancel";
            this.btnIdcancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(22, 29);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(231, 22);
            this.progressBar1.TabIndex = 2;
            this.progressBar1.TabStop = false;
            this.progressBar1.Value = 50;
            // 
            // lblIdcProgdlgPercent
            // 
            this.lblIdcProgdlgPercent.AutoSize = true;
            this.lblIdcProgdlgPercent.Location = new System.Drawing.Point(124, 11);
            this.lblIdcProgdlgPercent.Name = "lblIdcProgdlgPercent";
            this.lblIdcProgdlgPercent.Size = new System.Drawing.Size(27, 13);
            this.lblIdcProgdlgPercent.TabIndex = 3;
            this.lblIdcProgdlgPercent.Text = " 0 %";
            this.lblIdcProgdlgPercent.Visible = false;
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Location = new System.Drawing.Point(19, 70);
            this.labelMessage.MinimumSize = new System.Drawing.Size(35, 13);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(35, 13);
            this.labelMessage.TabIndex = 4;
            // 
            // frmProgress
            // 
            this.AcceptButton = this.btnIdcancel;
            this.ClientSize = new System.Drawing.Size(287, 166);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.btnIdcancel);
            this.Controls.Add(this.lblIdcProgdlgPercent);
            this.Controls.Add(this.progressBar1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// A fixed-border form whose content is disabled, showing only a "Page 2" label.
    /// </summary>
    public class frmProppage2 : System.Windows.Forms.Form
    {

        private System.ComponentModel.Container components;

        private System.Windows.Forms.Label lblStatic1;

        public frmProppage2()
        {
            // Nothing beyond the designer layout happens at construction; the form has no state or
            // events of its own.
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            // lblStatic1
            this.lblStatic1 = new System.Windows.Forms.Label();
            this.lblStatic1.Location = new System.Drawing.Point(46, 54);
            this.lblStatic1.Name = "lblStatic1";
            this.lblStatic1.Size = new System.Drawing.Size(192, 22);
            this.lblStatic1.TabIndex = 1;
            this.lblStatic1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStatic1.Text = "Page 2";
            this.lblStatic1.AutoSize = true;
            this.lblStatic1.TabStop = false;

            // Add controls
            this.Controls.Add(this.lblStatic1);

            // Form layout
            this.ClientSize = new System.Drawing.Size(282, 148);
            this.Font = new System.Drawing.Font("MS Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Enabled = false;
            this.Name = "frmProppage2";
            this.Text = "My Page";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


    /// <summary>
    /// Identical in layout to frmProppage2 except that its label reads "Page 3".
    /// </summary>
    public class frmProppage3 : System.Windows.Forms.Form
    {

        private System.ComponentModel.Container components;

        private System.Windows.Forms.Label lblStatic1;

        public frmProppage3()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            // lblStatic1
            this.lblStatic1 = new System.Windows.Forms.Label();
            this.lblStatic1.Location = new System.Drawing.Point(46, 54);
            this.lblStatic1.Name = "lblStatic1";
            this.lblStatic1.Size = new System.Drawing.Size(192, 22);
            this.lblStatic1.TabIndex = 1;
            this.lblStatic1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStatic1.Text = "Page 3";
            this.lblStatic1.AutoSize = true;
            this.lblStatic1.TabStop = false;

            // Add controls
            this.Controls.Add(this.lblStatic1);

            // Form layout
            this.ClientSize = new System.Drawing.Size(282, 148);
            this.Font = new System.Drawing.Font("MS Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Enabled = false;
            this.Name = "frmProppage3";
            this.Text = "My Page";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


    /// <summary>
    /// Identical in layout to frmProppage2 except that its label reads "Page 4".
    /// </summary>
    public class frmProppage4 : System.Windows.Forms.Form
    {

        private System.ComponentModel.Container components;

        private System.Windows.Forms.Label lblStatic1;

        public frmProppage4()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            // lblStatic1
            this.lblStatic1 = new System.Windows.Forms.Label();
            this.lblStatic1.Location = new System.Drawing.Point(46, 54);
            this.lblStatic1.Name = "lblStatic1";
            this.lblStatic1.Size = new System.Drawing.Size(192, 22);
            this.lblStatic1.TabIndex = 1;
            this.lblStatic1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStatic1.Text = "Page 4";
            this.lblStatic1.AutoSize = true;
            this.lblStatic1.TabStop = false;

            // Add controls
            this.Controls.Add(this.lblStatic1);

            // Form layout
            this.ClientSize = new System.Drawing.Size(282, 148);
            this.Font = new System.Drawing.Font("MS Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Enabled = false;
            this.Name = "frmProppage4";
            this.Text = "My Page";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


    /// <summary>
    /// Identical in layout to frmProppage2 except that its label reads "Page 5"; Enabled is false,
    /// so its controls take no input.
    /// </summary>
    public class frmProppage5 : System.Windows.Forms.Form
    {

        private System.ComponentModel.Container components;

        private System.Windows.Forms.Label lblStatic1;

        public frmProppage5()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            // lblStatic1
            this.lblStatic1 = new System.Windows.Forms.Label();
            this.lblStatic1.Location = new System.Drawing.Point(46, 54);
            this.lblStatic1.Name = "lblStatic1";
            this.lblStatic1.Size = new System.Drawing.Size(192, 22);
            this.lblStatic1.TabIndex = 1;
            this.lblStatic1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStatic1.Text = "Page 5";
            this.lblStatic1.AutoSize = true;
            this.lblStatic1.TabStop = false;

            // Add controls
            this.Controls.Add(this.lblStatic1);

            // Form layout
            this.ClientSize = new System.Drawing.Size(282, 148);
            this.Font = new System.Drawing.Font("MS Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Enabled = false;
            this.Name = "frmProppage5";
            this.Text = "My Page";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
