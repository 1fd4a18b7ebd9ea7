/*
 * Checks DevManage.Device and DeviceConnnect against DeviceStandIn hosts made by Env.Device. Each
 * argument to Env.Device names an interface the host leaves out, and CurrentSettings shows what
 * the host holds. The tests cover failure with nothing listening, and reading, writing, saving and
 * rebooting. They also cover unit conversions that must round-trip, missing interfaces, reuse of
 * connections, status and apply calls, and timeouts. The last test reads and writes the device row
 * in the database. Several checks read the log file from Env.Log, so the log text is part of what
 * they test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using DevManage;
using DeviceStandIn;
using GARDENIA;
using Xunit;

namespace Tests
{
    /// <summary>DevManage.Device and DeviceConnnect (001) against the device stand-in.</summary>
    public class DeviceTests
    {
        [Fact]
        public void NoDeviceGivesFalseAndALoggedReason()
        {
            // A fresh address with nothing listening makes every connect refused, and the log then
            // names that reason.
            string log = Env.Log(), address = Env.NewAddress();
            Device d = new Device();
            Assert.False(d.GetInfo(address));
            Assert.False(d.Save(address));
            int sum;
            Assert.False(d.GetCheckSum(address, out sum));
            // GetCheckSum sets the sum to -1 when it fails.
            Assert.Equal(-1, sum);
            Assert.Contains("ConnectionRefused", Env.Read(log));
            Assert.Contains("Device.Save().GetDeviceConnnect Failue IP=" + address, Env.Read(log));
            // A connection that failed is not kept in m_listApp, and its state stays at PEACE.
            Assert.Empty(Ui.Field<List<DeviceConnnect>>(d, "m_listApp"));

            DeviceConnnect conn = new DeviceConnnect();
            Assert.False(conn.Connect(address));
            Assert.Contains("ConnectionRefused", conn.GetLastError());
            Assert.Equal(ConnState.PEACE, conn.m_state);
        }

        [Fact]
        public void InfoIsReadWrittenSavedAndServedAgainAfterAReboot()
        {
            using(DeviceHost host = Env.Device())
            {
                Device d = new Device();
                Assert.True(d.GetInfo(host.Address));
                Assert.Equal(host.CurrentSettings.devInfo.devType, d.m_devInfo.devInfo.devType);
                // Index 3 on both sides: the host's ports[3] matches udpCfg[3].
                Assert.Equal(host.CurrentSettings.ports[3].udpDestPort, d.m_devInfo.udpCfg[3].destPort);
                d.m_devInfo.ntpSyncCycle = 900;
                // Two writes and then Save store the latest state. nFmsFormat is changed and
                // written after Save, so the reboot loses it.
                Assert.True(d.SetInfo(host.Address));
                d.m_devInfo.fontsize = 3;
                Assert.True(d.SetInfo(host.Address));
                Assert.True(d.Save(host.Address));
                d.m_devInfo.nFmsFormat = 1;
                Assert.True(d.SetInfo(host.Address));
                Assert.True(d.Reboot(host.Address));
                // Waits for the host's first reboot, with 10000 as the limit.
                Assert.True(host.WaitForReboot(1, 10000));

                Device fresh = new Device();
                Assert.True(fresh.GetInfo(host.Address));
                // A new Device sees the saved values, and the unsaved nFmsFormat is back at 0. The
                // old Device reads the same once it reconnects.
                Assert.Equal(900, fresh.m_devInfo.ntpSyncCycle);
                Assert.Equal(3, fresh.m_devInfo.fontsize);
                Assert.Equal(0, fresh.m_devInfo.nFmsFormat);
                Assert.True(d.GetInfo(host.Address));
                Assert.Equal(0, d.m_devInfo.nFmsFormat);
            }
        }

        [Fact]
        public void ProtocolsAndBitratesSurviveRepeatedWrites()
        {
            using(DeviceHost host = Env.Device())
            {
                string before = host.CurrentSettings.Describe();
                Device d = new Device();
                Assert.True(d.GetInfo(host.Address));
                int shown = d.m_devInfo.videoEncParam[3].vbitrate;
                // The host holds the bitrate 1024 times the shown figure, so 4096 on the host
                // shows as 4. spType is the host's streamingProtocol minus 1.
                Assert.Equal(host.CurrentSettings.ports[3].videoEncParam.vbitrate / 1024, shown);
                Assert.Equal(host.CurrentSettings.ports[0].streamingProtocol - 1, d.m_devInfo.portCfg[0].spType);
                // Writing the unchanged values back twice must leave both the shown bitrate and
                // the host's whole description as they were. That holds only if each conversion is
                // undone exactly on the way back.
                Assert.True(d.SetInfo(host.Address));
                Assert.True(d.SetInfo(host.Address));
                Assert.Equal(shown, d.m_devInfo.videoEncParam[3].vbitrate);
                Assert.Equal(before, host.CurrentSettings.Describe());
            }
        }

        [Fact]
        public void AMissingInterfaceIsLoggedAndSkipped()
        {
            string log = Env.Log();
            // The host lacks the ptz and sync interfaces. GetInfo still succeeds, logs each
            // missing one, fills the rest and leaves ptzParam at its default.
            using(DeviceHost host = Env.Device("ptz", "sync"))
            {
                Device d = new Device();
                Assert.True(d.GetInfo(host.Address));
                Assert.Contains("ICE接口ptz对象不存在 ip=" + host.Address, Env.Read(log));
                Assert.Contains("ICE接口sync对象不存在", Env.Read(log));
                Assert.Equal(host.CurrentSettings.ports[1].camId, d.m_devInfo.portCfg[1].camID);
                Assert.Equal(default(PTZParam), d.m_devInfo.ptzParam);
                // SetInfo still works for fields outside the missing interfaces.
                d.m_devInfo.ntpSyncCycle = 700;
                Assert.True(d.SetInfo(host.Address));
                Assert.Equal(700, host.CurrentSettings.ntpSyncCycle);
            }
            using(DeviceHost host = Env.Device("rtmpcfg"))
            {
                ConState state;
                // Without rtmpcfg, getConState returns false and logs its exception line.
                Assert.False(new Device().getConState(host.Address, out state));
                Assert.Contains("Device.getConState().EX", Env.Read(log));
            }
        }

        [Fact]
        public void ConnectionsAreReusedAndRemadeAfterStop()
        {
            using(DeviceHost host = Env.Device())
            {
                Device d = new Device();
                DeviceConnnect first, again;
                Assert.True(d.GetConn(host.Address, out first));
                Assert.True(d.GetConn(host.Address, out again));
                // A second GetConn for the same address returns the same connection object.
                Assert.Same(first, again);
                // Stop for one address drops that connection to PEACE. The next call brings the
                // same object back to LIVE instead of making a new one.
                d.Stop(host.Address);
                Assert.Equal(ConnState.PEACE, first.m_state);
                Assert.True(d.GetInfo(host.Address));
                Assert.Equal(ConnState.LIVE, first.m_state);
                d.Stop();
                // With the connection marked STOP, GetConn fails and adds no second entry to the
                // list.
                first.m_state = ConnState.STOP;
                Assert.False(d.GetConn(host.Address, out again));
                Assert.Single(Ui.Field<List<DeviceConnnect>>(d, "m_listApp"));
            }
        }

        [Fact]
        public void StateTimeChecksumVersionAndTypeComeFromTheDevice()
        {
            using(DeviceHost host = Env.Device())
            {
                Device d = new Device();
                Assert.True(d.GetInfo(host.Address));
                // Disabling port 1 makes d1 report Disable, while vga and d2 still have a signal.
                d.m_devInfo.portCfg[1].en = YorN.NO;
                Assert.True(d.SetInfo(host.Address));
                PortStatus vga, d1, d2;
                Assert.True(d.GetPortState(host.Address, out vga, out d1, out d2));
                Assert.Equal(new[] { PortStatus.SigON, PortStatus.Disable, PortStatus.SigON }, new[] { vga, d1, d2 });

                ConState state;
                Assert.True(d.getConState(host.Address, out state));
                Assert.Equal(ConState.CONNECTED, state);
                Assert.True(d.setSysTime(host.Address, "2026-12-13 10:00:00"));
                Assert.Equal("2026-12-13 10:00:00", host.SystemTime);
                int sum;
                Assert.True(d.GetCheckSum(host.Address, out sum));
                // The checksum matches the one the host computes from its settings.
                Assert.Equal(host.CurrentSettings.CheckSum(), sum);
                VersionInfo ver;
                Assert.True(d.GetDeviceVer(host.Address, out ver));
                Assert.Equal(host.CurrentSettings.verInfo.AgentVer, ver.AgentVer);
                Assert.True(d.IsDeviceType(Device.STR_THUNI_1));
                Assert.False(d.IsDeviceType(Device.STR_PREFIX_HD));
            }
        }

        [Fact]
        public void ApplyCallsChangeTheDevice()
        {
            using(DeviceHost host = Env.Device())
            {
                Device d = new Device();
                // Argument order: input level 11, then output 22. Port 1 goes to
                // ApplyPictureQuality and port 2 to ApplyVinPictureQuality, each with brightness,
                // contrast, saturation and choma.
                Assert.True(d.ApplyAudioLevel(host.Address, 11, 22));
                Assert.True(d.ApplyPictureQuality(host.Address, 1, 10, 20, 30, 40));
                Assert.True(d.ApplyVinPictureQuality(host.Address, 2, 50, 60, 70, 80));
                Assert.True(d.ApplyVinLocalBackupAction(host.Address, 1, true));
                Assert.True(d.ApplyVinStreamAction(host.Address, 2, true));
                ColorComponent clr = new ColorComponent();
                Assert.True(d.SetCmpntClrOnthefly(host.Address, ref clr));
                DeviceSettings s = host.CurrentSettings;
                Assert.Equal(new[] { 11, 22 }, new[] { s.audioInputLevel, s.audioOutputLevel });
                Assert.Equal(new[] { 10, 20, 30, 40 }, new[] { s.ports[1].brightness, s.ports[1].contrast, s.ports[1].saturation, s.ports[1].choma });
                Assert.Equal(new[] { 50, 60, 70, 80 }, new[] { s.ports[2].brightness, s.ports[2].contrast, s.ports[2].saturation, s.ports[2].choma });
                Assert.Equal(1, host.GetLocalBackupAction(1));
                Assert.Equal(1, host.GetStreamAction(2));
                // Port 1 got no stream action, so it stays 0.
                Assert.Equal(0, host.GetStreamAction(1));
            }
            string log = Env.Log();
            // Without the portmanage interface, ApplyVinPictureQuality returns false and logs its
            // exception line.
            using(DeviceHost host = Env.Device("portmanage"))
            {
                Assert.False(new Device().ApplyVinPictureQuality(host.Address, 0, 1, 1, 1, 1));
            }
            Assert.Contains("Device.ApplyVinPictureQuality().EX", Env.Read(log));
        }

        [Fact]
        public void ASilentPeerTimesOut()
        {
            string address = Env.NewAddress();
            // A listener that never accepts still completes the TCP handshake from its backlog.
            // The connect succeeds at TCP level, but no reply comes, so the client's own timeout
            // fires.
            TcpListener silent = new TcpListener(IPAddress.Parse(address), 11111);
            silent.Start();
            try
            {
                DeviceConnnect conn = new DeviceConnnect();
                Assert.False(conn.Connect(address));
                Assert.Contains("连接server端超时", conn.GetLastError());
                Assert.Equal(ConnState.PEACE, conn.m_state);
            }
            finally
            {
                silent.Stop();
            }
        }

        [Fact]
        public void ADeviceThatStopsAnsweringTimesOut()
        {
            string log = Env.Log(), address = Env.NewAddress();
            // The device runs in its own process, so it can be frozen without freezing the test.
            Process p = Process.Start(new ProcessStartInfo("mono", "DeviceStandIn.exe " + address) { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                // The first line on its standard output is taken as the sign that it is ready.
                p.StandardOutput.ReadLine();
                Device d = new Device();
                Assert.True(d.GetInfo(address));
                // SIGSTOP halts the process but keeps its sockets open, so Save waits and times
                // out instead of being refused.
                Process.Start("kill", "-STOP " + p.Id).WaitForExit();
                Assert.False(d.Save(address));
                Assert.Contains("Device.Save().TimeOut,IP=" + address, Env.Read(log));
            }
            finally
            {
                p.Kill();
            }
        }

        [Fact]
        public void TheDeviceRowIsReadAndWrittenThroughDBConnection()
        {
            Miredex.Data.DBConnection db = new Miredex.Data.DBConnection(Env.Db);
            // Deleting both ids first lets a rerun start clean.
            db.ExecuteNonQuery("delete from device where device_id in (7001, 7002)");
            db.ExecuteNonQuery("insert into device values (7001, 'SN-1', 'EHE6100', '127.0.0.5', 'grp', 123)");
            Device d = new Device();
            d.GetInfo(db, "7001");
            Assert.Equal(new[] { "SN-1", "EHE6100", "127.0.0.5", "grp" },
                         new[] { d.m_devInfo.devInfo.serialNo, d.m_devInfo.devInfo.devType, d.m_devInfo.ipInfo.ipAddr, d.m_devInfo.devInfo.groupID });
            Assert.Equal(123, d.m_devInfo.checkSum);
            d.m_devInfo.ipInfo.ipAddr = "127.0.0.6";
            // The apostrophe must reach the row intact, as the read-back below shows.
            d.m_devInfo.devInfo.groupID = "it's";
            Assert.True(d.SetInfo(db, "7001"));
            Assert.Equal("127.0.0.6|it's", db.ExeScalar("select device_ip || '|' || board_group_name from device where device_id = 7001"));
            // No row 7002 exists, so that update fails. An id with SQL appended gives false too.
            Assert.False(d.SetInfo(db, "7002"));
            Assert.False(d.SetInfo(db, "7001 or 1=1"));
            // Reading the missing row leaves m_devInfo with the values it already had.
            d.GetInfo(db, "7002");
            Assert.Equal("127.0.0.6", d.m_devInfo.ipInfo.ipAddr);
            db.ExecuteNonQuery("delete from device where device_id = 7001");
            db.Close();
        }
    }
}
