using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace SelbeRen
{
    /// <summary>
    /// What the 6800 and the 6809 share: registers, the memory they run in, the IRQ line that the
    /// boards pull, the run loop of Program.CpuThread, breakpoints, single stepping and trace.
    /// </summary>
    public abstract class Cpu
    {
        public Memory Memory = new Memory();
        public int ProcessorType;

        public byte A;
        public byte B;
        public byte CC;
        public byte DP;
        public ushort X;
        public ushort Y;
        public ushort U;
        public ushort S;
        public ushort PC;

        /// <summary>Address of the instruction executing, or about to.</summary>
        public ushort CurrentIP;

        public List<ushort> BreakpointAddress = new List<ushort>();
        public bool BreakpointsEnabled = false;
        public bool ExcludeSingleStepEnabled = false;

        public volatile bool InWait = false;
        public volatile bool InSync = false;

        private volatile bool m_bRunning = false;
        public bool Running
        {
            get { return m_bRunning; }
            set { m_bRunning = value; }
        }

        /// <summary>True while the CPU is held at a breakpoint or after a step.</summary>
        public volatile bool Stopped = false;
        public event EventHandler StoppedAtBreakpoint;

        private volatile bool m_bResetRequested = false;
        private volatile bool m_bSingleStepping = false;
        private bool m_bBreakpointPassed = false;
        private readonly AutoResetEvent m_continueEvent = new AutoResetEvent(false);

        private int m_nIrqLines = 0;

        public const int TraceBufferSize = 10000;
        public readonly Queue<string> TraceBuffer = new Queue<string>();

        public bool IrqPending
        {
            get { return Thread.VolatileRead(ref m_nIrqLines) != 0; }
        }

        public void AssertIrq(UInt32 mask)
        {
            int current, wanted;
            do
            {
                current = m_nIrqLines;
                wanted = current | (int)mask;
            } while (Interlocked.CompareExchange(ref m_nIrqLines, wanted, current) != current);
        }

        public void ReleaseIrq(UInt32 mask)
        {
            int current, wanted;
            do
            {
                current = m_nIrqLines;
                wanted = current & ~(int)mask;
            } while (Interlocked.CompareExchange(ref m_nIrqLines, wanted, current) != current);
        }

        /// <summary>Loads the registers from the reset vector; run on the CPU thread.</summary>
        public abstract void Reset();

        /// <summary>
        /// Takes a pending interrupt if the instruction set allows it, as a step of its own, or
        /// else executes one instruction at PC.
        /// </summary>
        protected abstract void ExecuteInstruction();

        public abstract string RegisterText();

        protected byte Fetch()
        {
            return Memory.LoadMemoryByte(PC++);
        }

        protected ushort FetchWord()
        {
            ushort word = Memory.LoadMemoryWord(PC);
            PC += 2;
            return word;
        }

        public void RequestReset()
        {
            m_bResetRequested = true;
            WakeFromWait(false);
        }

        public void Stop()
        {
            Running = false;
            m_continueEvent.Set();
            WakeFromWait(false);
        }

        public void Continue()
        {
            m_bSingleStepping = false;
            m_continueEvent.Set();
        }

        public void Step()
        {
            m_bSingleStepping = true;
            m_continueEvent.Set();
        }

        public bool IsExcludedFromSingleStep(ushort address)
        {
            if (!ExcludeSingleStepEnabled)
            {
                return false;
            }
            lock (Program.ExcludedAddressRangesFromSingleStep)
            {
                foreach (Program.AddressPair pair in Program.ExcludedAddressRangesFromSingleStep)
                {
                    if (address >= pair.start && address <= pair.end)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The body of Program.CpuThread: held in reset, as with the reset line down, until the
        /// first RequestReset, then run until Stop. The starter sets Running before the thread
        /// starts, so a Stop that comes first is not lost.
        /// </summary>
        public void Run()
        {
            while (Running && !m_bResetRequested)
            {
                Thread.Sleep(1);
            }
            while (Running)
            {
                if (m_bResetRequested)
                {
                    m_bResetRequested = false;
                    InWait = false;
                    InSync = false;
                    Reset();
                }

                CurrentIP = PC;
                if (ShouldStopBefore(PC))
                {
                    Stopped = true;
                    EventHandler handler = StoppedAtBreakpoint;
                    if (handler != null)
                    {
                        handler(this, EventArgs.Empty);
                    }
                    m_continueEvent.WaitOne();
                    Stopped = false;
                    m_bBreakpointPassed = true;
                    if (!Running)
                    {
                        break;
                    }
                    continue;
                }
                m_bBreakpointPassed = false;

                if (Program.TraceEnabled)
                {
                    lock (TraceBuffer)
                    {
                        if (TraceBuffer.Count >= TraceBufferSize)
                        {
                            TraceBuffer.Dequeue();
                        }
                        TraceBuffer.Enqueue(RegisterText());
                    }
                }

                ExecuteInstruction();
            }
            Running = false;
        }

        private bool ShouldStopBefore(ushort address)
        {
            if (m_bBreakpointPassed)
            {
                return false;
            }
            if (m_bSingleStepping)
            {
                return !IsExcludedFromSingleStep(address);
            }
            if (BreakpointsEnabled)
            {
                lock (BreakpointAddress)
                {
                    return BreakpointAddress.Contains(address);
                }
            }
            return false;
        }

        public void WriteTraceBuffer(string fileName)
        {
            lock (TraceBuffer)
            {
                File.AppendAllLines(fileName, TraceBuffer.ToArray());
                TraceBuffer.Clear();
            }
        }

        /// <summary>
        /// WAI, CWAI and SYNC: suspends Program.CpuThread until wakes() holds. A board raising its
        /// interrupt resumes the thread through WakeFromWait.
        /// </summary>
        protected void WaitForInterrupt(bool sync, Func<bool> wakes)
        {
            if (sync)
            {
                InSync = true;
            }
            else
            {
                InWait = true;
            }
            while (Running && !m_bResetRequested && !wakes())
            {
                if (Thread.CurrentThread == Program.CpuThread)
                {
#pragma warning disable 618
                    Program.CpuThread.Suspend();
#pragma warning restore 618
                }
                else
                {
                    Thread.Sleep(1);
                }
            }
            InWait = false;
            InSync = false;
        }

        /// <summary>
        /// Resumes a CPU thread suspended in WAI, CWAI or SYNC. A CPU that is about to suspend is
        /// waited for briefly, so a wake between its check and its suspension is not lost; with
        /// spin set the wait lasts until the thread has been resumed.
        /// </summary>
        public void WakeFromWait(bool spin)
        {
            Thread thread = Program.CpuThread;
            if (thread == null || thread == Thread.CurrentThread)
            {
                return;
            }
            DateTime giveUp = DateTime.Now.AddMilliseconds(50);
            while (InWait || InSync)
            {
                if ((thread.ThreadState & ThreadState.Suspended) != 0)
                {
                    try
                    {
#pragma warning disable 618
                        thread.Resume();
#pragma warning restore 618
                    }
                    catch (ThreadStateException)
                    {
                    }
                    return;
                }
                if (!spin && DateTime.Now > giveUp)
                {
                    return;
                }
                Thread.Sleep(0);
            }
        }
    }
}
