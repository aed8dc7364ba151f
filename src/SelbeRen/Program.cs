using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace SelbeRen
{
    static class Program
    {
        public class AddressPair
        {
            public ushort start;
            public ushort end;
        }

        public static Cpu _cpu;
        public static frmSwtpcemuForm _mainForm;
        public static Thread CpuThread;

        public static string configFileName = "SelbeRen.xml";
        public static string ConfigSection = "SWTPC6800";
        public static string dataDir = "";

        public static bool SwitchLowHigh = false;
        public static bool TraceEnabled = false;

        public static FileStream[] m_fpSDCARD = new FileStream[4];
        public static string[] m_strSDCARDFilename = new string[4];

        public static List<AddressPair> ExcludedAddressRangesFromSingleStep = new List<AddressPair>();

        public static bool enableDMAF2ActivityLogChecked = false;
        public static bool enableDMAF3ActivityLogChecked = false;
        public static bool enableFD2ActivityLogChecked = false;
        public static string activityLogFileDMAF2 = "";
        public static string activityLogFileDMAF3 = "";
        public static string activityLogFileFD2 = "";
        public static int consoleOutputBufferSize = 2000;
        public static int fontSize = 10;

        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                configFileName = args[0];
            }
            configFileName = Path.GetFullPath(configFileName);
            ConfigSection = GetConfigurationAttribute("Global/Machine", "Name", "SWTPC6800");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            _mainForm = new frmSwtpcemuForm();
            Application.Run(_mainForm);
        }

        public static void DoEvents()
        {
            Application.DoEvents();
        }

        public static string NormalizeFileNameToDefaultPath(string fileName)
        {
            return fileName;
        }

        public static void SetDefaultDataDir()
        {
        }

        public static void GetRegistrySettings()
        {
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

        private static string AttributeOrDefault(XmlElement element, string attribute, string defaultValue)
        {
            if (element == null || !element.HasAttribute(attribute))
            {
                return defaultValue;
            }
            return element.GetAttribute(attribute);
        }

        private static int ToInt(string value, int defaultValue)
        {
            int result;
            return int.TryParse(value, out result) ? result : defaultValue;
        }

        public static string GetConfigurationAttribute(string path, string attribute, string defaultValue)
        {
            return GetConfigurationAttribute(path, attribute, null, defaultValue);
        }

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
            return AttributeOrDefault(SelectElement(parent, childSubPath.TrimStart('/'), childId), attribute, defaultValue);
        }

        /// <summary>
        /// Sets the attribute of the element at path in the caller's document, creating any missing
        /// element on the way; the caller saves the document.
        /// </summary>
        public static void SaveConfigurationAttribute(XmlDocument doc, string path, string attribute, string value)
        {
            if (doc.DocumentElement == null)
            {
                doc.AppendChild(doc.CreateElement("Configuration"));
            }
            XmlElement element = doc.DocumentElement;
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
            element.SetAttribute(attribute, value);
        }
    }
}
