/*
 * Emulates the 6809 instruction set one instruction per ExecuteInstruction call: an unmasked IRQ
 * is taken first, otherwise the opcode's high nibble dispatches to the read-modify-write rows,
 * short branches, ExecuteMiscellaneous ($1x, including the $10/$11 prefixes), ExecuteStackGroup
 * ($3x) or ExecuteOperation ($8x-$Fx). Operand addresses come from Address and Indexed, which
 * advance PC through Fetch and FetchWord. The arithmetic and logic helpers build flag bits that
 * Flags merges into CC, replacing only the bits they mask. The registers are inherited from Cpu, D
 * is a view over A and B, and both stacks grow downward through the push and pull helpers, which
 * take the stack pointer by reference.
 */
using System;

namespace SelbeRen
{
    /// <summary>
    /// The Motorola 6809. Undefined opcodes (on every page) and immediate forms of stores are a NOP
    /// of their opcode bytes; undefined indexed postbytes are noted in Indexed, undefined TFR/EXG
    /// register codes in GetRegister. Only IRQ reaches it: the boards raise nothing else.
    /// </summary>
    public class Cpu6809 : Cpu
    {
        /// <summary>
        /// NZ8 and NZ16 shift bit 7 or 15 straight onto CC_N ($08), and the overflow formulas shift
        /// onto CC_V ($02), so these bit positions must not move.
        /// </summary>
        private const byte CC_E = 0x80, CC_F = 0x40, CC_H = 0x20, CC_I = 0x10, CC_N = 0x08, CC_Z = 0x04, CC_V = 0x02, CC_C = 0x01;

        // Opcodes of pages $10 and $11 from $80 up, as (page << 8) | (opcode & $4F); see ExecuteOperation.
        private static readonly int[] m_nPrefixedOperations = { 0x1003, 0x100C, 0x100E, 0x100F, 0x104E, 0x104F, 0x1103, 0x110C };

        public Cpu6809()
        {
            ProcessorType = 6809;
        }

        /// <summary>
        /// A is the high byte and B the low one: setting $1234 leaves A=$12 and B=$34.
        /// </summary>
        private ushort D
        {
            get { return (ushort)((A << 8) | B); }
            set { A = (byte)(value >> 8); B = (byte)value; }
        }

        public override void Reset()
        {
            DP = 0;
            CC |= CC_I | CC_F;
            PC = Memory.LoadMemoryWord(0xFFFE);
        }

        /// <summary>
        /// Bits of values outside mask would be set as well, so callers pass only bits inside mask.
        /// </summary>
        private void Flags(int mask, int values)
        {
            CC = (byte)((CC & ~mask) | values);
        }

        private static int NZ8(int r)
        {
            // r may carry bits above bit 7; they are ignored, so r=$100 (a carry out) gives Z
            // only.
            return ((r & 0x80) >> 4) | ((r & 0xFF) == 0 ? CC_Z : 0);
        }

        private static int NZ16(int r)
        {
            // Bit 15 shifted right by 12 lands on CC_N; bits above 15 are ignored, as in NZ8.
            return ((r & 0x8000) >> 12) | ((r & 0xFFFF) == 0 ? CC_Z : 0);
        }

        private byte Add8(int a, int b, int carry)
        {
            int r = a + b + carry;
            // H comes from bit 4 of a^b^r moved to bit 5, V from both operands differing in sign
            // from the result, C from bit 8. $7F+$01 gives r=$80 with H, N and V set and C clear.
            Flags(CC_H | CC_N | CC_Z | CC_V | CC_C, (((a ^ b ^ r) & 0x10) << 1) | NZ8(r) | (((a ^ r) & (b ^ r) & 0x80) >> 6) | ((r >> 8) & 1));
            return (byte)r;
        }

        private byte Sub8(int a, int b, int borrow)
        {
            int r = a - b - borrow;
            // H is left alone. A borrow makes r negative, and the arithmetic shift keeps bit 8
            // set: $00-$01 gives r=-1, stored as $FF with N and C set and V clear.
            Flags(CC_N | CC_Z | CC_V | CC_C, NZ8(r) | (((a ^ b) & (a ^ r) & 0x80) >> 6) | ((r >> 8) & 1));
            return (byte)r;
        }

        private ushort Add16(int a, int b)
        {
            int r = a + b;
            // The same rules at 16 bits: V is moved from bit 15 down to bit 1, C is bit 16, H is
            // not touched.
            Flags(CC_N | CC_Z | CC_V | CC_C, NZ16(r) | (((a ^ r) & (b ^ r) & 0x8000) >> 14) | ((r >> 16) & 1));
            return (ushort)r;
        }

        private ushort Sub16(int a, int b)
        {
            int r = a - b;
            // A borrow leaves r negative, so (r >> 16) & 1 sets C; $0000-$0001 gives $FFFF with N
            // and C set.
            Flags(CC_N | CC_Z | CC_V | CC_C, NZ16(r) | (((a ^ b) & (a ^ r) & 0x8000) >> 14) | ((r >> 16) & 1));
            return (ushort)r;
        }

        /// <summary>AND, OR, EOR, BIT, LD, ST, TST: N and Z from the value, V cleared.</summary>
        private byte Logic8(int r)
        {
            Flags(CC_N | CC_Z | CC_V, NZ8(r));
            return (byte)r;
        }

        /// <summary>
        /// The 16-bit counterpart for LDD/LDX/STD and similar, which leaves C as it was.
        /// </summary>
        private ushort Logic16(int r)
        {
            Flags(CC_N | CC_Z | CC_V, NZ16(r));
            return (ushort)r;
        }

        private void Push8(ref ushort sp, byte value)
        {
            // Decrement first, then store: the stack grows downward and sp always points at the
            // last byte pushed.
            Memory.StoreMemoryByte(--sp, value);
        }

        private void Push16(ref ushort sp, ushort value)
        {
            // The word takes the two bytes below the old sp, and Pull16 reads it back from the
            // same place.
            sp -= 2;
            Memory.StoreMemoryWord(sp, value);
        }

        private byte Pull8(ref ushort sp)
        {
            // Read first, then increment, undoing Push8.
            return Memory.LoadMemoryByte(sp++);
        }

        private ushort Pull16(ref ushort sp)
        {
            ushort value = Memory.LoadMemoryWord(sp);
            sp += 2;
            return value;
        }

        /// <summary>PSHS / PSHU: other is the stack pointer that bit 6 names (U for S, S for U).</summary>
        private void PushRegisters(ref ushort sp, int mask, ushort other)
        {
            // PC goes first, so it ends at the highest address and CC at the lowest; a full mask
            // of $FF pushes 12 bytes.
            if ((mask & 0x80) != 0) Push16(ref sp, PC);
            if ((mask & 0x40) != 0) Push16(ref sp, other);
            if ((mask & 0x20) != 0) Push16(ref sp, Y);
            if ((mask & 0x10) != 0) Push16(ref sp, X);
            if ((mask & 0x08) != 0) Push8(ref sp, DP);
            if ((mask & 0x04) != 0) Push8(ref sp, B);
            if ((mask & 0x02) != 0) Push8(ref sp, A);
            if ((mask & 0x01) != 0) Push8(ref sp, CC);
        }

        /// <summary>PULS / PULU, the reverse order; returns the other stack pointer (pulled if bit 6).</summary>
        private ushort PullRegisters(ref ushort sp, int mask, ushort other)
        {
            // CC comes off first because it was pushed last; each bit pulls the register that the
            // same bit pushed.
            if ((mask & 0x01) != 0) CC = Pull8(ref sp);
            if ((mask & 0x02) != 0) A = Pull8(ref sp);
            if ((mask & 0x04) != 0) B = Pull8(ref sp);
            if ((mask & 0x08) != 0) DP = Pull8(ref sp);
            if ((mask & 0x10) != 0) X = Pull16(ref sp);
            if ((mask & 0x20) != 0) Y = Pull16(ref sp);
            // other is only replaced when bit 6 is set; otherwise the caller's value comes back
            // unchanged.
            if ((mask & 0x40) != 0) other = Pull16(ref sp);
            if ((mask & 0x80) != 0) PC = Pull16(ref sp);
            return other;
        }

        /// <summary>Stacks the entire state (E set) or PC and CC (E clear), masks, and jumps through the vector.</summary>
        private void Interrupt(bool entire, ushort vector, int mask)
        {
            // E is set or cleared before the push, so the stacked CC records how much was stacked,
            // and RTI ($3B) reads that bit to pull the same set; $81 stacks only PC and CC.
            Flags(CC_E, entire ? CC_E : 0);
            PushRegisters(ref S, entire ? 0xFF : 0x81, U);
            // The mask is applied after stacking, so the stacked CC keeps the mask bits in force
            // before the interrupt.
            CC |= (byte)mask;
            PC = Memory.LoadMemoryWord(vector);
        }

        private bool IrqUnmasked()
        {
            return IrqPending && (CC & CC_I) == 0;
        }

        /// <summary>
        /// TFR/EXG register codes, also used for the index registers (1-4). An 8-bit register read
        /// into a 16-bit one reads $FF in the high byte, a 16-bit one written to an 8-bit one gives its
        /// low byte; the undefined codes read $FFFF and take no value.
        /// </summary>
        private ushort GetRegister(int code)
        {
            // Codes 1 to 4 give X, Y, U and S, the order that Indexed's bits 6-5 select; with
            // A=$12, code 8 reads $FF12, so TFR A,X leaves X=$FF12.
            switch (code)
            {
                case 0x0: return D;
                case 0x1: return X;
                case 0x2: return Y;
                case 0x3: return U;
                case 0x4: return S;
                case 0x5: return PC;
                case 0x8: return (ushort)(0xFF00 | A);
                case 0x9: return (ushort)(0xFF00 | B);
                case 0xA: return (ushort)(0xFF00 | CC);
                case 0xB: return (ushort)(0xFF00 | DP);
            }
            return 0xFFFF;
        }

        private void SetRegister(int code, int value)
        {
            switch (code)
            {
                case 0x0: D = (ushort)value; break;
                case 0x1: X = (ushort)value; break;
                case 0x2: Y = (ushort)value; break;
                case 0x3: U = (ushort)value; break;
                case 0x4: S = (ushort)value; break;
                case 0x5: PC = (ushort)value; break;
                case 0x8: A = (byte)value; break;
                case 0x9: B = (byte)value; break;
                case 0xA: CC = (byte)value; break;
                case 0xB: DP = (byte)value; break;
            }
        }

        /// <summary>
        /// The effective address of an indexed operand. Postbyte forms $x7, $xA and $xE (undefined)
        /// take no offset, and $8F (undefined) is the address that follows, as [n16] without the
        /// indirection; the indirect bit is obeyed on every form.
        /// </summary>
        private ushort Indexed()
        {
            int postbyte = Fetch();
            // Bits 6-5 pick X, Y, U or S; $A4 gives ((0xA4 >> 5) & 3) + 1 = 2, which is Y.
            int code = ((postbyte >> 5) & 3) + 1;
            int reg = GetRegister(code);
            int address;
            if ((postbyte & 0x80) == 0)
            {
                // The 5-bit offset is sign-extended by flipping and subtracting bit 4: $1F gives
                // $0F - $10 = -1. Bit 4 is the sign here, so this form returns before the indirect
                // test.
                return (ushort)(reg + (((postbyte & 0x1F) ^ 0x10) - 0x10));
            }
            switch (postbyte & 0x0F)
            {
                // The address is the register before the increment, and the new value is written
                // back through SetRegister, whose cast wraps $FFFF+1 to 0.
                case 0x0: address = reg; SetRegister(code, reg + 1); break;
                case 0x1: address = reg; SetRegister(code, reg + 2); break;
                // The register is decremented first, and the decremented value is both the address
                // and the new register value.
                case 0x2: address = reg - 1; SetRegister(code, address); break;
                case 0x3: address = reg - 2; SetRegister(code, address); break;
                case 0x5: address = reg + (sbyte)B; break;
                case 0x6: address = reg + (sbyte)A; break;
                case 0x8: address = reg + (sbyte)Fetch(); break;
                // The 16-bit offset is added unsigned, but the ushort cast on return wraps the
                // sum, so $FFFF acts as -1.
                case 0x9: address = reg + FetchWord(); break;
                case 0xB: address = reg + D; break;
                // The offset is fetched before PC is read, so it counts from the byte that follows
                // the offset.
                case 0xC: address = (sbyte)Fetch(); address += PC; break;
                case 0xD: address = FetchWord(); address += PC; break;
                case 0xF: address = FetchWord(); break;
                default: address = reg; break;
            }
            // For the forms with bit 7 set, bit 4 asks for one more read: the word at the computed
            // address becomes the address.
            if ((postbyte & 0x10) != 0)
            {
                address = Memory.LoadMemoryWord((ushort)address);
            }
            return (ushort)address;
        }

        /// <summary>Operand address for mode 0 immediate (size bytes), 1 direct, 2 indexed, 3 extended.</summary>
        private ushort Address(int mode, int size)
        {
            switch (mode)
            {
                case 0:
                    // Immediate operands are read in place: the operand's address is returned and
                    // PC steps past its size bytes.
                    ushort address = PC;
                    PC += (ushort)size;
                    return address;
                // DP supplies the high byte: DP=$20 and an operand of $45 give $2045.
                case 1: return (ushort)((DP << 8) | Fetch());
                case 2: return Indexed();
            }
            // Mode 3, extended: the address follows the opcode.
            return FetchWord();
        }

        /// <summary>Branch condition of the low nibble: BRA BRN BHI BLS BCC BCS BNE BEQ BVC BVS BPL BMI BGE BLT BGT BLE.</summary>
        private bool Condition(int c)
        {
            bool n = (CC & CC_N) != 0, z = (CC & CC_Z) != 0, v = (CC & CC_V) != 0, carry = (CC & CC_C) != 0;
            bool result;
            // Codes come in pairs that share a test, and an odd code negates it: 7 (BEQ) gives
            // case 3, !z, inverted to z.
            switch (c >> 1)
            {
                case 0: result = true; break;
                case 1: result = !(carry || z); break;
                case 2: result = !carry; break;
                case 3: result = !z; break;
                case 4: result = !v; break;
                case 5: result = !n; break;
                case 6: result = n == v; break;
                // Case 7 serves BGT and BLE; case 6 serves BGE and BLT.
                default: result = !z && n == v; break;
            }
            return (c & 1) == 0 ? result : !result;
        }

        /// <summary>NEG COM LSR ROR ASR ASL ROL DEC INC TST CLR by the opcode's low nibble.</summary>
        private byte ReadModifyWrite(int n, byte v)
        {
            int r;
            switch (n)
            {
                // NEG is 0 - v through Sub8, so $80 stays $80 with N, V and C set.
                case 0x0: return Sub8(0, v, 0);
                // COM always sets C and clears V.
                case 0x3: r = ~v; Flags(CC_N | CC_Z | CC_V | CC_C, NZ8(r) | CC_C); break;
                // LSR shifts a zero into bit 7, so N always ends clear; C takes the bit shifted
                // out.
                case 0x4: r = v >> 1; Flags(CC_N | CC_Z | CC_C, NZ8(r) | (v & 1)); break;
                // ROR moves the old carry from bit 0 of CC into bit 7.
                case 0x6: r = (v >> 1) | ((CC & CC_C) << 7); Flags(CC_N | CC_Z | CC_C, NZ8(r) | (v & 1)); break;
                // ASR keeps the sign bit in place.
                case 0x7: r = (v >> 1) | (v & 0x80); Flags(CC_N | CC_Z | CC_C, NZ8(r) | (v & 1)); break;
                // ASL: bit 7 of r is the old bit 6, so V is set when bits 7 and 6 differ; C is the
                // old bit 7, and NZ8 ignores the bit shifted above 7.
                case 0x8: r = v << 1; Flags(CC_N | CC_Z | CC_V | CC_C, NZ8(r) | (((v ^ r) & 0x80) >> 6) | (v >> 7)); break;
                case 0x9: r = (v << 1) | (CC & CC_C); Flags(CC_N | CC_Z | CC_V | CC_C, NZ8(r) | (((v ^ r) & 0x80) >> 6) | (v >> 7)); break;
                // DEC and INC leave C alone; V marks only $80 to $7F and $7F to $80.
                case 0xA: r = v - 1; Flags(CC_N | CC_Z | CC_V, NZ8(r) | (v == 0x80 ? CC_V : 0)); break;
                case 0xC: r = v + 1; Flags(CC_N | CC_Z | CC_V, NZ8(r) | (v == 0x7F ? CC_V : 0)); break;
                // TST only sets flags and returns the value unchanged.
                case 0xD: return Logic8(v);
                // The callers filter out 1, 2, 5, B and E, so only $F (CLR) reaches here: the
                // result is 0 with Z set and N, V and C clear.
                default: r = 0; Flags(CC_N | CC_Z | CC_V | CC_C, CC_Z); break;
            }
            return (byte)r;
        }

        private static bool IsReadModifyWrite(int n)
        {
            // Low nibbles 1, 2, 5 and B are undefined in the read-modify-write rows and execute as
            // NOP.
            return n != 0x1 && n != 0x2 && n != 0x5 && n != 0xB;
        }

        protected override void ExecuteInstruction()
        {
            if (IrqUnmasked())
            {
                // Taken alone, so that a breakpoint or a step stops at the handler's first instruction.
                Interrupt(true, 0xFFF8, CC_I);
                return;
            }
            int op = Fetch();
            int n = op & 0x0F;
            ushort address;
            // The opcode's high nibble selects the group; $8x-$Fx, the accumulator and 16-bit
            // operations, fall to default.
            switch (op >> 4)
            {
                case 0x0:
                case 0x6:
                case 0x7:
                    if (!IsReadModifyWrite(n))
                    {
                        break;
                    }
                    // Opcodes $00-$0F are direct, $60-$6F indexed and $70-$7F extended; immediate
                    // never occurs here, so size 0 is unused.
                    address = Address(op < 0x10 ? 1 : op < 0x70 ? 2 : 3, 0);
                    // Low nibble $E is JMP, which only uses the address.
                    if (n == 0xE)
                    {
                        PC = address;
                    }
                    else if (n == 0xD)
                    {
                        // TST only reads, so nothing is written back.
                        ReadModifyWrite(n, Memory.LoadMemoryByte(address));
                    }
                    else
                    {
                        Memory.StoreMemoryByte(address, ReadModifyWrite(n, Memory.LoadMemoryByte(address)));
                    }
                    break;
                case 0x1:
                    ExecuteMiscellaneous(op);
                    break;
                case 0x2:
                    // The offset is sign-extended into a ushort so that PC += wraps: $FE becomes
                    // $FFFE, and BRA $FE loops to its own opcode because PC already points past
                    // the offset.
                    address = (ushort)(sbyte)Fetch();
                    if (Condition(n))
                    {
                        // The offset is fetched whether or not the branch is taken, so PC is past
                        // it either way.
                        PC += address;
                    }
                    break;
                case 0x3:
                    ExecuteStackGroup(op);
                    break;
                case 0x4:
                    // $4E and $5E have no register form and run as NOP.
                    if (IsReadModifyWrite(n) && n != 0xE)
                    {
                        A = ReadModifyWrite(n, A);
                    }
                    break;
                case 0x5:
                    if (IsReadModifyWrite(n) && n != 0xE)
                    {
                        B = ReadModifyWrite(n, B);
                    }
                    break;
                default:
                    ExecuteOperation(0, op);
                    break;
            }
        }

        private void ExecuteMiscellaneous(int op)
        {
            int postbyte;
            switch (op)
            {
                case 0x10:
                case 0x11:
                    int next = Fetch();
                    // A prefixed opcode from $80 up goes to ExecuteOperation with its page; any
                    // prefixed byte not handled here is a NOP of both bytes.
                    if (next >= 0x80)
                    {
                        ExecuteOperation(op, next);
                    }
                    else if (op == 0x10 && next > 0x20 && next < 0x30)
                    {
                        // The 16-bit offset is fetched before the test so PC passes it either way,
                        // and PC += offset wraps, so $FFFC branches back four bytes.
                        ushort offset = FetchWord();
                        if (Condition(next & 0x0F))
                        {
                            PC += offset;
                        }
                    }
                    else if (next == 0x3F)
                    {
                        Interrupt(true, (ushort)(op == 0x10 ? 0xFFF4 : 0xFFF2), 0);
                    }
                    break;
                case 0x13:
                    // SYNC: waits for an IRQ, masked or not; an unmasked one is taken before the next instruction.
                    WaitForInterrupt(true, () => IrqPending);
                    break;
                case 0x16:
                case 0x17:
                    // LBRA and LBSR: the return address LBSR pushes is the byte after the offset.
                    ushort displacement = FetchWord();
                    if (op == 0x17)
                    {
                        Push16(ref S, PC);
                    }
                    PC += displacement;
                    break;
                case 0x19:
                    int correction = 0;
                    // DAA: the low digit is corrected when it is above 9 or H is set, the high
                    // digit when A is above $99, the low digit overflows with A above $8F, or C is
                    // set. A=$9A gets $66, giving $00 with Z and C set.
                    if ((A & 0x0F) > 0x09 || (CC & CC_H) != 0) correction |= 0x06;
                    if (A > 0x99 || (A > 0x8F && (A & 0x0F) > 0x09) || (CC & CC_C) != 0) correction |= 0x60;
                    int r = A + correction;
                    // The carry is kept if it was set.
                    Flags(CC_N | CC_Z | CC_V, NZ8(r) | ((r >> 8) & 1));
                    A = (byte)r;
                    break;
                case 0x1A:
                    // ORCC and ANDCC change CC directly and can unmask or mask interrupts.
                    CC |= Fetch();
                    break;
                case 0x1C:
                    CC &= Fetch();
                    break;
                case 0x1D:
                    // SEX fills A with B's sign bit; N and Z come from the whole of D, and V and C
                    // are left alone.
                    A = (byte)((B & 0x80) != 0 ? 0xFF : 0);
                    Flags(CC_N | CC_Z, NZ16(D));
                    break;
                case 0x1E:
                    postbyte = Fetch();
                    // The first register is read before either write, so the exchange does not
                    // lose it; EXG A,X ($81) leaves A with X's low byte and X with $FF in its high
                    // byte.
                    ushort first = GetRegister(postbyte >> 4);
                    SetRegister(postbyte >> 4, GetRegister(postbyte & 0x0F));
                    SetRegister(postbyte & 0x0F, first);
                    break;
                case 0x1F:
                    postbyte = Fetch();
                    // TFR copies from the high nibble's register to the low nibble's: $89 copies A
                    // into B.
                    SetRegister(postbyte & 0x0F, GetRegister(postbyte >> 4));
                    break;
            }
        }

        private void ExecuteStackGroup(int op)
        {
            switch (op)
            {
                // LEAX and LEAY set only Z; LEAS and LEAU change no flags.
                case 0x30: X = Indexed(); Flags(CC_Z, X == 0 ? CC_Z : 0); break;
                case 0x31: Y = Indexed(); Flags(CC_Z, Y == 0 ? CC_Z : 0); break;
                case 0x32: S = Indexed(); break;
                case 0x33: U = Indexed(); break;
                // PSHS hands U in as the other stack pointer, and PULS returns it, pulled or
                // unchanged, so it can be written back.
                case 0x34: PushRegisters(ref S, Fetch(), U); break;
                case 0x35: U = PullRegisters(ref S, Fetch(), U); break;
                // PSHU and PULU do the same with S as the other stack pointer.
                case 0x36: PushRegisters(ref U, Fetch(), S); break;
                case 0x37: S = PullRegisters(ref U, Fetch(), S); break;
                case 0x39: PC = Pull16(ref S); break;
                // ABX adds B unsigned, changes no flags and wraps at 16 bits.
                case 0x3A: X += B; break;
                case 0x3B:
                    // CC comes off first, and its E bit chooses between pulling everything left
                    // ($FE: A, B, DP, X, Y, U, PC) and PC alone, matching what Interrupt pushed.
                    CC = Pull8(ref S);
                    U = PullRegisters(ref S, (CC & CC_E) != 0 ? 0xFE : 0x80, U);
                    break;
                case 0x3C:
                    // CWAI: the entire state is stacked at once, so the interrupt only vectors.
                    CC &= Fetch();
                    // E is set before the push, so RTI later pulls the full state.
                    CC |= CC_E;
                    PushRegisters(ref S, 0xFF, U);
                    WaitForInterrupt(false, IrqUnmasked);
                    if (IrqUnmasked())
                    {
                        CC |= CC_I;
                        PC = Memory.LoadMemoryWord(0xFFF8);
                    }
                    break;
                case 0x3D:
                    // The unsigned product always fits in D ($FF * $FF = $FE01). C is bit 7 of the
                    // new B: $10 * $08 = $0080 sets it.
                    D = (ushort)(A * B);
                    Flags(CC_Z | CC_C, (D == 0 ? CC_Z : 0) | ((B >> 7) & 1));
                    break;
                // SWI stacks everything, masks both IRQ and FIRQ and vectors through $FFFA.
                case 0x3F: Interrupt(true, 0xFFFA, CC_I | CC_F); break;
            }
        }

        /// <summary>
        /// Opcodes $80-$FF of every page: the accumulator operations (A from $80, B from $C0) and the
        /// 16-bit ones on low nibbles 3 and C-F. page is 0 or the prefix byte $10 / $11.
        /// </summary>
        private void ExecuteOperation(int page, int op)
        {
            // Bits 5-4 give the mode (0 immediate, 1 direct, 2 indexed, 3 extended). The key keeps
            // bit 6 and the low nibble, so all four modes share it: $CC (LDD #) gives $004C and
            // $10 $8E (LDY #) gives $100E.
            int n = op & 0x0F, mode = (op >> 4) & 3, key = (page << 8) | (op & 0x4F);
            bool wide = n == 0x3 || n >= 0xC;
            // $8D on page 0 is BSR, which shares the 16-bit column but takes a signed 8-bit
            // relative offset instead of an operand.
            if (op == 0x8D && page == 0)
            {
                ushort offset = (ushort)(sbyte)Fetch();
                Push16(ref S, PC);
                PC += offset;
                return;
            }
            // These return before Address, so only the opcode bytes are consumed: unlisted
            // prefixed opcodes and immediate stores (low nibble 7, D or F).
            if ((page != 0 && Array.IndexOf(m_nPrefixedOperations, key) < 0) || (mode == 0 && (n == 0x7 || n == 0xD || n == 0xF)))
            {
                return;
            }
            // An immediate operand is two bytes for the 16-bit operations, one otherwise.
            ushort address = Address(mode, wide ? 2 : 1);
            if (wide)
            {
                switch (key)
                {
                    case 0x0003: D = Sub16(D, Memory.LoadMemoryWord(address)); break;
                    // The compare forms call Sub16 only for its flags and keep the result nowhere.
                    case 0x1003: Sub16(D, Memory.LoadMemoryWord(address)); break;
                    case 0x1103: Sub16(U, Memory.LoadMemoryWord(address)); break;
                    case 0x000C: Sub16(X, Memory.LoadMemoryWord(address)); break;
                    case 0x100C: Sub16(Y, Memory.LoadMemoryWord(address)); break;
                    case 0x110C: Sub16(S, Memory.LoadMemoryWord(address)); break;
                    // JSR pushes the address after its operand, which PC already points to.
                    case 0x000D: Push16(ref S, PC); PC = address; break;
                    case 0x000E: X = Logic16(Memory.LoadMemoryWord(address)); break;
                    case 0x100E: Y = Logic16(Memory.LoadMemoryWord(address)); break;
                    // The stores set N and Z from the value stored and clear V, as the loads do.
                    case 0x000F: Memory.StoreMemoryWord(address, Logic16(X)); break;
                    case 0x100F: Memory.StoreMemoryWord(address, Logic16(Y)); break;
                    case 0x0043: D = Add16(D, Memory.LoadMemoryWord(address)); break;
                    case 0x004C: D = Logic16(Memory.LoadMemoryWord(address)); break;
                    case 0x004D: Memory.StoreMemoryWord(address, Logic16(D)); break;
                    case 0x004E: U = Logic16(Memory.LoadMemoryWord(address)); break;
                    case 0x104E: S = Logic16(Memory.LoadMemoryWord(address)); break;
                    case 0x004F: Memory.StoreMemoryWord(address, Logic16(U)); break;
                    case 0x104F: Memory.StoreMemoryWord(address, Logic16(S)); break;
                }
                return;
            }
            // Opcodes from $C0 use B, those below use A; the value is written back at the end.
            byte acc = op >= 0xC0 ? B : A;
            switch (n)
            {
                case 0x0: acc = Sub8(acc, Memory.LoadMemoryByte(address), 0); break;
                // CMP and BIT set flags only; acc keeps its value and is written back unchanged.
                case 0x1: Sub8(acc, Memory.LoadMemoryByte(address), 0); break;
                case 0x2: acc = Sub8(acc, Memory.LoadMemoryByte(address), CC & CC_C); break;
                case 0x4: acc = Logic8(acc & Memory.LoadMemoryByte(address)); break;
                case 0x5: Logic8(acc & Memory.LoadMemoryByte(address)); break;
                case 0x6: acc = Logic8(Memory.LoadMemoryByte(address)); break;
                // A store reads nothing, so acc is written back as it was.
                case 0x7: Memory.StoreMemoryByte(address, Logic8(acc)); break;
                case 0x8: acc = Logic8(acc ^ Memory.LoadMemoryByte(address)); break;
                case 0x9: acc = Add8(acc, Memory.LoadMemoryByte(address), CC & CC_C); break;
                case 0xA: acc = Logic8(acc | Memory.LoadMemoryByte(address)); break;
                case 0xB: acc = Add8(acc, Memory.LoadMemoryByte(address), 0); break;
            }
            if (op >= 0xC0)
            {
                B = acc;
            }
            else
            {
                A = acc;
            }
        }

        public override string RegisterText()
        {
            // PC comes first, then each register in hex at its own width.
            return string.Format("{0:X4}  A={1:X2} B={2:X2} X={3:X4} Y={4:X4} U={5:X4} S={6:X4} DP={7:X2} CC={8:X2}", PC, A, B, X, Y, U, S, DP, CC);
        }
    }
}
