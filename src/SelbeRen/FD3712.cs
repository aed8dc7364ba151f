namespace SelbeRen
{
    public class FD3712 : FloppyController
    {
        public byte[] m_caWriteBuffer = new byte[1024];
        public int currentWriteIndex = 0;

        public byte NextByte()
        {
            return 0xFF;
        }

        public void ProcessCommand(byte portA, byte portB, byte port2A, byte port2B)
        {
        }
    }
}
