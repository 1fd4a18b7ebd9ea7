/*
 * Declares the Ice contract for the RtspSvrIP and RtspSessionName strings, each read or written by
 * an int port argument, with rtspcfgPrx as the client proxy and rtspcfgOperations_ as the servant
 * side that also receives Ice.Current.
 */
namespace GARDENIA
{
    public interface rtspcfgPrx : Ice.ObjectPrx
    {
        void getRtspSvrIP(int port, out string ipString);
        void getRtspSvrIP(int port, out string ipString, System.Collections.Generic.Dictionary<string, string> context__);
        void setRtspSvrIP(int port, string ipString);
        void setRtspSvrIP(int port, string ipString, System.Collections.Generic.Dictionary<string, string> context__);
        void getRtspSessionName(int port, out string sName);
        void getRtspSessionName(int port, out string sName, System.Collections.Generic.Dictionary<string, string> context__);
        void setRtspSessionName(int port, string sName);
        void setRtspSessionName(int port, string sName, System.Collections.Generic.Dictionary<string, string> context__);
    }
    
    /// <summary>
    /// The servant interface; with no rtspcfgDisp_ generated, a servant dispatches its calls itself.
    /// </summary>
    public interface rtspcfg : Ice.Object, rtspcfgOperations_, rtspcfgOperationsNC_
    {}

    /// <summary>
    /// The same four operations appear in rtspcfgPrx, rtspcfgOperationsNC_ and rtspcfgDel_, and a
    /// class implementing rtspcfg must supply both this set and the NC set.
    /// </summary>
    public interface rtspcfgOperations_
    {
        void getRtspSvrIP(int port, out string ipString, Ice.Current current__);
        void setRtspSvrIP(int port, string ipString, Ice.Current current__);
        void getRtspSessionName(int port, out string sName, Ice.Current current__);
        void setRtspSessionName(int port, string sName, Ice.Current current__);
    }
}
