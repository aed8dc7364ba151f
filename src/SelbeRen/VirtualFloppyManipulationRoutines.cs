using System.IO;

namespace SelbeRen
{
    public class VirtualFloppyManipulationRoutines
    {
        public class PhysicalParameters
        {
            public int sectorsPerTrack;
            public int numberOfCylinders;
            public bool doubleSided;
            public int sectorsOnTrackZeroSideZero;
            public int sectorsOnTrackZeroSideOne;
            public byte formatByte;
        }

        private string m_strPath;
        private FileStream m_fs;

        public PhysicalParameters physicalParameters = new PhysicalParameters();

        public VirtualFloppyManipulationRoutines(string path, FileStream fs)
        {
            m_strPath = path;
            m_fs = fs;
        }

        public PhysicalParameters GetPhysicalOS9Geometry(FileStream fs)
        {
            return new PhysicalParameters();
        }
    }
}
