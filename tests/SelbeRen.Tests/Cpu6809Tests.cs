using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using SelbeRen;
using Xunit;

namespace SelbeRen.Tests
{
    public class Cpu6809Tests : IDisposable
    {
        /// <summary>Leaves no CPU thread running when a test fails.</summary>
        public void Dispose()
        {
            if (Program._cpu != null && Program.CpuThread != null)
            {
                StopCpu();
            }
        }

        private static byte[] Hex(string code)
        {
            return code.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(b => byte.Parse(b, NumberStyles.HexNumber)).ToArray();
        }

        private static void Place(Memory memory, ushort address, string code)
        {
            Hex(code).CopyTo(memory.MemorySpace, address);
        }

        private static void WaitFor(Func<bool> condition)
        {
            DateTime giveUp = DateTime.Now.AddSeconds(5);
            while (!condition() && DateTime.Now < giveUp)
            {
                Thread.Sleep(1);
            }
            Assert.True(condition());
        }

        private static void StopCpu()
        {
            Program._cpu.Stop();
            Assert.True(Program.CpuThread.Join(5000));
        }

        /// <summary>Runs code placed at $0100 from the reset vector on Program.CpuThread.</summary>
        private static Cpu6809 Start(string code, Action<Memory> setup = null)
        {
            Cpu6809 cpu = new Cpu6809();
            Place(cpu.Memory, 0x0100, code);
            Place(cpu.Memory, 0xFFFE, "01 00");
            if (setup != null)
            {
                setup(cpu.Memory);
            }
            Program._cpu = cpu;
            cpu.Running = true;
            cpu.RequestReset();
            Program.CpuThread = new Thread(cpu.Run);
            Program.CpuThread.Start();
            return cpu;
        }

        /// <summary>Runs code until it reaches the BRA * at end, then stops the CPU.</summary>
        private static Cpu6809 Run(string code, ushort end, Action<Memory> setup = null)
        {
            Cpu6809 cpu = Start(code, setup);
            WaitFor(() => cpu.CurrentIP == end);
            StopCpu();
            return cpu;
        }

        [Fact]
        public void Runs6809ProgramLoadedIntoTheConfiguredMachineAfterReset()
        {
            ConfigurationTests.UseConfiguration("<Configuration><Global><Machine Name=\"SWTPC6809\" /></Global>" +
                "<SWTPC6809><BoardConfiguration /></SWTPC6809></Configuration>");
            Program.ConfigSection = "SWTPC6809";
            Program.StartMachine();
            Cpu cpu = Program._cpu;
            Assert.IsType<Cpu6809>(cpu);

            // LDS #$0200; CLRA; LDB #10; BSR add; STA $0300; BRA *
            // add: PSHS B; ADDA ,S+; DECB; BNE add; RTS
            Place(cpu.Memory, 0x0100, "10 CE 02 00 4F C6 0A 8D 05 B7 03 00 20 FE 34 04 AB E0 5A 26 F9 39");
            Place(cpu.Memory, 0xFFFE, "01 00");
            cpu.RequestReset();
            WaitFor(() => cpu.CurrentIP == 0x010C);
            StopCpu();
            Assert.Equal(55, cpu.Memory.MemorySpace[0x0300]);
            Assert.Equal(0x0200, cpu.S);
        }

        [Fact]
        public void IndexedFormsGiveTheirEffectiveAddresses()
        {
            // Each LEAY is followed by STY ,U++; A = -2, B = 5, X = $1000, S = $01F0.
            string[] leay =
            {
                "31 0F", "31 10", "31 88 80", "31 89 12 34", "31 86", "31 85", "31 8B",
                "31 80", "31 81", "31 82", "31 83", "31 94", "31 98 02", "31 9F 02 00", "31 91",
                "31 61", "31 8C 10", "31 8D FF 00"
            };
            string code = "CE 03 00 8E 10 00 86 FE C6 05 10 CE 01 F0 " + string.Join(" ", leay.Select(l => l + " 10 AF C1")) + " AF C1 20 FE";
            Cpu6809 cpu = Run(code, (ushort)(0x0100 + Hex(code).Length - 2), memory =>
            {
                Place(memory, 0x1000, "56 78 9A BC");
                Place(memory, 0x0200, "AB CD");
            });

            // PC-relative: the LEAY n8,PCR ends at $0167, the n16 one at $016E.
            int[] expected =
            {
                0x100F, 0x0FF0, 0x0F80, 0x2234, 0x0FFE, 0x1005, 0x0E05,
                0x1000, 0x1001, 0x1002, 0x1000, 0x5678, 0x9ABC, 0xABCD, 0x5678,
                0x01F1, 0x0177, 0x006E, 0x1002
            };
            for (int i = 0; i < expected.Length; i++)
            {
                Assert.Equal(expected[i], (cpu.Memory.MemorySpace[0x0300 + 2 * i] << 8) | cpu.Memory.MemorySpace[0x0301 + 2 * i]);
            }
        }

        [Fact]
        public void TransferAndExchangeMoveEightAndSixteenBitRegisters()
        {
            // LDD #$1234; LDY #$ABCD; LDU #$55AA; TFR D,X; EXG A,B; TFR A,DP; EXG X,Y; EXG D,U;
            // LDS #$0120; TFR B,CC; TFR S,PC
            Cpu6809 cpu = Run("CC 12 34 10 8E AB CD CE 55 AA 1F 01 1E 89 1F 8B 1E 12 1E 03 10 CE 01 20 1F 9A 1F 45", 0x0120,
                memory => Place(memory, 0x0120, "20 FE"));

            Assert.Equal(new object[] { 0x55, 0xAA, 0xAA, 0x34, 0xABCD, 0x1234, 0x3412, 0x0120 },
                new object[] { (int)cpu.A, (int)cpu.B, (int)cpu.CC, (int)cpu.DP, (int)cpu.X, (int)cpu.Y, (int)cpu.U, (int)cpu.S });
        }

        [Fact]
        public void PushAndPullKeepTheStackOrder()
        {
            // LDS #$0200; LDU #$1111; LDY #$2222; LDX #$3333; LDA #$55; TFR A,DP; LDD #$6677;
            // ANDCC #0; ORCC #5; PSHS PC,U,Y,X,DP,B,A,CC; PULS A,B,X; PSHU S; BRA *
            Cpu6809 cpu = Run("10 CE 02 00 CE 11 11 10 8E 22 22 8E 33 33 86 55 1F 8B CC 66 77 1C 00 1A 05 34 FF 35 16 36 40 20 FE", 0x011F);

            Assert.Equal(Hex("05 66 77 55 33 33 22 22 11 11 01 1B"), cpu.Memory.MemorySpace.Skip(0x01F4).Take(12).ToArray());
            Assert.Equal(new object[] { 0x05, 0x66, 0x7755, 0x01F8, 0x110F },
                new object[] { (int)cpu.A, (int)cpu.B, (int)cpu.X, (int)cpu.S, (int)cpu.U });
            Assert.Equal(Hex("01 F8"), cpu.Memory.MemorySpace.Skip(0x110F).Take(2).ToArray());
        }

        [Fact]
        public void SyncAndCwaiAreResumedByADeviceInterrupt()
        {
            // LDS #$0200; SYNC; INC $0300; wait: TST $0303; BEQ wait; CWAI #$EF; INC $0301; BRA *
            // IRQ at $0120: INC $0302; LDA ,S; ORA #$10; STA ,S; RTI (returns with I set)
            IODevice device = new IODevice { _bInterruptEnabled = true, m_nInterruptMask = 4 };
            Cpu6809 cpu = Start("10 CE 02 00 13 7C 03 00 7D 03 03 27 FB 3C EF 7C 03 01 20 FE", memory =>
            {
                Place(memory, 0x0120, "7C 03 02 A6 E4 8A 10 A7 E4 3B");
                Place(memory, 0xFFF8, "01 20");
            });
            byte[] ram = cpu.Memory.MemorySpace;

            // Masked by I after reset: SYNC goes on with the next instruction.
            WaitFor(() => cpu.InSync);
            Thread.Sleep(20);
            Assert.Equal(0, ram[0x0300]);
            device.SetInterrupt(true);
            WaitFor(() => ram[0x0300] == 1 && !cpu.InSync);
            device.ClearInterrupt();
            ram[0x0303] = 1;

            WaitFor(() => cpu.InWait);
            Thread.Sleep(20);
            Assert.Equal(0, ram[0x0302]);
            Assert.Equal(0x80, ram[0x01F4] & 0x80);
            device.SetInterrupt(true);
            WaitFor(() => cpu.CurrentIP == 0x0112);
            StopCpu();
            device.ClearInterrupt();

            Assert.Equal(new byte[] { 1, 1, 1 }, ram.Skip(0x0300).Take(3).ToArray());
            Assert.False(cpu.InWait);
            Assert.Equal(0x0200, cpu.S);
        }

        [Theory]
        [InlineData("86 7F 8B 01", 0x2A, 0x80)]          // ADDA: half carry, overflow
        [InlineData("86 FF 8B 01", 0x25, 0x00)]          // ADDA: half carry, zero, carry
        [InlineData("1A 01 86 10 89 0F", 0x20, 0x20)]    // ADCA with carry in
        [InlineData("86 80 80 01", 0x02, 0x7F)]          // SUBA: overflow
        [InlineData("86 00 81 01", 0x09, 0x00)]          // CMPA: borrow, A kept
        [InlineData("86 01 1A 01 82 00", 0x04, 0x00)]    // SBCA with borrow in
        [InlineData("86 80 40", 0x0B, 0x80)]             // NEGA of $80
        [InlineData("86 00 40", 0x04, 0x00)]             // NEGA of 0: no carry
        [InlineData("86 19 8B 28 19", 0x20, 0x47)]       // DAA after a half carry
        [InlineData("86 99 8B 01 19", 0x05, 0x00)]       // DAA to 100
        [InlineData("86 7F 4C", 0x0A, 0x80)]             // INCA: overflow
        [InlineData("86 80 4A", 0x02, 0x7F)]             // DECA: overflow
        [InlineData("86 81 48", 0x03, 0x02)]             // ASLA: carry, overflow
        [InlineData("86 0C C6 0B 3D", 0x01, 0x00)]       // MUL: C is bit 7 of B
        [InlineData("CC 7F FF C3 00 01", 0x0A, 0x80)]    // ADDD: overflow
        [InlineData("CC 00 00 83 00 01", 0x09, 0xFF)]    // SUBD: borrow
        [InlineData("C6 80 1D", 0x08, 0xFF)]             // SEX
        [InlineData("86 00 8E 80 00 8C 00 01", 0x02, 0x00)] // CMPX: overflow
        public void ArithmeticSetsTheFlags(string operation, int cc, int a)
        {
            // LDU #$0400; ANDCC #0; operation; PSHU A,CC; BRA *
            string code = "CE 04 00 1C 00 " + operation + " 36 03 20 FE";
            Cpu6809 cpu = Run(code, (ushort)(0x0100 + Hex(code).Length - 2));

            Assert.Equal(new byte[] { (byte)cc, (byte)a }, cpu.Memory.MemorySpace.Skip(0x03FE).Take(2).ToArray());
        }
    }
}
