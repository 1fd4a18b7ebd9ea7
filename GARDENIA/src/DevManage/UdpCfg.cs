/*
 * Value type holding a destination IP string and port number; copied on each assignment.
 */
namespace DevManage
{

public struct UdpCfg
{
    public string destIp;
    public int destPort;
};

}
