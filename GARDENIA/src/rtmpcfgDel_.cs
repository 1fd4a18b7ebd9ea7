/*
 * Declares the Ice delegate and the no-Current servant interface for RTMP settings. Server IP, app
 * name and stream name are set per int port and travel as strings. The play URL and the connection
 * state take no port and apply to the service as a whole. getConState can only be read and returns
 * the ConState enum.
 */
namespace GARDENIA
{
    using Ice;
    using System.Collections.Generic;

    public interface rtmpcfgDel_ : Ice.ObjectDel_
    {
        /// <summary>
        /// The IP is exchanged as a string, so its format is not checked by the signature.
        /// </summary>
        void getRtmpSvrIP(int port, out string ipString, Dictionary<string, string> context__);

        void setRtmpSvrIP(int port, string ipString, Dictionary<string, string> context__);

        void getRtmpAppName(int port, out string appname, Dictionary<string, string> context__);

        void setRtmpAppName(int port, string appname, Dictionary<string, string> context__);

        void getRtmpStreamName(int port, out string streamname, Dictionary<string, string> context__);

        void setRtmpStreamName(int port, string streamname, Dictionary<string, string> context__);

        /// <summary>
        /// No port argument, unlike the three per-port pairs above.
        /// </summary>
        void getRtmpPlayURL(out string urlString, Dictionary<string, string> context__);

        void setRtmpPlayURL(string urlString, Dictionary<string, string> context__);

        /// <summary>
        /// The connection state can only be read; no setter is declared.
        /// </summary>
        void getConState(out ConState state, Dictionary<string, string> context__);
    }

    public interface rtmpcfgOperationsNC_
    {
        void getRtmpSvrIP(int port, out string ipString);
        void setRtmpSvrIP(int port, string ipString);
        void getRtmpAppName(int port, out string appname);
        void setRtmpAppName(int port, string appname);
        void getRtmpStreamName(int port, out string streamname);
        void setRtmpStreamName(int port, string streamname);
        void getRtmpPlayURL(out string urlString);
        void setRtmpPlayURL(string urlString);
        void getConState(out ConState state);
    }
}
