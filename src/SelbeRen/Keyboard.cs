using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace SelbeRen
{
    /// <summary>
    /// The console keyboard: characters typed and the text of mapped keys go into a buffer that the
    /// console port reads.
    /// </summary>
    public class Keyboard
    {
        public class KeyboardMapEntry
        {
            public string normal = "";
            public string shifted = "";
            public string control = "";
            public string both = "";
            public string alt = "";
        }

        public Dictionary<ConsoleKey, KeyboardMapEntry> keyboardMap = new Dictionary<ConsoleKey, KeyboardMapEntry>();

        /// <summary>The console port reading the buffer; told of each new character so it can interrupt.</summary>
        public ConsolePort Port;

        private readonly Queue<byte> m_buffer = new Queue<byte>();

        /// <summary>
        /// Loads keyboardMap from ConfigSection/KeyBoardMap: one entry per element named for its key.
        /// </summary>
        public Keyboard()
        {
            if (!File.Exists(Program.configFileName))
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(Program.configFileName);
            foreach (XmlNode node in doc.DocumentElement.SelectNodes(Program.ConfigSection + "/KeyBoardMap/*"))
            {
                ConsoleKey key;
                if (Enum.TryParse(node.Name, out key))
                {
                    XmlElement element = (XmlElement)node;
                    KeyboardMapEntry entry = new KeyboardMapEntry();
                    entry.normal = element.GetAttribute("Normal");
                    entry.shifted = element.GetAttribute("Shifted");
                    entry.control = element.GetAttribute("Control");
                    entry.both = element.GetAttribute("Both");
                    entry.alt = element.GetAttribute("Alt");
                    keyboardMap[key] = entry;
                }
            }
        }

        public bool KeyAvailable
        {
            get { lock (m_buffer) { return m_buffer.Count > 0; } }
        }

        /// <summary>The next character of the buffer, or 0 when it is empty.</summary>
        public byte ReadKey()
        {
            lock (m_buffer)
            {
                return m_buffer.Count > 0 ? m_buffer.Dequeue() : (byte)0;
            }
        }

        public void ProcessKeystroke(char c)
        {
            lock (m_buffer)
            {
                m_buffer.Enqueue((byte)c);
            }
            if (Port != null)
            {
                Port.KeyArrived();
            }
        }

        /// <summary>
        /// Sends the mapped text of the key for its modifiers: Alt, then Shift with Control (both),
        /// Control, Shift, none. "^X" sends control-X and "^^" a caret. A key that is not mapped
        /// sends its character.
        /// </summary>
        public void ProcessKeystroke(ConsoleKeyInfo keyInfo)
        {
            KeyboardMapEntry entry;
            if (!keyboardMap.TryGetValue(keyInfo.Key, out entry))
            {
                if (keyInfo.KeyChar != '\0')
                {
                    ProcessKeystroke(keyInfo.KeyChar);
                }
                return;
            }

            bool shift = (keyInfo.Modifiers & ConsoleModifiers.Shift) != 0;
            bool control = (keyInfo.Modifiers & ConsoleModifiers.Control) != 0;
            string text = entry.normal;
            if ((keyInfo.Modifiers & ConsoleModifiers.Alt) != 0)
            {
                text = entry.alt;
            }
            else if (shift && control)
            {
                text = entry.both;
            }
            else if (control)
            {
                text = entry.control;
            }
            else if (shift)
            {
                text = entry.shifted;
            }

            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '^' && i + 1 < text.Length)
                {
                    i++;
                    c = text[i] == '^' ? '^' : (char)(char.ToUpper(text[i]) & 0x1F);
                }
                ProcessKeystroke(c);
            }
        }
    }
}
