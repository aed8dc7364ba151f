/*
 * Runs the emulator end to end. Each test writes a configuration with
 * ConfigurationTests.UseConfiguration and starts the machine with Program.StartMachine. It then
 * loads an S1 program by filling in and clicking frmDialogLoadS1File, and resets the CPU so it
 * fetches the reset vector the load wrote. The CPU runs on its own thread, so the tests poll the
 * shared Program._cpu with WaitFor until it reaches an expected address or register value. Dispose
 * stops and joins that thread and clears Program._mainForm, so the next test starts with no
 * machine running and no window attached.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SelbeRen;
using Xunit;

namespace SelbeRen.Tests
{
    /// <summary>
    /// The machine as the program joins it: configuration -> Program.StartMachine -> CPU thread,
    /// programs loaded through frmDialogLoadS1File. Each machine starts held in reset; the test
    /// loads its program, then resets.
    /// </summary>
    public class MachineTests : IDisposable
    {
        // $0100: LDS #$00FF / CLRA / loop: INCA / STAA $20 / JSR $010C / BRA loop
        // $010C: LDAB #5 / DECB / BNE $010E / RTS          reset vector $0100
        private const string CounterS1 =
            "S11501008E00FF4F4C9720BD010C20F8C6055A26FD39A7\nS105FFFE0100FC\nS9030000FC\n";

        /// <summary>
        /// Returns as soon as the condition holds, so a condition that is already true costs no
        /// wait. Otherwise it re-checks about every millisecond and fails the test with "timed out"
        /// once 5000 ms have passed.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // The deadline is checked only while the condition is still false, so a condition
                // that becomes true just past 5000 ms still passes.
                Assert.True(watch.ElapsedMilliseconds < 5000, "timed out");
                Thread.Sleep(1);
            }
        }

        private static void StartMachine(string debugInfo, string boards)
        {
            // An empty string leaves DebugInfo or BoardConfiguration empty. For example, J5 passes
            // a BreakPoints element and "", which gives a machine with a breakpoint and no boards.
            ConfigurationTests.UseConfiguration("<Configuration><Global><DebugInfo>" + debugInfo + "</DebugInfo></Global>" +
                "<SWTPC6800><BoardConfiguration>" + boards + "</BoardConfiguration></SWTPC6800></Configuration>");
            // StartMachine builds from the configuration just written, so it has to come after
            // UseConfiguration.
            Program.StartMachine();
        }

        private static void LoadS1(string records, bool rom)
        {
            // The dialog loads from a path, so the records go to a temporary file first.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, records);
            using (frmDialogLoadS1File dialog = new frmDialogLoadS1File())
            {
                dialog.Controls["textBoxFileToLoad"].Text = file;
                ((CheckBox)dialog.Controls["checkBoxROM"]).Checked = rom;
                // PerformClick acts only on a button that can be selected, so the dialog is shown
                // before OK is clicked.
                dialog.Show();
                ((Button)dialog.Controls["buttonOK"]).PerformClick();
            }
        }

        /// <summary>
        /// The optional predicate tells apart two stops at the same address. For example, the first
        /// pass through the counter loop has A == 1 and the second has A == 2.
        /// </summary>
        private static Cpu StoppedAt(ushort address, Func<Cpu, bool> also = null)
        {
            // The CPU is read once here, so the lambda below keeps polling this machine.
            Cpu cpu = Program._cpu;
            WaitFor(() => cpu.Stopped && cpu.CurrentIP == address && (also == null || also(cpu)));
            return cpu;
        }

        /// <summary>Loads the counter program, resets and continues: stops in the loop after the first INCA.</summary>
        private static Cpu RunCounterToBreakpoint()
        {
            LoadS1(CounterS1, true);
            // The machine is held in reset until this call. Reset then starts the program at
            // $0100, the vector the load wrote at $FFFE.
            Program._cpu.RequestReset();
            // $0100 LDS (3 bytes) and $0103 CLRA put the STAA at $0105, right after the INCA at
            // $0104. A == 1 marks the first pass.
            return StoppedAt(0x0105, c => c.A == 1);
        }

        /// <summary>
        /// The CPU thread is a foreground thread (J1 checks this), so it is stopped and joined here
        /// before the next test builds a new machine.
        /// </summary>
        public void Dispose()
        {
            if (Program._cpu != null)
            {
                Program._cpu.Stop();
                Program.CpuThread.Join();
            }
            // A later test's CPU must not reach a window that this test has disposed.
            Program._mainForm = null;
        }

        [Fact]
        public void J1_StartBuildsTheConfiguredMachineAndRunsItsCpuThread()
        {
            StartMachine("", "<Board ID=\"2\" Type=\"Altair680bPorts\" BaseAddress=\"F000\" NumberOfBytes=\"4\" />");

            Assert.IsType<Cpu6800>(Program._cpu);
            WaitFor(() => Program._cpu.Running);
            Assert.False(Program.CpuThread.IsBackground);
            // The four bytes from $F000 end at $F003, so $F004 just past them has no device.
            Assert.IsType<Altair680bPorts>(Program._cpu.Memory.Devices[0xF003]);
            Assert.Equal(4u, Program._cpu.Memory.Devices[0xF000].m_nInterruptMask);
            Assert.Null(Program._cpu.Memory.Devices[0xF004]);
        }

        [Fact]
        public void J2_ProgramLoadedAsRomRunsOnlyAfterResetReadsABoardAndCannotWriteItsRom()
        {
            StartMachine("", "<Board ID=\"0\" Type=\"Altair680bPorts\" BaseAddress=\"F000\" NumberOfBytes=\"4\" />");
            Cpu cpu = Program._cpu;

            // LDAA $F002 / STAA $20 / STAA $0100 / BRA *
            LoadS1("S10D0100B6F0029720B7010020FEBC\nS105FFFE0100FC\n", true);
            // Loading with the ROM box checked marks the program's addresses as ROM in DeviceMap.
            Assert.Equal(Memory.ROM, cpu.Memory.DeviceMap[0x0100]);
            // Without a reset nothing runs, so after 200 ms $20 still holds 0.
            Thread.Sleep(200);
            Assert.Equal(0, cpu.Memory.MemorySpace[0x20]);
            // The vector is stored high byte first, so $01 $00 gives the start address $0100.
            Assert.Equal(new byte[] { 0x01, 0x00 }, new[] { cpu.Memory.MemorySpace[0xFFFE], cpu.Memory.MemorySpace[0xFFFF] });
            cpu.RequestReset();

            // LDAA ext (3) + STAA dir (2) + STAA ext (3) puts the BRA * at $0100 + 8 = $0108,
            // where the CPU then spins.
            WaitFor(() => cpu.CurrentIP == 0x0108);
            // $20 holds whatever LDAA read from $F002 of the board.
            Assert.Equal(0x04, cpu.Memory.MemorySpace[0x20]);
            // The STAA $0100 did not change the ROM, so it still holds its first program byte.
            Assert.Equal(0xB6, cpu.Memory.MemorySpace[0x0100]);
        }

        [Fact]
        public void J5_BreakpointFromTheConfigurationStopsTheCpuWhichStepsAndContinues()
        {
            StartMachine("<BreakPoints enabled=\"1\" values=\"0105\" />", "");
            Cpu cpu = RunCounterToBreakpoint();
            // The stop comes before the STAA at $0105 runs, so $20 has not been written yet.
            Assert.Equal(0, cpu.Memory.MemorySpace[0x20]);

            // One step runs the STAA, so the CPU stops at $0107 with $20 = 1.
            cpu.Step();
            StoppedAt(0x0107);
            Assert.Equal(1, cpu.Memory.MemorySpace[0x20]);
            // Stepping the JSR enters the subroutine at $010C.
            cpu.Step();
            StoppedAt(0x010C);

            // Continue runs the subroutine, the BRA and INCA, and stops at the breakpoint again
            // with A = 2.
            cpu.Continue();
            StoppedAt(0x0105, c => c.A == 2);
            // The DECB/BNE loop counted B from 5 down to 0 before RTS.
            Assert.Equal(0, cpu.B);
        }

        [Fact]
        public void J6_StepRunsThroughAnExcludedRangeWithoutStopping()
        {
            // The range 010C-0111 covers the whole subroutine: LDAB, DECB, BNE and the RTS at
            // $0111.
            StartMachine("<BreakPoints enabled=\"1\" values=\"0105\" /><Exclude enabled=\"1\" values=\"010C-0111\" />", "");
            Cpu cpu = RunCounterToBreakpoint();

            cpu.Step();
            StoppedAt(0x0107);
            // Stepping the JSR runs the excluded subroutine to its end and stops only at $010A,
            // the BRA after the call.
            cpu.Step();
            StoppedAt(0x010A);
            Assert.Equal(0, cpu.B);
            // B at 0 shows the loop finished. S back at $00FF shows RTS popped the return address
            // that JSR pushed.
            Assert.Equal(0x00FF, cpu.S);
        }

        [Fact]
        public void J7_StopShowsFrmAdvancedFilledFromTheCpu()
        {
            frmSwtpcemuForm form = new frmSwtpcemuForm();
            // Reading Handle creates the form's window handle before the machine starts.
            IntPtr handle = form.Handle;
            Program._mainForm = form;
            try
            {
                StartMachine("<BreakPoints enabled=\"1\" values=\"0105\" />", "");
                RunCounterToBreakpoint();

                Form advanced = null;
                WaitFor(() =>
                {
                    // The test thread pumps its queued messages here, which lets frmAdvanced be
                    // created and filled.
                    Application.DoEvents();
                    advanced = form.OwnedForms.OfType<frmAdvanced>().FirstOrDefault();
                    // The wait also requires register A to show "01", so the form is not read
                    // before its fields are filled.
                    return advanced != null && advanced.Controls.Find("txtRegisterA", true)[0].Text == "01";
                });
                Assert.Equal("0105", advanced.Controls.Find("txtRegisterPc", true)[0].Text);
                Assert.Equal("00FF", advanced.Controls.Find("txtRegisterSp", true)[0].Text);
                Assert.False(advanced.Controls.Find("txtRegisterY", true)[0].Visible);
                ListView stack = (ListView)advanced.Controls.Find("listViewMemoryPointedtoByStackPointer", true)[0];
                // The first stack line starts at $00FF, the stack pointer. The bytes that follow
                // run on into $0100, the program's LDS #$00FF.
                Assert.StartsWith("00FF   00 8E 00 FF", stack.Items[0].Text);
            }
            finally
            {
                // The CPU is stopped and joined before the form it reports to is disposed.
                Dispose();
                form.Dispose();
            }
        }
    }
}
