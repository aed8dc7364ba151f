/*
 * Shows a progress dialog with a bar, a message label, a hidden percent label and a Cancel button.
 * The caller sets the bar's range, message and value through properties, and listens to Canceled
 * to learn when the user stops the operation.
 */
using System;
using System.Windows.Forms;

namespace FloppyMaintenance
{
    public class frmProgress : System.Windows.Forms.Form {
        private int m_nLower;
        private int m_nUpper;
        private int m_nStep;

        private System.ComponentModel.Container components;
        private System.Windows.Forms.Button btnIdcancel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblIdcProgdlgPercent;
        private System.Windows.Forms.Label labelMessage;

        #region Properties
        /// <summary>
        /// Each bound setter writes both the field and progressBar1, so the getters stay in step
        /// with the bar.
        /// </summary>
        public int LowerBound {
            get { return m_nLower; }
            set { m_nLower = value; progressBar1.Minimum = value; }
        }
        public int UpperBound {
            get { return m_nUpper; }
            set { m_nUpper = value; progressBar1.Maximum = value; }
        }
        public int StepValue {
            get { return m_nStep; }
            set { m_nStep = value; }
        }
        public string Message {
            set { labelMessage.Text = value; }
        }
        public int ProgressValue {
            // LowerBound and UpperBound are progressBar1's range. A value outside that range makes
            // ProgressBar throw ArgumentOutOfRangeException.
            set { progressBar1.Value = value; }
        }
        #endregion Properties

        /// <summary>
        /// The fields are assigned directly, not through the properties; 0 and 100 equal
        /// ProgressBar's default Minimum and Maximum, so fields and bar agree.
        /// </summary>
        public frmProgress()
        {
            // center the progress dialog to parent...
            CenterToParent();
            InitializeComponent();
            m_nLower = 0;
            m_nUpper = 100;
            m_nStep = 10;
        }

        #region Methods
        /// <summary>
        /// The range is stored in the fields and set on the bar.
        /// </summary>
        public void SetRange(int lowerbound, int upperbound) {
            // Lower is set first; ProgressBar raises Maximum when Minimum exceeds it, so
            // SetRange(200, 300) on 0..100 passes through 200..200 before reaching 200..300.
            LowerBound = lowerbound;
            UpperBound = upperbound;
        }
        public void StepIt()
        {
        }
        #endregion Methods

        public event EventHandler<EventArgs> Canceled;

        /// <summary>
        /// The button's DialogResult of Cancel also ends a modal ShowDialog, and AcceptButton makes
        /// Enter trigger this too.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e) {
            Canceled?.Invoke(this, e);
        }
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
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
            btnIdcancel.Click += buttonCancel_Click;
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
}
