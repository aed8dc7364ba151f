using Rebex.TerminalEmulation;
using System.Drawing;
using System.IO;
using System.Media;
using System.Text;

namespace SelbeRen
{
    /// <summary>
    /// The console terminal, after the TeleVideo 950: printable characters, CR, LF, backspace,
    /// bell, ESC * (clear the screen, cursor home) and ESC = row column (each offset by 32).
    /// While the console dump is on, every byte written is also kept for the dump file.
    /// </summary>
    public class TS950
    {
        private TerminalControl m_terminalControl;

        private int m_row;
        private int m_column;

        // Bytes of an escape sequence received so far; empty outside one.
        private readonly StringBuilder m_escape = new StringBuilder();

        private readonly StringBuilder m_dumpBuffer = new StringBuilder();
        private string m_dumpFileName;

        public TS950(TerminalControl terminalControl)
        {
            m_terminalControl = terminalControl;
            m_terminalControl.Font = new Font(FontFamily.GenericMonospace, Program.fontSize);
        }

        public void Write(byte b)
        {
            char c = (char)b;
            Dump(c);

            if (m_escape.Length > 0)
            {
                m_escape.Append(c);
                string sequence = m_escape.ToString();
                if (sequence == "\x1b*")
                {
                    m_terminalControl.Clear();
                    MoveTo(0, 0);
                }
                else if (sequence.Length == 4)
                {
                    MoveTo(sequence[2] - 32, sequence[3] - 32);
                }
                else if (sequence[1] == '=')
                {
                    // The row or the column is still to come.
                    return;
                }
                m_escape.Length = 0;
                return;
            }

            switch (c)
            {
                case '\x1b':
                    m_escape.Append(c);
                    break;
                case '\r':
                    MoveTo(m_row, 0);
                    break;
                case '\n':
                    LineFeed();
                    break;
                case '\b':
                    if (m_column > 0)
                    {
                        MoveTo(m_row, m_column - 1);
                    }
                    break;
                case '\a':
                    SystemSounds.Beep.Play();
                    break;
                default:
                    if (c >= ' ' && c < '\x7f')
                    {
                        m_terminalControl.SetChar(m_row, m_column, c);
                        if (m_column == TerminalControl.Columns - 1)
                        {
                            MoveTo(m_row, 0);
                            LineFeed();
                        }
                        else
                        {
                            MoveTo(m_row, m_column + 1);
                        }
                    }
                    break;
            }
        }

        private void LineFeed()
        {
            if (m_row == TerminalControl.Rows - 1)
            {
                m_terminalControl.ScrollUp();
            }
            else
            {
                MoveTo(m_row + 1, m_column);
            }
        }

        /// <summary>Moves the cursor; a position off the screen is ignored.</summary>
        private void MoveTo(int row, int column)
        {
            if (row >= 0 && row < TerminalControl.Rows && column >= 0 && column < TerminalControl.Columns)
            {
                m_row = row;
                m_column = column;
                m_terminalControl.SetCursor(row, column);
            }
        }

        /// <summary>
        /// Starts keeping the output for fileName, emptied now. The output is written to it on
        /// FlushDump and StopDump, and whenever Program.consoleOutputBufferSize characters are held
        /// (0: no limit).
        /// </summary>
        public void StartDump(string fileName)
        {
            lock (m_dumpBuffer)
            {
                File.WriteAllText(fileName, "");
                m_dumpBuffer.Length = 0;
                m_dumpFileName = fileName;
            }
        }

        public void StopDump()
        {
            lock (m_dumpBuffer)
            {
                FlushDump();
                m_dumpFileName = null;
            }
        }

        public void FlushDump()
        {
            lock (m_dumpBuffer)
            {
                if (m_dumpFileName != null)
                {
                    File.AppendAllText(m_dumpFileName, m_dumpBuffer.ToString(), Encoding.GetEncoding("ISO-8859-1"));
                    m_dumpBuffer.Length = 0;
                }
            }
        }

        private void Dump(char c)
        {
            lock (m_dumpBuffer)
            {
                if (m_dumpFileName != null)
                {
                    m_dumpBuffer.Append(c);
                    if (Program.consoleOutputBufferSize > 0 && m_dumpBuffer.Length >= Program.consoleOutputBufferSize)
                    {
                        FlushDump();
                    }
                }
            }
        }
    }
}
