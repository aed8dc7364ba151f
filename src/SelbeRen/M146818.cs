/*
 * Emulates a real-time clock chip as an I/O device. A threading timer adds its period to an
 * internal DateTime on each tick, writes that time into the time registers in binary or BCD form,
 * sets the periodic flag, and can resume a suspended CPU thread. The CPU picks a register by
 * writing an odd port (address low bits 1 or 3), then reads or writes that register through an
 * even port. Writes to the time registers reset the internal clock, register A sets the tick
 * period, and register B sets the data and hour modes. The updatingRegisters lock guards the state
 * that the timer thread and CPU accesses share.
 */
using System;
using System.IO;
using System.Threading;

namespace SelbeRen
{
    class M146818 : IODevice
    {
        /// <summary>
        /// Bit masks for control register B (index 11). Write and Init test DM, HR_24_12 and DSE,
        /// and SetInterrupt and the timer test the interrupt-enable bits. Init loads the value of
        /// SET into register D.
        /// </summary>
        enum RegisterBBits { DSE = 1, HR_24_12 = 2, DM = 4, SQWE = 8, UIE = 16, AIE = 32, PIE = 64, SET = 128};
        /// <summary>
        /// Flag bits of status register C (index 12). The timer sets PF and SetInterrupt sets IRQF.
        /// A read of register C clears whichever of the upper four bits it returned.
        /// </summary>
        enum RegisterCBits { IRQF = 128, PF = 64, AF = 32, UF = 16 };

        /// <summary>
        /// When true, each non-peek read and each write is appended to a log file with the port,
        /// the byte and the CPU's current instruction pointer.
        /// </summary>
        bool logClockReadsAndWrites = false;
        /// <summary>
        /// Mirrors the DSE bit of register B; Write and Init keep it in step.
        /// </summary>
        bool dayLightSavingEnable;
        /// <summary>
        /// hourMode24 and dataModeBinary mirror HR_24_12 and DM. They decide how
        /// UpdateDateTimeRegisters encodes the time registers and how Write decodes them.
        /// </summary>
        bool hourMode24;
        bool dataModeBinary;

        int m_nRow;
        /// <summary>
        /// Backs registers 14 and up, so register 14 is memory[0]. Its 50 bytes cover registers 14
        /// to 63, and Read and Write ignore selections of 0x40 and above.
        /// </summary>
        byte[] memory = new byte[50];
        /// <summary>
        /// Time of construction. Init copies it into now and then, and StartM146818Timer encodes it
        /// into the registers.
        /// </summary>
        DateTime started = DateTime.Now;

        /// <summary>
        /// Time and alarm registers hold values in the encoding chosen by register B: plain binary,
        /// or two BCD digits per byte. UpdateDateTimeRegisters sets every alarm register to zero.
        /// </summary>
        byte regsec;
        byte almsec;
        byte regmin;
        byte almmin;
        byte reghou;
        byte almhou;
        byte regdow;
        byte regday;
        byte regmon;
        byte regyea;
        /// <summary>
        /// Control registers A to D, selected as indexes 10 to 13.
        /// </summary>
        byte regc0a;
        byte regc0b;
        byte regc0c;
        byte regc0d;
        /// <summary>
        /// now is the emulated clock, advanced by each tick. then marks the start of the current
        /// minute batch and is reset, together with timesCalled, whenever the clock is set or the
        /// rate changes.
        /// </summary>
        DateTime now;
        DateTime then;
        /// <summary>
        /// Drives both the time advance and the periodic interrupt; its period is
        /// changed by writes to register A.
        /// </summary>
        Timer timerMC146818;
        readonly object updatingRegisters = new object();
        /// <summary>
        /// Tick period in milliseconds. It is 1000 until register A selects another.
        /// </summary>
        int rateMC146818;
        long timesCalled;
        /// <summary>
        /// Set only while Peek calls Read, so that read neither logs nor clears register C.
        /// </summary>
        bool peeking;
        /// <summary>
        /// Register index from the last write to an odd port; even-port reads and writes act on it.
        /// </summary>
        byte currentlySelectedRegister;

        /// <summary>
        /// Starts the timer at once with a 1000 ms period; the callback does its work only while
        /// the CPU reports Running.
        /// </summary>
        public M146818()
        {
            rateMC146818 = 1000;
            TimerCallback tc = new TimerCallback(M146818_TimerProc);
            timerMC146818 = new System.Threading.Timer(tc, null, 0, rateMC146818);
        }

        /// <summary>
        /// Halts the timer before disposing it, so no callback is scheduled against a disposed
        /// timer.
        /// </summary>
        public void Dispose()
        {
            StopM146818Timer();
            timerMC146818.Dispose();
            timerMC146818 = null;
            base.Dispose();
        }

        /// <summary>
        /// Sets IRQF and raises the base interrupt only when this device's interrupts are enabled,
        /// a CPU exists and is running, and PIE is set in register B. The spin argument is ignored,
        /// and the base receives false. The log call runs in every case.
        /// </summary>
        public override void SetInterrupt(bool spin)
        {
            var cpu = Program._cpu;
            if (_bInterruptEnabled && cpu != null && cpu.Running && (regc0b & (byte)RegisterBBits.PIE) == (byte)RegisterBBits.PIE)
            {
                regc0c |= (byte)RegisterCBits.IRQF;
                base.SetInterrupt(false);
            }
            LogSetAndClearInterrupts(true);
        }

        /// <summary>
        /// Runs on a thread-pool thread once per period.
        /// </summary>
        public void M146818_TimerProc(object state)
        {
            var cpu = Program._cpu;
            if (cpu.Running)
            {
                lock (updatingRegisters)
                {
                    // Each tick adds its period, which register A sets.
                    now += new TimeSpan(0, 0, 0, 0, rateMC146818);
                    timesCalled++;
                    // After a minute's worth of ticks at the current rate the minute is rebuilt
                    // from 'then' plus one minute. For example, with then at 10:00:00 and a
                    // 500 ms rate, the 120th tick sets now and then to 10:01:00.
                    if (timesCalled % (60000 / rateMC146818) == 0)
                    {
                        now = then + new TimeSpan(0, 1, 0);
                        then = now;
                    }
                    // Runs inside the lock on every tick, but raises an interrupt only when the
                    // conditions in SetInterrupt hold.
                    SetInterrupt(false);
                }

                // Encodes the new time into the registers in the current mode, taking the same
                // lock itself.
                UpdateDateTimeRegisters(now);

                // Marks a periodic flag (PF) in register C; a read of register C with peeking off
                // clears it.
                lock (updatingRegisters)
                {
                    regc0c |= (byte)RegisterCBits.PF;
                }

                if (cpu != null)
                {
                    // The suspended CPU thread is resumed only when some flag in register C is set
                    // together with its enable bit in register B. Resume throws if the thread left
                    // the suspended state after the check, and that exception is ignored.
                    if (cpu.InWait || cpu.InSync)
                    {
                        if (Program.CpuThread.ThreadState == System.Threading.ThreadState.Suspended)
                        {
                            if (((regc0c & (byte)RegisterCBits.PF) == (byte)RegisterCBits.PF && (regc0b & (byte)RegisterBBits.PIE) == (byte)RegisterBBits.PIE) ||
                                ((regc0c & (byte)RegisterCBits.AF) == (byte)RegisterCBits.AF && (regc0b & (byte)RegisterBBits.AIE) == (byte)RegisterBBits.AIE) ||
                                ((regc0c & (byte)RegisterCBits.UF) == (byte)RegisterCBits.UF && (regc0b & (byte)RegisterBBits.UIE) == (byte)RegisterBBits.UIE))
                            {
                                try {
                                    Program.CpuThread.Resume();
                                } catch (ThreadStateException) {}
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the construction time into the registers, then restarts the timer with due time 0
        /// and the given period.
        /// </summary>
        void StartM146818Timer(int rate)
        {
            UpdateDateTimeRegisters(started);
            timerMC146818.Change(0, rate);
        }

        void StopM146818Timer()
        {
            if (timerMC146818 != null)
            {
                // Both arguments are Timeout.Infinite, which halts the callbacks without disposing
                // the timer.
                timerMC146818.Change(-1, -1);
            }
        }

        /// <summary>
        /// Formats the port as four hex digits and the byte as two.
        /// </summary>
        void LogClockReadWrite(ushort m, byte b, bool isRead)
        {
            if (logClockReadsAndWrites)
            {
                using (StreamWriter file = new StreamWriter(File.Open("D:/ClockReadsWrites.txt", FileMode.Append, FileAccess.Write, FileShare.Write)))
                {
                    if (isRead)
                    {
                        file.Write(String.Format("Reading  {0} {1} from {2}\n", m.ToString("X4"), b.ToString("X2"), Program._cpu.CurrentIP.ToString("X4")));
                    }
                    else
                    {
                        file.Write(String.Format("Writing  {0} {1} from {2}\n", m.ToString("X4"), b.ToString("X2"), Program._cpu.CurrentIP.ToString("X4")));
                    }
                }
            }
        }

        /// <summary>
        /// Reads the low nibble as units and the high nibble as tens, so 0x59 gives 59. Nibbles
        /// above 9 are not rejected: 0x1A gives 10 + 10 = 20.
        /// </summary>
        public uint BCDToInt(byte bcd)
        {
            uint numericvalue = 0;
            int factor = (int)Math.Pow(10, 0);
            numericvalue += (uint)(bcd & 0xF) * (uint)factor;
            factor = (int)Math.Pow(10, 1);
            numericvalue += (uint)((bcd >> 4) & 0xF) * (uint)factor;
            return numericvalue;
        }

        /// <summary>
        /// bcd[0] holds the two lowest digits. For example, {0x34, 0x12} gives 4 + 30 + 200 + 1000
        /// = 1234.
        /// </summary>
        public uint BCD5ToInt(byte[] bcd)
        {
            uint numericvalue = 0;
            for (int i = 0; i < bcd.Length; i++)
            {
                int factor = (int)Math.Pow(10, (i*2));
                numericvalue += (uint)(bcd[i] & 0xF) * (uint)factor;
                factor = (int)Math.Pow(10, (i*2)+1);
                numericvalue += (uint)((bcd[i] >> 4) & 0xF) * (uint)factor;
            }
            return numericvalue;
        }

        /// <summary>
        /// Fills bytesize*2 digits starting from the lowest, and digits beyond that capacity are
        /// dropped. For example, 123 with bytesize 1 gives 0x23.
        /// </summary>
        public byte[] IntToBCD5(uint numericvalue, int bytesize=1)
        {
            byte[] bcd = new byte[bytesize];

            for (int i=0;i<bytesize;i++)
            {
            bcd[i]=0;
            }
            for (int i = 0; i < (bytesize * 2); i++)
            {
                uint n = numericvalue % 10;
                bcd[i / 2] |= (byte)(n << ((i % 2)*4));
                numericvalue /= 10;
            }

            return bcd;
        }


        void UpdateDateTimeRegisters(DateTime _now)
        {
            lock (updatingRegisters)
            {
                // DayOfWeek counts Sunday as 0, so the register runs from 1 (Sunday) to 7
                // (Saturday).
                regdow = (byte)((int)_now.DayOfWeek + 1);

                if (dataModeBinary)
                {
                    regsec = (byte)_now.Second;
                    almsec = 0;
                    regmin = (byte)_now.Minute;
                    almmin = 0;
                    reghou = (byte)_now.Hour;
                    almhou = 0;
                    regday = (byte)_now.Day;
                    regmon = (byte)_now.Month;
                    // The year is stored as an offset from 2000, and Write adds 2000 back. For
                    // example, 2024 becomes 24 in binary or 0x24 in BCD.
                    regyea = (byte)(_now.Year - 2000);
                }
                else
                {
                    regsec = IntToBCD5((uint)_now.Second, 1)[0];
                    almsec = 0;
                    regmin = IntToBCD5((uint)_now.Minute, 1)[0];
                    almmin = 0;
                    reghou = IntToBCD5((uint)_now.Hour, 1)[0];
                    almhou = 0;
                    regday = IntToBCD5((uint)_now.Day, 1)[0];
                    regmon = IntToBCD5((uint)_now.Month, 1)[0];
                    regyea = IntToBCD5((uint)(_now.Year - 2000), 1)[0];
                }

                // 12-hour form (register B bit 1 clear): hours 1-12, bit 7 set for PM.
                if (!hourMode24)
                {
                    // Examples in BCD: hour 0 gives 0x12, hour 12 gives 0x92 and hour 13 gives
                    // 0x81.
                    uint hour12 = (uint)(_now.Hour % 12 == 0 ? 12 : _now.Hour % 12);
                    reghou = (byte)((dataModeBinary ? (byte)hour12 : IntToBCD5(hour12, 1)[0]) | (_now.Hour >= 12 ? 0x80 : 0));
                }
            }
        }

        /// <summary>
        /// Even ports (low bits 0 or 2) return the selected register, and odd ports return 0xFF.
        /// Registers 0 to 13 come from fields, 14 to 63 come from memory, and anything higher reads
        /// 0xFF.
        /// </summary>
        public override byte Read(ushort m)
        {
            byte b = 0xff;
            switch (m & 0x03)
            {
                default:
                case 0:
                case 2:
                    switch (currentlySelectedRegister)
                    {
                        default:
                            if (currentlySelectedRegister < 0x40)
                            {
                                b = memory[currentlySelectedRegister - 14];
                            }
                            break;

                        case 0:
                            b = regsec;
                            break;

                        case 1:
                            b = almsec;
                            break;

                        case 2:
                            b = regmin;
                            break;

                        case 3:
                            b = almmin;
                            break;

                        case 4:
                            b = reghou;
                            break;

                        case 5:
                            b = almhou;
                            break;

                        case 6:
                            b = regdow;
                            break;

                        case 7:
                            b = regday;
                            break;

                        case 8:
                            b = regmon;
                            break;

                        case 9:
                            b = regyea;
                            break;

                        case 10:
                            b = regc0a;
                            break;

                        case 11:
                            b = regc0b;
                            break;

                        case 12:
                            b = regc0c;
                            break;

                        case 13:
                            b = regc0d;
                            break;
                    }

                    // Reading register C clears the flag bits (0xF0) it returned and releases the
                    // interrupt, except during a debugger peek.
                    if (!peeking && currentlySelectedRegister == 12)
                    {
                        lock (updatingRegisters)
                        {
                            regc0c &= (byte)~(b & 0xF0);
                        }
                        ClearInterrupt();
                    }
                    break;

                case 1:
                case 3:
                    break;
            }

            if (!peeking) LogClockReadWrite(m, b, true);

            return b;
        }

        /// <summary>
        /// Reads through Read with peeking set, so the value matches a normal read without its side
        /// effects.
        /// </summary>
        public override byte Peek(ushort m)
        {
            peeking = true;
            byte b = Read(m);
            peeking = false;
            return b;
        }

        /// <summary>
        /// The access is logged before it takes any effect.
        /// </summary>
        public override void Write(ushort m, byte c)
        {
            LogClockReadWrite(m, c, false);

            // Set only by writes to seconds, minutes, hours, day, month or year. Alarm and
            // day-of-week writes do not rebuild the clock.
            bool needUpdate = false;
            lock (updatingRegisters)
            {
                switch (m & 0x03)
                {
                    default:
                        break;

                    case 0:
                    case 2:
                        switch (currentlySelectedRegister)
                        {
                            default:
                                if (currentlySelectedRegister < 0x40)
                                {
                                    memory[currentlySelectedRegister - 14] = c;
                                }
                                break;

                            case 0:
                                regsec = c;
                                needUpdate = true;
                                break;

                            case 1:
                                almsec = c;
                                break;

                            case 2:
                                regmin = c;
                                needUpdate = true;
                                break;

                            case 3:
                                almmin = c;
                                break;

                            case 4:
                                reghou = c;
                                needUpdate = true;
                                break;

                            case 5:
                                almhou = c;
                                break;

                            case 6:
                                // Stored only. The next register update recomputes the day of the
                                // week from the date.
                                regdow = c;
                                break;

                            case 7:
                                regday = c;
                                needUpdate = true;
                                break;

                            case 8:
                                regmon = c;
                                needUpdate = true;
                                break;

                            case 9:
                                regyea = c;
                                needUpdate = true;
                                break;

                            case 10:
                                regc0a = c;
                                // Low nibble of register A picks the periodic rate in
                                // milliseconds; for example 0x0F gives a 500 ms tick. Values below
                                // 8 fall back to 1000 ms. Each change restarts the timer with due
                                // time 0, and the minute count from the current clock time.
                                then = now;
                                timesCalled = 0;
                                switch (c & 0x0F)
                                {
                                    case 8:
                                        rateMC146818 = 4;
                                        timerMC146818.Change(0, rateMC146818);
                                        break;

                                    case 9:
                                        rateMC146818 = 8;
                                        timerMC146818.Change(0, rateMC146818);
                                        break;

                                    case 10:
                                        rateMC146818 = 15;
                                        timerMC146818.Change(0, rateMC146818);
                                        break;

                                    case 11:
                                        rateMC146818 = 31;
                                        timerMC146818.Change(0, rateMC146818);
                                        break;

                                    case 12:
                                        rateMC146818 = 62;
                                        timerMC146818.Change(0, rateMC146818);
                                        break;

                                    case 13:
                                        rateMC146818 = 125;
                                        timerMC146818.Change(0, rateMC146818);
                                        break;

                                    case 14:
                                        rateMC146818 = 250;
                                        timerMC146818.Change(0, rateMC146818);
                                        break;

                                    case 15:
                                        rateMC146818 = 500;
                                        timerMC146818.Change(0, rateMC146818);
                                        break;

                                    default:
                                        rateMC146818 = 1000;
                                        timerMC146818.Change(0, rateMC146818);
                                        break;
                                }

                                break;

                            case 11:    // RegisterB

                                regc0b = c;

                                // A change of DM resets the clock to the host's local time and
                                // re-encodes the registers in the new mode. A write that leaves DM
                                // as it was does not touch the clock. The encoding here still uses
                                // the previous hour mode, because hourMode24 takes the new HR bit
                                // only below.
                                bool wasBinary = dataModeBinary;
                                if ((c & (byte)RegisterBBits.DM) == 0)
                                {
                                    dataModeBinary = false;
                                }
                                else
                                {
                                    dataModeBinary = true;
                                }
                                if (wasBinary != dataModeBinary)
                                {
                                    var _now = DateTime.Now;
                                    UpdateDateTimeRegisters(_now);
                                    now = _now;
                                    then = _now;
                                    timesCalled = 0;
                                }


                                if ((c & (byte)RegisterBBits.HR_24_12) == 0)
                                {
                                    hourMode24 = false;
                                }
                                else
                                {
                                    hourMode24 = true;
                                }

                                if ((c & (byte)RegisterBBits.DSE) == 0)
                                {
                                    dayLightSavingEnable = false;
                                }
                                else
                                {
                                    dayLightSavingEnable = true;
                                }

                                break;

                            case 12:    // RegisterC
                                // Replaces every flag, IRQF included, without clearing the
                                // interrupt line.
                                regc0c = c;
                                break;

                            case 13:    // RegisterD
                                regc0d = c;
                                break;
                        }

                        break;

                    // CMOS 
                    case 1:
                    // Odd ports only select a register; the byte is stored as given.
                    case 3:
                        currentlySelectedRegister = c;
                        break;
                }
            }

            // Rebuilt after the lock above is released. The registers are decoded in the current
            // mode. A date that is not valid, such as month 0, second 60 or day 31 written while the
            // month register still holds a shorter month, leaves the clock as it was until the
            // fields make one.
            if(needUpdate)
            {
                lock (updatingRegisters)
                {
                    UInt32 _yea, _mon, _day, _hou, _min, _sec;
                    if (dataModeBinary)
                    {
                        _yea = regyea;
                        _mon = regmon;
                        _day = regday;
                        _hou = reghou;
                        _min = regmin;
                        _sec = regsec;
                    }
                    else
                    {
                        _yea = BCDToInt(regyea);
                        _mon = BCDToInt(regmon);
                        _day = BCDToInt(regday);
                        _hou = BCDToInt(reghou);
                        _min = BCDToInt(regmin);
                        _sec = BCDToInt(regsec);
                    }
                    if (!hourMode24)
                    {
                        // Bit 7 marks PM and the rest is the hour modulo 12. For example, 0x12
                        // gives 0, 0x92 gives 12 and 0x81 gives 13.
                        _hou = (dataModeBinary ? (uint)(reghou & 0x7F) : BCDToInt((byte)(reghou & 0x7F))) % 12 + ((reghou & 0x80) != 0 ? 12u : 0u);
                    }

                    try
                    {
                        now = new DateTime((int)(_yea + 2000), (int)_mon, (int)_day, (int)_hou, (int)_min, (int)_sec);
                        then = now;
                        timesCalled = 0;
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Resets the clock to the construction time. Register B is set to 0x03 (DSE and 24-hour
        /// on, BCD data), C is cleared and D holds the SET bit value. Then the timer restarts at
        /// the current rate and any pending interrupt is cleared. Register A is left as it was.
        /// </summary>
        public override void Init(int nWhichController, byte[] sMemoryBase, ushort sBaseAddress, int nRow, bool bInterruptEnabled)
        {
            now = started;
            then = started;
            timesCalled = 0;
            m_nRow = nRow;
            base.Init(nWhichController, sMemoryBase, sBaseAddress, nRow, bInterruptEnabled);
            regc0b = 0x03;
            if ((regc0b & (byte)RegisterBBits.DM) == 0)
            {
                dataModeBinary = false;
            }
            else
            {
                dataModeBinary = true;
            }
            if ((regc0b & (byte)RegisterBBits.HR_24_12) == 0)
            {
                hourMode24 = false;
            }
            else
            {
                hourMode24 = true;
            }

            if ((regc0b & (byte)RegisterBBits.DSE) == 0)
            {
                dayLightSavingEnable = false;
            }
            else
            {
                dayLightSavingEnable = true;
            }

            regc0c = 0x00;
            regc0d = (byte)RegisterBBits.SET;
            StartM146818Timer(rateMC146818);
            ClearInterrupt();
        }
    }
}
