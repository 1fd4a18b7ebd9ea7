// Stand-in for the GARDENIA encoder device: the "encodecfg" interface, on the project's
// encodecfgDisp_. Every value is kept per port (0..3), in device units.
using GARDENIA;

namespace DeviceStandIn
{
    internal sealed class EncodeCfgServant : encodecfgDisp_
    {
        private readonly DeviceState state_;

        internal EncodeCfgServant(DeviceState state)
        {
            state_ = state;
        }

        public override void getVBREnable(int port, out YorN VBRflag, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                VBRflag = state_.port(port).vbrEnable;
            }
        }

        public override void setVBREnable(int port, YorN VBRflag, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).vbrEnable = VBRflag;
            }
        }

        /// <summary>UDP 1, RTSP 2, RTMP 3: one higher than DevManage.SPType.</summary>
        public override void getStreamingProtocol(int port, out int SPtype, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                SPtype = state_.port(port).streamingProtocol;
            }
        }

        public override void setStreamingProtocol(int port, int SPtype, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).streamingProtocol = SPtype;
            }
        }

        public override void getVEncodeParam(int port, out VideoEncParam Vparam, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                Vparam = state_.port(port).videoEncParam;
            }
        }

        public override void setVEncodeParam(int port, VideoEncParam Vparam, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).videoEncParam = Vparam;
            }
        }

        public override void getAEncodeParam(int port, out AudioEncParam Aparam, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                Aparam = state_.port(port).audioEncParam;
            }
        }

        public override void setAEncodeParam(int port, AudioEncParam Aparam, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).audioEncParam = Aparam;
            }
        }

        public override void getXOffset(int port, out int xOffset, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                xOffset = state_.port(port).xOffset;
            }
        }

        public override void setXOffset(int port, int xOffset, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).xOffset = xOffset;
            }
        }

        public override void getYOffset(int port, out int yOffset, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                yOffset = state_.port(port).yOffset;
            }
        }

        public override void setYOffset(int port, int yOffset, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).yOffset = yOffset;
            }
        }

        public override void getStretchingEnable(int port, out YorN stretchingEnableflag, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                stretchingEnableflag = state_.port(port).stretchingEnable;
            }
        }

        public override void setStretchingEnable(int port, YorN stretchingEnableflag, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).stretchingEnable = stretchingEnableflag;
            }
        }

        public override void getImageWidth(int port, out int imageWidth, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                imageWidth = state_.port(port).imageWidth;
            }
        }

        public override void setImageWidth(int port, int imageWidth, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).imageWidth = imageWidth;
            }
        }

        public override void getImageHeight(int port, out int imageHeight, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                imageHeight = state_.port(port).imageHeight;
            }
        }

        public override void setImageHeight(int port, int imageHeight, Ice.Current current__)
        {
            lock(state_.mutex)
            {
                state_.port(port).imageHeight = imageHeight;
            }
        }
    }
}
