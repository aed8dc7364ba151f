/*
 * Checks the 6800 instruction set one instruction at a time while the CPU runs on its own thread.
 * Load builds a fresh CPU, copies the program to $0100 and starts Program.CpuThread. Each
 * breakpoint stop signals m_stopped, and Load and Step wait on it, so between steps the test reads
 * and sets registers and memory of a halted CPU. Each test calls Load, then steps, and Dispose
 * stops and joins the thread afterwards.
 */
using System;
using System.Linq;
using System.Threading;
using SelbeRen;
using Xunit;

namespace SelbeRen.Tests
{
    /// <summary>
    /// The 6800's rules, run on Program.CpuThread: the program is loaded at $0100 (the reset
    /// vector), a breakpoint there holds the CPU, and each Step executes one instruction.
    /// </summary>
    public class Cpu6800Tests : IDisposable
    {
        private const int H = 0x20, I = 0x10, N = 0x08, Z = 0x04, V = 0x02, C = 0x01;

        /// <summary>
        /// Set from the CPU thread whenever it halts at a breakpoint and reset by each successful
        /// wait, so every wait matches one stop.
        /// </summary>
        private readonly AutoResetEvent m_stopped = new AutoResetEvent(false);
        private Cpu6800 m_cpu;

        private byte[] Mem
        {
            get { return m_cpu.Memory.MemorySpace; }
        }

        private void Load(params byte[] program)
        {
            // Each Load starts from a new CPU, which also becomes Program._cpu as the running
            // machine.
            m_cpu = new Cpu6800();
            Program._cpu = m_cpu;
            program.CopyTo(Mem, 0x0100);
            // With $01 in the reset vector's high byte, the reset lands on $0100. The breakpoint
            // there halts the CPU before its first instruction runs, so the first Step executes
            // the program's first instruction.
            Mem[0xFFFE] = 0x01;
            m_cpu.BreakpointAddress.Add(0x0100);
            m_cpu.BreakpointsEnabled = true;
            m_cpu.StoppedAtBreakpoint += (s, e) => m_stopped.Set();
            m_cpu.Running = true;
            m_cpu.RequestReset();
            Program.CpuThread = new Thread(m_cpu.Run);
            Program.CpuThread.Start();
            // Waits for that first halt; five seconds without it fails the test.
            Assert.True(m_stopped.WaitOne(5000));
        }

        private void Step(int count = 1)
        {
            for (int i = 0; i < count; i++)
            {
                // Each Step runs one instruction, and the following halt shows up as the next
                // signal on m_stopped.
                m_cpu.Step();
                Assert.True(m_stopped.WaitOne(5000));
            }
        }

        /// <summary>Steps one instruction, then checks A (when given) and the H N Z V C flags.</summary>
        private void StepAndCheck(int flags, int a = -1)
        {
            Step();
            if (a >= 0)
            {
                Assert.Equal(a, m_cpu.A);
            }
            Assert.Equal(flags, m_cpu.CC & (H | N | Z | V | C));
        }

        public void Dispose()
        {
            // Stopping and joining the CPU thread keeps it from running on into the next test,
            // which replaces Program._cpu and Program.CpuThread.
            m_cpu.Stop();
            Program.CpuThread.Join();
        }

        [Fact]
        public void AddSubtractCompareNegateAndDecimalAdjustSetTheFlags()
        {
            Load(0x86, 0x7F,    // LDAA #$7F
                0x8B, 0x01,     // ADDA #$01
                0x89, 0x80,     // ADCA #$80
                0x82, 0x01,     // SBCA #$01
                0x81, 0xFE,     // CMPA #$FE
                0x40,           // NEGA
                0x86, 0x19,     // LDAA #$19
                0x8B, 0x28,     // ADDA #$28
                0x19,           // DAA
                0xC6, 0x80,     // LDAB #$80
                0x1B,           // ABA
                0x10);          // SBA
            StepAndCheck(0, 0x7F);
            // $7F + $01 = $80: F + 1 carries out of the low nibble (H), the result is negative
            // (N), and two positives giving a negative set V.
            StepAndCheck(H | N | V, 0x80);
            // ADCA with C clear adds $80 + $80 = $100. Only $00 is kept, so Z, C and the signed
            // overflow V are set.
            StepAndCheck(Z | V | C, 0x00);
            // SBCA subtracts $01 and the carry left by ADCA: $00 - $01 - 1 = $FE, with a borrow
            // (C) and N.
            StepAndCheck(N | C, 0xFE);
            // CMPA leaves A as it was; $FE - $FE = 0 sets only Z.
            StepAndCheck(Z, 0xFE);
            // NEGA gives $00 - $FE = $02, and C is set because the operand was not zero.
            StepAndCheck(C, 0x02);
            // LDAA leaves the C from NEGA in place.
            StepAndCheck(C, 0x19);
            // $19 + $28 = $41, and 9 + 8 carries out of the low nibble, so H is set.
            StepAndCheck(H, 0x41);
            // DAA adds $06 for the half carry, turning $41 into $47 while H stays set.
            StepAndCheck(H, 0x47);
            Step();
            // ABA: $47 + $80 = $C7, negative with no carries.
            StepAndCheck(N, 0xC7);
            // SBA: $C7 - $80 = $47 with no borrow, so all the checked flags clear.
            StepAndCheck(0, 0x47);
        }

        [Fact]
        public void DirectIndexedExtendedAndSixteenBitOperands()
        {
            Load(0xCE, 0x02, 0x00,  // LDX #$0200
                0x86, 0x5A,         // LDAA #$5A
                0xA7, 0x03,         // STAA 3,X
                0xF6, 0x02, 0x03,   // LDAB $0203
                0xD7, 0x40,         // STAB $40
                0x9B, 0x40,         // ADDA $40
                0xAB, 0x03,         // ADDA 3,X
                0xBB, 0x02, 0x03,   // ADDA $0203
                0xDF, 0x50,         // STX $50
                0x9C, 0x50,         // CPX $50
                0x8C, 0x81, 0x00,   // CPX #$8100
                0x8E, 0x81, 0xF0,   // LDS #$81F0
                0xBF, 0x02, 0x10,   // STS $0210
                0xEE, 0x10);        // LDX $10,X
            // The first six instructions store $5A through 3,X at $0203, read it into B, copy B to
            // $40 and add it to A, leaving A = $B4.
            Step(6);
            Assert.Equal(0x5A, Mem[0x0203]);
            Assert.Equal(0x5A, m_cpu.B);
            Assert.Equal(0x5A, Mem[0x0040]);
            // $B4 + $5A = $10E keeps $0E with C; a negative plus a positive cannot overflow.
            StepAndCheck(C, 0x0E);
            // $0E + $5A = $68, and E + A carries from the low nibble, so H is set.
            StepAndCheck(H, 0x68);
            // STX keeps H, clears V and sets N and Z from X = $0200, so only H remains. The high
            // byte goes to $50 first.
            StepAndCheck(H);
            Assert.Equal(new byte[] { 0x02, 0x00 }, new[] { Mem[0x50], Mem[0x51] });
            // CPX $50 compares X with the $0200 just stored, giving Z. CPX leaves C clear even
            // when the high bytes borrow, as the next check shows.
            StepAndCheck(H | Z);
            StepAndCheck(H | N | V);    // N and V from the high bytes, $02 - $81
            // LDS #$81F0 sets N from bit 15, while H remains from the last ADDA through the 16-bit
            // loads, stores and compares.
            StepAndCheck(H | N);
            Step();
            Assert.Equal(new byte[] { 0x81, 0xF0 }, new[] { Mem[0x0210], Mem[0x0211] });
            // LDX $10,X reads the word at $0200 + $10 = $0210 that STS just wrote, so X becomes
            // $81F0 and N is set.
            StepAndCheck(H | N);
            Assert.Equal(0x81F0, m_cpu.X);
        }

        [Fact]
        public void ShiftsRotatesAndReadModifyWriteOnAccumulatorsAndMemory()
        {
            Load(0xCE, 0x00, 0x40,  // LDX #$0040
                0x86, 0x81,         // LDAA #$81
                0x44, 0x46, 0x47, 0x48, 0x49, 0x43,     // LSRA RORA ASRA ASLA ROLA COMA
                0x6F, 0x00,         // CLR 0,X
                0x6A, 0x00,         // DEC 0,X
                0x7C, 0x00, 0x40,   // INC $0040
                0x86, 0x7F, 0x4C, 0x4A,                 // LDAA #$7F / INCA / DECA
                0x63, 0x00,         // COM 0,X
                0x7D, 0x00, 0x40,   // TST $0040
                0x68, 0x00,         // ASL 0,X
                0x60, 0x00,         // NEG 0,X
                0x5F);              // CLRB
            // After LDX and LDAA #$81, each shift or rotate sets V to N exclusive-or C. LSRA of
            // $81 gives $40 with C = 1 and N = 0, so V is set.
            Step(2);
            StepAndCheck(V | C, 0x40);
            // RORA brings that carry into bit 7: $40 becomes $A0 with C = 0 and N = 1, so V is
            // set.
            StepAndCheck(N | V, 0xA0);
            // ASRA keeps bit 7, so $A0 becomes $D0.
            StepAndCheck(N | V, 0xD0);
            // ASLA turns $D0 into $A0 with C taken from bit 7. N and C are both set, so V clears.
            StepAndCheck(N | C, 0xA0);
            // ROLA shifts $A0 with the carry in, giving $41, C = 1 and N = 0.
            StepAndCheck(V | C, 0x41);
            // COMA turns $41 into $BE and sets C.
            StepAndCheck(N | C, 0xBE);
            // CLR 0,X clears $40 and leaves only Z.
            StepAndCheck(Z);
            // DEC of $00 gives $FF; C stays clear, as CLR left it.
            StepAndCheck(N);
            Assert.Equal(0xFF, Mem[0x40]);
            // INC $0040 wraps $FF to $00.
            StepAndCheck(Z);
            Step();
            // INCA of $7F overflows to $80.
            StepAndCheck(N | V, 0x80);
            // DECA of $80 overflows back to $7F.
            StepAndCheck(V, 0x7F);
            // COM of $00 gives $FF with N and C.
            StepAndCheck(N | C);
            // TST reads $FF: N is set, and V and C are cleared.
            StepAndCheck(N);
            // ASL of $FF gives $FE with C = 1 and N = 1, so V = 0.
            StepAndCheck(N | C);
            Assert.Equal(0xFE, Mem[0x40]);
            // NEG of $FE gives $02, and C is set for a non-zero operand.
            StepAndCheck(C);
            Assert.Equal(0x02, Mem[0x40]);
            // CLRB leaves only Z.
            StepAndCheck(Z);
        }

        [Fact]
        public void BranchesTakeTheirConditions()
        {
            Load(0x01);
            // opcode, CC, taken: each condition once met and once not
            int[,] cases =
            {
                { 0x20, 0, 1 }, { 0x22, 0, 1 }, { 0x22, Z, 0 }, { 0x23, C, 1 }, { 0x23, 0, 0 },
                { 0x24, 0, 1 }, { 0x24, C, 0 }, { 0x25, C, 1 }, { 0x26, 0, 1 }, { 0x26, Z, 0 },
                { 0x27, Z, 1 }, { 0x28, 0, 1 }, { 0x28, V, 0 }, { 0x29, V, 1 }, { 0x2A, 0, 1 },
                { 0x2A, N, 0 }, { 0x2B, N, 1 }, { 0x2C, N | V, 1 }, { 0x2C, N, 0 }, { 0x2D, V, 1 },
                { 0x2D, 0, 0 }, { 0x2E, 0, 1 }, { 0x2E, Z, 0 }, { 0x2E, N, 0 }, { 0x2F, Z, 1 },
                { 0x2F, N, 1 }, { 0x2F, 0, 0 }, { 0x21, 0, 0 },
            };
            // Every case reuses the same two bytes at $0100: an opcode and the offset $F0 (-16). A
            // taken branch ends at $0102 - 16 = $00F2, and one not taken at $0102.
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                Mem[0x0100] = (byte)cases[i, 0];
                Mem[0x0101] = 0xF0;
                m_cpu.PC = 0x0100;
                // The two top CC bits are set and the rest comes from the case. For example, N | V
                // for $2C is taken since N equals V.
                m_cpu.CC = (byte)(0xC0 | cases[i, 1]);
                Step();
                // $21 is undefined: a one-byte NOP
                ushort expected = cases[i, 0] == 0x21 ? (ushort)0x0101 : cases[i, 2] == 1 ? (ushort)0x00F2 : (ushort)0x0102;
                Assert.Equal(expected, m_cpu.PC);
            }
        }

        [Fact]
        public void SubroutinesJumpsStackAndTransfers()
        {
            Load(0x8E, 0x01, 0xFF,  // LDS #$01FF
                0x8D, 0x1B,         // BSR $0120 (RTS)
                0xCE, 0x01, 0x30,   // LDX #$0130
                0xAD, 0x00,         // JSR 0,X (RTS)
                0x86, 0xC5,         // LDAA #$C5
                0x36, 0x33,         // PSHA / PULB
                0x30, 0x09, 0x35,   // TSX / DEX / TXS
                0x06, 0x0F, 0x07,   // TAP / SEI / TPA
                0x7E, 0x01, 0x40);  // JMP $0140
            // RTS at both subroutine targets returns straight to the caller.
            Mem[0x0120] = 0x39;
            Mem[0x0130] = 0x39;
            // BSR pushes the return address $0105, low byte at $01FF and then the high byte,
            // leaving S = $01FD.
            Step(2);
            Assert.Equal(0x0120, m_cpu.PC);
            Assert.Equal(0x01FD, m_cpu.S);
            Assert.Equal(new byte[] { 0x01, 0x05 }, new[] { Mem[0x01FE], Mem[0x01FF] });
            // RTS, LDX and JSR 0,X: the return address $010A is pushed to the same two bytes.
            Step(3);
            Assert.Equal(0x0130, m_cpu.PC);
            Assert.Equal(new byte[] { 0x01, 0x0A }, new[] { Mem[0x01FE], Mem[0x01FF] });
            // RTS, LDAA, PSHA and PULB move $C5 from A to B through the stack, which ends back at
            // $01FF.
            Step(4);
            Assert.Equal(0xC5, m_cpu.B);
            Assert.Equal(0x01FF, m_cpu.S);
            // TSX gives X = S + 1 = $0200, DEX makes it $01FF, and TXS sets S = X - 1 = $01FE.
            Step(3);
            Assert.Equal(0x01FF, m_cpu.X);
            Assert.Equal(0x01FE, m_cpu.S);
            // TAP copies A ($C5) to CC, SEI adds I ($10) for $D5, and TPA copies that back to A.
            Step(3);
            Assert.Equal(0xD5, m_cpu.CC);
            Assert.Equal(0xD5, m_cpu.A);
            Step();
            Assert.Equal(0x0140, m_cpu.PC);
        }

        [Fact]
        public void IrqIsTakenWhenIIsClearRtiRestoresAndSwiUsesItsVector()
        {
            Load(0x8E, 0x01, 0xFF,  // LDS #$01FF
                0xCE, 0x12, 0x34,   // LDX #$1234
                0x86, 0xAA,         // LDAA #$AA
                0xC6, 0xBB,         // LDAB #$BB
                0x01, 0x0E,         // NOP (the IRQ masked) / CLI
                0x01, 0x3F);        // NOP (the IRQ taken before it) / SWI
            // The IRQ vector at $FFF8 points to $0200 and the SWI vector at $FFFA to $0300, and
            // each target holds RTI ($3B).
            Mem[0xFFF8] = 0x02;
            Mem[0xFFFA] = 0x03;
            Mem[0x0200] = 0x3B;
            Mem[0x0300] = 0x3B;
            IODevice device = new IODevice();
            device.Init(0, Mem, 0xF000, 1, true);
            device.m_nInterruptMask = 2;

            Step(4);
            device.SetInterrupt(false);
            Step(2);
            // PC at $010C means the masked NOP and CLI ran without the IRQ being taken yet.
            Assert.Equal(0x010C, m_cpu.PC);
            Step();
            Assert.Equal(0x0200, m_cpu.PC);
            Assert.Equal(0x01F8, m_cpu.S);
            Assert.Equal(new byte[] { 0xC8, 0xBB, 0xAA, 0x12, 0x34, 0x01, 0x0C }, Mem.Skip(0x01F9).Take(7).ToArray());
            Assert.Equal(I, m_cpu.CC & I);

            // The interrupt is cleared and A and X are zeroed so RTI's restore of them can be
            // seen.
            device.ClearInterrupt();
            m_cpu.A = 0;
            m_cpu.X = 0;
            Step();
            Assert.Equal(0x010C, m_cpu.PC);
            Assert.Equal(0xC8, m_cpu.CC);
            Assert.Equal(0xAA, m_cpu.A);
            Assert.Equal(0x1234, m_cpu.X);
            Assert.Equal(0x01FF, m_cpu.S);

            // The NOP at $010C runs, then SWI at $010D jumps through $FFFA and pushes the return
            // address $010E.
            Step(2);
            Assert.Equal(0x0300, m_cpu.PC);
            Assert.Equal(new byte[] { 0x01, 0x0E }, new[] { Mem[0x01FE], Mem[0x01FF] });
        }

        [Fact]
        public void WaiSuspendsTheCpuThreadUntilABoardRaisesItsInterrupt()
        {
            Load(0x8E, 0x01, 0xFF,  // LDS #$01FF
                0x0E, 0x3E, 0x01);  // CLI / WAI / NOP
            // The IRQ handler at $0200 is RTI, and the breakpoint added there halts the CPU once
            // the interrupt is taken.
            Mem[0xFFF8] = 0x02;
            Mem[0x0200] = 0x3B;
            m_cpu.BreakpointAddress.Add(0x0200);
            IODevice device = new IODevice();
            device.Init(0, Mem, 0xF000, 0, true);
            device.m_nInterruptMask = 1;

            // LDS and CLI run by steps, then Continue lets WAI run freely. The wait holds until
            // the CPU thread reports InWait and is suspended.
            Step(2);
            m_cpu.Continue();
            MachineTests.WaitFor(() => m_cpu.InWait && (Program.CpuThread.ThreadState & ThreadState.Suspended) != 0);
            // Raising the interrupt resumes the thread. It pushes its registers, leaving S = $01F8
            // with the return address $0105 after WAI, and halts at $0200.
            device.SetInterrupt(false);

            Assert.True(m_stopped.WaitOne(5000));
            Assert.Equal(0x0200, m_cpu.PC);
            Assert.False(m_cpu.InWait);
            Assert.Equal(0x01F8, m_cpu.S);
            Assert.Equal(new byte[] { 0x01, 0x05 }, new[] { Mem[0x01FE], Mem[0x01FF] });
        }

        /// <summary>
        /// Logs each access the memory routes to it, in order, returning $42 for reads and $43 for
        /// peeks so each path can be told apart.
        /// </summary>
        private class RecordingDevice : IODevice
        {
            public string Log = "";

            public override byte Read(ushort m)
            {
                Log += "R" + m.ToString("X4") + " ";
                return 0x42;
            }

            public override void Write(ushort m, byte b)
            {
                Log += "W" + m.ToString("X4") + "=" + b.ToString("X2") + " ";
            }

            public override byte Peek(ushort m)
            {
                Log += "P" + m.ToString("X4") + " ";
                return 0x43;
            }
        }

        [Fact]
        public void BoardAddressesGoToTheBoardsReadWriteAndPeek()
        {
            Load(0x86, 0x55,        // LDAA #$55
                0xB7, 0xF0, 0x01,   // STAA $F001
                0xF6, 0xF0, 0x02,   // LDAB $F002
                0xB7, 0xF0, 0x04);  // STAA $F004, past the board
            RecordingDevice device = new RecordingDevice();
            // The device covers only $F000 to $F003, so the store to $F004 goes to plain memory.
            m_cpu.Memory.MapDevice(device, 0xF000, 4);

            // The four steps make one write and one read. The peek after them adds the last log
            // entry, so the log order shows each access took its own path.
            Step(4);
            Assert.Equal(0x42, m_cpu.B);
            Assert.Equal(0x55, Mem[0xF004]);
            Assert.Equal(0x43, m_cpu.Memory.PeekMemoryByte(0xF003));
            Assert.Equal("WF001=55 RF002 PF003 ", device.Log);
        }
    }
}
