namespace SelbeRen
{
    /// <summary>
    /// The console port: an MC6850 ACIA whose transmitted bytes go to the terminal (TS950) and
    /// whose received bytes come from the keyboard buffer, both those of frmSwtpcemuForm._theConsole.
    /// Even addresses are control (write) and status (read), odd addresses transmit and receive
    /// data, so the 6809's eight bytes at E000 hold the port twice.
    /// </summary>
    public class ConsolePort : IODevice
    {
        private const byte RDRF = 0x01;
        private const byte TDRE = 0x02;
        private const byte IRQ = 0x80;

        private byte m_controlRegister;
        private byte m_receiveData;
        private Keyboard m_keyboard;
        private TS950 m_terminal;

        public override void Init(int nWhichController, byte[] sMemoryBase, ushort sBaseAddress, int nRow, bool bInterruptEnabled)
        {
            base.Init(nWhichController, sMemoryBase, sBaseAddress, nRow, bInterruptEnabled);
            console theConsole = frmSwtpcemuForm._theConsole;
            if (theConsole != null)
            {
                m_keyboard = theConsole._keyboard;
                m_terminal = theConsole.Terminal;
                m_keyboard.Port = this;
            }
        }

        /// <summary>Control bit 7 enables the receive interrupt; bits 1-0 set to 11 are a master reset.</summary>
        private bool ReceiveInterruptEnabled
        {
            get { return (m_controlRegister & 0x80) != 0 && (m_controlRegister & 0x03) != 0x03; }
        }

        private bool KeyAvailable
        {
            get { return m_keyboard != null && m_keyboard.KeyAvailable; }
        }

        public override byte Read(ushort m)
        {
            if ((m & 1) == 0)
            {
                return Peek(m);
            }
            if (KeyAvailable)
            {
                m_receiveData = m_keyboard.ReadKey();
            }
            if (!KeyAvailable)
            {
                ClearInterrupt();
            }
            return m_receiveData;
        }

        public override byte Peek(ushort m)
        {
            if ((m & 1) != 0)
            {
                return m_receiveData;
            }
            byte status = TDRE;
            if (KeyAvailable)
            {
                status |= RDRF;
                if (ReceiveInterruptEnabled)
                {
                    status |= IRQ;
                }
            }
            return status;
        }

        public override void Write(ushort m, byte b)
        {
            if ((m & 1) != 0)
            {
                if (m_terminal != null)
                {
                    m_terminal.Write(b);
                }
                return;
            }
            m_controlRegister = b;
            if (ReceiveInterruptEnabled && KeyAvailable)
            {
                SetInterrupt(false);
            }
            else
            {
                ClearInterrupt();
            }
        }

        /// <summary>Called by the keyboard when a character enters its buffer.</summary>
        public void KeyArrived()
        {
            if (ReceiveInterruptEnabled)
            {
                SetInterrupt(false);
            }
        }
    }
}
