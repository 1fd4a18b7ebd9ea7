// A stand-in for the central control server, not the real one: the "CentralControlSvr" object.
// The real server forwards SendSerialData to a device's serial line; this one behaves as a
// loopback line and returns the bytes it was sent. There is no generated CentralControlSvrDisp_,
// so the dispatch below reads and writes the wire format of CentralControlSvrDelM_ itself.
using System;

namespace CentralControlStandIn
{
    public class CentralControlSvrI : PlainServant, CentralControl.CentralControlSvr
    {
        public CentralControlSvrI() : base("::CentralControl::CentralControlSvr")
        {
        }

        #region Operations

        /// <summary>
        /// Loopback: bufRecv holds the first bytes of bufSend, no more than nExpectLen, nSendLen
        /// and the buffer's length; nRecvLen is their count.
        /// </summary>
        public void SendSerialData(string strIp, int baudRate, byte[] bufSend, int nSendLen, int nExpectLen, out byte[] bufRecv, out int nRecvLen, Ice.Current current__)
        {
            int n = Math.Min(Math.Min(nExpectLen, nSendLen), bufSend == null ? 0 : bufSend.Length);
            if(n < 0)
            {
                n = 0;
            }
            bufRecv = new byte[n];
            if(n > 0)
            {
                Array.Copy(bufSend, bufRecv, n);
            }
            nRecvLen = n;
        }

        public void SendSerialData(string strIp, int baudRate, byte[] bufSend, int nSendLen, int nExpectLen, out byte[] bufRecv, out int nRecvLen)
        {
            SendSerialData(strIp, baudRate, bufSend, nSendLen, nExpectLen, out bufRecv, out nRecvLen, defaultCurrent);
        }

        #endregion

        #region Dispatch

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            if(current__.operation == "SendSerialData")
            {
                checkMode__(Ice.OperationMode.Idempotent, current__.mode);
                IceInternal.BasicStream is__ = inS__.istr();
                is__.startReadEncaps();
                string strIp = is__.readString();
                int baudRate = is__.readInt();
                byte[] bufSend = is__.readByteSeq();
                int nSendLen = is__.readInt();
                int nExpectLen = is__.readInt();
                is__.endReadEncaps();
                byte[] bufRecv;
                int nRecvLen;
                SendSerialData(strIp, baudRate, bufSend, nSendLen, nExpectLen, out bufRecv, out nRecvLen, current__);
                IceInternal.BasicStream os__ = inS__.ostr();
                os__.writeByteSeq(bufRecv);
                os__.writeInt(nRecvLen);
                return Ice.DispatchStatus.DispatchOK;
            }
            return base.dispatch__(inS__, current__);
        }

        #endregion
    }
}
