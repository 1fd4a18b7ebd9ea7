/*
 * Declares the client and server sides of one remote operation. The operation takes an address
 * string, a baud rate, a send buffer with its length and an expected reply length, and returns a
 * received buffer and its length through out parameters. Clients call through
 * CentralControlSvrPrx, and a servant implements CentralControlSvr; its two operation interfaces
 * differ only in whether the Ice.Current of the dispatch is passed in.
 */
namespace CentralControl
{
	using System.Collections.Generic;

    /// <summary>
    //// 业务函数接口，通过转发转其他服务，公共类型
    /// </summary>
    public interface CentralControlSvrPrx : Ice.ObjectPrx
    {
        void SendSerialData(string strIp, int baudRate, byte[] bufSend, int nSendLen, int nExpectLen, out byte[] bufRecv, out int nRecvLen);
        /// <summary>
        /// This overload sends the given map as the request context of this one invocation.
        /// </summary>
        void SendSerialData(string strIp, int baudRate, byte[] bufSend, int nSendLen, int nExpectLen, out byte[] bufRecv, out int nRecvLen, Dictionary<string, string> context__);
    }

    /// <summary>
    /// The servant interface; with no CentralControlSvrDisp_ generated, a servant dispatches its calls itself.
    /// </summary>
    public interface CentralControlSvr : Ice.Object, CentralControlSvrOperations_, CentralControlSvrOperationsNC_
    {}

    public interface CentralControlSvrOperations_
    {
        void SendSerialData(string strIp, int baudRate, byte[] bufSend, int nSendLen, int nExpectLen, out byte[] bufRecv, out int nRecvLen, Ice.Current current__);
    }

    public interface CentralControlSvrOperationsNC_
    {
        void SendSerialData(string strIp, int baudRate, byte[] bufSend, int nSendLen, int nExpectLen, out byte[] bufRecv, out int nRecvLen);
    }

    /// <summary>
    /// Contract the proxy forwards to; every method takes the context explicitly.
    /// </summary>
    public interface CentralControlSvrDel_ : Ice.ObjectDel_
    {
        void SendSerialData(string strIp, int baudRate, byte[] bufSend, int nSendLen, int nExpectLen, out byte[] bufRecv, out int nRecvLen, Dictionary<string, string> context__);
    }
}
