using System;
using System.Reflection;
using System.Windows.Forms;

namespace SelbeRen
{
    /// <summary>
    /// Forwards setup, reads, writes and peeks to an outside device through methods[0..3], in that
    /// fixed order: init, read, write, peek.
    /// </summary>
    internal class AHO : IODevice
    {
        public bool interruptBitSet = false;
        public Assembly assembly;
        public Type type;
        public object instance;
        public MethodInfo[] methods;
        public object res;

        public int whichController;
        public byte[] memoryBase;
        public UInt16 baseAddress;
        public int numberOfBytes;
        public int row;
        public bool interruptEnabled;

        public byte b;
        public UInt16 m;

        public override void Init(int nWhichController, byte[] sMemoryBase, UInt16 sBaseAddress,
            int nRow, bool bInterruptEnabled)
        {
            this.whichController = nWhichController;
            this.memoryBase = sMemoryBase;
            this.baseAddress = sBaseAddress;
            this.row = nRow;
            this.interruptEnabled = bInterruptEnabled;

            // Both Init overloads call methods[0], so the loaded type's first method must accept
            // exactly the argument list of whichever overload the emulator uses.
            methods[0].Invoke(instance, new Object[] { nWhichController, sMemoryBase, sBaseAddress, nRow, bInterruptEnabled });
        }

        public override void Init(int nWhichController, byte[] sMemoryBase, UInt16 sBaseAddress,
            int nRow, bool bInterruptEnabled, string additionalParametersString)
        {
            this.whichController = nWhichController;
            this.memoryBase = sMemoryBase;
            this.baseAddress = sBaseAddress;
            this.row = nRow;
            this.interruptEnabled = bInterruptEnabled;

            // A null parameter string is passed on as empty, so the outside device never receives
            // null here.
            if(null == additionalParametersString)
            {
                additionalParametersString = "";
            }

            methods[0].Invoke(instance, new Object[] { nWhichController, sMemoryBase, sBaseAddress, nRow, 
                bInterruptEnabled, additionalParametersString });
        }

        public override byte Read(UInt16 m)
        {
            // Slot 1 must return a byte; the cast throws if the invoked method returns anything
            // else.
            return (byte)methods[1].Invoke(instance, new Object[] { m });
        }

        public override void Write(UInt16 m, byte b)
        {
            // Writes go through slot 2 with the address first and the data byte second.
            methods[2].Invoke(instance, new Object[] { m, b });
        }

        public override byte Peek(UInt16 m)
        {
            return (byte)methods[3].Invoke(instance, new Object[] { m });
        }
    }


    /// <summary>
    /// Port device with no state; setup and writes do nothing.
    /// </summary>
    internal class Altair680bPorts : IODevice
    {
        public override void Init(int nWhichController, byte[] sMemoryBase, UInt16 sBaseAddress, 
            int nRow, bool bInterruptEnabled)
        {

        }

        public override byte Read(UInt16 m)
        {
            // Every address except the status port reads as 0xff.
            byte resultD = 0xff;

            if (m == 0xf002)
            {
                resultD = 0x04;        // no terminals present
            }

            return resultD;
        }

        public override void Write(UInt16 m, byte b)
        {
 
        }

        public override byte Peek(UInt16 m)
        {
            // Peek gives the same values as Read, since reading these ports changes nothing.
            byte resultD = 0xff;

            if (m == 0xf002)
            {
                resultD = 0x04;        // no terminals present
            }

            return resultD;
        }


    }
}
