using System.Windows.Forms;
namespace SelbeRen
{
	public class frmDialogDebugWindow : System.Windows.Forms.Form
{

#region Form Code
	
		private System.ComponentModel.Container components;
	
// Form overrides dispose to clean up the component list.
	protected override void Dispose(bool disposing)
{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
}
	
		private System.Windows.Forms.TextBox txtEditMemoryDisplayAddress;
		private System.Windows.Forms.ListBox lstboxListDat;
		private System.Windows.Forms.TextBox txtEditMemoryDump;
		private System.Windows.Forms.TextBox txtRegisterPc;
		private System.Windows.Forms.TextBox txtRegisterX;
		private System.Windows.Forms.TextBox txtRegisterA;
		private System.Windows.Forms.TextBox txtRegisterSp;
		private System.Windows.Forms.TextBox txtRegisterCcr;
		private System.Windows.Forms.TextBox txtRegisterB;
		private System.Windows.Forms.TextBox txtEditDebug;
		private System.Windows.Forms.GroupBox grpStatic1;
		private System.Windows.Forms.Label lblStatic2;
		private System.Windows.Forms.Label lblStatic3;
		private System.Windows.Forms.Label lblStatic4;
		private System.Windows.Forms.Label lblStatic5;
		private System.Windows.Forms.Label lblStatic6;
		private System.Windows.Forms.Label lblStatic7;
		private System.Windows.Forms.Label lblStaticHHdr;
		private System.Windows.Forms.Label lblStaticIHdr;
		private System.Windows.Forms.Label lblStaticNHdr;
		private System.Windows.Forms.Label lblStaticZHdr;
		private System.Windows.Forms.Label lblStaticVHdr;
		private System.Windows.Forms.Label lblStaticCHdr;
		private System.Windows.Forms.Label lblStaticHBit;
		private System.Windows.Forms.Label lblStaticIBit;
		private System.Windows.Forms.Label lblStaticNBit;
		private System.Windows.Forms.Label lblStaticZBit;
		private System.Windows.Forms.Label lblStaticVBit;
		private System.Windows.Forms.Label lblStaticCBit;
		private System.Windows.Forms.GroupBox grpStatic8;
		private System.Windows.Forms.Label lblStaticCps;
		private System.Windows.Forms.Label lblStatic9;
		private System.Windows.Forms.TextBox txtRegisterY;
		private System.Windows.Forms.Label lblStatic10;
		private System.Windows.Forms.TextBox txtRegisterU;
		private System.Windows.Forms.Label lblStatic11;
		private System.Windows.Forms.TextBox txtRegisterD;
		private System.Windows.Forms.Label lblStatic12;
		private System.Windows.Forms.TextBox txtRegisterDp;
		private System.Windows.Forms.PictureBox picStaticVs2005Logo;
		private System.Windows.Forms.GroupBox grpStatic13;
		private System.Windows.Forms.Label lblStatic14;
		private System.Windows.Forms.Label lblStatic15;
		private System.Windows.Forms.Label lblStatic16;
		private System.Windows.Forms.Label lblStatic17;
		private System.Windows.Forms.TextBox txtEditPhysicalIp;
		private System.Windows.Forms.TextBox txtEditPhysicalU;
		private System.Windows.Forms.TextBox txtEditPhysicalS;
		private System.Windows.Forms.TextBox txtEditPhysicalOperand;
		private System.Windows.Forms.Label lblStatic18;
		private System.Windows.Forms.CheckBox chkCheckAddressIsPhysical;
		private System.Windows.Forms.Label lblStatic19;
		
		public frmDialogDebugWindow()
{
	// This call is required by the Windows Form Designer.
	InitializeComponent();
}
		
		private void InitializeComponent()
{
			this.SuspendLayout();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDialogDebugWindow));
			
			this.txtEditMemoryDisplayAddress = new System.Windows.Forms.TextBox();
			this.txtEditMemoryDisplayAddress.Location = new System.Drawing.Point(64, 200);
			this.txtEditMemoryDisplayAddress.Name = "txtEditMemoryDisplayAddress";
			this.txtEditMemoryDisplayAddress.Size = new System.Drawing.Size(63, 24);
			this.txtEditMemoryDisplayAddress.TabIndex = 1;
			this.txtEditMemoryDisplayAddress.Multiline = false;
			this.txtEditMemoryDisplayAddress.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			
			this.lstboxListDat = new System.Windows.Forms.ListBox();
			this.lstboxListDat.ItemHeight = 19;
			this.lstboxListDat.Location = new System.Drawing.Point(153, 16);
			this.lstboxListDat.Name = "lstboxListDat";
			this.lstboxListDat.Size = new System.Drawing.Size(86, 267);
			this.lstboxListDat.TabIndex = 2;
			this.lstboxListDat.FormattingEnabled = true;
			this.lstboxListDat.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstboxListDat.IntegralHeight = false;
			this.lstboxListDat.UseTabStops = false;
			this.lstboxListDat.TabStop = false;
			
			this.txtEditMemoryDump = new System.Windows.Forms.TextBox();
			this.txtEditMemoryDump.Location = new System.Drawing.Point(261, 16);
			this.txtEditMemoryDump.Name = "txtEditMemoryDump";
			this.txtEditMemoryDump.Size = new System.Drawing.Size(512, 269);
			this.txtEditMemoryDump.TabIndex = 3;
			this.txtEditMemoryDump.Multiline = true;
			this.txtEditMemoryDump.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			
			this.txtRegisterPc = new System.Windows.Forms.TextBox();
			this.txtRegisterPc.Location = new System.Drawing.Point(23, 19);
			this.txtRegisterPc.Name = "txtRegisterPc";
			this.txtRegisterPc.Size = new System.Drawing.Size(45, 20);
			this.txtRegisterPc.TabIndex = 5;
			this.txtRegisterPc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRegisterPc.Multiline = false;
			this.txtRegisterPc.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtRegisterPc.ReadOnly = true;
			this.txtRegisterPc.TabStop = false;
			
			this.txtRegisterX = new System.Windows.Forms.TextBox();
			this.txtRegisterX.Location = new System.Drawing.Point(86, 19);
			this.txtRegisterX.Name = "txtRegisterX";
			this.txtRegisterX.Size = new System.Drawing.Size(45, 20);
			this.txtRegisterX.TabIndex = 6;
			this.txtRegisterX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRegisterX.Multiline = false;
			this.txtRegisterX.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtRegisterX.ReadOnly = true;
			this.txtRegisterX.TabStop = false;
			
			this.txtRegisterA = new System.Windows.Forms.TextBox();
			this.txtRegisterA.Location = new System.Drawing.Point(152, 44);
			this.txtRegisterA.Name = "txtRegisterA";
			this.txtRegisterA.Size = new System.Drawing.Size(32, 20);
			this.txtRegisterA.TabIndex = 7;
			this.txtRegisterA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRegisterA.Multiline = false;
			this.txtRegisterA.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtRegisterA.ReadOnly = true;
			this.txtRegisterA.TabStop = false;
			
			this.txtRegisterSp = new System.Windows.Forms.TextBox();
			this.txtRegisterSp.Location = new System.Drawing.Point(23, 44);
			this.txtRegisterSp.Name = "txtRegisterSp";
			this.txtRegisterSp.Size = new System.Drawing.Size(45, 20);
			this.txtRegisterSp.TabIndex = 8;
			this.txtRegisterSp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRegisterSp.Multiline = false;
			this.txtRegisterSp.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtRegisterSp.ReadOnly = true;
			this.txtRegisterSp.TabStop = false;
			
			this.txtRegisterCcr = new System.Windows.Forms.TextBox();
			this.txtRegisterCcr.Location = new System.Drawing.Point(86, 43);
			this.txtRegisterCcr.Name = "txtRegisterCcr";
			this.txtRegisterCcr.Size = new System.Drawing.Size(32, 20);
			this.txtRegisterCcr.TabIndex = 9;
			this.txtRegisterCcr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRegisterCcr.Multiline = false;
			this.txtRegisterCcr.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtRegisterCcr.ReadOnly = true;
			this.txtRegisterCcr.TabStop = false;
			
			this.txtRegisterB = new System.Windows.Forms.TextBox();
			this.txtRegisterB.Location = new System.Drawing.Point(216, 44);
			this.txtRegisterB.Name = "txtRegisterB";
			this.txtRegisterB.Size = new System.Drawing.Size(32, 20);
			this.txtRegisterB.TabIndex = 10;
			this.txtRegisterB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRegisterB.Multiline = false;
			this.txtRegisterB.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtRegisterB.ReadOnly = true;
			this.txtRegisterB.TabStop = false;
			
			this.txtEditDebug = new System.Windows.Forms.TextBox();
			this.txtEditDebug.Location = new System.Drawing.Point(482, 283);
			this.txtEditDebug.Name = "txtEditDebug";
			this.txtEditDebug.Size = new System.Drawing.Size(291, 101);
			this.txtEditDebug.TabIndex = 11;
			this.txtEditDebug.Multiline = true;
			this.txtEditDebug.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtEditDebug.TabStop = false;
			
			this.grpStatic1 = new System.Windows.Forms.GroupBox();
			this.grpStatic1.Location = new System.Drawing.Point(10, 274);
			this.grpStatic1.Name = "grpStatic1";
			this.grpStatic1.Size = new System.Drawing.Size(336, 78);
			this.grpStatic1.TabIndex = 12;
			this.grpStatic1.Text = "Registers";
			
			this.lblStatic2 = new System.Windows.Forms.Label();
			this.lblStatic2.Location = new System.Drawing.Point(10, 22);
			this.lblStatic2.Name = "lblStatic2";
			this.lblStatic2.Size = new System.Drawing.Size(12, 14);
			this.lblStatic2.TabIndex = 13;
			this.lblStatic2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic2.Text = "P";
			this.lblStatic2.AutoSize = true;
			this.lblStatic2.TabStop = false;
			
			this.lblStatic3 = new System.Windows.Forms.Label();
			this.lblStatic3.Location = new System.Drawing.Point(10, 48);
			this.lblStatic3.Name = "lblStatic3";
			this.lblStatic3.Size = new System.Drawing.Size(12, 14);
			this.lblStatic3.TabIndex = 14;
			this.lblStatic3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic3.Text = "S";
			this.lblStatic3.AutoSize = true;
			this.lblStatic3.TabStop = false;
			
			this.lblStatic4 = new System.Windows.Forms.Label();
			this.lblStatic4.Location = new System.Drawing.Point(74, 49);
			this.lblStatic4.Name = "lblStatic4";
			this.lblStatic4.Size = new System.Drawing.Size(12, 14);
			this.lblStatic4.TabIndex = 15;
			this.lblStatic4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic4.Text = "C";
			this.lblStatic4.AutoSize = true;
			this.lblStatic4.TabStop = false;
			
			this.lblStatic5 = new System.Windows.Forms.Label();
			this.lblStatic5.Location = new System.Drawing.Point(74, 22);
			this.lblStatic5.Name = "lblStatic5";
			this.lblStatic5.Size = new System.Drawing.Size(12, 14);
			this.lblStatic5.TabIndex = 16;
			this.lblStatic5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic5.Text = "X";
			this.lblStatic5.AutoSize = true;
			this.lblStatic5.TabStop = false;
			
			this.lblStatic6 = new System.Windows.Forms.Label();
			this.lblStatic6.Location = new System.Drawing.Point(137, 48);
			this.lblStatic6.Name = "lblStatic6";
			this.lblStatic6.Size = new System.Drawing.Size(12, 14);
			this.lblStatic6.TabIndex = 17;
			this.lblStatic6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic6.Text = "A";
			this.lblStatic6.AutoSize = true;
			this.lblStatic6.TabStop = false;
			
			this.lblStatic7 = new System.Windows.Forms.Label();
			this.lblStatic7.Location = new System.Drawing.Point(204, 48);
			this.lblStatic7.Name = "lblStatic7";
			this.lblStatic7.Size = new System.Drawing.Size(12, 14);
			this.lblStatic7.TabIndex = 18;
			this.lblStatic7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic7.Text = "B";
			this.lblStatic7.AutoSize = true;
			this.lblStatic7.TabStop = false;
			
			this.lblStaticHHdr = new System.Windows.Forms.Label();
			this.lblStaticHHdr.Location = new System.Drawing.Point(8, 16);
			this.lblStaticHHdr.Name = "lblStaticHHdr";
			this.lblStaticHHdr.Size = new System.Drawing.Size(12, 14);
			this.lblStaticHHdr.TabIndex = 19;
			this.lblStaticHHdr.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblStaticHHdr.Text = "H";
			
			this.lblStaticIHdr = new System.Windows.Forms.Label();
			this.lblStaticIHdr.Location = new System.Drawing.Point(22, 16);
			this.lblStaticIHdr.Name = "lblStaticIHdr";
			this.lblStaticIHdr.Size = new System.Drawing.Size(12, 14);
			this.lblStaticIHdr.TabIndex = 20;
			this.lblStaticIHdr.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblStaticIHdr.Text = "I";
			
			this.lblStaticNHdr = new System.Windows.Forms.Label();
			this.lblStaticNHdr.Location = new System.Drawing.Point(35, 16);
			this.lblStaticNHdr.Name = "lblStaticNHdr";
			this.lblStaticNHdr.Size = new System.Drawing.Size(12, 14);
			this.lblStaticNHdr.TabIndex = 21;
			this.lblStaticNHdr.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblStaticNHdr.Text = "N";
			
			this.lblStaticZHdr = new System.Windows.Forms.Label();
			this.lblStaticZHdr.Location = new System.Drawing.Point(48, 16);
			this.lblStaticZHdr.Name = "lblStaticZHdr";
			this.lblStaticZHdr.Size = new System.Drawing.Size(12, 14);
			this.lblStaticZHdr.TabIndex = 22;
			this.lblStaticZHdr.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblStaticZHdr.Text = "Z";
			
			this.lblStaticVHdr = new System.Windows.Forms.Label();
			this.lblStaticVHdr.Location = new System.Drawing.Point(62, 16);
			this.lblStaticVHdr.Name = "lblStaticVHdr";
			this.lblStaticVHdr.Size = new System.Drawing.Size(12, 14);
			this.lblStaticVHdr.TabIndex = 23;
			this.lblStaticVHdr.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblStaticVHdr.Text = "V";
			
			this.lblStaticCHdr = new System.Windows.Forms.Label();
			this.lblStaticCHdr.Location = new System.Drawing.Point(74, 16);
			this.lblStaticCHdr.Name = "lblStaticCHdr";
			this.lblStaticCHdr.Size = new System.Drawing.Size(12, 14);
			this.lblStaticCHdr.TabIndex = 24;
			this.lblStaticCHdr.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblStaticCHdr.Text = "C";
			
			this.lblStaticHBit = new System.Windows.Forms.Label();
			this.lblStaticHBit.Location = new System.Drawing.Point(8, 30);
			this.lblStaticHBit.Name = "lblStaticHBit";
			this.lblStaticHBit.Size = new System.Drawing.Size(12, 14);
			this.lblStaticHBit.TabIndex = 25;
			this.lblStaticHBit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblStaticHBit.Text = "0";
			
			this.lblStaticIBit = new System.Windows.Forms.Label();
			this.lblStaticIBit.Location = new System.Drawing.Point(22, 30);
			this.lblStaticIBit.Name = "lblStaticIBit";
			this.lblStaticIBit.Size = new System.Drawing.Size(12, 14);
			this.lblStaticIBit.TabIndex = 26;
			this.lblStaticIBit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblStaticIBit.Text = "0";
			
			this.lblStaticNBit = new System.Windows.Forms.Label();
			this.lblStaticNBit.Location = new System.Drawing.Point(35, 30);
			this.lblStaticNBit.Name = "lblStaticNBit";
			this.lblStaticNBit.Size = new System.Drawing.Size(12, 14);
			this.lblStaticNBit.TabIndex = 27;
			this.lblStaticNBit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblStaticNBit.Text = "0";
			
			this.lblStaticZBit = new System.Windows.Forms.Label();
			this.lblStaticZBit.Location = new System.Drawing.Point(48, 30);
			this.lblStaticZBit.Name = "lblStaticZBit";
			this.lblStaticZBit.Size = new System.Drawing.Size(12, 14);
			this.lblStaticZBit.TabIndex = 28;
			this.lblStaticZBit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblStaticZBit.Text = "0";
			
			this.lblStaticVBit = new System.Windows.Forms.Label();
			this.lblStaticVBit.Location = new System.Drawing.Point(60, 30);
			this.lblStaticVBit.Name = "lblStaticVBit";
			this.lblStaticVBit.Size = new System.Drawing.Size(12, 14);
			this.lblStaticVBit.TabIndex = 29;
			this.lblStaticVBit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblStaticVBit.Text = "0";
			
			this.lblStaticCBit = new System.Windows.Forms.Label();
			this.lblStaticCBit.Location = new System.Drawing.Point(72, 30);
			this.lblStaticCBit.Name = "lblStaticCBit";
			this.lblStaticCBit.Size = new System.Drawing.Size(12, 14);
			this.lblStaticCBit.TabIndex = 30;
			this.lblStaticCBit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblStaticCBit.Text = "0";
			
			this.grpStatic8 = new System.Windows.Forms.GroupBox();
			this.grpStatic8.Location = new System.Drawing.Point(358, 274);
			this.grpStatic8.Name = "grpStatic8";
			this.grpStatic8.Size = new System.Drawing.Size(94, 78);
			this.grpStatic8.TabIndex = 31;
			this.grpStatic8.Text = "Condition Codes";
			
			this.lblStaticCps = new System.Windows.Forms.Label();
			this.lblStaticCps.Location = new System.Drawing.Point(29, 49);
			this.lblStaticCps.Name = "lblStaticCps";
			this.lblStaticCps.Size = new System.Drawing.Size(51, 14);
			this.lblStaticCps.TabIndex = 32;
			this.lblStaticCps.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblStaticCps.Text = " ";
			
			this.lblStatic9 = new System.Windows.Forms.Label();
			this.lblStatic9.Location = new System.Drawing.Point(137, 22);
			this.lblStatic9.Name = "lblStatic9";
			this.lblStatic9.Size = new System.Drawing.Size(12, 14);
			this.lblStatic9.TabIndex = 33;
			this.lblStatic9.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic9.Text = "Y";
			this.lblStatic9.AutoSize = true;
			this.lblStatic9.TabStop = false;
			
			this.txtRegisterY = new System.Windows.Forms.TextBox();
			this.txtRegisterY.Location = new System.Drawing.Point(150, 19);
			this.txtRegisterY.Name = "txtRegisterY";
			this.txtRegisterY.Size = new System.Drawing.Size(45, 20);
			this.txtRegisterY.TabIndex = 34;
			this.txtRegisterY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRegisterY.Multiline = false;
			this.txtRegisterY.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtRegisterY.ReadOnly = true;
			this.txtRegisterY.TabStop = false;
			
			this.lblStatic10 = new System.Windows.Forms.Label();
			this.lblStatic10.Location = new System.Drawing.Point(204, 22);
			this.lblStatic10.Name = "lblStatic10";
			this.lblStatic10.Size = new System.Drawing.Size(12, 14);
			this.lblStatic10.TabIndex = 35;
			this.lblStatic10.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic10.Text = "U";
			this.lblStatic10.AutoSize = true;
			this.lblStatic10.TabStop = false;
			
			this.txtRegisterU = new System.Windows.Forms.TextBox();
			this.txtRegisterU.Location = new System.Drawing.Point(216, 19);
			this.txtRegisterU.Name = "txtRegisterU";
			this.txtRegisterU.Size = new System.Drawing.Size(45, 20);
			this.txtRegisterU.TabIndex = 36;
			this.txtRegisterU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRegisterU.Multiline = false;
			this.txtRegisterU.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtRegisterU.ReadOnly = true;
			this.txtRegisterU.TabStop = false;
			
			this.lblStatic11 = new System.Windows.Forms.Label();
			this.lblStatic11.Location = new System.Drawing.Point(264, 48);
			this.lblStatic11.Name = "lblStatic11";
			this.lblStatic11.Size = new System.Drawing.Size(12, 14);
			this.lblStatic11.TabIndex = 37;
			this.lblStatic11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic11.Text = "D";
			this.lblStatic11.AutoSize = true;
			this.lblStatic11.TabStop = false;
			
			this.txtRegisterD = new System.Windows.Forms.TextBox();
			this.txtRegisterD.Location = new System.Drawing.Point(280, 44);
			this.txtRegisterD.Name = "txtRegisterD";
			this.txtRegisterD.Size = new System.Drawing.Size(45, 20);
			this.txtRegisterD.TabIndex = 38;
			this.txtRegisterD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRegisterD.Multiline = false;
			this.txtRegisterD.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtRegisterD.ReadOnly = true;
			this.txtRegisterD.TabStop = false;
			
			this.lblStatic12 = new System.Windows.Forms.Label();
			this.lblStatic12.Location = new System.Drawing.Point(275, 22);
			this.lblStatic12.Name = "lblStatic12";
			this.lblStatic12.Size = new System.Drawing.Size(15, 14);
			this.lblStatic12.TabIndex = 39;
			this.lblStatic12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic12.Text = "DP";
			this.lblStatic12.AutoSize = true;
			this.lblStatic12.TabStop = false;
			
			this.txtRegisterDp = new System.Windows.Forms.TextBox();
			this.txtRegisterDp.Location = new System.Drawing.Point(293, 19);
			this.txtRegisterDp.Name = "txtRegisterDp";
			this.txtRegisterDp.Size = new System.Drawing.Size(32, 20);
			this.txtRegisterDp.TabIndex = 40;
			this.txtRegisterDp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRegisterDp.Multiline = false;
			this.txtRegisterDp.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtRegisterDp.ReadOnly = true;
			this.txtRegisterDp.TabStop = false;
			
			this.picStaticVs2005Logo = new System.Windows.Forms.PictureBox();
			this.picStaticVs2005Logo.Location = new System.Drawing.Point(10, 347);
			this.picStaticVs2005Logo.Name = "picStaticVs2005Logo";
			this.picStaticVs2005Logo.Size = new System.Drawing.Size(399, 34);
			this.picStaticVs2005Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picStaticVs2005Logo.TabIndex = 41;
			this.picStaticVs2005Logo.Image = (System.Drawing.Image)resources.GetObject("BitmapBits0011");
			this.picStaticVs2005Logo.TabStop = false;
			
			this.grpStatic13 = new System.Windows.Forms.GroupBox();
			this.grpStatic13.Location = new System.Drawing.Point(10, 11);
			this.grpStatic13.Name = "grpStatic13";
			this.grpStatic13.Size = new System.Drawing.Size(135, 206);
			this.grpStatic13.TabIndex = 42;
			this.grpStatic13.Text = "Physical Addresses";
			
			this.lblStatic14 = new System.Windows.Forms.Label();
			this.lblStatic14.Location = new System.Drawing.Point(11, 80);
			this.lblStatic14.Name = "lblStatic14";
			this.lblStatic14.Size = new System.Drawing.Size(12, 14);
			this.lblStatic14.TabIndex = 43;
			this.lblStatic14.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic14.Text = "IP";
			this.lblStatic14.AutoSize = true;
			this.lblStatic14.TabStop = false;
			
			this.lblStatic15 = new System.Windows.Forms.Label();
			this.lblStatic15.Location = new System.Drawing.Point(11, 107);
			this.lblStatic15.Name = "lblStatic15";
			this.lblStatic15.Size = new System.Drawing.Size(12, 14);
			this.lblStatic15.TabIndex = 44;
			this.lblStatic15.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic15.Text = "U";
			this.lblStatic15.AutoSize = true;
			this.lblStatic15.TabStop = false;
			
			this.lblStatic16 = new System.Windows.Forms.Label();
			this.lblStatic16.Location = new System.Drawing.Point(11, 135);
			this.lblStatic16.Name = "lblStatic16";
			this.lblStatic16.Size = new System.Drawing.Size(12, 14);
			this.lblStatic16.TabIndex = 45;
			this.lblStatic16.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic16.Text = "S";
			this.lblStatic16.AutoSize = true;
			this.lblStatic16.TabStop = false;
			
			this.lblStatic17 = new System.Windows.Forms.Label();
			this.lblStatic17.Location = new System.Drawing.Point(11, 162);
			this.lblStatic17.Name = "lblStatic17";
			this.lblStatic17.Size = new System.Drawing.Size(44, 14);
			this.lblStatic17.TabIndex = 46;
			this.lblStatic17.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic17.Text = "Operand";
			this.lblStatic17.AutoSize = true;
			this.lblStatic17.TabStop = false;
			
			this.txtEditPhysicalIp = new System.Windows.Forms.TextBox();
			this.txtEditPhysicalIp.Location = new System.Drawing.Point(64, 77);
			this.txtEditPhysicalIp.Name = "txtEditPhysicalIp";
			this.txtEditPhysicalIp.Size = new System.Drawing.Size(63, 20);
			this.txtEditPhysicalIp.TabIndex = 47;
			this.txtEditPhysicalIp.Multiline = false;
			this.txtEditPhysicalIp.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtEditPhysicalIp.TabStop = false;
			
			this.txtEditPhysicalU = new System.Windows.Forms.TextBox();
			this.txtEditPhysicalU.Location = new System.Drawing.Point(64, 104);
			this.txtEditPhysicalU.Name = "txtEditPhysicalU";
			this.txtEditPhysicalU.Size = new System.Drawing.Size(63, 20);
			this.txtEditPhysicalU.TabIndex = 48;
			this.txtEditPhysicalU.Multiline = false;
			this.txtEditPhysicalU.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtEditPhysicalU.TabStop = false;
			
			this.txtEditPhysicalS = new System.Windows.Forms.TextBox();
			this.txtEditPhysicalS.Location = new System.Drawing.Point(64, 131);
			this.txtEditPhysicalS.Name = "txtEditPhysicalS";
			this.txtEditPhysicalS.Size = new System.Drawing.Size(63, 20);
			this.txtEditPhysicalS.TabIndex = 49;
			this.txtEditPhysicalS.Multiline = false;
			this.txtEditPhysicalS.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtEditPhysicalS.TabStop = false;
			
			this.txtEditPhysicalOperand = new System.Windows.Forms.TextBox();
			this.txtEditPhysicalOperand.Location = new System.Drawing.Point(64, 159);
			this.txtEditPhysicalOperand.Name = "txtEditPhysicalOperand";
			this.txtEditPhysicalOperand.Size = new System.Drawing.Size(63, 20);
			this.txtEditPhysicalOperand.TabIndex = 50;
			this.txtEditPhysicalOperand.Multiline = false;
			this.txtEditPhysicalOperand.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtEditPhysicalOperand.TabStop = false;
			
			this.lblStatic18 = new System.Windows.Forms.Label();
			this.lblStatic18.Location = new System.Drawing.Point(11, 203);
			this.lblStatic18.Name = "lblStatic18";
			this.lblStatic18.Size = new System.Drawing.Size(40, 14);
			this.lblStatic18.TabIndex = 51;
			this.lblStatic18.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic18.Text = "Address";
			this.lblStatic18.AutoSize = true;
			this.lblStatic18.TabStop = false;
			
			this.chkCheckAddressIsPhysical = new System.Windows.Forms.CheckBox();
			this.chkCheckAddressIsPhysical.AutoCheck = true;
			this.chkCheckAddressIsPhysical.Location = new System.Drawing.Point(22, 242);
			this.chkCheckAddressIsPhysical.Name = "chkCheckAddressIsPhysical";
			this.chkCheckAddressIsPhysical.Size = new System.Drawing.Size(120, 17);
			this.chkCheckAddressIsPhysical.TabIndex = 52;
			this.chkCheckAddressIsPhysical.Text = "Address is Physical";
			this.chkCheckAddressIsPhysical.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkCheckAddressIsPhysical.Visible = false;
			this.chkCheckAddressIsPhysical.TabStop = false;
			
			this.lblStatic19 = new System.Windows.Forms.Label();
			this.lblStatic19.Location = new System.Drawing.Point(8, 23);
			this.lblStatic19.Name = "lblStatic19";
			this.lblStatic19.Size = new System.Drawing.Size(118, 20);
			this.lblStatic19.TabIndex = 53;
			this.lblStatic19.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStatic19.Text = "Translated through DAT";
			this.lblStatic19.AutoSize = true;
			this.lblStatic19.TabStop = false;
			
			this.Controls.Add(this.chkCheckAddressIsPhysical);
			this.grpStatic1.Controls.Add(this.lblStatic10);
			this.grpStatic1.Controls.Add(this.lblStatic11);
			this.grpStatic1.Controls.Add(this.lblStatic12);
			this.grpStatic13.Controls.Add(this.lblStatic14);
			this.grpStatic13.Controls.Add(this.lblStatic15);
			this.grpStatic13.Controls.Add(this.lblStatic16);
			this.grpStatic13.Controls.Add(this.lblStatic17);
			this.grpStatic13.Controls.Add(this.lblStatic18);
			this.grpStatic13.Controls.Add(this.lblStatic19);
			this.grpStatic1.Controls.Add(this.lblStatic2);
			this.grpStatic1.Controls.Add(this.lblStatic3);
			this.grpStatic1.Controls.Add(this.lblStatic4);
			this.grpStatic1.Controls.Add(this.lblStatic5);
			this.grpStatic1.Controls.Add(this.lblStatic6);
			this.grpStatic1.Controls.Add(this.lblStatic7);
			this.grpStatic1.Controls.Add(this.lblStatic9);
			this.grpStatic8.Controls.Add(this.lblStaticCBit);
			this.grpStatic8.Controls.Add(this.lblStaticCHdr);
			this.grpStatic8.Controls.Add(this.lblStaticCps);
			this.grpStatic8.Controls.Add(this.lblStaticHBit);
			this.grpStatic8.Controls.Add(this.lblStaticHHdr);
			this.grpStatic8.Controls.Add(this.lblStaticIBit);
			this.grpStatic8.Controls.Add(this.lblStaticIHdr);
			this.grpStatic8.Controls.Add(this.lblStaticNBit);
			this.grpStatic8.Controls.Add(this.lblStaticNHdr);
			this.grpStatic8.Controls.Add(this.lblStaticVBit);
			this.grpStatic8.Controls.Add(this.lblStaticVHdr);
			this.grpStatic8.Controls.Add(this.lblStaticZBit);
			this.grpStatic8.Controls.Add(this.lblStaticZHdr);
			this.Controls.Add(this.lstboxListDat);
			this.Controls.Add(this.picStaticVs2005Logo);
			this.Controls.Add(this.txtEditDebug);
			this.grpStatic13.Controls.Add(this.txtEditMemoryDisplayAddress);
			this.Controls.Add(this.txtEditMemoryDump);
			this.grpStatic13.Controls.Add(this.txtEditPhysicalIp);
			this.grpStatic13.Controls.Add(this.txtEditPhysicalOperand);
			this.grpStatic13.Controls.Add(this.txtEditPhysicalS);
			this.grpStatic13.Controls.Add(this.txtEditPhysicalU);
			this.grpStatic1.Controls.Add(this.txtRegisterA);
			this.grpStatic1.Controls.Add(this.txtRegisterB);
			this.grpStatic1.Controls.Add(this.txtRegisterCcr);
			this.grpStatic1.Controls.Add(this.txtRegisterD);
			this.grpStatic1.Controls.Add(this.txtRegisterDp);
			this.grpStatic1.Controls.Add(this.txtRegisterPc);
			this.grpStatic1.Controls.Add(this.txtRegisterSp);
			this.grpStatic1.Controls.Add(this.txtRegisterU);
			this.grpStatic1.Controls.Add(this.txtRegisterX);
			this.grpStatic1.Controls.Add(this.txtRegisterY);
			this.Controls.Add(this.grpStatic1);
			this.Controls.Add(this.grpStatic13);
			this.Controls.Add(this.grpStatic8);
			
			this.ClientSize = new System.Drawing.Size(791, 401);
			this.Font = new System.Drawing.Font("MS Shell Dlg", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDialogDebugWindow";
			this.Text = "Advanced DEBUG Window";
			this.ResumeLayout(false);
			this.PerformLayout();
}
	
#endregion
}
}
