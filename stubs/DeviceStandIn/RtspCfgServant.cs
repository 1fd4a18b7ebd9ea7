// Stand-in for the GARDENIA encoder device: the "rtspcfg" interface (rtspcfgDelM_ on the client
// side). Server IP and session name are kept per port.
namespace DeviceStandIn
{
    internal sealed class RtspCfgServant : PlainServant
    {
        internal RtspCfgServant(DeviceState state) : base("::GARDENIA::rtspcfg", state)
        {
        }

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            switch(current__.operation)
            {
                case "getRtspSessionName":
                    return getPortString(inS__, current__, p => p.rtspSessionName);
                case "setRtspSessionName":
                    return setPortString(inS__, current__, (p, v) => p.rtspSessionName = v);
                case "getRtspSvrIP":
                    return getPortString(inS__, current__, p => p.rtspSvrIP);
                case "setRtspSvrIP":
                    return setPortString(inS__, current__, (p, v) => p.rtspSvrIP = v);
            }
            if(isObjectOperation(current__.operation))
            {
                return base.dispatch__(inS__, current__);
            }
            throw notExist(current__);
        }
    }
}
