namespace SelbeRen
{
    /// <summary>The Motorola 6800.</summary>
    public class Cpu6800 : Cpu
    {
        public Cpu6800()
        {
            ProcessorType = 6800;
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
            return string.Format("{0:X4}  A={1:X2} B={2:X2} X={3:X4} SP={4:X4} CC={5:X2}", PC, A, B, X, S, CC);
        }
    }
}
