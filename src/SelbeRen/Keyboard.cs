using System;
using System.Collections.Generic;

namespace SelbeRen
{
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

        public void ProcessKeystroke(char c)
        {
        }

        public void ProcessKeystroke(ConsoleKeyInfo keyInfo)
        {
        }
    }
}
