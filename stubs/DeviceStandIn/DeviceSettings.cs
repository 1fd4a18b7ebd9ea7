// Stand-in for the GARDENIA encoder device: the settings it keeps in memory, with the factory
// values it starts from and the checksum that getCfgCheckSum reports.
using System.Globalization;
using System.Text;
using GARDENIA;

namespace DeviceStandIn
{
    /// <summary>
    /// The settings of one input port (0..3), as the interfaces that take a port set and get them.
    /// Values are kept in device units: bitrates in bit/s, X offsets as the device counts them
    /// (twice what the form shows), streaming protocol one higher than DevManage.SPType.
    /// </summary>
    public sealed class PortSettings
    {
        // encodecfg
        public YorN vbrEnable;
        public int streamingProtocol;
        public VideoEncParam videoEncParam;
        public AudioEncParam audioEncParam;
        public int xOffset;
        public int yOffset;
        public YorN stretchingEnable;
        public int imageWidth;
        public int imageHeight;

        // portmanage
        public YorN portSwitch;
        public int camId;
        public AudioType audioCfg;
        public BurninParam burninTimeCfg;
        public BurninParam burninSubtitleCfg;
        public int burninImgNum;
        public string burninUnicode;
        public int subtitlesWidth;
        public YorN localBackupEnable;
        public int vinMode;
        public int brightness;
        public int contrast;
        public int saturation;
        public int choma;
        public YorN sharpnessMode;
        public int subtitleFontSize;
        public int localBackupElapsed;
        public int localBackupLocation;
        public YorN redBlueSwapMode;

        // rtmpcfg, rtspcfg and udpcfg
        public string rtmpSvrIP;
        public string rtmpAppName;
        public string rtmpStreamName;
        public string rtspSvrIP;
        public string rtspSessionName;
        public string udpDestIp;
        public int udpDestPort;

        public PortSettings Clone()
        {
            // Every field is a value type or an immutable string.
            return (PortSettings)MemberwiseClone();
        }
    }

    /// <summary>
    /// Everything the device keeps: the device-wide values and one PortSettings per port.
    /// </summary>
    public sealed class DeviceSettings
    {
        public const int PortCount = 4;

        // system
        public DevInfo devInfo;
        public IPInfo ipInfo;
        public VersionInfo verInfo;
        public byte logSwitch;
        public int imgFontsize;
        public YorN playbackEnable;
        public int fmsFormat;
        public int ntpSyncCycle;
        public YorN autobootMgapp;
        public YorN autoconfigVga;
        public int audioOutputLevel;
        public int audioOutputMode;
        public int audioInputLevel;
        public int audioInputMode;
        public int encodeProfile;
        public int encodeQPLevel;

        // ptz, rtmpcfg, udpcfg and sync
        public PTZParam ptzParam;
        public PTZFlipCfg ptzFlipCfg;
        public string rtmpPlayURL;
        public int udpMTU;
        public string slaveIP;
        public YorN slaveFlag;

        public PortSettings[] ports = new PortSettings[PortCount];

        /// <summary>
        /// The settings of a new device listening on address: values the DevManage form shows and
        /// validates without complaint.
        /// </summary>
        public static DeviceSettings Factory(string address)
        {
            DeviceSettings s = new DeviceSettings();
            byte[] octets = ParseIPv4(address) ?? new byte[4];
            s.devInfo = new DevInfo(
                string.Format("SIM{0:D3}{1:D3}{2:D3}{3:D3}", octets[0], octets[1], octets[2], octets[3]),
                "HVS1001-SIM",
                string.Format("02:00:{0:X2}:{1:X2}:{2:X2}:{3:X2}", octets[0], octets[1], octets[2], octets[3]),
                "SIM");
            s.ipInfo = new IPInfo(address, address, "255.0.0.0");
            s.verInfo = new VersionInfo("1.0.0-sim", "1.0.0-sim", "1.0.0-sim", "SIM-HW-1", "1.0.0-sim");
            s.logSwitch = 0;
            s.imgFontsize = 2;
            s.playbackEnable = YorN.NO;
            s.fmsFormat = 0;
            s.ntpSyncCycle = 600;
            s.autobootMgapp = YorN.YES;
            s.autoconfigVga = YorN.NO;
            s.audioOutputLevel = 50;
            s.audioOutputMode = 0;
            s.audioInputLevel = 50;
            s.audioInputMode = 0;
            s.encodeProfile = 1;
            s.encodeQPLevel = 50;

            s.ptzParam = new PTZParam((int)PTZProtocol.PELCOD, 9600, 1);
            s.ptzFlipCfg = new PTZFlipCfg(YorN.NO, YorN.NO, YorN.NO);
            s.rtmpPlayURL = string.Format("rtmp://{0}/live/stream0", address);
            s.udpMTU = 1400;
            s.slaveIP = "";
            s.slaveFlag = YorN.NO;

            // Device protocol values: UDP 1, RTSP 2, RTMP 3.
            int[] protocols = { 3, 1, 2, 1 };
            // Picture defaults of the form (brightness, contrast, saturation, choma).
            int[,] picture = { { 70, 36, 40, 40 }, { 38, 40, 50, 50 }, { 38, 40, 50, 50 }, { 38, 40, 50, 50 } };
            for(int i = 0; i < PortCount; i++)
            {
                PortSettings p = new PortSettings();
                bool vga = i == 0;
                p.vbrEnable = YorN.NO;
                p.streamingProtocol = protocols[i];
                p.videoEncParam = new VideoEncParam((int)VideoCODEC.H264,
                                                    (int)(vga ? VideoFormat.XGA : VideoFormat.PAL),
                                                    vga ? 60 : 25, 25,
                                                    (vga ? 2048 : 1024) * 1024, 50, 64 * 1024);
                p.audioEncParam = new AudioEncParam((int)AudioCODEC.AACLC, 1024, (int)AudioSampleRate.S48K, 16);
                p.xOffset = 16;
                p.yOffset = 8;
                p.stretchingEnable = YorN.NO;
                p.imageWidth = 80;
                p.imageHeight = 60;

                p.portSwitch = YorN.YES;
                p.camId = i + 1;
                p.audioCfg = AudioType.STEREO;
                p.burninTimeCfg = new BurninParam(YorN.YES, YorN.NO, AlignMode.RightAlign, AlignMode.TopAlign, 20, 20);
                p.burninSubtitleCfg = new BurninParam(YorN.NO, YorN.YES, AlignMode.CenterAlign, AlignMode.BottomAlign, 100, 500);
                p.burninUnicode = "SIM PORT " + i;
                p.burninImgNum = p.burninUnicode.Length;
                p.subtitlesWidth = 0;
                p.localBackupEnable = YorN.NO;
                p.vinMode = (int)(vga ? VinMode.RGB : VinMode.AV);
                p.brightness = picture[i, 0];
                p.contrast = picture[i, 1];
                p.saturation = picture[i, 2];
                p.choma = picture[i, 3];
                p.sharpnessMode = YorN.NO;
                p.subtitleFontSize = 24;
                p.localBackupElapsed = 600;
                p.localBackupLocation = 0;
                p.redBlueSwapMode = YorN.NO;

                p.rtmpSvrIP = address;
                p.rtmpAppName = "live";
                p.rtmpStreamName = "stream" + i;
                p.rtspSvrIP = address;
                p.rtspSessionName = "stream" + i;
                p.udpDestIp = address;
                p.udpDestPort = 5000 + 2 * i;
                s.ports[i] = p;
            }
            return s;
        }

        public DeviceSettings Clone()
        {
            DeviceSettings s = (DeviceSettings)MemberwiseClone();
            s.devInfo = (DevInfo)devInfo.Clone();
            s.ipInfo = (IPInfo)ipInfo.Clone();
            s.verInfo = (VersionInfo)verInfo.Clone();
            s.ports = new PortSettings[PortCount];
            for(int i = 0; i < PortCount; i++)
            {
                s.ports[i] = ports[i].Clone();
            }
            return s;
        }

        /// <summary>
        /// One "name=value" line per setting, in a fixed order; the checksum is taken over it.
        /// </summary>
        public string Describe()
        {
            StringBuilder b = new StringBuilder();
            add(b, "devInfo", devInfo.serialNo, devInfo.devType, devInfo.macAddr, devInfo.groupID);
            add(b, "ipInfo", ipInfo.ipAddr, ipInfo.gwAddr, ipInfo.mask);
            add(b, "verInfo", verInfo.ApplicationVer, verInfo.AgentVer, verInfo.DriverVer, verInfo.HardwareVer, verInfo.ScriptVer);
            add(b, "logSwitch", logSwitch);
            add(b, "imgFontsize", imgFontsize);
            add(b, "playbackEnable", playbackEnable);
            add(b, "fmsFormat", fmsFormat);
            add(b, "ntpSyncCycle", ntpSyncCycle);
            add(b, "autobootMgapp", autobootMgapp);
            add(b, "autoconfigVga", autoconfigVga);
            add(b, "audioOutput", audioOutputLevel, audioOutputMode);
            add(b, "audioInput", audioInputLevel, audioInputMode);
            add(b, "encodeProfile", encodeProfile);
            add(b, "encodeQPLevel", encodeQPLevel);
            add(b, "ptzParam", ptzParam.PTZProtocol, ptzParam.RSbaudrate, ptzParam.RSport);
            add(b, "ptzFlipCfg", ptzFlipCfg.PanFliped, ptzFlipCfg.TiltFliped, ptzFlipCfg.ZoomFliped);
            add(b, "rtmpPlayURL", rtmpPlayURL);
            add(b, "udpMTU", udpMTU);
            add(b, "slave", slaveIP, slaveFlag);
            for(int i = 0; i < PortCount; i++)
            {
                PortSettings p = ports[i];
                string n = "port" + i + ".";
                VideoEncParam v = p.videoEncParam;
                AudioEncParam a = p.audioEncParam;
                add(b, n + "encode", p.vbrEnable, p.streamingProtocol, p.xOffset, p.yOffset, p.stretchingEnable, p.imageWidth, p.imageHeight);
                add(b, n + "video", v.codec, v.videomode, v.inputfps, v.outputfps, v.vbitrate, v.gopsize, v.abitrate);
                add(b, n + "audio", a.codec, a.frameSize, a.samplerate, a.samplewidth);
                add(b, n + "port", p.portSwitch, p.camId, p.audioCfg, p.localBackupEnable, p.vinMode);
                add(b, n + "burninTime", burnin(p.burninTimeCfg));
                add(b, n + "burninSubtitle", burnin(p.burninSubtitleCfg));
                add(b, n + "burninText", p.burninImgNum, p.burninUnicode, p.subtitlesWidth, p.subtitleFontSize);
                add(b, n + "picture", p.brightness, p.contrast, p.saturation, p.choma, p.sharpnessMode, p.redBlueSwapMode);
                add(b, n + "localBackup", p.localBackupElapsed, p.localBackupLocation);
                add(b, n + "rtmp", p.rtmpSvrIP, p.rtmpAppName, p.rtmpStreamName);
                add(b, n + "rtsp", p.rtspSvrIP, p.rtspSessionName);
                add(b, n + "udp", p.udpDestIp, p.udpDestPort);
            }
            return b.ToString();
        }

        /// <summary>
        /// FNV-1a over the UTF-8 of Describe(), so any change of a setting changes it (up to the
        /// rare collision of a 32-bit hash).
        /// </summary>
        public int CheckSum()
        {
            uint h = 2166136261;
            foreach(byte x in Encoding.UTF8.GetBytes(Describe()))
            {
                h = (h ^ x) * 16777619;
            }
            return unchecked((int)h);
        }

        /// <summary>
        /// The four octets of a dotted IPv4 address such as "127.0.0.2", or null for anything else.
        /// </summary>
        public static byte[] ParseIPv4(string address)
        {
            if(address == null)
            {
                return null;
            }
            string[] parts = address.Split('.');
            if(parts.Length != 4)
            {
                return null;
            }
            byte[] octets = new byte[4];
            for(int i = 0; i < 4; i++)
            {
                if(parts[i].Length == 0 || parts[i].Length > 3 ||
                   !byte.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out octets[i]))
                {
                    return null;
                }
            }
            return octets;
        }

        /// <summary>
        /// True for a dotted IPv4 address that names one host: not 0.0.0.0, broadcast or multicast.
        /// </summary>
        public static bool IsHostAddress(string address)
        {
            byte[] o = ParseIPv4(address);
            return o != null && o[0] != 0 && o[0] < 224;
        }

        private static string burnin(BurninParam p)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4},{5}",
                                 p.Enable, p.AutoAlign, p.XAlign, p.YAlign, p.coordinateX, p.coordinateY);
        }

        private static void add(StringBuilder b, string name, params object[] values)
        {
            b.Append(name).Append('=');
            for(int i = 0; i < values.Length; i++)
            {
                if(i > 0)
                {
                    b.Append('|');
                }
                b.Append(System.Convert.ToString(values[i], CultureInfo.InvariantCulture));
            }
            b.Append('\n');
        }
    }
}
