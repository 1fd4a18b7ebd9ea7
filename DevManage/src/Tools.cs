/*
 * Static helpers for a device-management UI: fixed dialog styling, IP and MAC-style text checks,
 * integer range checks on text boxes, full-width character conversion, subtitle dot-matrix
 * building and FTP upload. The validators that take a TextBox handle failure themselves: they
 * select the text, focus the box, show a resource message and return false. Subtitle data is built
 * on two paths. char2dot and processSub copy glyph bytes from font files named by size, write them
 * to a file and upload it. AppendDotBuf renders text onto a bitmap, packs four pixels per byte and
 * appends the result to a dot file. FileAppend and FileLoad catch their own errors and always
 * return 0.
 */
using System;
using System.Text;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using DevManage.Properties;
using Miredex.Data;
using GARDENIA;

namespace DevManage
{
    public class Tools
    {
        /// <summary>
        /// Caps the source bytes char2dot consumes in one call; a double-byte character counts 2,
        /// so at most 64 of them fit.
        /// </summary>
        private const int MAX_STRING_LENGTH = 128;

        /// <summary>
        /// Read from resources once, at type initialization, and shared by every validator below.
        /// </summary>
        public static readonly string STR_INPUT_ERROR = ResourceUC.Entered_incorrectly;
        public static readonly string STR_INPUT_RANGE = ResourceUC.Input_out_of_range;

        /// <summary>
        /// Only sets properties; the start position takes effect when the form is next shown.
        /// </summary>
        public static void SetFrmStyleFixed(Form frm)
        {
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;                // 禁用最大化
            frm.ShowInTaskbar = false;              // 不显示任务栏
            frm.FormBorderStyle = FormBorderStyle.FixedSingle; // 禁用调整大小
            frm.StartPosition = FormStartPosition.CenterScreen;
        }

        public static bool GetIPDefaultMask(string strIP, out string strMask)
        {
            // Preset so the caller still gets a class C mask when the method returns false.
            strMask = "255.255.255.0";

            string[] arr = strIP.Split('.');
            if (arr.Length < 1)
            {
                return false;
            }

            int ipType = 0;
            if (!Int32.TryParse(arr[0], out ipType))
            {
                return false;
            }
            else
            {
                if (ipType >= 1 && ipType <= 126)
                {
                    strMask = "255.0.0.0";
                    return true;
                }
                else if (ipType >= 128 && ipType <= 191)
                {
                    strMask = "255.255.0.0";
                    return true;
                }
                else if (ipType >= 192 && ipType <= 223)
                {
                    strMask = "255.255.255.0";
                    return true;
                }
            }
            return false;
        }

        public static bool IsValidIP(TextBox txt)
        {
            string strIP = txt.Text;
            try
            {
                if (Regex.IsMatch(strIP, @"[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}"))
                {
                    string[] nums = strIP.Split('.');
                    // Exactly four parts are taken. The pattern is not anchored and may match
                    // inside longer text.
                    if (4 == nums.Length)
                    {
                        int i = 0;
                        for (i = 0; i < 4; i++)
                        {
                            // A lone "0" passes, but "01" or "007" breaks the loop.
                            if (nums[i].IndexOf('0') == 0 && nums[i].Length > 1)
                            { break; }
                            if (int.Parse(nums[i]) > 255 || int.Parse(nums[i]) < 0)
                            { break; }
                        }
                        // i only reaches 4 when no part broke out of the loop.
                        if (4 == i)
                            return true;
                    }
                }
            }
            catch (Exception)
            {
            }

            txt.SelectAll();
            txt.Focus();
            MessageEx.ShowInfo(STR_INPUT_ERROR);
            return false;
        }

        /// <summary>
        /// Accepts six colon-separated pairs of hex digits, e.g. "00:1A:2b:3C:4d:5E". The regex is
        /// unanchored, but the exact length test (6 pairs + 5 colons = 17) forces the match to
        /// cover the whole string.
        /// </summary>
        public static bool IsValidMask(string strMask)
        {
            try
            {
                if (strMask.Length != 5 * 3 + 2) return false;
                if (Regex.IsMatch(strMask, @"[0-9a-fA-F]{2}:[0-9a-fA-F]{2}:[0-9a-fA-F]{2}:[0-9a-fA-F]{2}:[0-9a-fA-F]{2}:[0-9a-fA-F]{2}"))
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        // min="1"
        public static bool IsValidText(TextBox tx, int nMax)
        {
            // Same range check with a lower bound of 1.
            return IsValidText(tx, 1, nMax);
        }

        /// <summary>
        /// A disabled box passes without parsing. Empty or non-numeric text throws inside the try
        /// and gets the same range message as an out-of-range number, e.g. "&lt;range text&gt;:
        /// [1-100]".
        /// </summary>
        public static bool IsValidText(TextBox tx, int nMin, int nMax)
        {
            int n;
            try
            {
                if (!tx.Enabled)
                {	// 禁用状态则不校验
                    return true;
                }
                n = Convert.ToInt32(tx.Text);
                // Writes the parsed number back in canonical form before the range test, so " 007"
                // becomes "7" even when the value is then rejected.
                tx.Text = n.ToString();
                if (n >= nMin && n <= nMax)
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            tx.Focus();
            tx.SelectAll();
            string strError = String.Format("{0}: [{1}-{2}]", STR_INPUT_RANGE, nMin, nMax);
            MessageEx.ShowInfo(strError);
            return false;
        }

        /// <summary>
        /// Maps ASCII to full-width forms: space becomes U+3000, and every other char below 127
        /// moves up by 65248 (0xFEE0), e.g. 'A' 65 becomes 65313. Chars 127 and above are left
        /// unchanged.
        /// </summary>
        public static string ToSBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 32)
                {
                    c[i] = (char)12288;
                    continue;
                }
                if (c[i] < 127)
                    c[i] = (char)(c[i] + 65248);
            }
            return new string(c);
        }

        // # 结合HZK16动态拼接字幕
        private static int char2dot(string msg, byte[] dotbuffer, int bufferLength, int fontsize)
        {

            // Fills dotbuffer from position 0 with one glyph after another. It returns the total
            // bytes copied, or -1 for bad arguments, -4 or -5 for a double-byte glyph past the end
            // of its file or short, and -6 or -7 for the single-byte equivalents.
            int index = 0;
            if (msg == null || dotbuffer == null || bufferLength <= 0)
            {
                return -1;
            }

            // With the system ANSI code page, a double-byte character shows up as two bytes that
            // both have the high bit set, which the test below relies on.
            byte[] buffer = System.Text.Encoding.Default.GetBytes(msg);
            string hzfilename = "HZK" + fontsize.ToString(); // 汉字字库文件名	HZKfontsize
            string askfilename = "ASC" + fontsize.ToString(); //英文字库文件名	ASCfontsize

            // Both font files are opened relative to the working directory; a missing one throws
            // out of this method.
            FileStream fp_hzk = new FileStream(hzfilename, FileMode.Open);
            FileStream fp_asc = new FileStream(askfilename, FileMode.Open);

            uint beginaddr;
            int totalread;
            int readbyte = 0;
            int i = 0, j = 0;
            long filelen;
            // Bytes per full-width glyph at one bit per dot, e.g. fontsize 16 gives 32 bytes and
            // half-width glyphs 16.
            int dotbyte = fontsize * fontsize / 8;
            do
            {
                if (i >= buffer.Length || buffer[i] == '\0')
                { break; }

                // A high-bit byte without a high-bit successor falls to the single-byte branch and
                // is looked up in the ASC file.
                if ((buffer[i] & 0x80) != 0 && i + 1 < buffer.Length && 0 != (buffer[i + 1] & 0x80))
                {
                    // 94 glyphs per row, so bytes 0xB0 0xA1 at fontsize 16 give ((0xB0-0xA1)*94 +
                    // 0) * 32 = 15*94*32 = 45120.
                    beginaddr = (uint)((buffer[i] - 0xa1) * 94 + (buffer[i + 1] - 0xa1)) * (uint)dotbyte;
                    filelen = fp_hzk.Length;
                    // Only the start offset is checked here; a glyph that starts inside the file
                    // but runs past its end is caught by the read-length test.
                    if (filelen < beginaddr)
                    {	// 大于文件范围，越界
                        readbyte = -4;
                        break;
                    }
                    fp_hzk.Seek(beginaddr, System.IO.SeekOrigin.Begin);
                    totalread = dotbyte;
                    if (fp_hzk.Read(dotbuffer, j, totalread) != totalread)
                    {
                        readbyte = -5;
                        break;
                    }
                    j += totalread;
                    i += 2;
                    // bufferLength counts the room left in dotbuffer; the loop stops once it
                    // reaches zero or 128 source bytes are used.
                    bufferLength -= totalread;
                    index += 2;
                    readbyte += totalread;
                }
                else
                {
                    // Single-byte glyphs are half as large, dotbyte / 2 bytes each, and are found
                    // at byte value * that size, e.g. 65 * 16 = 1040 for 'A' at fontsize 16.
                    beginaddr = (uint)buffer[i] * (uint)(dotbyte / 2);
                    totalread = dotbyte / 2;
                    filelen = fp_asc.Length;
                    if (filelen < beginaddr)
                    {	// 大于文件范围，越界
                        readbyte = -6;
                        break;
                    }
                    fp_asc.Seek(beginaddr, System.IO.SeekOrigin.Begin);
                    if (fp_asc.Read(dotbuffer, j, totalread) != totalread)
                    {
                        readbyte = -7;
                        break;
                    }
                    j += totalread;
                    i += 1;
                    bufferLength -= totalread;
                    index += 1;
                    readbyte += totalread;
                }
            } while (index < MAX_STRING_LENGTH && bufferLength > 0);
            // Every error code leaves the loop with break, so both files are closed on those paths
            // as well.
            fp_asc.Close();
            fp_hzk.Close();
            return readbyte;
        }

        public static bool UploadFile(string FTPServerPath, string FTPUsername, string FTPPassword, string UploadFile)
        {
            System.Net.FtpWebRequest ftpWebRequest = null;
            FileStream fileStream = null;
            Stream requestStream = null;

            try
            {
                if (!File.Exists(UploadFile))
                {
                    throw new Exception("");
                }
                FileInfo fileInfo = new FileInfo(UploadFile);

                long flength = fileInfo.Length;
                if (0 == flength)
                {
                    throw new Exception("");
                }

                FTPServerPath += fileInfo.Name;

                ftpWebRequest = (System.Net.FtpWebRequest)System.Net.FtpWebRequest.Create(new Uri(FTPServerPath));
                ftpWebRequest.Credentials = new System.Net.NetworkCredential(FTPUsername, FTPPassword);
                ftpWebRequest.Method = System.Net.WebRequestMethods.Ftp.UploadFile;
                ftpWebRequest.UseBinary = true;
                ftpWebRequest.KeepAlive = false;
                ftpWebRequest.ContentLength = flength;

                int buffLength = 4096;
                byte[] buffer = new byte[buffLength];
                requestStream = ftpWebRequest.GetRequestStream();
                fileStream = fileInfo.OpenRead();

                // Copies in 4096-byte chunks until Read returns 0 at end of file.
                int contentLen = fileStream.Read(buffer, 0, buffLength);
                while (contentLen != 0)
                {
                    requestStream.Write(buffer, 0, contentLen);
                    contentLen = fileStream.Read(buffer, 0, buffLength);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("ftpupload().EX msg={0}", ex.Message));
                return false;
            }
            finally
            {
                if (requestStream != null)
                {
                    requestStream.Close();
                }
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
            return true;
        }

        // # 分割100个点阵字符
        public static int processSub(string sub, int imgnum, int fontsize, string ipStr, string filename)
        {
            // The buffer holds imgnum full glyphs, e.g. 100 at fontsize 16 is 100*16*16/8 = 3200
            // bytes. Negative char2dot codes are passed straight back, before any file is written.
            int readcnt = 0;
            int size;
            size = imgnum * fontsize * fontsize / 8;
            byte[]  dotbuffer = new byte[size];
            readcnt = char2dot(sub, dotbuffer, size, fontsize);
            if (readcnt < 0) return readcnt;

            // The whole buffer is written, including zero bytes past what char2dot filled.
            File.WriteAllBytes(filename, dotbuffer);

            string ftpPath = "ftp://" + ipStr + "/";
            // 1 means the glyphs were read and uploaded; a failed FTP transfer gives 0.
            if (!UploadFile(ftpPath, "data", "data", filename)) return 0;

            return 1;
        }


        //功能：追加内容到文件
        public static int FileAppend(string pathName, byte[] buffer, int count)
        {
            // Appends the first count bytes, creating the file if it does not exist. Failures are
            // only printed to the console, and the result is 0 either way.
            try
            {
                FileStream fs = new FileStream(pathName, FileMode.Append); ;
                BinaryWriter objBinaryWriter = new BinaryWriter(fs);
                objBinaryWriter.Write(buffer, 0, count);
                objBinaryWriter.Close();
                fs.Close();

            }
            catch (Exception ex)
            {
                 Console.WriteLine("The process failed: {0}", ex.ToString());
            }
            return 0;
        }

        //功能：读入文件内容
        public static int FileLoad(string pathName,   byte [] buffer, int index, int maxCount)
        {

            // Uses a single Read call, so a shorter file leaves the rest of buffer untouched. A
            // missing file is printed to the console and also returns 0.
            try
            {
                FileStream fs = new FileStream(pathName, FileMode.Open); ;
                BinaryReader objBinaryReader = new BinaryReader(fs);
                objBinaryReader.Read(buffer, index, maxCount);

                objBinaryReader.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("The process failed: {0}", ex.ToString());
            }

            return 0;

        }

        /// <summary>
        /// Renders portCfg.burninUnicode in black onto a white canvas the size of blank.bmp, then
        /// samples 100 cells of 32x32 pixels, which needs an image at least 3200 wide and 32 high.
        /// It appends 7680 packed bytes to strDotFile and saves the rendering as strDotFile +
        /// ".bmp". The struct is taken by ref so subtitlesWidth is written back into the caller's
        /// array element. It returns false only when blank.bmp cannot be loaded.
        /// </summary>
        public static bool AppendDotBuf(ref PortCfg portCfg, string strDotFile)
        {
            string subStrings = portCfg.burninUnicode;

            int fontSize = portCfg.vinSubtitleFontSize;

            Image img = null; 

            int count = 0;
            // Reset first so a failed image load leaves a width of 0.
            portCfg.subtitlesWidth = 0;
            try 
            {
                img = Image.FromFile("blank.bmp");
            }
            catch (Exception ex)
            {
                MessageEx.ShowWarning(ex.Message);
                return false;
            }
            int nWidth, nHeight, nFontSize = 100;
            nWidth = img.Width;
            nHeight = img.Height;

            int i, j, k, m, n, nPixSize;
            nPixSize = nWidth * nHeight;

            Bitmap bitmap = new Bitmap(nWidth, nHeight);
            Graphics graBG = Graphics.FromImage(bitmap);
            
            Bitmap resultBMP = new Bitmap(img);
            Graphics gResult = Graphics.FromImage(img);

            // binArry receives the packed output. binText holds one byte per sampled pixel, and
            // 100*32*32 = 102400 of its 131072 entries are filled.
            byte[] binArry = new byte[128 * 256];
            byte[] binText = new byte[32 * 32 * 128];

            int binArryLen = binArry.Length;
            System.Array.Clear(binArry, 0, binArry.Length);
            System.Array.Clear(binText, 0, binText.Length);
            Tools.FileLoad("MGSysFont33.bin", binArry, 0, 128 * 256);

            graBG.Clear(Color.White);
            gResult.Clear(Color.White);
            nFontSize = fontSize;
            Font font = new Font("黑体",nFontSize, FontStyle.Bold, GraphicsUnit.Pixel);
            // Any pixel that is not pure white counts as ink below, so anti-aliased grey edges
            // count too.
            graBG.DrawString(subStrings, font, new SolidBrush(Color.Black), 0, 0);
            k = 0;
            int Lcnt = 0;
            // Scans 100 cells, each 32 pixels wide and 32 rows high, and keeps one byte per pixel,
            // so binText takes 100 * 32 * 32 entries. Lcnt ends as the number of cells up to and
            // including the last one with any dark pixel.
            for (i = 0; i < 100; i++)
            {
                for (j = 0; j < 32; j++)
                {
                    for (n = 0; n < 32; n++)
                    {

                        // binText is cell-major: each cell's 32 rows of 32 pixels form one
                        // contiguous run of 1024 entries.
                        if (bitmap.GetPixel(i * 32 + n, j).ToArgb() == Color.White.ToArgb())
                        {
                            binText[k] = 0;
                        }
                        else
                        { 
                            binText[k] = 1;
                            Lcnt = i + 1;
                        }
                        k += 1;
                    }
                }
            }

            // This works out to m = Lcnt, the count of cells; a subtitle with ink only in cell 0
            // gives 1, and one with no ink 0.
            m = Lcnt * 32;
            int roundUp = m % 32 == 0 ? 0 : 1;
            m = m / 32 + roundUp;
            portCfg.subtitlesWidth = m;
            k = 0;
            // Packs four pixels per byte, two bits each, with the first pixel in the top bits,
            // e.g. 1,0,1,1 gives 64+4+1 = 69. The 32768 entries read cover 32 cells and fill
            // binArry[0..8191].
            for (i = 0; i < 128 * 256; i += 4)
            {
                binArry[i / 4] = (byte)(binText[i] << 6 | binText[i + 1] << 4 | binText[i + 2] << 2 | binText[i + 3]);
            }

            // 7680 bytes hold 30720 pixels, which is the first 30 cells.
            Tools.FileAppend(strDotFile, binArry, 7680);

            graBG.Save();
            bitmap.Save(strDotFile + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);

            return true;
        }
    }
}
