/*
 * Client wrapper that connects to the Record service on one host and forwards recording calls to
 * it. Connect builds an Ice communicator and a checked proxy, and this must happen before any
 * recording call. Each wrapper turns any exception into a false result, including a call made
 * before Connect. Disconnect shuts down and destroys the communicator and clears the proxy;
 * Connect calls it first, so reconnecting releases the previous communicator.
 */
using System;

using Ice;
using CentralControl;

namespace Miredex.CCSvr
{
    public class RecordSvr
    {
        #region 成员变量
        private string m_strLastError = "";
        private Communicator m_ic = null;
        private string m_strIP = "";
        private bool m_bOpenLog = false;              //是否开启详细模式
        /// <summary>
        /// Invocation timeout for ice_timeout, in milliseconds, so 10000 is ten seconds.
        /// </summary>
        const int N_TIME_OUT= 10000;
        const string STR_IDENTITY_NAME = "Record";
        #endregion
        #region 成员函数
        private ObjectPrx GetObjectPrx(string strInterfaceName)
        {
            // Builds e.g. "Record:tcp -h {host} -p 11131"; the port is fixed and only the host
            // comes from Connect.
            string strPrx = string.Format("{0}:tcp -h {1} -p {2}", strInterfaceName, m_strIP, 11131);
            return m_ic.stringToProxy(strPrx).ice_twoway().ice_timeout(N_TIME_OUT).ice_secure(false); ;
        }
        #endregion
        #region 接口成员
        public CentralControl.RecordPrx m_recordPrx = null;
        public bool Connect(string strIP)
        {
            try
            {
                Disconnect();
                m_strIP = strIP;
                m_ic = Ice.Util.initialize();
                ObjectPrx prx = GetObjectPrx(STR_IDENTITY_NAME);
                // checkedCast asks the server whether the object supports the Record type and
                // returns null if not, which the next line turns into an exception.
                m_recordPrx = CentralControl.RecordPrxHelper.checkedCast(prx);
                if (null == m_recordPrx) throw new System.Exception(STR_IDENTITY_NAME + " not found");

                m_strLastError = string.Format("Connect().ip={0} [OK]", m_strIP);
                return true;
            }
            catch (System.Exception ex)
            {
                // Appends the inner exception's message when present, and a single space
                // otherwise.
                m_strLastError = string.Format("Connect().ip={0},ex={1}.{2} [Failue]", strIP, ex.Message, null == ex.InnerException ? " " : ex.InnerException.Message);
                this.Log(m_strLastError);
                return false;
            }
        }
        public void Disconnect()
        {
            try
            {
                if (null != m_ic)
                {
                    // Shuts down, then destroys; nulling both fields makes a second Disconnect do
                    // nothing.
                    m_ic.shutdown();
                    m_ic.destroy();
                    m_ic = null;
                    m_recordPrx = null;
                }
            }
            catch (System.Exception ex)
            {
                m_strLastError = string.Format("Disconnect().ip={0},ex={1} [Failue]", m_strIP, ex.Message);
                this.Log(m_strLastError);
            }
        }
        private void Log(string strMsg)
        {
            if (m_bOpenLog)
            {
            }
        }
        public bool RecordStart(string strStreamNames, int nRecordSec, string strParams, out int nRecordID)
        {
            // An out parameter must be assigned on every path, so -1 is set before the call that
            // may throw.
            nRecordID = -1;
            try
            {
                // If Connect never succeeded, the proxy is null; the resulting exception is caught
                // and false is returned.
                return this.m_recordPrx.RecordStart(strStreamNames, nRecordSec, strParams, out nRecordID);
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Any exception, remote or local, ends as false.
        /// </summary>
        public bool RecordStop(int nRecordID)
        {
            try
            {
                return this.m_recordPrx.RecordStop(nRecordID);
            }
            catch
            {
            }
            return false;
        }
        public bool RecordPause(int nRecordID)
        {
            try
            {
                return this.m_recordPrx.RecordPause(nRecordID);
            }
            catch
            {
            }
            return false;
        }
        public bool RecordResume(int nRecordID)
        {
            try
            {
                return this.m_recordPrx.RecordResume(nRecordID);
            }
            catch
            {
            }
            return false;
        }
        public bool RecordAppend(int nRecordID, int nSecond)
        {
            try
            {
                return this.m_recordPrx.RecordAppend(nRecordID, nSecond);
            }
            catch
            {
            }
            return false;
        }
        #endregion
    }
}
