/*
 * Declares the Ice contract for device-wide settings and actions, none of which takes a port
 * argument. getDevInfo, getDeviceVer, getCfgCheckSum and getUpdateState have no setter, while
 * update, setSystemTime, save and reboot are one-way from the caller. The rest are get/set pairs
 * of int, byte, YorN or IPInfo values. Clients call systemPrx, and a servant implements system and
 * answers through systemOperations_, which adds Ice.Current to each call. Results come back only
 * through out parameters, since every method returns void.
 */
namespace GARDENIA
{
    /// <summary>
    /// Every operation pairs a plain overload with a context__ overload; the dictionary is sent as
    /// the Ice request context for that call only.
    /// </summary>
    public interface systemPrx : Ice.ObjectPrx
    {
        void getDevInfo(out DevInfo dev);
        void getDevInfo(out DevInfo dev, System.Collections.Generic.Dictionary<string, string> context__);
        void getIPInfo(out IPInfo ip);
        void getIPInfo(out IPInfo ip, System.Collections.Generic.Dictionary<string, string> context__);
        void setIPInfo(IPInfo ip);
        void setIPInfo(IPInfo ip, System.Collections.Generic.Dictionary<string, string> context__);
        void getDeviceVer(out VersionInfo ver);
        void getDeviceVer(out VersionInfo ver, System.Collections.Generic.Dictionary<string, string> context__);
        /// <summary>
        /// The log switch is a single C# byte, so the mask holds eight bits, values 0 to 255; this
        /// interface checks nothing beyond that type.
        /// </summary>
        void getLogSwitch(out byte mask);
        void getLogSwitch(out byte mask, System.Collections.Generic.Dictionary<string, string> context__);
        void setLogSwitch(byte mask);
        void setLogSwitch(byte mask, System.Collections.Generic.Dictionary<string, string> context__);
        /// <summary>
        /// The checksum is read as a signed int and has no setter here.
        /// </summary>
        void getCfgCheckSum(out int checkSum);
        void getCfgCheckSum(out int checkSum, System.Collections.Generic.Dictionary<string, string> context__);
        /// <summary>
        /// update returns no result of its own, and getUpdateState is the only operation in this
        /// contract that reports an UpdateState.
        /// </summary>
        void update(string ftpIP, string ftpFile);
        void update(string ftpIP, string ftpFile, System.Collections.Generic.Dictionary<string, string> context__);
        void getUpdateState(out UpdateState Ustate);
        void getUpdateState(out UpdateState Ustate, System.Collections.Generic.Dictionary<string, string> context__);
        void getImgFontsize(out int fontSize);
        void getImgFontsize(out int fontSize, System.Collections.Generic.Dictionary<string, string> context__);
        void setImgFontsize(int fontSize);
        void setImgFontsize(int fontSize, System.Collections.Generic.Dictionary<string, string> context__);
        /// <summary>
        /// The time is passed as a string with no matching getter, and this interface fixes no
        /// format for it.
        /// </summary>
        void setSystemTime(string timestr);
        void setSystemTime(string timestr, System.Collections.Generic.Dictionary<string, string> context__);
        /// <summary>
        /// save and reboot carry no data and return nothing, so in a twoway call the caller learns
        /// only that the call completed or that Ice raised an exception.
        /// </summary>
        void save();
        void save(System.Collections.Generic.Dictionary<string, string> context__);
        void reboot();
        void reboot(System.Collections.Generic.Dictionary<string, string> context__);
        void getPlaybackEnable(out YorN PBflag);
        void getPlaybackEnable(out YorN PBflag, System.Collections.Generic.Dictionary<string, string> context__);
        void setPlaybackEnable(YorN PBflag);
        void setPlaybackEnable(YorN PBflag, System.Collections.Generic.Dictionary<string, string> context__);
        void getFmsFormat(out int fmsFormat);
        void getFmsFormat(out int fmsFormat, System.Collections.Generic.Dictionary<string, string> context__);
        void setFmsFormat(int fmsFormat);
        void setFmsFormat(int fmsFormat, System.Collections.Generic.Dictionary<string, string> context__);
        void getNtpSyncCycle(out int ntpSyncCycle);
        void getNtpSyncCycle(out int ntpSyncCycle, System.Collections.Generic.Dictionary<string, string> context__);
        void setNtpSyncCycle(int ntpSyncCycle);
        void setNtpSyncCycle(int ntpSyncCycle, System.Collections.Generic.Dictionary<string, string> context__);
        void getAutobootMgapp(out YorN autobootMgapp);
        void getAutobootMgapp(out YorN autobootMgapp, System.Collections.Generic.Dictionary<string, string> context__);
        void setAutobootMgapp(YorN autobootMgapp);
        void setAutobootMgapp(YorN autobootMgapp, System.Collections.Generic.Dictionary<string, string> context__);
        void getAutoconfigVga(out YorN autoconfigVga);
        void getAutoconfigVga(out YorN autoconfigVga, System.Collections.Generic.Dictionary<string, string> context__);
        void setAutoconfigVga(YorN autoconfigVga);
        void setAutoconfigVga(YorN autoconfigVga, System.Collections.Generic.Dictionary<string, string> context__);
        void getAudioOutputLevel(out int level);
        void getAudioOutputLevel(out int level, System.Collections.Generic.Dictionary<string, string> context__);
        void setAudioOutputLevel(int level);
        void setAudioOutputLevel(int level, System.Collections.Generic.Dictionary<string, string> context__);
        /// <summary>
        /// The Mode operations name their int parameter level, as the Level operations do; Ice
        /// marshals parameters by position, so the name does not affect what is sent.
        /// </summary>
        void getAudioOutputMode(out int level);
        void getAudioOutputMode(out int level, System.Collections.Generic.Dictionary<string, string> context__);
        void setAudioOutputMode(int level);
        void setAudioOutputMode(int level, System.Collections.Generic.Dictionary<string, string> context__);
        void getAudioInputLevel(out int level);
        void getAudioInputLevel(out int level, System.Collections.Generic.Dictionary<string, string> context__);
        void setAudioInputLevel(int level);
        void setAudioInputLevel(int level, System.Collections.Generic.Dictionary<string, string> context__);
        void getAudioInputMode(out int level);
        void getAudioInputMode(out int level, System.Collections.Generic.Dictionary<string, string> context__);
        void setAudioInputMode(int level);
        void setAudioInputMode(int level, System.Collections.Generic.Dictionary<string, string> context__);
        /// <summary>
        /// Profile and QP level are plain ints, and this interface sets no range on them.
        /// </summary>
        void getEncodeProfile(out int profile);
        void getEncodeProfile(out int profile, System.Collections.Generic.Dictionary<string, string> context__);
        void setEncodeProfile(int profile);
        void setEncodeProfile(int profile, System.Collections.Generic.Dictionary<string, string> context__);
        void getEncodeQPLevel(out int level);
        void getEncodeQPLevel(out int level, System.Collections.Generic.Dictionary<string, string> context__);
        void setEncodeQPLevel(int level);
        void setEncodeQPLevel(int level, System.Collections.Generic.Dictionary<string, string> context__);
    }
    
    /// <summary>
    /// A servant implements this by deriving from systemDisp_ or by dispatching it itself.
    /// </summary>
    public interface system : Ice.Object, systemOperations_, systemOperationsNC_
    {}

    /// <summary>
    /// Servant-side mirror of systemPrx: each method takes Ice.Current in place of the context
    /// dictionary. Because system also inherits systemOperationsNC_, an implementing class supplies
    /// both sets.
    /// </summary>
    public interface systemOperations_
    {
        void getDevInfo(out DevInfo dev, Ice.Current current__);
        void getIPInfo(out IPInfo ip, Ice.Current current__);
        void setIPInfo(IPInfo ip, Ice.Current current__);
        void getDeviceVer(out VersionInfo ver, Ice.Current current__);
        void getLogSwitch(out byte mask, Ice.Current current__);
        void setLogSwitch(byte mask, Ice.Current current__);
        void getCfgCheckSum(out int checkSum, Ice.Current current__);
        void update(string ftpIP, string ftpFile, Ice.Current current__);
        void getUpdateState(out UpdateState Ustate, Ice.Current current__);
        void getImgFontsize(out int fontSize, Ice.Current current__);
        void setImgFontsize(int fontSize, Ice.Current current__);
        void setSystemTime(string timestr, Ice.Current current__);
        /// <summary>
        /// save and reboot receive only the Current here, so any request context the client sent
        /// can be read from current__.ctx.
        /// </summary>
        void save(Ice.Current current__);
        void reboot(Ice.Current current__);
        void getPlaybackEnable(out YorN PBflag, Ice.Current current__);
        void setPlaybackEnable(YorN PBflag, Ice.Current current__);
        void getFmsFormat(out int fmsFormat, Ice.Current current__);
        void setFmsFormat(int fmsFormat, Ice.Current current__);
        void getNtpSyncCycle(out int ntpSyncCycle, Ice.Current current__);
        void setNtpSyncCycle(int ntpSyncCycle, Ice.Current current__);
        void getAutobootMgapp(out YorN autobootMgapp, Ice.Current current__);
        void setAutobootMgapp(YorN autobootMgapp, Ice.Current current__);
        void getAutoconfigVga(out YorN autoconfigVga, Ice.Current current__);
        void setAutoconfigVga(YorN autoconfigVga, Ice.Current current__);
        void getAudioOutputLevel(out int level, Ice.Current current__);
        void setAudioOutputLevel(int level, Ice.Current current__);
        void getAudioOutputMode(out int level, Ice.Current current__);
        void setAudioOutputMode(int level, Ice.Current current__);
        void getAudioInputLevel(out int level, Ice.Current current__);
        void setAudioInputLevel(int level, Ice.Current current__);
        void getAudioInputMode(out int level, Ice.Current current__);
        void setAudioInputMode(int level, Ice.Current current__);
        void getEncodeProfile(out int profile, Ice.Current current__);
        void setEncodeProfile(int profile, Ice.Current current__);
        void getEncodeQPLevel(out int level, Ice.Current current__);
        void setEncodeQPLevel(int level, Ice.Current current__);
    }
}
