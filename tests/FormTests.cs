/*
 * Drives the DevManage windows against a running DeviceHost. Each test builds a FrmSet or
 * UC_DevTab inside Ui.Run, reaches its controls by name through Ui.Field and presses them with
 * Ui.Click. It then compares the controls, or the host's CurrentSettings and SavedSettings, with
 * expected values. A Boxes scope records each message box raised inside it and answers it with the
 * result it was given, so a test can script the user's reply and assert the exact messages in
 * order. Where Apply must be refused, the test takes a Describe snapshot before the UI work and
 * compares it afterwards to show the device was left untouched.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevManage;
using DeviceStandIn;
using GARDENIA;
using Xunit;

namespace Tests
{
    /// <summary>The DevManage program's window parts against the device stand-in.</summary>
    public class FormTests
    {
        [Fact]
        public void FrmSetChecksItsInputAndTheLabelFillsLoopback()
        {
            Ui.Run(() =>
            {
                FrmSet f = new FrmSet();
                // SetIP mode is what gives the label its IP prompt and turns on the address check
                // exercised below.
                f.m_frmType = FrmSet.FrmType.SetIP;
                f.Show();
                TextBox txt = Ui.Field<TextBox>(f, "txtProperty");
                Button ok = Ui.Field<Button>(f, "btnOK");
                Assert.Equal("录入端IP地址:", Ui.Field<Label>(f, "lbName").Text);
                // Every message box raised in this scope is answered OK and its text recorded in
                // boxes.Texts, so a rejection can be asserted without a user.
                using(Boxes boxes = new Boxes(DialogResult.OK))
                {
                    // The octet 01 has a leading zero, which the IP check rejects; DialogResult
                    // stays None, so the form does not close.
                    txt.Text = "192.168.01.1";
                    Ui.Click(ok);
                    Assert.Equal(DialogResult.None, f.DialogResult);
                    Assert.Contains("IP输入有误", boxes.Texts);
                }
                // Clicking the label fills in the loopback address, which then passes the same
                // check.
                Ui.Click(Ui.Field<Label>(f, "lbName"));
                Assert.Equal("127.0.0.1", txt.Text);
                Ui.Click(ok);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                // The accepted text is handed back through m_strRetn for the caller to read.
                Assert.Equal("127.0.0.1", f.m_strRetn);

                // With its form type left at the default, FrmSet only demands non-empty content:
                // an empty box yields exactly one message and no result.
                FrmSet area = new FrmSet();
                area.Show();
                using(Boxes boxes = new Boxes(DialogResult.OK))
                {
                    Ui.Click(Ui.Field<Button>(area, "btnOK"));
                    Assert.Equal(new[] { "内容不能为空" }, boxes.Texts);
                    Assert.Equal(DialogResult.None, area.DialogResult);
                }
            });
        }

        [Fact]
        public void RefreshShowsWhatTheDeviceHolds()
        {
            // Env.Device starts a host on its own address, and disposing it stops the host, so
            // tests do not share device state.
            using(DeviceHost host = Env.Device())
            {
                // Read before the UI step so the expected values come from the device rather than
                // from constants repeated in the test.
                DeviceSettings s = host.CurrentSettings;
                Ui.Run(() =>
                {
                    UC_DevTab tab = new UC_DevTab();
                    // RefreshTab reports success with true after loading the tab's controls from
                    // the device at that address.
                    Assert.True(tab.RefreshTab(host.Address));
                    UC_System sys = tab.ucSystem;
                    Assert.Equal(s.devInfo.devType, Ui.Field<TextBox>(sys, "txtBx_DvcTp").Text);
                    Assert.Equal(host.Address, Ui.Field<TextBox>(sys, "txtBx_ipAddr").Text);
                    Assert.Equal(s.devInfo.macAddr, Ui.Field<TextBox>(sys, "txtBx_mac").Text);
                    Assert.Equal(s.ntpSyncCycle.ToString(), Ui.Field<TextBox>(sys, "txtNtpSyncCycle").Text);
                    Assert.Equal(s.audioInputLevel, Ui.Field<TrackBar>(sys, "trackBaraudioInputLevel").Value);

                    UC_Port p0 = Ui.Field<UC_Port>(tab, "ucPort0");
                    Assert.Equal("RGB", Ui.Field<ComboBox>(p0, "combVinMode").Text);
                    Assert.Equal("1024x768", Ui.Field<ComboBox>(p0, "combVinFmt").Text);
                    // The box shows the bitrate divided by 1024 with integer division: a vbitrate
                    // of 4096000 would display as 4000.
                    Assert.Equal((s.ports[0].videoEncParam.vbitrate / 1024).ToString(), Ui.Field<TextBox>(p0, "txtVideoBitrate").Text);
                    // The combo index is the protocol value minus one, so a streamingProtocol of 2
                    // selects index 1.
                    Assert.Equal(s.ports[0].streamingProtocol - 1, Ui.Field<ComboBox>(p0, "combSP").SelectedIndex);
                    Assert.Equal(s.ports[0].brightness, p0.tbBrightness.Value);
                    Assert.Equal(s.ports[0].burninUnicode, Ui.Field<TextBox>(p0, "txtSubtitle").Text);
                    // Port 2 is checked for a different format and for its camera id, so loading
                    // is covered for more than one port.
                    UC_Port p2 = Ui.Field<UC_Port>(tab, "ucPort2");
                    Assert.Equal("PAL", Ui.Field<ComboBox>(p2, "combVinFmt").Text);
                    Assert.Equal(s.ports[2].camId.ToString(), Ui.Field<TextBox>(p2, "txtCamID").Text);
                    // A freshly loaded tab has no pending edits, so Apply starts disabled.
                    Assert.False(Ui.Field<Button>(tab, "btnApply").Enabled);
                });
            }
        }

        [Fact]
        public void ApplyWithoutEditsLeavesTheDeviceAsItWas()
        {
            using(DeviceHost host = Env.Device())
            {
                // Describe renders the settings as one string, so a single equality compares them
                // as a whole.
                string before = host.CurrentSettings.Describe();
                Ui.Run(() =>
                {
                    UC_DevTab tab = new UC_DevTab();
                    tab.RefreshTab(host.Address);
                    using(Boxes boxes = new Boxes(DialogResult.OK))
                    {
                        // Clicking twice checks that a repeated Apply with no edits raises no
                        // message either time.
                        Ui.Click(Ui.Field<Button>(tab, "btnApply"));
                        Ui.Click(Ui.Field<Button>(tab, "btnApply"));
                        Assert.Empty(boxes.Texts);
                    }
                });
                Assert.Equal(before, host.CurrentSettings.Describe());
                // Both the live and the saved copy on the host must be untouched.
                Assert.Equal(before, host.SavedSettings.Describe());
            }
        }

        [Fact]
        public void ApplyWritesAndSavesTheEdits()
        {
            using(DeviceHost host = Env.Device())
            {
                Ui.Run(() =>
                {
                    UC_DevTab tab = new UC_DevTab();
                    tab.RefreshTab(host.Address);
                    // Edits on a port control and on the system control both go out through the
                    // single Apply button on the tab.
                    Ui.Field<TextBox>(Ui.Field<UC_Port>(tab, "ucPort1"), "txtCamID").Text = "42";
                    Ui.Field<TextBox>(tab.ucSystem, "txtNtpSyncCycle").Text = "1200";
                    Ui.Click(Ui.Field<Button>(tab, "btnApply"));

                    // A second tab loads from the device from scratch, which shows the camera id
                    // really reached the device and was not just left in the first tab's controls.
                    UC_DevTab fresh = new UC_DevTab();
                    fresh.RefreshTab(host.Address);
                    Assert.Equal("42", Ui.Field<TextBox>(Ui.Field<UC_Port>(fresh, "ucPort1"), "txtCamID").Text);
                });
                // Checking SavedSettings shows that Apply also stored the edits, not only set them
                // live.
                Assert.Equal(42, host.SavedSettings.ports[1].camId);
                Assert.Equal(1200, host.SavedSettings.ntpSyncCycle);
            }
        }

        /// <summary>
        /// Each click fixes the previous fault and introduces the next one, so the three messages
        /// arrive in order, one for each rejected Apply.
        /// </summary>
        [Fact]
        public void ApplyStopsAtABadFieldOrMismatchedAuxiliaryModes()
        {
            using(DeviceHost host = Env.Device())
            {
                string before = host.CurrentSettings.Describe();
                Ui.Run(() =>
                {
                    UC_DevTab tab = new UC_DevTab();
                    tab.RefreshTab(host.Address);
                    Button apply = Ui.Field<Button>(tab, "btnApply");
                    TextBox gw = Ui.Field<TextBox>(tab.ucSystem, "txtBx_gwAddr");
                    TextBox cam = Ui.Field<TextBox>(Ui.Field<UC_Port>(tab, "ucPort0"), "txtCamID");
                    using(Boxes boxes = new Boxes(DialogResult.OK))
                    {
                        // A gateway with only three octets fails the address check with the
                        // generic input message.
                        gw.Text = "127.0.1";
                        Ui.Click(apply);
                        gw.Text = host.Address;
                        // Camera id 500 is outside the range of 1 to 100 that the second message
                        // quotes.
                        cam.Text = "500";
                        Ui.Click(apply);
                        cam.Text = "5";
                        // Changing only port 2's input mode leaves the two auxiliary ports on
                        // different modes, which the third message rejects.
                        Ui.Field<ComboBox>(Ui.Field<UC_Port>(tab, "ucPort2"), "combVinMode").SelectedIndex = 1;
                        Ui.Click(apply);
                        Assert.Equal(new[] { "输入有误", "输入超出范围: [1-100]", "请将两路辅视频设置为相同的输入模式" }, boxes.Texts);
                    }
                });
                // None of the three rejected Applies may reach the device.
                Assert.Equal(before, host.CurrentSettings.Describe());
            }
        }

        [Fact]
        public void ApplyWithANewAddressRebootsTheDeviceOntoIt()
        {
            using(DeviceHost host = Env.Device())
            {
                // NewAddress gives an address the host is not yet on, so the test can watch the
                // device move to it.
                string old = host.Address, address = Env.NewAddress();
                Ui.Run(() =>
                {
                    UC_DevTab tab = new UC_DevTab();
                    tab.RefreshTab(old);
                    TextBox ip = Ui.Field<TextBox>(tab.ucSystem, "txtBx_ipAddr");
                    ip.Text = address;
                    // Raising OnLeave runs the same handler as tabbing out of the field, which
                    // fills the fields derived from the IP.
                    Ui.Raise(ip, "OnLeave");
                    // The gateway is moved along with the IP so the gateway check does not stop
                    // this Apply.
                    Ui.Field<TextBox>(tab.ucSystem, "txtBx_gwAddr").Text = address;
                    using(Boxes boxes = new Boxes(DialogResult.OK))
                    {
                        Ui.Click(Ui.Field<Button>(tab, "btnApply"));
                        // Exactly one message is expected, and it names the new address the device
                        // will come back on.
                        Assert.Single(boxes.Texts);
                        Assert.Contains(address, boxes.Texts[0]);
                    }
                });
                // The reboot completes after Ui.Run returns, so the test waits on the host for one
                // reboot within the 10000 limit it passes.
                Assert.True(host.WaitForReboot(1, 10000));
                Assert.Equal(address, host.Address);
                // A fresh Device client reaching GetInfo at the new address confirms that the
                // device listens there after the reboot.
                Assert.True(new Device().GetInfo(address));
            }
        }

        [Fact]
        public void RebootAsksFirst()
        {
            using(DeviceHost host = Env.Device())
            {
                Ui.Run(() =>
                {
                    UC_DevTab tab = new UC_DevTab();
                    tab.RefreshTab(host.Address);
                    // Answering No to the confirmation must cancel the reboot outright, which
                    // leaves RebootCount at 0.
                    using(new Boxes(DialogResult.No))
                    {
                        Ui.Click(Ui.Field<Button>(tab, "btnReboot"));
                    }
                    Assert.Equal(0, host.RebootCount);
                    bool rebooted = false;
                    // The handler is attached only now, so only the confirmed click below can fire
                    // it.
                    tab.OnReboot += delegate { rebooted = true; };
                    using(Boxes boxes = new Boxes(DialogResult.Yes))
                    {
                        Ui.Click(Ui.Field<Button>(tab, "btnReboot"));
                        // The confirmation is the one and only message shown before the reboot
                        // goes ahead.
                        Assert.Equal(new[] { "确定要重启设备吗?" }, boxes.Texts);
                    }
                    Assert.True(rebooted);
                });
                // Raising OnReboot is not enough; the host itself must record the reboot.
                Assert.True(host.WaitForReboot(1, 10000));
            }
        }

        [Fact]
        public void PortButtonsReachTheDevice()
        {
            using(DeviceHost host = Env.Device())
            {
                Ui.Run(() =>
                {
                    UC_DevTab tab = new UC_DevTab();
                    tab.RefreshTab(host.Address);
                    UC_Port p0 = Ui.Field<UC_Port>(tab, "ucPort0");
                    // Moving the slider alone sends nothing; the brightness reaches the device
                    // through btnApplyColor and is checked after Ui.Run.
                    p0.tbBrightness.Value = 55;
                    Ui.Click(Ui.Field<Button>(p0, "btnApplyColor"));
                    // Each action button sends its checkbox state for this port, and a checked box
                    // is expected to arrive as 1.
                    Ui.Field<CheckBox>(p0, "checkBoxLocalBackupAction").Checked = true;
                    Ui.Click(Ui.Field<Button>(p0, "btnLocalBackupAction"));
                    Ui.Field<CheckBox>(p0, "checkBoxStreamAction").Checked = true;
                    Ui.Click(Ui.Field<Button>(p0, "btnStreamAction"));
                    bool played = false;
                    // Play in a port control surfaces as the tab's OnPlay event.
                    tab.OnPlay += delegate { played = true; };
                    Ui.Click(Ui.Field<Button>(p0, "btnPlay"));
                    Assert.True(played);

                    UC_Port p1 = Ui.Field<UC_Port>(tab, "ucPort1");
                    // Defaults reset the four sliders to 38, 50, 50 and 40, in the order
                    // brightness, choma, saturation, contrast.
                    Ui.Click(Ui.Field<Button>(p1, "btnDefault"));
                    Assert.Equal(new[] { 38, 50, 50, 40 }, new[] { p1.tbBrightness.Value, p1.tbChoma.Value, p1.tbSaturation.Value, p1.tbContrast.Value });
                    // The label holds its caption, a newline and the value; finding exactly one
                    // newline shows that the value replaced the old one rather than being
                    // appended.
                    Assert.EndsWith("\n38", p1.lbBrightness.Text);
                    Assert.Equal(1, p1.lbBrightness.Text.Split('\n').Length - 1);
                });
                Assert.Equal(55, host.CurrentSettings.ports[0].brightness);
                Assert.Equal(1, host.GetLocalBackupAction(0));
                Assert.Equal(1, host.GetStreamAction(0));
            }
        }

        [Fact]
        public void ChangingPortZerosInputModeRebuildsItsFormatsAndWantsOnePicked()
        {
            using(DeviceHost host = Env.Device())
            {
                string before = host.CurrentSettings.Describe();
                Ui.Run(() =>
                {
                    UC_DevTab tab = new UC_DevTab();
                    tab.RefreshTab(host.Address);
                    UC_Port p0 = Ui.Field<UC_Port>(tab, "ucPort0");
                    ComboBox fmt = Ui.Field<ComboBox>(p0, "combVinFmt");
                    // Mode index 3 swaps in its own list of 11 formats and clears the selection.
                    Ui.Field<ComboBox>(p0, "combVinMode").SelectedIndex = 3;
                    Assert.Equal(11, fmt.Items.Count);
                    Assert.Equal("720p50", fmt.Items[6]);
                    Assert.Equal(-1, fmt.SelectedIndex);
                    using(Boxes boxes = new Boxes(DialogResult.OK))
                    {
                        // With no format picked, Apply must refuse with the generic input message
                        // and leave the device as it was.
                        Ui.Click(Ui.Field<Button>(tab, "btnApply"));
                        Assert.Equal(new[] { "输入有误" }, boxes.Texts);
                    }
                });
                Assert.Equal(before, host.CurrentSettings.Describe());
            }
        }

        [Fact]
        public void SystemTabSendsAudioLevelsAndFillsTheMask()
        {
            using(DeviceHost host = Env.Device())
            {
                Ui.Run(() =>
                {
                    UC_DevTab tab = new UC_DevTab();
                    tab.RefreshTab(host.Address);
                    UC_System sys = tab.ucSystem;
                    // The input level 70 and output level 30 go out through btnSetAudioLevel with
                    // no Apply, so CurrentSettings shows them after Ui.Run.
                    Ui.Field<TrackBar>(sys, "trackBaraudioInputLevel").Value = 70;
                    Ui.Field<TrackBar>(sys, "trackBarAudioOutputLevel").Value = 30;
                    Ui.Click(Ui.Field<Button>(sys, "btnSetAudioLevel"));

                    TextBox ip = Ui.Field<TextBox>(sys, "txtBx_ipAddr");
                    ip.Text = "172.16.0.9";
                    Ui.Raise(ip, "OnLeave");
                    Assert.Equal("255.255.0.0", Ui.Field<TextBox>(sys, "txtBx_mask").Text);
                    Assert.Equal("172.16.0.9", Ui.Field<TextBox>(sys, "txtBx_RtspServerIP").Text);
                });
                Assert.Equal(70, host.CurrentSettings.audioInputLevel);
                Assert.Equal(30, host.CurrentSettings.audioOutputLevel);
            }
        }

        [Fact]
        public void AStreamingServerInAnotherSubnetAsksBeforeApplying()
        {
            using(DeviceHost host = Env.Device())
            {
                Ui.Run(() =>
                {
                    UC_DevTab tab = new UC_DevTab();
                    tab.RefreshTab(host.Address);
                    Ui.Field<TextBox>(tab.ucSystem, "txtBx_RtmpServerIP").Text = "10.0.0.9";
                    using(Boxes boxes = new Boxes(DialogResult.No))
                    {
                        Ui.Click(Ui.Field<Button>(tab, "btnApply"));
                        // Answering No yields two messages: the question naming the server, then
                        // the cancellation notice.
                        Assert.Equal(2, boxes.Texts.Count);
                        Assert.Contains("10.0.0.9", boxes.Texts[0]);
                        Assert.Equal("操作已取消", boxes.Texts[1]);
                    }
                    // The refusal stops the whole Apply, so the server address never reaches the
                    // device.
                    Assert.NotEqual("10.0.0.9", host.CurrentSettings.ports[0].rtmpSvrIP);
                    using(new Boxes(DialogResult.Yes))
                    {
                        // Answering Yes lets the same Apply go through, after which the address is
                        // found saved.
                        Ui.Click(Ui.Field<Button>(tab, "btnApply"));
                    }
                });
                Assert.Equal("10.0.0.9", host.SavedSettings.ports[0].rtmpSvrIP);
            }
        }

        [Fact]
        public void AFailedSubtitleUploadStopsTheApply()
        {
            using(DeviceHost host = Env.Device())
            {
                string before = host.CurrentSettings.Describe();
                Ui.Run(() =>
                {
                    UC_DevTab tab = new UC_DevTab();
                    tab.RefreshTab(host.Address);
                    // Enabling the subtitle on port 2 makes Apply upload a subtitle file over FTP
                    // to the device's address, and here that upload fails before any setting is
                    // written.
                    Ui.Field<CheckBox>(Ui.Field<UC_Port>(tab, "ucPort2"), "checkSubtitle").Checked = true;
                    using(Boxes boxes = new Boxes(DialogResult.OK))
                    {
                        Ui.Click(Ui.Field<Button>(tab, "btnApply"));
                        Assert.Single(boxes.Texts);
                        // The single message ends with the FTP URL that was tried.
                        Assert.EndsWith("ftp://" + host.Address + "/", boxes.Texts[0]);
                    }
                });
                Assert.Equal(before, host.CurrentSettings.Describe());
            }
        }

        [Fact]
        public void FetchMp4OpensTheDevicesFtpFolder()
        {
            string dir = Env.TempDir(), args = Path.Combine(dir, "args");
            // A shell script named explorer.exe writes whatever arguments it is started with into
            // the args file.
            File.WriteAllText(Path.Combine(dir, "explorer.exe"), "#!/bin/sh\necho \"$@\" > " + args + "\n");
            // The script has to be executable before it can be run from PATH.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, "explorer.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting dir first, with the Unix ':' separator, makes this script win over any other
            // explorer.exe; the finally block restores PATH.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                using(DeviceHost host = Env.Device())
                {
                    Ui.Run(() =>
                    {
                        UC_DevTab tab = new UC_DevTab();
                        tab.RefreshTab(host.Address);
                        Ui.Click(Ui.Field<Button>(tab, "btnFetchMP4"));
                    });
                    // The folder is opened in a separate process, so the test polls the args file
                    // every 100 ms for at most 50 tries, about 5 seconds.
                    for(int i = 0; i < 50 && Env.Read(args) == ""; i++)
                    {
                        Thread.Sleep(100);
                    }
                    // echo ends its output with a newline, and the URL carries mp4 as both user
                    // name and password.
                    Assert.Equal("ftp://mp4:mp4@" + host.Address + "\n", Env.Read(args));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
