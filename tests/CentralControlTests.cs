/*
 * Checks the DataSvr, RecordSvr and StreamSwitch wrappers against a CentralControlStandIn.Host.
 * Each test starts the host on a fresh address with the Env.Db database and stops it in its
 * finally block. Relay sits between one client and that server, so the data test can lose a reply
 * after the server has already run the statement. The last test starts no server and checks the
 * failure value each wrapper returns.
 */
using System;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CentralControl;
using DataSvr = Miredex.CCSvr.DataSvr;
using RecordSvr = Miredex.CCSvr.RecordSvr;
using StreamSwitch = Miredex.CCSvr.StreamSwitch;
using Xunit;

namespace Tests
{
    /// <summary>The central control client library (004) against the central control stand-in.</summary>
    public class CentralControlTests
    {
        /// <summary>
        /// Passes the traffic of port 11131 on an address of its own to the server at target; once
        /// DropNextReply is set, the next bytes from the server are dropped and that connection is
        /// closed, as when a connection fails after the server has run a request.
        /// </summary>
        private sealed class Relay : IDisposable
        {
            /// <summary>
            /// A fresh address lets the relay listen on port 11131 without clashing with the server
            /// it forwards to. The server and the Ice proxy string use the same port.
            /// </summary>
            public readonly string Address = Env.NewAddress();
            /// <summary>
            /// Set by the test thread and read by the pump threads, hence volatile.
            /// </summary>
            public volatile bool DropNextReply;
            private readonly TcpListener listener;

            public Relay(string target)
            {
                listener = new TcpListener(IPAddress.Parse(Address), 11131);
                listener.Start();
                new Thread(() =>
                {
                    try
                    {
                        // Dispose stops the listener, which makes AcceptTcpClient throw. The empty
                        // catch then ends this loop quietly.
                        while(true)
                        {
                            TcpClient client = listener.AcceptTcpClient();
                            // Each accepted client gets its own server connection and two pumps,
                            // one per direction. Only the server-to-client pump, marked replies,
                            // watches DropNextReply.
                            TcpClient server = new TcpClient(target, 11131);
                            Pump(client, server, false);
                            Pump(server, client, true);
                        }
                    }
                    catch(Exception)
                    {
                    }
                }) { IsBackground = true }.Start();
            }

            private void Pump(TcpClient from, TcpClient to, bool replies)
            {
                new Thread(() =>
                {
                    byte[] buffer = new byte[65536];
                    try
                    {
                        int n;
                        // The flag is checked after each read. The chunk read while it is set is
                        // thrown away instead of written, and the loop ends.
                        while((n = from.GetStream().Read(buffer, 0, buffer.Length)) > 0 && !(replies && DropNextReply))
                        {
                            to.GetStream().Write(buffer, 0, n);
                        }
                    }
                    catch(Exception)
                    {
                    }
                    // Clearing the flag here means only one reply is lost, and a later connection
                    // passes through untouched.
                    if(replies)
                    {
                        DropNextReply = false;
                    }
                    // Closing both sockets also makes the opposite pump's read fail or return 0,
                    // so both threads of the pair end.
                    from.Close();
                    to.Close();
                }) { IsBackground = true }.Start();
            }

            public void Dispose()
            {
                listener.Stop();
            }
        }

        private static CentralControlStandIn.Host Start(string address)
        {
            CentralControlStandIn.Host host = new CentralControlStandIn.Host();
            host.Start(address, Env.Db);
            return host;
        }

        [Fact]
        public void DataSvrRunsSqlOnTheServer()
        {
            string address = Env.NewAddress();
            CentralControlStandIn.Host host = Start(address);
            try
            {
                DataSvr data = new DataSvr();
                Assert.True(data.Open(address, DataSvr.DATASVR_GARDENIA));
                Assert.True(data.GetSate());
                data.ExecuteNonQuery("drop table if exists t_cc");
                data.ExecuteNonQuery("create table t_cc (id int, name text)");
                Assert.Equal(2, data.ExecuteNonQuery("insert into t_cc values (1, 'a'), (2, null)"));
                Assert.Equal("2", data.ExeScalar("select count(*) from t_cc"));
                DataTable dt;
                Assert.Equal(2, data.Fill("select id, name from t_cc order by id", out dt));
                Assert.Equal("name", dt.Columns[1].ColumnName);
                Assert.Equal("a", dt.Rows[0]["name"]);
                Assert.Equal(0, data.Fill("select * from t_cc where id = 9", out dt));
                // A statement the server rejects gives -1 rather than an exception.
                Assert.Equal(-1, data.ExecuteNonQuery("select from nowhere"));
                using(Relay relay = new Relay(address))
                {
                    DataSvr lost = new DataSvr();
                    Assert.True(lost.Open(relay.Address, DataSvr.DATASVR_GARDENIA));
                    relay.DropNextReply = true;
                    // The relay drops the server's answer, so the client sees -1. The check below
                    // still finds the row, because the insert ran on the server before the
                    // connection failed.
                    Assert.Equal(-1, lost.ExecuteNonQuery("insert into t_cc values (3, 'c')"));
                    lost.Close();
                }
                Assert.Equal("1", data.ExeScalar("select count(*) from t_cc where id = 3"));
                // Open works again on a DataSvr that is already open, this time with DATASVR_WEB.
                Assert.True(data.Open(address, DataSvr.DATASVR_WEB));
                Assert.Equal("a", data.ExeScalar("select name from t_cc where id = 1"));
                data.Close();
                Assert.False(data.GetSate());
            }
            finally
            {
                host.Stop();
            }
        }

        [Fact]
        public void RecordingsStartPauseResumeAppendAndStop()
        {
            string address = Env.NewAddress();
            CentralControlStandIn.Host host = Start(address);
            try
            {
                RecordSvr rec = new RecordSvr();
                Assert.True(rec.Connect(address));
                int id, left;
                Assert.True(rec.RecordStart("cam1", 60, "", out id));
                Assert.True(id > 0);
                Assert.True(rec.RecordPause(id));
                // A second pause of the same recording fails.
                Assert.False(rec.RecordPause(id));
                Assert.True(rec.RecordAppend(id, 30));
                Assert.True(rec.m_recordPrx.GetRemainTime(id, out left));
                // 60 at the start plus 30 appended gives 90. The range leaves room for a little
                // time to pass before the query.
                Assert.InRange(left, 85, 90);
                Assert.True(rec.RecordResume(id));
                Assert.True(rec.RecordStop(id));
                // Stopping twice fails, and so does pausing or querying an id that was never given
                // out.
                Assert.False(rec.RecordStop(id));
                Assert.False(rec.RecordPause(id + 100));
                Assert.False(rec.m_recordPrx.GetRemainTime(id + 100, out left));
                rec.Disconnect();
                // Disconnect clears the proxy, and later calls return false instead of throwing.
                Assert.Null(rec.m_recordPrx);
                Assert.False(rec.RecordResume(id));
            }
            finally
            {
                host.Stop();
            }
        }

        [Fact]
        public void StreamSwitchPublishesAndSerialDataComesBack()
        {
            string address = Env.NewAddress();
            CentralControlStandIn.Host host = Start(address);
            try
            {
                StreamSwitch sw = new StreamSwitch();
                Assert.True(sw.Connect(address));
                Assert.True(sw.GetState());
                Assert.True(sw.RePublish("10.0.0.1", "a", "10.0.0.2", "b"));
                string srcIP, src, desIP, des;
                // GetPublishParams returns the four values of the last RePublish in the same
                // order.
                Assert.True(sw.GetPublishParams(out srcIP, out src, out desIP, out des));
                Assert.Equal(new[] { "10.0.0.1", "a", "10.0.0.2", "b" }, new[] { srcIP, src, desIP, des });
                // UnPublish fails when the destination differs from the one published.
                Assert.False(sw.UnPublish("10.0.0.1", "10.0.0.3"));
                Assert.True(sw.UnPublish("10.0.0.1", "10.0.0.2"));
                // After a successful call the last error text ends in [OK].
                Assert.EndsWith("[OK]", sw.GetLastError());

                Ice.Communicator ic = Ice.Util.initialize();
                // A bare Ice proxy to the same endpoint calls SendSerialData directly. checkedCast
                // asks the server whether the object has this interface before any call is made.
                CentralControlSvrPrx cc = CentralControlSvrPrxHelper.checkedCast(ic.stringToProxy("CentralControlSvr:tcp -h " + address + " -p 11131"));
                byte[] recv;
                int n;
                cc.SendSerialData("127.0.0.1", 9600, new byte[] { 1, 2, 3, 4, 5 }, 5, 3, out recv, out n);
                Assert.Equal(new byte[] { 1, 2, 3 }, recv);
                Assert.Equal(3, n);
                ic.destroy();
            }
            finally
            {
                host.Stop();
            }
        }

        [Fact]
        public void WithTheServerDownEveryWrapperGivesItsFailureValue()
        {
            string address = Env.NewAddress();
            DataSvr data = new DataSvr();
            Assert.False(data.Open(address, DataSvr.DATASVR_GARDENIA));
            Assert.False(data.GetSate());
            // The failure values differ by call: -1 for ExecuteNonQuery and Fill, and an empty
            // string for ExeScalar. Fill still hands back a non-null DataTable.
            Assert.Equal(-1, data.ExecuteNonQuery("select 1"));
            Assert.Equal("", data.ExeScalar("select 1"));
            DataTable dt;
            Assert.Equal(-1, data.Fill("select 1", out dt));
            Assert.NotNull(dt);
            RecordSvr rec = new RecordSvr();
            Assert.False(rec.Connect(address));
            int id;
            Assert.False(rec.RecordStart("cam", 10, "", out id));
            // RecordStart sets the id to -1 when it fails.
            Assert.Equal(-1, id);
            StreamSwitch sw = new StreamSwitch();
            Assert.True(sw.SetLog(true));
            Assert.False(sw.Connect(address));
            // A failed Connect leaves a last error ending in [Failue], spelled as the code spells
            // it. GetState then reports a null proxy.
            Assert.EndsWith("[Failue]", sw.GetLastError());
            Assert.False(sw.GetState());
            Assert.StartsWith("GetState().Prx null", sw.GetLastError());
            Assert.False(sw.RePublish("a", "b", "c", "d"));
        }
    }
}
