namespace DevManage
{

/// <summary>
/// Plain value type for a UDP destination; copies are independent, so changing one never updates
/// another.
/// </summary>
public struct UdpCfg
{
    public string destIp;
    public int destPort;
};

}

namespace GARDENIA
{

/// <summary>
/// Serial line standard selector for the device's serial ports.
/// </summary>
public enum RSPort
{
    RS232,
    RS485,
    RS422
};

}
