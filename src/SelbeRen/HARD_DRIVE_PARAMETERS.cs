/*
 * Plain data holder of four public integer fields, with no behavior or validation.
 */
namespace SelbeRen
{
    class HARD_DRIVE_PARAMETERS
    {
        public int nCylinders;
        public int nHeads;
        public int nSectorsPerTrack;
        public int nBytesPerSector;
    }
}
