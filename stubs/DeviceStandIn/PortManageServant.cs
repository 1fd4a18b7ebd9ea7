// Stand-in for the GARDENIA encoder device: the "portmanage" interface, on the project's
// portmanageDisp_. Every value is kept per port (0..3); the port states follow the port switch.
using GARDENIA;

namespace DeviceStandIn
{
    internal sealed class PortManageServant : portmanageDisp_
    {
        private readonly DeviceState state_;

        internal PortManageServant(DeviceState state)
        {
            state_ = state;
        }

        public override void getPortSwitch(int port, out YorN swch, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                swch = state_.port(port).portSwitch;
            }
        }

        public override void setPortSwitch(int port, YorN swch, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).portSwitch = swch;
            }
        }

        public override void getPortCamId(int port, out int CamId, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                CamId = state_.port(port).camId;
            }
        }

        public override void setPortCamId(int port, int CamId, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).camId = CamId;
            }
        }

        public override void setAudioCfg(int port, AudioType Aswch, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).audioCfg = Aswch;
            }
        }

        public override void getAudioCfg(int port, out AudioType Aswch, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                Aswch = state_.port(port).audioCfg;
            }
        }

        public override void getBurninTimeCfg(int port, out BurninParam BurninTimeCfg, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                BurninTimeCfg = state_.port(port).burninTimeCfg;
            }
        }

        public override void setBurninTimeCfg(int port, BurninParam BurninTimeCfg, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).burninTimeCfg = BurninTimeCfg;
            }
        }

        public override void getBurninSubtitleCfg(int port, out BurninParam BurninSubtitleCfg, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                BurninSubtitleCfg = state_.port(port).burninSubtitleCfg;
            }
        }

        public override void setBurninSubtitleCfg(int port, BurninParam BurninSubtitleCfg, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).burninSubtitleCfg = BurninSubtitleCfg;
            }
        }

        public override void getBurninImgNum(int port, out int ImgNum, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                ImgNum = state_.port(port).burninImgNum;
            }
        }

        public override void setBurninImgNum(int port, int ImgNum, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).burninImgNum = ImgNum;
            }
        }

        public override void getBurninUnicode(int port, out string Unicode, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                Unicode = state_.port(port).burninUnicode;
            }
        }

        public override void setBurninUnicode(int port, string Unicode, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).burninUnicode = Unicode;
            }
        }

        /// <summary>Kept, though the interface has no getter for it.</summary>
        public override void setSubtitlesWidth(int port, int width, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).subtitlesWidth = width;
            }
        }

        public override void getLocalBackupEnable(int port, out YorN LBflag, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                LBflag = state_.port(port).localBackupEnable;
            }
        }

        public override void setLocalBackupEnable(int port, YorN LBflag, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).localBackupEnable = LBflag;
            }
        }

        /// <summary>A switched-on port has its signal; a switched-off one is Disable.</summary>
        public override void getVPortState(int port, out PortStatus status, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                status = state_.port(port).portSwitch == YorN.YES ? PortStatus.SigON : PortStatus.Disable;
            }
        }

        public override void getAPortState(int port, out PortStatus status, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                status = state_.port(port).portSwitch == YorN.YES ? PortStatus.SigON : PortStatus.Disable;
            }
        }

        public override void getVinMode(int port, out int vmode, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                vmode = state_.port(port).vinMode;
            }
        }

        public override void setVinMode(int port, int vmode, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).vinMode = vmode;
            }
        }

        public override void getVinBrightness(int port, out int value, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                value = state_.port(port).brightness;
            }
        }

        public override void setVinBrightness(int port, int value, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).brightness = value;
            }
        }

        public override void getVinContrast(int port, out int value, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                value = state_.port(port).contrast;
            }
        }

        public override void setVinContrast(int port, int value, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).contrast = value;
            }
        }

        public override void getVinSaturation(int port, out int value, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                value = state_.port(port).saturation;
            }
        }

        public override void setVinSaturation(int port, int value, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).saturation = value;
            }
        }

        public override void getVinChoma(int port, out int value, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                value = state_.port(port).choma;
            }
        }

        public override void setVinChoma(int port, int value, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).choma = value;
            }
        }

        public override void getVinPictureQuality(int port, out int br, out int contrast, out int sat, out int choma, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                PortSettings p = state_.port(port);
                br = p.brightness;
                contrast = p.contrast;
                sat = p.saturation;
                choma = p.choma;
            }
        }

        public override void setVinPictureQuality(int port, int br, int contrast, int sat, int choma, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                PortSettings p = state_.port(port);
                p.brightness = br;
                p.contrast = contrast;
                p.saturation = sat;
                p.choma = choma;
            }
        }

        public override void getVinSharpnessMode(int port, out YorN flag, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                flag = state_.port(port).sharpnessMode;
            }
        }

        public override void setVinSharpnessMode(int port, YorN flag, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).sharpnessMode = flag;
            }
        }

        public override void getVinSubtitleFontSize(int port, out int value, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                value = state_.port(port).subtitleFontSize;
            }
        }

        public override void setVinSubtitleFontSize(int port, int value, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).subtitleFontSize = value;
            }
        }

        public override void getVinLocalBackupElapsed(int port, out int value, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                value = state_.port(port).localBackupElapsed;
            }
        }

        public override void setVinLocalBackupElapsed(int port, int value, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).localBackupElapsed = value;
            }
        }

        public override void getVinLocalBackupLocation(int port, out int value, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                value = state_.port(port).localBackupLocation;
            }
        }

        public override void setVinLocalBackupLocation(int port, int value, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).localBackupLocation = value;
            }
        }

        /// <summary>An action, not a setting: kept per port until the next reboot.</summary>
        public override void setVinLocalBackupAction(int port, int value, Ice.Current current__)
        {
            DeviceState.checkPort(port);
            lock(state_.mutex)
            {
                state_.localBackupAction[port] = value;
            }
            state_.print("port {0}: local backup action {1}", port, value);
        }

        public override void setVinStreamAction(int port, int value, Ice.Current current__)
        {
            DeviceState.checkPort(port);
            lock(state_.mutex)
            {
                state_.streamAction[port] = value;
            }
            state_.print("port {0}: stream action {1}", port, value);
        }

        public override void getVinRedBlueSwapMode(int port, out YorN flag, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                flag = state_.port(port).redBlueSwapMode;
            }
        }

        public override void setVinRedBlueSwapMode(int port, YorN flag, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).redBlueSwapMode = flag;
            }
        }
    }
}
