/*
 * Starts the emulator from an XML configuration file and the user's registry preferences, then
 * runs the main form. Main fixes the file and the machine section before anything reads them.
 * StartMachine creates the CPU first, because devices reach it through _cpu from their Init and
 * interrupt calls, then builds up to 16 boards and runs the CPU on its own thread. Every
 * configuration read reloads the file, finds an element by path and ID, and falls back to the
 * caller's default. SaveConfigurationAttribute instead edits a document the caller holds and
 * saves.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;

namespace SelbeRen
{
    static class Program
    {
        /// <summary>
        /// An inclusive address range from the Exclude list; a single address has equal start and
        /// end.
        /// </summary>
        public class AddressPair
        {
            public ushort start;
            public ushort end;
        }

        /// <summary>
        /// Null until StartMachine runs; IODevice interrupt calls do nothing while it is null.
        /// </summary>
        public static Cpu _cpu;
        public static frmSwtpcemuForm _mainForm;
        public static Thread CpuThread;

        public static string configFileName = "SelbeRen.xml";
        /// <summary>
        /// Replaced in Main by the Machine Name. It is the root path of the board list and of the
        /// keyboard map.
        /// </summary>
        public static string ConfigSection = "SWTPC6800";
        /// <summary>
        /// NormalizeFileNameToDefaultPath appends names to it directly, so it must carry its own
        /// trailing separator; SetDefaultDataDir adds one.
        /// </summary>
        public static string dataDir = "";

        public static bool SwitchLowHigh = false;
        public static bool TraceEnabled = false;

        public static FileStream[] m_fpSDCARD = new FileStream[4];
        public static string[] m_strSDCARDFilename = new string[4];

        /// <summary>
        /// Rebuilt from the configuration each time LoadDebugSettings runs.
        /// </summary>
        public static List<AddressPair> ExcludedAddressRangesFromSingleStep = new List<AddressPair>();

        public static bool enableDMAF2ActivityLogChecked = false;
        public static bool enableDMAF3ActivityLogChecked = false;
        public static bool enableFD2ActivityLogChecked = false;
        public static string activityLogFileDMAF2 = "";
        public static string activityLogFileDMAF3 = "";
        public static string activityLogFileFD2 = "";
        public static int consoleOutputBufferSize = 4096;
        public static int fontSize = 10;

        [STAThread]
        static void Main(string[] args)
        {
            // The first argument replaces the configuration file name. GetFullPath pins it, so a
            // later change of working directory still reads the same file.
            if (args.Length > 0)
            {
                configFileName = args[0];
            }
            configFileName = Path.GetFullPath(configFileName);
            // Must run before the board list or keyboard map is read, since both are found under
            // this section.
            ConfigSection = GetConfigurationAttribute("Global/Machine", "Name", "SWTPC6800");
            // Preferences are loaded before the main form is created.
            GetRegistrySettings();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            _mainForm = new frmSwtpcemuForm();
            Application.Run(_mainForm);
        }

        public static List<IODevice> Devices = new List<IODevice>();

        /// <summary>
        /// Builds the machine that ConfigSection names, its CPU first (devices reach it from their
        /// Init), then one device per BoardConfiguration/Board, and starts Program.CpuThread.
        /// </summary>
        public static void StartMachine()
        {
            // Any section name containing "6809", such as "SWTPC6809", gets the 6809 CPU; the
            // default "SWTPC6800" gets the 6800.
            if (ConfigSection.Contains("6809"))
            {
                _cpu = new Cpu6809();
            }
            else
            {
                _cpu = new Cpu6800();
            }
            // Needs _cpu, as it fills the CPU's breakpoint list and flags.
            LoadDebugSettings();

            Devices.Clear();
            // Numbers the boards of each type in board order, so two DMAF2 boards get
            // whichController 0 and 1.
            Dictionary<string, int> controllersOfType = new Dictionary<string, int>();
            string boards = ConfigSection + "/BoardConfiguration/Board";
            // Board IDs 0 to 15, each also a bit of the interrupt mask; the loop never builds more
            // than 16 boards.
            for (int boardId = 0; boardId < 16; boardId++)
            {
                // A missing Board element or an unknown type gives null, and that slot is skipped.
                string type = GetConfigurationAttribute(boards, "Type", boardId.ToString(), "");
                IODevice device = CreateDevice(type, boardId);
                if (device == null)
                {
                    continue;
                }
                int whichController;
                // TryGetValue leaves 0 for a type not yet seen, so the first board of a type is
                // controller 0.
                controllersOfType.TryGetValue(type, out whichController);
                controllersOfType[type] = whichController + 1;

                // BaseAddress is hex, "E000" giving 0xE000. Text that is not hex makes Convert
                // throw, and the machine is not started.
                ushort baseAddress = Convert.ToUInt16(GetConfigurationAttribute(boards, "BaseAddress", boardId.ToString(), "0"), 16);
                // Decimal, parsed by ToInt; missing or not a number gives 4.
                int numberOfBytes = GetConfigurationAttribute(boards, "NumberOfBytes", boardId.ToString(), 4);
                bool interruptEnabled = GetConfigurationAttribute(boards, "InterruptEnabled", boardId.ToString(), 0) != 0;

                // The bit is the board ID: board 3 gets mask 0x8.
                device.m_nInterruptMask = (UInt32)1 << boardId;
                // Mapped before Init.
                _cpu.Memory.MapDevice(device, baseAddress, numberOfBytes);
                // An AHO board with a non-empty additionalParametersString gets the Init overload
                // that passes it on.
                AHO addOn = device as AHO;
                if (addOn != null && addOn.additionalParametersString != "")
                {
                    device.Init(whichController, _cpu.Memory.MemorySpace, baseAddress, boardId, interruptEnabled, addOn.additionalParametersString);
                }
                else
                {
                    device.Init(whichController, _cpu.Memory.MemorySpace, baseAddress, boardId, interruptEnabled);
                }
                Devices.Add(device);
            }

            // Without a main form no one is told of breakpoint stops.
            if (_mainForm != null)
            {
                _cpu.StoppedAtBreakpoint += _mainForm.CpuStoppedAtBreakpoint;
            }
            // Set before the thread starts, so Run sees it true from its first check.
            _cpu.Running = true;
            CpuThread = new Thread(_cpu.Run);
            CpuThread.Name = "CPU";
            CpuThread.Start();
        }

        /// <summary>
        /// Names must match exactly, case included; anything else gives null. Only AHO is given its
        /// board ID.
        /// </summary>
        public static IODevice CreateDevice(string type, int boardId)
        {
            switch (type)
            {
                case "Console": return new ConsolePort();
                case "ACIA": return new ACIA();
                case "UIO": return new UIO();
                case "SDCARD": return new SDCARD();
                case "M146818": return new M146818();
                case "Altair680bPorts": return new Altair680bPorts();
                case "CPrinter": return new CPrinter();
                case "AHO": return new AHO(boardId);
                case "FD_2": return new FD_2();
                case "DMAF1": return new DMAF1();
                case "DMAF2": return new DMAF2();
                case "DMAF3": return new DMAF3();
            }
            return null;
        }

        /// <summary>
        /// Loads Global/DebugInfo into the CPU as the breakpoint and exclusion dialogs apply their
        /// lists: entries that are not hex are left out, and "C000" alone is the range C000-C000.
        /// </summary>
        public static void LoadDebugSettings()
        {
            // HexNumber takes no "0x" prefix: "C000" parses, "0xC000" fails and is left out.
            System.Globalization.NumberStyles hex = System.Globalization.NumberStyles.HexNumber;
            foreach (string address in GetConfigurationAttribute("Global/DebugInfo/BreakPoints", "values", "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                uint value;
                // Parsed as uint, then cut to 16 bits, so "1C000" becomes a breakpoint at 0xC000.
                if (UInt32.TryParse(address, hex, null, out value))
                {
                    _cpu.BreakpointAddress.Add((ushort)value);
                }
            }
            // Only the value 1 enables breakpoints; 0, 2, a missing attribute or text all leave
            // them off.
            _cpu.BreakpointsEnabled = GetConfigurationAttribute("Global/DebugInfo/BreakPoints", "enabled", 0) == 1;

            ExcludedAddressRangesFromSingleStep.Clear();
            foreach (string range in GetConfigurationAttribute("Global/DebugInfo/Exclude", "values", "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // "C000-C0FF" gives C000 to C0FF. "C000" has one part, used for both ends. "A-B-C"
                // has three parts and is left out. The order of the ends is not checked.
                string[] ends = range.Split('-');
                AddressPair pair = new AddressPair();
                if (ends.Length <= 2 && ushort.TryParse(ends[0], hex, null, out pair.start)
                    && ushort.TryParse(ends[ends.Length - 1], hex, null, out pair.end))
                {
                    ExcludedAddressRangesFromSingleStep.Add(pair);
                }
            }
            _cpu.ExcludeSingleStepEnabled = GetConfigurationAttribute("Global/DebugInfo/Exclude", "enabled", 0) == 1;
        }

        /// <summary>
        /// Processes pending window messages on the calling thread.
        /// </summary>
        public static void DoEvents()
        {
            Application.DoEvents();
        }

        /// <summary>
        /// A name that is not fully pathed is taken as relative to dataDir; a full path is kept.
        /// </summary>
        public static string NormalizeFileNameToDefaultPath(string fileName)
        {
            // With dataDir "C:/data/", "disk.dsk" becomes "C:/data/disk.dsk".
            if (Path.IsPathRooted(fileName))
            {
                return fileName;
            }
            return dataDir + fileName;
        }

        /// <summary>
        /// As frmPreferences explains it: TorteNix/SWTPCmemulator in the user's application data if
        /// it exists, else in the user's home if it exists, else in the common application data,
        /// which is created (that one may need administrator rights).
        /// </summary>
        public static void SetDefaultDataDir()
        {
            string subDir = Path.Combine("TorteNix", "SWTPCmemulator");
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), subDir);
            if (!Directory.Exists(dir))
            {
                dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), subDir);
            }
            if (!Directory.Exists(dir))
            {
                dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), subDir);
                try
                {
                    Directory.CreateDirectory(dir);
                }
                catch (UnauthorizedAccessException)
                {
                    // Without the rights the folder is still the default; files in it are just not found.
                }
            }
            // Backslashes become forward slashes, and the trailing "/" lets
            // NormalizeFileNameToDefaultPath append a name directly.
            dataDir = dir.Replace("\\", "/") + "/";
        }

        /// <summary>
        /// Under the current user, so each user has their own preferences.
        /// </summary>
        private const string PreferencesKey = @"HKEY_CURRENT_USER\Software\TorteNix\SelbeRen\Preferences";

        private static object PreferenceValue(string name, object defaultValue)
        {
            // Registry.GetValue gives null, not the default, while the key does not exist yet.
            return Registry.GetValue(PreferencesKey, name, defaultValue) ?? defaultValue;
        }

        /// <summary>
        /// Reads the values frmPreferences saves, with the form's defaults for those not saved.
        /// </summary>
        public static void GetRegistrySettings()
        {
            // The stored value may be a number or text; any nonzero value turns the log on.
            enableDMAF2ActivityLogChecked = Convert.ToInt32(PreferenceValue("Enable DMAF-2 Activity Log", 0)) != 0;
            enableDMAF3ActivityLogChecked = Convert.ToInt32(PreferenceValue("Enable DMAF-3 Activity Log", 0)) != 0;
            enableFD2ActivityLogChecked = Convert.ToInt32(PreferenceValue("Enable FD-2 Activity Log", 0)) != 0;
            // These value names, spelling included, must match the names written when preferences
            // are saved, or the default is read.
            activityLogFileDMAF2 = (string)PreferenceValue("DMAF-2 Activity Log FIle", "");
            activityLogFileDMAF3 = (string)PreferenceValue("DMAF-3 Activity Log FIle", "");
            activityLogFileFD2 = (string)PreferenceValue("FD-2 Activity Log FIle", "");
            consoleOutputBufferSize = Convert.ToInt32(PreferenceValue("Console Buffer Output Size", 4096));
            fontSize = Convert.ToInt32(PreferenceValue("Font Size", 10));
            // An empty or absent Default Path falls back to the computed default folder.
            dataDir = (string)PreferenceValue("Default Path", "");
            if (dataDir.Length == 0)
            {
                SetDefaultDataDir();
            }
        }

        /// <summary>
        /// The configuration as it stands in configFileName; it is read on each call, so values
        /// that a dialog has saved are seen at once.
        /// </summary>
        private static XmlDocument ConfigDocument()
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(configFileName))
            {
                doc.Load(configFileName);
            }
            return doc;
        }

        /// <summary>
        /// path is XPath relative to parent. The first element whose ID equals id wins; a null id
        /// takes the first element whatever its ID. A null parent, as when the file is missing,
        /// gives null.
        /// </summary>
        private static XmlElement SelectElement(XmlNode parent, string path, string id)
        {
            if (parent == null)
            {
                return null;
            }
            foreach (XmlNode node in parent.SelectNodes(path))
            {
                XmlElement element = node as XmlElement;
                if (element != null && (id == null || element.GetAttribute("ID") == id))
                {
                    return element;
                }
            }
            return null;
        }

        /// <summary>
        /// An attribute present but empty returns "", not the default.
        /// </summary>
        private static string AttributeOrDefault(XmlElement element, string attribute, string defaultValue)
        {
            if (element == null || !element.HasAttribute(attribute))
            {
                return defaultValue;
            }
            return element.GetAttribute(attribute);
        }

        /// <summary>
        /// Null, empty or non-numeric text gives the default.
        /// </summary>
        private static int ToInt(string value, int defaultValue)
        {
            int result;
            return int.TryParse(value, out result) ? result : defaultValue;
        }

        public static string GetConfigurationAttribute(string path, string attribute, string defaultValue)
        {
            return GetConfigurationAttribute(path, attribute, null, defaultValue);
        }

        /// <summary>
        /// Passes null as the text default, so a missing attribute reaches ToInt as null and the
        /// int default applies.
        /// </summary>
        public static int GetConfigurationAttribute(string path, string attribute, int defaultValue)
        {
            return ToInt(GetConfigurationAttribute(path, attribute, null, null), defaultValue);
        }

        /// <summary>
        /// The attribute of the element at path whose ID attribute is id.
        /// </summary>
        public static string GetConfigurationAttribute(string path, string attribute, string id, string defaultValue)
        {
            XmlDocument doc = ConfigDocument();
            return AttributeOrDefault(SelectElement(doc.DocumentElement, path, id), attribute, defaultValue);
        }

        public static int GetConfigurationAttribute(string path, string attribute, string id, int defaultValue)
        {
            return ToInt(GetConfigurationAttribute(path, attribute, id, null), defaultValue);
        }

        /// <summary>
        /// The attribute of the child (childSubPath, e.g. "/FloppyDisks/Disk", with ID childId) of the
        /// element at parentPath whose ID is parentId.
        /// </summary>
        public static string GetConfigurationAttribute(string parentPath, string childSubPath, string parentId, string attribute, string childId, string defaultValue)
        {
            XmlDocument doc = ConfigDocument();
            XmlElement parent = SelectElement(doc.DocumentElement, parentPath, parentId);
            // A leading "/" would make the XPath start at the document root; trimming it searches
            // under the parent element.
            return AttributeOrDefault(SelectElement(parent, childSubPath.TrimStart('/'), childId), attribute, defaultValue);
        }

        /// <summary>
        /// Sets the attribute of the element at path in the caller's document, creating any missing
        /// element on the way; the caller saves the document.
        /// </summary>
        public static void SaveConfigurationAttribute(XmlDocument doc, string path, string attribute, string value)
        {
            // An empty document gets a "Configuration" root to build under.
            if (doc.DocumentElement == null)
            {
                doc.AppendChild(doc.CreateElement("Configuration"));
            }
            XmlElement element = doc.DocumentElement;
            // Each name finds the first child element of that name, or creates one.
            // "Global/DebugInfo/BreakPoints" in an empty document creates all three, and empty
            // segments from doubled slashes are skipped.
            foreach (string name in path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                XmlElement child = element.SelectSingleNode(name) as XmlElement;
                if (child == null)
                {
                    child = doc.CreateElement(name);
                    element.AppendChild(child);
                }
                element = child;
            }
            // Replaces any existing value of the attribute.
            element.SetAttribute(attribute, value);
        }
    }
}
