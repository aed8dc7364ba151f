using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ConfigEditor
{
    public class frmAdditionalInitParameterAddEdit : Form
    {
        public string name = null;
        public string value = null;

        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        private Button buttonOK;
        private Button buttonCancel;
        private Label labelParameterName;
        private Label labelParameterValue;
        private TextBox textBoxName;
        private TextBox textBoxValue;
        private TextBox textBoxInstructions;

        public frmAdditionalInitParameterAddEdit(string _name=null, string _value=null )
        {
            InitializeComponent();
            if(_name != null)
            {
                name = _name;
            }
            if(_value != null)
            {
                value = _value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelParameterName = new System.Windows.Forms.Label();
            this.labelParameterValue = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.textBoxInstructions = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(330, 19);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(330, 43);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelParameterName
            // 
            this.labelParameterName.AutoSize = true;
            this.labelParameterName.Location = new System.Drawing.Point(13, 24);
            this.labelParameterName.Name = "labelParameterName";
            this.labelParameterName.Size = new System.Drawing.Size(35, 13);
            this.labelParameterName.TabIndex = 2;
            this.labelParameterName.Text = "Name";
            // 
            // labelParameterValue
            // 
            this.labelParameterValue.AutoSize = true;
            this.labelParameterValue.Location = new System.Drawing.Point(13, 48);
            this.labelParameterValue.Name = "labelParameterValue";
            this.labelParameterValue.Size = new System.Drawing.Size(34, 13);
            this.labelParameterValue.TabIndex = 3;
            this.labelParameterValue.Text = "Value";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(81, 20);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(243, 20);
            this.textBoxName.TabIndex = 0;
            // 
            // textBoxValue
            // 
            this.textBoxValue.Location = new System.Drawing.Point(81, 44);
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Size = new System.Drawing.Size(243, 20);
            this.textBoxValue.TabIndex = 1;
            // 
            // textBoxInstructions
            // 
            this.textBoxInstructions.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxInstructions.Location = new System.Drawing.Point(16, 83);
            this.textBoxInstructions.Multiline = true;
            this.textBoxInstructions.Name = "textBoxInstructions";
            this.textBoxInstructions.Size = new System.Drawing.Size(389, 48);
            this.textBoxInstructions.TabIndex = 6;
            this.textBoxInstructions.Text = "The Name must be what the DLL is expectiing for this parameter. The value will be" +
    " passed as a string and the DLL must convert it to the proper data type.";
            // 
            // frmAdditionalInitParameterAddEdit
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(426, 143);
            this.Controls.Add(this.textBoxInstructions);
            this.Controls.Add(this.textBoxValue);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelParameterValue);
            this.Controls.Add(this.labelParameterName);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Name = "frmAdditionalInitParameterAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Additional Initialization Parameter Edit";
            this.Load += new System.EventHandler(this.frmAdditionalInitParameterAddEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void buttonOK_Click(object sender, EventArgs e)
        {
            name = textBoxName.Text;
            if(name.Trim().Length > 0)
            {
                value = textBoxValue.Text;
            }
            else
            {
                value = "";
            }
            DialogResult = DialogResult.OK;
        }



        private void frmAdditionalInitParameterAddEdit_Load(object sender, EventArgs e)
        {
            if((name != null) && (value != null))
            {
                textBoxName.Text = name;
                textBoxValue.Text = value;
            }
            else
            {
                this.Text = "Additional Initialization Parameter Add";
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

    }
}
