/*
 * Runs four emulated floppy drive slots for a controller board. Parallel arrays indexed 0 to 3
 * hold each drive's image stream, path, format string, disk format and geometry. Init records the
 * board row as BoardId, lets the base device initialise, then calls LoadDrives with initialLoad
 * set. LoadDrives closes all images, picks this board's own FloppyDisks section or the shared one,
 * and resets either the board tab's controls or the main form's drive indicators. It then opens
 * each image and works out its tracks and sectors from the format and the file, or offers to edit
 * the configuration when the image is missing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SelbeRen
{
    /// <summary>
    /// Per-drive state is kept in parallel arrays of length 4. Each getter hands out the live
    /// array, so a caller that reads or writes an element uses the same storage LoadDrives fills,
    /// while a setter swaps the whole array.
    /// </summary>
    public class FloppyController : IODevice
    {

       /// <summary>
       /// Bytes per sector for each drive. It is set only when a format string is applied in
       /// LoadDrives: 128 for MINIFLEX and CP/68, 256 for the other named formats.
       /// </summary>
       private int[] m_nBytesPerSector = new int[4];
       public int[] BytesPerSector
        {
            get
            {
                return m_nBytesPerSector;
            }
            set
            {
                m_nBytesPerSector = value;
            }
        }

        // We really don't need a DiskFormat, DriveImageFormats or DriveImagePaths,
        // but it makes the controlling code eaiser to read.
        private DiskFormats[] m_nDiskFormat = new DiskFormats[4];
        /// <summary>
        /// Filled from the configured format string in LoadDrives or from SetFileFormat. The
        /// geometry branch chosen when an image is opened depends on this value, so it must be set
        /// before the image is opened.
        /// </summary>
        public DiskFormats[] DiskFormat
        {
            get
            {
                return m_nDiskFormat;
            }
            set
            {
                m_nDiskFormat = value;
            }
        }


        /// <summary>
        /// Format string read from the configuration for each drive, such as "FLEX" or "OS9".
        /// LoadDrives compares it with the newly read value to decide whether DiskFormat and
        /// BytesPerSector are applied again; ClearAllImageFileControls sets every entry to null.
        /// </summary>
        private string[] driveImageFormats = new string[4];
        public string[] DriveImageFormats
        {
            get
            {
                return driveImageFormats;
            }
            set
            {
                driveImageFormats = value;
            }
        }

        /// <summary>
        /// Image path after normalisation, with backslashes turned into forward slashes. It is null
        /// after ClearAllImageFileControls, and it is the exact path later handed to File.Open and
        /// to the manipulation helper.
        /// </summary>
        string[] driveImagePaths = new string[4];
        public string[] DriveImagePaths
        {
            get
            {
                return driveImagePaths;
            }
            set
            {
                driveImagePaths = value;
            }
        }

        /// <summary>
        /// Per-drive flag array of length 4; LoadDrives does not write it.
        /// </summary>
        private bool[] m_nDriveOpen = new bool[4];
        public bool[] DriveOpen
        {
            get
            {
                return m_nDriveOpen;
            }
            set
            {
                m_nDriveOpen = value;
            }
        }

        /// <summary>
        /// Open stream for each mounted image, null when nothing is mounted. The same stream object
        /// is also handed to the VirtualFloppyManipulationRoutines built for that drive.
        /// </summary>
        private FileStream[] _floppyDriveStream = new FileStream[4];
        public FileStream[] FloppyDriveStream
        {
            get
            {
                return _floppyDriveStream;
            }
            set
            {
                _floppyDriveStream = value;
            }
        }

        /// <summary>
        /// Written only in the geometry branch for formats other than FLEX, FLEX_IMA, UniFLEX,
        /// CP/68, MINIFLEX and FDOS, from the geometry the helper reads off the image.
        /// </summary>
        private byte[] m_nFormatByte = new byte[4];
        public byte[] FormatByte
        {
            get
            {
                return m_nFormatByte;
            }
            set
            {
                m_nFormatByte = value;
            }
        }

        /// <summary>
        /// Sectors on track zero, side one. The CP/68, MINIFLEX, FDOS and OS9-geometry branches set
        /// it, with 0 for the single-sided layouts.
        /// </summary>
        private int[] m_nSectorsOnTrackZeroSideOne = new int[4];
        public int[] SectorsOnTrackZeroSideOne
        {
            get
            {
                return m_nSectorsOnTrackZeroSideOne;
            }
            set
            {
                m_nSectorsOnTrackZeroSideOne = value;
            }
        }

        /// <summary>
        /// Sectors on track zero, side zero. It is set by the same branches as the side-one count:
        /// 18 for the CP/68 and MINIFLEX sizes, 10 for FDOS, and the helper's value otherwise.
        /// </summary>
        private int[] m_nSectorsOnTrackZeroSideZero = new int[4];
        public int[] SectorsOnTrackZeroSideZero
        {
            get
            {
                return m_nSectorsOnTrackZeroSideZero;
            }
            set
            {
                m_nSectorsOnTrackZeroSideZero = value;
            }
        }

        /// <summary>
        /// Held as bytes, so every value copied in is cut to 0 to 255. For example, a FLEX image
        /// whose byte at offset 551 is 36 gives 36 sectors per track.
        /// </summary>
        private byte[] m_nSectorsPerTrack = new byte[4];
        public byte[] SectorsPerTrack
        {
            get
            {
                return m_nSectorsPerTrack;
            }
            set
            {
                m_nSectorsPerTrack = value;
            }
        }

        /// <summary>
        /// Per-drive flag array of length 4; LoadDrives judges write protection from the file's
        /// read-only attribute instead.
        /// </summary>
        private bool[] m_nWriteProtected = new bool[4];
        public bool[] WriteProtected
        {
            get
            {
                return m_nWriteProtected;
            }
            set
            {
                m_nWriteProtected = value;
            }
        }

        /// <summary>
        /// Track-zero sector count used by the FLEX and FLEX_IMA branches. For FLEX it equals
        /// SectorsPerTrack; for FLEX_IMA it is derived from the file length.
        /// </summary>
        private int[] m_nSectorsOnTrackZero = new int[4];
        public int[] SectorsOnTrackZero
        {
            get
            {
                return m_nSectorsOnTrackZero;
            }
            set
            {
                m_nSectorsOnTrackZero = value;
            }
        }

        /// <summary>
        /// Refreshed on every LoadDrives from the Global/AllowMultipleSector value attribute. Any
        /// nonzero number enables it; 0, which is also the default when the attribute is absent,
        /// disables it.
        /// </summary>
        private bool bAllowMultiSectorTransfers = false;
        public bool AllowMultiSectorTransfers
        {
            get
            {
                return bAllowMultiSectorTransfers;
            }
            set
            {
                bAllowMultiSectorTransfers = value;
            }
        }

        /// <summary>
        /// Cylinder count for each drive. It is written by the CP/68, MINIFLEX, FDOS and OS9
        /// branches and has no property.
        /// </summary>
        private byte[] m_nNumberOfCylinders = new byte[4];
        /// <summary>
        /// Track count for each drive. For FLEX images it is the byte at offset 550 plus one.
        /// Double-sided layouts count both sides, so 40 cylinders give 80 tracks.
        /// </summary>
        private int[] m_nNumberOfTracks = new int[4];
        public int[] NumberOfTracks
        {
            get
            {
                return m_nNumberOfTracks;
            }
            set
            {
                m_nNumberOfTracks = value;
            }
        }

        /// <summary>
        /// 1 means double sided and 0 single sided, and UniFLEX images store -1 here. LoadDrives
        /// resets it to 1 before each image is opened, so formats that never set it keep 1.
        /// </summary>
        private int[] m_nIsDoubleSided = new int[4];
        public int[] IsDoubleSided
        {
            get
            {
                return m_nIsDoubleSided;
            }
            set
            {
                m_nIsDoubleSided = value;
            }
        }

        /// <summary>
        /// One helper per drive, built again around the freshly opened stream each time an image is
        /// opened. The OS9 branch uses it to read the disk geometry.
        /// </summary>
        public VirtualFloppyManipulationRoutines[] _virtualFloppyManipulationRoutines = new VirtualFloppyManipulationRoutines[4];

        public VirtualFloppyManipulationRoutines[] VirtualFloppyManipulationRoutines
        {
            get { return _virtualFloppyManipulationRoutines; }
            set { _virtualFloppyManipulationRoutines = value; }
        }

        /// <summary>
        /// Chosen in LoadDrives: specific means this board's own FloppyDisks section supplies the
        /// drives, generic means the shared FloppyDisks section does. When both are true the
        /// specific layout wins, because it is tested first.
        /// </summary>
        public bool genericFloppiesElementExists = false;
        public bool specificFloppiesElementExists = false;
        TabPage tabPage = new TabPage();
        /// <summary>
        /// Controls on this board's tab for each drive, found by name in LoadDrives. An empty slot
        /// gets a new control so the later assignments always have a target.
        /// </summary>
        Button[] driveButton = new Button[4];
        PictureBox[] driveActivityLED = new PictureBox[4];
        PictureBox[] driveStatusLED = new PictureBox[4];
        TextBox[] driveTextBox = new TextBox[4];
        /// <summary>
        /// Normalised path and file name without extension for each drive, kept only for the
        /// board-specific layout. The generic layout stores the same values on the main form
        /// instead.
        /// </summary>
        string[] driveTag = new string[4];
        string[] driveName = new string[4];

        /// <summary>
        /// Board row passed to Init. LoadDrives uses it as the board ID when looking up this
        /// board's own FloppyDisks entries.
        /// </summary>
        public int BoardId = 0;

        public override void Init(int nWhichController, byte[] sMemoryBase, ushort sBaseAddress, int nRow, bool bInterruptEnabled)
        {
            // BoardId has to be set before LoadDrives runs, since LoadDrives reads it to find this
            // board's configuration.
            BoardId = nRow;
            base.Init(nWhichController, sMemoryBase, sBaseAddress, nRow, bInterruptEnabled);

            // Load the drives named in the board control section and mount the disk images
            LoadDrives(true);
        }

        /// <summary>
        /// Maps the fileformat enum onto DiskFormats for one drive; a value with no case leaves the
        /// drive's format unchanged. BytesPerSector and the geometry are not touched, so they keep
        /// whatever the last image load set.
        /// </summary>
        public void SetFileFormat(fileformat ff, byte drive)
        {
            switch (ff)
            {
                case fileformat.fileformat_FDOS:
                    m_nDiskFormat[drive] = DiskFormats.DISK_FORMAT_FDOS;
                    break;
                case fileformat.fileformat_FLEX:
                    m_nDiskFormat[drive] = DiskFormats.DISK_FORMAT_FLEX;
                    break;
                case fileformat.fileformat_FLEX_IMA:
                    m_nDiskFormat[drive] = DiskFormats.DISK_FORMAT_FLEX_IMA;
                    break;
                case fileformat.fileformat_OS9:
                    m_nDiskFormat[drive] = DiskFormats.DISK_FORMAT_OS9;
                    break;
                case fileformat.fileformat_UniFLEX:
                    m_nDiskFormat[drive] = DiskFormats.DISK_FORMAT_UNIFLEX;
                    break;
                case fileformat.fileformat_miniFLEX:
                    m_nDiskFormat[drive] = DiskFormats.DISK_FORMAT_MINIFLEX;
                    break;
                case fileformat.fileformat_CP68:
                    m_nDiskFormat[drive] = DiskFormats.DISK_FORMAT_CP68;
                    break;
                case fileformat.fileformat_UNKNOWN:
                    m_nDiskFormat[drive] = DiskFormats.DISK_FORMAT_UNKNOWN;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Sets the logical switches that control whether the specific or the generic fdc definitions are used
        /// to configure the emulated disk drives
        /// </summary>
        private void SetWhichDriveElementsExist()
        {
            // Figure out which of the two formats for floppies is in place in our configuration file
            // It's either the board specific configuration:
            //      <Board Type="FD_2" Tab="FD_2" TabName="FD 3712 Dual Floppy Controller" BoardName="Dual Floppy Controller Board (FD 3712)" ID="0">
            //         <FloppyDisks>
            //               <Disk ID="0" Path="disks/flex_new.DSK" Format="FLEX" />
            //               <Disk ID="1" Path="disks/flexnew.DSK" Format="FLEX" />
            //          </FloppyDisks>
            //          <OtherThing/>
            //          <OtherThing/>
            //          <OtherThing/>
            // Or it's the generic configuration:
            //      <FloppyDisks>
            //          <Disk ID="0" Path="disks/flex_new.DSK" Format="FLEX" />
            //          <Disk ID="1" Path="disks/flex_new.DSK" Format="FLEX" />
            //          <Disk ID="2" Path="disks/emptyflex.DSK" Format="FLEX" />
            //          <Disk ID="3" Path="disks/empty_4drive.DSK" Format="FLEX" />
            //      </FloppyDisks>

            // Loop over the names of the available classes
            specificFloppiesElementExists = false;
            // The search stops at the first Disk entry found for any drive 0 to 3 on any board ID
            // 0 to 15. The outer break ends the drive loop once the inner loop has found one.
            for (int driveIndex = 0; driveIndex < 4; driveIndex++)
            {
                for (int boardIndex = 0; boardIndex < 16; boardIndex++)
                {
                    // A non-empty ID attribute is what counts as present; a missing attribute
                    // yields the empty default.
                    if (Program.GetConfigurationAttribute(Program.ConfigSection + "/BoardConfiguration/Board", "/FloppyDisks/Disk", boardIndex.ToString(), "ID", driveIndex.ToString(), "").Length > 0)
                    {
                        specificFloppiesElementExists = true;
                        break;
                    }
                }

                if (specificFloppiesElementExists == true)
                {
                    break;
                }
            }

            genericFloppiesElementExists = false;
            // Generic entries are looked up by drive ID alone, and one hit for any of drives 0 to
            // 3 is enough.
            for (int driveIndex = 0; driveIndex < 4; driveIndex++)
            {
                if (Program.GetConfigurationAttribute(Program.ConfigSection + "/FloppyDisks/Disk", "ID", driveIndex.ToString(), "").Length > 0)
                {
                    genericFloppiesElementExists = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Closes all four image streams, forgets their paths and format strings, and blanks the
        /// four drive names on the main form.
        /// </summary>
        private void ClearAllImageFileControls()
        {
            // Every slot has its path and format cleared, so a slot whose image failed to open is
            // opened again.
            for (int loop = 0; loop < 4; loop++)
            {
                FileStream floppyFileStream = FloppyDriveStream[loop];
                // A slot with no mounted image skips the close but still has its path and format
                // cleared below.
                if (floppyFileStream != null)
                {
                    // Close the floppy stream
                    floppyFileStream.Close();
                    // Mark the FileStream as null
                    FloppyDriveStream[loop] = null;
                }
                // Remove the path to the floppy image
                DriveImagePaths[loop] = null;
                // Remove the associated floppy drive type
                DriveImageFormats[loop] = null;
            }
            // Clear the drive names since they no longer have associated object images to manage
            Program._mainForm.Drive0Name = "";
            Program._mainForm.Drive1Name = "";
            Program._mainForm.Drive2Name = "";
            Program._mainForm.Drive3Name = "";
        }

        /// <summary>
        /// Rebuilds all four drives from the configuration. initialLoad forces the format to be
        /// applied again and each image to be opened. The nested call after a configuration edit
        /// passes false and relies on the cleared paths to trigger opening.
        /// </summary>
        public void LoadDrives(bool initialLoad = false)
        {
            // This must run first: it closes the streams and nulls the stored paths and formats
            // that the change checks further down compare against.
            ClearAllImageFileControls();
            // The tabs are rebuilt before this board's controls are looked up in them by name.
            Program._mainForm.CreateDriveGroupBoxTabPages();
            long lFileSize;
            // Per-call change flags for each drive; the loop also resets each one before it is
            // used.
            bool[] driveImageFormatChanged = new bool[] { false, false, false, false };
            bool[] driveImagePathChanged = new bool[] { false, false, false, false };
            
            // Determine which set of configurations to use
            if (this.GetType().Name != "FD3712")
            {
                // Any class other than FD3712 checks its own board entry under BoardId first, then
                // the shared section. FD3712 always uses the shared section, even if
                // board-specific entries exist for it.
                specificFloppiesElementExists = false;
                genericFloppiesElementExists = false;
                // Loop over the names of the available classes
                for (int driveIndex = 0; driveIndex < 4; driveIndex++)
                {
                    // Only this board's ID is searched here, whereas SetWhichDriveElementsExist
                    // scans IDs 0 to 15.
                    if (Program.GetConfigurationAttribute(Program.ConfigSection + "/BoardConfiguration/Board", "/FloppyDisks/Disk", BoardId.ToString(), "ID", driveIndex.ToString(), "").Length > 0)
                    {
                        specificFloppiesElementExists = true;
                        break;
                    }
                }

                // Loop over the names of the available classes
                for (int driveIndex = 0; driveIndex < 4; driveIndex++)
                {
                    if (Program.GetConfigurationAttribute(Program.ConfigSection + "/FloppyDisks/Disk", "ID", driveIndex.ToString(), "").Length > 0)
                    {
                        genericFloppiesElementExists = true;
                        break;
                    }
                }
            }
            else
            {
                // Forcing generic here means FD3712 never takes the board-tab path below.
                genericFloppiesElementExists = true;
                specificFloppiesElementExists = false;
            }

            // Read once before the drive loop, so the same setting applies to every drive on this
            // board.
            bAllowMultiSectorTransfers = Program.GetConfigurationAttribute("Global/AllowMultipleSector", "value", 0) == 0 ? false : true;

            // Each pass handles one drive. It reads the drive's path and format, resets its
            // indicators to empty, then updates the indicators and opens and measures the image if
            // the file's attributes can be read.
            for (int loop = 0; loop < 4; loop++)
            {
                driveImagePathChanged[loop] = false;
                driveImageFormatChanged[loop] = false;
                // An empty path means no drive is configured. The slot then keeps only the reset
                // indicators and is left unmounted.
                string pathToDiskImage = "";
                string pathToDiskImageClean = "";
                string diskFormatType = "/";
                bool bValidFileAttributesFound = false;
                Bitmap closedDiskImage;
                Bitmap openDiskImage;
                // Specific settings take precedence. When neither layout has entries both strings
                // keep their defaults, the path stays empty and the drive is skipped.
                if (specificFloppiesElementExists)
                {
                    pathToDiskImage = Program.GetConfigurationAttribute(Program.ConfigSection + "/BoardConfiguration/Board", "/FloppyDisks/Disk", BoardId.ToString(), "Path", loop.ToString(), "");
                    diskFormatType = Program.GetConfigurationAttribute(Program.ConfigSection + "/BoardConfiguration/Board", "/FloppyDisks/Disk", BoardId.ToString(), "Format", loop.ToString(), "");

                    // Access the drive tag name
                    foreach (TabPage aTab in Program._mainForm.TabControlDrives.TabPages)
                    {
                        // Tab names and class names are compared with underscores removed, so a
                        // class named FD_2 matches a tab named FD2.
                        if(aTab.Name.Replace("_", "") == this.GetType().Name.Replace("_", "")) {
                            // Controls.Find with searchAllChildren set to false looks only at the
                            // tab's direct children, and the first match is taken.
                            Control[] foundControls = aTab.Controls.Find(string.Format("txtEditDrive{0}FileSpecific", loop), false);
                            driveTextBox[loop] = (TextBox)foundControls[0];

                            foundControls = aTab.Controls.Find(string.Format("btnButtonSpecificDrive{0}", loop), false);
                            driveButton[loop] = (Button)foundControls[0];

                            foundControls = aTab.Controls.Find(string.Format("picStaticD{0}ActivitySpecific", loop), false);
                            driveActivityLED[loop] = (PictureBox)foundControls[0];

                            foundControls = aTab.Controls.Find(string.Format("picStaticD{0}StatusSpecific", loop), false);
                            driveStatusLED[loop] = (PictureBox)foundControls[0];
                        }
                    }
                }
                else if (genericFloppiesElementExists)
                {
                    pathToDiskImage = Program.GetConfigurationAttribute(Program.ConfigSection + "/FloppyDisks/Disk", "Path", loop.ToString(), "");
                    diskFormatType = Program.GetConfigurationAttribute(Program.ConfigSection + "/FloppyDisks/Disk", "Format", loop.ToString(), "");
                }

                bValidFileAttributesFound = false;
                openDiskImage = null;
                closedDiskImage = null;
                // Picks the open and closed drive bitmaps for this drive number; the open picture
                // marks an empty or unreadable drive.
                switch (loop)
                {
                    case 0:
                        openDiskImage = SelbeRen.Properties.Resources.drive0_open;
                        closedDiskImage = SelbeRen.Properties.Resources.drive0_closed;
                        break;
                    case 1:
                        openDiskImage = SelbeRen.Properties.Resources.drive1_open;
                        closedDiskImage = SelbeRen.Properties.Resources.drive1_closed;
                        break;
                    case 2:
                        openDiskImage = SelbeRen.Properties.Resources.drive2_open;
                        closedDiskImage = SelbeRen.Properties.Resources.drive2_closed;
                        break;
                    case 3:
                        openDiskImage = SelbeRen.Properties.Resources.drive3_open;
                        closedDiskImage = SelbeRen.Properties.Resources.drive3_closed;
                        break;
                }
                // For the board layout, every control slot is made to hold an object and the file
                // name is blanked. The main-form layout instead resets the drive picture to open,
                // the activity dot to grey and the name to empty.
                if (specificFloppiesElementExists)
                {
                    if (driveButton[loop] == null)
                    {
                        driveButton[loop] = new System.Windows.Forms.Button();
                    }
                    if (driveStatusLED[loop] == null)
                    {
                        driveStatusLED[loop] = new System.Windows.Forms.PictureBox();
                    }
                    if (driveActivityLED[loop] == null)
                    {
                        driveActivityLED[loop] = new System.Windows.Forms.PictureBox();
                    }
                    if (driveTextBox[loop] == null)
                    {
                        driveTextBox[loop] = new System.Windows.Forms.TextBox();
                    }
                    driveTextBox[loop].Text = "";
                }
                else
                {
                    switch (loop)
                    {
                        case 0:
                            Program._mainForm.Drive0Image = SelbeRen.Properties.Resources.drive0_open;
                            Program._mainForm.Drive0ActivityImage = SelbeRen.Properties.Resources.greydot;
                            Program._mainForm.Drive0Name = "";
                            break;
                        case 1:
                            Program._mainForm.Drive1Image = SelbeRen.Properties.Resources.drive1_open;
                            Program._mainForm.Drive1ActivityImage = SelbeRen.Properties.Resources.greydot;
                            Program._mainForm.Drive1Name = "";
                            break;
                        case 2:
                            Program._mainForm.Drive2Image = SelbeRen.Properties.Resources.drive2_open;
                            Program._mainForm.Drive2ActivityImage = SelbeRen.Properties.Resources.greydot;
                            Program._mainForm.Drive2Name = "";
                            break;
                        case 3:
                            Program._mainForm.Drive3Image = SelbeRen.Properties.Resources.drive3_open;
                            Program._mainForm.Drive3ActivityImage = SelbeRen.Properties.Resources.greydot;
                            Program._mainForm.Drive3Name = "";
                            break;
                    }
                }
                if (pathToDiskImage.Length > 0)
                {
                    // Builds the normalised path with backslashes turned into forward slashes.
                    // This form is what gets stored, compared and opened later; the raw path is
                    // used only for the text box's file name.
                    pathToDiskImageClean = Program.NormalizeFileNameToDefaultPath(pathToDiskImage).Replace("\\", "\x002f");
                    if (specificFloppiesElementExists)
                    {
                        // File.GetAttributes throws for a missing file, so this catch is what
                        // flags a missing image. The drive shows the open picture, its name is
                        // blanked and bValidFileAttributesFound stays false, which leads to the
                        // prompt further down.
                        try
                        {
                            driveTextBox[loop].Text = System.IO.Path.GetFileName(pathToDiskImage);
                            driveButton[loop].Image = closedDiskImage;
                            // Read-only images get a red status dot and writable ones a green dot.
                            // The same attribute later decides whether the stream is opened for
                            // reading only.
                            if ((File.GetAttributes(pathToDiskImageClean) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                            {
                                driveStatusLED[loop].Image = SelbeRen.Properties.Resources.reddot;
                            }
                            else
                            {
                                driveStatusLED[loop].Image = SelbeRen.Properties.Resources.greendot;
                            }
                            driveActivityLED[loop].Image = SelbeRen.Properties.Resources.greydot;
                            // The tag holds the full normalised path, and the name keeps only the
                            // file name without its extension, e.g. "flex_new" for
                            // disks/flex_new.DSK.
                            driveTag[loop] = pathToDiskImageClean;
                            driveName[loop] = Path.GetFileNameWithoutExtension(pathToDiskImageClean);
                            bValidFileAttributesFound = true;
                        }
                        catch
                        {
                            driveButton[loop].Image = openDiskImage;
                            driveName[loop] = "";
                        }
                    }
                    else if (genericFloppiesElementExists)
                    {
                        // These are the same steps as in the board layout, but the main form
                        // exposes separate properties per drive, so each drive number has its own
                        // case.
                        switch (loop)
                        {
                            case 0:
                                try
                                {
                                    // The closed picture is set before the attribute check; if the
                                    // check throws, the catch puts the open picture back.
                                    Program._mainForm.Drive0Image = SelbeRen.Properties.Resources.drive0_closed;
                                    if ((File.GetAttributes(pathToDiskImageClean) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                                    {
                                        Program._mainForm.Drive0StatusImage = SelbeRen.Properties.Resources.reddot;
                                    }
                                    else
                                    {
                                        Program._mainForm.Drive0StatusImage = SelbeRen.Properties.Resources.greendot;
                                    }
                                    Program._mainForm.Drive0ActivityImage = SelbeRen.Properties.Resources.greydot;
                                    Program._mainForm.Drive0Tag = pathToDiskImageClean;
                                    Program._mainForm.Drive0Name = Path.GetFileNameWithoutExtension(pathToDiskImageClean);
                                    bValidFileAttributesFound = true;
                                }
                                catch
                                {
                                    Program._mainForm.Drive0Image = SelbeRen.Properties.Resources.drive0_open;
                                    Program._mainForm.Drive0Name = "";
                                }
                                break;
                            case 1:
                                try
                                {
                                    Program._mainForm.Drive1Image = SelbeRen.Properties.Resources.drive1_closed;
                                    if ((File.GetAttributes(pathToDiskImageClean) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                                    {
                                        Program._mainForm.Drive1StatusImage = SelbeRen.Properties.Resources.reddot;
                                    }
                                    else
                                    {
                                        Program._mainForm.Drive1StatusImage = SelbeRen.Properties.Resources.greendot;
                                    }
                                    Program._mainForm.Drive1ActivityImage = SelbeRen.Properties.Resources.greydot;
                                    Program._mainForm.Drive1Tag = pathToDiskImageClean;
                                    Program._mainForm.Drive1Name = Path.GetFileNameWithoutExtension(pathToDiskImageClean);
                                    bValidFileAttributesFound = true;
                                }
                                catch
                                {
                                    Program._mainForm.Drive1Image = SelbeRen.Properties.Resources.drive1_open;
                                    Program._mainForm.Drive1Name = "";
                                }
                                break;
                            case 2:
                                try
                                {
                                    Program._mainForm.Drive2Image = SelbeRen.Properties.Resources.drive2_closed;
                                    if ((File.GetAttributes(pathToDiskImageClean) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                                    {
                                        Program._mainForm.Drive2StatusImage = SelbeRen.Properties.Resources.reddot;
                                    }
                                    else
                                    {
                                        Program._mainForm.Drive2StatusImage = SelbeRen.Properties.Resources.greendot;
                                    }
                                    Program._mainForm.Drive2ActivityImage = SelbeRen.Properties.Resources.greydot;
                                    Program._mainForm.Drive2Tag = pathToDiskImageClean;
                                    Program._mainForm.Drive2Name = Path.GetFileNameWithoutExtension(pathToDiskImageClean);
                                    bValidFileAttributesFound = true;
                                }
                                catch
                                {
                                    Program._mainForm.Drive2Image = SelbeRen.Properties.Resources.drive2_open;
                                    Program._mainForm.Drive2Name = "";
                                }
                                break;
                            case 3:
                                try
                                {
                                    Program._mainForm.Drive3Image = SelbeRen.Properties.Resources.drive3_closed;
                                    if ((File.GetAttributes(pathToDiskImageClean) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                                    {
                                        Program._mainForm.Drive3StatusImage = SelbeRen.Properties.Resources.reddot;
                                    }
                                    else
                                    {
                                        Program._mainForm.Drive3StatusImage = SelbeRen.Properties.Resources.greendot;
                                    }
                                    Program._mainForm.Drive3ActivityImage = SelbeRen.Properties.Resources.greydot;
                                    Program._mainForm.Drive3Tag = pathToDiskImageClean;
                                    Program._mainForm.Drive3Name = Path.GetFileNameWithoutExtension(pathToDiskImageClean);
                                    bValidFileAttributesFound = true;
                                }
                                catch
                                {
                                    Program._mainForm.Drive3Image = SelbeRen.Properties.Resources.drive3_open;
                                    Program._mainForm.Drive3Name = "";
                                }
                                break;
                        }
                    }
                    // Reached only when the attributes were read successfully; otherwise the
                    // not-found prompt below runs.
                    if (bValidFileAttributesFound)
                    {
                        // ClearAllImageFileControls has already nulled the stored paths, so on a
                        // reload every drive's path compares as changed.
                        if (driveImagePaths[loop] != pathToDiskImageClean)
                        {
                            // We need to capture the information that the image path has changed
                            driveImagePaths[loop] = pathToDiskImageClean;
                            // This flag is what later allows the image to be opened when
                            // initialLoad is false.
                            driveImagePathChanged[loop] = true;
                            // If a drive was already mounted, we need to close the open file since
                            // the pathname of the disk image has changed.
                            if (_floppyDriveStream[loop] != null)
                            {
                                // The clearing step at the start has normally closed the stream
                                // already, so this close only matters if a stream was set in
                                // between.
                                _floppyDriveStream[loop].Close();
                                _floppyDriveStream[loop] = null;
                            }
                        }

                        // The format string is recorded only when it differs and the path is not
                        // Program.dataDir. Because the clearing step nulled every stored string,
                        // any non-null configured string counts as different.
                        if ((driveImageFormats[loop] != diskFormatType) && driveImagePaths[loop] != Program.dataDir)
                        {
                            // We need to note that the floppy disk format has changed
                            driveImageFormats[loop] = diskFormatType;
                            driveImageFormatChanged[loop] = true;
                        }
                        if (initialLoad == true)
                        {
                            // The initial load applies the format again even when the path equals
                            // Program.dataDir.
                            driveImageFormatChanged[loop] = true;
                        }

                        // We need to reload the drives when we haven't mounted a drive
                        // for this controller or when the format has changed
                        if (((driveImagePaths[loop] != Program.dataDir) && _floppyDriveStream[loop] == null) || (driveImageFormatChanged[loop] == true))
                        {
                            // Translates the stored format string into DiskFormat and sector size.
                            // The match is exact and case-sensitive, so a string like "flex"
                            // reaches the message box and leaves the previous DiskFormat and
                            // BytesPerSector in place.
                            if (driveImageFormatChanged[loop] == true)
                            {
                                switch (driveImageFormats[loop])
                                {
                                    case "FDOS":
                                        m_nDiskFormat[loop] = DiskFormats.DISK_FORMAT_FDOS;
                                        m_nBytesPerSector[loop] = 256;
                                        break;
                                    case "FLEX":
                                        m_nDiskFormat[loop] = DiskFormats.DISK_FORMAT_FLEX;
                                        m_nBytesPerSector[loop] = 256;
                                        break;
                                    case "FLEX_IMA":
                                        m_nDiskFormat[loop] = DiskFormats.DISK_FORMAT_FLEX_IMA;
                                        m_nBytesPerSector[loop] = 256;
                                        break;
                                    case "OS9":
                                        m_nDiskFormat[loop] = DiskFormats.DISK_FORMAT_OS9;
                                        m_nBytesPerSector[loop] = 256;
                                        break;
                                    case "UNIFLEX":
                                        m_nDiskFormat[loop] = DiskFormats.DISK_FORMAT_UNIFLEX;
                                        m_nBytesPerSector[loop] = 256;
                                        break;
                                    case "MINIFLEX":
                                        m_nDiskFormat[loop] = DiskFormats.DISK_FORMAT_MINIFLEX;
                                        m_nBytesPerSector[loop] = 128;
                                        break;
                                    case "CP/68":
                                        m_nDiskFormat[loop] = DiskFormats.DISK_FORMAT_CP68;
                                        m_nBytesPerSector[loop] = 128;
                                        break;
                                    default:
                                        MessageBox.Show("Improper disk format specified in configuration file");
                                        break;
                                }
                            }
                            // Only attempt to open if the image path has changed or on the initial load
                            if (driveImagePathChanged[loop] == true || initialLoad == true)
                            {
                                // Defaults the drive to double sided. FLEX_IMA and UniFLEX
                                // overwrite this below, and the other formats keep 1.
                                m_nIsDoubleSided[loop] = 1;
                                // A different image may need a different number of tracks per disk
                                try
                                {
                                    // FileShare.ReadWrite lets another process open the same image
                                    // while it is mounted. A read-only image is opened for reading.
                                    bool readOnly = (File.GetAttributes(driveImagePaths[loop]) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
                                    // If the attribute check or the open throws, the catch below
                                    // shows the exception text and the drive's stream stays null.
                                    FileStream ds = File.Open(driveImagePaths[loop], FileMode.Open, readOnly ? FileAccess.Read : FileAccess.ReadWrite, FileShare.ReadWrite);
                                    _floppyDriveStream[loop] = ds;
                                    // A helper is created for every opened image, not only OS9
                                    // ones, so each drive's helper always wraps its current
                                    // stream.
                                    _virtualFloppyManipulationRoutines[loop] = new VirtualFloppyManipulationRoutines(DriveImagePaths[loop], ds);
                                    lFileSize = ds.Length;
                                    // The geometry source depends on the format. FLEX and FLEX_IMA
                                    // read two bytes from the image; UniFLEX, CP/68 and MINIFLEX
                                    // go by file length; FDOS uses fixed values; any other format
                                    // asks the helper.
                                    if (m_nDiskFormat[loop] == DiskFormats.DISK_FORMAT_FLEX || m_nDiskFormat[loop] == DiskFormats.DISK_FORMAT_UNIFLEX || m_nDiskFormat[loop] == DiskFormats.DISK_FORMAT_FLEX_IMA)
                                    {
                                        if (m_nDiskFormat[loop] == DiskFormats.DISK_FORMAT_FLEX)
                                        {
                                            byte[] lastTrack = new byte[1];
                                            byte[] lastSector = new byte[1];
                                            // Byte 550 is read as the last track number and byte
                                            // 551 as the sectors per track. For example, bytes 79
                                            // and 36 give 80 tracks of 36 sectors, and track zero
                                            // is taken to have the same 36 sectors.
                                            _floppyDriveStream[loop].Seek(550, SeekOrigin.Begin);
                                            _floppyDriveStream[loop].Read(lastTrack, 0, 1);
                                            m_nNumberOfTracks[loop] = lastTrack[0];
                                            m_nNumberOfTracks[loop]++;

                                            // This read lands on offset 551 because the previous
                                            // read advanced the position by one byte.
                                            _floppyDriveStream[loop].Read(lastSector, 0, 1);
                                            m_nSectorsPerTrack[loop] = lastSector[0];
                                            m_nSectorsOnTrackZero[loop] = lastSector[0];
                                        }
                                        else if (m_nDiskFormat[loop] == DiskFormats.DISK_FORMAT_FLEX_IMA)
                                        {
                                            byte[] lastTrack = new byte[1];
                                            byte[] lastSector = new byte[1];
                                            _floppyDriveStream[loop].Seek(550, SeekOrigin.Begin);
                                            _floppyDriveStream[loop].Read(lastTrack, 0, 1);
                                            m_nNumberOfTracks[loop] = lastTrack[0];
                                            m_nNumberOfTracks[loop]++;
                                            _floppyDriveStream[loop].Read(lastSector, 0, 1);
                                            m_nSectorsPerTrack[loop] = lastSector[0];
                                            // If the sectors per track is 18 or less, we're a single sided disk, otherwise we're assumed to be double sided
                                            if (m_nSectorsPerTrack[loop] > 18)
                                            {
                                                m_nIsDoubleSided[loop] = 1;
                                            }
                                            else
                                            {
                                                m_nIsDoubleSided[loop] = 0;
                                            }

                                            // Track zero's sector count comes from what is left of
                                            // the file after the other tracks. With 80 tracks of
                                            // 36 sectors, lSize is 79 × 36 × 256 = 728064, so a
                                            // 737280-byte file gives 36 and a 733184-byte file
                                            // gives 20.
                                            long lSize = ((m_nNumberOfTracks[loop] - 1) * m_nSectorsPerTrack[loop]) * 256;
                                            // Adjust the number of sectors on Track zero for a double
                                            int numberOfSectorsPerTrackZero = (int)(lFileSize - lSize) / 256;
                                            // Both branches store the computed count, so track
                                            // zero always takes the value derived from the file
                                            // length.
                                            if (numberOfSectorsPerTrackZero != m_nSectorsPerTrack[loop])
                                            {
                                                m_nSectorsOnTrackZero[loop] = numberOfSectorsPerTrackZero;
                                            }
                                            else
                                            {
                                                m_nSectorsOnTrackZero[loop] = numberOfSectorsPerTrackZero;
                                            }
                                        }
                                        else if (m_nDiskFormat[loop] == DiskFormats.DISK_FORMAT_UNIFLEX)
                                        {
                                            m_nIsDoubleSided[loop] = -1;  // use as speed indicator for IO floppy routine
                                            // UniFLEX geometry goes by exact file size: 315392
                                            // bytes gives 8 sectors per track, 630784 gives 16,
                                            // and any other size is taken as 32. All three cases
                                            // use 77 tracks.
                                            if (lFileSize == 315392)
                                            {
                                                m_nNumberOfTracks[loop] = 77;
                                                m_nSectorsPerTrack[loop] = 8;
                                            }
                                            else if (lFileSize == 630784)
                                            {
                                                m_nNumberOfTracks[loop] = 77;
                                                m_nSectorsPerTrack[loop] = 16;
                                            }
                                            else
                                            {
                                                m_nNumberOfTracks[loop] = 77;
                                                m_nSectorsPerTrack[loop] = 32;
                                            }
                                        }
                                    }
                                    else if (m_nDiskFormat[loop] == DiskFormats.DISK_FORMAT_CP68 || m_nDiskFormat[loop] == DiskFormats.DISK_FORMAT_MINIFLEX)
                                    {
                                        lFileSize = ds.Length;
                                        // CP/68 and MINIFLEX geometry is chosen by exact file
                                        // length at 128 bytes per sector, e.g. 0x13B00 = 80640 =
                                        // 35 × 18 × 128. A size that is not listed leaves the
                                        // drive's earlier geometry values in place.
                                        switch (lFileSize)
                                        {
                                            case 0x13B00:  // 35 tracks of 18 sectors, single sided
                                                m_nSectorsPerTrack[loop] = 18;
                                                m_nNumberOfCylinders[loop] = 35; // I guess this is for real. The last physical track actually is the 35th one - So we'll calculate 35 instead of 34
                                                m_nNumberOfTracks[loop] = 35;
                                                m_nSectorsOnTrackZeroSideZero[loop] = 18;
                                                m_nSectorsOnTrackZeroSideOne[loop] = 0;
                                                break;
                                            // 0x27600 = 161280 = 70 × 18 × 128. Double-sided
                                            // layouts count tracks on both sides, so 35 cylinders
                                            // give 70 tracks with 18 sectors on each side of track
                                            // zero.
                                            case 0x27600:  // 35 cylinders of 18 sectors each side = 70 tracks
                                                m_nSectorsPerTrack[loop] = 18;
                                                m_nNumberOfCylinders[loop] = 35; // guess
                                                m_nNumberOfTracks[loop] = 70;
                                                m_nSectorsOnTrackZeroSideZero[loop] = 18;
                                                m_nSectorsOnTrackZeroSideOne[loop] = 18;
                                                break;
                                            // 0x16800 = 92160 = 40 * 18 * 128, 40 tracks in total.
                                            case 0x16800:  // 40 tracks of 18 sectors, single sided
                                                m_nSectorsPerTrack[loop] = 18;
                                                m_nNumberOfCylinders[loop] = 40; // I guess this is for real. The last physical track actually is the 40th one - So we'll calculate 40 instead of 39;
                                                m_nNumberOfTracks[loop] = 40;
                                                m_nSectorsOnTrackZeroSideZero[loop] = 18;
                                                m_nSectorsOnTrackZeroSideOne[loop] = 0;
                                                break;
                                            // 0x2D000 = 184320 = 80 × 18 × 128, read as 40
                                            // cylinders on two sides.
                                            case 0x2D000: // all sides/Trackss: 18Sectors: 80 tracks, double sided
                                                m_nSectorsPerTrack[loop] = 18;
                                                m_nNumberOfCylinders[loop] = 40; // I guess this is for real. The last physical track actually is the 40th one - So we'll calculate 40 instead of 39;
                                                m_nNumberOfTracks[loop] = 80;
                                                m_nSectorsOnTrackZeroSideZero[loop] = 18;
                                                m_nSectorsOnTrackZeroSideOne[loop] = 18;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else if (m_nDiskFormat[loop] == DiskFormats.DISK_FORMAT_FDOS)
                                    {
                                        // FDOS geometry is fixed at 36 single-sided tracks of 10
                                        // sectors, whatever the file size.
                                        m_nSectorsPerTrack[loop] = 10;
                                        m_nNumberOfCylinders[loop] = 36;
                                        m_nNumberOfTracks[loop] = 36;
                                        m_nSectorsOnTrackZeroSideZero[loop] = 10;
                                        m_nSectorsOnTrackZeroSideOne[loop] = 0;

                                    }
                                    else
                                    {
                                        // Any other format, OS9 included, reads its geometry from
                                        // the image through the helper. The result is kept on the
                                        // helper as physicalParameters before its fields are
                                        // copied here.
                                        _virtualFloppyManipulationRoutines[loop].physicalParameters = _virtualFloppyManipulationRoutines[loop].GetPhysicalOS9Geometry(ds);
                                        m_nSectorsPerTrack[loop] = (byte)_virtualFloppyManipulationRoutines[loop].physicalParameters.sectorsPerTrack;
                                        m_nNumberOfCylinders[loop] = (byte)_virtualFloppyManipulationRoutines[loop].physicalParameters.numberOfCylinders;
                                        if (_virtualFloppyManipulationRoutines[loop].physicalParameters.doubleSided == true)
                                        {
                                            // The cast cuts the cylinder count to a byte before it
                                            // is doubled. For example, 80 cylinders give 160
                                            // tracks, which fits the int array.
                                            m_nNumberOfTracks[loop] = (byte)_virtualFloppyManipulationRoutines[loop].physicalParameters.numberOfCylinders * 2;
                                        }
                                        else
                                        {
                                            m_nNumberOfTracks[loop] = (byte)_virtualFloppyManipulationRoutines[loop].physicalParameters.numberOfCylinders;
                                        }
                                        m_nSectorsOnTrackZeroSideZero[loop] = (byte)_virtualFloppyManipulationRoutines[loop].physicalParameters.sectorsOnTrackZeroSideZero;
                                        // FormatByte is filled only on this path.
                                        m_nFormatByte[loop] = _virtualFloppyManipulationRoutines[loop].physicalParameters.formatByte;
                                        m_nSectorsOnTrackZeroSideOne[loop] = (byte)_virtualFloppyManipulationRoutines[loop].physicalParameters.sectorsOnTrackZeroSideOne;
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    // Any failure while opening or measuring the image lands here.
                                    // Geometry fields written before the failure keep their new
                                    // values.
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                    else if (pathToDiskImage.Length > 0)
                    {
                        // The image didn't exist, so we bring up a message box asking if the config file should be updated
                        if (MessageBoxEx.Show(
                            String.Format(
                            "File Not Found for DRIVE {0}: {1}\r\n\r\n" +
                            "Would you like to edit the config file entry for this drive?\r\n",
                            loop.ToString(), pathToDiskImageClean), "File Not Found",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The user would like to edit the config file for this device so that the configuration
                            // does not include a reference to the missing disk image.

                            // First, get the type of the class
                            Type classType = this.GetType();

                            // The configuration tool is told which controller to open by a short
                            // name. Only FD_2, DMAF1, DMAF2 and DMAF3 are recognised, and the
                            // match is on the exact type. Any other class, or a No answer, skips
                            // the edit and moves on to the next drive.
                            string fdcType = "";

                            // We need to extract the type name from the class type
                            if (classType == typeof(FD_2))
                            {
                                fdcType = "FD2";
                            }
                            else if (classType == typeof(DMAF1))
                            {
                                fdcType = "DMAF1";
                            }
                            else if (classType == typeof(DMAF2))
                            {
                                fdcType = "DMAF2";
                            }
                            else if (classType == typeof(DMAF3))
                            {
                                fdcType = "DMAF3";
                            }

                            // If we found the type, send a message to the configuration program to 
                            // open the Floppy Disk control tab of the configuration tool
                            if (fdcType.Length > 0)
                            {
                                // The tool is called first with true and then with false for the
                                // same controller name and drive.
                                Program._mainForm.DriveButtonClicked(fdcType, loop, true);
                                Program._mainForm.DriveButtonClicked(fdcType, loop, false);
                                // And reload the drives again; that mounts every drive, so this
                                // load has nothing left to do.
                                LoadDrives();
                                // The nested LoadDrives has already rebuilt all four drives, so
                                // the rest of this pass is skipped.
                                return;
                            }
                        }
                    }
                }
            }
        }
    }
}
