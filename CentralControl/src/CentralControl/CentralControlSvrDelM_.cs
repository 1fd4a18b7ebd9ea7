/*
 * Sends SendSerialData to a remote servant as an Idempotent request. The arguments are written to
 * the outgoing stream and the call is invoked. The received buffer and its length are then read
 * back from the reply encapsulation.
 */
namespace CentralControl {
    public sealed class CentralControlSvrDelM_ : Ice.ObjectDelM_, CentralControlSvrDel_
    {
        public void SendSerialData(string strIp, int baudRate, byte[] bufSend, int nSendLen, int nExpectLen, out byte[] bufRecv, out int nRecvLen, System.Collections.Generic.Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outCall__ = this.handler__.getOutgoing("SendSerialData", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outCall__.ostr();
                    os__.writeString(strIp);
                    os__.writeInt(baudRate);
                    // The whole array is written; nSendLen travels as a separate int and does not
                    // trim the array here.
                    os__.writeByteSeq(bufSend);
                    os__.writeInt(nSendLen);
                    os__.writeInt(nExpectLen);
                }
                catch (Ice.LocalException ex)
                {
                    outCall__.abort(ex);
                }
                bool ok__ = outCall__.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            outCall__.throwUserException();
                        }
                        catch (Ice.UserException ex)
                        {
                            // No typed user exception reaches the caller; whatever the server
                            // raised is reported as UnknownUserException with its Ice name kept.
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outCall__.istr();
                    is__.startReadEncaps();
                    // Reply values must be read in the order the server wrote them: first the byte
                    // sequence, then its length.
                    bufRecv = is__.readByteSeq();
                    nRecvLen = is__.readInt();
                    is__.endReadEncaps();
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                // This runs on every path, so the Outgoing goes back to the handler even after a
                // failure.
                this.handler__.reclaimOutgoing(outCall__);
            }
        }
    }
}
