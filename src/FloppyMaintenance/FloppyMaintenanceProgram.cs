using System;
using System.IO;
using System.Xml;

namespace FloppyMaintenance
{
    /// <summary>
    /// The floppy tool's settings, kept in the emulator's configuration file (root Configuration,
    /// paths below it such as "Global/FileMaintenance"). The host may point configFileName
    /// elsewhere before opening the dialogs.
    /// </summary>
    public static class FloppyMaintenanceProgram
    {
        public static string configFileName = "SelbeRen.xml";

        private static XmlDocument ConfigDocument()
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(configFileName))
            {
                doc.Load(configFileName);
            }
            return doc;
        }

        public static string GetConfigurationAttribute(string path, string attribute, string defaultValue)
        {
            XmlDocument doc = ConfigDocument();
            XmlElement element = doc.DocumentElement == null ? null : doc.DocumentElement.SelectSingleNode(path) as XmlElement;
            if (element == null || !element.HasAttribute(attribute))
            {
                return defaultValue;
            }
            return element.GetAttribute(attribute);
        }

        /// <summary>
        /// Sets the attribute, creating any missing element on the way, and saves the file.
        /// </summary>
        public static void SaveConfigurationAttribute(string path, string attribute, string value)
        {
            XmlDocument doc = ConfigDocument();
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
            doc.Save(configFileName);
        }
    }
}
