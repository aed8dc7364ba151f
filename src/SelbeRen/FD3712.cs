using System.IO;
using System.Threading;

namespace SelbeRen
{
    // The FD3712 disk controller sits behind the two PIAs of a UIO board (UIO.cs), which hands it
    // the PIA data registers. Before a data register takes a byte, its PIA control register must
    // have bit 2 clear while 0xFF goes to its direction register, then bit 2 set.
    //
    //   offset 9  C side port A   written: the drive (low two bits)
    //                             read:    the next byte of the sector read (NextByte), while
    //                                      C side port B holds '@' or 'A'
    //   offset B  C side port B   the command:
    //                               '@' or 'A'  read a sector
    //                               '0' or '1'  collect: each byte then written at offset F goes
    //                                           to m_caWriteBuffer instead of starting a command
    //                               'W'         write the collected bytes to a sector
    //                             (any other value does nothing but restart the collecting)
    //   offset D  B side port A   the track
    //   offset F  B side port B   the sector; writing it with any command but '0' or '1' hands
    //                             the four registers to ProcessCommand
    //
    // Reading a sector: the drive at 9, '@' at B, the track at D, the sector at F, then the
    // sector's bytes one by one from 9. Writing one: '0' at B and the sector's bytes at F, then
    // the drive at 9, 'W' at B, the track at D and the sector at F.
    //
    // Sectors count from 1 on every track. Tracks count as LoadDrives' NumberOfTracks does: a
    // FLEX or UniFLEX track holds both sides (its sector number tells the side), while FDOS,
    // CP/68, miniFLEX and OS-9 images count each side as a track (cylinder * 2 + side when double
    // sided). Track 0 has the sector counts LoadDrives found for it. There is no status: a sector
    // that is not on the image, or a drive without an image, reads as 0xFF and is not written;
    // nor is a read-only image.
    public class FD3712 : FloppyController
    {
        public byte[] m_caWriteBuffer = new byte[1024];
        public int currentWriteIndex = 0;

        /// <summary>
        /// The UIO keeps its controller to itself; the main window reloads its drives through this.
        /// </summary>
        public static FD3712 Current;

        private byte[] m_caReadBuffer = new byte[1024];
        private int m_nReadCount = 0;
        private int m_nReadIndex = 0;

        private bool[] m_bActivityShown = new bool[4];
        private Timer m_activityTimer;

        public FD3712()
        {
            Current = this;
        }

        public byte NextByte()
        {
            if (m_nReadIndex < m_nReadCount)
            {
                return m_caReadBuffer[m_nReadIndex++];
            }
            return 0xFF;
        }

        public void ProcessCommand(byte portA, byte portB, byte port2A, byte port2B)
        {
            int drive = portA & 0x03;
            int bytesPerSector = BytesPerSector[drive];
            FileStream image = FloppyDriveStream[drive];

            m_nReadCount = 0;
            m_nReadIndex = 0;
            if (image != null && port2B > 0)
            {
                long offset = SectorOffset(drive, port2A, port2B);
                if (offset + bytesPerSector <= image.Length)
                {
                    if (portB == '@' || portB == 'A')
                    {
                        image.Seek(offset, SeekOrigin.Begin);
                        m_nReadCount = image.Read(m_caReadBuffer, 0, bytesPerSector);
                        ShowActivity(drive);
                    }
                    else if (portB == 'W' && (File.GetAttributes(DriveImagePaths[drive]) & FileAttributes.ReadOnly) != FileAttributes.ReadOnly)
                    {
                        image.Seek(offset, SeekOrigin.Begin);
                        image.Write(m_caWriteBuffer, 0, bytesPerSector);
                        image.Flush();
                        ShowActivity(drive);
                    }
                }
            }
            currentWriteIndex = 0;
        }

        private long SectorOffset(int drive, int track, int sector)
        {
            long sectorsBefore;
            switch (DiskFormat[drive])
            {
                case DiskFormats.DISK_FORMAT_FLEX:
                case DiskFormats.DISK_FORMAT_FLEX_IMA:
                    sectorsBefore = track == 0 ? 0 : SectorsOnTrackZero[drive] + (long)(track - 1) * SectorsPerTrack[drive];
                    break;
                case DiskFormats.DISK_FORMAT_UNIFLEX:
                    sectorsBefore = (long)track * SectorsPerTrack[drive];
                    break;
                default:
                    // On a double-sided image track 1 is side 1 of cylinder 0.
                    int sides = SectorsOnTrackZeroSideOne[drive] > 0 ? 2 : 1;
                    if (track == 0)
                    {
                        sectorsBefore = 0;
                    }
                    else if (track < sides)
                    {
                        sectorsBefore = SectorsOnTrackZeroSideZero[drive];
                    }
                    else
                    {
                        sectorsBefore = SectorsOnTrackZeroSideZero[drive] + SectorsOnTrackZeroSideOne[drive] + (long)(track - sides) * SectorsPerTrack[drive];
                    }
                    break;
            }
            return (sectorsBefore + sector - 1) * BytesPerSector[drive];
        }

        /// <summary>
        /// Lights the drive's activity dot; it goes grey again a moment after the last access.
        /// </summary>
        private void ShowActivity(int drive)
        {
            if (!m_bActivityShown[drive])
            {
                m_bActivityShown[drive] = true;
                SetActivityImage(drive, SelbeRen.Properties.Resources.reddot);
            }
            if (m_activityTimer == null)
            {
                m_activityTimer = new Timer(state =>
                {
                    for (int lit = 0; lit < 4; lit++)
                    {
                        if (m_bActivityShown[lit])
                        {
                            m_bActivityShown[lit] = false;
                            SetActivityImage(lit, SelbeRen.Properties.Resources.greydot);
                        }
                    }
                });
            }
            m_activityTimer.Change(200, Timeout.Infinite);
        }

        /// <summary>
        /// The timer may go off after the main window has gone.
        /// </summary>
        private void SetActivityImage(int drive, System.Drawing.Bitmap image)
        {
            frmSwtpcemuForm mainForm = Program._mainForm;
            if (mainForm == null)
            {
                return;
            }
            switch (drive)
            {
                case 0:
                    mainForm.Drive0ActivityImage = image;
                    break;
                case 1:
                    mainForm.Drive1ActivityImage = image;
                    break;
                case 2:
                    mainForm.Drive2ActivityImage = image;
                    break;
                case 3:
                    mainForm.Drive3ActivityImage = image;
                    break;
            }
        }
    }
}
