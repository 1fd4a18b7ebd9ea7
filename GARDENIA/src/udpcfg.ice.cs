/*
 * Declares the Ice contract for a UdpMTU value and for a UdpDestPort and UdpDestIp read or written
 * by an int port argument. It also declares the Del_ interfaces for udpcfg, rtspcfg, sync and
 * system, which derive Ice.ObjectDel_ and list the same operations with the context always
 * explicit. It also declares the OperationsNC_ sets for those four, which carry neither a context
 * nor an Ice.Current. A client calls udpcfgPrx. A servant implementing udpcfg answers through both
 * udpcfgOperations_ and udpcfgOperationsNC_. Every method returns void and passes results back
 * through out parameters.
 */
namespace GARDENIA
{
    /// <summary>
    /// Client proxy for udpcfg; as in the other proxies, each operation pairs a plain overload with
    /// one that sends context__ as the request context for that call only.
    /// </summary>
    public interface udpcfgPrx : Ice.ObjectPrx
    {
        /// <summary>
        /// MaxUnitSize takes no port argument, unlike the destination port and IP below.
        /// </summary>
        void getUdpMTU(out int MaxUnitSize);
        void getUdpMTU(out int MaxUnitSize, System.Collections.Generic.Dictionary<string, string> context__);
        void setUdpMTU(int MaxUnitSize);
        void setUdpMTU(int MaxUnitSize, System.Collections.Generic.Dictionary<string, string> context__);
        /// <summary>
        /// Both parameters are int with different roles: port is passed in and udpport is the
        /// value. For example, setUdpDestPort(5000, 1) compiles as readily as setUdpDestPort(1,
        /// 5000) but sends the two numbers the other way round.
        /// </summary>
        void getUdpDestPort(int port, out int udpport);
        void getUdpDestPort(int port, out int udpport, System.Collections.Generic.Dictionary<string, string> context__);
        void setUdpDestPort(int port, int udpport);
        void setUdpDestPort(int port, int udpport, System.Collections.Generic.Dictionary<string, string> context__);
        /// <summary>
        /// The destination IP is a string, so this interface enforces no address format.
        /// </summary>
        void getUdpDestIp(int port, out string ipString);
        void getUdpDestIp(int port, out string ipString, System.Collections.Generic.Dictionary<string, string> context__);
        void setUdpDestIp(int port, string ipString);
        void setUdpDestIp(int port, string ipString, System.Collections.Generic.Dictionary<string, string> context__);
    }
    
    /// <summary>
    /// The servant interface; with no udpcfgDisp_ generated, a servant dispatches its calls itself.
    /// </summary>
    public interface udpcfg : Ice.Object, udpcfgOperations_, udpcfgOperationsNC_
    {}

    /// <summary>
    /// Servant-side methods, each receiving Ice.Current last; its ctx holds the request context the
    /// client sent, and its id names the target object.
    /// </summary>
    public interface udpcfgOperations_
    {
        void getUdpMTU(out int MaxUnitSize, Ice.Current current__);
        void setUdpMTU(int MaxUnitSize, Ice.Current current__);
        /// <summary>
        /// Same order as the proxy, port first and udpport second, which is the order Ice marshals
        /// them in.
        /// </summary>
        void getUdpDestPort(int port, out int udpport, Ice.Current current__);
        void setUdpDestPort(int port, int udpport, Ice.Current current__);
        void getUdpDestIp(int port, out string ipString, Ice.Current current__);
        void setUdpDestIp(int port, string ipString, Ice.Current current__);
    }
    
    /// <summary>
    /// Delegate interface deriving Ice.ObjectDel_ with the same six operations, always taking
    /// context__. It matches the proxy's context overloads one for one, so a plain proxy call has
    /// to pass some context down at this level.
    /// </summary>
    public interface udpcfgDel_ : Ice.ObjectDel_
    {
        void getUdpMTU(out int MaxUnitSize, System.Collections.Generic.Dictionary<string, string> context__);
        void setUdpMTU(int MaxUnitSize, System.Collections.Generic.Dictionary<string, string> context__);
        void getUdpDestPort(int port, out int udpport, System.Collections.Generic.Dictionary<string, string> context__);
        void setUdpDestPort(int port, int udpport, System.Collections.Generic.Dictionary<string, string> context__);
        void getUdpDestIp(int port, out string ipString, System.Collections.Generic.Dictionary<string, string> context__);
        void setUdpDestIp(int port, string ipString, System.Collections.Generic.Dictionary<string, string> context__);
    }
    
    /// <summary>
    /// Delegate for rtspcfg; its four methods keep port ahead of the value, as rtspcfgPrx does.
    /// </summary>
    public interface rtspcfgDel_ : Ice.ObjectDel_
    {
        void getRtspSvrIP(int port, out string ipString, System.Collections.Generic.Dictionary<string, string> context__);
        void setRtspSvrIP(int port, string ipString, System.Collections.Generic.Dictionary<string, string> context__);
        void getRtspSessionName(int port, out string sName, System.Collections.Generic.Dictionary<string, string> context__);
        void setRtspSessionName(int port, string sName, System.Collections.Generic.Dictionary<string, string> context__);
    }
    
    /// <summary>
    /// Delegate for sync; no method takes a port, matching syncPrx.
    /// </summary>
    public interface syncDel_ : Ice.ObjectDel_
    {
        void getSlaveIP(out string ipString, System.Collections.Generic.Dictionary<string, string> context__);
        void setSlaveIP(string ipString, System.Collections.Generic.Dictionary<string, string> context__);
        void getSlaveflag(out YorN Slaveflag, System.Collections.Generic.Dictionary<string, string> context__);
        void setSlaveflag(YorN Slaveflag, System.Collections.Generic.Dictionary<string, string> context__);
    }
    
    /// <summary>
    /// Delegate for system: each of the 36 systemPrx operations appears once, always with
    /// context__, so save and reboot take only the context here.
    /// </summary>
    public interface systemDel_ : Ice.ObjectDel_
    {
        void getDevInfo(out DevInfo dev, System.Collections.Generic.Dictionary<string, string> context__);
        void getIPInfo(out IPInfo ip, System.Collections.Generic.Dictionary<string, string> context__);
        void setIPInfo(IPInfo ip, System.Collections.Generic.Dictionary<string, string> context__);
        void getDeviceVer(out VersionInfo ver, System.Collections.Generic.Dictionary<string, string> context__);
        void getLogSwitch(out byte mask, System.Collections.Generic.Dictionary<string, string> context__);
        void setLogSwitch(byte mask, System.Collections.Generic.Dictionary<string, string> context__);
        void getCfgCheckSum(out int checkSum, System.Collections.Generic.Dictionary<string, string> context__);
        /// <summary>
        /// ftpIP comes before ftpFile; both are strings, so swapping them still compiles.
        /// </summary>
        void update(string ftpIP, string ftpFile, System.Collections.Generic.Dictionary<string, string> context__);
        void getUpdateState(out UpdateState Ustate, System.Collections.Generic.Dictionary<string, string> context__);
        void getImgFontsize(out int fontSize, System.Collections.Generic.Dictionary<string, string> context__);
        void setImgFontsize(int fontSize, System.Collections.Generic.Dictionary<string, string> context__);
        void setSystemTime(string timestr, System.Collections.Generic.Dictionary<string, string> context__);
        void save(System.Collections.Generic.Dictionary<string, string> context__);
        void reboot(System.Collections.Generic.Dictionary<string, string> context__);
        void getPlaybackEnable(out YorN PBflag, System.Collections.Generic.Dictionary<string, string> context__);
        void setPlaybackEnable(YorN PBflag, System.Collections.Generic.Dictionary<string, string> context__);
        void getFmsFormat(out int fmsFormat, System.Collections.Generic.Dictionary<string, string> context__);
        void setFmsFormat(int fmsFormat, System.Collections.Generic.Dictionary<string, string> context__);
        void getNtpSyncCycle(out int ntpSyncCycle, System.Collections.Generic.Dictionary<string, string> context__);
        void setNtpSyncCycle(int ntpSyncCycle, System.Collections.Generic.Dictionary<string, string> context__);
        void getAutobootMgapp(out YorN autobootMgapp, System.Collections.Generic.Dictionary<string, string> context__);
        void setAutobootMgapp(YorN autobootMgapp, System.Collections.Generic.Dictionary<string, string> context__);
        void getAutoconfigVga(out YorN autoconfigVga, System.Collections.Generic.Dictionary<string, string> context__);
        void setAutoconfigVga(YorN autoconfigVga, System.Collections.Generic.Dictionary<string, string> context__);
        void getAudioOutputLevel(out int level, System.Collections.Generic.Dictionary<string, string> context__);
        void setAudioOutputLevel(int level, System.Collections.Generic.Dictionary<string, string> context__);
        void getAudioOutputMode(out int level, System.Collections.Generic.Dictionary<string, string> context__);
        void setAudioOutputMode(int level, System.Collections.Generic.Dictionary<string, string> context__);
        void getAudioInputLevel(out int level, System.Collections.Generic.Dictionary<string, string> context__);
        void setAudioInputLevel(int level, System.Collections.Generic.Dictionary<string, string> context__);
        void getAudioInputMode(out int level, System.Collections.Generic.Dictionary<string, string> context__);
        void setAudioInputMode(int level, System.Collections.Generic.Dictionary<string, string> context__);
        void getEncodeProfile(out int profile, System.Collections.Generic.Dictionary<string, string> context__);
        void setEncodeProfile(int profile, System.Collections.Generic.Dictionary<string, string> context__);
        void getEncodeQPLevel(out int level, System.Collections.Generic.Dictionary<string, string> context__);
        void setEncodeQPLevel(int level, System.Collections.Generic.Dictionary<string, string> context__);
    }
    
    /// <summary>
    /// Operation set with neither context nor Current. udpcfg inherits it alongside
    /// udpcfgOperations_, so a class implementing udpcfg must define these six methods as well as
    /// the six that take Ice.Current.
    /// </summary>
    public interface udpcfgOperationsNC_
    {
        void getUdpMTU(out int MaxUnitSize);
        void setUdpMTU(int MaxUnitSize);
        /// <summary>
        /// Same port-then-udpport order as every other udpcfg signature.
        /// </summary>
        void getUdpDestPort(int port, out int udpport);
        void setUdpDestPort(int port, int udpport);
        void getUdpDestIp(int port, out string ipString);
        void setUdpDestIp(int port, string ipString);
    }
    
    /// <summary>
    /// No-Current set for rtspcfg, inherited by rtspcfg together with rtspcfgOperations_.
    /// </summary>
    public interface rtspcfgOperationsNC_
    {
        void getRtspSvrIP(int port, out string ipString);
        void setRtspSvrIP(int port, string ipString);
        void getRtspSessionName(int port, out string sName);
        void setRtspSessionName(int port, string sName);
    }
    
    /// <summary>
    /// No-Current set for sync, inherited by sync with syncOperations_; YorN is both the out type
    /// and the in type of the flag pair.
    /// </summary>
    public interface syncOperationsNC_
    {
        void getSlaveIP(out string ipString);
        void setSlaveIP(string ipString);
        void getSlaveflag(out YorN Slaveflag);
        void setSlaveflag(YorN Slaveflag);
    }
    
    /// <summary>
    /// No-Current set for system. system inherits it with systemOperations_, so an implementing
    /// class supplies all 36 operations twice, once with Ice.Current and once without.
    /// </summary>
    public interface systemOperationsNC_
    {
        void getDevInfo(out DevInfo dev);
        void getIPInfo(out IPInfo ip);
        void setIPInfo(IPInfo ip);
        void getDeviceVer(out VersionInfo ver);
        void getLogSwitch(out byte mask);
        void setLogSwitch(byte mask);
        void getCfgCheckSum(out int checkSum);
        /// <summary>
        /// Same ftpIP, ftpFile order as in the proxy, the delegate and systemOperations_.
        /// </summary>
        void update(string ftpIP, string ftpFile);
        void getUpdateState(out UpdateState Ustate);
        void getImgFontsize(out int fontSize);
        void setImgFontsize(int fontSize);
        void setSystemTime(string timestr);
        void save();
        void reboot();
        void getPlaybackEnable(out YorN PBflag);
        void setPlaybackEnable(YorN PBflag);
        void getFmsFormat(out int fmsFormat);
        void setFmsFormat(int fmsFormat);
        void getNtpSyncCycle(out int ntpSyncCycle);
        void setNtpSyncCycle(int ntpSyncCycle);
        void getAutobootMgapp(out YorN autobootMgapp);
        void setAutobootMgapp(YorN autobootMgapp);
        void getAutoconfigVga(out YorN autoconfigVga);
        void setAutoconfigVga(YorN autoconfigVga);
        void getAudioOutputLevel(out int level);
        void setAudioOutputLevel(int level);
        void getAudioOutputMode(out int level);
        void setAudioOutputMode(int level);
        void getAudioInputLevel(out int level);
        void setAudioInputLevel(int level);
        void getAudioInputMode(out int level);
        void setAudioInputMode(int level);
        void getEncodeProfile(out int profile);
        void setEncodeProfile(int profile);
        void getEncodeQPLevel(out int level);
        void setEncodeQPLevel(int level);
    }
}
