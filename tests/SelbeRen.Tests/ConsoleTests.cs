/*
 * Runs the emulated console end to end. A configuration held in a string is loaded and the machine
 * in the chosen section is started with a console board. The tests then drive the console, its
 * TS950 terminal, the Keyboard and the main window. State is shared through statics:
 * frmSwtpcemuForm._theConsole, Program._cpu, Program.CpuThread and Program.dataDir, so each test
 * builds its own console before using them. Each test that starts a machine stops its CPU in a
 * finally block.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Rebex.TerminalEmulation;
using SelbeRen;
using Xunit;

namespace SelbeRen.Tests
{
    public class ConsoleTests
    {
        // The CPU is held in reset, so only the test uses the ports.
        private const string Config =
            "<Configuration><SWTPC6800>" +
            "<BoardConfiguration><Board ID=\"0\" Type=\"Console\" BaseAddress=\"8004\" NumberOfBytes=\"2\" InterruptEnabled=\"1\" /></BoardConfiguration>" +
            "<KeyBoardMap><UpArrow Normal=\"up\" Shifted=\"S\" Control=\"C\" Both=\"B\" Alt=\"A\" />" +
            "<Decimal Normal=\"^[x^^y^a\" /></KeyBoardMap>" +
            "</SWTPC6800></Configuration>";

        /// <summary>The console of the main window and the machine of the configuration.</summary>
        private static TerminalControl StartMachine(string config = Config, string machine = "SWTPC6800")
        {
            ConfigurationTests.UseConfiguration(config);
            Program.ConfigSection = machine;
            // The configuration is loaded and the section picked before the console exists, and
            // the console is put on the form before Program.StartMachine runs, so the starting
            // machine can find all three.
            TerminalControl screen = new TerminalControl();
            frmSwtpcemuForm._theConsole = new console(screen);
            Program.StartMachine();
            // Program._cpu is only set once StartMachine has run, which is why the console is
            // linked to the CPU last.
            frmSwtpcemuForm._theConsole.Cpu = Program._cpu;
            return screen;
        }

        private static void WaitFor(Func<bool> condition)
        {
            // Polls once a millisecond. After 5000 failed checks, at least five seconds, the
            // assert fails the test with "timed out".
            for (int wait = 0; !condition(); wait++)
            {
                Assert.True(wait < 5000, "timed out");
                Thread.Sleep(1);
            }
        }

        private static string Received(Keyboard keyboard)
        {
            // Drains everything the keyboard has buffered and turns each code it returns into one
            // character. An empty buffer gives an empty string.
            string text = "";
            while (keyboard.KeyAvailable)
            {
                text += (char)keyboard.ReadKey();
            }
            return text;
        }

        private class Window : frmSwtpcemuForm
        {
            /// <summary>
            /// Calls the form's protected ProcessCmdKey with an empty message, so a test can send
            /// combinations such as Control | F3 without showing the window or running a message
            /// loop.
            /// </summary>
            public void Press(Keys keys)
            {
                Message msg = new Message();
                ProcessCmdKey(ref msg, keys);
            }
        }

        /// <summary>
        /// Prints "HELLO" from $0130, then echoes what it reads, at the console port at $8004 (6800)
        /// or its mirror at $E004 (6809). The program is put in while the CPU is held in reset, then
        /// the CPU is reset.
        /// </summary>
        [Theory]
        [InlineData("SWTPC6800", "8004", 2, "CE0130A600270DF68004C50227F9B780050820EFB680048401" + "27F9B68005B7800520F1")]
        [InlineData("SWTPC6809", "E000", 8, "8E0130A680270CF6E004C50227F9B7E00520F0B6E0048401" + "27F9B6E005B7E00520F1")]
        public void ProgramShowsHelloAndEchoesTypedAndMappedKeys(string machine, string consoleAddress, int numberOfBytes, string program)
        {
            // The 6800 configuration is reused: its section name becomes the machine's, and the
            // console's address and byte count are replaced. For the 6809 the board sits at E000
            // with 8 bytes, which covers the $E004 its program uses.
            TerminalControl screen = StartMachine(Config.Replace("SWTPC6800", machine).Replace("\"8004\" NumberOfBytes=\"2\"", "\"" + consoleAddress + "\" NumberOfBytes=\"" + numberOfBytes + "\""), machine);
            console theConsole = frmSwtpcemuForm._theConsole;
            Cpu cpu = Program._cpu;
            try
            {
                // Each pair of hex digits becomes one byte from $0100 on, so each 35-byte program
                // fills $0100 to $0122, short of the text at $0130.
                for (int i = 0; i < program.Length / 2; i++)
                {
                    cpu.Memory.MemorySpace[0x0100 + i] = Convert.ToByte(program.Substring(i * 2, 2), 16);
                }
                System.Text.Encoding.ASCII.GetBytes("HELLO\0").CopyTo(cpu.Memory.MemorySpace, 0x0130);
                // Sets the reset vector's high byte to $01 so the reset lands on the program at
                // $0100.
                cpu.Memory.MemorySpace[0xFFFE] = 0x01;
                cpu.RequestReset();
                // The trailing space shows that HELLO is all the program has printed so far,
                // before any key is sent.
                WaitFor(() => screen.GetLine(0).StartsWith("HELLO "));

                // A plain character is queued as typed, while the ConsoleKeyInfo entries go
                // through the keyboard map. UpArrow maps to "up" in Config, so the echo should
                // read "HELLOaup".
                theConsole.keyStrokes.Add('a');
                // A key whose handling throws does not hold up the keys behind it.
                theConsole._keyboard.keyboardMap[ConsoleKey.F1] = new Keyboard.KeyboardMapEntry { normal = null };
                theConsole.keyDown.Add(new ConsoleKeyInfo('\0', ConsoleKey.F1, false, false, false));
                theConsole.keyDown.Add(new ConsoleKeyInfo('\0', ConsoleKey.UpArrow, false, false, false));
                // theConsole.run occupies this thread until the CPU stops. A second thread waits
                // up to about five seconds for the echoed text and then stops the CPU, so run
                // returns either way and the assert below reports a miss.
                new Thread(() =>
                {
                    for (int wait = 0; wait < 500 && !screen.GetLine(0).StartsWith("HELLOaup"); wait++)
                    {
                        Thread.Sleep(10);
                    }
                    cpu.Stop();
                }).Start();
                theConsole.run();
                // Joining the CPU thread makes sure it has ended before the screen is checked.
                Program.CpuThread.Join();
                Assert.StartsWith("HELLOaup ", screen.GetLine(0));
            }
            finally
            {
                // Stops the CPU even when an assert failed, so no CPU thread outlives the test.
                cpu.Stop();
            }
        }

        [Fact]
        public void TerminalFollowsTheTS950Codes()
        {
            // Bytes are stored at $8005, the data port one above the board's base $8004. No wait
            // follows, so the terminal must have acted on each byte by the time the screen is
            // read.
            TerminalControl screen = StartMachine();
            try
            {
                // Two backspaces after WORLD leave the cursor on the L, which X overwrites to give
                // WORXD. ESC = followed by '"' ($22) and '$' ($24) moves to row 2, column 4, each
                // less $20, where AT is written.
                foreach (char c in "HELLO\r\nWORLD\b\bX\x1b=\"$AT")
                {
                    Program._cpu.Memory.StoreMemoryByte(0x8005, (byte)c);
                }
                Assert.StartsWith("HELLO ", screen.GetLine(0));
                Assert.StartsWith("WORXD ", screen.GetLine(1));
                Assert.Equal("    AT", screen.GetLine(2).Substring(0, 6));

                foreach (char c in "\x1b*Z")
                {
                    Program._cpu.Memory.StoreMemoryByte(0x8005, (byte)c);
                }
                Assert.StartsWith("Z ", screen.GetLine(0));
                Assert.Equal(new string(' ', 80), screen.GetLine(2));
            }
            finally
            {
                Program._cpu.Stop();
            }
        }

        [Fact]
        public void ModifiersChooseTheMappedTextAndCaretsMakeControlCharacters()
        {
            ConfigurationTests.UseConfiguration(Config);
            Keyboard keyboard = new Keyboard();

            // The three flags of ConsoleKeyInfo are shift, alt and control, so these four strokes
            // choose Shifted, Control, Both and Alt in turn. With all three held, Alt wins and
            // gives "A".
            keyboard.ProcessKeystroke(new ConsoleKeyInfo('\0', ConsoleKey.UpArrow, true, false, false));
            keyboard.ProcessKeystroke(new ConsoleKeyInfo('\0', ConsoleKey.UpArrow, false, false, true));
            keyboard.ProcessKeystroke(new ConsoleKeyInfo('\0', ConsoleKey.UpArrow, true, false, true));
            keyboard.ProcessKeystroke(new ConsoleKeyInfo('\0', ConsoleKey.UpArrow, true, true, true));
            Assert.Equal("SCBA", Received(keyboard));

            // In "^[x^^y^a" a caret makes a control character: ^[ gives ESC ($1B), ^^ a plain
            // caret and ^a $01, while x and y pass through.
            keyboard.ProcessKeystroke(new ConsoleKeyInfo('.', ConsoleKey.Decimal, false, false, false));
            Assert.Equal("\x1bx^y\x01", Received(keyboard));
        }

        [Fact]
        public void StatusShowsReceiveFullTransmitEmptyAndReceiveInterrupt()
        {
            StartMachine();
            try
            {
                Memory memory = Program._cpu.Memory;
                Keyboard keyboard = frmSwtpcemuForm._theConsole._keyboard;
                // The status at $8004 reads $02 while nothing has been received and the
                // transmitter is free.
                Assert.Equal(0x02, memory.LoadMemoryByte(0x8004));

                // A received key adds bit 0, giving $03, but raises no IRQ while receive
                // interrupts are off.
                keyboard.ProcessKeystroke('k');
                Assert.Equal(0x03, memory.LoadMemoryByte(0x8004));
                Assert.False(Program._cpu.IrqPending);

                // Writing $95 to the control register turns the receive interrupt on. With a key
                // still waiting, bit 7 joins the status ($83) and the CPU sees an IRQ.
                memory.StoreMemoryByte(0x8004, 0x95);
                Assert.Equal(0x83, memory.LoadMemoryByte(0x8004));
                Assert.True(Program._cpu.IrqPending);

                // Reading the data port at $8005 returns the key and clears both the received flag
                // and the IRQ.
                Assert.Equal('k', (char)memory.LoadMemoryByte(0x8005));
                Assert.Equal(0x02, memory.LoadMemoryByte(0x8004));
                Assert.False(Program._cpu.IrqPending);

                keyboard.ProcessKeystroke('l');
                Assert.True(Program._cpu.IrqPending);
                // Writing $03 to the control register drops the IRQ even though the 'l' has not
                // been read.
                memory.StoreMemoryByte(0x8004, 0x03);
                Assert.False(Program._cpu.IrqPending);
            }
            finally
            {
                Program._cpu.Stop();
            }
        }

        [Fact]
        public void DateKeysTypeOS9FlexAndUniFlexDates()
        {
            using (Window window = new Window())
            {
                // The form's date keys put their text into _theConsole.keyStrokes, so a fresh
                // console gives an empty queue to read back.
                frmSwtpcemuForm._theConsole = new console(new TerminalControl());
                DateTime now = DateTime.Now;
                window.Press(Keys.F8);
                window.Press(Keys.F11);
                window.Press(Keys.Control | Keys.F11);

                string typed = new string(frmSwtpcemuForm._theConsole.keyStrokes.ToArray());
                // F8 gives a yy/mm/dd date and an hh:mm:ss time, 17 characters. F11 then adds the
                // 8-character mm,dd,yy form at index 17, and Control+F11 adds the mm-dd-yy hh:mm
                // form from index 25.
                string date = string.Format("{0:00}/{1:00}/{2:00} ", now.Year % 100, now.Month, now.Day);
                Assert.Matches("^" + date + @"\d\d:\d\d:\d\d", typed);
                string flex = string.Format("{0:00},{1:00},{2:00}", now.Month, now.Day, now.Year % 100);
                Assert.Equal(flex, typed.Substring(17, 8));
                string uniflex = string.Format("{0:00}-{1:00}-{2:00} ", now.Month, now.Day, now.Year % 100);
                Assert.Matches("^" + uniflex + @"\d\d:\d\d$", typed.Substring(25));
            }
        }

        [Fact]
        public void DumpAndTraceKeysSaveTheConsoleOutputAndTheTrace()
        {
            // The trailing slash is needed because the dump and trace paths are built by appending
            // file names to this string, which also becomes Program.dataDir.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
            Directory.CreateDirectory(dir);
            Program.dataDir = dir;
            string dump = dir + frmSwtpcemuForm.ConsoleDumpFileName;
            using (Window window = new Window())
            {
                frmSwtpcemuForm._theConsole = new console(new TerminalControl());
                TS950 terminal = frmSwtpcemuForm._theConsole.Terminal;
                // With a buffer size of 0, written bytes stay out of the file until Control+F5
                // flushes them, as the empty file after 'A' shows.
                Program.consoleOutputBufferSize = 0;

                // Control+F3 starts the dump and creates the file empty. Control+F4 ends it after
                // the held '\r' is written, so the 'C' sent afterwards is not recorded.
                window.Press(Keys.Control | Keys.F3);
                terminal.Write((byte)'A');
                Assert.Equal("", File.ReadAllText(dump));
                window.Press(Keys.Control | Keys.F5);
                Assert.Equal("A", File.ReadAllText(dump));
                terminal.Write((byte)'\r');
                window.Press(Keys.Control | Keys.F4);
                terminal.Write((byte)'C');
                Assert.Equal("A\r", File.ReadAllText(dump));

                // With a size of 2, the file holds D and E once two bytes are written while F
                // stays held. The new dump replaces the earlier file rather than adding to it.
                Program.consoleOutputBufferSize = 2;
                window.Press(Keys.Control | Keys.F3);
                terminal.Write((byte)'D');
                terminal.Write((byte)'E');
                terminal.Write((byte)'F');
                Assert.Equal("DE", File.ReadAllText(dump));

                // Control+F8 saves Program._cpu's trace buffer to trace.txt in the data directory.
                // A fresh CPU is used so the trace holds just the queued lines, and after two
                // saves the file has both in order.
                Program._cpu = new Cpu6800();
                Program._cpu.TraceBuffer.Enqueue("first");
                window.Press(Keys.Control | Keys.F8);
                Program._cpu.TraceBuffer.Enqueue("second");
                window.Press(Keys.Control | Keys.F8);
                Assert.Equal(new[] { "first", "second" }, File.ReadAllLines(dir + "trace.txt"));
            }
            // The shared buffer size and data directory are put back for later tests.
            Program.consoleOutputBufferSize = 2000;
            Program.dataDir = "";
        }

        [Fact]
        public void KeyboardMapDialogSavesTheLiveMapForTheNextStart()
        {
            ConfigurationTests.UseConfiguration(Config);
            frmSwtpcemuForm._theConsole = new console(new TerminalControl());
            Program._cpu = new Cpu6800();
            // The change goes only into the live map of the current console, not the
            // configuration. Seeing it in a new Keyboard shows that the save wrote the live map.
            frmSwtpcemuForm._theConsole._keyboard.keyboardMap[ConsoleKey.UpArrow].normal = "^Z";
            using (frmDialogKeyboardMap dialog = new frmDialogKeyboardMap())
            {
                // The dialog's private save handler is called through reflection, as its button
                // would call it, without showing the dialog.
                typeof(frmDialogKeyboardMap).GetMethod("btnButtonSaveMap_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(dialog, new object[] { null, EventArgs.Empty });
            }

            // A new Keyboard reads the map from the configuration again: the changed UpArrow entry
            // comes back along with the untouched Decimal one.
            Keyboard keyboard = new Keyboard();
            Assert.Equal("^Z", keyboard.keyboardMap[ConsoleKey.UpArrow].normal);
            Assert.Equal("^[x^^y^a", keyboard.keyboardMap[ConsoleKey.Decimal].normal);
        }
    }
}
