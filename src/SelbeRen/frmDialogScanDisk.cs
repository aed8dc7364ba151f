/*
 * Lays out a fixed-size dialog with a Start button that returns OK and is also triggered by Enter,
 * and a Close button that returns Cancel. It also holds blank labels beside captions for file
 * count, file size and SIR, a read-only check box, and a details-view list. Both buttons close the
 * dialog when it is shown with ShowDialog.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelbeRen
{
	public class frmDialogScanDisk : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button btnIdok;
		private System.Windows.Forms.Button btnIdcancel;
		private System.Windows.Forms.ListView lstviewListScanDisk;
		private System.Windows.Forms.Label lblStaticSdFileCount;
		private System.Windows.Forms.Label lblStatic1;
		private System.Windows.Forms.Label lblStatic2;
		private System.Windows.Forms.Label lblStaticSirStatus;
		private System.Windows.Forms.Label lblStatic3;
		private System.Windows.Forms.Label lblStaticFilesizeStatus;
		private System.Windows.Forms.CheckBox chkCheckIsReadOnly;

		public frmDialogScanDisk()
		{
			InitializeComponent();
		}

		// Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// components is never assigned in InitializeComponent, so it stays null here and only
			// the base disposal runs.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended while controls are built and resumed once, so placement is computed
		/// a single time.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			var resources = new System.Resources.ResourceManager(typeof(frmDialogScanDisk));
			this.btnIdok = new System.Windows.Forms.Button();
			this.btnIdok.Location = new System.Drawing.Point(354, 11);
			this.btnIdok.Name = "btnIdok";
			this.btnIdok.Size = new System.Drawing.Size(75, 24);
			this.btnIdok.TabIndex = 1;
			this.btnIdok.Text = "&Start";
			this.AcceptButton = this.btnIdok;
			this.btnIdok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnIdcancel = new System.Windows.Forms.Button();
			this.btnIdcancel.Location = new System.Drawing.Point(354, 38);
			this.btnIdcancel.Name = "btnIdcancel";
			this.btnIdcancel.Size = new System.Drawing.Size(75, 24);
			this.btnIdcancel.TabIndex = 2;
			this.btnIdcancel.Text = "&Close";
			this.btnIdcancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnIdcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.lstviewListScanDisk = new System.Windows.Forms.ListView();
			this.lstviewListScanDisk.Location = new System.Drawing.Point(10, 83);
			this.lstviewListScanDisk.Name = "lstviewListScanDisk";
			this.lstviewListScanDisk.Size = new System.Drawing.Size(418, 220);
			this.lstviewListScanDisk.TabIndex = 3;
			this.lstviewListScanDisk.View = System.Windows.Forms.View.Details;
			this.lstviewListScanDisk.Alignment = System.Windows.Forms.ListViewAlignment.Top;
			this.lstviewListScanDisk.Sorting = System.Windows.Forms.SortOrder.None;
			this.lstviewListScanDisk.MultiSelect = false;
			this.lstviewListScanDisk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstviewListScanDisk.TabStop = true;
			this.lblStaticSdFileCount = new System.Windows.Forms.Label();
			this.lblStaticSdFileCount.Location = new System.Drawing.Point(130, 21);
			this.lblStaticSdFileCount.Name = "lblStaticSdFileCount";
			this.lblStaticSdFileCount.Size = new System.Drawing.Size(50, 14);
			this.lblStaticSdFileCount.TabIndex = 4;
			this.lblStaticSdFileCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblStaticSdFileCount.Text = "";
			this.lblStaticSdFileCount.AutoSize = true;
			this.lblStaticSdFileCount.TabStop = false;
			this.lblStatic1 = new System.Windows.Forms.Label();
			this.lblStatic1.Location = new System.Drawing.Point(21, 21);
			this.lblStatic1.Name = "lblStatic1";
			this.lblStatic1.Size = new System.Drawing.Size(102, 14);
			this.lblStatic1.TabIndex = 5;
			this.lblStatic1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic1.Text = "Total Number of Files";
			this.lblStatic1.AutoSize = true;
			this.lblStatic1.TabStop = false;
			this.lblStatic2 = new System.Windows.Forms.Label();
			this.lblStatic2.Location = new System.Drawing.Point(21, 62);
			this.lblStatic2.Name = "lblStatic2";
			this.lblStatic2.Size = new System.Drawing.Size(20, 14);
			this.lblStatic2.TabIndex = 6;
			this.lblStatic2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic2.Text = "SIR";
			this.lblStatic2.AutoSize = true;
			this.lblStatic2.TabStop = false;
			this.lblStaticSirStatus = new System.Windows.Forms.Label();
			this.lblStaticSirStatus.Location = new System.Drawing.Point(56, 62);
			this.lblStaticSirStatus.Name = "lblStaticSirStatus";
			this.lblStaticSirStatus.Size = new System.Drawing.Size(50, 14);
			this.lblStaticSirStatus.TabIndex = 7;
			this.lblStaticSirStatus.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStaticSirStatus.Text = "";
			this.lblStaticSirStatus.AutoSize = true;
			this.lblStaticSirStatus.TabStop = false;
			this.lblStatic3 = new System.Windows.Forms.Label();
			this.lblStatic3.Location = new System.Drawing.Point(20, 42);
			this.lblStatic3.Name = "lblStatic3";
			this.lblStatic3.Size = new System.Drawing.Size(36, 14);
			this.lblStatic3.TabIndex = 8;
			this.lblStatic3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic3.Text = "Filesize";
			this.lblStatic3.AutoSize = true;
			this.lblStatic3.TabStop = false;
			this.lblStaticFilesizeStatus = new System.Windows.Forms.Label();
			this.lblStaticFilesizeStatus.Location = new System.Drawing.Point(66, 42);
			this.lblStaticFilesizeStatus.Name = "lblStaticFilesizeStatus";
			this.lblStaticFilesizeStatus.Size = new System.Drawing.Size(39, 14);
			this.lblStaticFilesizeStatus.TabIndex = 9;
			this.lblStaticFilesizeStatus.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStaticFilesizeStatus.Text = "";
			this.lblStaticFilesizeStatus.AutoSize = true;
			this.lblStaticFilesizeStatus.TabStop = false;
			this.chkCheckIsReadOnly = new System.Windows.Forms.CheckBox();
			this.chkCheckIsReadOnly.AutoCheck = true;
			this.chkCheckIsReadOnly.Location = new System.Drawing.Point(188, 21);
			this.chkCheckIsReadOnly.Name = "chkCheckIsReadOnly";
			this.chkCheckIsReadOnly.Size = new System.Drawing.Size(80, 17);
			this.chkCheckIsReadOnly.TabIndex = 10;
			this.chkCheckIsReadOnly.Text = "Read Only";
			this.chkCheckIsReadOnly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkCheckIsReadOnly.TabStop = false;
			this.Controls.Add(this.btnIdcancel);
			this.Controls.Add(this.btnIdok);
			this.Controls.Add(this.chkCheckIsReadOnly);
			this.Controls.Add(this.lblStatic1);
			this.Controls.Add(this.lblStatic2);
			this.Controls.Add(this.lblStatic3);
			this.Controls.Add(this.lblStaticFilesizeStatus);
			this.Controls.Add(this.lblStaticSdFileCount);
			this.Controls.Add(this.lblStaticSirStatus);
			this.Controls.Add(this.lstviewListScanDisk);
			this.ClientSize = new System.Drawing.Size(448, 312);
			this.Font = new System.Drawing.Font("MS Sans Serif", 8.0f, System.Drawing.FontStyle.Regular,
											   System.Drawing.GraphicsUnit.Point, (byte)0);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDialogScanDisk";
			this.Text = "ScanDisk";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
