using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace FloppyMaintenance
{
    class OS9_DIR_ENTRY
    {
        public byte cSCT;
        public byte cSCT1;
        public byte cSCT2;
        public byte[] cNAM = new byte[29];
    }

    class OS9DirEntry  
    {
        public string attributes;
        public string strDirectoryName;
        public int nFileDescriptorSector;
        public int nAttributes;
    }

    class OS9_SEG_ENTRY
    {
        public int nSector;
        public int nSize;
    }


    /// <summary>
    /// This class is used to maintain a list of bytes that will be written to an existing or new file on the floppy while building a new image
    /// </summary>
    public class OS9_BYTES_TO_WRITE
    {
        // Contains the content to write to the file
        public List<byte> content = new List<byte>();

        // Contains where within the file the bytes should be written
        public uint fileOffset;

        // Contains a description of why we are writing these bytes
        public string why;

    }

#region FLEX SERVICE STRUCTS
    // This is the layout of FLEX's Single Index Record (SIR)
    // It tracks the next available track/sector as well as how many sectors remain free on the diskette
    public class FDOS_SIR
    {
        // The next track/sector to allocate when a new file is created
        public byte nextAvailabletrack;
        public byte nextAvailableSector;

        // How many sectors left on the diskette
        public int remainingSectors;
    }

    // Describes the format of a single directory entry
    public class FDOS_DIR_ENTRY
    {
        public byte[] fileName = new byte[8];

        public byte[] password = new byte[8];

        public byte fileType;
        public byte startTrack;
        public byte startSector;

        public short sectorCount;
        /// <summary>
        /// These are signed shorts, so addresses from 0x8000 up read back as negative values.
        /// </summary>
        public short startingLoadAddress;
        public short endingLoadAddress;
        public short programStartAddress;
        public short highLineNumber;
    }
#endregion FLEX SERVICE STRUCTS

#region FLEX FILE ENTRIES

    /// FLEX divides subdirectories into their own files.  The following
    /// defines the format of the sector containing the subdirectory
    /// information making up the hierarachy as visible in the FLEX MAP
    /// command.
    public class FLEX_HIER_DIR_HEADER
    {
        /// <summary>
        /// Parent track and sector both zero mark the root directory.
        /// </summary>
        public byte parentTrack;  // Track of parent directory, 0 = root directory
        public byte parentSector; // Sector of parent directory, 0 = root directory
        public byte[] name = new byte[8]; // Same as the "creating" directory entry, space padding (0x20)
        public byte[] unused = new byte[2];
    };

    // This the internal FLEX OS format of a directory sector in a .DSK/.DBL/.DDL image
    // A directory sector holds a header followed by 10 directory entries.
    public class RAW_DIR_SECTOR
    {
        // Header of the directory sector
        public FLEX_HIER_DIR_HEADER header;
        // Each sector in the directory file has 10 entries
        public FLEX_DIR_ENTRY[] dirEntries = new FLEX_DIR_ENTRY[10];
    }

    // A single FLEX directory entry
    public class FLEX_DIR_ENTRY
    {
        public byte cAttributes   = 0 ;
        public byte cUnused1      = 0 ;
        public byte cStartTrack   = 0 ;	 // Start Track
        public byte cStartSector  = 0 ;	 // Start Sector 
        public byte cEndTrack     = 0 ;	 // End Track of File
        public byte cEndSector    = 0 ;	 // End Sector
        /// <summary>
        /// The total sector count is split across two bytes. For example, 300 sectors is stored as
        /// Hi 0x01 and Lo 0x2C.
        /// </summary>
        public byte cTotalSectorsHi = 0 ; // Total sectors - Hi byte
        public byte cTotalSectorsLo = 0 ; // Total sectors - Lo byte
        public byte cRandomFileInd = 0 ;
        public byte cUnused2 = 0 ;
        public byte cMonth        = 0 ;
        public byte cDay          = 0 ;
        public byte cYear         = 0 ;
        public bool isHierDirectoryEntry = false; 
        public byte skDosSubdir = 0;
        public byte[] caFileName      = new byte[8] ; // Padded on right with spaces
        public byte[] caFileExtension = new byte[3] ; // Padded on right with spaces

        /// <summary>
        /// Name and extension bytes start as zero, not as space padding.
        /// </summary>
        public FLEX_DIR_ENTRY()
        {
            Array.Clear(caFileName, 0, caFileName.Length);
            Array.Clear(caFileExtension, 0, caFileExtension.Length);
            cAttributes = 0;
            cUnused1 = 0;
            cStartTrack = 0;
            cStartSector = 0;
            cEndTrack = 0;
            cEndSector = 0;
            cTotalSectorsHi = 0;
            cTotalSectorsLo = 0;
            cRandomFileInd = 0;
            cUnused2 = 0;
            cMonth = 0;
            cDay = 0;
            cYear = 0;
            isHierDirectoryEntry = false;
            skDosSubdir = 0;
        }
    };

#endregion


    // iterate through all the child nodes of the given XML document and call the visitor action for each element
    public static class XmlDocumentExtensions
    {
        public static void IterateThroughAllNodes(this XmlDocument doc, Action<XmlNode> elementVisitor)
        {
            // A null document or null visitor is silently a no-op rather than an exception.
            if (doc != null && elementVisitor != null)
            {
                // The XmlDocument itself is never passed to the visitor. Its top-level children,
                // such as the XML declaration, comments and the root element, are.
                foreach (XmlNode docElement in doc.ChildNodes)
                {
                    doIterateNode(docElement, elementVisitor);
                }
            }
        }

        private static void doIterateNode(XmlNode node, Action<XmlNode> elementVisitor)
        {
            // Pre-order walk, so each node is visited before its descendants. Every node type is
            // passed, not just elements: text, comments and declarations too. Recursion depth
            // follows the document's nesting depth.
            elementVisitor(node);

            foreach (XmlNode childNode in node.ChildNodes)
            {
                doIterateNode(childNode, elementVisitor);
            }
        }
    }
}
