/*
 * Runs a modal dialog for choosing a Winchester disk image file and its geometry (cylinders,
 * heads, sectors per track, bytes per sector) plus a type name. The caller sets the public
 * properties, the Load handler copies them into the text boxes, and the user either edits them or
 * picks a preset from the combo box, which overwrites the geometry and name. The Add/Save button
 * checks that all four numbers parse as integers, writes every box back into the properties and
 * closes with DialogResult.OK. The okToClose flag is shared by Add, Cancel and FormClosing so that
 * a failed check keeps the dialog open. Browse stores the image path with Program.dataDir removed
 * from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SelbeRen
{
	public class frmDialogHardDriveParameters : System.Windows.Forms.Form
	{
        /// <summary>
        /// Each backing field serves both ways: the caller's value is read by the Load handler, and
        /// the field is overwritten by the Add, combo-selection and Browse handlers, which is what
        /// the caller reads back afterwards.
        /// </summary>
        private string imagePath;
        public string ImagePath
        {
            get { return imagePath; }
            set { imagePath = value; }
        }
        private string typeName;
        public string TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }
        private int cylinders;
        public int Cylinders
        {
            get { return cylinders; }
            set { cylinders = value; }
        }
        private int bytesPerSector;
        public int BytesPerSector
        {
            get { return bytesPerSector; }
            set { bytesPerSector = value; }
        }
        private int heads;
        public int Heads
        {
            get { return heads; }
            set { heads = value; }
        }
        private int sectorsPerTrack;
        public int SectorsPerTrack
        {
            get { return sectorsPerTrack; }
            set { sectorsPerTrack = value; }
        }
        /// <summary>
        /// Set once from the constructor argument; the shown code uses it only to choose the Add or
        /// Save caption.
        /// </summary>
        private bool add;
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.TextBox txtEditCyl;
        private System.Windows.Forms.TextBox txtEditHds;
        private System.Windows.Forms.TextBox txtEditSpt;
        private System.Windows.Forms.TextBox txtEditLbaBlocks;
        private System.Windows.Forms.TextBox txtEditBytesPerSector;
        private System.Windows.Forms.ComboBox cboComboDefinedDrives;
        private System.Windows.Forms.TextBox txtEditNewDefinedDrive;
        private System.Windows.Forms.TextBox txtEditPath;
        private System.Windows.Forms.Button btnButtonAddDefinedDrive;
        private System.Windows.Forms.Button btnButtonDeleteDefinedDrive;
        private System.Windows.Forms.Label lblStatic1;
        private System.Windows.Forms.Label lblStatic2;
        private System.Windows.Forms.Label lblStatic3;
        private System.Windows.Forms.Label lblStatic4;
        private System.Windows.Forms.Label lblStatic5;
        private System.Windows.Forms.Label lblStaticImageLabel;
        private System.Windows.Forms.Button btnButtonBrowse;
        private System.Windows.Forms.Label lblStaticLbaBlocks;

        // list of supported winchester drives   
        public Dictionary<string, SupportedWinchesterDrive> supportedWinchesterDrives = new Dictionary<string, SupportedWinchesterDrive>()
        {
            { "CMI 5619 (19Mb)", new SupportedWinchesterDrive() { bytesPerSector = 512, cylinders = 306, heads = 6, sectorsPerTrack = 17 }},
            { "CMI 5640 (40Mb)", new SupportedWinchesterDrive() { bytesPerSector = 512, cylinders = 640, heads = 6, sectorsPerTrack = 17 }},
            { "D-514 (RMS)]", new SupportedWinchesterDrive() { bytesPerSector = 512, cylinders = 306, heads = 4, sectorsPerTrack = 17 }},
            { "D-526 (RMS)]", new SupportedWinchesterDrive() { bytesPerSector = 512, cylinders = 306, heads = 8, sectorsPerTrack = 17 }},
            { "RMS 506]", new SupportedWinchesterDrive() { bytesPerSector = 512, cylinders = 153, heads = 4, sectorsPerTrack = 17 }},
            { "RMS 509]", new SupportedWinchesterDrive() { bytesPerSector = 512, cylinders = 215, heads = 4, sectorsPerTrack = 17 }},
            { "RMS 512]", new SupportedWinchesterDrive() { bytesPerSector = 512, cylinders = 153, heads = 8, sectorsPerTrack = 17 }},
            { "RMS 518]", new SupportedWinchesterDrive() { bytesPerSector = 512, cylinders = 215, heads = 8, sectorsPerTrack = 17 }},
            { "RO 201]", new SupportedWinchesterDrive() { bytesPerSector = 512, cylinders = 321, heads = 2, sectorsPerTrack = 17 }},
            { "RO 202]", new SupportedWinchesterDrive() { bytesPerSector = 512, cylinders = 321, heads = 4, sectorsPerTrack = 17 }},
            { "RO 203]", new SupportedWinchesterDrive() { bytesPerSector = 512, cylinders = 321, heads = 6, sectorsPerTrack = 17 }},
            { "RO 204]", new SupportedWinchesterDrive() { bytesPerSector = 512, cylinders = 321, heads = 8, sectorsPerTrack = 17 }},
            { "Rodime RO5090]", new SupportedWinchesterDrive() { bytesPerSector = 512, cylinders = 1224, heads = 7, sectorsPerTrack = 17 }},
            { "ST 412]", new SupportedWinchesterDrive() { bytesPerSector = 512, cylinders = 306, heads = 4, sectorsPerTrack = 17 }},
            { "ST 506]", new SupportedWinchesterDrive() { bytesPerSector = 512, cylinders = 153, heads = 4, sectorsPerTrack = 17 }},
            { "TMS 503]", new SupportedWinchesterDrive() { bytesPerSector = 512, cylinders = 153, heads = 4, sectorsPerTrack = 17 }},
        };
        /// <summary>
        /// Plain geometry record for one preset; every entry in the table above uses 512 bytes per
        /// sector and 17 sectors per track.
        /// </summary>
        public class SupportedWinchesterDrive
        {
             public int bytesPerSector;
             public int cylinders;
             public int heads;
             public int sectorsPerTrack;
        }

        private System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// Starts true so the dialog can be closed before any Add attempt; only a failed integer
        /// check sets it false.
        /// </summary>
        private bool okToClose = true;

        /// <summary>
        /// The combo is filled from the preset table only here, so entries added to the dictionary
        /// later do not appear in the list, and because the combo is Sorted they are listed
        /// alphabetically rather than in table order.
        /// </summary>
        public frmDialogHardDriveParameters(bool _add)
		{
			InitializeComponent();
            foreach (var item in supportedWinchesterDrives)
            {
                cboComboDefinedDrives.Items.Add(item.Key);
            }
            add = _add;
            if(add)
            {
                btnButtonAddDefinedDrive.Text = "&Add";
            } 
            else
            {
                btnButtonAddDefinedDrive.Text = "&Save";
            }
		}

		/// <summary>
		/// Callers must set the properties before the form is shown, since this runs once on Load.
		/// SelectedText writes the name into the combo's edit area instead of selecting a list
		/// entry.
		/// </summary>
		private void frmDialogHardDriveParameters_Load(object sender, System.EventArgs e)
		{
            this.txtEditPath.Text = imagePath;
            this.txtEditCyl.Text = cylinders.ToString();
            this.txtEditBytesPerSector.Text = bytesPerSector.ToString();
            this.txtEditHds.Text = heads.ToString();
            this.txtEditSpt.Text = sectorsPerTrack.ToString();
            this.txtEditNewDefinedDrive.Text = typeName;
            this.cboComboDefinedDrives.SelectedText = typeName;
        }


		/// <summary>
		/// Clears a false flag left by a failed Add, so the form can close again.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
            okToClose = true;
        }

        /// <summary>
        /// The four TryParse calls only validate, and junk is discarded; the int.Parse calls
        /// afterwards cannot throw because the same texts already parsed. The path and name are
        /// taken as typed, without checks. Setting DialogResult to OK closes the modal dialog, and
        /// FormClosing then allows it because okToClose was just set true. Example: cylinders "12x"
        /// fails, so the message is shown and okToClose becomes false, and closing from the title
        /// bar is refused until a valid Add or a Cancel click.
        /// </summary>
        private void btnButtonAddDefinedDrive_Click(object sender, EventArgs e)
        {
            int junk = 0;
            if (int.TryParse(this.txtEditCyl.Text, out junk) &&
                int.TryParse(this.txtEditBytesPerSector.Text, out junk) &&
                int.TryParse(this.txtEditHds.Text, out junk) &&
                int.TryParse(this.txtEditSpt.Text, out junk))
            {
                imagePath = this.txtEditPath.Text;
                cylinders = int.Parse(this.txtEditCyl.Text);
                bytesPerSector = int.Parse(this.txtEditBytesPerSector.Text);
                heads = int.Parse(this.txtEditHds.Text);
                sectorsPerTrack = int.Parse(this.txtEditSpt.Text);
                typeName = this.txtEditNewDefinedDrive.Text;
                okToClose = true;
                AcceptButton = this.btnButtonAddDefinedDrive;
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show($"One of your integer values is not an integer");
                okToClose = false;
            }
        }

        private void btnButtonDeleteDefinedDrive_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The combo items are exactly the dictionary keys, so the lookup by the selected text
        /// finds its entry. The backing fields change at once, so a caller reading the properties
        /// after Cancel still sees the picked preset. Example: choosing "RMS 506]" fills 153
        /// cylinders, 4 heads, 17 sectors per track and 512 bytes per sector, and sets the name to
        /// "RMS 506]".
        /// </summary>
        private void cboComboDefinedDrives_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = this.cboComboDefinedDrives.SelectedIndex;
            string driveName = this.cboComboDefinedDrives.Items[index].ToString();

            this.cylinders = supportedWinchesterDrives[driveName].cylinders; 
            this.bytesPerSector = supportedWinchesterDrives[driveName].bytesPerSector;
            this.heads = supportedWinchesterDrives[driveName].heads;
            this.sectorsPerTrack = supportedWinchesterDrives[driveName].sectorsPerTrack;
            this.typeName = driveName;
            
            this.txtEditCyl.Text = cylinders.ToString();
            this.txtEditBytesPerSector.Text = bytesPerSector.ToString();
            this.txtEditHds.Text = heads.ToString();
            this.txtEditSpt.Text = sectorsPerTrack.ToString();
            this.txtEditNewDefinedDrive.Text = typeName;
        }

        /// <summary>
        /// With an empty path box, newPath stays empty and the dialog opens in Program.dataDir
        /// itself; otherwise the folder part of the current text is used and the current file name
        /// is preselected.
        /// </summary>
        private void btnButtonBrowse_Click(object sender, EventArgs e)
        {
            string newPath = "";
            if(txtEditPath.Text.Length > 0)
            {
                newPath = System.IO.Path.GetDirectoryName(txtEditPath.Text);
            }
           
            OpenFileDialog ofd = new OpenFileDialog();
            // This joins a relative directory back onto dataDir to rebuild the start folder that
            // the browse below stripped; a full path outside dataDir is kept as it is.
            ofd.InitialDirectory = System.IO.Path.Combine(Program.dataDir, newPath);
            ofd.FileName = System.IO.Path.GetFileName(this.txtEditPath.Text);
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // String Replace removes every occurrence of dataDir, not just a leading one. If
                // dataDir were "C:\\data\\", picking "C:\\data\\disks\\a.img" would store
                // "disks\\a.img". A file outside dataDir keeps its full path.
                this.txtEditPath.Text = ofd.FileName.Replace(Program.dataDir, "");
                imagePath = txtEditPath.Text;
            }
            // Disposed only after the chosen name has been copied out.
            ofd.Dispose();
        }

        /// <summary>
        /// Refuses every close, including the title-bar button and Esc, while the last Add attempt
        /// failed validation.
        /// </summary>
        private void frmDialogHardDriveParameters_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !okToClose;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose call, not during finalization,
			// and the base class then frees the form's own handle and controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            txtEditCyl = new TextBox();
            txtEditHds = new TextBox();
            txtEditSpt = new TextBox();
            txtEditLbaBlocks = new TextBox();
            txtEditBytesPerSector = new TextBox();
            cboComboDefinedDrives = new ComboBox();
            txtEditNewDefinedDrive = new TextBox();
            txtEditPath = new TextBox();
            btnButtonAddDefinedDrive = new Button();
            btnButtonDeleteDefinedDrive = new Button();
            lblStatic1 = new Label();
            lblStatic2 = new Label();
            lblStatic3 = new Label();
            lblStatic4 = new Label();
            lblStatic5 = new Label();
            lblStaticImageLabel = new Label();
            btnButtonBrowse = new Button();
            lblStaticLbaBlocks = new Label();
            buttonCancel = new Button();
            SuspendLayout();
            // 
            // txtEditCyl
            // 
            txtEditCyl.Location = new Point(116, 56);
            txtEditCyl.Name = "txtEditCyl";
            txtEditCyl.ScrollBars = ScrollBars.Horizontal;
            txtEditCyl.Size = new Size(60, 20);
            txtEditCyl.TabIndex = 1;
            // 
            // txtEditHds
            // 
            txtEditHds.Location = new Point(116, 82);
            txtEditHds.Name = "txtEditHds";
            txtEditHds.ScrollBars = ScrollBars.Horizontal;
            txtEditHds.Size = new Size(60, 20);
            txtEditHds.TabIndex = 2;
            // 
            // txtEditSpt
            // 
            txtEditSpt.Location = new Point(116, 107);
            txtEditSpt.Name = "txtEditSpt";
            txtEditSpt.ScrollBars = ScrollBars.Horizontal;
            txtEditSpt.Size = new Size(60, 20);
            txtEditSpt.TabIndex = 3;
            // 
            // txtEditLbaBlocks
            // 
            txtEditLbaBlocks.Location = new Point(296, 82);
            txtEditLbaBlocks.Name = "txtEditLbaBlocks";
            txtEditLbaBlocks.ScrollBars = ScrollBars.Horizontal;
            txtEditLbaBlocks.Size = new Size(60, 20);
            txtEditLbaBlocks.TabIndex = 4;
            txtEditLbaBlocks.Visible = false;
            // 
            // txtEditBytesPerSector
            // 
            txtEditBytesPerSector.Location = new Point(296, 107);
            txtEditBytesPerSector.Name = "txtEditBytesPerSector";
            txtEditBytesPerSector.ScrollBars = ScrollBars.Horizontal;
            txtEditBytesPerSector.Size = new Size(60, 20);
            txtEditBytesPerSector.TabIndex = 5;
            // 
            // cboComboDefinedDrives
            // 
            cboComboDefinedDrives.Location = new Point(186, 56);
            cboComboDefinedDrives.Name = "cboComboDefinedDrives";
            cboComboDefinedDrives.Size = new Size(278, 21);
            cboComboDefinedDrives.Sorted = true;
            cboComboDefinedDrives.TabIndex = 6;
            cboComboDefinedDrives.SelectedIndexChanged += cboComboDefinedDrives_SelectedIndexChanged;
            // 
            // txtEditNewDefinedDrive
            // 
            txtEditNewDefinedDrive.Location = new Point(46, 146);
            txtEditNewDefinedDrive.Name = "txtEditNewDefinedDrive";
            txtEditNewDefinedDrive.ScrollBars = ScrollBars.Horizontal;
            txtEditNewDefinedDrive.Size = new Size(240, 20);
            txtEditNewDefinedDrive.TabIndex = 7;
            // 
            // txtEditPath
            // 
            txtEditPath.Location = new Point(110, 22);
            txtEditPath.Name = "txtEditPath";
            txtEditPath.ScrollBars = ScrollBars.Horizontal;
            txtEditPath.Size = new Size(310, 20);
            txtEditPath.TabIndex = 8;
            // 
            // btnButtonAddDefinedDrive
            // 
            btnButtonAddDefinedDrive.Location = new Point(300, 146);
            btnButtonAddDefinedDrive.Name = "btnButtonAddDefinedDrive";
            btnButtonAddDefinedDrive.Size = new Size(75, 24);
            btnButtonAddDefinedDrive.TabIndex = 9;
            btnButtonAddDefinedDrive.Text = "&Add";
            btnButtonAddDefinedDrive.Click += btnButtonAddDefinedDrive_Click;
            // 
            // btnButtonDeleteDefinedDrive
            // 
            btnButtonDeleteDefinedDrive.Location = new Point(388, 146);
            btnButtonDeleteDefinedDrive.Name = "btnButtonDeleteDefinedDrive";
            btnButtonDeleteDefinedDrive.Size = new Size(75, 24);
            btnButtonDeleteDefinedDrive.TabIndex = 10;
            btnButtonDeleteDefinedDrive.Text = "&Delete";
            btnButtonDeleteDefinedDrive.Click += btnButtonDeleteDefinedDrive_Click;
            // 
            // lblStatic1
            // 
            lblStatic1.AutoSize = true;
            lblStatic1.Location = new Point(10, 61);
            lblStatic1.Name = "lblStatic1";
            lblStatic1.Size = new Size(49, 13);
            lblStatic1.TabIndex = 11;
            lblStatic1.Text = "Cylinders";
            // 
            // lblStatic2
            // 
            lblStatic2.AutoSize = true;
            lblStatic2.Location = new Point(10, 86);
            lblStatic2.Name = "lblStatic2";
            lblStatic2.Size = new Size(38, 13);
            lblStatic2.TabIndex = 12;
            lblStatic2.Text = "Heads";
            // 
            // lblStatic3
            // 
            lblStatic3.AutoSize = true;
            lblStatic3.Location = new Point(10, 112);
            lblStatic3.Name = "lblStatic3";
            lblStatic3.Size = new Size(93, 13);
            lblStatic3.TabIndex = 13;
            lblStatic3.Text = "Sectors Per Track";
            // 
            // lblStatic4
            // 
            lblStatic4.AutoSize = true;
            lblStatic4.Location = new Point(10, 152);
            lblStatic4.Name = "lblStatic4";
            lblStatic4.Size = new Size(35, 13);
            lblStatic4.TabIndex = 14;
            lblStatic4.Text = "Name";
            // 
            // lblStatic5
            // 
            lblStatic5.AutoSize = true;
            lblStatic5.Location = new Point(195, 112);
            lblStatic5.Name = "lblStatic5";
            lblStatic5.Size = new Size(86, 13);
            lblStatic5.TabIndex = 15;
            lblStatic5.Text = "Bytes Per Sector";
            // 
            // lblStaticImageLabel
            // 
            lblStaticImageLabel.AutoSize = true;
            lblStaticImageLabel.Location = new Point(10, 27);
            lblStaticImageLabel.Name = "lblStaticImageLabel";
            lblStaticImageLabel.Size = new Size(93, 13);
            lblStaticImageLabel.TabIndex = 16;
            lblStaticImageLabel.Text = "Winchester Image";
            // 
            // btnButtonBrowse
            // 
            btnButtonBrowse.Location = new Point(430, 22);
            btnButtonBrowse.Name = "btnButtonBrowse";
            btnButtonBrowse.Size = new Size(33, 20);
            btnButtonBrowse.TabIndex = 17;
            btnButtonBrowse.Text = "...";
            btnButtonBrowse.Click += btnButtonBrowse_Click;
            // 
            // lblStaticLbaBlocks
            // 
            lblStaticLbaBlocks.AutoSize = true;
            lblStaticLbaBlocks.Location = new Point(195, 86);
            lblStaticLbaBlocks.Name = "lblStaticLbaBlocks";
            lblStaticLbaBlocks.Size = new Size(62, 13);
            lblStaticLbaBlocks.TabIndex = 18;
            lblStaticLbaBlocks.Text = "LBA Blocks";
            lblStaticLbaBlocks.Visible = false;
            // 
            // buttonCancel
            // 
            buttonCancel.Location = new Point(388, 98);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 19;
            buttonCancel.Text = "&Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += buttonCancel_Click;
            // 
            // frmDialogHardDriveParameters
            // 
            AcceptButton = btnButtonAddDefinedDrive;
            CancelButton = buttonCancel;
            ClientSize = new Size(482, 188);
            Controls.Add(buttonCancel);
            Controls.Add(btnButtonAddDefinedDrive);
            Controls.Add(btnButtonBrowse);
            Controls.Add(btnButtonDeleteDefinedDrive);
            Controls.Add(cboComboDefinedDrives);
            Controls.Add(lblStatic1);
            Controls.Add(lblStatic2);
            Controls.Add(lblStatic3);
            Controls.Add(lblStatic4);
            Controls.Add(lblStatic5);
            Controls.Add(lblStaticImageLabel);
            Controls.Add(lblStaticLbaBlocks);
            Controls.Add(txtEditBytesPerSector);
            Controls.Add(txtEditCyl);
            Controls.Add(txtEditHds);
            Controls.Add(txtEditLbaBlocks);
            Controls.Add(txtEditNewDefinedDrive);
            Controls.Add(txtEditPath);
            Controls.Add(txtEditSpt);
            Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDialogHardDriveParameters";
            StartPosition = FormStartPosition.CenterParent;
            Text = " Add / Edit Winchester Drive";
            FormClosing += frmDialogHardDriveParameters_FormClosing;
            Load += frmDialogHardDriveParameters_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
