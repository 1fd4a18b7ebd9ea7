// Stand-in for the GARDENIA encoder device: the "udpcfg" interface (udpcfgDelM_ on the client
// side). Destination IP and port are kept per port, the MTU device-wide.
namespace DeviceStandIn
{
    /// <summary>
    /// Dispatches the udpcfg operations by name through the base helpers: destination IP and port
    /// are per-port values, and the MTU is a device-wide int.
    /// </summary>
    internal sealed class UdpCfgServant : PlainServant
    {
        internal UdpCfgServant(DeviceState state) : base("::GARDENIA::udpcfg", state)
        {
        }

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            switch(current__.operation)
            {
                case "getUdpDestIp":
                    return getPortString(inS__, current__, p => p.udpDestIp);
                case "setUdpDestIp":
                    return setPortString(inS__, current__, (p, v) => p.udpDestIp = v);
                case "getUdpDestPort":
                    return getPortInt(inS__, current__, p => p.udpDestPort);
                case "setUdpDestPort":
                    return setPortInt(inS__, current__, (p, v) => p.udpDestPort = v);
                case "getUdpMTU":
                    return getInt(inS__, current__, s => s.udpMTU);
                case "setUdpMTU":
                    return setInt(inS__, current__, (s, v) => s.udpMTU = v);
            }
            if(isObjectOperation(current__.operation))
            {
                return base.dispatch__(inS__, current__);
            }
            throw notExist(current__);
        }
    }
}
