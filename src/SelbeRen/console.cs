/*
 * Feeds queued keyboard input to a Keyboard object for as long as the assigned Cpu reports it is
 * running. run first waits up to three seconds for the Cpu to start. It then loops, pumping events
 * through Program.DoEvents and, under a lock, handing at most one queued key per pass to the
 * keyboard. Character keystrokes take priority over key-down entries. The terminal is built from
 * the given control at construction.
 */
using Rebex.TerminalEmulation;
using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;


namespace SelbeRen
{
    public class console
    {
        private Cpu _cpu;

        public Cpu Cpu
        {
            get { return _cpu; }
            set { _cpu = value; }
        }

        public List<char> keyStrokes = new List<char>();
        public List<ConsoleKeyInfo> keyDown = new List<ConsoleKeyInfo>();
        public List<ConsoleKeyInfo> keyUp = new List<ConsoleKeyInfo>();
        public Int32 keysAvailable = 0;
        public Keyboard _keyboard = new Keyboard();
        private TS950 _terminal;

        public TS950 Terminal
        {
            get { return _terminal; }
            set { _terminal = value; }
        }
        private readonly object _sync = new object();

        /// <summary>
        /// Cpu must be assigned before run is called, because run reads its Running flag straight
        /// away.
        /// </summary>
        public console(TerminalControl editScreen)
        {
            _terminal = new TS950(editScreen);

        }

        public void run()
        {
            // The loop polls once a second, so with 3 passes the Cpu gets about three seconds to
            // start before the error message is shown.
            Int32 troubleShootTime = 3;
            for (int s = 0; s < troubleShootTime; s++)
            {
                if (_cpu.Running == true)
                    break;
                Thread.Sleep(1000);
            }

            if (_cpu.Running == true)
            {
                while (_cpu.Running == true)
                {
                    Program.DoEvents();

                    // Only the first entry of one queue is handled per pass, so a burst of keys is
                    // spread over several loop passes.
                    lock (_sync)
                    {
                        if ((keyStrokes.Count > 0) || (keyDown.Count > 0) || (keyUp.Count > 0))
                        {
                            if (keyStrokes.Count > 0)
                            {
                                try
                                {
                                    _keyboard.ProcessKeystroke(keyStrokes[0]);
                                }
                                catch { }
                                // A key that throws is dropped too, so it cannot hold up the
                                // keys behind it.
                                keyStrokes.RemoveAt(0);
                            }
                            else if (keyDown.Count > 0)
                            {
                                // As with keystrokes, a key-down entry that throws is still
                                // removed.
                                try
                                {
                                    _keyboard.ProcessKeystroke(keyDown[0]);
                                }
                                catch { }
                                keyDown.RemoveAt(0);
                            }
                        }
                    }

                    Program.DoEvents();
                }
            }
            else MessageBox.Show("CPU thread failed to start in " + troubleShootTime.ToString()
                    + " seconds");
        }
    }
}
