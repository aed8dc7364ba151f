using System;
using System.Timers;
using System.Windows.Forms;


using System.Xml.Serialization;


namespace SelbeRen
{   
    /// <summary>
    /// Configuration of one installed board: ordinal, device type, address range and interrupt
    /// setting.
    /// </summary>
    class BoardInfoClass
    {
        public int nBoardOrdinal;
        public Byte cDeviceType;
        public UInt16 sBaseAddress;
        public UInt16 sNumberOfBytes;
        public bool bInterruptEnabled;
        // dynamically settable for any boards which might need it, otherwise its just sitting there.  Same with the fd_3712 flag.
        public string strDLLName;
        public bool connectedToFD3712;
        
        public AHOConfig ahoConfig = new AHOConfig();
    }
    
    /// <summary>
    /// Printer device whose Init sets nothing and does not call the base Init.
    /// </summary>
    class CPrinter : IODevice
    { 

        public override void Init(int nWhichController, byte[] sMemoryBase, ushort sBaseAddress, int nRow, bool bInterruptEnabled)
        {
        }

    
    }

      

}
