// Source File Name : frmDialogBreakpoints.cs

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SelbeRen
{
    /// <summary>
    /// A dialog for editing a list of 16-bit breakpoint addresses and an on/off flag. The
    /// constructor fills the list from the running CPU instance (Program._cpu) if there is one, and
    /// otherwise from the Global/DebugInfo/BreakPoints element of the configuration file. Add and
    /// Delete change only the list box. The list box holds the edits until OK, which copies the
    /// list and flag into the CPU and then rewrites the configuration file. Cancel closes through
    /// its DialogResult and applies nothing.
    /// </summary>
    public class frmDialogBreakpoints : System.Windows.Forms.Form
    {

        private System.Windows.Forms.TextBox txtEditNewBreakpoint;
        private System.Windows.Forms.Button btnButtonAddBreakpoint;
        private System.Windows.Forms.Button btnIdok;
        private System.Windows.Forms.Button btnIdcancel;
        private System.Windows.Forms.CheckBox chkCheckBreakpointsEnabled;
        private System.Windows.Forms.Button btnButtonDeleteBreakpoint;
        /// <summary>
        /// Holds the only working copy of the edited breakpoints as hex strings. The CPU update and
        /// the save both read the items back as strings, and Sorted orders them as text.
        /// </summary>
        private System.Windows.Forms.ListBox lstboxListBreakpoints;
        private System.Windows.Forms.Label lblStatic1;
        private System.Windows.Forms.Label lblStatic2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frmDialogBreakpoints()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // If a CPU instance exists, its current breakpoint set is shown. Otherwise the saved
            // configuration is shown.
            if (Program._cpu != null)
            {
                foreach (ushort bp_address in Program._cpu.BreakpointAddress)
                {
                    // X4 gives four upper-case digits, e.g. 0x1A3 becomes "01A3". Equal-width
                    // strings make the list box's text sort match numeric order.
                    this.lstboxListBreakpoints.Items.Add(bp_address.ToString("X4"));
                }
                this.chkCheckBreakpointsEnabled.Checked = Program._cpu.BreakpointsEnabled;
            }
            else
            {
                // Populate from config file.
                string[] bp_address_list = Program.GetConfigurationAttribute("Global/DebugInfo/BreakPoints", "values", "").Split(',');
                foreach (string bp_address_string in bp_address_list)
                {
                    // Splitting an empty setting returns one empty string, and stray commas give
                    // more. For example "C000,,E000" adds only two entries.
                    if (bp_address_string.Length > 0)
                    {
                        this.lstboxListBreakpoints.Items.Add(bp_address_string);
                    }
                }
                 // The attribute defaults to 0, so the box is checked only when the stored value
                 // is exactly 1.
                 this.chkCheckBreakpointsEnabled.Checked = (Program.GetConfigurationAttribute("Global/DebugInfo/BreakPoints", "enabled", 0) == 1);
            }
        }

        private void btnButtonAddBreakpoint_Click(object sender, System.EventArgs e)
        {
            uint result_convert = 0;
            if (txtEditNewBreakpoint.Text.Length > 0)
            {
                // We have something to add.
                result_convert = 0;

                // HexNumber accepts bare hex digits with no "0x" prefix. Values above 0xFFFF are
                // rejected, e.g. "10000". Rejected input is left in the text box unchanged.
                if (UInt32.TryParse( txtEditNewBreakpoint.Text, System.Globalization.NumberStyles.HexNumber, null, out result_convert) && result_convert <= 0xFFFF)
                { 
                    // We have a good hex address, in 16 bit address space.
                    this.lstboxListBreakpoints.Items.Add(result_convert.ToString("X4"));
                    // Clears the box and returns focus so the next address can be typed straight
                    // away.
                    txtEditNewBreakpoint.Text = "";
                    txtEditNewBreakpoint.Focus();
                }
                else
                {
                    // Invalid address entered.
                }
            }
        }

        private void lstboxListBreakpoints_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void btnButtonDeleteBreakpoint_Click(object sender, System.EventArgs e)
        {
            ListBox.SelectedIndexCollection selection = lstboxListBreakpoints.SelectedIndices;
            // With MultiSimple several items can be selected. Removing from the highest selected
            // index down keeps the lower indices still to be removed pointing at the same items,
            // e.g. with 1 and 3 selected, 3 goes first.
            for (int index = selection.Count - 1; index >= 0; index--)
            {
                lstboxListBreakpoints.Items.RemoveAt(selection[index]);
            }
        }

        private void chkCheckBreakpointsEnabled_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Replaces the CPU's whole breakpoint set with the list contents and copies the enabled
        /// flag. Entries that fail hex parsing are skipped without notice.
        /// </summary>
        private void ApplyChangesToRunningInstance()
        {
            // Apply changes "live" to running CPU instance CPU 6809 Executive
            if (Program._cpu != null)
            {
                // Clear existing list.
                Program._cpu.BreakpointAddress.Clear();
                // Now iterate through each breakpoint value.
                foreach ( string breakpoint_address_string in this.lstboxListBreakpoints.Items)
                {
                    uint result_convert = 0;
                    if( UInt32.TryParse(breakpoint_address_string, System.Globalization.NumberStyles.HexNumber, null, out result_convert) )
                    {
                        // The cast keeps the low 16 bits of the parsed value.
                        Program._cpu.BreakpointAddress.Add((ushort)result_convert);
                    }
                }
                Program._cpu.BreakpointsEnabled = this.chkCheckBreakpointsEnabled.Checked;
            }
        }

        /// <summary>
        /// Applies the list to the CPU first. It then loads the configuration file, updates the two
        /// BreakPoints attributes in memory, and writes the document back to the same file name.
        /// </summary>
        private void btnIdok_Click(object sender, System.EventArgs e)
        {
            // Apply this change to the running CPU Executive.
            ApplyChangesToRunningInstance();
            // Save to config file.

            //
            // Update configuration file from new values.
            //
            System.Xml.XmlReader reader;
            //
            // Load Configuration Dialog Items.
            //
            System.IO.FileStream fsxml = System.IO.File.OpenRead(Program.configFileName);
            reader = System.Xml.XmlReader.Create(fsxml);
            System.Xml.XmlDocument cfgDoc2 = null;
            using (fsxml)
            {
                System.Xml.XmlDocument cfgDoc = new System.Xml.XmlDocument();
                if (cfgDoc != null)
                {
                    cfgDoc.Load(reader);
                    //
                    // Update configuration.
                    //
                    string breakpoint_address_list = "";
                    // Joins the items with commas, which is the format the constructor splits on.
                    foreach (string breakpoint_address_string in this.lstboxListBreakpoints.Items)
                    {
                        if (breakpoint_address_list.Length > 0)
                        {
                            breakpoint_address_list += ",";
                        }
                        breakpoint_address_list += breakpoint_address_string;
                    }
                    Program.SaveConfigurationAttribute(cfgDoc, "Global/DebugInfo/BreakPoints", "values", breakpoint_address_list);
                    // Stores the flag as "1" or "0", matching the constructor's test for 1.
                    Program.SaveConfigurationAttribute(cfgDoc, "Global/DebugInfo/BreakPoints", "enabled", this.chkCheckBreakpointsEnabled.Checked ? "1" : "0");

                    // Clone the doc and then close the read-only version.
                    cfgDoc2 = (System.Xml.XmlDocument) cfgDoc.Clone();
                }
                // The reader and stream are closed before saving, because the save writes to the
                // same file that was opened for reading. The clone made above is what gets written
                // after the close.
                reader.Close();
                reader.Dispose();
                fsxml.Close();

                //
                // Now save the configuration.
                //
                cfgDoc2.Save(Program.configFileName);

            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDialogBreakpoints));
            this.txtEditNewBreakpoint = new System.Windows.Forms.TextBox();
            this.btnButtonAddBreakpoint = new System.Windows.Forms.Button();
            this.btnIdok = new System.Windows.Forms.Button();
            this.btnIdcancel = new System.Windows.Forms.Button();
            this.chkCheckBreakpointsEnabled = new System.Windows.Forms.CheckBox();
            this.btnButtonDeleteBreakpoint = new System.Windows.Forms.Button();
            this.lstboxListBreakpoints = new System.Windows.Forms.ListBox();
            this.lblStatic1 = new System.Windows.Forms.Label();
            this.lblStatic2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtEditNewBreakpoint
            //
            this.txtEditNewBreakpoint.CharacterCasing = CharacterCasing.Upper;
            this.txtEditNewBreakpoint.Location = new System.Drawing.Point(180, 192);
            this.txtEditNewBreakpoint.Name = "txtEditNewBreakpoint";
            this.txtEditNewBreakpoint.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtEditNewBreakpoint.Size = new System.Drawing.Size(46, 20);
            this.txtEditNewBreakpoint.TabIndex = 1;
            // 
            // btnButtonAddBreakpoint
            // 
            this.btnButtonAddBreakpoint.Location = new System.Drawing.Point(110, 189);
            this.btnButtonAddBreakpoint.Name = "btnButtonAddBreakpoint";
            this.btnButtonAddBreakpoint.Size = new System.Drawing.Size(62, 27);
            this.btnButtonAddBreakpoint.TabIndex = 2;
            this.btnButtonAddBreakpoint.Text = "<<- &ADD";
            this.btnButtonAddBreakpoint.Click += new System.EventHandler(this.btnButtonAddBreakpoint_Click);
            // 
            // btnIdok
            // 
            this.btnIdok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnIdok.Location = new System.Drawing.Point(192, 11);
            this.btnIdok.Name = "btnIdok";
            this.btnIdok.Size = new System.Drawing.Size(75, 24);
            this.btnIdok.TabIndex = 3;
            this.btnIdok.Text = "&OK";
            this.btnIdok.Click += new System.EventHandler(this.btnIdok_Click);
            // 
            // btnIdcancel
            // 
            this.btnIdcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnIdcancel.Location = new System.Drawing.Point(192, 38);
            this.btnIdcancel.Name = "btnIdcancel";
            this.btnIdcancel.Size = new System.Drawing.Size(75, 24);
            this.btnIdcancel.TabIndex = 4;
            this.btnIdcancel.Text = "&Cancel";
            // 
            // chkCheckBreakpointsEnabled
            // 
            this.chkCheckBreakpointsEnabled.Location = new System.Drawing.Point(117, 42);
            this.chkCheckBreakpointsEnabled.Name = "chkCheckBreakpointsEnabled";
            this.chkCheckBreakpointsEnabled.Size = new System.Drawing.Size(64, 19);
            this.chkCheckBreakpointsEnabled.TabIndex = 5;
            this.chkCheckBreakpointsEnabled.Text = "Enabled";
            this.chkCheckBreakpointsEnabled.CheckedChanged += new System.EventHandler(this.chkCheckBreakpointsEnabled_CheckedChanged);
            // 
            // btnButtonDeleteBreakpoint
            // 
            this.btnButtonDeleteBreakpoint.Location = new System.Drawing.Point(110, 62);
            this.btnButtonDeleteBreakpoint.Name = "btnButtonDeleteBreakpoint";
            this.btnButtonDeleteBreakpoint.Size = new System.Drawing.Size(62, 27);
            this.btnButtonDeleteBreakpoint.TabIndex = 6;
            this.btnButtonDeleteBreakpoint.Text = "&Delete->>";
            this.btnButtonDeleteBreakpoint.Click += new System.EventHandler(this.btnButtonDeleteBreakpoint_Click);
            // 
            // lstboxListBreakpoints
            // 
            this.lstboxListBreakpoints.Font = new System.Drawing.Font("Lucida Console", 9F);
            this.lstboxListBreakpoints.FormattingEnabled = true;
            this.lstboxListBreakpoints.IntegralHeight = false;
            this.lstboxListBreakpoints.ItemHeight = 12;
            this.lstboxListBreakpoints.Location = new System.Drawing.Point(22, 30);
            this.lstboxListBreakpoints.Name = "lstboxListBreakpoints";
            this.lstboxListBreakpoints.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lstboxListBreakpoints.Size = new System.Drawing.Size(60, 193);
            this.lstboxListBreakpoints.Sorted = true;
            this.lstboxListBreakpoints.TabIndex = 7;
            this.lstboxListBreakpoints.TabStop = false;
            this.lstboxListBreakpoints.UseTabStops = false;
            this.lstboxListBreakpoints.SelectedIndexChanged += new System.EventHandler(this.lstboxListBreakpoints_SelectedIndexChanged);
            // 
            // lblStatic1
            // 
            this.lblStatic1.AutoSize = true;
            this.lblStatic1.Location = new System.Drawing.Point(24, 11);
            this.lblStatic1.Name = "lblStatic1";
            this.lblStatic1.Size = new System.Drawing.Size(63, 13);
            this.lblStatic1.TabIndex = 8;
            this.lblStatic1.Text = "Breakpoints";
            // 
            // lblStatic2
            // 
            this.lblStatic2.Location = new System.Drawing.Point(92, 93);
            this.lblStatic2.Name = "lblStatic2";
            this.lblStatic2.Size = new System.Drawing.Size(176, 98);
            this.lblStatic2.TabIndex = 9;
            this.lblStatic2.Text = resources.GetString("lblStatic2.Text");
            // 
            // frmDialogBreakpoints
            // 
            this.AcceptButton = this.btnIdok;
            this.ClientSize = new System.Drawing.Size(286, 249);
            this.Controls.Add(this.btnButtonAddBreakpoint);
            this.Controls.Add(this.btnButtonDeleteBreakpoint);
            this.Controls.Add(this.btnIdcancel);
            this.Controls.Add(this.btnIdok);
            this.Controls.Add(this.chkCheckBreakpointsEnabled);
            this.Controls.Add(this.lblStatic1);
            this.Controls.Add(this.lblStatic2);
            this.Controls.Add(this.lstboxListBreakpoints);
            this.Controls.Add(this.txtEditNewBreakpoint);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDialogBreakpoints";
            this.Text = "Add/Remove Breakpoints";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
