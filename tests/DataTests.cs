using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Miredex.Data;
using Xunit;

namespace Tests
{
    /// <summary>Miredex.Data (005), its database calls on PostgreSQL through the OLE DB stand-in.</summary>
    public class DataTests
    {
        /// <summary>
        /// Dropping first lets a rerun start from scratch. Row 1 holds the text 'Null' in note and
        /// row 2 a real SQL null. name is char(8), so its values come back space-padded unless
        /// trimmed.
        /// </summary>
        private static DBConnection Table()
        {
            DBConnection db = new DBConnection(Env.Db);
            db.ExecuteNonQuery("drop table if exists t_data");
            db.ExecuteNonQuery("create table t_data (id int, name char(8), note text)");
            Assert.Equal(2, db.ExecuteNonQuery("insert into t_data values (1, 'one', 'Null'), (2, 'two', null)"));
            return db;
        }

        [Fact]
        public void DBConnectionRunsStatementsAndReadsResults()
        {
            DBConnection db = Table();
            Assert.True(db.GetState());
            db.GetDataReader("select id, name, note from t_data order by id");
            Assert.True(db.Read());
            // GetString gives "" both for the text 'Null' and for a SQL null. It gives 'one'
            // without the char(8) padding that Trim has to strip from the DataTable value below.
            Assert.Equal(new[] { "1", "one", "" }, new[] { db.GetString(0), db.GetString(1), db.GetString(2) });
            Assert.True(db.Read());
            Assert.Equal("", db.GetString(2));
            Assert.False(db.Read());
            Assert.Equal("2", db.ExeScalar("select count(*) from t_data"));
            DataSet ds;
            // FillDataSet returns 1, the number of tables filled, not the number of rows.
            Assert.Equal(1, db.FillDataSet("select * from t_data", out ds));
            DataTable dt;
            Assert.Equal(2, db.FillDataTable("select * from t_data", out dt));
            Assert.Equal("two", dt.Rows[1]["name"].ToString().Trim());
            DataRow row;
            // FillDataRow returns the row count and hands out the first row, here id 2 because of
            // the descending order. With no rows it gives -1 and a null row.
            Assert.Equal(2, db.FillDataRow("select * from t_data order by id desc", out row));
            Assert.Equal(2, row["id"]);
            Assert.Equal(-1, db.FillDataRow("select * from t_data where id = 9", out row));
            Assert.Null(row);
            Assert.True(db.IsSuccess());
            Assert.Equal(ConnectionState.Open, db.GetConnection().State);
            // Once closed, calls fail quietly: ExeScalar gives "" and IsSuccess turns false.
            Assert.True(db.Close());
            Assert.False(db.GetState());
            Assert.Equal("", db.ExeScalar("select 1"));
            Assert.False(db.IsSuccess());
        }

        [Fact]
        public void DBConnectionReportsFailures()
        {
            DBConnection db = new DBConnection();
            // A wrong password makes Open return false and leaves Message starting with the
            // connection-failure text.
            Assert.False(db.Open(Env.Db.Replace("Password=devmanage", "Password=wrong")));
            Assert.StartsWith("数据库连接失败!", db.Message);
            Assert.True(db.Open(Env.Db));
            // A failed update returns 0 here, not -1 as DataSvr does. Only IsSuccess tells it
            // apart from an update that matched nothing, and Message carries the server error
            // naming the table.
            Assert.Equal(0, db.ExecuteNonQuery("update no_such_table set x = 1"));
            Assert.False(db.IsSuccess());
            Assert.Contains("no_such_table", db.Message);
            // A query that returns no row also counts as a failure.
            Assert.Equal("", db.ExeScalar("select 1 where false"));
            Assert.False(db.IsSuccess());
            DataTable dt;
            Assert.Equal(-1, db.FillDataTable("select from", out dt));
            // When no reader can be made, Read gives false and GetString gives "" instead of
            // throwing.
            Assert.Null(db.GetDataReader("select * from no_such_table"));
            Assert.False(db.Read());
            Assert.Equal("", db.GetString(0));
        }

        [Fact]
        public void ExecProcRunsAStoredProcedure()
        {
            DBConnection db = Table();
            db.ExecuteNonQuery("create or replace procedure t_data_add(x int) language sql as $$ insert into t_data values (x, 'three', '') $$");
            db.ExecProc("t_data_add", new[] { new SqlParameter("@x", 3) });
            Assert.True(db.IsSuccess());
            db.ExecProc("t_data_add", new[] { new SqlParameter("@x", 4) });
            Assert.True(db.IsSuccess());
            // Both calls ran only if ids 3 and 4 come back joined in order.
            Assert.Equal("3,4", db.ExeScalar("select string_agg(id::text, ',' order by id) from t_data where id > 2"));
            db.ExecProc("no_such_procedure", null);
            Assert.False(db.IsSuccess());
        }

        [Fact]
        public void DBSafeConnectionReconnectsWhenChecked()
        {
            Table().Close();
            DBSafeConnection safe = new DBSafeConnection();
            Assert.True(safe.Open(Env.Db));
            Assert.Equal(1, safe.ExecuteNonQuery("update t_data set note = 'x' where id = 1"));
            Assert.Equal("x", safe.ExeScalar("select note from t_data where id = 1"));
            ArrayList names = new ArrayList();
            // ExeReader returns the row count and adds each row's value to the list passed by ref.
            Assert.Equal(2, safe.ExeReader("select name from t_data order by id", ref names));
            Assert.Equal(new object[] { "one", "two" }, names.ToArray());
            DataTable dt;
            Assert.Equal(2, safe.FillDataTable("select * from t_data", out dt));
            // The inner DBConnection, field m_con, is closed behind the wrapper's back. CheckConn
            // must notice this and reopen it before the next query.
            Ui.Field<DBConnection>(safe, "m_con").Close();
            Assert.True(safe.CheckConn());
            Assert.Equal("2", safe.ExeScalar("select count(*) from t_data"));
            Assert.False(new DBSafeConnection().Open(Env.Db.Replace("devmanage;Password", "nobody;Password")));
        }

        [Fact]
        public void IniWritesAndReadsValues()
        {
            string path = Path.Combine(Env.TempDir(), "a.ini");
            Ini ini = new Ini(path);
            Assert.False(ini.ExistINIFile());
            ini.IniWriteValue("net", "ip", "127.0.0.1");
            ini.IniWriteValueInt("net", "port", 11111);
            ini.IniWriteValue("log", "level", "3");
            // Writing an existing key replaces its value in place instead of adding a second line.
            ini.IniWriteValue("net", "ip", "127.0.0.2");
            Assert.True(ini.ExistINIFile());
            Assert.Equal("127.0.0.2", ini.IniReadValue("net", "ip"));
            Assert.Equal(11111, ini.IniReadValueInt("net", "port"));
            Assert.Equal(3, ini.IniReadValueInt("log", "level"));
            Assert.Equal("", ini.IniReadValue("net", "mask"));
            Assert.Equal(0, ini.IniReadValueInt("net", "ip"));
            // The file keeps sections in first-write order, one key=value per line, with no blank
            // lines and \n endings.
            Assert.Equal("[net]\nip=127.0.0.2\nport=11111\n[log]\nlevel=3\n", File.ReadAllText(path));
        }

        [Fact]
        public void XmlGetsAndSetsNodesAndAttributes()
        {
            string path = Path.Combine(Env.TempDir(), "a.xml");
            File.WriteAllText(path, "<root><cfg name=\"a\">text</cfg><m:list xmlns:m=\"urn:x\"><m:item key=\"k\" /></m:list></root>");
            Assert.Equal("text", Xml.GetNodeText(path, "cfg"));
            Xml.SetNodeText(path, "cfg", "new");
            Assert.Equal("new", Xml.GetNodeText(path, "cfg"));
            // A missing node gives some text other than "", so "" cannot be used to spot it.
            Assert.NotEqual("", Xml.GetNodeText(path, "missing"));
            Assert.Equal("a", Xml.GetNodeAttribute(path, "cfg", "name"));
            Xml.SetNodeAttribute(path, "cfg", "name", "b");
            Assert.Equal("b", Xml.GetNodeAttribute(path, "cfg", "name"));
            Assert.Equal("", Xml.GetNodeAttribute(path, "cfg", "none"));
            // This overload finds the node by namespace URI and the local names of parent and
            // child: here urn:x, list and item.
            Assert.Equal("k", Xml.GetNodeAttribute(path, "urn:x", "list", "item", "key"));
            Xml.SetNodeAttribute(path, "urn:x", "list", "item", "key", "v");
            Assert.Equal("v", Xml.GetNodeAttribute(path, "urn:x", "list", "item", "key"));
            // Setting an attribute the node lacks does not create it, so the read after it still
            // gives "".
            Xml.SetNodeAttribute(path, "cfg", "none", "x");
            Assert.Equal("", Xml.GetNodeAttribute(path, "cfg", "none"));
        }

        [Fact]
        public void SaveConfigEditsTheProgramsOwnConfig()
        {
            // The copies let the child Tests.exe edit its own Tests.exe.config in a temp
            // directory, not the one beside the running tests.
            string dir = Env.TempDir(), bin = System.AppDomain.CurrentDomain.BaseDirectory;
            foreach(string f in new[] { "Tests.exe", "Tests.exe.config", "DevManage.exe", "xunit.core.dll", "xunit.abstractions.dll" })
            {
                File.Copy(Path.Combine(bin, f), Path.Combine(dir, f));
            }
            foreach(string[] args in new[] { new[] { "DeviceIP", "127.0.0.9" }, new[] { "Missing", "x" } })
            {
                // Each run starts Tests.exe under mono in saveconfig mode with a key and a value.
                // The known key and the missing one must both end with exit code 0.
                Process p = Process.Start(new ProcessStartInfo("mono", string.Format("Tests.exe saveconfig {0} {1}", args[0], args[1])) { WorkingDirectory = dir, UseShellExecute = false });
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
            string config = File.ReadAllText(Path.Combine(dir, "Tests.exe.config"));
            Assert.Contains("<add key=\"DeviceIP\" value=\"127.0.0.9\" />", config);
            // A key absent from the config is not added.
            Assert.DoesNotContain("Missing", config);
        }

        [Fact]
        public void LoggerFiltersByLevelAndFormatsLines()
        {
            string path = Env.Log();
            // At WARN, messages at the default level and at INFO are refused. Log returns whether
            // it wrote the line.
            Logger.SetLogLevel(LogLevel.LOG_WARN);
            Assert.False(Logger.Log("quiet"));
            Assert.False(Logger.Log("info", LogLevel.LOG_INFO));
            Assert.True(Logger.Log("warned", LogLevel.LOG_WARN));
            Assert.True(Logger.Log("failed", LogLevel.LOG_ERROR));
            // Setting DEBUG back stops this level from filtering logging that other tests read.
            Logger.SetLogLevel(LogLevel.LOG_DEBUG);
            string[] lines = File.ReadAllLines(path);
            Assert.Equal(2, lines.Length);
            // Each line is the bracketed time, a four-letter level such as WARN or ERRO, a comma
            // and the message.
            Assert.Matches(new Regex(@"^\[.+\] WARN,warned$"), lines[0]);
            Assert.EndsWith("] ERRO,failed", lines[1]);
            // A level with no name gives four spaces.
            Assert.Equal("    ", Logger.GetStrLevel((LogLevel)9));
        }

        [Fact]
        public void ChecksMessagesAndStyles()
        {
            Ui.Run(() =>
            {
                TextBox t = new TextBox();
                t.Text = "10.0.0.1";
                Assert.True(Check.IsValidIP(t));
                // A leading zero, too few parts and a part above 255 are each refused.
                foreach(string bad in new[] { "10.0.0.01", "10.0.0", "999.0.0.1" })
                {
                    t.Text = bad;
                    Assert.False(Check.IsValidIP(t), bad);
                }
                // IsValidMask takes six colon-separated hex pairs. A non-hex digit or null fails.
                Assert.True(Check.IsValidMask("aa:bb:cc:dd:ee:ff"));
                Assert.False(Check.IsValidMask("aa:bb:cc:dd:ee:fg"));
                Assert.False(Check.IsValidMask(null));

                // Boxes answers each message box with the given result and records its text, so no
                // dialog waits for a user.
                using(Boxes boxes = new Boxes(DialogResult.Yes))
                {
                    MessageEx.ShowInfo("info");
                    MessageEx.ShowWarning("warning");
                    Assert.True(MessageEx.ShowQuestion("yes?"));
                    Assert.Equal(new[] { "info", "warning", "yes?" }, boxes.Texts);
                }
                using(new Boxes(DialogResult.No))
                {
                    Assert.False(MessageEx.ShowQuestion("no?"));
                }

                Form f = new Form();
                Styles.SetFormFixed(f);
                Assert.False(f.MaximizeBox || f.MinimizeBox);
                Assert.Equal(FormBorderStyle.FixedSingle, f.FormBorderStyle);
                Assert.Equal(FormStartPosition.CenterScreen, f.StartPosition);
            });
        }
    }
}
