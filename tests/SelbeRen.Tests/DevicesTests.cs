using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.CSharp;
using SelbeRen;
using Xunit;

namespace SelbeRen.Tests
{
    public class DevicesTests : IDisposable
    {
        private Process m_socat;
        private SerialPort m_farEnd;

        private static Memory Bus
        {
            get { return Program._cpu.Memory; }
        }

        /// <summary>
        /// Builds the machine from a configuration naming these boards. The CPU is held in reset,
        /// so only the test reaches the boards until it runs a program.
        /// </summary>
        private static void Start(string machine, string boards, string more = "")
        {
            ConfigurationTests.UseConfiguration("<Configuration><" + machine + "><BoardConfiguration>" + boards + "</BoardConfiguration>" + more + "</" + machine + "></Configuration>");
            Program.ConfigSection = machine;
            Program.StartMachine();
        }

        /// <summary>Puts the program (hex) at $0100 and the reset vector, and resets.</summary>
        private static void Run(string program)
        {
            for (int i = 0; i < program.Length / 2; i++)
            {
                Bus.MemorySpace[0x0100 + i] = Convert.ToByte(program.Substring(i * 2, 2), 16);
            }
            Bus.MemorySpace[0xFFFE] = 0x01;
            Bus.MemorySpace[0xFFFF] = 0x00;
            Program._cpu.RequestReset();
        }

        [DllImport("__Internal")]
        private static extern void mono_dllmap_insert(IntPtr assembly, string dll, string func, string tdll, string tfunc);

        private static bool s_ptyOpens;

        /// <summary>
        /// Starts socat with a pseudo-terminal pair, opens the far end for the test and returns the
        /// near end for the configuration.
        /// </summary>
        private string PtyPair()
        {
            // Debian's Mono 6.8 opens a serial port only if setting DTR succeeds or fails with
            // EINVAL; on a pseudo-terminal, Linux 5.13 and later fail it with ENOTTY. Setting the
            // modem lines is made a no-op (isatty) for this process so that a pty stands in for a
            // COM port; the mapping takes effect before the first port is opened.
            if (!s_ptyOpens)
            {
                mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", "set_signal", "libc.so.6", "isatty");
                mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", null, "libMonoPosixHelper.so", null);
                s_ptyOpens = true;
            }
            ProcessStartInfo info = new ProcessStartInfo("socat", "-d -d pty,raw,echo=0 pty,raw,echo=0");
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            m_socat = Process.Start(info);
            string[] ends = new string[2];
            for (int found = 0; found < 2;)
            {
                Match match = Regex.Match(m_socat.StandardError.ReadLine(), "PTY is (\\S+)");
                if (match.Success)
                {
                    ends[found++] = match.Groups[1].Value;
                }
            }
            m_farEnd = new SerialPort(ends[1]);
            m_farEnd.ReadTimeout = 3000;
            m_farEnd.Open();
            return ends[0];
        }

        private string ReadFarEnd(int count)
        {
            char[] text = new char[count];
            for (int i = 0; i < count; i++)
            {
                text[i] = (char)m_farEnd.ReadByte();
            }
            return new string(text);
        }

        /// <summary>Polls the status at statusAddress until RDRF, then reads the data register.</summary>
        private static byte Receive(ushort statusAddress, ushort dataAddress)
        {
            MachineTests.WaitFor(() => (Bus.LoadMemoryByte(statusAddress) & 0x01) != 0);
            return Bus.LoadMemoryByte(dataAddress);
        }

        public void Dispose()
        {
            if (Program._cpu != null)
            {
                Program._cpu.Stop();
                Program.CpuThread.Join();
            }
            if (m_socat != null)
            {
                m_socat.Kill();
                m_socat.WaitForExit();
            }
            if (m_farEnd != null)
            {
                m_farEnd.Close();
            }
            foreach (IODevice device in Program.Devices)
            {
                if (device is ACIA)
                {
                    foreach (SerialPort port in ((ACIA)device).m_hCommPort)
                    {
                        port.Close();
                    }
                }
                if (device is UIO)
                {
                    SerialPort port = (SerialPort)typeof(UIO).GetField("m_hCommPort", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(device);
                    if (port != null)
                    {
                        port.Close();
                    }
                }
                if (device is M146818)
                {
                    ((M146818)device).Dispose();
                }
            }
            Program.Devices.Clear();
        }

        /// <summary>
        /// A 6800 program configures the MP-S port at $8008, sends "HELLO", then sends back each
        /// byte it receives plus one.
        /// </summary>
        [Fact]
        public void MpsPortCarriesAProgramsBytesBothWaysOverTheHostPort()
        {
            string pty = PtyPair();
            Start("SWTPC6800", "<Board ID=\"2\" Type=\"ACIA\" BaseAddress=\"8008\" NumberOfBytes=\"8\" />",
                "<SerialPorts><Board_Port ID=\"2_1\" COMPort=\"" + pty + "\" /></SerialPorts>");
            System.Text.Encoding.ASCII.GetBytes("HELLO\0").CopyTo(Bus.MemorySpace, 0x0130);
            // LDAA #$03 / STAA $8008 / LDAA #$15 / STAA $8008 / LDX #$0130
            // out: LDAA 0,X / BEQ echo / wait: LDAB $8008 / BITB #2 / BEQ wait / STAA $8009 / INX / BRA out
            // echo: LDAA $8008 / ANDA #1 / BEQ echo / LDAA $8009 / INCA / STAA $8009 / BRA echo
            Run("8603B780088615B78008CE0130" + "A600270DF68008C50227F9B780090820EF" + "B68008840127F9B680094CB7800920F0");

            Assert.Equal("HELLO", ReadFarEnd(5));
            m_farEnd.Write("ok");
            Assert.Equal("pl", ReadFarEnd(2));
        }

        [Fact]
        public void AciaControlWordSetsDivideWordAndTransmitInterrupt()
        {
            string pty = PtyPair();
            Start("SWTPC6800", "<Board ID=\"2\" Type=\"ACIA\" BaseAddress=\"8008\" NumberOfBytes=\"8\" InterruptEnabled=\"1\" />",
                "<SerialPorts><Board_Port ID=\"2_1\" COMPort=\"" + pty + "\" BaudRate=\"1200\" /></SerialPorts>");
            SerialPort port = ((ACIA)Program.Devices[0]).m_hCommPort[0];

            // Divide by 16, 8 bits, no parity, 1 stop bit; transmit interrupt off. (A pty takes
            // no parity or 7-bit words, so the word selects tried here are 8 bits, 1 or 2 stop bits.)
            Bus.StoreMemoryByte(0x8008, 0x03);
            Bus.StoreMemoryByte(0x8008, 0x15);
            Assert.Equal(new object[] { 1200, 8, Parity.None, StopBits.One }, new object[] { port.BaudRate, port.DataBits, port.Parity, port.StopBits });
            Bus.StoreMemoryByte(0x8009, 0x41);
            Assert.False(Program._cpu.IrqPending);

            // Divide by 64, 8 bits, 2 stop bits; transmit interrupt on (reset word $23).
            Bus.StoreMemoryByte(0x8008, 0x23);
            Bus.StoreMemoryByte(0x8008, 0x12);
            Assert.Equal(new object[] { 300, StopBits.Two }, new object[] { port.BaudRate, port.StopBits });
            Bus.StoreMemoryByte(0x8009, 0x41);
            Assert.True(Program._cpu.IrqPending);
            Assert.Equal(0x82, Bus.LoadMemoryByte(0x8008) & 0x82);

            // Reading the data register releases it; reset word $43 leaves the interrupt off.
            Bus.LoadMemoryByte(0x8009);
            Assert.False(Program._cpu.IrqPending);
            Bus.StoreMemoryByte(0x8008, 0x43);
            Bus.StoreMemoryByte(0x8008, 0x15);
            Bus.StoreMemoryByte(0x8009, 0x41);
            Assert.False(Program._cpu.IrqPending);
        }

        [Fact]
        public void MpsPortWhoseHostPortDoesNotOpenReadsAsNoInput()
        {
            string missing = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Assert.Single(FloppyTests.Answering(System.Windows.Forms.DialogResult.OK, () => Start("SWTPC6800",
                "<Board ID=\"2\" Type=\"ACIA\" BaseAddress=\"8008\" NumberOfBytes=\"8\" />",
                "<SerialPorts><Board_Port ID=\"2_1\" COMPort=\"" + missing + "\" /></SerialPorts>")));

            Bus.StoreMemoryByte(0x8008, 0x03);
            Bus.StoreMemoryByte(0x8008, 0x15);
            Assert.Equal(0x02, Bus.LoadMemoryByte(0x8008));
            Bus.LoadMemoryByte(0x8009);
        }

        [Fact]
        public void UioSerialAndParallelPortsAnswerAtTheBoardOffsets()
        {
            string pty = PtyPair();
            Start("SWTPC6809", "<Board ID=\"1\" Type=\"UIO\" BaseAddress=\"E080\" NumberOfBytes=\"16\" FD3712=\"0\" PortName=\"" + pty + "\" BaudRate=\"38400\" />");

            Assert.Equal(0x02, Bus.LoadMemoryByte(0xE086));
            Bus.StoreMemoryByte(0xE086, 0x03);
            Bus.StoreMemoryByte(0xE086, 0x15);
            Bus.StoreMemoryByte(0xE087, (byte)'U');
            Assert.Equal("U", ReadFarEnd(1));
            m_farEnd.Write("v");
            Assert.Equal((byte)'v', Receive(0xE086, 0xE087));

            // PIA: with control bit 2 clear the data offset sets the direction mask.
            Bus.StoreMemoryByte(0xE088, 0x00);
            Bus.StoreMemoryByte(0xE089, 0xF0);
            Bus.StoreMemoryByte(0xE088, 0x04);
            Bus.StoreMemoryByte(0xE089, 0xFF);
            Assert.Equal(0xF0, Bus.PeekMemoryByte(0xE089));

            // With no disk controller, the read command 'A' on C-side port B leaves offset 9 at '9'.
            Bus.StoreMemoryByte(0xE08A, 0x00);
            Bus.StoreMemoryByte(0xE08B, 0xFF);
            Bus.StoreMemoryByte(0xE08A, 0x04);
            Bus.StoreMemoryByte(0xE08B, (byte)'A');
            Assert.Equal((byte)'9', Bus.LoadMemoryByte(0xE089));
        }

        private static byte Clock(int register)
        {
            Bus.StoreMemoryByte(0xE051, (byte)register);
            return Bus.LoadMemoryByte(0xE050);
        }

        private static void SetClock(int register, byte value)
        {
            Bus.StoreMemoryByte(0xE051, (byte)register);
            Bus.StoreMemoryByte(0xE050, value);
        }

        private static int Bcd(byte value)
        {
            return (value >> 4) * 10 + (value & 0x0F);
        }

        /// <summary>
        /// A 6809 program copies the clock's year, month, day, hour, minute, second and day of week
        /// (the register list at $0140) to $0020.
        /// </summary>
        [Fact]
        public void ClockRegistersReadByAProgramAreTheHostTime()
        {
            Start("SWTPC6809", "<Board ID=\"3\" Type=\"M146818\" BaseAddress=\"E050\" NumberOfBytes=\"4\" />");
            new byte[] { 9, 8, 7, 4, 2, 0, 6 }.CopyTo(Bus.MemorySpace, 0x0140);
            // LDY #$0140 / LDX #$0020 / loop: LDA ,Y+ / STA $E051 / LDA $E050 / STA ,X+ / CMPX #$0027 / BNE loop / BRA *
            Run("108E01408E0020" + "A6A0B7E051B6E050A7808C002726F1" + "20FE");
            MachineTests.WaitFor(() => Program._cpu.CurrentIP == 0x0116);

            byte[] r = new byte[7];
            Array.Copy(Bus.MemorySpace, 0x20, r, 0, 7);
            DateTime clock = new DateTime(2000 + Bcd(r[0]), Bcd(r[1]), Bcd(r[2]), Bcd(r[3]), Bcd(r[4]), Bcd(r[5]));
            Assert.InRange((DateTime.Now - clock).TotalSeconds, -3, 3);
            Assert.Equal((int)clock.DayOfWeek + 1, r[6]);
        }

        [Fact]
        public void ClockTimeAdvancesByThePeriodThatRegisterASets()
        {
            Start("SWTPC6809", "<Board ID=\"3\" Type=\"M146818\" BaseAddress=\"E050\" NumberOfBytes=\"4\" />");
            SetClock(10, 0x2C);
            SetClock(0, 0x00);
            Thread.Sleep(1500);
            Assert.InRange(Bcd(Clock(0)), 1, 2);
        }

        /// <summary>
        /// Fifteen ticks at the default rate, then a 500 ms rate: over the next 120 ticks (one
        /// minute) the minute rebuild must not set the time back.
        /// </summary>
        [Fact]
        public void ClockTimeNeverGoesBackAfterARateChange()
        {
            Start("SWTPC6809", "<Board ID=\"3\" Type=\"M146818\" BaseAddress=\"E050\" NumberOfBytes=\"4\" />");
            M146818 clock = (M146818)Program.Devices[0];
            for (int i = 0; i < 15; i++)
            {
                clock.M146818_TimerProc(null);
            }
            SetClock(10, 0x2F);
            typeof(M146818).GetMethod("StopM146818Timer", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(clock, null);
            Thread.Sleep(100);

            Func<int> time = () => Bcd(Clock(4)) * 3600 + Bcd(Clock(2)) * 60 + Bcd(Clock(0));
            int first = time();
            int last = first;
            for (int i = 0; i < 120; i++)
            {
                clock.M146818_TimerProc(null);
                int next = time();
                Assert.InRange((next - last + 86400) % 86400, 0, 1);
                last = next;
            }
            Assert.InRange((last - first + 86400) % 86400, 59, 61);
        }

        /// <summary>
        /// A 6800 program turns on the clock's periodic interrupt (register B $42, register A $2E:
        /// every 250 ms) and waits in WAI; the handler at $0130 reads register C to $21 and each
        /// return from the wait counts in $20.
        /// </summary>
        [Fact]
        public void ClockPeriodicInterruptEndsAWai()
        {
            Start("SWTPC6800", "<Board ID=\"3\" Type=\"M146818\" BaseAddress=\"8040\" NumberOfBytes=\"4\" InterruptEnabled=\"1\" />");
            // handler: LDAA $8040 / STAA $21 / RTI
            new byte[] { 0xB6, 0x80, 0x40, 0x97, 0x21, 0x3B }.CopyTo(Bus.MemorySpace, 0x0130);
            Bus.MemorySpace[0xFFF8] = 0x01;
            Bus.MemorySpace[0xFFF9] = 0x30;
            // LDS #$00FF / B := $42 / A := $2E / select C / CLI / wait: WAI / INC $0020 / BRA wait
            Run("8E00FF" + "860BB780418642B78040" + "860AB78041862EB78040" + "860CB78041" + "0E3E7C002020FA");

            MachineTests.WaitFor(() => Program._cpu.InWait && (Program.CpuThread.ThreadState & System.Threading.ThreadState.Suspended) != 0);
            byte woken = Bus.MemorySpace[0x20];
            MachineTests.WaitFor(() => Bus.MemorySpace[0x20] != woken);
            Assert.Equal(0x80, Bus.MemorySpace[0x21] & 0x80);
        }

        [Fact]
        public void ClockHoursFollowRegisterBFormsCmosHoldsBytesAndOnlyAReadOfCReleasesTheInterrupt()
        {
            Start("SWTPC6809", "<Board ID=\"3\" Type=\"M146818\" BaseAddress=\"E050\" NumberOfBytes=\"4\" InterruptEnabled=\"1\" />");
            SetClock(14, 0x77);
            SetClock(63, 0x88);
            Assert.Equal(new byte[] { 0x77, 0x88 }, new byte[] { Clock(14), Clock(63) });

            // Periodic interrupt every 500 ms: a peek at register C keeps it, a read releases it.
            SetClock(11, 0x42);
            SetClock(10, 0x2F);
            Thread.Sleep(100);
            Assert.True(Program._cpu.IrqPending);
            Clock(0);
            Bus.StoreMemoryByte(0xE051, 12);
            Assert.Equal(0xC0, Bus.PeekMemoryByte(0xE050) & 0xF0);
            Assert.True(Program._cpu.IrqPending);
            Assert.Equal(0xC0, Bus.LoadMemoryByte(0xE050) & 0xF0);
            Assert.False(Program._cpu.IrqPending);
            Assert.Equal(0x00, Bus.LoadMemoryByte(0xE050) & 0xF0);

            SetClock(11, 0x02);
            SetClock(7, 0x15);
            SetClock(8, 0x06);
            SetClock(9, 0x24);
            // Day 31 is written while the month is still June, then July.
            SetClock(7, 0x31);
            SetClock(8, 0x07);
            Assert.Equal(new byte[] { 0x31, 0x07 }, new byte[] { Clock(7), Clock(8) });
            SetClock(4, 0x23);
            SetClock(2, 0x45);
            SetClock(10, 0x28);

            // BCD, 12 hour: 23 o'clock reads as PM 11.
            SetClock(11, 0x00);
            Thread.Sleep(50);
            Assert.Equal(0x91, Clock(4));

            // PM 1 written in the 12-hour form reads 13 in the 24-hour form.
            SetClock(4, 0x81);
            SetClock(11, 0x02);
            Thread.Sleep(50);
            Assert.Equal(0x13, Clock(4));
            Assert.Equal(0x24, Clock(9));

            // Binary: switching the data mode reloads the host time in binary.
            SetClock(11, 0x06);
            Assert.Equal(DateTime.Now.Year - 2000, Clock(9));

            // Binary, 12 hour: AM 12 is midnight.
            SetClock(11, 0x04);
            SetClock(4, 0x0C);
            SetClock(11, 0x06);
            Thread.Sleep(50);
            Assert.Equal(0x00, Clock(4));
        }

        [Fact]
        public void AddOnBoardFromAnOutsideAssemblyAnswersReadsAndWrites()
        {
            string dll = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dll");
            CompilerParameters options = new CompilerParameters(new string[] { "System.dll" }, dll);
            CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromSource(options,
                "namespace Outside { public class Board { string text = \"\"; byte last;" +
                " public void Init(int c, byte[] mem, ushort b, int row, bool irq) { text = \"none\"; }" +
                " public void Init(int c, byte[] mem, ushort b, int row, bool irq, string p) { text = b.ToString(\"X4\") + \":\" + p; }" +
                " public byte Read(ushort m) { return m == 0xB01F ? last : (byte)text[m - 0xB000]; }" +
                " public void Write(ushort m, byte v) { last = v; }" +
                " public byte Peek(ushort m) { return last; } } }");
            Assert.Empty(built.Errors);

            Start("SWTPC6800", "<Board ID=\"4\" Type=\"AHO\" BaseAddress=\"B000\" NumberOfBytes=\"32\" AHODll=\"" + dll +
                "\" AHONamespace=\"Outside\" AHOClass=\"Board\"><AdditionalParameter Name=\"Speed\" Value=\"1\" />" +
                "<AdditionalParameter Name=\"Mode\" Value=\"x\" /></Board>");

            // LDAA #$5A / STAA $B01F, then LDAA $B0nn / STAA $20+nn for nn = 0..$12 and $1F, BRA *
            string program = "865AB7B01F";
            foreach (int i in new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 0x1F })
            {
                program += string.Format("B6B0{0:X2}97{1:X2}", i, 0x20 + i);
            }
            Run(program + "20FE");
            MachineTests.WaitFor(() => Program._cpu.CurrentIP == 0x0100 + program.Length / 2);

            Assert.Equal("B000:Speed=1;Mode=x", System.Text.Encoding.ASCII.GetString(Bus.MemorySpace, 0x20, 19));
            Assert.Equal(0x5A, Bus.MemorySpace[0x3F]);
            Assert.Equal(0x5A, Bus.PeekMemoryByte(0xB010));
        }
    }
}
