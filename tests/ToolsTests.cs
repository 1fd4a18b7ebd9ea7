/*
 * Tests for the static helpers in DevManage.Tools and for the VideoType lookup tables. Checks that
 * can show a message box run through Ui.Run inside Boxes, and the box texts are asserted alongside
 * the return values. VideoType is reached by name through reflection, so its members are called as
 * objects and their exceptions arrive wrapped.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevManage;
using GARDENIA;
using Xunit;

namespace Tests
{
    /// <summary>DevManage.Tools (003) and the VideoType tables.</summary>
    public class ToolsTests
    {
        [Fact]
        public void IpAndMaskChecks()
        {
            Ui.Run(() =>
            {
                TextBox t = new TextBox();
                using(Boxes boxes = new Boxes(DialogResult.OK))
                {
                    foreach(string ok in new[] { "127.0.0.1", "0.0.0.0" })
                    {
                        t.Text = ok;
                        Assert.True(Tools.IsValidIP(t), ok);
                    }
                    foreach(string bad in new[] { "256.1.1.1", "01.1.1.1", "1.2.3", "a.b.c.d", "", "1.2.3.4.5.6" })
                    {
                        t.Text = bad;
                        Assert.False(Tools.IsValidIP(t), bad);
                    }
                    // Each of the six bad addresses shows one box, and the two good ones show
                    // none.
                    Assert.Equal(6, boxes.Texts.Count);
                    Assert.All(boxes.Texts, text => Assert.Equal("输入有误", text));
                }
            });
            // Six colon-separated hex pairs in mixed case pass; five pairs or hyphen separators
            // fail.
            Assert.True(Tools.IsValidMask("00:1A:2b:3C:4D:5E"));
            Assert.False(Tools.IsValidMask("00:1A:2B:3C:4D"));
            Assert.False(Tools.IsValidMask("00-1A-2B-3C-4D-5E"));
        }

        [Fact]
        public void DefaultMaskFollowsTheAddressClass()
        {
            string mask;
            Assert.True(Tools.GetIPDefaultMask("10.1.1.1", out mask));
            Assert.Equal("255.0.0.0", mask);
            Assert.True(Tools.GetIPDefaultMask("191.255.0.1", out mask));
            Assert.Equal("255.255.0.0", mask);
            Assert.True(Tools.GetIPDefaultMask("223.1.1.1", out mask));
            Assert.Equal("255.255.255.0", mask);
            // Loopback is refused even though 127 is numerically in the first class range.
            Assert.False(Tools.GetIPDefaultMask("127.0.0.1", out mask));
            Assert.False(Tools.GetIPDefaultMask("x.1.1.1", out mask));
            Assert.Equal("255.255.255.0", mask);
        }

        [Fact]
        public void TextRangesNormaliseAndComplain()
        {
            Ui.Run(() =>
            {
                TextBox t = new TextBox();
                using(Boxes boxes = new Boxes(DialogResult.OK))
                {
                    t.Text = " 007";
                    Assert.True(Tools.IsValidText(t, 10));
                    // Leading space and zeros are dropped, and the normalised number is written
                    // back into the box.
                    Assert.Equal("7", t.Text);
                    t.Text = "11";
                    Assert.False(Tools.IsValidText(t, 10));
                    t.Text = "-601";
                    Assert.False(Tools.IsValidText(t, -600, 600));
                    t.Text = "abc";
                    t.Enabled = false;
                    // A disabled box passes without a check and without a message box, even though
                    // its text is not a number.
                    Assert.True(Tools.IsValidText(t, 10));
                    // The one-bound overload reports a range starting at 1, and only the two
                    // failures raised boxes.
                    Assert.Equal(new[] { "输入超出范围: [1-10]", "输入超出范围: [-600-600]" }, boxes.Texts);
                }
            });
        }

        [Fact]
        public void ToSbcMakesFullWidthText()
        {
            // Letters and digits move to full-width forms, the space becomes U+3000, and the CJK
            // character is unchanged.
            Assert.Equal("\uFF21\u3000\uFF41\uFF11中", Tools.ToSBC("A a1中"));
        }

        [Fact]
        public void FilesAppendAndLoad()
        {
            string f = Path.Combine(Env.TempDir(), "a.bin");
            // Only the first two bytes are written, so the file ends up holding 1, 2, 7, 8.
            Tools.FileAppend(f, new byte[] { 1, 2, 3 }, 2);
            Tools.FileAppend(f, new byte[] { 7, 8 }, 2);
            byte[] buf = new byte[6];
            // Reads into buf from index 1 and asks for 5 bytes, but the file holds only 4, so
            // buf[0] and buf[5] stay 0.
            Tools.FileLoad(f, buf, 1, 5);
            Assert.Equal(new byte[] { 0, 1, 2, 7, 8, 0 }, buf);
            Assert.Equal(0, Tools.FileLoad(f + ".missing", buf, 0, 1));
        }

        [Fact]
        public void AppendDotBufDrawsTheSubtitleOnTheBlankImage()
        {
            // Calling Env first runs its static constructor, which sets the working folder where
            // blank.bmp and the font files are opened.
            string dot = Path.Combine(Env.TempDir(), "font1.dot");
            PortCfg cfg = new PortCfg();
            cfg.burninUnicode = "ABC";
            cfg.vinSubtitleFontSize = 24;
            Assert.True(Tools.AppendDotBuf(ref cfg, dot));
            byte[] data = File.ReadAllBytes(dot);
            Assert.Equal(7680, data.Length);
            Assert.Contains(data, b => b != 0);
            // The width reported for three characters is at least 1 and at most 3; a single
            // character gives exactly 1.
            Assert.InRange(cfg.subtitlesWidth, 1, 3);
            Assert.True(File.Exists(dot + ".bmp"));
            cfg.burninUnicode = "A";
            Assert.True(Tools.AppendDotBuf(ref cfg, dot));
            Assert.Equal(1, cfg.subtitlesWidth);
        }

        [Fact]
        public void VideoTypeLooksUpModesAndFormats()
        {
            Type vt = typeof(Tools).Assembly.GetType("DevManage.VideoType");
            Func<string, object[], object> call = (name, args) => vt.GetMethod(name).Invoke(null, args);
            // Row 0 of the per-port mode table.
            VinMode[] port0 = ((VinMode[][])vt.GetField("vModesPorts").GetValue(null))[0];
            Assert.Equal("色差", call("GetVModeName", new object[] { VinMode.YUV }));
            Assert.Equal("1440x900", call("GetVFmtName", new object[] { VideoFormat.WXGAPLUS }));
            // HDMI and DVID share the same format array instance.
            Assert.Same(call("GetVModeFmts", new object[] { VinMode.HDMI }), call("GetVModeFmts", new object[] { VinMode.DVID }));
            Assert.Equal(3, call("GetVModeIndex", new object[] { port0, VinMode.HDMI }));
            Assert.Equal(-1, call("GetVModeIndex", new object[] { port0, VinMode.AV }));
            VideoFormat[] dvi = (VideoFormat[])call("GetVModeFmts", new object[] { VinMode.DVII });
            Assert.Equal(7, call("GetVFmtIndex", new object[] { dvi, VideoFormat.V720p }));
            Assert.Equal(-1, call("GetVFmtIndex", new object[] { dvi, VideoFormat.PAL }));
            // An unknown mode surfaces as KeyNotFoundException, wrapped by reflection.
            TargetInvocationException ex = Assert.Throws<TargetInvocationException>(() => call("GetVModeName", new object[] { (VinMode)99 }));
            Assert.IsType<System.Collections.Generic.KeyNotFoundException>(ex.InnerException);
        }
    }
}
