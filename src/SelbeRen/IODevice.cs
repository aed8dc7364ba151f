using System;
using System.IO;
using System.Threading;

namespace SelbeRen
{
    /// <summary>
    /// Base of every board on the bus. Reads, writes and peeks get the full address. A board's
    /// interrupt is one bit (m_nInterruptMask) of the CPU's IRQ line.
    /// </summary>
    public class IODevice
    {
        public bool _bInterruptEnabled;
        public UInt32 m_nInterruptMask;

        public static bool DebugOutputEnabled = false;
        public static string DebugOutputFileName = "debug.txt";

        public virtual void Init(int nWhichController, byte[] sMemoryBase, ushort sBaseAddress, int nRow, bool bInterruptEnabled)
        {
            _bInterruptEnabled = bInterruptEnabled;
        }

        public virtual void Init(int nWhichController, byte[] sMemoryBase, ushort sBaseAddress, int nRow, bool bInterruptEnabled, string additionalParametersString)
        {
            Init(nWhichController, sMemoryBase, sBaseAddress, nRow, bInterruptEnabled);
        }

        public virtual byte Read(ushort m)
        {
            return 0xFF;
        }

        public virtual void Write(ushort m, byte b)
        {
        }

        public virtual byte Peek(ushort m)
        {
            return 0xFF;
        }

        /// <summary>
        /// Raises this board's IRQ on the CPU and wakes a CPU suspended in WAI, CWAI or SYNC. With
        /// spin set the caller waits until the CPU thread has been woken.
        /// </summary>
        public virtual void SetInterrupt(bool spin)
        {
            Cpu cpu = Program._cpu;
            if (cpu == null || !_bInterruptEnabled)
            {
                return;
            }
            cpu.AssertIrq(m_nInterruptMask);
            cpu.WakeFromWait(spin);
        }

        public virtual void ClearInterrupt()
        {
            Cpu cpu = Program._cpu;
            if (cpu != null)
            {
                cpu.ReleaseIrq(m_nInterruptMask);
            }
        }

        public void LogSetAndClearInterrupts(bool set)
        {
            if (!DebugOutputEnabled)
            {
                return;
            }
            Cpu cpu = Program._cpu;
            try
            {
                File.AppendAllText(DebugOutputFileName, String.Format("{0} interrupt {1} by {2} at {3}\n",
                    DateTime.Now.ToString("HH:mm:ss.fff"), set ? "set" : "cleared", GetType().Name,
                    cpu == null ? "----" : cpu.CurrentIP.ToString("X4")));
            }
            catch (IOException)
            {
            }
        }

        public void Dispose()
        {
        }
    }
}
