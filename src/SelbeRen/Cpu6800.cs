namespace SelbeRen
{
    /// <summary>
    /// The Motorola 6800. Its documented instructions, decoded by group; an undefined opcode is a
    /// one-byte NOP (only the opcode is fetched). CC bits 6 and 7 always read 1. The stack pointer
    /// points at the next free byte: a push stores then decrements, a pull increments then loads.
    /// </summary>
    public class Cpu6800 : Cpu
    {
        /// <summary>
        /// Condition code bits. Bits 6 and 7 have no flag, which is why Reset, TAP and RTI all OR
        /// 0xC0 into any whole-CC write.
        /// </summary>
        private const byte CC_H = 0x20;
        private const byte CC_I = 0x10;
        private const byte CC_N = 0x08;
        private const byte CC_Z = 0x04;
        private const byte CC_V = 0x02;
        private const byte CC_C = 0x01;

        /// <summary>
        /// Addresses of the words holding the entry points; Vector and Reset load PC from them.
        /// </summary>
        private const ushort IrqVector = 0xFFF8;
        private const ushort SwiVector = 0xFFFA;
        private const ushort ResetVector = 0xFFFE;

        public Cpu6800()
        {
            ProcessorType = 6800;
        }

        public override void Reset()
        {
            CC = 0xC0 | CC_I;
            PC = Memory.LoadMemoryWord(ResetVector);
        }

        public override string RegisterText()
        {
            // The run loop takes this line before each step, so PC is the next instruction's
            // address, or the interrupted one when an IRQ is about to be entered.
            return string.Format("{0:X4}  A={1:X2} B={2:X2} X={3:X4} SP={4:X4} CC={5:X2}", PC, A, B, X, S, CC);
        }

        private bool IrqTaken
        {
            get { return IrqPending && (CC & CC_I) == 0; }
        }

        /// <summary>
        /// An unmasked IRQ is taken instead of an instruction, so the handler's first instruction
        /// goes through the breakpoint check of the run loop like any other.
        /// </summary>
        protected override void ExecuteInstruction()
        {
            if (IrqTaken)
            {
                // The frame holds the PC of the instruction not yet executed, so RTI resumes at
                // it.
                PushState();
                Vector(IrqVector);
                return;
            }

            byte opcode = Fetch();
            // Ranges: $80-$FF accumulator and 16-bit memory ops, $40-$7F single-operand ops,
            // $20-$2F branches, the rest inherent. $21 is kept out of the branch path, so it
            // reaches ExecuteInherentOp, which has no case for it and does nothing.
            if (opcode >= 0x80)
            {
                ExecuteAccumulatorOp(opcode);
            }
            else if (opcode >= 0x40)
            {
                ExecuteReadModifyWriteOp(opcode);
            }
            else if ((opcode & 0xF0) == 0x20 && opcode != 0x21)
            {
                // The signed offset counts from the byte after itself, since PC already points
                // there. A BRA at $1000 with offset $FE goes to $1002 - 2 = $1000.
                sbyte offset = (sbyte)Fetch();
                if (BranchTaken(opcode))
                {
                    PC = (ushort)(PC + offset);
                }
            }
            else
            {
                ExecuteInherentOp(opcode);
            }
        }

        private void Push(byte value)
        {
            // Post-decrement: with S=$01FF the byte goes to $01FF and S becomes $01FE. Pull
            // pre-increments, so it reads back the byte just stored.
            Memory.StoreMemoryByte(S--, value);
        }

        private byte Pull()
        {
            return Memory.LoadMemoryByte(++S);
        }

        private void PushWord(ushort value)
        {
            // The low byte goes first, so the high byte ends at the lower address. With S=$01FF,
            // PushWord($1234) puts $34 at $01FF and $12 at $01FE, and PullWord reads $12 and then
            // $34.
            Push((byte)value);
            Push((byte)(value >> 8));
        }

        private ushort PullWord()
        {
            int high = Pull();
            return (ushort)((high << 8) | Pull());
        }

        /// <summary>Interrupt, SWI and WAI entry: PC, X, A, B, CC (CC ends lowest).</summary>
        private void PushState()
        {
            // RTI pulls CC, B, A, X, PC in exactly the reverse of this order, so the two must
            // change together.
            PushWord(PC);
            PushWord(X);
            Push(A);
            Push(B);
            Push(CC);
        }

        private void Vector(ushort vector)
        {
            CC |= CC_I;
            PC = Memory.LoadMemoryWord(vector);
        }

        private void SetFlag(byte flag, bool set)
        {
            CC = (byte)(set ? CC | flag : CC & ~flag);
        }

        private bool Flag(byte flag)
        {
            return (CC & flag) != 0;
        }

        private void SetNZ(byte value)
        {
            SetFlag(CC_N, (value & 0x80) != 0);
            SetFlag(CC_Z, value == 0);
        }

        /// <summary>Loads, stores, AND, BIT, EOR, OR, TAB, TBA: N and Z from the value, V cleared.</summary>
        private byte Logic(byte value)
        {
            SetNZ(value);
            SetFlag(CC_V, false);
            return value;
        }

        private void Logic16(ushort value)
        {
            SetFlag(CC_N, (value & 0x8000) != 0);
            SetFlag(CC_Z, value == 0);
            SetFlag(CC_V, false);
        }

        private byte Add(byte a, byte b, int carry)
        {
            int result = a + b + carry;
            // H is the carry out of bit 3, found as bit 4 of a^b^result. V is set when both
            // operands differ in sign from the result. Example: 0x7F+0x01 gives 0x80 with H, V and
            // N set and C clear.
            SetFlag(CC_H, ((a ^ b ^ result) & 0x10) != 0);
            SetFlag(CC_V, ((a ^ result) & (b ^ result) & 0x80) != 0);
            SetFlag(CC_C, result > 0xFF);
            SetNZ((byte)result);
            return (byte)result;
        }

        /// <summary>SUB, SBC, CMP, SBA, CBA and NEG (0 - value); H is left alone.</summary>
        private byte Subtract(byte a, byte b, int borrow)
        {
            // borrow is 0 or 1 because CC_C is bit 0. V is set when the operands' signs differ and
            // the result's sign differs from a; C is set when the true difference is negative.
            // Example: 0x00-0x01 is -1, stored as 0xFF, with C and N set and V clear.
            int result = a - b - borrow;
            SetFlag(CC_V, ((a ^ b) & (a ^ result) & 0x80) != 0);
            SetFlag(CC_C, result < 0);
            SetNZ((byte)result);
            return (byte)result;
        }

        /// <summary>Shifts and rotates: C is the bit shifted out, V = N xor C.</summary>
        private byte Shift(int result, int carryOut)
        {
            // Example: ASL of 0x80 gives 0x100, stored as 0x00, so Z, C and V are set and N is
            // clear.
            SetFlag(CC_C, carryOut != 0);
            SetNZ((byte)result);
            SetFlag(CC_V, Flag(CC_N) != Flag(CC_C));
            return (byte)result;
        }

        private bool BranchTaken(byte opcode)
        {
            bool c = Flag(CC_C), z = Flag(CC_Z), n = Flag(CC_N), v = Flag(CC_V);
            switch (opcode)
            {
                case 0x20: return true;                 // BRA
                case 0x22: return !(c || z);            // BHI
                case 0x23: return c || z;               // BLS
                case 0x24: return !c;                   // BCC
                case 0x25: return c;                    // BCS
                case 0x26: return !z;                   // BNE
                case 0x27: return z;                    // BEQ
                case 0x28: return !v;                   // BVC
                case 0x29: return v;                    // BVS
                case 0x2A: return !n;                   // BPL
                case 0x2B: return n;                    // BMI
                case 0x2C: return n == v;               // BGE
                case 0x2D: return n != v;               // BLT
                case 0x2E: return !z && n == v;         // BGT
                // Only $2F reaches here, since $21 is routed away and every other code from $20 to
                // $2E has its own case.
                default: return z || n != v;            // BLE
            }
        }

        /// <summary>
        /// $80-$FF: bit 6 picks A or B (or S / X for the 16-bit ops), bits 4-5 the mode
        /// (immediate, direct, indexed, extended), the low nibble the operation.
        /// </summary>
        private void ExecuteAccumulatorOp(byte opcode)
        {
            bool useB = (opcode & 0x40) != 0;
            int mode = (opcode >> 4) & 3;
            int operation = opcode & 0x0F;
            // Codes with no 6800 instruction end after the opcode fetch alone, before any operand
            // is read. These are the $x3 column, STA immediate, CPX/BSR/JSR on B's side, JSR
            // direct, and STS/STX immediate.
            if (operation == 0x3 || (operation == 0x7 && mode == 0) || (operation == 0xC && useB)
                || (operation == 0xD && (useB || mode == 1)) || (operation == 0xF && mode == 0))
            {
                return;
            }

            ushort address;
            switch (mode)
            {
                case 0:
                    // In immediate mode the operand is the bytes at PC. CPX, LDS and LDX take two,
                    // so PC skips 2 for them and 1 for the rest, BSR's offset included.
                    address = PC;
                    PC += (ushort)(operation == 0xC || operation == 0xE ? 2 : 1);
                    break;
                case 1:
                    address = Fetch();
                    break;
                case 2:
                    // The 8-bit offset is unsigned and the sum wraps at 16 bits: X=$FFF0 with
                    // offset $20 gives $0010.
                    address = (ushort)(X + Fetch());
                    break;
                default:
                    address = FetchWord();
                    break;
            }

            ushort word;
            switch (operation)
            {
                case 0xC:   // CPX: N and V from the high bytes alone, C unchanged
                    word = Memory.LoadMemoryWord(address);
                    // CPX compares the high bytes for N and V. Example: X=$1000 and word=$0FFF
                    // give high = $10 - $0F = 1, so N is clear, and Z is clear because the full
                    // words differ.
                    int high = (X >> 8) - (word >> 8);
                    SetFlag(CC_N, (high & 0x80) != 0);
                    SetFlag(CC_Z, X == word);
                    SetFlag(CC_V, (((X >> 8) ^ (word >> 8)) & ((X >> 8) ^ high) & 0x80) != 0);
                    return;
                case 0xD:   // BSR, JSR
                    // PC already points past the operand, so it is the return address RTS pulls.
                    // For BSR, the signed offset is added to that same PC.
                    PushWord(PC);
                    PC = mode == 0 ? (ushort)(PC + (sbyte)Memory.LoadMemoryByte(address)) : address;
                    return;
                case 0xE:   // LDS, LDX
                    word = Memory.LoadMemoryWord(address);
                    // Bit 6 set ($CE, $DE, $EE, $FE) selects X and clear selects S; STS/STX below
                    // use the same rule.
                    if (useB)
                    {
                        X = word;
                    }
                    else
                    {
                        S = word;
                    }
                    Logic16(word);
                    return;
                case 0xF:   // STS, STX
                    word = useB ? X : S;
                    Memory.StoreMemoryWord(address, word);
                    Logic16(word);
                    return;
            }

            byte accumulator = useB ? B : A;
            if (operation == 0x7)   // STA
            {
                // A store sets N and Z from the stored value and clears V through Logic.
                Memory.StoreMemoryByte(address, Logic(accumulator));
                return;
            }
            byte operand = Memory.LoadMemoryByte(address);
            switch (operation)
            {
                case 0x0: accumulator = Subtract(accumulator, operand, 0); break;              // SUB
                // CMP and BIT set flags through the same helpers but return before the accumulator
                // is written back.
                case 0x1: Subtract(accumulator, operand, 0); return;                             // CMP
                // CC & CC_C is 0 or 1, so it feeds straight in as the borrow here and as the carry
                // for ADC.
                case 0x2: accumulator = Subtract(accumulator, operand, CC & CC_C); break;      // SBC
                case 0x4: accumulator = Logic((byte)(accumulator & operand)); break;           // AND
                case 0x5: Logic((byte)(accumulator & operand)); return;                          // BIT
                case 0x6: accumulator = Logic(operand); break;                                  // LDA
                case 0x8: accumulator = Logic((byte)(accumulator ^ operand)); break;           // EOR
                case 0x9: accumulator = Add(accumulator, operand, CC & CC_C); break;           // ADC
                case 0xA: accumulator = Logic((byte)(accumulator | operand)); break;           // ORA
                case 0xB: accumulator = Add(accumulator, operand, 0); break;                   // ADD
            }
            if (useB)
            {
                B = accumulator;
            }
            else
            {
                A = accumulator;
            }
        }

        /// <summary>$40-$7F: the operation in the low nibble on A ($4x), B ($5x), X+offset ($6x) or an extended address ($7x).</summary>
        private void ExecuteReadModifyWriteOp(byte opcode)
        {
            int operation = opcode & 0x0F;
            // $x1, $x2, $x5, $xB and JMP on an accumulator ($4E, $5E) are not instructions and end
            // after the opcode fetch.
            if (operation == 0x1 || operation == 0x2 || operation == 0x5 || operation == 0xB
                || (operation == 0xE && opcode < 0x60))
            {
                return;
            }

            // Stays 0 for the accumulator forms, which never touch memory.
            ushort address = 0;
            if (opcode >= 0x70)
            {
                address = FetchWord();
            }
            else if (opcode >= 0x60)
            {
                address = (ushort)(X + Fetch());
            }
            if (operation == 0xE)   // JMP
            {
                PC = address;
                return;
            }

            // The source here and the write-back below use the same range test, so an accumulator
            // form reads and writes the same register.
            byte value = opcode < 0x50 ? A : opcode < 0x60 ? B : Memory.LoadMemoryByte(address);
            int carry = CC & CC_C;
            switch (operation)
            {
                // NEG runs as 0 - value: C is set for any nonzero value, and V only for $80, which
                // stays $80.
                case 0x0: value = Subtract(0, value, 0); break;                                 // NEG
                case 0x3: value = Logic((byte)~value); SetFlag(CC_C, true); break;              // COM
                case 0x4: value = Shift(value >> 1, value & 1); break;                          // LSR
                case 0x6: value = Shift((value >> 1) | (carry << 7), value & 1); break;         // ROR
                case 0x7: value = Shift((value >> 1) | (value & 0x80), value & 1); break;      // ASR
                case 0x8: value = Shift(value << 1, value >> 7); break;                         // ASL
                case 0x9: value = Shift((value << 1) | carry, value >> 7); break;               // ROL
                // DEC and INC leave C alone, and V marks the signed wrap. Example: DEC of $80
                // gives $7F with V set.
                case 0xA: SetFlag(CC_V, value == 0x80); value--; SetNZ(value); break;           // DEC
                case 0xC: SetFlag(CC_V, value == 0x7F); value++; SetNZ(value); break;           // INC
                // TST returns so nothing is written back, and the memory forms do no store.
                case 0xD: Logic(value); SetFlag(CC_C, false); return;                           // TST
                case 0xF: value = Logic(0); SetFlag(CC_C, false); break;                        // CLR
            }
            if (opcode < 0x50)
            {
                A = value;
            }
            else if (opcode < 0x60)
            {
                B = value;
            }
            else
            {
                Memory.StoreMemoryByte(address, value);
            }
        }

        private void ExecuteInherentOp(byte opcode)
        {
            switch (opcode)
            {
                // TAP and TPA force bits 6 and 7 to 1 in both directions.
                case 0x06: CC = (byte)(A | 0xC0); break;                        // TAP
                case 0x07: A = (byte)(CC | 0xC0); break;                        // TPA
                // INX and DEX change only Z, so the other flags survive a counting loop.
                case 0x08: X++; SetFlag(CC_Z, X == 0); break;                   // INX
                case 0x09: X--; SetFlag(CC_Z, X == 0); break;                   // DEX
                case 0x0A: SetFlag(CC_V, false); break;                         // CLV
                case 0x0B: SetFlag(CC_V, true); break;                          // SEV
                case 0x0C: SetFlag(CC_C, false); break;                         // CLC
                case 0x0D: SetFlag(CC_C, true); break;                          // SEC
                case 0x0E: SetFlag(CC_I, false); break;                         // CLI
                case 0x0F: SetFlag(CC_I, true); break;                          // SEI
                case 0x10: A = Subtract(A, B, 0); break;                        // SBA
                case 0x11: Subtract(A, B, 0); break;                            // CBA
                case 0x16: B = Logic(A); break;                                 // TAB
                case 0x17: A = Logic(B); break;                                 // TBA
                case 0x19: DecimalAdjust(); break;                              // DAA
                case 0x1B: A = Add(A, B, 0); break;                             // ABA
                // TSX adds 1 because S points at the next free byte, so X ends up pointing at the
                // last byte pushed. TXS subtracts the 1 back.
                case 0x30: X = (ushort)(S + 1); break;                          // TSX
                case 0x31: S++; break;                                          // INS
                case 0x32: A = Pull(); break;                                   // PULA
                case 0x33: B = Pull(); break;                                   // PULB
                case 0x34: S--; break;                                          // DES
                case 0x35: S = (ushort)(X - 1); break;                          // TXS
                case 0x36: Push(A); break;                                      // PSHA
                case 0x37: Push(B); break;                                      // PSHB
                case 0x39: PC = PullWord(); break;                              // RTS
                case 0x3B:                                                      // RTI
                    // RTI pulls in the reverse of PushState and forces bits 6 and 7 to 1 again.
                    CC = (byte)(Pull() | 0xC0);
                    B = Pull();
                    A = Pull();
                    X = PullWord();
                    PC = PullWord();
                    break;
                case 0x3E:                                                      // WAI
                    PushState();
                    WaitForInterrupt(false, () => IrqTaken);
                    if (IrqTaken)
                    {
                        Vector(IrqVector);
                    }
                    break;
                case 0x3F:                                                      // SWI
                    PushState();
                    Vector(SwiVector);
                    break;
            }
        }

        /// <summary>DAA after an ADD, ADC or ABA of two BCD bytes; V is left alone (undefined).</summary>
        private void DecimalAdjust()
        {
            // Example: 0x15+0x27 leaves A=0x3C with H clear; the low nibble C is over 9, so 0x06
            // is added and A becomes 0x42. For 0x99+0x01, A=0x9A needs both corrections, so A
            // becomes 0x00 with C set.
            int correction = 0;
            if (Flag(CC_H) || (A & 0x0F) > 9)
            {
                correction |= 0x06;
            }
            if (Flag(CC_C) || A > 0x99)
            {
                correction |= 0x60;
            }
            A = (byte)(A + correction);
            SetNZ(A);
            // C is only set here, never cleared, so a carry from the preceding add is kept.
            if ((correction & 0x60) != 0)
            {
                SetFlag(CC_C, true);
            }
        }
    }
}
