/*
 * Emulates serial interface chips by mapping each configured slot to a host SerialPort. Init reads
 * up to four ports per board row from configuration, keeps only those with a host port name, sizes
 * every per-slot array to that count and opens the ports. Read, Write and Peek find the slot from
 * the address with bit 0 cleared: the even address carries the command and status registers, the
 * odd one the data register. A reset command arms m_nResetACIA, so the next command write sets the
 * host port's baud, data bits, parity and stop bits. The status register is shared with the
 * DataReceived handler, which runs on the port's event thread.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SelbeRen
{
    class ACIA : IODevice
    {
        /// <summary>
        /// Rebuilt by Init and holding only ports that have a host port name; its order defines the
        /// slot index used by every per-slot array below, so index i in each array refers to the
        /// same port.
        /// </summary>
        public List<ACIAConfig> aciaConfigurations;
        /// <summary>
        /// An element stays null until InitializeComPort runs for that slot; Write and Read create
        /// it on first use if it is still null.
        /// </summary>
        public volatile SerialPort[] m_hCommPort;
        private bool[] m_nMPSTXInterrupt;
        private bool[] m_nMPSRXInterrupt;
        private volatile bool[] m_nAbortCommThread;
        /// <summary>
        /// Set by a master reset command; the next command write is then decoded as the format
        /// word, which clears it again.
        /// </summary>
        private bool[] m_nResetACIA;
        private byte[] m_ACIA_CommandRegister;
        /// <summary>
        /// Written both by the emulation side and by ACIA_DataReceived on the port's event thread;
        /// its bit values come from ACIA_STATUS.
        /// </summary>
        private volatile byte[] m_ACIA_StatusRegister;
        /// <summary>
        /// Keeps the last received byte, so a data read with nothing pending returns it again (0
        /// before any input).
        /// </summary>
        private byte[] m_ACIA_DataRegister;
        /// <summary>
        /// Transmit enable comes from bits 5-6 of the reset command; receive enable comes from bit
        /// 7 of the format word.
        /// </summary>
        private bool[] allowTransmitInterrupt;
        private bool[] allowReceiveInterrupt;
        /// <summary>
        /// One-byte lookahead: Peek moves a byte from the host buffer here and sets the valid flag,
        /// and the next data Read consumes it first, so peeking never drops a byte.
        /// </summary>
        private byte[] nextByteInBuffer;
        private bool[] nextByteInBufferIsValid;
        public int numberOfBytes;



        private class SERIAL_INFO
        {
            public ushort sAddress;
            public string strPort;
            public short sBaudRate;
            public int nRTSControl;
            public int nInputBufferSize;
            public int nOutputBufferSize;
        }

        public class ACIAConfig
        {
            public int _baudRate = 9600;
            public int _stopBits = 1;
            public int _dataBits = 8;
            public string _comPortName = "";
            public int _address;
            public int _rtsControl;
            public int _inputBufferSize;
            public int _outputBufferSize;
            public int _parity;

            public bool _interruptEnabled;

        }


        /// <summary>
        /// Bit masks of the emulated status register returned from the even address.
        /// </summary>
        enum ACIA_STATUS
        {
            ACIA_RDRF = 0x01,   // Receive Data Register Full
            ACIA_TDRE = 0x02,   // Transmit Data Register Empty
            ACIA_DCD = 0x04,        // Data Carrier Detect
            ACIA_CTS = 0x08,    // Clear To Send
            ACIA_FE = 0x10, // Framming Error 
            ACIA_OVRN = 0x20,   // Overrun
            ACIA_PE = 0x40, // Parity Error
            ACIA_IRQ = 0x80 // Interrupt
        };

        /// <summary>
        /// Bit 0x80 of the format word enables receive interrupts.
        /// </summary>
        enum ACIA_IRQ
        {
            ACIA_RDRF_IRQ_ENABLED = 0x80,
            ACIA_TDRE_IRQ_ENABLED = 0x20
        };

        enum FILE_TYPE
        {
            FILE_TYPE_UNKNOWN = 0x0000,
            FILE_TYPE_DISK = 0x0001,
            FILE_TYPE_CHAR = 0x0002,
            FILE_TYPE_PIPE = 0x0003,
            FILE_TYPE_REMOTE = 0x8000
        };

        /// <summary>
        /// Same numbering as the _parity setting that InitializeComPort maps.
        /// </summary>
        enum PARITY
        {
            NOPARITY = 0,
            ODDPARITY = 1,
            EVENPARITY = 2,
            MARKPARITY = 3,
            SPACEPARITY = 4
        }

        /// <summary>
        /// Clears bit 0 so both registers of a pair map to one slot; for a slot at 0xE004, both
        /// 0xE004 (command/status) and 0xE005 (data) return it. Returns -1 when nothing matches;
        /// with repeated addresses the first slot wins.
        /// </summary>
        public int LocateSerialPort(ushort m)
        {
            int nIndex = -1;


            for (int parIndex = 0; parIndex < aciaConfigurations.Count; parIndex++)
            {
                if (aciaConfigurations[parIndex]._address == (m & 0xfffe))
                {
                    nIndex = parIndex;
                    break;
                }
            }           
            return nIndex;
        }

        /// <summary>
        /// Maps a DataReceived sender back to its slot by host port name; returns -1 when the name
        /// is absent, and the first match on duplicates.
        /// </summary>
        public int LocateSerialPortByName(string portName)
        {
            int nIndex = -1;


            for (int parIndex = 0; parIndex < aciaConfigurations.Count; parIndex++)
            {
                if (aciaConfigurations[parIndex]._comPortName == portName)
                {
                    nIndex = parIndex;
                    break;
                }
            }
            return nIndex;
        }



        /// <summary>
        /// Only raises status bits; the byte itself stays in the host buffer until a data Read or
        /// Peek takes it. With receive interrupts allowed it also sets IRQ and calls SetInterrupt.
        /// </summary>
        public void ACIA_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string portName = ((SerialPort)sender).PortName;
            int parIndex = LocateSerialPortByName(portName);
            if (allowReceiveInterrupt[parIndex])
            {
                m_ACIA_StatusRegister[parIndex] |= (byte)(ACIA_STATUS.ACIA_IRQ | ACIA_STATUS.ACIA_RDRF);
                SetInterrupt(false);
            }
            else
            {
                m_ACIA_StatusRegister[parIndex] |= (byte)ACIA_STATUS.ACIA_RDRF;
            }
        }



        /// <summary>
        /// Even address writes the command register, odd address sends one byte to the host port;
        /// unmapped addresses are ignored.
        /// </summary>
        public override void Write(ushort m, byte b)
        {
            int parIndex;
            byte masked;
            byte[] outBuffer = new byte[1];


            parIndex = LocateSerialPort(m);

            if (parIndex != -1 && m_hCommPort[parIndex] == null)
            {
                InitializeComPort(parIndex);
            }

            if (parIndex != -1)
            {
                // Bit 0 of the address selects the register: 0 means command.
                if ((m & 0x0001) == 0)
                {
                    m_ACIA_CommandRegister[parIndex] = b;

                    // Low bits 11 form the master reset; bits 5-6 choose the transmit interrupt
                    // mode. For example, 0x23 gives (0x20>>5)=1, the only mode that allows
                    // transmit interrupts. Only these four exact bytes are handled as reset here.
                    switch (b)
                    {
                        case 0x03:          // 00000011
                        case 0x23:          // 00100011
                        case 0x43:          // 01000011
                        case 0x63:          // 01100011
                            masked = (byte)((b & 0x60) >> 5);

                            switch (masked)
                            {
                                case 0:
                                    allowTransmitInterrupt[parIndex] = false;
                                    break;
                                case 1:
                                    allowTransmitInterrupt[parIndex] = true;
                                    break;
                                case 2:
                                    allowTransmitInterrupt[parIndex] = false;
                                    break;
                                case 3:
                                    allowTransmitInterrupt[parIndex] = false;
                                    break;
                            }

                            // Arms configuration: the next command write is decoded as the format
                            // word.
                            m_nResetACIA[parIndex] = true;
                            return;
                    }

                    // A command write that is neither a reset nor the first write after one
                    // changes nothing beyond the stored command byte.
                    if (m_nResetACIA[parIndex] == true)
                    {

                        Parity parity = Parity.None;
                        StopBits stopBits = StopBits.One;
                        int nBaud = 9600;
                        int nData = 8;
                        int nClkDiv = 1;

                        // Discards host input that arrived before the port was configured, so the
                        // program does not see stale bytes. Mono's ReadExisting waits for input when
                        // none is there, so it is called only when some is.
                        if (m_hCommPort[parIndex] != null && m_hCommPort[parIndex].IsOpen && m_nResetACIA[parIndex] == true && m_hCommPort[parIndex].BytesToRead > 0)
                        {
                            string unusedData = m_hCommPort[parIndex].ReadExisting();
                        }
                        // Cleared here, so later command writes are ignored until another reset.
                        m_nResetACIA[parIndex] = false;


                        // Bit 4 picks 8 data bits when set, 7 otherwise.
                        if ((b & 0x10) != 0)
                            nData = 8;
                        else
                            nData = 7;

                        // Bits 2-4 pick parity and stop bits, and bit 4 also set the data width
                        // above. For example, 0x15 gives (0x14>>2)=5, which means no parity and
                        // one stop bit, with 8 data bits.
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

                        // Bits 0-1 pick the clock divider. The four reset bytes never get here,
                        // but any other byte with low bits 11 keeps the default divider of 1.
                        switch (b & 0x03)
                        {
                            case 0:
                                nClkDiv = 1;
                                break;
                            case 1:
                                nClkDiv = 16;
                                break;
                            case 2:
                                nClkDiv = 64;
                                break;
                        }


                        // ACIA_DataReceived checks this flag to decide whether incoming data also
                        // raises IRQ.
                        if ((b & (byte)ACIA_IRQ.ACIA_RDRF_IRQ_ENABLED) == (byte)ACIA_IRQ.ACIA_RDRF_IRQ_ENABLED)
                        {
                            allowReceiveInterrupt[parIndex] = true;
                        }
                        else
                        {
                            allowReceiveInterrupt[parIndex] = false;
                        }

                        // The host rate is derived from the configured baud, not from the format
                        // word; a configured 150 is replaced by 9600 and 600 by 4800 before
                        // scaling.
                        nBaud = aciaConfigurations[parIndex]._baudRate;
                        switch (nBaud)
                        {
                            case 150:
                                nBaud = 9600;
                                break;
                            case 600:
                                nBaud = 4800;
                                break;
                        }

                        // For example, 9600 with divider 16 gives 9600*16/16 = 9600, or 38400 when
                        // Program.SwitchLowHigh adds the extra factor of 4.
                        nBaud *= 16;
                        if (Program.SwitchLowHigh == true) nBaud *= 4;

                        nBaud = nBaud / nClkDiv;


                        if (m_hCommPort[parIndex] == null)
                        {
                            InitializeComPort(parIndex);
                        }

                        // Errors from the SerialPort setters are shown in a message box, and TDRE
                        // is still set afterwards.
                        if (m_hCommPort[parIndex] != null)
                        {
                            try
                            {
                                m_hCommPort[parIndex].BaudRate = nBaud;
                                m_hCommPort[parIndex].DataBits = nData;
                                m_hCommPort[parIndex].Parity = parity;
                                m_hCommPort[parIndex].StopBits = stopBits;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                        // Marks the transmitter ready once the port is configured.
                        m_ACIA_StatusRegister[parIndex] |= (byte)ACIA_STATUS.ACIA_TDRE;
                        return;
                    }
                }
                else
                {
                    // Any exception from the host write is caught and ignored, so TDRE is set
                    // whether or not the byte went out.
                    try
                    {
                        outBuffer[0] = b;
                        m_hCommPort[parIndex].Write(outBuffer, 0, 1);
                    }
                    catch (Exception)
                    {
                    }
                    m_ACIA_StatusRegister[parIndex] |= (byte)ACIA_STATUS.ACIA_TDRE;


                    // TDRE is never cleared in this class, so with transmit interrupts allowed
                    // every data write raises IRQ again at once.
                    if (allowTransmitInterrupt[parIndex] == true)
                    {
                        m_ACIA_StatusRegister[parIndex] |= (byte)(ACIA_STATUS.ACIA_IRQ | ACIA_STATUS.ACIA_TDRE);
                        SetInterrupt(false);
                    }                    
                }
            }

        }

        /// <summary>
        /// Returns 0xFF for addresses with no configured slot.
        /// </summary>
        public override byte Read(ushort m)
        {
            byte value = byte.MaxValue;
            int parIndex;
            byte uc;

            parIndex = LocateSerialPort(m);

            if (parIndex != -1)
            {
                int offset;

                offset = m & 0x0001;
                switch (offset)
                {
                    case 0: // status            

                        if (m_hCommPort[parIndex] == null)
                        {
                            InitializeComPort(parIndex);
                        }

                        // RDRF follows the host receive buffer, and a byte Peek has taken ahead,
                        // on every status read, whether or not DataReceived fired.
                        if (m_hCommPort[parIndex] != null && m_hCommPort[parIndex].IsOpen)
                        {
                            if (m_hCommPort[parIndex].BytesToRead > 0 || nextByteInBufferIsValid[parIndex])
                            {
                                // set recieve bit.
                                m_ACIA_StatusRegister[parIndex] |= (byte)ACIA_STATUS.ACIA_RDRF;
                                value = m_ACIA_StatusRegister[parIndex];
                            }
                            else
                            {
                                uc = (byte)ACIA_STATUS.ACIA_RDRF;
                                // Clearing RDRF when nothing is pending also drops a bit that
                                // DataReceived set for a byte already taken.
                                m_ACIA_StatusRegister[parIndex] &= (byte)~uc;
                            }
                        }
                        // IRQ is left as it is here; only a data read clears it.
                        value = m_ACIA_StatusRegister[parIndex];
                        break;
                    case 1: // data
                        // Starts from the previous data value, so a read with nothing pending
                        // repeats the last byte.
                        int nTempMPSDATA = m_ACIA_DataRegister[parIndex];

                        // A byte held by Peek goes first, which keeps the input in order.
                        if (!nextByteInBufferIsValid[parIndex])
                        {
                            if (m_hCommPort[parIndex] != null && m_hCommPort[parIndex].IsOpen && m_hCommPort[parIndex].BytesToRead > 0)
                            {
                                nTempMPSDATA = m_hCommPort[parIndex].ReadByte();
                                m_ACIA_DataRegister[parIndex] = (byte)nTempMPSDATA;
                            }  
                        }
                        else
                        {
                            m_ACIA_DataRegister[parIndex] = nextByteInBuffer[parIndex];
                            nextByteInBufferIsValid[parIndex] = false;
                        }

                        // Every data read clears RDRF and IRQ and calls ClearInterrupt, even when
                        // no new byte arrived.
                        value = m_ACIA_DataRegister[parIndex];
                        uc = (byte)ACIA_STATUS.ACIA_RDRF;
                        m_ACIA_StatusRegister[parIndex] &= (byte)~uc;
                        uc = (byte)ACIA_STATUS.ACIA_IRQ;
                        m_ACIA_StatusRegister[parIndex] &= (byte)~uc;
                        ClearInterrupt();
                        break;
                }
            }
            return value;
        }
        /// <summary>
        /// Looks ahead without touching status bits, and reads the data byte for either address of
        /// the pair. It pulls one byte from the host only when none is held and input is waiting.
        /// Otherwise it returns the last held value (0xFF before any byte), and 0xFF for unmapped
        /// addresses.
        /// </summary>
        public override byte Peek(ushort m)
        {
            byte value = byte.MaxValue;
            int parIndex;

            parIndex = LocateSerialPort(m);

            if (parIndex >= 0)
            {
                value = nextByteInBuffer[parIndex];

                if (!nextByteInBufferIsValid[parIndex] && m_hCommPort[parIndex] != null && m_hCommPort[parIndex].IsOpen && m_hCommPort[parIndex].BytesToRead > 0)
                {
                    nextByteInBuffer[parIndex] = (byte)m_hCommPort[parIndex].ReadByte();
                    nextByteInBufferIsValid[parIndex] = true;
                    value = nextByteInBuffer[parIndex];
                }

            }

            return value;
        }

        /// <summary>
        /// Creates and opens the host port for slot i. If Open throws, the error is shown and the
        /// unopened object stays in m_hCommPort, so later null checks do not try to open it again;
        /// reads ask the port for input only while it is open.
        /// </summary>
        private void InitializeComPort(int i)
        {
            // The index must be valid in aciaConfigurations, so this runs only after Init has
            // built the list.
            ACIAConfig aciaConfig = aciaConfigurations[i];


            m_hCommPort[i] = new SerialPort();
            m_hCommPort[i].PortName = aciaConfig._comPortName;
            m_hCommPort[i].BaudRate = aciaConfig._baudRate;
            // Configured parity 0, 1 and 2 map to None, Odd and Even; any other value becomes
            // Mark.
            m_hCommPort[i].Parity = (aciaConfig._parity == 0 ? Parity.None : aciaConfig._parity == 1 ? Parity.Odd : aciaConfig._parity == 2 ? Parity.Even : Parity.Mark);
            m_hCommPort[i].DataBits = aciaConfig._dataBits;
            // Configured stop bits 0, 1 and 2 map to None, One and Two; any other value becomes
            // OnePointFive.
            m_hCommPort[i].StopBits = (aciaConfig._stopBits == 0 ? StopBits.None : aciaConfig._stopBits == 1 ? StopBits.One : aciaConfig._stopBits == 2 ? StopBits.Two : StopBits.OnePointFive);
            // Sizes come from the 32768 defaults set in Init.
            m_hCommPort[i].ReadBufferSize = aciaConfig._inputBufferSize;
            m_hCommPort[i].WriteBufferSize = aciaConfig._outputBufferSize;
            // No handshaking is used; DTR and RTS are held asserted.
            m_hCommPort[i].Handshake = Handshake.None;
            m_hCommPort[i].DtrEnable = true;
            m_hCommPort[i].RtsEnable = true;


            // The handler is attached before Open, so it is already in place for the first input.
            m_hCommPort[i].DataReceived += new SerialDataReceivedEventHandler(ACIA_DataReceived);

            try
            {
                m_hCommPort[i].Open();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

        }

        public override void Init(int nWhichMPS, byte[] sMemoryBase, ushort sBaseAddress, int nRow, bool bInterruptEnabled)
        {
            int nCommPorts = 0;

            aciaConfigurations = new List<ACIAConfig>();

            // Each board row has four candidate ports with ids "row_port", e.g. row 2 port 3 is
            // "2_3". Addresses step by the board's MPS attribute (default 2), so base 0xE000 with
            // spacing 4 gives 0xE000, 0xE004, 0xE008 and 0xE00C.
            for (int nBoardLooper = 0; nBoardLooper < 4; nBoardLooper++)
            {
                string sBoardPortId = nRow.ToString() + "_" + (nBoardLooper + 1).ToString();
                int nPortSpacing = int.Parse(Program.GetConfigurationAttribute(Program.ConfigSection + "/BoardConfiguration/Board", "MPS", nRow.ToString(), "2"));
                string baudString = Program.GetConfigurationAttribute(Program.ConfigSection + "/SerialPorts/Board_Port", "BaudRate", sBoardPortId, "9600");
                string parityString = Program.GetConfigurationAttribute(Program.ConfigSection + "/SerialPorts/Board_Port", "Parity", sBoardPortId, "0");
                string stopBitsString = Program.GetConfigurationAttribute(Program.ConfigSection + "/SerialPorts/Board_Port", "StopBits", sBoardPortId, "1");
                string dataBitsString = Program.GetConfigurationAttribute(Program.ConfigSection + "/SerialPorts/Board_Port", "DataBits", sBoardPortId, "8");
                string interruptEnabledString = Program.GetConfigurationAttribute(Program.ConfigSection + "/SerialPorts/Board_Port", "InterruptEnabled", sBoardPortId, "0");

                int curAddress = sBaseAddress + (nBoardLooper * (nPortSpacing));

                // hardcoded based on analysis of this computers code, but if there are modes that use hardware handshaking we should make this parameter settable
                int handshake = 0;
                string com_port;

                int defaultInput = 32768;
                int defaultOutput = 32768;

                com_port = Program.GetConfigurationAttribute(Program.ConfigSection + "/SerialPorts/Board_Port", "COMPort", sBoardPortId, "");
                // A port is kept only when COMPort and all other attributes are non-empty. A
                // skipped port leaves no slot, so a slot index need not equal the port number.
                // Convert.ToInt32 throws on non-numeric text.
                if (com_port != "")
                    if (baudString.Length > 0 && parityString.Length > 0 && stopBitsString.Length > 0 && dataBitsString.Length > 0 && interruptEnabledString.Length > 0)
                    {
                        ACIAConfig newConfig = new ACIAConfig();
                        newConfig._baudRate = Convert.ToInt32(baudString);
                        newConfig._parity = Convert.ToInt32(parityString);
                        newConfig._stopBits = Convert.ToInt32(stopBitsString);
                        newConfig._dataBits = Convert.ToInt32(dataBitsString);
                        // Any nonzero value enables interrupts.
                        newConfig._interruptEnabled = (Convert.ToInt32(interruptEnabledString) == 0 ? false : true);
                        newConfig._address = curAddress;
                        newConfig._rtsControl = handshake;
                        newConfig._inputBufferSize = defaultInput;
                        newConfig._outputBufferSize = defaultOutput;
                        newConfig._comPortName = com_port;
                        aciaConfigurations.Add(newConfig);
                    }
            }

            // Every array is sized to the ports kept; with none kept the arrays are empty and
            // every address lookup returns -1.
            nCommPorts = aciaConfigurations.Count;

            m_hCommPort = new SerialPort[nCommPorts];
            m_nMPSTXInterrupt = new bool[nCommPorts];
            m_nMPSRXInterrupt = new bool[nCommPorts];
            m_nAbortCommThread = new bool[nCommPorts];
            m_nResetACIA = new bool[nCommPorts];
            m_ACIA_CommandRegister = new byte[nCommPorts];
            m_ACIA_StatusRegister = new byte[nCommPorts];
            for (int x = 0; x < nCommPorts; x++)
            {
                // TDRE is set, so the transmitter reads as ready before any command word.
                m_ACIA_StatusRegister[x] = (byte)ACIA_STATUS.ACIA_TDRE;
                m_nMPSTXInterrupt[x] = false;
                m_nMPSRXInterrupt[x] = false;
            }
            m_ACIA_DataRegister = new byte[nCommPorts];

            nextByteInBuffer = new byte[nCommPorts];
            nextByteInBufferIsValid = new bool[nCommPorts];
            for (int x = 0; x < nCommPorts; x++)
            {
                // The lookahead starts empty, with 0xFF as the value Peek returns until a byte is
                // held.
                nextByteInBuffer[x] = 0xff;
                nextByteInBufferIsValid[x] = false;
            }


            // Both interrupt kinds stay disabled until command writes enable them.
            allowTransmitInterrupt = new bool[nCommPorts];
            allowReceiveInterrupt = new bool[nCommPorts];


            _bInterruptEnabled = bInterruptEnabled;
            m_nInterruptMask = m_nInterruptMask;


            // Ports are opened before base.Init; an open failure is shown for that port and the
            // loop goes on.
            for (int i = 0; i < aciaConfigurations.Count; i++)
            {
                InitializeComPort(i);
            }

            base.Init(nWhichMPS, sMemoryBase, sBaseAddress, nRow, bInterruptEnabled);
        }
    }
}
