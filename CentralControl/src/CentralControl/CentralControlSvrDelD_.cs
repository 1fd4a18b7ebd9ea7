/*
 * Runs SendSerialData on a servant in this process instead of marshalling the call. An Ice.Current
 * carrying the operation name, Idempotent mode and caller context is built first. A delegate then
 * casts the dispatched object and calls the servant, and IceInternal.Direct runs that delegate
 * through the servant's collocDispatch__. Out values come back through local holders and are
 * copied into the out parameters only after dispatch and cleanup have ended.
 */
namespace CentralControl {
    
    /// <summary>
    /// Collocated delegate for CentralControlSvr: runs SendSerialData on a servant in the same
    /// process through IceInternal.Direct, with the name and mode CentralControlSvrDelM_ sends.
    /// </summary>
    public sealed class CentralControlSvrDelD_ : Ice.ObjectDelD_, CentralControlSvrDel_
    {
        /// <summary>
        /// Void operation: only the two out values are copied back after dispatch.
        /// </summary>
        public void SendSerialData(string strIp, int baudRate, byte[] bufSend, int nSendLen, int nExpectLen, out byte[] bufRecv, out int nRecvLen, System.Collections.Generic.Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            this.initCurrent__(ref current__, "SendSerialData", Ice.OperationMode.Idempotent, context__);
            // Holders are needed because C# does not let an anonymous delegate capture or assign
            // the method's out parameters.
            byte[] bufRecvHolder__ = null;
            int nRecvLenHolder__ = 0;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                CentralControlSvr servant__ = null;
                try
                {
                    servant__ = (CentralControlSvr)obj__;
                }
                catch (System.InvalidCastException)
                {
                    // A servant of the wrong type is reported as a missing operation, with the
                    // target identity, facet and operation name taken from current__.
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                servant__.SendSerialData(strIp, baudRate, bufSend, nSendLen, nExpectLen, out bufRecvHolder__, out nRecvLenHolder__, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct__ = null;
            try
            {
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                    // This check runs only in debug builds; release builds ignore the status.
                    System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                // Any non-system exception, including one thrown by the servant, is handed to
                // throwWrapper instead of propagating as it is.
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
            bufRecv = bufRecvHolder__;
            nRecvLen = nRecvLenHolder__;
            return;
        }
    }
}
