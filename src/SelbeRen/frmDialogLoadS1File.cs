/*
 * Loads an S-record or STX file into the running emulator's memory. The OK handler parses the
 * hexadecimal offset, checks that a CPU is running and that the file exists, then picks a loader
 * by whether the first character of the file is 0x02. Both loaders write each data byte into
 * Program._cpu.Memory.MemorySpace at its record address plus the offset, and when the ROM box is
 * checked they also mark that address as Memory.ROM in DeviceMap.
 */
using System;
using System.IO;
using System.Windows.Forms;

using System.Globalization;

namespace SelbeRen
{
    public partial class frmDialogLoadS1File : Form
    {
        public frmDialogLoadS1File()
        {
            InitializeComponent();
            // The usage text is set here rather than in the designer so it can be one long
            // read-only paragraph.
            textBoxUsage.Text = "This dialog is used to load a file that contains either S1 or STX data into memory. When the file " +
                "is loaded, the type of file will be automatically determined based on the first byte of the file. If the first byte " +
                "of the file is 0x02 (STX), the file will be treated as an STX file, otherwise it will be treated as an S1 file.";
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenBinaryFile = new OpenFileDialog();

            // Browsing is only allowed while a CPU exists and is running, the same condition the
            // OK handler checks before loading.
            if ((Program._cpu != null) && (Program._cpu.Running))
            {
                OpenBinaryFile.DefaultExt = ".*";

                if (OpenBinaryFile.ShowDialog() == DialogResult.OK)
                {
                    textBoxFileToLoad.Text = OpenBinaryFile.FileName;
                }
            }
            else
            {
                MessageBox.Show("The emulator must be emulating otherwise there is no memory space to load.");
            }
        }

        /// <summary>
        /// Parses hexadecimal text with or without a 0x prefix, e.g. "1F" and "0x1F" both give 31;
        /// empty text gives 0, and text that is not hex throws a FormatException.
        /// </summary>
        private int atox(String str)
        {
            int retVal = 0;
            if (str.Length > 0)
            {
                // Convert.ToInt32 with base 16 accepts the 0x prefix, while int.Parse with
                // HexNumber does not, so the prefixed form takes this branch.
                if (str.StartsWith("0x") || str.StartsWith("0X"))
                {
                    retVal = Convert.ToInt32(str, 16);

                }
                else
                {
                    retVal = int.Parse(str, System.Globalization.NumberStyles.HexNumber);

                }


            }


            return retVal;
        }

        private void LoadS1(String strFileToLoad, int nOffset, Boolean isROM)
        {


            int i;
            int nLoadAddress = 0;
            int ndx = 0;
            int nCount = 0;

            StreamReader sw = null;
            sw = new StreamReader(File.Open(strFileToLoad, FileMode.Open, FileAccess.Read, FileShare.None));
            using (sw)
            {
                string strLine;

                while ((strLine = sw.ReadLine()) != null)
                {
                    // An S1 line is "S1", a two-digit byte count, a four-digit address, then data,
                    // where the count covers the two address bytes and the final checksum byte;
                    // e.g. "S1130000..." has count 0x13 = 19, leaving 19 - 3 = 16 data bytes
                    // starting at character 8.
                    if (strLine.StartsWith("S1"))
                    {
                        String strNumBytes;
                        String strLoadAddress;
                        String strData;

                        strNumBytes = strLine.Substring(2, 2);
                        strLoadAddress = strLine.Substring(4, 4);
                        nCount = atox(strNumBytes);
                        nLoadAddress = atox(strLoadAddress);
                        nLoadAddress += nOffset;
                        ndx = 0;

                        if (nCount > 3)
                        {
                            for (i = 0; i < (nCount - 3); i++)
                            {
                                strData = strLine.Substring(ndx + 8, 2);

                                // Each byte overwrites whatever was at that address; earlier lines
                                // can be overwritten by later ones that share addresses.
                                Program._cpu.Memory.MemorySpace[nLoadAddress] = (byte)atox(strData);

                                if (isROM)
                                {
                                    Program._cpu.Memory.DeviceMap[nLoadAddress] = Memory.ROM;

                                }


                                nLoadAddress++;
                                ndx += 2;
                            }
                        }

                    }
                    // S2 lines carry a three-byte address, so the address takes six digits, data
                    // starts at character 10, and the count minus 4 gives the number of data
                    // bytes. Lines of any other type are skipped.
                    if (strLine.StartsWith("S2"))
                    {
                        String strNumBytes;
                        String strLoadAddress;
                        String strData;

                        strNumBytes = strLine.Substring(2, 2);
                        strLoadAddress = strLine.Substring(4, 6);
                        nCount = atox(strNumBytes);
                        nLoadAddress = atox(strLoadAddress);
                        nLoadAddress += nOffset;
                        ndx = 0;

                        if (nCount > 4)
                        {
                            for (i = 0; i < (nCount - 4); i++)
                            {
                                strData = strLine.Substring(ndx + 10, 2);

                                Program._cpu.Memory.MemorySpace[nLoadAddress] = (byte)atox(strData);

                                if (isROM)
                                {
                                    Program._cpu.Memory.DeviceMap[nLoadAddress] = Memory.ROM;

                                }

                                nLoadAddress++;
                                ndx += 2;
                            }
                        }

                    }


                }

                sw.Close();
            }
        }

        /// <summary>
        /// Reads binary records, each a 0x02 marker, a two-byte big-endian address, a one-byte
        /// count and that many data bytes, so one record holds at most 255 data bytes.
        /// </summary>
        private void LoadSTX(String strFileToLoad, int nOffset, Boolean isROM)
        {
            // 2
            // start address MSB
            // start address LSB
            // count
            // data bytes (count number)

            int nLoadAddress = 0;
            int i;
            int nCount = 0;
            int nTotalLoaded = 0;


            BinaryReader sw = null;
            sw = new BinaryReader(File.Open(strFileToLoad, FileMode.Open, FileAccess.Read, FileShare.None));
            using (sw)
            {
                int nStreamLength = (int)sw.BaseStream.Length;
                int nbyte;
                // The loop only starts a record while more than four bytes remain after the
                // current position, enough for a header and at least one data byte.
                while (((int)sw.BaseStream.Position + 4) < nStreamLength)
                {
                    nbyte = sw.ReadByte();
                    if (nbyte == 0x02)
                    {
                        nbyte = sw.ReadByte();
                        // Address is MSB * 256 + LSB, e.g. bytes 0x12 then 0x34 give 0x1234.
                        nLoadAddress = nbyte * 256;
                        nbyte = sw.ReadByte();
                        nLoadAddress += nbyte;
                        nbyte = sw.ReadByte();
                        nCount = nbyte;

                        nLoadAddress += nOffset;

                        if (nCount > 0)
                        {
                            nTotalLoaded += nCount;
                            for (i = 0; i < nCount; i++)
                            {
                                nbyte = sw.ReadByte();
                                Program._cpu.Memory.MemorySpace[nLoadAddress] = (byte)nbyte;
                                if (isROM)
                                {
                                    Program._cpu.Memory.DeviceMap[nLoadAddress] = Memory.ROM;

                                }

                                nLoadAddress++;

                            }
                        }

                    }
                    else
                    {
                        // A byte that is not the 0x02 marker is consumed on its own and reports
                        // the running total; the loop then continues with the next byte.
                        MessageBox.Show(String.Format("Loaded {0} total", nTotalLoaded));
                    }
                }

                sw.Close();

            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            int nOffset = 0;

            String strFileToLoad = textBoxFileToLoad.Text;
            String strOffset = textBoxOffset.Text;
            Boolean isROM = checkBoxROM.Checked;

            // The offset is parsed before the running check, so bad offset text throws even when
            // nothing would be loaded.
            nOffset = atox(strOffset);

            if ((Program._cpu == null) || (!Program._cpu.Running))
            {
                MessageBox.Show("The emulator must be emulating otherwise there is no memory space to load.");
            }
            else if (File.Exists(strFileToLoad))
            {

                StreamReader sw = null;
                // Only the first character is read to choose the format; if the file is empty
                // nothing is loaded.
                sw = new StreamReader(File.Open(strFileToLoad, FileMode.Open, FileAccess.Read, FileShare.None));
                if (sw != null)
                {
                    char[] nFirstCh = new char[1];
                    int nRead = sw.Read(nFirstCh, 0, 1);
                    // The reader is closed before the loader runs because each loader reopens the
                    // file with FileShare.None, which would fail while this handle is still open.
                    sw.Close();

                    if (nRead == 1)
                    {
                        if (nFirstCh[0] == 0x02)
                        {
                            LoadSTX(strFileToLoad, nOffset, isROM);
                        }
                        else
                        {
                            LoadS1(strFileToLoad, nOffset, isROM);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Closing is handled by the button's DialogResult of Cancel, so this handler has nothing
        /// to do.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {

        }
    }
}
