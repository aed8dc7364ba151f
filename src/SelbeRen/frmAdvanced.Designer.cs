namespace SelbeRen {
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  
  
  public class frmAdvanced : global::System.Windows.Forms.Form {
    public int ProcessorType;
    public ushort IXRegister;
    public ushort IYRegister;
    public ushort PCRegister;
    public ushort SPRegister;
    public ushort USRegister;
    public byte AARegister;
    public byte ABRegister;
    public byte CCRegister;
    public byte DPRegister;
    public Memory emulatorMemory;
    ushort IXMemoryPointer;
    ushort IYMemoryPointer;
    ushort SPMemoryPointer;
    ushort USPMemoryPointer;
    private System.Windows.Forms.GroupBox grpStatic1;
    private System.Windows.Forms.Label lblStaticYRegister;
    private System.Windows.Forms.Label lblStaticURegister;
    private System.Windows.Forms.Label lblStaticDRegister;
    private System.Windows.Forms.Label lblStaticDPRegister;
    private System.Windows.Forms.Label lblStatic2;
    private System.Windows.Forms.Label lblStatic3;
    private System.Windows.Forms.Label lblStatic4;
    private System.Windows.Forms.Label lblStatic5;
    private System.Windows.Forms.Label lblStatic6;
    private System.Windows.Forms.Label lblStatic7;
    private System.Windows.Forms.TextBox txtRegisterA;
    private System.Windows.Forms.TextBox txtRegisterB;
    private System.Windows.Forms.TextBox txtRegisterCcr;
    private System.Windows.Forms.TextBox txtRegisterD;
    private System.Windows.Forms.TextBox txtRegisterDp;
    private System.Windows.Forms.TextBox txtRegisterPc;
    private System.Windows.Forms.TextBox txtRegisterSp;
    private System.Windows.Forms.TextBox txtRegisterU;
    private System.Windows.Forms.TextBox txtRegisterX;
    private System.Windows.Forms.TextBox txtRegisterY;
    private System.Windows.Forms.ListView listViewMemoryByAddressContents;
    private System.Windows.Forms.TextBox textBoxAddressToDisplay;
    private System.Windows.Forms.ListView listViewMemoryPointedToByX;
        private System.Windows.Forms.Label labelMemoryPointedToByX;
        private System.Windows.Forms.Label labelMemoryPointedToByY;
        private System.Windows.Forms.ListView listViewMemoryPointedToByY;
        private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.Button buttonGo;
    private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button buttonMemoryUp;
        private System.Windows.Forms.Button buttonMemoryDown;
        private System.Windows.Forms.Button buttonXDown;
        private System.Windows.Forms.Button buttonXUp;
        private System.Windows.Forms.Button buttonYDown;
        private System.Windows.Forms.Button buttonYUp;
    private System.Windows.Forms.Button buttonCopyMemory;
    private System.Windows.Forms.Button buttonCopyIXMemory;
    private System.Windows.Forms.Button buttonCopyIYMemory;
    private System.Windows.Forms.ListView listViewMemoryPointedtoByStackPointer;
    private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ListView listViewMemoryPointedtoByUserStackPointer;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.ComponentModel.IContainer components = null;
    
    public frmAdvanced() {
      InitializeComponent();
    }
	bool IsAscii(byte b) {
		bool retval = false;
		if (b>=32 && b<=126) {
			retval = true;
		}
		return retval;
	}
	void FillSPMemory() {
		listViewMemoryPointedtoByStackPointer.Items.Clear();
		SPMemoryPointer &= 0xffff;
		int addr = SPMemoryPointer;
		for(int i=0; i<16; i++) {
			string s=string.Format("{0}   {1} {2} {3} {4}  {5} {6} {7} {8}  {9} {10} {11} {12}  {13} {14} {15} {16}",
				((addr+(i*16))&0xffff).ToString("X4"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16))&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+1)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+2)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+3)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+4)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+5)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+6)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+7)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+8)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+9)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+10)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+11)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+12)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+13)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+14)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+15)&0xffff)).ToString("X2")
				);
			s=s+"    "+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16))&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16))&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+1)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+1)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+2)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+2)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+3)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+3)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+4)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+4)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+5)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+5)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+6)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+6)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+7)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+7)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+8)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+8)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+9)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+9)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+10)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+10)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+11)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+11)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+12)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+12)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+13)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+13)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+14)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+14)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+15)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+15)&0xffff)))).ToString()):" ");
			listViewMemoryPointedtoByStackPointer.Items.Add(s);
		}
	}
	void FillUserSPMemory() {
		listViewMemoryPointedtoByUserStackPointer.Items.Clear();
		USPMemoryPointer &= 0xffff;
		int addr = USPMemoryPointer;
		for(int i=0; i<16; i++) {
			string s=string.Format("{0}   {1} {2} {3} {4}  {5} {6} {7} {8}  {9} {10} {11} {12}  {13} {14} {15} {16}",
				((addr+(i*16))&0xffff).ToString("X4"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16))&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+1)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+2)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+3)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+4)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+5)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+6)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+7)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+8)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+9)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+10)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+11)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+12)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+13)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+14)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+15)&0xffff)).ToString("X2")
				);
			s=s+"    "+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16))&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16))&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+1)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+1)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+2)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+2)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+3)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+3)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+4)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+4)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+5)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+5)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+6)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+6)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+7)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+7)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+8)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+8)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+9)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+9)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+10)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+10)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+11)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+11)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+12)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+12)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+13)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+13)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+14)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+14)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+15)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+15)&0xffff)))).ToString()):" ");
			listViewMemoryPointedtoByUserStackPointer.Items.Add(s);
		}
	}
    void FillIXMemory() {
		listViewMemoryPointedToByX.Items.Clear();
		for(int i=0; i<16; i++) {
			IXMemoryPointer &= 0xffff;
			string s=string.Format("{0}   {1} {2} {3} {4}  {5} {6} {7} {8}  {9} {10} {11} {12}  {13} {14} {15} {16}",
				((IXMemoryPointer+(i*16))&0xffff).ToString("X4"),
				emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16))&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+1)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+2)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+3)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+4)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+5)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+6)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+7)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+8)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+9)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+10)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+11)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+12)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+13)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+14)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+15)&0xffff)).ToString("X2")
				);
			s=s+"    "+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16))&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16))&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+1)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+1)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+2)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+2)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+3)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+3)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+4)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+4)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+5)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+5)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+6)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+6)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+7)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+7)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+8)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+8)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+9)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+9)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+10)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+10)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+11)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+11)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+12)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+12)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+13)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+13)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+14)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+14)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+15)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IXMemoryPointer+(i*16)+15)&0xffff)))).ToString()):" ");
			listViewMemoryPointedToByX.Items.Add(s);
		}
	}
	void FillIYMemory() {
		listViewMemoryPointedToByY.Items.Clear();
		for(int i=0; i<16; i++) {
			IYMemoryPointer &= 0xffff;
			string s=string.Format("{0}   {1} {2} {3} {4}  {5} {6} {7} {8}  {9} {10} {11} {12}  {13} {14} {15} {16}",
				((IYMemoryPointer+(i*16))&0xffff).ToString("X4"),
				emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16))&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+1)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+2)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+3)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+4)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+5)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+6)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+7)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+8)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+9)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+10)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+11)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+12)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+13)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+14)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+15)&0xffff)).ToString("X2")
				);
			s=s+"    "+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16))&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16))&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+1)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+1)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+2)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+2)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+3)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+3)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+4)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+4)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+5)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+5)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+6)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+6)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+7)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+7)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+8)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+8)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+9)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+9)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+10)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+10)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+11)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+11)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+12)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+12)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+13)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+13)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+14)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+14)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+15)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((IYMemoryPointer+(i*16)+15)&0xffff)))).ToString()):" ");
			listViewMemoryPointedToByY.Items.Add(s);
		}
	}
	public void LoadRegistersAndIXIYSPMemoryControls() {
		txtRegisterA.Text=AARegister.ToString("X2");
		txtRegisterB.Text=ABRegister.ToString("X2");
		txtRegisterCcr.Text=CCRegister.ToString("X2");
		txtRegisterD.Text=((AARegister*256)+ABRegister).ToString("X4");
		txtRegisterDp.Text=DPRegister.ToString("X2");
		txtRegisterPc.Text=PCRegister.ToString("X4");
		txtRegisterSp.Text=SPRegister.ToString("X4");
		txtRegisterU.Text=USRegister.ToString("X4");
		txtRegisterX.Text=IXRegister.ToString("X4");
		txtRegisterY.Text=IYRegister.ToString("X4");	
		IXMemoryPointer = IXRegister;
		FillIXMemory();
		if (ProcessorType==6809) {
			IYMemoryPointer = IYRegister;
			FillIYMemory();
			USPMemoryPointer = USRegister;
			FillUserSPMemory();
		}
		SPMemoryPointer = SPRegister;
		FillSPMemory();
	}
	public void SetControls() {
		if (ProcessorType==6800) {
			txtRegisterD.Visible=false;
			lblStaticDRegister.Visible=false;
			txtRegisterDp.Visible=false;
			lblStaticDPRegister.Visible=false;
			txtRegisterU.Visible=false;
			lblStaticURegister.Visible=false;
			txtRegisterY.Visible=false;
			lblStaticYRegister.Visible=false;
			listViewMemoryPointedToByY.Visible=false;
			labelMemoryPointedToByY.Visible=false;
			listViewMemoryPointedtoByUserStackPointer.Visible = false;
			buttonYUp.Visible = false;
			buttonYDown.Visible = false;
			buttonCopyIYMemory.Visible = false;
			textBoxAddressToDisplay.Top = 281;
			buttonGo.Top = 280;
			buttonMemoryUp.Top = 280;
			buttonMemoryDown.Top = 280;
			buttonCopyMemory.Top = 280;
			listViewMemoryPointedtoByStackPointer.Top = 304;
			listViewMemoryPointedToByX.Height = 160;
			listViewMemoryByAddressContents.Height = 274;
		} else if (ProcessorType==6809) {
			txtRegisterD.Visible = true;
			lblStaticDRegister.Visible = true;
			txtRegisterDp.Visible = true;
			lblStaticDPRegister.Visible = true;
			txtRegisterU.Visible = true;
			lblStaticURegister.Visible = true;
			txtRegisterY.Visible = true;
			lblStaticYRegister.Visible = true;
			listViewMemoryPointedToByY.Visible = true;
			labelMemoryPointedToByY.Visible = true;
			listViewMemoryPointedtoByUserStackPointer.Visible = true;
			buttonYUp.Visible = true;
			buttonYDown.Visible = true;
			buttonCopyIYMemory.Visible = true;
			textBoxAddressToDisplay.Top = 196;
			buttonGo.Top = 195;
			buttonMemoryUp.Top = 195;
			buttonMemoryDown.Top = 195;
			buttonCopyMemory.Top = 195;
			listViewMemoryPointedtoByStackPointer.Top = 223;
			listViewMemoryPointedToByX.Height = 78;
			listViewMemoryByAddressContents.Height = 188;
		}
	}
	void frmAdvanced_Load(object sender, EventArgs e) {
		Width = 790;
		listViewMemoryByAddressContents.Width = 600;
		listViewMemoryByAddressContents.Columns[0].Width = 560;
		listViewMemoryPointedToByX.Width = 600;
		listViewMemoryPointedToByX.Columns[0].Width = 560;
		listViewMemoryPointedToByY.Width = 600;
		listViewMemoryPointedToByY.Columns[0].Width = 560;
		listViewMemoryPointedtoByStackPointer.Width = 600;
		listViewMemoryPointedtoByStackPointer.Columns[0].Width = 560;
		SetControls();
		LoadRegistersAndIXIYSPMemoryControls();
	}
	public void LoadMemoryWindow() {
		ushort addr;
		ushort.TryParse(textBoxAddressToDisplay.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.CurrentCulture, out addr);
		listViewMemoryByAddressContents.Items.Clear();
		for(int i=0; i<16; i++) {
            addr &= 0xffff;
            string s=string.Format("{0}   {1} {2} {3} {4}  {5} {6} {7} {8}  {9} {10} {11} {12}  {13} {14} {15} {16}",
				((addr+(i*16))&0xffff).ToString("X4"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16))&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+1)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+2)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+3)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+4)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+5)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+6)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+7)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+8)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+9)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+10)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+11)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+12)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+13)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+14)&0xffff)).ToString("X2"),
				emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+15)&0xffff)).ToString("X2")
				);
			s+="    "+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16))&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16))&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+1)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+1)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+2)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+2)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+3)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+3)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+4)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+4)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+5)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+5)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+6)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+6)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+7)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+7)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+8)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+8)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+9)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+9)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+10)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+10)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+11)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+11)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+12)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+12)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+13)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+13)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+14)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+14)&0xffff)))).ToString()):" ")+
				(IsAscii(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+15)&0xffff)))?(((char)(emulatorMemory.PeekMemoryByte((ushort)((addr+(i*16)+15)&0xffff)))).ToString()):" ");
			listViewMemoryByAddressContents.Items.Add(s);
		}
	}
	void buttonGo_Click(object sender, EventArgs e) {
		LoadMemoryWindow();
	}
	void buttonMemoryUp_Click(object sender, EventArgs e) {
		ushort addr;
		ushort.TryParse(textBoxAddressToDisplay.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.CurrentCulture, out addr);
		addr -= 16;
        addr &= 0xffff;
        textBoxAddressToDisplay.Text = addr.ToString("X4");
        buttonGo_Click(sender,e);
	}
	void buttonMemoryDown_Click(object sender, EventArgs e) {
		ushort addr;
		ushort.TryParse(textBoxAddressToDisplay.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.CurrentCulture, out addr);
		addr += 16;
        addr &= 0xffff;
        textBoxAddressToDisplay.Text = addr.ToString("X4");
        buttonGo_Click(sender, e);
	}
	void buttonXUp_Click(object sender, EventArgs e) {
		IXMemoryPointer -= 16;
		FillIXMemory();
	}
	void buttonXDown_Click(object sender, EventArgs e) {
		IXMemoryPointer+=16;
		FillIXMemory();
	}
	void buttonYUp_Click(object sender, EventArgs e) {
		IYMemoryPointer-=16;
		FillIYMemory();
	}
	void buttonYDown_Click(object sender, EventArgs e) {
		IYMemoryPointer+=16;
		FillIYMemory();
	}
	void buttonCopyMemory_Click(object sender, EventArgs e) {
		Clipboard.Clear();
		System.Text.StringBuilder s=new System.Text.StringBuilder();
		foreach(ListViewItem l in listViewMemoryByAddressContents.Items) {
			if (l.Selected) {
				if (s.Length>0) s.Append("\r\n");
				s.Append(l.Text);
			}
			if (s.Length>0) Clipboard.SetText(s.ToString());
		}
	}
	void buttonCopyIXMemory_Click(object sender, EventArgs e) {
		Clipboard.Clear();
		System.Text.StringBuilder s=new System.Text.StringBuilder();
		foreach(ListViewItem l in listViewMemoryPointedToByX.Items) {
			if (l.Selected) {
				if (s.Length>0) s.Append("\r\n");
				s.Append(l.Text);
			}
			if (s.Length>0) Clipboard.SetText(s.ToString());
		}
	}
	void buttonCopyIYMemory_Click(object sender, EventArgs e) {
		Clipboard.Clear();
		System.Text.StringBuilder s=new System.Text.StringBuilder();
		foreach(ListViewItem l in listViewMemoryPointedToByY.Items) {
			if (l.Selected) {
				if (s.Length>0) s.Append("\r\n");
				s.Append(l.Text);
			}
			if (s.Length>0) Clipboard.SetText(s.ToString());
		}
	}
        protected override void Dispose(bool disposing) {
      if (disposing
        && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdvanced));
      this.grpStatic1 = new System.Windows.Forms.GroupBox();
      this.lblStaticYRegister = new System.Windows.Forms.Label();
      this.lblStaticURegister = new System.Windows.Forms.Label();
      this.lblStaticDRegister = new System.Windows.Forms.Label();
      this.lblStaticDPRegister = new System.Windows.Forms.Label();
      this.lblStatic2 = new System.Windows.Forms.Label();
      this.lblStatic3 = new System.Windows.Forms.Label();
      this.lblStatic4 = new System.Windows.Forms.Label();
      this.lblStatic5 = new System.Windows.Forms.Label();
      this.lblStatic6 = new System.Windows.Forms.Label();
      this.lblStatic7 = new System.Windows.Forms.Label();
      this.txtRegisterA = new System.Windows.Forms.TextBox();
      this.txtRegisterB = new System.Windows.Forms.TextBox();
      this.txtRegisterCcr = new System.Windows.Forms.TextBox();
      this.txtRegisterD = new System.Windows.Forms.TextBox();
      this.txtRegisterDp = new System.Windows.Forms.TextBox();
      this.txtRegisterPc = new System.Windows.Forms.TextBox();
      this.txtRegisterSp = new System.Windows.Forms.TextBox();
      this.txtRegisterU = new System.Windows.Forms.TextBox();
      this.txtRegisterX = new System.Windows.Forms.TextBox();
      this.txtRegisterY = new System.Windows.Forms.TextBox();
            this.listViewMemoryByAddressContents = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.textBoxAddressToDisplay = new System.Windows.Forms.TextBox();
            this.listViewMemoryPointedToByX = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.labelMemoryPointedToByX = new System.Windows.Forms.Label();
            this.labelMemoryPointedToByY = new System.Windows.Forms.Label();
            this.listViewMemoryPointedToByY = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.buttonGo = new System.Windows.Forms.Button();
            this.buttonMemoryUp = new System.Windows.Forms.Button();
            this.buttonMemoryDown = new System.Windows.Forms.Button();
            this.buttonXDown = new System.Windows.Forms.Button();
            this.buttonXUp = new System.Windows.Forms.Button();
            this.buttonYDown = new System.Windows.Forms.Button();
            this.buttonYUp = new System.Windows.Forms.Button();
            this.buttonCopyMemory = new System.Windows.Forms.Button();
            this.buttonCopyIXMemory = new System.Windows.Forms.Button();
            this.buttonCopyIYMemory = new System.Windows.Forms.Button();
            this.listViewMemoryPointedtoByStackPointer = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.listViewMemoryPointedtoByUserStackPointer = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
      this.grpStatic1.SuspendLayout();
      this.SuspendLayout();
      // grpStatic1
      this.grpStatic1.Controls.Add(this.lblStaticYRegister);
      this.grpStatic1.Controls.Add(this.lblStaticURegister);
      this.grpStatic1.Controls.Add(this.lblStaticDRegister);
      this.grpStatic1.Controls.Add(this.lblStaticDPRegister);
      this.grpStatic1.Controls.Add(this.lblStatic2);
      this.grpStatic1.Controls.Add(this.lblStatic3);
      this.grpStatic1.Controls.Add(this.lblStatic4);
      this.grpStatic1.Controls.Add(this.lblStatic5);
      this.grpStatic1.Controls.Add(this.lblStatic6);
      this.grpStatic1.Controls.Add(this.lblStatic7);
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
      this.grpStatic1.Location = new System.Drawing.Point(12, 26);
      this.grpStatic1.Name = "grpStatic1";
      this.grpStatic1.Size = new System.Drawing.Size(102, 283);
      this.grpStatic1.TabIndex = 21;
      this.grpStatic1.TabStop = false;
      this.grpStatic1.Text = "Registers";
      // lblStaticYRegister
      this.lblStaticYRegister.AutoSize = true;
      this.lblStaticYRegister.Location = new System.Drawing.Point(10, 172);
      this.lblStaticYRegister.Name = "lblStaticYRegister";
      this.lblStaticYRegister.Size = new System.Drawing.Size(14, 13);
      this.lblStaticYRegister.TabIndex = 55;
      this.lblStaticYRegister.Text = "Y";
      // lblStaticURegister
      this.lblStaticURegister.AutoSize = true;
      this.lblStaticURegister.Location = new System.Drawing.Point(10, 222);
      this.lblStaticURegister.Name = "lblStaticURegister";
      this.lblStaticURegister.Size = new System.Drawing.Size(15, 13);
      this.lblStaticURegister.TabIndex = 57;
      this.lblStaticURegister.Text = "U";
      // lblStaticDRegister
      this.lblStaticDRegister.AutoSize = true;
      this.lblStaticDRegister.Location = new System.Drawing.Point(10, 122);
      this.lblStaticDRegister.Name = "lblStaticDRegister";
      this.lblStaticDRegister.Size = new System.Drawing.Size(15, 13);
      this.lblStaticDRegister.TabIndex = 59;
      this.lblStaticDRegister.Text = "D";
      // lblStaticDPRegister
      this.lblStaticDPRegister.AutoSize = true;
      this.lblStaticDPRegister.Location = new System.Drawing.Point(10, 247);
      this.lblStaticDPRegister.Name = "lblStaticDPRegister";
      this.lblStaticDPRegister.Size = new System.Drawing.Size(22, 13);
      this.lblStaticDPRegister.TabIndex = 61;
      this.lblStaticDPRegister.Text = "DP";
      // lblStatic2
      this.lblStatic2.AutoSize = true;
      this.lblStatic2.Location = new System.Drawing.Point(10, 22);
      this.lblStatic2.Name = "lblStatic2";
      this.lblStatic2.Size = new System.Drawing.Size(14, 13);
      this.lblStatic2.TabIndex = 21;
      this.lblStatic2.Text = "P";
      // lblStatic3
      this.lblStatic3.AutoSize = true;
      this.lblStatic3.Location = new System.Drawing.Point(10, 197);
      this.lblStatic3.Name = "lblStatic3";
      this.lblStatic3.Size = new System.Drawing.Size(14, 13);
      this.lblStatic3.TabIndex = 22;
      this.lblStatic3.Text = "S";
      // lblStatic4
      this.lblStatic4.AutoSize = true;
      this.lblStatic4.Location = new System.Drawing.Point(10, 47);
      this.lblStatic4.Name = "lblStatic4";
      this.lblStatic4.Size = new System.Drawing.Size(29, 13);
      this.lblStatic4.TabIndex = 23;
      this.lblStatic4.Text = "CCR";
      // lblStatic5
      this.lblStatic5.AutoSize = true;
      this.lblStatic5.Location = new System.Drawing.Point(10, 147);
      this.lblStatic5.Name = "lblStatic5";
      this.lblStatic5.Size = new System.Drawing.Size(14, 13);
      this.lblStatic5.TabIndex = 24;
      this.lblStatic5.Text = "X";
      // lblStatic6
      this.lblStatic6.AutoSize = true;
      this.lblStatic6.Location = new System.Drawing.Point(10, 72);
      this.lblStatic6.Name = "lblStatic6";
      this.lblStatic6.Size = new System.Drawing.Size(14, 13);
      this.lblStatic6.TabIndex = 25;
      this.lblStatic6.Text = "A";
      // lblStatic7
      this.lblStatic7.AutoSize = true;
      this.lblStatic7.Location = new System.Drawing.Point(10, 97);
      this.lblStatic7.Name = "lblStatic7";
      this.lblStatic7.Size = new System.Drawing.Size(14, 13);
      this.lblStatic7.TabIndex = 26;
      this.lblStatic7.Text = "B";
      // txtRegisterA
      this.txtRegisterA.Location = new System.Drawing.Point(69, 69);
      this.txtRegisterA.Name = "txtRegisterA";
      this.txtRegisterA.ReadOnly = true;
      this.txtRegisterA.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtRegisterA.Size = new System.Drawing.Size(27, 20);
      this.txtRegisterA.TabIndex = 13;
      this.txtRegisterA.TabStop = false;
      this.txtRegisterA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // txtRegisterB
      this.txtRegisterB.Location = new System.Drawing.Point(69, 94);
      this.txtRegisterB.Name = "txtRegisterB";
      this.txtRegisterB.ReadOnly = true;
      this.txtRegisterB.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtRegisterB.Size = new System.Drawing.Size(27, 20);
      this.txtRegisterB.TabIndex = 16;
      this.txtRegisterB.TabStop = false;
      this.txtRegisterB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // txtRegisterCcr
      this.txtRegisterCcr.Location = new System.Drawing.Point(69, 44);
      this.txtRegisterCcr.Name = "txtRegisterCcr";
      this.txtRegisterCcr.ReadOnly = true;
      this.txtRegisterCcr.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtRegisterCcr.Size = new System.Drawing.Size(27, 20);
      this.txtRegisterCcr.TabIndex = 15;
      this.txtRegisterCcr.TabStop = false;
      this.txtRegisterCcr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // txtRegisterD
      this.txtRegisterD.Location = new System.Drawing.Point(44, 119);
      this.txtRegisterD.Name = "txtRegisterD";
      this.txtRegisterD.ReadOnly = true;
      this.txtRegisterD.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtRegisterD.Size = new System.Drawing.Size(52, 20);
      this.txtRegisterD.TabIndex = 60;
      this.txtRegisterD.TabStop = false;
      this.txtRegisterD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // txtRegisterDp
      this.txtRegisterDp.Location = new System.Drawing.Point(69, 244);
      this.txtRegisterDp.Name = "txtRegisterDp";
      this.txtRegisterDp.ReadOnly = true;
      this.txtRegisterDp.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtRegisterDp.Size = new System.Drawing.Size(27, 20);
      this.txtRegisterDp.TabIndex = 62;
      this.txtRegisterDp.TabStop = false;
      this.txtRegisterDp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // txtRegisterPc
      this.txtRegisterPc.Location = new System.Drawing.Point(44, 19);
      this.txtRegisterPc.Name = "txtRegisterPc";
      this.txtRegisterPc.ReadOnly = true;
      this.txtRegisterPc.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtRegisterPc.Size = new System.Drawing.Size(52, 20);
      this.txtRegisterPc.TabIndex = 11;
      this.txtRegisterPc.TabStop = false;
      this.txtRegisterPc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // txtRegisterSp
      this.txtRegisterSp.Location = new System.Drawing.Point(44, 194);
      this.txtRegisterSp.Name = "txtRegisterSp";
      this.txtRegisterSp.ReadOnly = true;
      this.txtRegisterSp.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtRegisterSp.Size = new System.Drawing.Size(52, 20);
      this.txtRegisterSp.TabIndex = 14;
      this.txtRegisterSp.TabStop = false;
      this.txtRegisterSp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // txtRegisterU
      this.txtRegisterU.Location = new System.Drawing.Point(44, 219);
      this.txtRegisterU.Name = "txtRegisterU";
      this.txtRegisterU.ReadOnly = true;
      this.txtRegisterU.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtRegisterU.Size = new System.Drawing.Size(52, 20);
      this.txtRegisterU.TabIndex = 58;
      this.txtRegisterU.TabStop = false;
      this.txtRegisterU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // txtRegisterX
      this.txtRegisterX.Location = new System.Drawing.Point(44, 144);
      this.txtRegisterX.Name = "txtRegisterX";
      this.txtRegisterX.ReadOnly = true;
      this.txtRegisterX.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtRegisterX.Size = new System.Drawing.Size(52, 20);
      this.txtRegisterX.TabIndex = 12;
      this.txtRegisterX.TabStop = false;
      this.txtRegisterX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // txtRegisterY
      this.txtRegisterY.Location = new System.Drawing.Point(44, 169);
      this.txtRegisterY.Name = "txtRegisterY";
      this.txtRegisterY.ReadOnly = true;
      this.txtRegisterY.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.txtRegisterY.Size = new System.Drawing.Size(52, 20);
      this.txtRegisterY.TabIndex = 56;
      this.txtRegisterY.TabStop = false;
      this.txtRegisterY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // listViewMemoryByAddressContents
      this.listViewMemoryByAddressContents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
      this.listViewMemoryByAddressContents.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.listViewMemoryByAddressContents.HideSelection = false;
      this.listViewMemoryByAddressContents.Location = new System.Drawing.Point(157, 4);
      this.listViewMemoryByAddressContents.Name = "listViewMemoryByAddressContents";
      this.listViewMemoryByAddressContents.Size = new System.Drawing.Size(693, 188);
      this.listViewMemoryByAddressContents.TabIndex = 2;
      this.listViewMemoryByAddressContents.UseCompatibleStateImageBehavior = false;
      this.listViewMemoryByAddressContents.View = System.Windows.Forms.View.Details;
      // columnHeader3
      this.columnHeader3.Text = "Memory Contents";
      this.columnHeader3.Width = 660;
      // textBoxAddressToDisplay
      this.textBoxAddressToDisplay.Location = new System.Drawing.Point(157, 196);
      this.textBoxAddressToDisplay.Name = "textBoxAddressToDisplay";
      this.textBoxAddressToDisplay.Size = new System.Drawing.Size(61, 20);
      this.textBoxAddressToDisplay.TabIndex = 0;
      // listViewMemoryPointedToByX
      this.listViewMemoryPointedToByX.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
      this.listViewMemoryPointedToByX.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.listViewMemoryPointedToByX.HideSelection = false;
      this.listViewMemoryPointedToByX.Location = new System.Drawing.Point(157, 384);
      this.listViewMemoryPointedToByX.Name = "listViewMemoryPointedToByX";
      this.listViewMemoryPointedToByX.Size = new System.Drawing.Size(693, 78);
      this.listViewMemoryPointedToByX.TabIndex = 3;
      this.listViewMemoryPointedToByX.UseCompatibleStateImageBehavior = false;
      this.listViewMemoryPointedToByX.View = System.Windows.Forms.View.Details;
      // columnHeader1
      this.columnHeader1.Text = "Memory Pointed to by X Register";
      this.columnHeader1.Width = 660;
      // labelMemoryPointedToByX
      this.labelMemoryPointedToByX.AutoSize = true;
      this.labelMemoryPointedToByX.Location = new System.Drawing.Point(22, 382);
      this.labelMemoryPointedToByX.Name = "labelMemoryPointedToByX";
      this.labelMemoryPointedToByX.Size = new System.Drawing.Size(118, 13);
      this.labelMemoryPointedToByX.TabIndex = 25;
      this.labelMemoryPointedToByX.Text = "Memory pointed to by X";
      // labelMemoryPointedToByY
      this.labelMemoryPointedToByY.AutoSize = true;
      this.labelMemoryPointedToByY.Location = new System.Drawing.Point(22, 465);
      this.labelMemoryPointedToByY.Name = "labelMemoryPointedToByY";
      this.labelMemoryPointedToByY.Size = new System.Drawing.Size(118, 13);
      this.labelMemoryPointedToByY.TabIndex = 27;
      this.labelMemoryPointedToByY.Text = "Memory pointed to by Y";
      // listViewMemoryPointedToByY
      this.listViewMemoryPointedToByY.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
      this.listViewMemoryPointedToByY.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.listViewMemoryPointedToByY.HideSelection = false;
      this.listViewMemoryPointedToByY.Location = new System.Drawing.Point(157, 466);
      this.listViewMemoryPointedToByY.Name = "listViewMemoryPointedToByY";
      this.listViewMemoryPointedToByY.Size = new System.Drawing.Size(693, 78);
      this.listViewMemoryPointedToByY.TabIndex = 4;
      this.listViewMemoryPointedToByY.UseCompatibleStateImageBehavior = false;
      this.listViewMemoryPointedToByY.View = System.Windows.Forms.View.Details;
      // columnHeader2
      this.columnHeader2.Text = "Memory Pointed to by Y Register";
      this.columnHeader2.Width = 660;
      // buttonGo
      this.buttonGo.Location = new System.Drawing.Point(250, 195);
      this.buttonGo.Name = "buttonGo";
      this.buttonGo.Size = new System.Drawing.Size(75, 23);
      this.buttonGo.TabIndex = 1;
      this.buttonGo.Text = "&Go";
      this.buttonGo.UseVisualStyleBackColor = true;
      this.buttonGo.Click += new System.EventHandler(this.buttonGo_Click);
      // buttonMemoryUp
      this.buttonMemoryUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonMemoryUp.Image")));
      this.buttonMemoryUp.Location = new System.Drawing.Point(397, 195);
      this.buttonMemoryUp.Name = "buttonMemoryUp";
      this.buttonMemoryUp.Size = new System.Drawing.Size(35, 23);
      this.buttonMemoryUp.TabIndex = 28;
      this.buttonMemoryUp.UseVisualStyleBackColor = true;
      this.buttonMemoryUp.Click += new System.EventHandler(this.buttonMemoryUp_Click);
      // buttonMemoryDown
      this.buttonMemoryDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonMemoryDown.Image")));
      this.buttonMemoryDown.Location = new System.Drawing.Point(438, 195);
      this.buttonMemoryDown.Name = "buttonMemoryDown";
      this.buttonMemoryDown.Size = new System.Drawing.Size(35, 23);
      this.buttonMemoryDown.TabIndex = 29;
      this.buttonMemoryDown.UseVisualStyleBackColor = true;
      this.buttonMemoryDown.Click += new System.EventHandler(this.buttonMemoryDown_Click);
      // buttonXDown
      this.buttonXDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonXDown.Image")));
      this.buttonXDown.Location = new System.Drawing.Point(82, 408);
      this.buttonXDown.Name = "buttonXDown";
      this.buttonXDown.Size = new System.Drawing.Size(35, 23);
      this.buttonXDown.TabIndex = 31;
      this.buttonXDown.UseVisualStyleBackColor = true;
      this.buttonXDown.Click += new System.EventHandler(this.buttonXDown_Click);
      // buttonXUp
      this.buttonXUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonXUp.Image")));
      this.buttonXUp.Location = new System.Drawing.Point(41, 408);
      this.buttonXUp.Name = "buttonXUp";
      this.buttonXUp.Size = new System.Drawing.Size(35, 23);
      this.buttonXUp.TabIndex = 30;
      this.buttonXUp.UseVisualStyleBackColor = true;
      this.buttonXUp.Click += new System.EventHandler(this.buttonXUp_Click);
      // buttonYDown
      this.buttonYDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonYDown.Image")));
      this.buttonYDown.Location = new System.Drawing.Point(82, 492);
      this.buttonYDown.Name = "buttonYDown";
      this.buttonYDown.Size = new System.Drawing.Size(35, 23);
      this.buttonYDown.TabIndex = 33;
      this.buttonYDown.UseVisualStyleBackColor = true;
      this.buttonYDown.Click += new System.EventHandler(this.buttonYDown_Click);
      // buttonYUp
      this.buttonYUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonYUp.Image")));
      this.buttonYUp.Location = new System.Drawing.Point(41, 492);
      this.buttonYUp.Name = "buttonYUp";
      this.buttonYUp.Size = new System.Drawing.Size(35, 23);
      this.buttonYUp.TabIndex = 32;
      this.buttonYUp.UseVisualStyleBackColor = true;
      this.buttonYUp.Click += new System.EventHandler(this.buttonYUp_Click);
      // buttonCopyMemory
      this.buttonCopyMemory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonCopyMemory.Location = new System.Drawing.Point(775, 195);
      this.buttonCopyMemory.Name = "buttonCopyMemory";
      this.buttonCopyMemory.Size = new System.Drawing.Size(75, 23);
      this.buttonCopyMemory.TabIndex = 34;
      this.buttonCopyMemory.Text = "Copy";
      this.buttonCopyMemory.UseVisualStyleBackColor = true;
      this.buttonCopyMemory.Click += new System.EventHandler(this.buttonCopyMemory_Click);
      // buttonCopyIXMemory
      this.buttonCopyIXMemory.Location = new System.Drawing.Point(42, 437);
      this.buttonCopyIXMemory.Name = "buttonCopyIXMemory";
      this.buttonCopyIXMemory.Size = new System.Drawing.Size(75, 23);
      this.buttonCopyIXMemory.TabIndex = 35;
      this.buttonCopyIXMemory.Text = "Copy";
      this.buttonCopyIXMemory.UseVisualStyleBackColor = true;
      this.buttonCopyIXMemory.Click += new System.EventHandler(this.buttonCopyIXMemory_Click);
      // buttonCopyIYMemory
      this.buttonCopyIYMemory.Location = new System.Drawing.Point(42, 521);
      this.buttonCopyIYMemory.Name = "buttonCopyIYMemory";
      this.buttonCopyIYMemory.Size = new System.Drawing.Size(75, 23);
      this.buttonCopyIYMemory.TabIndex = 36;
      this.buttonCopyIYMemory.Text = "Copy";
      this.buttonCopyIYMemory.UseVisualStyleBackColor = true;
      this.buttonCopyIYMemory.Click += new System.EventHandler(this.buttonCopyIYMemory_Click);
      // listViewMemoryPointedtoByStackPointer
      this.listViewMemoryPointedtoByStackPointer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
      this.listViewMemoryPointedtoByStackPointer.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.listViewMemoryPointedtoByStackPointer.HideSelection = false;
      this.listViewMemoryPointedtoByStackPointer.Location = new System.Drawing.Point(157, 223);
      this.listViewMemoryPointedtoByStackPointer.Name = "listViewMemoryPointedtoByStackPointer";
      this.listViewMemoryPointedtoByStackPointer.Size = new System.Drawing.Size(693, 78);
      this.listViewMemoryPointedtoByStackPointer.TabIndex = 37;
      this.listViewMemoryPointedtoByStackPointer.UseCompatibleStateImageBehavior = false;
      this.listViewMemoryPointedtoByStackPointer.View = System.Windows.Forms.View.Details;
      // columnHeader4
      this.columnHeader4.Text = "Memory Pointed to by Stack Pointer";
      this.columnHeader4.Width = 658;
      // listViewMemoryPointedtoByUserStackPointer
      this.listViewMemoryPointedtoByUserStackPointer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
      this.listViewMemoryPointedtoByUserStackPointer.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.listViewMemoryPointedtoByUserStackPointer.HideSelection = false;
      this.listViewMemoryPointedtoByUserStackPointer.Location = new System.Drawing.Point(157, 304);
      this.listViewMemoryPointedtoByUserStackPointer.Name = "listViewMemoryPointedtoByUserStackPointer";
      this.listViewMemoryPointedtoByUserStackPointer.Size = new System.Drawing.Size(693, 78);
      this.listViewMemoryPointedtoByUserStackPointer.TabIndex = 38;
      this.listViewMemoryPointedtoByUserStackPointer.UseCompatibleStateImageBehavior = false;
      this.listViewMemoryPointedtoByUserStackPointer.View = System.Windows.Forms.View.Details;
      // columnHeader5
      this.columnHeader5.Text = "Memory Pointed to by User Stack Pointer";
      this.columnHeader5.Width = 658;
      // frmAdvanced
      this.AcceptButton = this.buttonGo;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(862, 551);
      this.Controls.Add(this.listViewMemoryPointedtoByUserStackPointer);
      this.Controls.Add(this.listViewMemoryPointedtoByStackPointer);
      this.Controls.Add(this.buttonCopyIYMemory);
      this.Controls.Add(this.buttonCopyIXMemory);
      this.Controls.Add(this.buttonCopyMemory);
      this.Controls.Add(this.buttonYDown);
      this.Controls.Add(this.buttonYUp);
      this.Controls.Add(this.buttonXDown);
      this.Controls.Add(this.buttonXUp);
      this.Controls.Add(this.buttonMemoryDown);
      this.Controls.Add(this.buttonMemoryUp);
      this.Controls.Add(this.buttonGo);
      this.Controls.Add(this.labelMemoryPointedToByY);
      this.Controls.Add(this.listViewMemoryPointedToByY);
      this.Controls.Add(this.labelMemoryPointedToByX);
      this.Controls.Add(this.listViewMemoryPointedToByX);
      this.Controls.Add(this.textBoxAddressToDisplay);
      this.Controls.Add(this.listViewMemoryByAddressContents);
      this.Controls.Add(this.grpStatic1);
      this.Name = "frmAdvanced";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Advanced Debug Form";
      this.Load += new System.EventHandler(this.frmAdvanced_Load);
      this.grpStatic1.ResumeLayout(false);
      this.grpStatic1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
