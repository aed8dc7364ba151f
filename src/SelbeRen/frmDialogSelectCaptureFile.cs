/*
 * Lays out a fixed-size dialog for choosing a capture file from a drop-down list. Three check
 * boxes choose whether carriage returns, line feeds and cursor-positioning characters are saved.
 * OK and Cancel close the dialog with matching results.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelbeRen
{
	public class frmDialogSelectCaptureFile : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.ComboBox cboComboSelectCaptureFile;
		private System.Windows.Forms.CheckBox chkCheckSaveCarriageReturn;
		private System.Windows.Forms.CheckBox chkCheckSaveLineFeeds;
		private System.Windows.Forms.CheckBox chkCheckSaveCursorPositioning;
		private System.Windows.Forms.Button btnIdok;
		private System.Windows.Forms.Button btnIdcancel;
		private System.Windows.Forms.Button btnButtonAddCaptureFile;
		private System.Windows.Forms.Label lblStatic1;
		private System.Windows.Forms.Label lblStatic2;

		public frmDialogSelectCaptureFile()
		{
			InitializeComponent();
		}

		// Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Disposal reaches components only if something else has created it.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// DropDownList is assigned last, so the combo box only accepts listed entries and cannot
		/// be typed into. The Add button sets no DialogResult, so clicking it leaves the dialog
		/// open.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			var resources = new System.Resources.ResourceManager(typeof(frmDialogSelectCaptureFile));
			this.cboComboSelectCaptureFile = new System.Windows.Forms.ComboBox();
			this.cboComboSelectCaptureFile.Location = new System.Drawing.Point(10, 38);
			this.cboComboSelectCaptureFile.Name = "cboComboSelectCaptureFile";
			this.cboComboSelectCaptureFile.Size = new System.Drawing.Size(430, 137);
			this.cboComboSelectCaptureFile.TabIndex = 1;
			this.cboComboSelectCaptureFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.cboComboSelectCaptureFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboComboSelectCaptureFile.TabStop = true;

			this.chkCheckSaveCarriageReturn = new System.Windows.Forms.CheckBox();
			this.chkCheckSaveCarriageReturn.AutoCheck = true;
			this.chkCheckSaveCarriageReturn.Location = new System.Drawing.Point(10, 67);
			this.chkCheckSaveCarriageReturn.Name = "chkCheckSaveCarriageReturn";
			this.chkCheckSaveCarriageReturn.Size = new System.Drawing.Size(170, 17);
			this.chkCheckSaveCarriageReturn.TabIndex = 2;
			this.chkCheckSaveCarriageReturn.Text = "Save Carriage Returns (0x0d)";
			this.chkCheckSaveCarriageReturn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkCheckSaveCarriageReturn.TabStop = true;
			this.chkCheckSaveLineFeeds = new System.Windows.Forms.CheckBox();
			this.chkCheckSaveLineFeeds.AutoCheck = true;
			this.chkCheckSaveLineFeeds.Location = new System.Drawing.Point(10, 93);
			this.chkCheckSaveLineFeeds.Name = "chkCheckSaveLineFeeds";
			this.chkCheckSaveLineFeeds.Size = new System.Drawing.Size(142, 17);
			this.chkCheckSaveLineFeeds.TabIndex = 3;
			this.chkCheckSaveLineFeeds.Text = "Save Line Feeds (0x0a)";
			this.chkCheckSaveLineFeeds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkCheckSaveLineFeeds.TabStop = true;
			this.chkCheckSaveCursorPositioning = new System.Windows.Forms.CheckBox();
			this.chkCheckSaveCursorPositioning.AutoCheck = true;
			this.chkCheckSaveCursorPositioning.Location = new System.Drawing.Point(10, 118);
			this.chkCheckSaveCursorPositioning.Name = "chkCheckSaveCursorPositioning";
			this.chkCheckSaveCursorPositioning.Size = new System.Drawing.Size(195, 17);
			this.chkCheckSaveCursorPositioning.TabIndex = 4;
			this.chkCheckSaveCursorPositioning.Text = "Save Cursor Positioning characters";
			this.chkCheckSaveCursorPositioning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkCheckSaveCursorPositioning.TabStop = true;
			this.btnIdok = new System.Windows.Forms.Button();
			this.btnIdok.Location = new System.Drawing.Point(452, 11);
			this.btnIdok.Name = "btnIdok";
			this.btnIdok.Size = new System.Drawing.Size(75, 24);
			this.btnIdok.TabIndex = 5;
			this.btnIdok.Text = "OK";
			this.AcceptButton = this.btnIdok;
			this.btnIdok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnIdcancel = new System.Windows.Forms.Button();
			this.btnIdcancel.Location = new System.Drawing.Point(452, 38);
			this.btnIdcancel.Name = "btnIdcancel";
			this.btnIdcancel.Size = new System.Drawing.Size(75, 24);
			this.btnIdcancel.TabIndex = 6;
			this.btnIdcancel.Text = "Cancel";
			this.btnIdcancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnIdcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnButtonAddCaptureFile = new System.Windows.Forms.Button();
			this.btnButtonAddCaptureFile.Location = new System.Drawing.Point(452, 149);
			this.btnButtonAddCaptureFile.Name = "btnButtonAddCaptureFile";
			this.btnButtonAddCaptureFile.Size = new System.Drawing.Size(75, 24);
			this.btnButtonAddCaptureFile.TabIndex = 7;
			this.btnButtonAddCaptureFile.Text = "&Add";
			this.btnButtonAddCaptureFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblStatic1 = new System.Windows.Forms.Label();
			this.lblStatic1.Location = new System.Drawing.Point(10, 11);
			this.lblStatic1.Name = "lblStatic1";
			this.lblStatic1.Size = new System.Drawing.Size(129, 14);
			this.lblStatic1.TabIndex = 8;
			this.lblStatic1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic1.Text = "Select Existing Capture File";
			this.lblStatic1.AutoSize = true;
			this.lblStatic1.TabStop = false;
			this.lblStatic2 = new System.Windows.Forms.Label();
			this.lblStatic2.Location = new System.Drawing.Point(10, 150);
			this.lblStatic2.Name = "lblStatic2";
			this.lblStatic2.Size = new System.Drawing.Size(426, 46);
			this.lblStatic2.TabIndex = 9;
			this.lblStatic2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic2.Text = "You can select from existing capture files that you have opened in the past or add a new one to the list. To select an existing file, select it in the drop drown list above. To add a new one, Click the &Add button to the right.";
			this.lblStatic2.TabStop = false;
			this.Controls.Add(this.btnButtonAddCaptureFile);
			this.Controls.Add(this.btnIdcancel);
			this.Controls.Add(this.btnIdok);
			this.Controls.Add(this.cboComboSelectCaptureFile);
			this.Controls.Add(this.chkCheckSaveCarriageReturn);
			this.Controls.Add(this.chkCheckSaveCursorPositioning);
			this.Controls.Add(this.chkCheckSaveLineFeeds);
			this.Controls.Add(this.lblStatic1);
			this.Controls.Add(this.lblStatic2);
			this.ClientSize = new System.Drawing.Size(545, 222);
			this.Font = new System.Drawing.Font("MS Sans Serif", 8.0f, System.Drawing.FontStyle.Regular,
											   System.Drawing.GraphicsUnit.Point, (byte)0);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDialogSelectCaptureFile";
			this.Text = "Dialog";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
