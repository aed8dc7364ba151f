/*
 * Emulates an I/O board through a 16-byte window chosen by the low nibble of the address: an ACIA
 * at offsets 6 and 7 backed by a host SerialPort, and two pairs of ports at offsets 8 to F, named
 * C and B, that can drive an FD3712 disk controller. Init takes the first board of type UIO from
 * configuration, builds and loads the FD3712 only if that board asks for it, then ACIAInit reads
 * the serial settings and creates the port without opening it. The port is configured and opened
 * only after the program writes a reset command followed by a configuring command. The status and
 * data registers are shared between the emulation thread and the port's receive event, which take
 * turns under a lock on the port.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

namespace SelbeRen
{
    class UIO : IODevice
    {
        /// <summary>
        /// Filled by ACIAInit from configuration; ACIAWrite takes its _baudRate when the program
        /// sends a configuring command.
        /// </summary>
        public ACIAConfig aciaConfiguration = new ACIAConfig();

        /// <summary>
        /// Created with the configured name in ACIAInit and opened on the first configuring
        /// command; set to null if opening fails, after which status reads return 0 and ACIA writes
        /// do nothing.
        /// </summary>
        private volatile System.IO.Ports.SerialPort m_hCommPort = new System.IO.Ports.SerialPort();
        /// <summary>
        /// Configuration text read by ACIAInit; these initial values stay when none of board
        /// entries 0 to 15 has type UIO.
        /// </summary>
        private String baudRate = "9600";
        private String parity = "0";
        private String stopBits = "1";
        private String dataBits = "8";
        private String portName = "COM1";
        private String interruptEnabled = "0";
        StringBuilder sb = new StringBuilder();

        private class SERIAL_INFO
        {
            public UInt16 sAddress;
            public string strPort;
            public Int16 sBaudRate;
            public Int32 nRTSControl;
            public Int32 nInputBufferSize;
            public Int32 nOutputBufferSize;
        };

        /// <summary>
        /// Numeric form of the serial settings parsed in ACIAInit; _parity holds a PARITY value and
        /// _address the controller's computed base address.
        /// </summary>
        public class ACIAConfig
        {
            public int _address = 0;
            public int _baudRate = 9600;
            public int _stopBits = 1;
            public int _dataBits = 8;
            public int _rtsControl = 0;
            public int _inputBufferSize = 0;
            public int _outputBufferSize = 0;
            public int _parity = 0;
            public bool _interruptEnabled = false;
        }

        enum FILE_TYPE
        {
            FILE_TYPE_UNKNOWN = 0x0000,
            FILE_TYPE_DISK = 0x0001,
            FILE_TYPE_CHAR = 0x0002,
            FILE_TYPE_PIPE = 0x0003,
            FILE_TYPE_REMOTE = 0x8000,
        };

        /// <summary>
        /// Codes stored in ACIAConfig._parity; when the host port is configured, the port's own
        /// Parity type is used instead.
        /// </summary>
        enum PARITY
        {
            NOPARITY = 0,
            ODDPARITY = 1,
            EVENPARITY = 2,
            MARKPARITY = 3,
            SPACEPARITY = 4
        };

        enum ACIA_IRQ
        {
            ACIA_TDRE_IRQ_ENABLED = 32,
            ACIA_RDRF_IRQ_ENABLED = 128,
        }

        /// <summary>
        /// Status register bits: bit 0 (1) marks a received byte waiting in the data register and
        /// bit 1 (2) marks the transmitter ready; the masks 0xFE and 0xFD clear them.
        /// </summary>
        enum ACIA_STATUS
        {
            ACIA_RDRF = 1,
            ACIA_TDRE = 2,
            ACIA_DCD = 4,
            ACIA_CTS = 8,
            ACIA_FE = 16,
            ACIA_OVRN = 32,
            ACIA_PE = 64,
            ACIA_IRQ = 128
        }

        public UIO()
        {

        }
        /// <summary>
        /// Clears the control registers of both port pairs, so writes to each data offset set a
        /// direction mask until that control register is written with bit 2 set. Then scans board
        /// entries 0 to 15 for the first of type UIO; only when its FD3712 attribute is nonzero is
        /// the disk controller created and its drives loaded. ACIAInit runs in every case.
        /// </summary>
        public override void Init(Int32 nWhichController, Byte[] sMemoryBase, UInt16 sBaseAddress, Int32 nRow, Boolean bInterruptEnabled)
        {

            m_C_PIACtrlPortRegisterA = 0;
            m_C_PIACtrlPortRegisterB = 0;

            m_B_PIACtrlPortRegisterA = 0;
            m_B_PIACtrlPortRegisterB = 0;

            for(int i = 0; i < 16; i++)
            {
                string sConfigurationString = Program.ConfigSection + "/BoardConfiguration/Board";

                if(Program.GetConfigurationAttribute(sConfigurationString, "Type", i.ToString(), "") =="UIO")
                {
                    connectedToFD3712 = Program.GetConfigurationAttribute(sConfigurationString, "FD3712", i.ToString(), 0) != 0;
                    if (connectedToFD3712 == false)
                    {
                        break;
                    }

                    fd3712 = new FD3712();
                    fd3712.LoadDrives(true);

                    break;
                }
            }
            
            ACIAInit(nWhichController, sMemoryBase, sBaseAddress, nRow, bInterruptEnabled);
        }
        /// <summary>
        /// Starts the status register with only the transmitter-ready bit, so a program polling
        /// before any traffic sees it can send, records the interrupt settings, then reads the
        /// first UIO board's serial settings and parses them into aciaConfiguration.
        /// </summary>
        void ACIAInit(Int32 nWhichController, Byte[] sMemoryBase, UInt16 sBaseAddress, Int32 nRow, Boolean bInterruptEnabled)
        {
            string sConfigurationString;
            Int32 iIndex;

            m_D_ACIACtrlPortRegister = (byte)ACIA_STATUS.ACIA_TDRE;

            m_bACIAInterruptEnabled = bInterruptEnabled;
            m_nACIAInterruptMask = m_nInterruptMask;

            // Same scan as Init: only the first UIO entry among 0 to 15 supplies settings.
            for (iIndex = 0; iIndex < 16; iIndex++)
            {
                sConfigurationString = Program.ConfigSection + "/BoardConfiguration/Board";

                if (Program.GetConfigurationAttribute(sConfigurationString, "Type", iIndex.ToString(), "") == "UIO")
                {
                    baudRate = Program.GetConfigurationAttribute(sConfigurationString, "BaudRate", iIndex.ToString(), "9600");
                    parity = Program.GetConfigurationAttribute(sConfigurationString, "Parity", iIndex.ToString(), "None");
                    stopBits = Program.GetConfigurationAttribute(sConfigurationString, "StopBits", iIndex.ToString(), "1");
                    dataBits = Program.GetConfigurationAttribute(sConfigurationString, "DataBits", iIndex.ToString(), "8");
                    portName = Program.GetConfigurationAttribute(sConfigurationString, "PortName", iIndex.ToString(), "COM1");
                    break;
                }
            }

            if (portName != "")
            {
                // Each controller number steps the base by 2, wrapping every 4: controller 5 gives
                // 5 % 4 = 1, so base + 2.
                int serialBaseAddress = sBaseAddress + ((nWhichController % 4) * 2);
                int RTSControl = 0;
                int inputBufferSize = 32768;
                int outputBufferSize = 32768;

                // If any setting text is empty the parse is skipped and aciaConfiguration keeps
                // its defaults, but the port below is still created.
                if (baudRate.Length > 0 && parity.Length > 0 && stopBits.Length > 0 && dataBits.Length > 0 && interruptEnabled.Length > 0)
                {
                    // Convert.ToInt32 throws on text that is not a number.
                    aciaConfiguration._baudRate = Convert.ToInt32(baudRate);

                    // Text that matches no case, such as the field's initial "0" when no UIO board
                    // is configured, leaves p at 0, NOPARITY.
                    int p = 0;
                    switch (parity)
                    {
                        case "None":
                            p = (int)UIO.PARITY.NOPARITY;
                            break;
                        case "Odd":
                            p = (int)UIO.PARITY.ODDPARITY;
                            break;
                        case "Even":
                            p = (int)UIO.PARITY.EVENPARITY;
                            break;
                        case "Mark":
                            p = (int)UIO.PARITY.MARKPARITY;
                            break;
                        case "Space":
                            p = (int)UIO.PARITY.SPACEPARITY;
                            break;
                    }
                    aciaConfiguration._parity = p;
                    aciaConfiguration._stopBits = Convert.ToInt16(stopBits);
                    aciaConfiguration._dataBits = Convert.ToInt16(dataBits);
                    aciaConfiguration._interruptEnabled = (Convert.ToInt16(interruptEnabled) == 0 ? false : true);
                    aciaConfiguration._address = serialBaseAddress;
                    aciaConfiguration._rtsControl = RTSControl;
                    aciaConfiguration._inputBufferSize = inputBufferSize;
                    aciaConfiguration._outputBufferSize = outputBufferSize;
                }

                // The port is only created here; its settings and Open are applied by ACIAWrite
                // after the reset sequence.
                m_hCommPort = new System.IO.Ports.SerialPort(portName);

            }
        }

        /// <summary>
        /// Set by a command write whose low two bits are both 1; the next command write is then
        /// taken as the configuring word and clears it.
        /// </summary>
        Boolean resettingACIA = false;

        /// <summary>
        /// Even addresses (offset 6) take command words, odd addresses (offset 7) send one data
        /// byte. A command write that is neither a reset nor the first after a reset only updates
        /// m_ACIA_CommandRegister.
        /// </summary>
        void ACIAWrite(UInt16 m, Byte b)
        {

            if (m_hCommPort != null)
            {
                if ((m & 0x1) == 0)
                {
                    m_ACIA_CommandRegister = b;

                    // Low bits 11 are the reset command: they arm resettingACIA and change no port
                    // settings.
                    if ((b & 3) == 3)
                    {
                        m_ACIA_CommandRegister = b;
                        resettingACIA = true;
                        return;
                    }
                    if (resettingACIA == true)
                    {
                        resettingACIA = false;

                        Parity parity = Parity.None;
                        StopBits stopBits = StopBits.One;
                        int baudrate = 9600;
                        int numberOfBits = 8;
                        int clock = 1;


                        // Bit 4 is also the top bit of the 3-bit field decoded below, so field
                        // values 4 to 7 give 8 data bits and 0 to 3 give 7.
                        if ((b & 0x10) == 0x10)
                        {
                            numberOfBits = 8;
                        }
                        else
                        {
                            numberOfBits = 7;
                        }

                        // Bits 2 to 4 choose parity and stop bits. Example: b = 0x15 gives 0x14 >>
                        // 2 = 5, no parity and one stop bit, with 8 data bits from bit 4 and a
                        // divisor of 16 from low bits 01.
                        switch ((b & 0x1C) >> 2)
                        {
                            case 0:
                                parity = Parity.Even;
                                stopBits = StopBits.Two;
                                break;
                            case 1:
                                parity = Parity.Odd;
                                stopBits = StopBits.Two;
                                break;
                            case 2:
                                parity = Parity.Even;
                                stopBits = StopBits.One;
                                break;
                            case 3:
                                parity = Parity.Odd;
                                stopBits = StopBits.One;
                                break;
                            case 4:
                                parity = Parity.None;
                                stopBits = StopBits.Two;
                                break;
                            case 5:
                                parity = Parity.None;
                                stopBits = StopBits.One;
                                break;
                            case 6:
                                parity = Parity.Even;
                                stopBits = StopBits.One;
                                break;
                            case 7:
                                parity = Parity.Odd;
                                stopBits = StopBits.One;
                                break;

                        }
                        // The low two bits select the clock divisor that the host baud rate is
                        // divided by below.
                        switch (b & 0x3)
                        {
                            case 0:
                                clock = 1;
                                break;

                            case 1:
                                clock = 16;
                                break;
                            case 2:
                                clock = 64;
                                break;
                            case 3:
                                clock = 1;
                                break;
                        }

                        // The configured rate is mapped to a base rate: 150 becomes 9600, 600
                        // becomes 4800, 110, 300 and 1200 stay, and any other value, 9600
                        // included, becomes 9600.
                        baudrate = aciaConfiguration._baudRate;

                        switch(baudrate)
                        {
                            case 150:
                                baudrate = 9600;
                                break;
                            case 600:
                                baudrate = 4800;
                                break;
                            case 110:
                            case 300:
                            case 1200:
                                break;
                            default:
                                baudrate = 9600;
                                break;
                        }
                        // Worked: configured 1200 with divisor 16 gives 1200 * 16 / 16 = 1200;
                        // with SwitchLowHigh set it is 1200 * 16 * 4 / 16 = 4800; with divisor 64
                        // and the switch clear, 19200 / 64 = 300.
                        baudrate = baudrate * 16;
                        if(Program.SwitchLowHigh == true)
                        {
                            baudrate = baudrate * 4;
                        }

                        baudrate = baudrate / clock;

                        // A value the port rejects shows a message box and leaves the settings
                        // after it unapplied, but the handler is still attached and the port still
                        // opened below.
                        try
                        {
                            // Set the values
                            m_hCommPort.BaudRate = baudrate;
                            m_hCommPort.DataBits = numberOfBits;
                            m_hCommPort.Parity = parity;
                            m_hCommPort.StopBits = stopBits;
                            m_hCommPort.Handshake = Handshake.None;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }

                        // Removing before adding keeps a single handler attached however many
                        // times the controller is reset and reconfigured.
                        m_hCommPort.DataReceived -= new SerialDataReceivedEventHandler(ACIA_DataReceived);
                        m_hCommPort.DataReceived += new SerialDataReceivedEventHandler(ACIA_DataReceived);

                        if (!(m_hCommPort.IsOpen))
                        {
                            try
                            {
                                m_hCommPort.Open();
                            }
                            catch
                            {
                                // A failed open drops the port, so later status reads return 0 and
                                // ACIA writes do nothing until ACIAInit creates a new port.
                                m_hCommPort = null;
                            }
                        }
                        m_D_ACIACtrlPortRegister = (byte)(m_D_ACIACtrlPortRegister | (byte)ACIA_STATUS.ACIA_TDRE);
                        return;
                    }
                }
                else
                {
                    // Clearing bit 1 reports the transmitter busy; the next status read sets it
                    // again once the host's output buffer is empty. Write errors are ignored.
                    byte[] bytes = new byte[1];
                    bytes[0] = b;
                    m_D_ACIACtrlPortRegister &= 0xFD;
                    try
                    {
                        m_hCommPort.Write(bytes, 0, 1);
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Offset 6 returns status refreshed from the host port, offset 7 the latched received
        /// byte, offset 9 a disk-controller byte or '9'; every other offset returns 0xFF. The port
        /// pairs' registers are not readable here, only through Peek.
        /// </summary>
        public override Byte Read(UInt16 m)
        {
            byte b = 0xFF;

            switch (m & 0x0F)
            {
                case 6:

                    if (m_hCommPort != null)
                    {
                        try
                        {
                            // Bit 1 follows the host output buffer: set when everything written
                            // has left it, cleared while bytes still wait.
                            if(m_hCommPort.BytesToWrite == 0)
                            {
                                m_D_ACIACtrlPortRegister |= (byte)ACIA_STATUS.ACIA_TDRE;
                            }
                            else
                            {
                                m_D_ACIACtrlPortRegister &= 0xFD;
                            }

                            if (m_hCommPort.BytesToRead == 0)
                            {
                                m_D_ACIACtrlPortRegister &= 0xFE;
                            }
                            else
                            {
                                // A new byte is pulled only when bit 0 is clear, so polling the
                                // status never overwrites a byte the program has not read yet.
                                // Reading offset 7 clears bit 0 again. The receive event takes
                                // bytes under the same lock and sets bit 0 when it does, so a
                                // byte counted above is still there.
                                lock (m_hCommPort)
                                {
                                    if ((m_D_ACIACtrlPortRegister & (byte)ACIA_STATUS.ACIA_RDRF) == 0)
                                    {
                                        m_D_ACIADataPortRegister = (Byte)m_hCommPort.ReadByte();
                                        m_D_ACIACtrlPortRegister |= (byte)ACIA_STATUS.ACIA_RDRF;
                                    }
                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        // Without a port the status reads 0, so neither the receive nor the
                        // transmit bit is ever seen set.
                        m_D_ACIACtrlPortRegister = 0;
                    }

                    b = m_D_ACIACtrlPortRegister;                    
                    break;
                // Reading the data clears bit 0, letting the next status read or receive event
                // latch another byte.
                case 7:
                    b = m_D_ACIADataPortRegister;
                    m_D_ACIACtrlPortRegister &= 0xFE;
                    break;
                case 9:
                    // When a disk controller is connected and C-side port B holds 'A' or '@', reads
                    // at offset 9 stream bytes from it. Otherwise they return the character '9'.
                    if (fd3712 != null && (m_C_PortBDataRegister == 'A' || m_C_PortBDataRegister == '@'))
                    {
                        b = fd3712.NextByte();
                    }
                    else
                    {
                        b = (byte)'9';
                    }
                    break;
                case 0xA:
                    break;
                case 0xB:
                    break;
                case 0xC:
                    break;
                case 0xD:
                    break;
                case 0xE:
                    break;
                case 0xF:
                    break;
            }
            return b;
        }

        /// <summary>
        /// Every write is first logged with the CPU's current instruction pointer, the value and
        /// the address. Offsets 6 and 7 go to the ACIA; in each pair at 8/9, A/B, C/D and E/F the
        /// even offset is a control register whose bit 2 decides whether the odd offset sets the
        /// direction mask (clear) or the data register (set).
        /// </summary>
        public override void Write(UInt16 m, Byte b)
        {
            sb.Append( String.Format( "{0}    write   ${1} to {2}    \n", Program._cpu.CurrentIP.ToString("X2"), b.ToString("X2"), m.ToString("X2")));

            switch (m & 0x0F)
            {
                case 6:
                case 7:
                    ACIAWrite(m, b);
                    break;
                case 8:
                    m_C_PIACtrlPortRegisterA = b;
                    break;
                case 9:
                    if ((m_C_PIACtrlPortRegisterA & 0x4) == 0)
                    {
                        m_C_PortADirectionMask = b;
                    }
                    else
                    {
                        // Data is stored masked by the direction mask: mask 0x0F and value 0xA5
                        // store 0x05.
                        m_C_PortADataRegister = (Byte)(b & m_C_PortADirectionMask);
                    }
                    break;
                case 0xA:
                    m_C_PIACtrlPortRegisterB = b;
                    break;
                case 0xB:
                    if ((m_C_PIACtrlPortRegisterB & 0x4) == 0)
                    {
                        m_C_PortBDirectionMask = b;
                    }
                    else
                    {
                        m_C_PortBDataRegister = (Byte)(b & m_C_PortBDirectionMask);
                    }
                    break;
                case 0xC:
                    m_B_PIACtrlPortRegisterA = b;
                    break;
                case 0xD:
                    if ((m_B_PIACtrlPortRegisterA & 0x4) == 0)
                    {
                        m_B_PortADirectionMask = b;
                    }
                    else
                    {
                        m_B_PortADataRegister = (Byte)(b & m_B_PortADirectionMask);
                    }
                    break;
                case 0xE:
                    m_B_PIACtrlPortRegisterB = b;
                    break;
                case 0xF:
                    if ((m_B_PIACtrlPortRegisterB & 0x4) == 0)
                    {
                        m_B_PortBDirectionMask = b;
                    }
                    else
                    {
                        // A write here is what drives the disk controller, so the other three data
                        // registers must be written before it.
                        m_B_PortBDataRegister = (Byte)(b & m_B_PortBDirectionMask);

                        // With C-side port B holding '1' or '0' the byte is appended to the disk
                        // controller's write buffer at currentWriteIndex, which then advances by
                        // one; otherwise the four data registers are passed as a command.
                        if (m_C_PortBDataRegister == '1' || m_C_PortBDataRegister == '0')
                        {
                            if (fd3712 != null)
                            {
                                fd3712.m_caWriteBuffer[fd3712.currentWriteIndex++] = ((Byte)(b & m_B_PortBDirectionMask));
                            }
                        }
                        else
                        {
                            // connectedToFD3712 is set true in Init only on the path that also
                            // creates fd3712.
                            if(connectedToFD3712 == true)
                            {
                                fd3712.ProcessCommand(m_C_PortADataRegister, m_C_PortBDataRegister, m_B_PortADataRegister, m_B_PortBDataRegister);
                            }
                        }
                    }
                    break;
            }
        }

        Byte m_D_ACIACtrlPortRegister;
        Byte m_D_ACIADataPortRegister;

        Byte m_C_PIACtrlPortRegisterA;
        Byte m_C_PIACtrlPortRegisterB;
        Byte m_C_PortADirectionMask;
        Byte m_C_PortBDirectionMask;
        Byte m_C_PortADataRegister;
        Byte m_C_PortBDataRegister;

        Byte m_B_PIACtrlPortRegisterA;
        Byte m_B_PIACtrlPortRegisterB;
        Byte m_B_PortADirectionMask;
        Byte m_B_PortBDirectionMask;
        Byte m_B_PortADataRegister;
        Byte m_B_PortBDataRegister;

        /// <summary>
        /// Set from the board's FD3712 attribute in Init; fd3712 is created only when this is true.
        /// </summary>
        Boolean connectedToFD3712 = false;
        FD3712 fd3712;

        /// <summary>
        /// Last command word written at offset 6.
        /// </summary>
        Byte m_ACIA_CommandRegister;
        Byte m_ACIA_StatusRegister;

        Boolean m_bACIAInterruptEnabled;
        UInt32 m_nACIAInterruptMask;

        /// <summary>
        /// Runs on a serial-port event thread rather than the emulation thread. Under the lock
        /// the status read takes, it takes one byte and sets bit 0, only when bit 0 is clear; the
        /// status read pulls the bytes left behind.
        /// </summary>
        void ACIA_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort sp = (SerialPort)sender;
            lock (sp)
            {
                if (sp.BytesToRead > 0 && (m_D_ACIACtrlPortRegister & (byte)ACIA_STATUS.ACIA_RDRF) == 0)
                {
                    m_D_ACIADataPortRegister = (Byte)sp.ReadByte();
                    m_D_ACIACtrlPortRegister |= (byte)ACIA_STATUS.ACIA_RDRF;
                }
            }
        }

        /// <summary>
        /// Returns the port pairs' registers without side effects, following the same bit-2 choice
        /// as Write; offsets 0 to 7 give 0xFF, so ACIA status and data are not visible here.
        /// </summary>
        public override Byte Peek(UInt16 m)
        {
            byte b = 0xFF;

            switch (m & 0x0F)
            {
                case 8:
                    b = m_C_PIACtrlPortRegisterA;
                    break;
                case 9:
                    if ((m_C_PIACtrlPortRegisterA & 0x4) == 0)
                    {
                        b = m_C_PortADirectionMask;
                    }
                    else
                    {
                        b = ((Byte)(m_C_PortADataRegister & m_C_PortADirectionMask));
                    }
                    break;
                case 0xA:
                    b = m_C_PIACtrlPortRegisterB;
                    break;
                case 0xB:
                    if ((m_C_PIACtrlPortRegisterB & 0x4) == 0)
                    {
                        b = m_C_PortBDirectionMask;
                    }
                    else
                    {
                        b = ((Byte)(m_C_PortBDataRegister & m_C_PortBDirectionMask));
                    }
                    break;
                case 0xC:
                    b = m_B_PIACtrlPortRegisterA;
                    break;
                case 0xD:
                    if ((m_B_PIACtrlPortRegisterA & 0x4) == 0)
                    {
                        b = m_B_PortADirectionMask;
                    }
                    else
                    {
                        b = ((Byte)(m_B_PortADataRegister & m_B_PortADirectionMask));
                    }
                    break;
                case 0xE:
                    b = m_B_PIACtrlPortRegisterB;
                    break;
                case 0xF:
                    if ((m_B_PIACtrlPortRegisterB & 0x4) == 0)
                    {
                        b = m_B_PortBDirectionMask;
                    }
                    else
                    {
                        b = m_B_PortBDataRegister;
                    }
                    break;
            }
            return b;
        }
   }

}
