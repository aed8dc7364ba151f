namespace SelbeRen
{
    partial class frmDialogLoadS1File
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFileToLoad = new System.Windows.Forms.Label();
            this.textBoxFileToLoad = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.labelOffset = new System.Windows.Forms.Label();
            this.textBoxOffset = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelROMDesc = new System.Windows.Forms.Label();
            this.checkBoxROM = new System.Windows.Forms.CheckBox();
            this.textBoxUsage = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelFileToLoad
            // 
            this.labelFileToLoad.AutoSize = true;
            this.labelFileToLoad.Location = new System.Drawing.Point(34, 125);
            this.labelFileToLoad.Name = "labelFileToLoad";
            this.labelFileToLoad.Size = new System.Drawing.Size(78, 13);
            this.labelFileToLoad.TabIndex = 0;
            this.labelFileToLoad.Text = "S1 File to Load";
            // 
            // textBoxFileToLoad
            // 
            this.textBoxFileToLoad.Location = new System.Drawing.Point(140, 121);
            this.textBoxFileToLoad.Name = "textBoxFileToLoad";
            this.textBoxFileToLoad.Size = new System.Drawing.Size(400, 20);
            this.textBoxFileToLoad.TabIndex = 1;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(562, 120);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowse.TabIndex = 2;
            this.buttonBrowse.Text = "Browse ...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // labelOffset
            // 
            this.labelOffset.AutoSize = true;
            this.labelOffset.Location = new System.Drawing.Point(34, 166);
            this.labelOffset.Name = "labelOffset";
            this.labelOffset.Size = new System.Drawing.Size(35, 13);
            this.labelOffset.TabIndex = 3;
            this.labelOffset.Text = "Offset";
            // 
            // textBoxOffset
            // 
            this.textBoxOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxOffset.Location = new System.Drawing.Point(78, 162);
            this.textBoxOffset.Name = "textBoxOffset";
            this.textBoxOffset.Size = new System.Drawing.Size(59, 20);
            this.textBoxOffset.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(149, 166);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "(enter offset in hexadecimal)";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(465, 209);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "&Ok";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(562, 209);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelROMDesc
            // 
            this.labelROMDesc.AutoSize = true;
            this.labelROMDesc.Location = new System.Drawing.Point(97, 209);
            this.labelROMDesc.Name = "labelROMDesc";
            this.labelROMDesc.Size = new System.Drawing.Size(274, 13);
            this.labelROMDesc.TabIndex = 8;
            this.labelROMDesc.Text = "checking this box will make the memory loaded read only";
            // 
            // checkBoxROM
            // 
            this.checkBoxROM.AutoSize = true;
            this.checkBoxROM.Location = new System.Drawing.Point(37, 207);
            this.checkBoxROM.Name = "checkBoxROM";
            this.checkBoxROM.Size = new System.Drawing.Size(51, 17);
            this.checkBoxROM.TabIndex = 9;
            this.checkBoxROM.Text = "ROM";
            this.checkBoxROM.UseVisualStyleBackColor = true;
            // 
            // textBoxUsage
            // 
            this.textBoxUsage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxUsage.Location = new System.Drawing.Point(37, 29);
            this.textBoxUsage.Multiline = true;
            this.textBoxUsage.Name = "textBoxUsage";
            this.textBoxUsage.ReadOnly = true;
            this.textBoxUsage.Size = new System.Drawing.Size(600, 74);
            this.textBoxUsage.TabIndex = 10;
            // 
            // frmDialogLoadS1File
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 249);
            this.Controls.Add(this.textBoxUsage);
            this.Controls.Add(this.checkBoxROM);
            this.Controls.Add(this.labelROMDesc);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxOffset);
            this.Controls.Add(this.labelOffset);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.textBoxFileToLoad);
            this.Controls.Add(this.labelFileToLoad);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDialogLoadS1File";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Load S1 or STX File";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelFileToLoad;
        private System.Windows.Forms.TextBox textBoxFileToLoad;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Label labelOffset;
        private System.Windows.Forms.TextBox textBoxOffset;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelROMDesc;
        private System.Windows.Forms.CheckBox checkBoxROM;
        private System.Windows.Forms.TextBox textBoxUsage;
    }
}
