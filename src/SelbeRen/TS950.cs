using Rebex.TerminalEmulation;

namespace SelbeRen
{
    public class TS950
    {
        private TerminalControl m_terminalControl;

        public TS950(TerminalControl terminalControl)
        {
            m_terminalControl = terminalControl;
        }
    }
}
