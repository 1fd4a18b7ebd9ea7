// Stand-in for the GARDENIA encoder device: the "system" interface, on the project's systemDisp_.
// Getters return the current settings, setters store what they are given; save, reboot and update
// act as the device does.
using GARDENIA;

namespace DeviceStandIn
{
    /// <summary>
    /// Implements the system interface on the shared DeviceState: each getter or setter takes
    /// state_.mutex and reads or writes one field of state_.current, cloning DevInfo, IPInfo and
    /// VersionInfo as they pass in or out. save copies the current settings into state_.saved and
    /// logs their checksum, while getCfgCheckSum reports the checksum of the current ones. update
    /// hands off to FirmwareUpdate.start, and getUpdateState reads state_.updateState under the
    /// lock. reboot logs and calls requestReboot on the host. setSystemTime only records the string
    /// in state_.systemTime and logs it.
    /// </summary>
    internal sealed class SystemServant : systemDisp_
    {
        private readonly DeviceState state_;
        private readonly DeviceHost host_;

        internal SystemServant(DeviceState state, DeviceHost host)
        {
            state_ = state;
            host_ = host;
        }

        public override void getDevInfo(out DevInfo dev, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                dev = (DevInfo)state_.current.devInfo.Clone();
            }
        }

        public override void getIPInfo(out IPInfo ip, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                ip = (IPInfo)state_.current.ipInfo.Clone();
            }
        }

        /// <summary>Kept, and taken up at the next reboot once saved.</summary>
        public override void setIPInfo(IPInfo ip, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.current.ipInfo = (IPInfo)ip.Clone();
            }
        }

        public override void getDeviceVer(out VersionInfo ver, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                ver = (VersionInfo)state_.current.verInfo.Clone();
            }
        }

        public override void getLogSwitch(out byte mask, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                mask = state_.current.logSwitch;
            }
        }

        public override void setLogSwitch(byte mask, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.current.logSwitch = mask;
            }
        }

        public override void getCfgCheckSum(out int checkSum, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                checkSum = state_.current.CheckSum();
            }
        }

        public override void update(string ftpIP, string ftpFile, Ice.Current current__)
        {
            FirmwareUpdate.start(state_, ftpIP, ftpFile);
        }

        public override void getUpdateState(out UpdateState Ustate, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                Ustate = state_.updateState;
            }
        }

        public override void getImgFontsize(out int fontSize, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                fontSize = state_.current.imgFontsize;
            }
        }

        public override void setImgFontsize(int fontSize, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.current.imgFontsize = fontSize;
            }
        }

        public override void setSystemTime(string timestr, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.systemTime = timestr;
            }
            state_.print("system time set to '{0}'", timestr);
        }

        public override void save(Ice.Current current__)
        {
            int checkSum;
            lock(state_.mutex)
            {
                state_.saved = state_.current.Clone();
                checkSum = state_.saved.CheckSum();
            }
            state_.print("settings saved (checksum {0})", checkSum);
        }

        /// <summary>
        /// Answers at once; the host then drops the connections and comes back with the saved
        /// settings.
        /// </summary>
        public override void reboot(Ice.Current current__)
        {
            state_.print("reboot requested");
            host_.requestReboot();
        }

        public override void getPlaybackEnable(out YorN PBflag, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                PBflag = state_.current.playbackEnable;
            }
        }

        public override void setPlaybackEnable(YorN PBflag, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.current.playbackEnable = PBflag;
            }
        }

        public override void getFmsFormat(out int fmsFormat, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                fmsFormat = state_.current.fmsFormat;
            }
        }

        public override void setFmsFormat(int fmsFormat, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.current.fmsFormat = fmsFormat;
            }
        }

        public override void getNtpSyncCycle(out int ntpSyncCycle, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                ntpSyncCycle = state_.current.ntpSyncCycle;
            }
        }

        public override void setNtpSyncCycle(int ntpSyncCycle, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.current.ntpSyncCycle = ntpSyncCycle;
            }
        }

        public override void getAutobootMgapp(out YorN autobootMgapp, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                autobootMgapp = state_.current.autobootMgapp;
            }
        }

        public override void setAutobootMgapp(YorN autobootMgapp, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.current.autobootMgapp = autobootMgapp;
            }
        }

        public override void getAutoconfigVga(out YorN autoconfigVga, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                autoconfigVga = state_.current.autoconfigVga;
            }
        }

        public override void setAutoconfigVga(YorN autoconfigVga, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.current.autoconfigVga = autoconfigVga;
            }
        }

        public override void getAudioOutputLevel(out int level, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                level = state_.current.audioOutputLevel;
            }
        }

        public override void setAudioOutputLevel(int level, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.current.audioOutputLevel = level;
            }
        }

        public override void getAudioOutputMode(out int level, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                level = state_.current.audioOutputMode;
            }
        }

        public override void setAudioOutputMode(int level, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.current.audioOutputMode = level;
            }
        }

        public override void getAudioInputLevel(out int level, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                level = state_.current.audioInputLevel;
            }
        }

        public override void setAudioInputLevel(int level, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.current.audioInputLevel = level;
            }
        }

        public override void getAudioInputMode(out int level, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                level = state_.current.audioInputMode;
            }
        }

        public override void setAudioInputMode(int level, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.current.audioInputMode = level;
            }
        }

        public override void getEncodeProfile(out int profile, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                profile = state_.current.encodeProfile;
            }
        }

        public override void setEncodeProfile(int profile, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.current.encodeProfile = profile;
            }
        }

        public override void getEncodeQPLevel(out int level, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                level = state_.current.encodeQPLevel;
            }
        }

        public override void setEncodeQPLevel(int level, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.current.encodeQPLevel = level;
            }
        }
    }
}
