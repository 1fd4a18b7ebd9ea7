/*
 * Declares the Ice contract for RTMP settings: the RtmpSvrIP, RtmpAppName and RtmpStreamName
 * strings, each read or written by an int port argument, a single RtmpPlayURL string, and a
 * ConState that can only be read. Clients call through rtmpcfgPrx. A servant implements rtmpcfg
 * and answers through rtmpcfgOperations_, which also receives the Ice.Current for each call. Every
 * method returns void and hands results back through out parameters.
 */
namespace GARDENIA
{
    /// <summary>
    /// Client side: every operation has a plain overload and one taking context__, which Ice sends
    /// as the request context for that one call in place of the proxy's own context.
    /// </summary>
    public interface rtmpcfgPrx : Ice.ObjectPrx
    {
        void getRtmpSvrIP(int port, out string ipString);
        void getRtmpSvrIP(int port, out string ipString, System.Collections.Generic.Dictionary<string, string> context__);
        void setRtmpSvrIP(int port, string ipString);
        void setRtmpSvrIP(int port, string ipString, System.Collections.Generic.Dictionary<string, string> context__);
        void getRtmpAppName(int port, out string appname);
        void getRtmpAppName(int port, out string appname, System.Collections.Generic.Dictionary<string, string> context__);
        void setRtmpAppName(int port, string appname);
        void setRtmpAppName(int port, string appname, System.Collections.Generic.Dictionary<string, string> context__);
        void getRtmpStreamName(int port, out string streamname);
        void getRtmpStreamName(int port, out string streamname, System.Collections.Generic.Dictionary<string, string> context__);
        void setRtmpStreamName(int port, string streamname);
        void setRtmpStreamName(int port, string streamname, System.Collections.Generic.Dictionary<string, string> context__);
        void getRtmpPlayURL(out string urlString);
        void getRtmpPlayURL(out string urlString, System.Collections.Generic.Dictionary<string, string> context__);
        void setRtmpPlayURL(string urlString);
        void setRtmpPlayURL(string urlString, System.Collections.Generic.Dictionary<string, string> context__);
        /// <summary>
        /// getConState has no setter anywhere in this contract, so ConState only flows from servant
        /// to client.
        /// </summary>
        void getConState(out ConState state);
        void getConState(out ConState state, System.Collections.Generic.Dictionary<string, string> context__);
    }
    
    /// <summary>
    /// The servant interface; with no rtmpcfgDisp_ generated, a servant dispatches its calls itself.
    /// </summary>
    public interface rtmpcfg : Ice.Object, rtmpcfgOperations_, rtmpcfgOperationsNC_
    {}

    /// <summary>
    /// Servant side: each method mirrors a proxy operation but takes Ice.Current last instead of a
    /// context dictionary. Because rtmpcfg also inherits rtmpcfgOperationsNC_, an implementing
    /// class must define both method sets.
    /// </summary>
    public interface rtmpcfgOperations_
    {
        void getRtmpSvrIP(int port, out string ipString, Ice.Current current__);
        void setRtmpSvrIP(int port, string ipString, Ice.Current current__);
        void getRtmpAppName(int port, out string appname, Ice.Current current__);
        void setRtmpAppName(int port, string appname, Ice.Current current__);
        void getRtmpStreamName(int port, out string streamname, Ice.Current current__);
        void setRtmpStreamName(int port, string streamname, Ice.Current current__);
        void getRtmpPlayURL(out string urlString, Ice.Current current__);
        void setRtmpPlayURL(string urlString, Ice.Current current__);
        void getConState(out ConState state, Ice.Current current__);
    }
}
