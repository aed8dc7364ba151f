/*
 * Tests the floppy and SD card emulation. They build small disk images in a temporary directory,
 * configure a SWTPC6800 whose UIO has the FD3712 option, and drive the controller through the
 * UIO's PIA offsets the way a program would. StartUio replaces the static form, CPU and device
 * list, then returns the controller the UIO built. Command, ReadSector and WriteSector then talk
 * to it through offsets 9, B, D and F. Results are checked against the image file's bytes, the
 * controller's per-drive geometry arrays and the status pictures on the drive tabs. Answering lets
 * tests that raise modal dialogs run unattended; DevicesTests uses it too.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelbeRen;
using Xunit;

namespace SelbeRen.Tests
{
    public class FloppyTests
    {
        /// <summary>
        /// Base address the UIO is mapped at in StartUio; every register helper adds an offset from
        /// 0 to 15 to it.
        /// </summary>
        private const ushort Uio = 0x8020;
        /// <summary>
        /// xUnit makes a new instance for each test, so each test writes its images into its own
        /// fresh random temp directory.
        /// </summary>
        private readonly string m_dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        // An image of the given size with distinct bytes, a FLEX SIR (last track and sector at 550)
        // and an OS-9 LSN 0 of 100 sectors, 10 on side 0 of track 0, double sided, 18 per track.
        private string Image(string name, int size, byte lastTrack = 0, byte lastSector = 0)
        {
            byte[] bytes = new byte[size];
            // Seeding with the size makes the filler bytes repeatable for a given size; the header
            // bytes and SIR pair written next overwrite their places.
            new Random(size).NextBytes(bytes);
            new byte[] { 0, 0, 100, 10 }.CopyTo(bytes, 0);
            bytes[0x10] = 1;
            bytes[0x11] = 0;
            bytes[0x12] = 18;
            bytes[550] = lastTrack;
            bytes[551] = lastSector;
            string path = Path.Combine(m_dir, name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        /// <summary>
        /// Takes path and format in pairs, and the pair index becomes the drive ID, so ("a",
        /// "FLEX", "b", "OS9") puts a on drive 0 and b on drive 1. An odd trailing argument is
        /// dropped by the integer division, and no arguments give an empty FloppyDisks element.
        /// </summary>
        private static string Disks(params string[] pathAndFormat)
        {
            string disks = "";
            for (int drive = 0; drive < pathAndFormat.Length / 2; drive++)
            {
                disks += string.Format("<Disk ID=\"{0}\" Path=\"{1}\" Format=\"{2}\" />", drive, pathAndFormat[drive * 2], pathAndFormat[drive * 2 + 1]);
            }
            return "<FloppyDisks>" + disks + "</FloppyDisks>";
        }

        // The shipped arrangement: a UIO with FD3712="1" and the generic FloppyDisks; the UIO's Init
        // builds the controller and mounts the drives.
        private static FD3712 StartUio(string floppyDisks, string boards = "")
        {
            ConfigurationTests.UseConfiguration("<Configuration><SWTPC6800><BoardConfiguration>" +
                "<Board ID=\"1\" Type=\"UIO\" BaseAddress=\"8020\" NumberOfBytes=\"16\" FD3712=\"1\" PortName=\"\" />" + boards +
                "</BoardConfiguration>" + floppyDisks + "</SWTPC6800></Configuration>");
            // Each call starts from a new form and CPU and an empty device list, whatever an
            // earlier test left in these static fields.
            Program._mainForm = new frmSwtpcemuForm();
            Program._cpu = new Cpu6800();
            Program.Devices.Clear();
            // The device is created, mapped and initialised directly rather than through
            // StartMachine, so the test itself makes the bus accesses.
            IODevice uio = Program.CreateDevice("UIO", 1);
            Program._cpu.Memory.MapDevice(uio, Uio, 16);
            uio.Init(0, Program._cpu.Memory.MemorySpace, Uio, 1, false);
            Program.Devices.Add(uio);
            // For each PIA side (control at 8, A, C, E), 0 clears control bit 2 so the data offset
            // takes the direction mask, 0xFF makes every line an output, and 4 switches the offset
            // back to data.
            for (int control = 8; control < 16; control += 2)
            {
                Poke(control, 0);
                Poke(control + 1, 0xFF);
                Poke(control, 4);
            }
            // The controller the UIO's Init built; tests read its per-drive geometry arrays and
            // streams.
            return FD3712.Current;
        }

        private static void Poke(int offset, int value)
        {
            Program._cpu.Memory.StoreMemoryByte((ushort)(Uio + offset), (byte)value);
        }

        /// <summary>
        /// Writes drive, command, track and sector in that order to offsets 9, B, D and F; the
        /// callers read or check results right after the sector write.
        /// </summary>
        private static void Command(int drive, char command, int track, int sector)
        {
            Poke(9, drive);
            Poke(0xB, command);
            Poke(0xD, track);
            Poke(0xF, sector);
        }

        private static byte[] ReadSector(int drive, int track, int sector, int length)
        {
            Command(drive, '@', track, sector);
            // After the '@' read command, each load from offset 9 yields the next byte of the
            // sector, so length loads return the whole sector.
            return Enumerable.Range(0, length).Select(i => Program._cpu.Memory.LoadMemoryByte(Uio + 9)).ToArray();
        }

        private static void WriteSector(int drive, int track, int sector, byte[] data)
        {
            // Command '0' makes the following writes to offset F fill the sector buffer, which the
            // 'W' command then stores at the given track and sector.
            Poke(0xB, '0');
            foreach (byte b in data)
            {
                Poke(0xF, b);
            }
            Command(drive, 'W', track, sector);
        }

        private static byte[] FileBytes(string path, long offset, int length)
        {
            // FileShare.ReadWrite lets the file open while the controller still holds the image
            // open with write access; a narrower share mode would make this open fail.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                byte[] bytes = new byte[length];
                fs.Seek(offset, SeekOrigin.Begin);
                fs.Read(bytes, 0, length);
                return bytes;
            }
        }

        private static Color Pixel(Control page, string name)
        {
            Image image = ((PictureBox)page.Controls[name]).Image;
            // Pictures are compared by the pixel at (1,1) against the same pixel of a resource
            // image; a box with no image yields Color.Empty.
            return image == null ? Color.Empty : ((Bitmap)image).GetPixel(1, 1);
        }

        private static Control GenericPanel
        {
            get { return Program._mainForm.TabControlDrives.TabPages["tabPageGenericDrives"]; }
        }

        // Answers every message box shown while the action runs, and returns their captions.
        internal static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> captions = new List<string>();
            // A WinForms timer ticks on the UI thread, and a modal form's own message loop keeps
            // dispatching those ticks. The timer can therefore record and close, by setting
            // DialogResult, each modal form the action is blocked on.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        captions.Add(form.Text);
                        form.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return captions;
        }

        [Fact]
        public void FlexAndOs9ImagesMountWithTheirGeometryAndStatus()
        {
            // Drive 0 is 30 FLEX sectors whose SIR ends at track 2 sector 10, giving 3 tracks of
            // 10. Drive 1 is the 100-sector OS-9 image, whose LSN 0 gives 10 sectors on side 0 of
            // track 0 and 18 per track.
            FD3712 fdc = StartUio(Disks(Image("system.dsk", 3 * 10 * 256, 2, 10), "FLEX", Image("os9boot.dsk", 100 * 256), "OS9"));

            Assert.Equal(new[] { 3, 10, 256 }, new[] { fdc.NumberOfTracks[0], fdc.SectorsPerTrack[0], fdc.BytesPerSector[0] });
            Assert.Equal(new[] { 6, 18, 10, 18, 1 }, new[] { fdc.NumberOfTracks[1], fdc.SectorsPerTrack[1], fdc.SectorsOnTrackZeroSideZero[1], fdc.SectorsOnTrackZeroSideOne[1], fdc.FormatByte[1] });
            // Drive 0 holds a mounted image and shows green; drive 2 has no disk configured and
            // shows open.
            Assert.Equal(Properties.Resources.greendot.GetPixel(1, 1), Pixel(GenericPanel, "picDriveStatus0"));
            Assert.Equal(Properties.Resources.drive1_closed.GetPixel(1, 1), Pixel(GenericPanel, "picDrive1"));
            Assert.Equal(Properties.Resources.drive2_open.GetPixel(1, 1), Pixel(GenericPanel, "picDrive2"));
            Assert.Equal(new[] { "system", "os9boot" }, new[] { Program._mainForm.Drive0Name, Program._mainForm.Drive1Name });
        }

        [Fact]
        public void SectorWrittenThroughTheUioPortsLandsInTheImageAndReadsBack()
        {
            string flex = Image("flex.dsk", 3 * 10 * 256, 2, 10);
            string os9 = Image("os9.dsk", 100 * 256);
            StartUio(Disks(flex, "FLEX", os9, "OS9"));
            byte[] data = Enumerable.Range(0, 256).Select(i => (byte)(255 - i)).ToArray();

            WriteSector(0, 1, 4, data);

            // FLEX sectors count from 1, so track 1 sector 4 lies past the 10 sectors of track 0
            // plus 3 more: offset (10 + 3) * 256.
            Assert.Equal(data, FileBytes(flex, (10 + 3) * 256, 256));
            Assert.Equal(data, ReadSector(0, 1, 4, 256));
            Assert.Equal(Properties.Resources.reddot.GetPixel(1, 1), Pixel(GenericPanel, "picDriveActivity0"));
            // OS-9 counts each side as a track: track 1 is side 1 of cylinder 0, after the 10
            // sectors of side 0; track 2 follows its 18.
            Assert.Equal(FileBytes(os9, 10 * 256, 256), ReadSector(1, 1, 1, 256));
            Assert.Equal(FileBytes(os9, 28 * 256, 256), ReadSector(1, 2, 1, 256));
        }

        [Fact]
        public void SdCardSectorIsWrittenAndReadThroughItsRegisters()
        {
            // The card is 16 sectors of 256 bytes, so the two sectors written start at file offset
            // 5 * 256.
            string card = Image("card.img", 16 * 256);
            ConfigurationTests.UseConfiguration("<Configuration><SWTPC6800><SDCardDisks><Disk ID=\"0\" Path=\"" + card + "\" Format=\"\" /></SDCardDisks></SWTPC6800></Configuration>");
            Program._cpu = new Cpu6800();
            IODevice sd = Program.CreateDevice("SDCARD", 2);
            Program._cpu.Memory.MapDevice(sd, 0x8030, 8);
            sd.Init(0, Program._cpu.Memory.MemorySpace, 0x8030, 2, false);
            Action<int, int> poke = (offset, value) => Program._cpu.Memory.StoreMemoryByte((ushort)(0x8030 + offset), (byte)value);
            Func<int, byte> peek = offset => Program._cpu.Memory.LoadMemoryByte((ushort)(0x8030 + offset));
            // For the second 256 bytes, i >> 8 is 1 and flips bit 0, so the two sectors differ and
            // a swapped or repeated sector would not match.
            byte[] data = Enumerable.Range(0, 512).Select(i => (byte)(i ^ (i >> 8) ^ 0x5A)).ToArray();
            try
            {
                // Sectors 5 and 6 in LBA form: count, sector, cylinder low and high, LBA bit, command.
                foreach (int[] register in new[] { new[] { 2, 2 }, new[] { 3, 5 }, new[] { 4, 0 }, new[] { 5, 0 }, new[] { 6, 0x40 }, new[] { 7, 0x30 } })
                {
                    poke(register[0], register[1]);
                }
                foreach (byte b in data)
                {
                    poke(0, b);
                }
                // The count is loaded again before the read command 0x20, which returns the same
                // 512 bytes through data register 0.
                poke(2, 2);
                poke(7, 0x20);
                Assert.Equal(data, Enumerable.Range(0, 512).Select(i => peek(0)).ToArray());
                peek(7);
                // 0x89 covers the ATA busy, data-request and error bits, which must all be clear
                // once the transfer is done.
                Assert.Equal(0, peek(7) & 0x89);

                // A count of 0 transfers nothing.
                poke(2, 0);
                poke(7, 0x30);
                // The final file check shows that this byte, written after a zero-count write
                // command, reached no sector.
                poke(0, 0xEE);
                poke(7, 0x20);
                peek(0);
            }
            finally
            {
                // Closing in finally releases the card image even when an assertion above fails.
                Program.m_fpSDCARD[0].Close();
            }
            // The card's stream keeps what it writes until it is closed.
            Assert.Equal(data, FileBytes(card, 5 * 256, 512));
        }

        /// <summary>
        /// Each row gives the format, the image size, and the SIR track and sector written into it.
        /// It then gives the expected tracks, sectors per track and sector size, and the file
        /// offset of the last sector. For example, CP/68 0x13B00 is 35 * 18 * 128 bytes, so its
        /// last sector starts 128 bytes before the end.
        /// </summary>
        [Theory]
        [InlineData("FLEX", 30 * 256, 2, 10, 3, 10, 256, 29 * 256)]
        // Track 0 of this FLEX_IMA image is short: 20 sectors, then 3 tracks of 36.
        [InlineData("FLEX_IMA", (20 + 3 * 36) * 256, 3, 36, 4, 36, 256, (20 + 3 * 36 - 1) * 256)]
        [InlineData("OS9", 100 * 256, 0, 0, 6, 18, 256, 99 * 256)]
        [InlineData("FDOS", 360 * 256, 0, 0, 36, 10, 256, 359 * 256)]
        [InlineData("CP/68", 0x13B00, 0, 0, 35, 18, 128, 0x13B00 - 128)]
        [InlineData("CP/68", 0x27600, 0, 0, 70, 18, 128, 0x27600 - 128)]
        [InlineData("MINIFLEX", 0x16800, 0, 0, 40, 18, 128, 0x16800 - 128)]
        [InlineData("MINIFLEX", 0x2D000, 0, 0, 80, 18, 128, 0x2D000 - 128)]
        [InlineData("UNIFLEX", 315392, 0, 0, 77, 8, 256, (76 * 8 + 7) * 256)]
        [InlineData("UNIFLEX", 630784, 0, 0, 77, 16, 256, (76 * 16 + 15) * 256)]
        public void EachFormatGetsItsGeometryAndItsLastSectorIsAddressed(string format, int size, int sirTrack, int sirSector, int tracks, int sectorsPerTrack, int bytesPerSector, int lastSectorOffset)
        {
            string image = Image("image.dsk", size, (byte)sirTrack, (byte)sirSector);
            FD3712 fdc = StartUio(Disks(image, format));

            Assert.Equal(new[] { tracks, sectorsPerTrack, bytesPerSector }, new[] { fdc.NumberOfTracks[0], fdc.SectorsPerTrack[0], fdc.BytesPerSector[0] });
            // The last sector is track tracks - 1 and, since sectors count from 1, sector
            // sectorsPerTrack.
            Assert.Equal(FileBytes(image, lastSectorOffset, bytesPerSector), ReadSector(0, tracks - 1, sectorsPerTrack, bytesPerSector));
        }

        [Fact]
        public void MissingImageAsksAndAnEmptyPathDoesNot()
        {
            // Drive 0 names a file that does not exist and drive 1 has an empty path; only drive 0
            // raises a dialog, answered No, and neither drive gets a stream.
            List<string> captions = Answering(DialogResult.No, () => StartUio(Disks(Path.Combine(m_dir, "gone.dsk"), "FLEX", "", "FLEX")));

            Assert.Equal(new[] { "File Not Found" }, captions);
            Assert.Null(FD3712.Current.FloppyDriveStream[0]);
            Assert.Equal(Properties.Resources.drive0_open.GetPixel(1, 1), Pixel(GenericPanel, "picDrive0"));
            Assert.Equal(Properties.Resources.drive1_open.GetPixel(1, 1), Pixel(GenericPanel, "picDrive1"));
        }

        [Fact]
        public void ImageThatFailedToOpenIsOpenedWhenTheDrivesAreReloaded()
        {
            string image = Path.Combine(m_dir, "late.dsk");
            // A directory at the image path makes opening it fail, which raises exactly one
            // dialog.
            Directory.CreateDirectory(image);
            Assert.Single(Answering(DialogResult.OK, () => StartUio(Disks(image, "FLEX"))));
            Assert.Null(FD3712.Current.FloppyDriveStream[0]);

            Directory.Delete(image);
            Image("late.dsk", 30 * 256, 2, 10);
            // LoadDrives opens the configured path again, and this time it holds a file.
            FD3712.Current.LoadDrives();
            Assert.NotNull(FD3712.Current.FloppyDriveStream[0]);
        }

        [Fact]
        public void ReadOnlyImageMountsForReadingShowsRedAndIsNotWritten()
        {
            string image = Image("locked.dsk", 30 * 256, 2, 10);
            // The read-only attribute is set before startup, so the image mounts for reading
            // without any dialog.
            File.SetAttributes(image, FileAttributes.ReadOnly);
            byte[] before = File.ReadAllBytes(image);

            Assert.Empty(Answering(DialogResult.OK, () => StartUio(Disks(image, "FLEX"))));
            Assert.False(FD3712.Current.FloppyDriveStream[0].CanWrite);
            Assert.Equal(FileBytes(image, 10 * 256, 256), ReadSector(0, 1, 1, 256));
            // The write is still attempted; afterwards the status shows red and the file keeps
            // every byte.
            WriteSector(0, 1, 1, new byte[256]);

            Assert.Equal(Properties.Resources.reddot.GetPixel(1, 1), Pixel(GenericPanel, "picDriveStatus0"));
            Assert.Equal(before, FileBytes(image, 0, before.Length));
        }

        [Fact]
        public void ImageChosenForABoardDriveIsSavedAndMountedOnItsTab()
        {
            string image = Image("chosen.dsk", 30 * 256, 2, 10);
            // No generic disks are configured; board 3 is an FD_2 with two empty-path drives, and
            // its tab takes the TabName text.
            StartUio(Disks(), "<Board ID=\"3\" Type=\"FD_2\" TabName=\"FD 3712 Dual Floppy Controller\"><FloppyDisks><Disk ID=\"0\" Path=\"\" Format=\"FLEX\" /><Disk ID=\"1\" Path=\"\" Format=\"FLEX\" /></FloppyDisks></Board>");
            FloppyController fd2 = (FloppyController)Program.CreateDevice("FD_2", 3);
            // The FD_2 controller is created and initialised at 0x8014 without being mapped into
            // memory; the test works only through its drives and tab.
            fd2.Init(0, Program._cpu.Memory.MemorySpace, 0x8014, 3, false);
            TabPage tab = Program._mainForm.TabControlDrives.TabPages["FD_2"];

            Program._mainForm.ChosenDriveImage = image;
            // With ChosenDriveImage set, clicking drive 1's FD2 button leads the assertions to
            // expect that path saved as board 3's disk 1 Path, and the drive mounted once
            // LoadDrives runs.
            Program._mainForm.DriveButtonClicked("FD2", 1, false);
            fd2.LoadDrives();

            Assert.Equal(image, Program.GetConfigurationAttribute("SWTPC6800/BoardConfiguration/Board", "/FloppyDisks/Disk", "3", "Path", "1", ""));
            Assert.Equal("FD 3712 Dual Floppy Controller", tab.Text);
            Assert.Equal("chosen.dsk", tab.Controls["txtEditDrive1FileSpecific"].Text);
            Assert.Equal(Properties.Resources.greendot.GetPixel(1, 1), Pixel(tab, "picStaticD1StatusSpecific"));
            Assert.NotNull(fd2.FloppyDriveStream[1]);
        }
    }
}
