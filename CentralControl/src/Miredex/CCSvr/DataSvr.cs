/*
 * Client-side wrapper that connects to a DataSvr object on port 11131 of a given host and turns
 * its remote calls into plain return values. Open builds a new Ice communicator and a checked
 * proxy, and Close tears both down. The query methods use m_dataSvrPrx, which stays null until
 * Open succeeds. Each query method catches every exception and reports failure with a fixed value:
 * false, -1 or an empty string. Fill turns the string table into a DataTable, using the first row
 * as column names.
 */
using System;
using CentralControl;
using System.Data;

namespace Miredex.CCSvr
{
    public class DataSvr
    {
        public const string STR_VER = "Ver 1.110613..21";
        public static string DATASVR_GARDENIA = "DataSvrGardenia";
        public static string DATASVR_WEB = "DataSvrWeb";
        /// <summary>
        /// Timeout in milliseconds, applied to every call made through the proxy.
        /// </summary>
        private const int N_TIME_OUT = 3000;

        // 私有
        private Ice.Communicator m_ic = null;
        private string m_strIP = "";

        // 公有
        public DataSvrPrx m_dataSvrPrx = null;

        private Ice.ObjectPrx GetObjectPrx(string strInterfaceName)
        {
            // The interface name becomes the object identity; the proxy is two-way, not secured,
            // and times out after N_TIME_OUT.
            string strProxy = string.Format("{0}:tcp -h {1} -p 11131", strInterfaceName, m_strIP);
            return m_ic.stringToProxy(strProxy).ice_twoway().ice_timeout(N_TIME_OUT).ice_secure(false);
        }

        #region public  function

        public bool Open(string strIP, string strDataSvr)
        {
            try
            {
                // Releases any earlier communicator first, so a second Open does not keep the old
                // one alive.
                Close();

                m_strIP = strIP;
                m_ic = Ice.Util.initialize();

                Ice.ObjectPrx prx = GetObjectPrx(strDataSvr);

                // checkedCast asks the server whether the object has the DataSvr type, so a wrong
                // identity gives a null proxy and Open returns false.
                m_dataSvrPrx = DataSvrPrxHelper.checkedCast(prx);
                return null != m_dataSvrPrx;
            }
            catch (Exception e)
            {
            }
            return false;
        }

        public void Close()
        {
            try
            {
                if (null != m_ic)
                {
                    m_ic.shutdown(); //闭合服务器端传过来的连接通道
                    m_ic.destroy();  //释放内存
                    m_ic = null;

                    m_dataSvrPrx = null;
                }
            }
            catch
            {
            }
        }

        #endregion

        // 基础运维
        #region Method

        public Boolean GetSate()
        {
            try
            {
                // Before Open succeeds, m_dataSvrPrx is null; the resulting NullReferenceException
                // is caught and false is returned.
                return m_dataSvrPrx.GetState();
            }
            catch
            {
            }
            return false;
        }

        public int ExecuteNonQuery(string strSql)
        {
            try
            {
                return m_dataSvrPrx.ExecuteNonQuery(strSql);
            }
            catch
            {
            }
            return -1;
        }

        public string ExeScalar(string strSql)
        {
            try
            {
                return m_dataSvrPrx.ExeScalar(strSql);
            }
            catch
            {
            }
            return "";
        }

        // 数据集
        public int Fill(string strSql, out DataTable dt)
        {
            dt = new DataTable();
            try
            {
                string[][] result = null;
                int n = m_dataSvrPrx.Fill(strSql, out result);
                // A positive n is taken to mean result holds a header row; each later row is
                // copied cell by cell into the columns by position. A non-positive n leaves dt
                // with no columns, and 0 is returned.
                if (n > 0)
                {
                    // 表头
                    for (int i = 0; i < result[0].Length; i++)
                    {
                        dt.Columns.Add(result[0][i]);
                    }
                    // 内容
                    for (int i = 1; i < result.Length; i++)
                    {
                        DataRow dr = dt.NewRow();
                        for (int j = 0; j < result[i].Length; j++)
                        {
                            dr[j] = result[i][j];
                        }
                        dt.Rows.Add(dr);
                    }
                }
                return n > 0 ? n : 0;
            }
            catch
            {
            }
            return -1;
        }
        #endregion

    }
}
