/*
 * Client-side wrapper for a remote StreamSwitch object on port 11141. It forwards RePublish,
 * UnPublish and GetPublishParams, which carry source and destination IPs and stream names. Connect
 * must run first: it builds a new communicator and a checked proxy, and Disconnect releases both.
 * Every method catches exceptions, returns false and stores a formatted message in m_strLastError,
 * which GetLastError returns; a successful Connect or a failing method also overwrites it.
 */
using System;
using CentralControl;

namespace Miredex.CCSvr
{
    public class StreamSwitch
    {
        /// <summary>
        /// 属性
        /// </summary>
        private string m_strLastError = "";
        private Ice.Communicator m_ic = null;
        private string m_strIP = "";
        private bool m_bOpenLog = false;

        public StreamSwitchPrx m_streamSwitchPrx = null;

        /// <summary>
        /// Call timeout in milliseconds, longer than the 3000 used by DataSvr.
        /// </summary>
        private const int N_TIME_OUT = 10000;
        private const string STR_IDENTITY_NAME = "StreamSwitch";
        private Ice.ObjectPrx GetObjectPrx(string strInterfaceName)
        {
            string strProxy = string.Format("{0}:tcp -h {1} -p 11141", strInterfaceName, m_strIP);
            return m_ic.stringToProxy(strProxy).ice_twoway().ice_timeout(N_TIME_OUT).ice_secure(false);
        }

        /// <summary>
        /// Only stores the flag; Log reads it.
        /// </summary>
        public bool SetLog(Boolean bOpenLog)
        {
            m_bOpenLog = bOpenLog;
            return true;
        }
        private bool Log(string strMsg)
        {
            if (m_bOpenLog)
            {
            }
            return true;
        }

        public string GetLastError()
        {
            return m_strLastError;
        }

        #region public  function

        public bool Connect(string strIP)
        {
            try
            {
                // Drops any earlier communicator and proxy before new ones are built, so
                // reconnecting does not keep the old connection.
                Disconnect();

                m_strIP = strIP;
                m_ic = Ice.Util.initialize();

                Ice.ObjectPrx prx = GetObjectPrx(STR_IDENTITY_NAME);

                // checkedCast returns null if the object is not a StreamSwitch, and Connect then
                // fails.
                m_streamSwitchPrx = StreamSwitchPrxHelper.checkedCast(prx);
                // Throwing sends the not-found case into the catch below, so it gets the same
                // message format as a communication failure.
                if (null == m_streamSwitchPrx) throw new Exception(STR_IDENTITY_NAME + " not found");

                m_strLastError = string.Format("Connect().ip={0} [OK]", m_strIP);
                Log(m_strLastError);

                // ok
                return true;
            }
            catch (Exception e)
            {
                // Appends the inner exception message when there is one, otherwise a single space.
                m_strLastError = string.Format("Connect().ip={0},ex={1}.{2} [Failue]", strIP, e.Message, e.InnerException != null ? e.InnerException.Message : " ");
                Log(m_strLastError);
            }
            return false;
        }

        public void Disconnect()
        {
            try
            {
                if (null != m_ic)
                {
                    m_ic.shutdown(); //闭合服务器端传过来的连接通道
                    m_ic.destroy();  //释放内存
                    m_ic = null;

                    m_streamSwitchPrx = null;
                }
            }
            catch (Exception e)
            {
                m_strLastError = string.Format("Disconnect().ip={0},ex={1} [Failue]", m_strIP, e.Message);
                Log(m_strLastError);
            }
        }

        public bool GetState()
        {
            try
            {
                // Checked first so that a missing proxy gives a specific message instead of a
                // NullReferenceException.
                if (null == m_streamSwitchPrx)
                {
                    m_strLastError = string.Format("GetState().Prx null. ip={0} [Failue]", m_strIP);
                    Log(m_strLastError);
                    return false;
                }

                // Ping must echo back the value sent; any other reply counts as a bad server even
                // though the call itself succeeded.
                if (123 != m_streamSwitchPrx.Ping(123))
                {
                    m_strLastError = string.Format("GetState().Server is bad data,ip={0} [Failue]", m_strIP);
                    Log(m_strLastError);
                    return false;
                }

                Log(string.Format("GetState().ip={0} [OK]", m_strIP));
                return true;
            }
            catch (Exception e)
            {
                m_strLastError = string.Format("GetState().ip={0},ex={1}.{2} [Failue]", m_strIP, e.Message, e.InnerException != null ? e.InnerException.Message : " ");
                Log(m_strLastError);
            }

            return false;
        }

        public bool RePublish(String strSrcIP, String strSrcStreamName, String strDesIP, String strDesStreamName)
        {
            try
            {
                // Without Connect the proxy is null; the resulting exception is caught like a
                // remote failure, and false is returned.
                return m_streamSwitchPrx.RePublish(strSrcIP, strSrcStreamName, strDesIP, strDesStreamName);
            }
            catch (Exception e)
            {
                m_strLastError = string.Format("RePublish().ip={0},ex={1} [Failue]", m_strIP, e.Message);
                Log(m_strLastError);
            }

            return false;
        }

        public bool UnPublish(String strSrcIP, String strDesIP)
        {
            try
            {
                return m_streamSwitchPrx.UnPublish(strSrcIP, strDesIP);
            }
            catch (Exception e)
            {
                m_strLastError = string.Format("UnPublish().ip={0},ex={1} [Failue]", m_strIP, e.Message);
                Log(m_strLastError);
            }

            return false;
        }

        public bool GetPublishParams(out String strSrcIP, out String strSrcStreamName, out String strDesIP, out String strDesStreamName)
        {
            // C# requires out values on every path, including the catch, so callers get empty
            // strings when the call fails before setting them.
            strSrcIP = "";
            strSrcStreamName = "";
            strDesIP = "";
            strDesStreamName = "";

            try
            {
                m_streamSwitchPrx.GetPublishParams(out strSrcIP, out strSrcStreamName, out strDesIP, out strDesStreamName);
                // Success is reported whenever the call returns; the strings themselves are not
                // checked.
                return true;
            }
            catch (Exception e)
            {
                m_strLastError = string.Format("GetPublishParams().ip={0},ex={1} [Failue]", m_strIP, e.Message);
                Log(m_strLastError);
            }

            return false;
        }

        #endregion
    }
}
