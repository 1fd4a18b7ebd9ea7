// A stand-in for the central control server, not the real one: a DataSvr object ("DataSvrGardenia",
// "DataSvrWeb"). It runs the SQL it is sent on the database through Miredex.Data.DBConnection.
// There is no generated DataSvrDisp_, so the dispatch below reads and writes the wire format of
// DataSvrDelM_ itself.
using System;
using System.Data;
using System.Globalization;

namespace CentralControlStandIn
{
    public class DataSvrI : PlainServant, CentralControl.DataSvr
    {
        private readonly string connectionString_;
        // DBConnection shares one command and adapter between calls, so calls take this lock.
        private readonly object mutex_ = new object();
        private readonly Miredex.Data.DBConnection db_ = new Miredex.Data.DBConnection();

        public DataSvrI(string connectionString) : base("::CentralControl::DataSvr")
        {
            connectionString_ = connectionString;
        }

        /// <summary>Opens the database connection if it is not open. Called with mutex_ held.</summary>
        private bool ensureOpen()
        {
            return db_.GetState() || db_.Open(connectionString_);
        }

        public void Close()
        {
            lock(mutex_)
            {
                db_.Close();
            }
        }

        #region Operations

        /// <summary>Rows affected; a statement without a row count (such as DDL) gives 0, a failure -1.</summary>
        public int ExecuteNonQuery(string strSql, Ice.Current current__)
        {
            lock(mutex_)
            {
                if(!ensureOpen())
                {
                    return -1;
                }
                int n = db_.ExecuteNonQuery(strSql);
                if(!db_.IsSuccess())
                {
                    return -1;
                }
                return n < 0 ? 0 : n;
            }
        }

        /// <summary>The first cell as text; "" when there is none or the query failed.</summary>
        public string ExeScalar(string strSql, Ice.Current current__)
        {
            lock(mutex_)
            {
                if(!ensureOpen())
                {
                    return "";
                }
                return db_.ExeScalar(strSql);
            }
        }

        /// <summary>
        /// Row 0 holds the column names, each further row one data row as text. Returns the number
        /// of data rows, or -1 (with an empty table) when the query failed.
        /// </summary>
        public int Fill(string strSql, out string[][] strResultTable, Ice.Current current__)
        {
            strResultTable = new string[0][];
            DataTable dt;
            lock(mutex_)
            {
                if(!ensureOpen())
                {
                    return -1;
                }
                if(db_.FillDataTable(strSql, out dt) < 0 || dt == null)
                {
                    return -1;
                }
            }
            string[][] table = new string[dt.Rows.Count + 1][];
            table[0] = new string[dt.Columns.Count];
            for(int c = 0; c < dt.Columns.Count; c++)
            {
                table[0][c] = dt.Columns[c].ColumnName;
            }
            for(int r = 0; r < dt.Rows.Count; r++)
            {
                string[] row = new string[dt.Columns.Count];
                for(int c = 0; c < dt.Columns.Count; c++)
                {
                    object v = dt.Rows[r][c];
                    row[c] = v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.InvariantCulture);
                }
                table[r + 1] = row;
            }
            strResultTable = table;
            return dt.Rows.Count;
        }

        /// <summary>True when the database answers a trivial query.</summary>
        public bool GetState(Ice.Current current__)
        {
            lock(mutex_)
            {
                if(!ensureOpen())
                {
                    return false;
                }
                string one = db_.ExeScalar("SELECT 1");
                return db_.IsSuccess() && one == "1";
            }
        }

        public int ExecuteNonQuery(string strSql)
        {
            return ExecuteNonQuery(strSql, defaultCurrent);
        }

        public string ExeScalar(string strSql)
        {
            return ExeScalar(strSql, defaultCurrent);
        }

        public int Fill(string strSql, out string[][] strResultTable)
        {
            return Fill(strSql, out strResultTable, defaultCurrent);
        }

        public bool GetState()
        {
            return GetState(defaultCurrent);
        }

        #endregion

        #region Dispatch

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            IceInternal.BasicStream is__;
            IceInternal.BasicStream os__;
            string strSql;
            switch(current__.operation)
            {
                case "ExecuteNonQuery":
                {
                    checkMode__(Ice.OperationMode.Idempotent, current__.mode);
                    is__ = inS__.istr();
                    is__.startReadEncaps();
                    strSql = is__.readString();
                    is__.endReadEncaps();
                    os__ = inS__.ostr();
                    os__.writeInt(ExecuteNonQuery(strSql, current__));
                    return Ice.DispatchStatus.DispatchOK;
                }
                case "ExeScalar":
                {
                    checkMode__(Ice.OperationMode.Idempotent, current__.mode);
                    is__ = inS__.istr();
                    is__.startReadEncaps();
                    strSql = is__.readString();
                    is__.endReadEncaps();
                    os__ = inS__.ostr();
                    os__.writeString(ExeScalar(strSql, current__));
                    return Ice.DispatchStatus.DispatchOK;
                }
                case "Fill":
                {
                    checkMode__(Ice.OperationMode.Idempotent, current__.mode);
                    is__ = inS__.istr();
                    is__.startReadEncaps();
                    strSql = is__.readString();
                    is__.endReadEncaps();
                    os__ = inS__.ostr();
                    string[][] table;
                    int ret = Fill(strSql, out table, current__);
                    // The table goes first, then the int result.
                    CentralControl.TableHelper.write(os__, table);
                    os__.writeInt(ret);
                    return Ice.DispatchStatus.DispatchOK;
                }
                case "GetState":
                {
                    checkMode__(Ice.OperationMode.Idempotent, current__.mode);
                    inS__.istr().skipEmptyEncaps();
                    inS__.ostr().writeBool(GetState(current__));
                    return Ice.DispatchStatus.DispatchOK;
                }
            }
            // ice_isA, ice_ping, ice_ids, ice_id; anything else is OperationNotExist.
            return base.dispatch__(inS__, current__);
        }

        #endregion
    }
}
