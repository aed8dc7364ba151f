/*
 * Provides two I/O devices for the IODevice base. AHO reads one board's add-on settings from the
 * XML configuration, loads the named assembly, creates an instance of the class and resolves its
 * Init, Read, Write and Peek methods once in the constructor. After that, each override passes its
 * arguments through reflection to a fixed slot in methods. The constructor must run before Init,
 * and the Init overload that is called must match whether parameters were configured.
 * Altair680bPorts answers reads with fixed bytes and ignores writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace SelbeRen
{
    internal class AHO : IODevice
    {
        public bool interruptBitSet = false;
        public Assembly assembly;
        public Type type;
        public object instance;
        public MethodInfo[] methods;
        public object res;

        /// <summary>
        /// These fields hold copies of the arguments from the last Init call, stored before the
        /// call is passed to the add-on.
        /// </summary>
        public int whichController;
        public byte[] memoryBase;
        public UInt16 baseAddress;
        public int numberOfBytes;
        public int row;
        public bool interruptEnabled;

        public byte b;
        public UInt16 m;

        public AHOConfig ahoConfig = new AHOConfig();
        /// <summary>The additional parameters as "name=value" pairs joined by ';', or "".</summary>
        public string additionalParametersString = "";

        /// <summary>
        /// Reads the add-on named by the board's AHODll (a relative name is taken in dataDir, or in
        /// the configuration's folder while dataDir is not set), AHONamespace and AHOClass
        /// attributes and its AdditionalParameter Name/Value children, loads the assembly and
        /// creates the instance. With parameters, methods[0] is the Init that takes the parameter
        /// string.
        /// </summary>
        public AHO(int boardId)
        {
            string board = Program.ConfigSection + "/BoardConfiguration/Board";
            ahoConfig.ahoDll = Program.GetConfigurationAttribute(board, "AHODll", boardId.ToString(), "");
            ahoConfig.ahoNamespace = Program.GetConfigurationAttribute(board, "AHONamespace", boardId.ToString(), "");
            ahoConfig.ahoClass = Program.GetConfigurationAttribute(board, "AHOClass", boardId.ToString(), "");
            ahoConfig.additionalParameters = new List<AHOAdditionalParameter>();

            XmlDocument doc = new XmlDocument();
            doc.Load(Program.configFileName);
            List<string> pairs = new List<string>();
            // The XPath picks only the Board whose ID attribute equals boardId and visits its
            // AdditionalParameter children in document order. A missing Name or Value attribute
            // comes back from GetAttribute as an empty string.
            foreach (XmlElement element in doc.DocumentElement.SelectNodes(board + "[@ID='" + boardId + "']/AdditionalParameter"))
            {
                AHOAdditionalParameter parameter = new AHOAdditionalParameter();
                parameter.name = element.GetAttribute("Name");
                parameter.value = element.GetAttribute("Value");
                ahoConfig.additionalParameters.Add(parameter);
                pairs.Add(parameter.name + "=" + parameter.value);
            }
            // For example, children Port=1 and Mode=fast give "Port=1;Mode=fast". No children give
            // "".
            additionalParametersString = String.Join(";", pairs);

            string path = Program.NormalizeFileNameToDefaultPath(ahoConfig.ahoDll);
            // A relative result is resolved against the configuration file's folder. For example,
            // config C:\cfg\board.xml and "addon.dll" give C:\cfg\addon.dll.
            if (!Path.IsPathRooted(path))
            {
                path = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(Program.configFileName)), path);
            }
            assembly = Assembly.LoadFrom(path);
            // Passing true makes a missing namespace-qualified class throw TypeLoadException
            // instead of returning null. CreateInstance then needs a public parameterless
            // constructor.
            type = assembly.GetType(ahoConfig.ahoNamespace + "." + ahoConfig.ahoClass, true);
            instance = Activator.CreateInstance(type);

            Type[] initTypes = { typeof(int), typeof(byte[]), typeof(UInt16), typeof(int), typeof(bool), typeof(string) };
            // Without parameters, the trailing string type is cut off, so the lookup finds the
            // five-argument Init. If no method matches the signature, GetMethod stores null.
            if (pairs.Count == 0)
            {
                Array.Resize(ref initTypes, 5);
            }
            // The slot order is fixed (0 Init, 1 Read, 2 Write, 3 Peek), and the overrides below
            // index these slots directly.
            methods = new MethodInfo[4];
            methods[0] = type.GetMethod("Init", initTypes);
            methods[1] = type.GetMethod("Read", new Type[] { typeof(UInt16) });
            methods[2] = type.GetMethod("Write", new Type[] { typeof(UInt16), typeof(byte) });
            methods[3] = type.GetMethod("Peek", new Type[] { typeof(UInt16) });
        }

        public override void Init(int nWhichController, byte[] sMemoryBase, UInt16 sBaseAddress,
            int nRow, bool bInterruptEnabled)
        {
            this.whichController = nWhichController;
            this.memoryBase = sMemoryBase;
            this.baseAddress = sBaseAddress;
            this.row = nRow;
            this.interruptEnabled = bInterruptEnabled;

            // Use this overload only when the board has no additional parameters. Otherwise
            // methods[0] expects six arguments and Invoke throws TargetParameterCountException.
            methods[0].Invoke(instance, new Object[] { nWhichController, sMemoryBase, sBaseAddress, nRow, bInterruptEnabled });
        }

        public override void Init(int nWhichController, byte[] sMemoryBase, UInt16 sBaseAddress,
            int nRow, bool bInterruptEnabled, string additionalParametersString)
        {
            this.whichController = nWhichController;
            this.memoryBase = sMemoryBase;
            this.baseAddress = sBaseAddress;
            this.row = nRow;
            this.interruptEnabled = bInterruptEnabled;

            // A null string is replaced with "" so the add-on always receives a string argument.
            if(null == additionalParametersString)
            {
                additionalParametersString = "";
            }

            methods[0].Invoke(instance, new Object[] { nWhichController, sMemoryBase, sBaseAddress, nRow, 
                bInterruptEnabled, additionalParametersString });
        }

        public override byte Read(UInt16 m)
        {
            // Invoke returns object, and the cast unboxes it, so the add-on's Read must return
            // byte. Exceptions thrown inside the add-on arrive wrapped in
            // TargetInvocationException.
            return (byte)methods[1].Invoke(instance, new Object[] { m });
        }

        public override void Write(UInt16 m, byte b)
        {
            methods[2].Invoke(instance, new Object[] { m, b });
        }

        public override byte Peek(UInt16 m)
        {
            return (byte)methods[3].Invoke(instance, new Object[] { m });
        }
    }


    internal class Altair680bPorts : IODevice
    {
        public override void Init(int nWhichController, byte[] sMemoryBase, UInt16 sBaseAddress, 
            int nRow, bool bInterruptEnabled)
        {

        }

        public override byte Read(UInt16 m)
        {
            // Every address reads 0xff except 0xf002. Writes are discarded, so this value never
            // changes.
            byte resultD = 0xff;

            if (m == 0xf002)
            {
                resultD = 0x04;        // no terminals present
            }

            return resultD;
        }

        public override void Write(UInt16 m, byte b)
        {
 
        }

        /// <summary>
        /// Peek repeats Read exactly, so inspecting an address yields the same byte a read would.
        /// </summary>
        public override byte Peek(UInt16 m)
        {
            byte resultD = 0xff;

            if (m == 0xf002)
            {
                resultD = 0x04;        // no terminals present
            }

            return resultD;
        }


    }
}
