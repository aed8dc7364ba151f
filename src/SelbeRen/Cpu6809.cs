namespace SelbeRen
{
    /// <summary>The Motorola 6809.</summary>
    public class Cpu6809 : Cpu
    {
        public Cpu6809()
        {
            ProcessorType = 6809;
        }

        public override void Reset()
        {
            PC = Memory.LoadMemoryWord(0xFFFE);
        }

        protected override void ExecuteInstruction()
        {
            System.Threading.Thread.Sleep(1);
        }

        public override string RegisterText()
        {
            return string.Format("{0:X4}  A={1:X2} B={2:X2} X={3:X4} Y={4:X4} U={5:X4} S={6:X4} DP={7:X2} CC={8:X2}", PC, A, B, X, Y, U, S, DP, CC);
        }
    }
}
