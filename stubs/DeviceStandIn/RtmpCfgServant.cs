// Stand-in for the GARDENIA encoder device: the "rtmpcfg" interface (rtmpcfgDelM_ on the client
// side). Server IP, application and stream name are kept per port, the play URL device-wide;
// getConState reports whether some port is pushing RTMP.
using GARDENIA;

namespace DeviceStandIn
{
    internal sealed class RtmpCfgServant : PlainServant
    {
        /// <summary>The device's streaming protocol value for RTMP (DevManage.SPType.RTMP + 1).</summary>
        private const int RtmpProtocol = 3;

        internal RtmpCfgServant(DeviceState state) : base("::GARDENIA::rtmpcfg", state)
        {
        }

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            switch(current__.operation)
            {
                case "getConState":
                {
                    readNothing(inS__, current__);
                    ConState v;
                    lock(state_.mutex)
                    {
                        v = conState(state_.current);
                    }
                    inS__.ostr().writeByte((byte)v, 2);
                    return Ice.DispatchStatus.DispatchOK;
                }
                case "getRtmpAppName":
                    return getPortString(inS__, current__, p => p.rtmpAppName);
                case "setRtmpAppName":
                    return setPortString(inS__, current__, (p, v) => p.rtmpAppName = v);
                case "getRtmpPlayURL":
                    return getString(inS__, current__, s => s.rtmpPlayURL);
                case "setRtmpPlayURL":
                    return setString(inS__, current__, (s, v) => s.rtmpPlayURL = v);
                case "getRtmpStreamName":
                    return getPortString(inS__, current__, p => p.rtmpStreamName);
                case "setRtmpStreamName":
                    return setPortString(inS__, current__, (p, v) => p.rtmpStreamName = v);
                case "getRtmpSvrIP":
                    return getPortString(inS__, current__, p => p.rtmpSvrIP);
                case "setRtmpSvrIP":
                    return setPortString(inS__, current__, (p, v) => p.rtmpSvrIP = v);
            }
            if(isObjectOperation(current__.operation))
            {
                return base.dispatch__(inS__, current__);
            }
            throw notExist(current__);
        }

        /// <summary>
        /// CONNECTED when an enabled port streams RTMP to a server address that is set.
        /// </summary>
        internal static ConState conState(DeviceSettings s)
        {
            foreach(PortSettings p in s.ports)
            {
                if(p.portSwitch == YorN.YES && p.streamingProtocol == RtmpProtocol && !string.IsNullOrEmpty(p.rtmpSvrIP))
                {
                    return ConState.CONNECTED;
                }
            }
            return ConState.DISCONNECTED;
        }
    }
}
