/*
 * Declares a remote stream relay service with four operations. Ping takes and returns an int;
 * RePublish takes a source address and stream name plus a destination address and stream name.
 * UnPublish takes only the source and destination addresses, and GetPublishParams returns four
 * strings through out parameters alongside a bool. Every proxy method has an overload that also
 * sends a context map, and a servant implements StreamSwitch through the Current-taking and plain
 * operation interfaces.
 */
namespace CentralControl
{
	using System.Collections.Generic;

    public interface StreamSwitchPrx : Ice.ObjectPrx
    {
        int Ping(int nValue);
        int Ping(int nValue, Dictionary<string, string> context__);
        bool RePublish(string strSrcIP, string strSrcStreamName, string strDesIP, string strDesStreamName);
        bool RePublish(string strSrcIP, string strSrcStreamName, string strDesIP, string strDesStreamName, Dictionary<string, string> context__);
        /// <summary>
        /// Only the two addresses are passed, no stream names.
        /// </summary>
        bool UnPublish(string strSrcIP, string strDesIP);
        bool UnPublish(string strSrcIP, string strDesIP, Dictionary<string, string> context__);
        /// <summary>
        /// All four values come back through out parameters alongside the bool, so one call returns
        /// the whole set.
        /// </summary>
        bool GetPublishParams(out string strSrcIP, out string strSrcStreamName, out string strDesIP, out string strDesStreamName);
        bool GetPublishParams(out string strSrcIP, out string strSrcStreamName, out string strDesIP, out string strDesStreamName, Dictionary<string, string> context__);
    }

    /// <summary>
    /// The servant interface; with no StreamSwitchDisp_ generated, a servant dispatches its calls itself.
    /// </summary>
    public interface StreamSwitch : Ice.Object, StreamSwitchOperations_, StreamSwitchOperationsNC_
    {}

    public interface StreamSwitchOperations_
    {
        int Ping(int nValue, Ice.Current current__);
        bool RePublish(string strSrcIP, string strSrcStreamName, string strDesIP, string strDesStreamName, Ice.Current current__);
        bool UnPublish(string strSrcIP, string strDesIP, Ice.Current current__);
        bool GetPublishParams(out string strSrcIP, out string strSrcStreamName, out string strDesIP, out string strDesStreamName, Ice.Current current__);
    }

    public interface StreamSwitchOperationsNC_
    {
        int Ping(int nValue);
        bool RePublish(string strSrcIP, string strSrcStreamName, string strDesIP, string strDesStreamName);
        bool UnPublish(string strSrcIP, string strDesIP);
        bool GetPublishParams(out string strSrcIP, out string strSrcStreamName, out string strDesIP, out string strDesStreamName);
    }

    /// <summary>
    /// Contract the proxy forwards to, each method taking the context explicitly.
    /// </summary>
    public interface StreamSwitchDel_ : Ice.ObjectDel_
    {
        int Ping(int nValue, Dictionary<string, string> context__);
        bool RePublish(string strSrcIP, string strSrcStreamName, string strDesIP, string strDesStreamName, Dictionary<string, string> context__);
        bool UnPublish(string strSrcIP, string strDesIP, Dictionary<string, string> context__);
        bool GetPublishParams(out string strSrcIP, out string strSrcStreamName, out string strDesIP, out string strDesStreamName, Dictionary<string, string> context__);
    }
}
