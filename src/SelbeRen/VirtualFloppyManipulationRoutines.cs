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

        public PhysicalParameters physicalParameters = new PhysicalParameters();

        public VirtualFloppyManipulationRoutines(string path, FileStream fs)
        {
        }

        /// <summary>
        /// Reads the identification sector (LSN 0) of an OS-9 image: DD.TOT (3 bytes at 0, total
        /// sectors), DD.TKS (byte 3, the sectors of side 0 of track 0), DD.FMT (byte 0x10, bit 0 set
        /// for double sided) and DD.SPT (bytes 0x11-0x12, sectors per track). Only side 0 of track 0
        /// may be short; side 1 of a double-sided disk has DD.SPT sectors like every other track.
        /// </summary>
        public PhysicalParameters GetPhysicalOS9Geometry(FileStream fs)
        {
            PhysicalParameters parameters = new PhysicalParameters();
            byte[] lsn0 = new byte[0x13];
            fs.Seek(0, SeekOrigin.Begin);
            fs.Read(lsn0, 0, lsn0.Length);

            int totalSectors = (lsn0[0] << 16) | (lsn0[1] << 8) | lsn0[2];
            parameters.formatByte = lsn0[0x10];
            parameters.doubleSided = (lsn0[0x10] & 0x01) != 0;
            parameters.sectorsPerTrack = (lsn0[0x11] << 8) | lsn0[0x12];
            parameters.sectorsOnTrackZeroSideZero = lsn0[3];
            parameters.sectorsOnTrackZeroSideOne = parameters.doubleSided ? parameters.sectorsPerTrack : 0;

            // Cylinder 0 holds the track-zero sectors; the rest are full cylinders.
            int sides = parameters.doubleSided ? 2 : 1;
            parameters.numberOfCylinders = (totalSectors - parameters.sectorsOnTrackZeroSideZero - parameters.sectorsOnTrackZeroSideOne) / (parameters.sectorsPerTrack * sides) + 1;
            return parameters;
        }
    }
}
