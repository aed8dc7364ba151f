/*
 * Lets the user edit the address ranges excluded from single-stepping and whether the exclusion is
 * enabled. The list is loaded from the running CPU state when Program._cpu exists, otherwise from
 * the Global/DebugInfo/Exclude configuration element. Add and Delete change only the list box. OK
 * copies the list into any running instance and then saves it to the configuration file.
 */
using System;
using System.Drawing;
using System.Xml;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace SelbeRen
{
	public class frmDialogExcludeFromSingleStep : Form
	{
#region Dispose
		protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
#endregion
#region Windows Form Designer generated code

		private IContainer components;
		private Button btnButtonAddExclusionRange;
		private Button btnButtonDeleteExclusionRange;
		private Button btnIdcancel;
		private Button btnIdok;
		private CheckBox chkCheckExclusionsEnabled;
		private Label lblStatic1;
		private Label lblStatic2;
		/// <summary>
		/// Holds each range as a "start-end" hex string, sorted as text. Several items can be
		/// selected at once for Delete.
		/// </summary>
		private ListBox lstboxListExcludedRanges;
		private TextBox txtEditStartOfRange;
		private TextBox txtEditEndOfRange;
		private TextBox textBox1;

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDialogExcludeFromSingleStep));
            btnButtonAddExclusionRange = new Button();
			btnButtonDeleteExclusionRange = new Button();
			btnIdcancel = new Button();
			btnIdok = new Button();
			chkCheckExclusionsEnabled = new CheckBox();
			lblStatic1 = new Label();
			lblStatic2 = new Label();
			lstboxListExcludedRanges = new ListBox();
			txtEditStartOfRange = new TextBox();
			txtEditEndOfRange = new TextBox();
			textBox1 = new TextBox();
			SuspendLayout();
			btnButtonAddExclusionRange.Location = new Point(122,209);
			btnButtonAddExclusionRange.Name = "btnButtonAddExclusionRange";
			btnButtonAddExclusionRange.Size = new Size(62,27);
			btnButtonAddExclusionRange.TabIndex = 2;
			btnButtonAddExclusionRange.Text = "<<- &ADD";
			btnButtonAddExclusionRange.Click += new EventHandler(btnButtonAddExclusionRange_Click);
			btnButtonDeleteExclusionRange.Location = new Point(164,77);
			btnButtonDeleteExclusionRange.Name = "btnButtonDeleteExclusionRange";
			btnButtonDeleteExclusionRange.Size = new Size(62,27);
			btnButtonDeleteExclusionRange.TabIndex = 4;
			btnButtonDeleteExclusionRange.Text = "&Delete->>";
			btnButtonDeleteExclusionRange.Click += new EventHandler(btnButtonDeleteExclusionRange_Click);
			btnIdcancel.DialogResult = DialogResult.Cancel;
			btnIdcancel.Location = new Point(246,53);
			btnIdcancel.Name = "btnIdcancel";
			btnIdcancel.Size = new Size(75,24);
			btnIdcancel.TabIndex = 7;
			btnIdcancel.Text = "&Cancel";
			btnIdok.DialogResult = DialogResult.OK;
			btnIdok.Location = new Point(246,26);
			btnIdok.Name = "btnIdok";
			btnIdok.Size = new Size(75,24);
			btnIdok.TabIndex = 6;
			btnIdok.Text = "&OK";
			btnIdok.Click += new EventHandler(btnIdok_Click);
			chkCheckExclusionsEnabled.Location = new Point(171,57);
			chkCheckExclusionsEnabled.Name = "chkCheckExclusionsEnabled";
			chkCheckExclusionsEnabled.Size = new Size(64,19);
			chkCheckExclusionsEnabled.TabIndex = 5;
			chkCheckExclusionsEnabled.Text = "Enabled";
			lblStatic1.AutoSize = true;
			lblStatic1.Location = new Point(21,25);
			lblStatic1.Name = "lblStatic1";
			lblStatic1.Size = new Size(91,13);
			lblStatic1.TabIndex = 17;
			lblStatic1.Text = "Exculded Ranges";
			lblStatic2.Location = new Point(120,113);
			lblStatic2.Name = "lblStatic2";
			lblStatic2.Size = new Size(207,88);	
			lblStatic2.TabIndex = 8;
			lblStatic2.Text = resources.GetString("lblStatic2.Text");
			lstboxListExcludedRanges.Font = new System.Drawing.Font("Lucida Console", 9f);
			lstboxListExcludedRanges.FormattingEnabled = true;
			lstboxListExcludedRanges.IntegralHeight = false;
			lstboxListExcludedRanges.ItemHeight = 12;
			lstboxListExcludedRanges.Location = new Point(19,44);
			lstboxListExcludedRanges.Name = "lstboxListExcludedRanges";
			lstboxListExcludedRanges.SelectionMode = SelectionMode.MultiSimple;
			lstboxListExcludedRanges.Size = new Size(93,193);
			lstboxListExcludedRanges.Sorted = true;
			lstboxListExcludedRanges.TabIndex = 3;
			lstboxListExcludedRanges.TabStop = false;
			lstboxListExcludedRanges.UseTabStops = false;
			txtEditStartOfRange.Location = new Point(202, 212);
			txtEditStartOfRange.Name = "txtEditStartOfRange";
			txtEditStartOfRange.ScrollBars = ScrollBars.Horizontal;
			txtEditStartOfRange.Size = new Size(46,20);
			txtEditStartOfRange.TabIndex = 0;
			txtEditEndOfRange.Location = new Point(266, 212);
			txtEditEndOfRange.Name = "txtEditEndOfRange";
			txtEditEndOfRange.ScrollBars = ScrollBars.Horizontal;
			txtEditEndOfRange.Size = new Size(46,20);
			txtEditEndOfRange.TabIndex = 1;
			textBox1.BorderStyle = BorderStyle.None;
			textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
			textBox1.Location = new Point(254,212);
			textBox1.Name = "textBox1";
			textBox1.ReadOnly = true;
			textBox1.Size = new Size(8,19);
			textBox1.TabIndex = 20;
			textBox1.Text = "-";
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(331,267);

			Controls.Add(textBox1);
			Controls.Add(txtEditEndOfRange);
			Controls.Add(btnButtonAddExclusionRange);
			Controls.Add(btnButtonDeleteExclusionRange);
			Controls.Add(btnIdcancel);
			Controls.Add(btnIdok);
			Controls.Add(chkCheckExclusionsEnabled);
			Controls.Add(lblStatic1);
			Controls.Add(lblStatic2);
			Controls.Add(lstboxListExcludedRanges);
			Controls.Add(txtEditStartOfRange);
			Name = "frmDialogExcludeFromSingleStep";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Add/Remove Exclusion Ranges";
			ResumeLayout(false);
			PerformLayout();
		}
#endregion
		public frmDialogExcludeFromSingleStep()
		{
			InitializeComponent();

			if (Program._cpu != null) // live instance
			{
				foreach (Program.AddressPair pair in Program.ExcludedAddressRangesFromSingleStep)
				{
					this.lstboxListExcludedRanges.Items.Add(pair.start.ToString("X4") + "-" + pair.end.ToString("X4"));
				}
				this.chkCheckExclusionsEnabled.Checked = Program._cpu.ExcludeSingleStepEnabled;
			}
			else // no instance, so read from config
			{
				// restore bp list from xml file
				string[] rangelist = Program.GetConfigurationAttribute("Global/DebugInfo/Exclude", "values", "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				// RemoveEmptyEntries makes an empty or missing values attribute give an empty list
				// rather than one blank item.
				foreach (string rangestr in rangelist)
				{
					this.lstboxListExcludedRanges.Items.Add(rangestr);
				}
				// Checked only when the stored enabled attribute equals 1; with no attribute, the
				// default 0 leaves it clear.
				this.chkCheckExclusionsEnabled.Checked = (Program.GetConfigurationAttribute("Global/DebugInfo/Exclude", "enabled", 0) == 1);
			}
		}

		private void ApplyChangesToRunningInstance()
		{
			if (Program._cpu != null) // live instance
			{
				// transfer GUI items to config list - in dot net, an 'Item' is always an 'Object'
				Program.ExcludedAddressRangesFromSingleStep.Clear();
				// "1000-10FF" gives 0x1000 to 0x10FF, and "2000" gives 0x2000 to 0x2000. An item
				// with more than one dash leaves both strings empty, so parsing fails.
				foreach (string rangestr in this.lstboxListExcludedRanges.Items)
				{
					string start = "";
					string end = "";
					string[] r = rangestr.Split('-');
					if (r.Length == 2)
					{
						start = r[0];
						end = r[1];
					}
					else if (r.Length== 1)
					{
						start = r[0];
						end = r[0]; // range of 1
					}

					Program.AddressPair pair = new Program.AddressPair();
					// Items that do not parse are dropped from the running list but are still
					// saved to the file from the list box.
					if (ushort.TryParse(start,System.Globalization.NumberStyles.HexNumber,null,out pair.start ) 
						&& ushort.TryParse(end,System.Globalization.NumberStyles.HexNumber,null,out pair.end))
					{
						Program.ExcludedAddressRangesFromSingleStep.Add(pair);
					}				
				}
				Program._cpu.ExcludeSingleStepEnabled = this.chkCheckExclusionsEnabled.Checked;
			}
		}

		private void btnIdok_Click(object sender, EventArgs e)
		{
			ApplyChangesToRunningInstance(); // write back immediately
			// The list items are joined with commas, e.g. "1000-10FF,2000-2000", and the enabled
			// flag is stored as "1" or "0".
			FileStream fs = File.OpenRead(Program.configFileName);
			XmlReader xmlr = XmlReader.Create(fs);
			XmlDocument savedconfigdoc = null;
			using (fs)
			{
				XmlDocument configDoc = new XmlDocument();
				if (configDoc != null)
				{
					configDoc.Load(xmlr);
					string s = "";
					foreach (string rangestr in this.lstboxListExcludedRanges.Items)
					{
						if (s.Length > 0)
						{
							s += ",";
						}
						s += rangestr;
					}
					Program.SaveConfigurationAttribute(configDoc, "Global/DebugInfo/Exclude", "values", s);
					Program.SaveConfigurationAttribute(configDoc, "Global/DebugInfo/Exclude", "enabled", ((this.chkCheckExclusionsEnabled.Checked) ? "1" : "0"));
					savedconfigdoc = (XmlDocument)configDoc.Clone();
				}
				xmlr.Close();
				xmlr.Dispose();
				// The reader and stream are closed before saving, so the cloned document can be
				// written back to the same file name.
				fs.Close();
				savedconfigdoc.Save(Program.configFileName);
			}
		}
		private void btnButtonDeleteExclusionRange_Click(object sender, EventArgs e)
		{
			ListBox.SelectedIndexCollection sic = this.lstboxListExcludedRanges.SelectedIndices;
			// Removes from the highest selected index down, since each removal shifts later items
			// up.
			for (int i = sic.Count - 1; i >= 0; i--)
			{
				this.lstboxListExcludedRanges.Items.RemoveAt(sic[i]);
			}
		}
		private void btnButtonAddExclusionRange_Click(object sender, EventArgs e)
		{
			// Nothing is added unless the start box holds a hex address, and a filled end box too.
			ushort start = 0xffff;
			ushort end = 0xffff;
			bool valid = false;
			if (this.txtEditStartOfRange.Text.Length > 0)
			{
				start = 0;
				if (ushort.TryParse(this.txtEditStartOfRange.Text, System.Globalization.NumberStyles.HexNumber, null, out start))
				{
					end = start; // can always change later
					valid = true;
				}
			}
			// With only a start, one address is covered, e.g. "1A" gives "001A-001A". An end
			// without a valid start adds nothing, because valid stays false.
			if (this.txtEditEndOfRange.Text.Length > 0) // overrides potentially previosu start
			{
				end = 0;
				valid &= ushort.TryParse(this.txtEditEndOfRange.Text, System.Globalization.NumberStyles.HexNumber, null, out end);
			}
			if (valid)
			{
				// X4 pads to four digits so the text sort matches numeric order, e.g. "00FF"
				// before "0100".
				this.lstboxListExcludedRanges.Items.Add(start.ToString("X4") + "-" + end.ToString("X4"));

				this.txtEditStartOfRange.Text = "";
				this.txtEditEndOfRange.Text = "";
				this.txtEditStartOfRange.Focus();
			}
		}
	}
}
