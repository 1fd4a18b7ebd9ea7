using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevManage;
using DeviceStandIn;
using GARDENIA;
using Xunit;

namespace Tests
{
    /// <summary>Subtitles, uploads and the firmware update, against the device's FTP service on 127.0.0.1.</summary>
    [Collection("ftp")]
    public class FtpTests
    {
        private readonly FtpService ftp;

        /// <summary>
        /// xUnit passes in the shared FtpService through the "ftp" collection, and tests in one
        /// collection run one after another rather than in parallel.
        /// </summary>
        public FtpTests(FtpService ftp)
        {
            this.ftp = ftp;
        }

        private static DeviceHost Device()
        {
            DeviceHost host = new DeviceHost("127.0.0.1");
            // Output is discarded to keep the test log quiet.
            host.Output = TextWriter.Null;
            host.Start();
            return host;
        }

        [Fact]
        public void ApplyWithASubtitleUploadsItsDotFile()
        {
            string dot = Path.Combine(ftp.Root, "data", "font1.dot");
            // Deleting the dot file first keeps a leftover from an earlier run from passing the
            // size check.
            File.Delete(dot);
            using(DeviceHost host = Device())
            {
                Ui.Run(() =>
                {
                    UC_DevTab tab = new UC_DevTab();
                    tab.RefreshTab(host.Address);
                    UC_Port p0 = Ui.Field<UC_Port>(tab, "ucPort0");
                    Ui.Field<CheckBox>(p0, "checkSubtitle").Checked = true;
                    // Subtitle text AB on port 0 makes Apply render a dot file and upload it
                    // before saving.
                    Ui.Field<TextBox>(p0, "txtSubtitle").Text = "AB";
                    using(Boxes boxes = new Boxes(DialogResult.OK))
                    {
                        Ui.Click(Ui.Field<Button>(tab, "btnApply"));
                        Assert.Empty(boxes.Texts);
                    }
                });
                // The uploaded file must have exactly this size and must hold some non-zero bytes,
                // so glyphs were drawn into it.
                Assert.Equal(4 * 7680 + 2048, new FileInfo(dot).Length);
                Assert.Contains(File.ReadAllBytes(dot), b => b != 0);
                // The saved settings for port 0 keep both the enable flag and the text.
                Assert.Equal(YorN.YES, host.SavedSettings.ports[0].burninSubtitleCfg.Enable);
                Assert.Equal("AB", host.SavedSettings.ports[0].burninUnicode);
            }
        }

        [Fact]
        public void UploadAndProcessSubPutFilesOnTheDevice()
        {
            string local = Path.Combine(Env.TempDir(), "up.bin");
            File.WriteAllBytes(local, new byte[] { 1, 2, 3 });
            // A successful upload lands under Root/data with its local file name.
            Assert.True(Tools.UploadFile("ftp://127.0.0.1/", "data", "data", local));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(ftp.Root, "data", "up.bin")));
            // A wrong second credential, a missing local file and an empty local file each make
            // UploadFile return false.
            Assert.False(Tools.UploadFile("ftp://127.0.0.1/", "data", "wrong", local));
            Assert.False(Tools.UploadFile("ftp://127.0.0.1/", "data", "data", local + ".missing"));
            File.WriteAllBytes(local, new byte[0]);
            Assert.False(Tools.UploadFile("ftp://127.0.0.1/", "data", "data", local));

            string sub = Path.Combine(Env.TempDir(), "sub.dot");
            // processSub returns 1 on success, and the dot file's size is count × size × size / 8,
            // here 2 × 16 × 16 / 8 = 64 bytes.
            Assert.Equal(1, Tools.processSub("AB", 2, 16, "127.0.0.1", sub));
            Assert.Equal(2 * 16 * 16 / 8, File.ReadAllBytes(Path.Combine(ftp.Root, "data", "sub.dot")).Length);
            // Against an address with no FTP service it returns 0.
            Assert.Equal(0, Tools.processSub("AB", 2, 16, Env.NewAddress(), sub));

            // At fontsize 24 a single-byte glyph is 36 bytes; glyph n of this font is 36 bytes of n.
            byte[] asc = new byte[128 * 36];
            for(int i = 0; i < asc.Length; i++)
            {
                asc[i] = (byte)(i / 36);
            }
            // The font files go into the working directory, where processSub at fontsize 24 reads
            // them; HZK24 stays empty because the text is a single ASCII character.
            File.WriteAllBytes("ASC24", asc);
            File.WriteAllBytes("HZK24", new byte[0]);
            try
            {
                // One character at size 24 gives 1 × 24 × 24 / 8 = 72 bytes; 'A' is 65, so its
                // glyph is asc[65 × 36] to asc[65 × 36 + 35], all bytes 65, and it fills the first
                // 36 bytes.
                Assert.Equal(1, Tools.processSub("A", 1, 24, "127.0.0.1", sub));
                byte[] dot = File.ReadAllBytes(Path.Combine(ftp.Root, "data", "sub.dot"));
                Assert.Equal(72, dot.Length);
                Assert.All(new System.ArraySegment<byte>(dot, 0, 36), b => Assert.Equal(65, b));
            }
            finally
            {
                // Removed again so that later runs and other tests do not pick up these fonts.
                File.Delete("ASC24");
                File.Delete("HZK24");
            }
        }

        [Fact]
        public void FirmwareUpdateGoesThroughItsStages()
        {
            // The image is staged in Root/update, from where the update fetches it by file name.
            File.WriteAllBytes(Path.Combine(ftp.Root, "update", "fw.bin"), new byte[] { 9, 8, 7 });
            using(DeviceHost host = Device())
            {
                Device d = new Device();
                UpdateState phase;
                Assert.True(d.GetUpdatePhase(host.Address, out phase));
                Assert.Equal(UpdateState.NORMAL, phase);
                // Update returns true once started, even for a file that is not there; the outcome
                // shows only in the phase.
                Assert.True(d.Update(host.Address, "127.0.0.1", "fw.bin"));
                Assert.Equal(UpdateState.FINISHED, Wait(d, host.Address));
                Assert.Equal(new byte[] { 9, 8, 7 }, host.FirmwareImage);
                Assert.True(d.Update(host.Address, "127.0.0.1", "none.bin"));
                Assert.Equal(UpdateState.DOWNLOADFAIL, Wait(d, host.Address));
            }
        }

        /// <summary>
        /// Polls every 100 ms, up to 100 times (about 10 seconds), while the phase is DOWNLOAD,
        /// DECOMPRESS or INSTALL. Starting at DOWNLOAD forces at least one read, and if time runs
        /// out the in-progress phase is returned, which fails the caller's assertion.
        /// </summary>
        private static UpdateState Wait(Device d, string address)
        {
            UpdateState phase = UpdateState.DOWNLOAD;
            for(int i = 0; i < 100 && (phase == UpdateState.DOWNLOAD || phase == UpdateState.DECOMPRESS || phase == UpdateState.INSTALL); i++)
            {
                Thread.Sleep(100);
                Assert.True(d.GetUpdatePhase(address, out phase));
            }
            return phase;
        }
    }
}
