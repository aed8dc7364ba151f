/*
 * Displays boot diskette geometry values in a read-only dialog. The caller fills the public fields
 * and then shows the form. Load makes every value box read-only and borderless, so the boxes look
 * like plain text. Each time the form is activated, the fields are copied into the boxes. Fields
 * left unset show their defaults: zero for the integers and an empty box for the string.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FloppyMaintenance
{
	public class frmMinixBootDisk : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelIdentificationString;
		private System.Windows.Forms.Label labelVolumeSerialNumber;
		private System.Windows.Forms.Label labelBytesPerSector;
		private System.Windows.Forms.Label labelSectorsPerCluster;
		private System.Windows.Forms.Label labelReservedSector;
		private System.Windows.Forms.Label labelNumberOfFATS;
		private System.Windows.Forms.Label labelNumberOfDirectories;
		private System.Windows.Forms.Label labelNumberOfSectors;
		private System.Windows.Forms.Label labelMediaDescriptor;
		private System.Windows.Forms.Label labelSectorsPerFAT;
		private System.Windows.Forms.Label labelSectorsPerTrack;
		private System.Windows.Forms.Label labelNumberOfSides;
		private System.Windows.Forms.Label labelHiddenSectors;
		private System.Windows.Forms.TextBox textBoxIdentificationString;
		private System.Windows.Forms.TextBox textBoxVolumeSerialNumber;
		private System.Windows.Forms.TextBox textBoxBytesPerSector;
		private System.Windows.Forms.TextBox textBoxSectorsPerCluster;
		private System.Windows.Forms.TextBox textBoxReservedSector;
		private System.Windows.Forms.TextBox textBoxNumberOfFATS;
		private System.Windows.Forms.TextBox textBoxNumberOfDirectories;
		private System.Windows.Forms.TextBox textBoxNumberOfSectors;
		private System.Windows.Forms.TextBox textBoxMediaDescriptor;
		private System.Windows.Forms.TextBox textBoxSectorsPerFAT;
		private System.Windows.Forms.TextBox textBoxSectorsPerTrack;
		private System.Windows.Forms.TextBox textBoxNumberOfSides;
		private System.Windows.Forms.TextBox textBoxHiddenSectors;
		
		/// <summary>
		/// These fields are the form's only input. Nothing in this class validates them or writes
		/// to them, and only the Activated handler reads them.
		/// </summary>
		public string identificationString;
		public int volumeSerialNumber;
		public int bytesPerSector;
		public int sectorsPerCluster;
		public int reservedSector;
		public int numberOfFATS;
		public int numberOfDirectories;
		public int numberOfSectors;
		public int mediaDescriptor;
		public int sectorsPerFAT;
		public int sectorsPerTrack;
		public int numberOfSides;
		public int hiddenSectors;
		
		public frmMinixBootDisk()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs once before the form is first shown, so every box is already read-only when
		/// Activated fills it. The look comes from changing the boxes at run time, not from the
		/// designer settings.
		/// </summary>
		private void frmMinixBootDisk_Load(object sender, System.EventArgs e)
		{
			textBoxIdentificationString.ReadOnly = true;
			textBoxIdentificationString.BorderStyle = BorderStyle.None;
			textBoxVolumeSerialNumber.ReadOnly = true;
			textBoxVolumeSerialNumber.BorderStyle = BorderStyle.None;
			textBoxBytesPerSector.ReadOnly = true;
			textBoxBytesPerSector.BorderStyle = BorderStyle.None;
			textBoxSectorsPerCluster.ReadOnly = true;
			textBoxSectorsPerCluster.BorderStyle = BorderStyle.None;
			textBoxReservedSector.ReadOnly = true;
			textBoxReservedSector.BorderStyle = BorderStyle.None;
			textBoxNumberOfFATS.ReadOnly = true;
			textBoxNumberOfFATS.BorderStyle = BorderStyle.None;
			textBoxNumberOfDirectories.ReadOnly = true;
			textBoxNumberOfDirectories.BorderStyle = BorderStyle.None;
			textBoxNumberOfSectors.ReadOnly = true;
			textBoxNumberOfSectors.BorderStyle = BorderStyle.None;
			textBoxMediaDescriptor.ReadOnly = true;
			textBoxMediaDescriptor.BorderStyle = BorderStyle.None;
			textBoxSectorsPerFAT.ReadOnly = true;
			textBoxSectorsPerFAT.BorderStyle = BorderStyle.None;
			textBoxSectorsPerTrack.ReadOnly = true;
			textBoxSectorsPerTrack.BorderStyle = BorderStyle.None;
			textBoxNumberOfSides.ReadOnly = true;
			textBoxNumberOfSides.BorderStyle = BorderStyle.None;
			textBoxHiddenSectors.ReadOnly = true;
			textBoxHiddenSectors.BorderStyle = BorderStyle.None;
		}

		/// <summary>
		/// Runs on every activation, not only the first. Values changed on the fields while the
		/// dialog is open appear the next time it regains focus, and no text typed into a box could
		/// survive because each box is overwritten.
		/// </summary>
		private void frmMinixBootDisk_Activated(object sender, System.EventArgs e)
		{
			textBoxIdentificationString.Text =  identificationString;
			textBoxVolumeSerialNumber.Text =  volumeSerialNumber.ToString();
			textBoxBytesPerSector.Text =  bytesPerSector.ToString();
			textBoxSectorsPerCluster.Text =  sectorsPerCluster.ToString();
			textBoxReservedSector.Text =  reservedSector.ToString();
			textBoxNumberOfFATS.Text =  numberOfFATS.ToString();
			textBoxNumberOfDirectories.Text =  numberOfDirectories.ToString();
			textBoxNumberOfSectors.Text =  numberOfSectors.ToString();
			// Prints at least two uppercase hex digits after 0x; for example, 248 gives 0xF8 and 5
			// gives 0x05. A value above 255 prints more digits, and a negative int prints as eight
			// digits, so -1 gives 0xFFFFFFFF.
			textBoxMediaDescriptor.Text =  string.Format("0x{0}", mediaDescriptor.ToString("X2"));
			textBoxSectorsPerFAT.Text =  sectorsPerFAT.ToString();
			textBoxSectorsPerTrack.Text =  sectorsPerTrack.ToString();
			textBoxNumberOfSides.Text =  numberOfSides.ToString();
			textBoxHiddenSectors.Text =  hiddenSectors.ToString();
		}

        /// <summary>
        /// Releases the container's components only when disposing is true, and then always hands
        /// off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Lays out thirteen rows, one every 24 pixels from y 32 to y 320. Labels sit at x 26, and
		/// the value boxes are right-aligned so each ends at x 237. The last steps attach the Load
		/// and Activated handlers that fill the form.
		/// </summary>
		private void InitializeComponent()
		{
            this.labelIdentificationString = new System.Windows.Forms.Label();
            this.textBoxIdentificationString = new System.Windows.Forms.TextBox();
            this.labelVolumeSerialNumber = new System.Windows.Forms.Label();
            this.textBoxVolumeSerialNumber = new System.Windows.Forms.TextBox();
            this.labelBytesPerSector = new System.Windows.Forms.Label();
            this.labelSectorsPerCluster = new System.Windows.Forms.Label();
            this.labelReservedSector = new System.Windows.Forms.Label();
            this.labelNumberOfFATS = new System.Windows.Forms.Label();
            this.labelNumberOfDirectories = new System.Windows.Forms.Label();
            this.labelNumberOfSectors = new System.Windows.Forms.Label();
            this.labelMediaDescriptor = new System.Windows.Forms.Label();
            this.labelSectorsPerFAT = new System.Windows.Forms.Label();
            this.labelSectorsPerTrack = new System.Windows.Forms.Label();
            this.labelNumberOfSides = new System.Windows.Forms.Label();
            this.labelHiddenSectors = new System.Windows.Forms.Label();
            this.textBoxBytesPerSector = new System.Windows.Forms.TextBox();
            this.textBoxSectorsPerCluster = new System.Windows.Forms.TextBox();
            this.textBoxReservedSector = new System.Windows.Forms.TextBox();
            this.textBoxNumberOfFATS = new System.Windows.Forms.TextBox();
            this.textBoxNumberOfDirectories = new System.Windows.Forms.TextBox();
            this.textBoxNumberOfSectors = new System.Windows.Forms.TextBox();
            this.textBoxMediaDescriptor = new System.Windows.Forms.TextBox();
            this.textBoxSectorsPerFAT = new System.Windows.Forms.TextBox();
            this.textBoxSectorsPerTrack = new System.Windows.Forms.TextBox();
            this.textBoxNumberOfSides = new System.Windows.Forms.TextBox();
            this.textBoxHiddenSectors = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelIdentificationString
            // 
            this.labelIdentificationString.AutoSize = true;
            this.labelIdentificationString.Location = new System.Drawing.Point(26, 32);
            this.labelIdentificationString.Name = "labelIdentificationString";
            this.labelIdentificationString.Size = new System.Drawing.Size(95, 13);
            this.labelIdentificationString.TabIndex = 0;
            this.labelIdentificationString.Text = "Identification string";
            // 
            // textBoxIdentificationString
            // 
            this.textBoxIdentificationString.Location = new System.Drawing.Point(171, 32);
            this.textBoxIdentificationString.Name = "textBoxIdentificationString";
            this.textBoxIdentificationString.Size = new System.Drawing.Size(66, 20);
            this.textBoxIdentificationString.TabIndex = 1;
            this.textBoxIdentificationString.TextAlign = HorizontalAlignment.Right;
            // 
            // labelVolumeSerialNumber
            // 
            this.labelVolumeSerialNumber.AutoSize = true;
            this.labelVolumeSerialNumber.Location = new System.Drawing.Point(26, 56);
            this.labelVolumeSerialNumber.Name = "labelVolumeSerialNumber";
            this.labelVolumeSerialNumber.Size = new System.Drawing.Size(111, 13);
            this.labelVolumeSerialNumber.TabIndex = 2;
            this.labelVolumeSerialNumber.Text = "Volume Serial Number";
            // 
            // textBoxVolumeSerialNumber
            // 
            this.textBoxVolumeSerialNumber.Location = new System.Drawing.Point(188, 56);
            this.textBoxVolumeSerialNumber.Name = "textBoxVolumeSerialNumber";
            this.textBoxVolumeSerialNumber.Size = new System.Drawing.Size(49, 20);
            this.textBoxVolumeSerialNumber.TabIndex = 3;
            this.textBoxVolumeSerialNumber.TextAlign = HorizontalAlignment.Right;
            // 
            // labelBytesPerSector
            // 
            this.labelBytesPerSector.AutoSize = true;
            this.labelBytesPerSector.Location = new System.Drawing.Point(26, 80);
            this.labelBytesPerSector.Name = "labelBytesPerSector";
            this.labelBytesPerSector.Size = new System.Drawing.Size(85, 13);
            this.labelBytesPerSector.TabIndex = 4;
            this.labelBytesPerSector.Text = "Bytes per Sector";
            // 
            // labelSectorsPerCluster
            // 
            this.labelSectorsPerCluster.AutoSize = true;
            this.labelSectorsPerCluster.Location = new System.Drawing.Point(26, 104);
            this.labelSectorsPerCluster.Name = "labelSectorsPerCluster";
            this.labelSectorsPerCluster.Size = new System.Drawing.Size(96, 13);
            this.labelSectorsPerCluster.TabIndex = 5;
            this.labelSectorsPerCluster.Text = "Sectors per Cluster";
            // 
            // labelReservedSector
            // 
            this.labelReservedSector.AutoSize = true;
            this.labelReservedSector.Location = new System.Drawing.Point(26, 128);
            this.labelReservedSector.Name = "labelReservedSector";
            this.labelReservedSector.Size = new System.Drawing.Size(87, 13);
            this.labelReservedSector.TabIndex = 6;
            this.labelReservedSector.Text = "Reserved Sector";
            // 
            // labelNumberOfFATS
            // 
            this.labelNumberOfFATS.AutoSize = true;
            this.labelNumberOfFATS.Location = new System.Drawing.Point(26, 152);
            this.labelNumberOfFATS.Name = "labelNumberOfFATS";
            this.labelNumberOfFATS.Size = new System.Drawing.Size(86, 13);
            this.labelNumberOfFATS.TabIndex = 7;
            this.labelNumberOfFATS.Text = "Number of FATS";
            // 
            // labelNumberOfDirectories
            // 
            this.labelNumberOfDirectories.AutoSize = true;
            this.labelNumberOfDirectories.Location = new System.Drawing.Point(26, 176);
            this.labelNumberOfDirectories.Name = "labelNumberOfDirectories";
            this.labelNumberOfDirectories.Size = new System.Drawing.Size(109, 13);
            this.labelNumberOfDirectories.TabIndex = 8;
            this.labelNumberOfDirectories.Text = "Number of Directories";
            // 
            // labelNumberOfSectors
            // 
            this.labelNumberOfSectors.AutoSize = true;
            this.labelNumberOfSectors.Location = new System.Drawing.Point(26, 200);
            this.labelNumberOfSectors.Name = "labelNumberOfSectors";
            this.labelNumberOfSectors.Size = new System.Drawing.Size(95, 13);
            this.labelNumberOfSectors.TabIndex = 9;
            this.labelNumberOfSectors.Text = "Number of Sectors";
            // 
            // labelMediaDescriptor
            // 
            this.labelMediaDescriptor.AutoSize = true;
            this.labelMediaDescriptor.Location = new System.Drawing.Point(26, 224);
            this.labelMediaDescriptor.Name = "labelMediaDescriptor";
            this.labelMediaDescriptor.Size = new System.Drawing.Size(87, 13);
            this.labelMediaDescriptor.TabIndex = 10;
            this.labelMediaDescriptor.Text = "Media Descriptor";
            // 
            // labelSectorsPerFAT
            // 
            this.labelSectorsPerFAT.AutoSize = true;
            this.labelSectorsPerFAT.Location = new System.Drawing.Point(26, 248);
            this.labelSectorsPerFAT.Name = "labelSectorsPerFAT";
            this.labelSectorsPerFAT.Size = new System.Drawing.Size(84, 13);
            this.labelSectorsPerFAT.TabIndex = 11;
            this.labelSectorsPerFAT.Text = "Sectors per FAT";
            // 
            // labelSectorsPerTrack
            // 
            this.labelSectorsPerTrack.AutoSize = true;
            this.labelSectorsPerTrack.Location = new System.Drawing.Point(26, 272);
            this.labelSectorsPerTrack.Name = "labelSectorsPerTrack";
            this.labelSectorsPerTrack.Size = new System.Drawing.Size(92, 13);
            this.labelSectorsPerTrack.TabIndex = 12;
            this.labelSectorsPerTrack.Text = "Sectors per Track";
            // 
            // labelNumberOfSides
            // 
            this.labelNumberOfSides.AutoSize = true;
            this.labelNumberOfSides.Location = new System.Drawing.Point(26, 296);
            this.labelNumberOfSides.Name = "labelNumberOfSides";
            this.labelNumberOfSides.Size = new System.Drawing.Size(85, 13);
            this.labelNumberOfSides.TabIndex = 13;
            this.labelNumberOfSides.Text = "Number of Sides";
            // 
            // labelHiddenSectors
            // 
            this.labelHiddenSectors.AutoSize = true;
            this.labelHiddenSectors.Location = new System.Drawing.Point(26, 320);
            this.labelHiddenSectors.Name = "labelHiddenSectors";
            this.labelHiddenSectors.Size = new System.Drawing.Size(80, 13);
            this.labelHiddenSectors.TabIndex = 14;
            this.labelHiddenSectors.Text = "Hidden Sectors";
            // 
            // textBoxBytesPerSector
            // 
            this.textBoxBytesPerSector.Location = new System.Drawing.Point(188, 80);
            this.textBoxBytesPerSector.Name = "textBoxBytesPerSector";
            this.textBoxBytesPerSector.Size = new System.Drawing.Size(49, 20);
            this.textBoxBytesPerSector.TabIndex = 15;
            this.textBoxBytesPerSector.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxSectorsPerCluster
            // 
            this.textBoxSectorsPerCluster.Location = new System.Drawing.Point(188, 104);
            this.textBoxSectorsPerCluster.Name = "textBoxSectorsPerCluster";
            this.textBoxSectorsPerCluster.Size = new System.Drawing.Size(49, 20);
            this.textBoxSectorsPerCluster.TabIndex = 16;
            this.textBoxSectorsPerCluster.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxReservedSector
            // 
            this.textBoxReservedSector.Location = new System.Drawing.Point(188, 128);
            this.textBoxReservedSector.Name = "textBoxReservedSector";
            this.textBoxReservedSector.Size = new System.Drawing.Size(49, 20);
            this.textBoxReservedSector.TabIndex = 17;
            this.textBoxReservedSector.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxNumberOfFATS
            // 
            this.textBoxNumberOfFATS.Location = new System.Drawing.Point(188, 152);
            this.textBoxNumberOfFATS.Name = "textBoxNumberOfFATS";
            this.textBoxNumberOfFATS.Size = new System.Drawing.Size(49, 20);
            this.textBoxNumberOfFATS.TabIndex = 18;
            this.textBoxNumberOfFATS.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxNumberOfDirectories
            // 
            this.textBoxNumberOfDirectories.Location = new System.Drawing.Point(188, 176);
            this.textBoxNumberOfDirectories.Name = "textBoxNumberOfDirectories";
            this.textBoxNumberOfDirectories.Size = new System.Drawing.Size(49, 20);
            this.textBoxNumberOfDirectories.TabIndex = 19;
            this.textBoxNumberOfDirectories.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxNumberOfSectors
            // 
            this.textBoxNumberOfSectors.Location = new System.Drawing.Point(188, 200);
            this.textBoxNumberOfSectors.Name = "textBoxNumberOfSectors";
            this.textBoxNumberOfSectors.Size = new System.Drawing.Size(49, 20);
            this.textBoxNumberOfSectors.TabIndex = 20;
            this.textBoxNumberOfSectors.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxMediaDescriptor
            // 
            this.textBoxMediaDescriptor.Location = new System.Drawing.Point(188, 224);
            this.textBoxMediaDescriptor.Name = "textBoxMediaDescriptor";
            this.textBoxMediaDescriptor.Size = new System.Drawing.Size(49, 20);
            this.textBoxMediaDescriptor.TabIndex = 21;
            this.textBoxMediaDescriptor.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxSectorsPerFAT
            // 
            this.textBoxSectorsPerFAT.Location = new System.Drawing.Point(188, 248);
            this.textBoxSectorsPerFAT.Name = "textBoxSectorsPerFAT";
            this.textBoxSectorsPerFAT.Size = new System.Drawing.Size(49, 20);
            this.textBoxSectorsPerFAT.TabIndex = 22;
            this.textBoxSectorsPerFAT.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxSectorsPerTrack
            // 
            this.textBoxSectorsPerTrack.Location = new System.Drawing.Point(188, 272);
            this.textBoxSectorsPerTrack.Name = "textBoxSectorsPerTrack";
            this.textBoxSectorsPerTrack.Size = new System.Drawing.Size(49, 20);
            this.textBoxSectorsPerTrack.TabIndex = 23;
            this.textBoxSectorsPerTrack.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxNumberOfSides
            // 
            this.textBoxNumberOfSides.Location = new System.Drawing.Point(188, 296);
            this.textBoxNumberOfSides.Name = "textBoxNumberOfSides";
            this.textBoxNumberOfSides.Size = new System.Drawing.Size(49, 20);
            this.textBoxNumberOfSides.TabIndex = 24;
            this.textBoxNumberOfSides.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxHiddenSectors
            // 
            this.textBoxHiddenSectors.Location = new System.Drawing.Point(188, 320);
            this.textBoxHiddenSectors.Name = "textBoxHiddenSectors";
            this.textBoxHiddenSectors.Size = new System.Drawing.Size(49, 20);
            this.textBoxHiddenSectors.TabIndex = 25;
            this.textBoxHiddenSectors.TextAlign = HorizontalAlignment.Right;
            // 
            // frmMinixBootDisk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(273, 356);
            this.Controls.Add(this.textBoxHiddenSectors);
            this.Controls.Add(this.textBoxNumberOfSides);
            this.Controls.Add(this.textBoxSectorsPerTrack);
            this.Controls.Add(this.textBoxSectorsPerFAT);
            this.Controls.Add(this.textBoxMediaDescriptor);
            this.Controls.Add(this.textBoxNumberOfSectors);
            this.Controls.Add(this.textBoxNumberOfDirectories);
            this.Controls.Add(this.textBoxNumberOfFATS);
            this.Controls.Add(this.textBoxReservedSector);
            this.Controls.Add(this.textBoxSectorsPerCluster);
            this.Controls.Add(this.textBoxBytesPerSector);
            this.Controls.Add(this.labelHiddenSectors);
            this.Controls.Add(this.labelNumberOfSides);
            this.Controls.Add(this.labelSectorsPerTrack);
            this.Controls.Add(this.labelSectorsPerFAT);
            this.Controls.Add(this.labelMediaDescriptor);
            this.Controls.Add(this.labelNumberOfSectors);
            this.Controls.Add(this.labelNumberOfDirectories);
            this.Controls.Add(this.labelNumberOfFATS);
            this.Controls.Add(this.labelReservedSector);
            this.Controls.Add(this.labelSectorsPerCluster);
            this.Controls.Add(this.labelBytesPerSector);
            this.Controls.Add(this.textBoxVolumeSerialNumber);
            this.Controls.Add(this.labelVolumeSerialNumber);
            this.Controls.Add(this.textBoxIdentificationString);
            this.Controls.Add(this.labelIdentificationString);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMinixBootDisk";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "MINIX Boot Diskette Geometry";
            this.Activated += new EventHandler(frmMinixBootDisk_Activated);
            this.Load += new EventHandler(frmMinixBootDisk_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}			
	}	
}
