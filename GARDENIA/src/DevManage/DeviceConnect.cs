/*
 * Holds the settings gathered from one device and manages one Ice client session to it.
 * DeviceConnnect.Connect records the target IP, starts an Ice communicator, and asks GetObjectPrx
 * for a two-way proxy to each of eight device interfaces, all on that IP and TCP port 11111. An
 * interface the device lacks is logged and skipped. A network or other failure abandons the
 * attempt through Disconnect. Disconnect tears down the communicator and resets m_state, and
 * GetLastError returns the latest message written on either path.
 */
using System;


namespace DevManage
{
    //设备连接状态
    /// <summary>
    /// GetConn reuses LIVE connections and reconnects PEACE ones; WAKE and STOP make it fail.
    /// </summary>
    public enum ConnState
    { 
        PEACE=0,//充实
        WAKE,//等待连接
        LIVE,//存活状态
        STOP//停止状态
    }

    /// <summary>
    /// Container for one device's settings. DevInfo, IPInfo and VersionInfo start as new objects
    /// whose strings are null, AudioEncParam and ColorComponent start with every int at zero, and
    /// each array has four slots.
    /// </summary>
    public class DeviceInfo
    {
        public GARDENIA.DevInfo     devInfo = new GARDENIA.DevInfo();           //设备型号
        public GARDENIA.IPInfo      ipInfo = new GARDENIA.IPInfo();             //IP
        public GARDENIA.VersionInfo verInfo = new GARDENIA.VersionInfo();       //版本
        public GARDENIA.PTZParam    ptzParam = new GARDENIA.PTZParam();
        public GARDENIA.PTZFlipCfg  ptzflipCfg = new GARDENIA.PTZFlipCfg();

        public GARDENIA.AudioEncParam audioEncParam = new GARDENIA.AudioEncParam();
        public GARDENIA.YorN            playbackFlag;
        public int                  checkSum;
        public RtmpCfg rtmpCfg = new RtmpCfg();
        public RtspCfg rtspCfg = new RtspCfg();
        public string               rtmpPlaybackUrl;
        public string               slaveIp;
        public GARDENIA.YorN            slaveFlag;
        public int                  fontsize;
        public int                  nFmsFormat;
        public int                  ntpSyncCycle;
        public GARDENIA.YorN            autobootMgapp;
        public GARDENIA.YorN            autoconfigVga;
        public int                  udpMtu;
        public GARDENIA.YorN            vbrEn;

        /// <summary>
        /// Each array has four slots, each starting as a default zeroed struct.
        /// </summary>
        public UdpCfg[] udpCfg = new UdpCfg[4];
        //主副码流，最好用2个变量来跟踪会好点。因为如果用4个变量的话，你只知道有4个码流，但不知道每个码流具体的用途。
        //videoEncParam[0] 主码
        //videoEncParam[1] 少副码
        //videoEncParam[2] 较副码
        //videoEncParam[3] 次副码
        public GARDENIA.VideoEncParam[] videoEncParam = new GARDENIA.VideoEncParam[4];
        public int      audioInputLevel;
        public int      audioInputMode;
        public int      audioOutputLevel;
        public int      audioOutputMode;
        public int      encodeProfile;
        public int      encodeQPLevel;
        public GARDENIA.ColorComponent clrCmpnt = new GARDENIA.ColorComponent();
        public GARDENIA.ColorComposite[] clrCmpst = new GARDENIA.ColorComposite[4];
        public PortCfg[] portCfg = new PortCfg[4];
    }




    /// <summary>
    /// Owns one Ice communicator and the proxies built from it. The proxy fields are meaningful
    /// only between a successful Connect and the next Disconnect, and any of them may be null.
    /// </summary>
    public class DeviceConnnect
    {
        //远程连接句柄（中继模式）
        public GARDENIA.systemPrx m_twowaySystem = null;
        public GARDENIA.encodecfgPrx m_twowayEncodeCfg = null;
        public GARDENIA.portmanagePrx m_twowayPortManage = null;
        public GARDENIA.ptzPrx m_twowayPTZ = null;
        public GARDENIA.rtmpcfgPrx m_twowayRtmpCfg = null;
        public GARDENIA.rtspcfgPrx m_twowayRtspCfg = null;
        public GARDENIA.udpcfgPrx m_twowayUdpCfg = null;
        public GARDENIA.syncPrx m_twowaySync = null;

        //连接状态
        public ConnState m_state = ConnState.PEACE;          
        //设备IP
        public string m_strIP = "";        
        //ICE接口句柄
        private Ice.Communicator m_ic = null; 
        //错误信息记录
        private string m_strLastError = "";     


        /// <summary>
        /// Default proxy timeout in milliseconds. Connect uses it for every interface except
        /// system, which it asks for with 8000 ms.
        /// </summary>
        private const int N_TIME_OUT = 2000;  //连接超时


        //获取error string
        public string GetLastError()
        {
            // Not cleared on success, so after Connect returns true this can still describe an
            // interface that was missing.
            return m_strLastError;
        }


        //获取ice代理对象，用来构造ice句柄
        //strInterfaceName，ice接口名
        public Ice.ObjectPrx GetObjectPrx(string strInterfaceName)
        {
            // Needs m_ic, like the two-argument overload, so it only works after Connect has
            // initialized the communicator.
            return GetObjectPrx(strInterfaceName, N_TIME_OUT);
        }

        //获取ice代理对象，用来构造ice句柄
        //strInterfaceName，ice接口名
        //nTimeOut，超时参数
        public Ice.ObjectPrx GetObjectPrx(string strInterfaceName, int nTimeOut)
        {
            // Produces text such as "encodecfg:tcp -h <IP> -p 11111". The port is fixed, so every
            // interface is reached at the same endpoint and only the object name differs.
            string strPrxInfo = string.Format(@"{0}:tcp -h {1} -p 11111", strInterfaceName, m_strIP);
            // Parsing the text opens no connection. A NullReferenceException results here if
            // Connect has not yet created m_ic.
            Ice.ObjectPrx prx = m_ic.stringToProxy(strPrxInfo);
            // Each ice_ call returns a new proxy instead of changing prx, which is why the chain
            // is reassigned. It makes calls two-way, bounds each one by nTimeOut milliseconds and
            // does not require a secure endpoint.
            prx = prx.ice_twoway()
                .ice_timeout(nTimeOut)
                .ice_secure(false);
            return prx;
        }


        //建立连接
        //strIP，设备IP
        public bool Connect(string strIP)
        {
            // WAKE marks the attempt in progress. LIVE is set only at the end of the try block,
            // and every failure runs Disconnect, which leaves PEACE rather than STOP.
            m_state = ConnState.WAKE;
            m_strIP = strIP;

            // Only exceptions that escape the inner blocks reach the outer catches. A timeout or
            // refused connection on any one proxy therefore ends the whole attempt.
            try
            {
                //ice 初始化
                m_ic = Ice.Util.initialize();

                {
                    
                    //构造双向连接
                    try
                    { 
                    // checkedCast contacts the device to confirm the object's type, so this is the
                    // first call that reaches the network. It alone gets 8000 ms.
                    m_twowaySystem = GARDENIA.systemPrxHelper.checkedCast(GetObjectPrx("system",8000));
                    }
                    catch (Ice.ObjectNotExistException ex)
                    {
                       // Each interface catches only ObjectNotExistException. The message is
                       // stored and logged, the field keeps its previous value, and Connect goes
                       // on to the next interface.
                       m_strLastError = string.Format("Client.Start().ICE接口system对象不存在 ip={0},ex={1}", strIP,ex.Message);
                       Miredex.Data.Logger.Log(m_strLastError, Miredex.Data.LogLevel.LOG_INFO);
                    }



                    try
                    {
                    m_twowayEncodeCfg = GARDENIA.encodecfgPrxHelper.checkedCast(GetObjectPrx("encodecfg"));
                    }
                    catch (Ice.ObjectNotExistException ex)
                    {
                       
                        m_strLastError = string.Format("Client.Start().ICE接口encodecfg对象不存在 ip={0},ex={1}", strIP, ex.Message);
                        Miredex.Data.Logger.Log(m_strLastError, Miredex.Data.LogLevel.LOG_INFO);
                    }



                    try
                    {
                    m_twowayPortManage = GARDENIA.portmanagePrxHelper.checkedCast(GetObjectPrx("portmanage"));
                    }
                    catch (Ice.ObjectNotExistException ex)
                    {

                        m_strLastError = string.Format("Client.Start().ICE接口portmanage对象不存在 ip={0},ex={1}", strIP, ex.Message);
                        Miredex.Data.Logger.Log(m_strLastError, Miredex.Data.LogLevel.LOG_INFO);
                    }

  
            

                    try
                    {
                        m_twowayPTZ = GARDENIA.ptzPrxHelper.checkedCast(GetObjectPrx("ptz"));
                    }
                    catch (Ice.ObjectNotExistException ex)
                    {
                        m_strLastError = string.Format("Client.Start().ICE接口ptz对象不存在 ip={0},ex={1}", strIP, ex.Message);
                        Miredex.Data.Logger.Log(m_strLastError, Miredex.Data.LogLevel.LOG_INFO);
                    }
     

                    try
                    {
                        m_twowayRtmpCfg = GARDENIA.rtmpcfgPrxHelper.checkedCast(GetObjectPrx("rtmpcfg"));
                    }
                    catch (Ice.ObjectNotExistException ex)
                    {
                        m_strLastError = string.Format("Client.Start().ICE接口rtmpcfg对象不存在 ip={0},ex={1}", strIP, ex.Message);
                        Miredex.Data.Logger.Log(m_strLastError, Miredex.Data.LogLevel.LOG_INFO);
                    }
       

                    try
                    {
                        m_twowayRtspCfg = GARDENIA.rtspcfgPrxHelper.checkedCast(GetObjectPrx("rtspcfg"));
                    }
                    catch (Ice.ObjectNotExistException ex)
                    {
                        m_strLastError = string.Format("Client.Start().ICE接口rtspcfg对象不存在 ip={0},ex={1}", strIP, ex.Message);
                        Miredex.Data.Logger.Log(m_strLastError, Miredex.Data.LogLevel.LOG_INFO);
                    }

                    try
                    { 
                     m_twowayUdpCfg = GARDENIA.udpcfgPrxHelper.checkedCast(GetObjectPrx("udpcfg"));
                    }
                    catch (Ice.ObjectNotExistException ex)
                    {
                        m_strLastError = string.Format("Client.Start().ICE接口udpcfg对象不存在 ip={0},ex={1}", strIP, ex.Message);
                        Miredex.Data.Logger.Log(m_strLastError, Miredex.Data.LogLevel.LOG_INFO);
                    }
             

                    try
                    {
                    m_twowaySync = GARDENIA.syncPrxHelper.checkedCast(GetObjectPrx("sync"));
                    }
                    catch (Ice.ObjectNotExistException ex)
                    {
                        m_strLastError = string.Format("Client.Start().ICE接口sync对象不存在,ip={0},ex={1}", strIP,ex.Message);
                        Miredex.Data.Logger.Log(m_strLastError, Miredex.Data.LogLevel.LOG_INFO);//增加错误记录
                    }
                }
                
                // Reached even when some interfaces were missing, so LIVE means the device
                // answered, not that every proxy is set. checkedCast also returns null for an
                // object of another type, with no log entry.
                m_state = ConnState.LIVE;
                Miredex.Data.Logger.Log(string.Format("Client.Start().OK ip={0}", strIP));
                return true;
            }
            catch (Ice.ConnectTimeoutException ex) //：连接设备超时
            {
                // Stores the timeout text for GetLastError. The generic failure line below is what
                // gets logged for this case.
                m_strLastError = string.Format("Client.Start().连接server端超时,ip={0},msg={1}", strIP, ex.Message);
            }
            catch (Ice.ConnectionRefusedException ex)
            {
                m_strLastError = string.Format("Client.Start().ex ip={0},msg=ConnectionRefused.{1}", strIP, ex.Message);
                Miredex.Data.Logger.Log(m_strLastError, Miredex.Data.LogLevel.LOG_INFO);
            }
            catch(Exception ex)
            {
                m_strLastError = string.Format("Client.Start().ex ip={0},msg={1}", strIP, ex.Message);
                Miredex.Data.Logger.Log(m_strLastError, Miredex.Data.LogLevel.LOG_INFO);
            }

            // All three catch paths fall through to here. Disconnect catches its own exceptions,
            // so a null m_ic after a failed initialize does not throw.
            Miredex.Data.Logger.Log(string.Format("Client.Start().Failue ip={0}", strIP));
            Disconnect();
            return false;
        }


        //断开连接
        public void Disconnect()
        {
            // STOP holds only while the teardown runs. The method ends in PEACE whether or not
            // shutdown and destroy succeed.
            m_state = ConnState.STOP;

            try
            { 
                // After shutdown and destroy, calls through the existing proxy fields fail with
                // Ice's communicator-destroyed error until Connect builds new ones.
                m_ic.shutdown();
                m_ic.destroy();
       
                Miredex.Data.Logger.Log(string.Format("Client.Stop() ip={0}", m_strIP));
            }
            catch (Exception  )
            { }

            // The empty catch above means a failed teardown, including one with a null m_ic,
            // leaves no trace here.
            m_state = ConnState.PEACE;
             
        }

    }
}
