/*
 * Emulates a disk controller whose eight byte registers are picked by the low three address bits,
 * backed by an image file. The CPU loads the sector count, the address registers and register 6,
 * then writes a command to register 7. A read command fills sectorBuffer from the image at once
 * for the CPU to drain through register 0. A write command collects data bytes there and writes
 * them to the image when the last one arrives. Init opens the image that configuration names for
 * drive 0. In a raw image, each data byte sits in the first of two file bytes.
 */
using System;
using System.IO;

namespace SelbeRen
{
    class SDCARD : IODevice
    {
        /// <summary>
        /// Compared against the high nibble of the command byte. Any other command still sets busy
        /// and DRQ but starts no transfer.
        /// </summary>
        enum Commands { read = 0x20, write = 0x30 };

        /// <summary>
        /// Holds sectorCountRegister sectors of 256 bytes and is reallocated whenever the count is
        /// written.
        /// </summary>
        byte[] sectorBuffer = new byte[256];

        byte dataRegister;
        byte errorRegister;
        byte writePrecompRegister;
        byte sectorCountRegister;
        byte sectorNumberRegister;
        byte cylinderLowRegister;
        byte cylinderHiRegister;
        byte sizeDriveHeadRegister;
        byte statusRegister;
        byte commandRegister;

        /// <summary>
        /// Low nibble of register 6, used as the topmost part of the sector address in CalcOffset.
        /// </summary>
        int upper4BitsOfLSN;

        /// <summary>
        /// fileSize is set by OpenImage. offset is set by CalcOffset and used by ReadImage and
        /// WriteImage.
        /// </summary>
        long fileSize;
        long offset;

        /// <summary>
        /// Indexes the program's image streams for SeekImage, ReadImage and WriteImage.
        /// </summary>
        int currentDrive;

        bool imageIsRaw;
        bool writing;
        bool reading;
        int sectorBufferIndex;
        /// <summary>
        /// Lets the first status read after a command still show busy; the status read after that
        /// clears it.
        /// </summary>
        bool busyHasBeenSet;
        bool isPhysicalDisk;

        public SDCARD()
        {
        }

        public override void SetInterrupt(bool _spin)
        {
            base.SetInterrupt(_spin);
        }

        public override void ClearInterrupt()
        {
            base.ClearInterrupt();
        }

        /// <summary>
        /// Builds a sector number and scales it to a byte offset. With bit 6 of register 6 set, the
        /// nibble weighs 2^24. For example, nibble 0, cylinder high 0, low 1 and sector 2 give
        /// sector 258, which is byte 66048 in a flat image or 132096 in a raw one. With bit 6
        /// clear, the nibble weighs 2,097,152 instead. An offset past the last sector is clamped to
        /// it, and error bits are set. This method only sets error bits; the command write clears
        /// them.
        /// </summary>
        void CalcOffset()
        {
            long fullOffset = 0;
            if ((sizeDriveHeadRegister & 0x40) == 0x00)
            {
                fullOffset = (upper4BitsOfLSN * 512 * 256 * 16) + (cylinderHiRegister * 256 * 256) + (cylinderLowRegister * 256) + (sectorNumberRegister);
            }
            else
            {
                fullOffset = ((upper4BitsOfLSN * 256 * 256 * 256) + (cylinderHiRegister * 256 * 256) + (cylinderLowRegister * 256) + (sectorNumberRegister));
            }
            if (imageIsRaw)
            {
                offset = fullOffset * 512;
                if (offset > (fileSize - 512))
                {
                    offset = fileSize - 512;
                    statusRegister |= 0x01;        //error
                    errorRegister |= 0x10;
                }
            }
            else
            {
                offset = fullOffset * 256;
                if (offset > (fileSize - 256))
                {
                    offset = fileSize - 256;
                    statusRegister |= 0x01;        //error
                    errorRegister |= 0x10;
                }
            }

            // This holds when the image is smaller than one sector.
            if (offset < 0)
            {
                statusRegister |= 0x01;        //error
                errorRegister |= 0x10;
            }
        }

        /// <summary>
        /// Names that begin with the physical-drive prefix are not opened: a message is shown and
        /// fileSize is left unchanged. Other paths have backslashes turned into forward slashes and
        /// are opened for shared read and write.
        /// </summary>
        void OpenImage(int drive)
        {
            if (!Program.m_strSDCARDFilename[drive].StartsWith(@"\\.\PHYSICALDRIVE"))
            {
                Program.m_fpSDCARD[drive] = File.Open(Program.m_strSDCARDFilename[drive].Replace(@"\","/"), FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                Program.m_fpSDCARD[drive].Seek(0, SeekOrigin.Begin);
                fileSize = Program.m_fpSDCARD[drive].Length;
            }
            else
            {
                MessageBoxEx.Show("Physical drives Not yet implememnted");
            }
        }

        void SeekImage(long offset)
        {
            Program.m_fpSDCARD[currentDrive].Seek(offset, SeekOrigin.Begin);
        }

        /// <summary>
        /// A raw image is read as count*512 bytes, keeping only the even ones: file bytes 0, 2 and
        /// 4 become buffer bytes 0, 1 and 2. A flat image reads count*256 bytes straight into the
        /// buffer.
        /// </summary>
        void ReadImage()
        {
            SeekImage(offset);

            if (imageIsRaw)
            {
                byte[] buff = new byte[sectorCountRegister * 512];
                Program.m_fpSDCARD[currentDrive].Read(buff, 0, sectorCountRegister * 512);
                for (int i = 0; i < (sectorCountRegister * 256); i++)
                {
                    sectorBuffer[i] = buff[(i * 2)];
                }
            }
            else
            {
                Program.m_fpSDCARD[currentDrive].Read(sectorBuffer, 0, sectorCountRegister * 256);
            }
        }

        /// <summary>
        /// The inverse of ReadImage's raw layout: each data byte goes to an even position, and each
        /// odd byte is written as zero.
        /// </summary>
        void WriteImage()
        {
            SeekImage(offset);

            if (imageIsRaw)
            {
                byte[] buff = new byte[sectorCountRegister * 512];
                for (int i = 0; i < (sectorCountRegister * 256); i++)
                {
                    buff[(i * 2)] = sectorBuffer[i];
                    buff[(i * 2) + 1] = 0;
                }
                Program.m_fpSDCARD[currentDrive].Write(buff, 0, sectorCountRegister * 512);
            }
            else
            {
                Program.m_fpSDCARD[currentDrive].Write(sectorBuffer, 0, sectorCountRegister * 256);
            }

        }



        public override void Write(ushort m, byte b)
        {

            switch (m & 0x07)
            {
                case 0:
                    dataRegister = b;
                    // Data bytes reach the buffer only after a write command.
                    if (writing)
                    {
                        sectorBuffer[sectorBufferIndex++] = b;
                        // The image write happens only after the last data byte of sectorCount
                        // sectors. They are written in one call, then busy and DRQ are cleared and
                        // the drive shows ready.
                        if (sectorBufferIndex > ((sectorCountRegister * 256) - 1))
                        {
                            CalcOffset();
                            // On an address error nothing is written. Busy and DRQ are still
                            // cleared, but the error bits set by CalcOffset stay.
                            if ((statusRegister & 0x01) == 0)
                            {
                                WriteImage();


                                // Clears bit 7 (busy) and bit 3 (DRQ), sets bit 6, and clears bits
                                // 5 and 0.
                                statusRegister &= 0x7f;
                                statusRegister &= 0xf7;
                                statusRegister |= 0x40;
                                statusRegister &= 0xde;
                                statusRegister &= 0xfe;
                            }
                            else
                            {
                                statusRegister &= 0x7f;
                                statusRegister &= 0xf7;
                                statusRegister |= 0x40;
                            }
                            sectorBufferIndex = 0;
                            // The zero count ends the transfer; a later count write is needed for
                            // the next one.
                            sectorCountRegister = 0;
                        }
                    }
                    break;

                case 1:
                    writePrecompRegister = b;
                    break;

                case 2:
                    sectorCountRegister = b;
                    // Reallocates the buffer per count. A count of 0 keeps one sector's room, so
                    // a data access ends at its first byte and transfers nothing.
                    sectorBuffer = new byte[Math.Max((int)sectorCountRegister, 1) * 256];
                    break;

                case 3:
                    sectorNumberRegister = b;
                    break;

                case 4:
                    cylinderLowRegister = b;
                    break;

                case 5:
                    cylinderHiRegister = b;
                    break;

                case 6:
                    sizeDriveHeadRegister = b;
                    // Keeps the low nibble for CalcOffset. Bit 6 of the full byte picks how
                    // CalcOffset weights it.
                    upper4BitsOfLSN = b & 0x0F;
                    break;

                case 7:
                    commandRegister = b;

                    statusRegister |= 0x80;        //busy
                    statusRegister |= 0x08;        //DRQ bit
                    statusRegister |= 0x10;        //Ready
                    statusRegister &= 0xbf;        //Write fault
                    statusRegister &= 0xde;        //Error
                    statusRegister &= 0xfe;        //Error

                    errorRegister &= 0xEF;  // ABRT bit

                    // Each command restarts the buffer index. A read loads the whole transfer
                    // here, so with DRQ already set the CPU can drain register 0 at once.
                    sectorBufferIndex = 0;
                    if ((b & 0xf0) == (int)Commands.read)
                    {
                        reading = true;
                        writing = false;
                        CalcOffset();
                        // If CalcOffset flagged an error, the buffer is not loaded from the image.
                        if ((statusRegister & 0x01) == 0)
                        {
                            ReadImage();
                        }
                    }
                    else if ((b & 0xf0) == (int)Commands.write)
                    {
                        writing = true;
                        reading = false;
                    }

                    busyHasBeenSet = true;
                    break;
            }

        }

        /// <summary>
        /// Register 0 reads advance through the buffer. After the last byte of count sectors, busy
        /// and DRQ are cleared, bit 6 is set, and the index and count return to zero.
        /// </summary>
        public override byte Read(ushort m)
        {
            byte c = 0xff;
            switch (m & 0x07)
            {

                case 0:
                    c = sectorBuffer[sectorBufferIndex++];
                    if (sectorBufferIndex > ((sectorCountRegister * 256) - 1))
                    {
                        statusRegister &= 0x7f;
                        statusRegister &= 0xf7;
                        statusRegister |= 0x40;
                        statusRegister &= 0xde;
                        statusRegister &= 0xfe;
                        sectorBufferIndex = 0;
                        sectorCountRegister = 0;
                    }
                    break;

                case 1:
                    c = errorRegister;
                    break;

                case 2:
                    c = sectorCountRegister;
                    break;

                case 3:
                    c = sectorNumberRegister;
                    break;

                case 4:
                    c = cylinderLowRegister;
                    break;

                case 5:
                    c = cylinderHiRegister;
                    break;

                case 6:
                    c = sizeDriveHeadRegister;
                    break;

                case 7:
                    c = statusRegister;


                    // Busy stays visible for exactly one status read after a command and is
                    // cleared on the next.
                    if (busyHasBeenSet)
                    {
                        busyHasBeenSet = false;
                    }
                    else
                    {
                        statusRegister &= 0x7f; // turn off busy bit
                    }

                    break;
            }

            return c;
        }

        /// <summary>
        /// Has no side effects. Register 0 returns the last byte written to it, not the buffer
        /// contents.
        /// </summary>
        public override byte Peek(ushort m)
        {
            byte c = 0xff;
            switch (m & 0x07)
            {
                default:
                    break;

                case 0:
                    c = dataRegister;
                    break;

                case 1:
                    c = errorRegister;
                    break;

                case 2:
                    c = sectorCountRegister;
                    break;

                case 3:
                    c = sectorNumberRegister;
                    break;

                case 4:
                    c = cylinderLowRegister;
                    break;

                case 5:
                    c = cylinderHiRegister;
                    break;

                case 6:
                    c = sizeDriveHeadRegister;
                    break;

                case 7:
                    c = statusRegister;
                    break;
            }

            return c;
        }

        /// <summary>
        /// Reads configuration only for disk 0. A Format attribute of "RAW" selects the
        /// two-bytes-per-data-byte layout, and any other value keeps flat 256-byte sectors.
        /// Exceptions from opening the image are caught and shown in a message box.
        /// </summary>
        public override void Init(int nWhichController, byte[] sMemoryBase, ushort sBaseAddress, int nRow, bool bInterruptEnabled) 
        {
            int i = 0;
            string fmt = Program.GetConfigurationAttribute(Program.ConfigSection + "/SDCardDisks/Disk", "Format", i.ToString(), "");
            if (fmt == "RAW")
            {
                imageIsRaw = true;
            }
            Program.m_strSDCARDFilename[i] = Program.NormalizeFileNameToDefaultPath(Program.GetConfigurationAttribute(Program.ConfigSection + "/SDCardDisks/Disk", "Path", i.ToString(), ""));
            try
            {
                OpenImage(i);
            }
            catch (Exception e)
            {
                MessageBoxEx.Show(e.Message);
            }
        }
    }
}
