/*
 * Executes StreamSwitch calls on a servant living in the same process. Each method builds an
 * Ice.Current for the operation and captures the arguments and result slots in an anonymous
 * RunDelegate that casts the servant and calls it. It then hands both to IceInternal.Direct and
 * dispatches through the servant's collocDispatch__. Results land in the captured locals and are
 * returned only after Direct has been destroyed. Ice system exceptions are rethrown as they are,
 * and every other exception becomes a LocalExceptionWrapper for the proxy's retry handlers.
 */
namespace CentralControl {
    
    /// <summary>
    /// Collocated delegate for StreamSwitch: runs each call on a servant in the same process through
    /// IceInternal.Direct instead of sending it out.
    /// </summary>
    public sealed class StreamSwitchDelD_ : Ice.ObjectDelD_, StreamSwitchDel_
    {
        /// <summary>
        /// The servant writes into local holders, which are copied to the out parameters only after
        /// dispatch returns, since an anonymous method cannot assign an out parameter.
        /// </summary>
        public bool GetPublishParams(out string strSrcIP, out string strSrcStreamName, out string strDesIP, out string strDesStreamName, System.Collections.Generic.Dictionary<string, string> context__)
        {
            // The servant receives this Current, so it sees the operation name, mode and caller
            // context that a remote request would bring.
            Ice.Current current__ = new Ice.Current();
            // Marked Idempotent, as the marshalling delegate sends it.
            this.initCurrent__(ref current__, "GetPublishParams", Ice.OperationMode.Idempotent, context__);
            string strSrcIPHolder__ = null;
            string strSrcStreamNameHolder__ = null;
            string strDesIPHolder__ = null;
            string strDesStreamNameHolder__ = null;
            // Stays false if the servant is never reached; the method does not return in that
            // case, since the failure is rethrown below.
            bool result__ = false;
            // Runs later, inside collocDispatch__, and writes into the captured holders and
            // result__ rather than returning values.
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                StreamSwitch servant__ = null;
                try
                {
                    // An exception from this cast means the object at this identity is not a
                    // StreamSwitch; it is reported as OperationNotExistException with the
                    // identity, facet and operation name.
                    servant__ = (StreamSwitch)obj__;
                }
                catch (System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                result__ = servant__.GetPublishParams(out strSrcIPHolder__, out strSrcStreamNameHolder__, out strDesIPHolder__, out strDesStreamNameHolder__, current__);
                // The assert after dispatch expects exactly this status.
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct__ = null;
            try
            {
                // Constructed inside the outer try, so a failure to find the servant is handled by
                // the same catch clauses as a servant failure.
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                    // Checked only in debug builds; release builds ignore the status.
                    System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    // Runs even when the servant throws, so whatever Direct acquired for the call
                    // is released before the exception travels on.
                    direct__.destroy();
                }
            }
            catch (Ice.SystemException)
            {
                // System exceptions leave this method unchanged, without a wrapper.
                throw;
            }
            catch (System.Exception ex)
            {
                // Local and servant exceptions alike go to throwWrapper, which throws a
                // LocalExceptionWrapper so the proxy's handlers decide whether another attempt is
                // allowed.
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
            // Copied only after dispatch returned normally; on any exception the method has
            // already left.
            strSrcIP = strSrcIPHolder__;
            strSrcStreamName = strSrcStreamNameHolder__;
            strDesIP = strDesIPHolder__;
            strDesStreamName = strDesStreamNameHolder__;
            return result__;
        }
        
        public int Ping(int nValue, System.Collections.Generic.Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            // Ping is dispatched as Normal, unlike the other three operations here.
            this.initCurrent__(ref current__, "Ping", Ice.OperationMode.Normal, context__);
            int result__ = 0;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                StreamSwitch servant__ = null;
                try
                {
                    servant__ = (StreamSwitch)obj__;
                }
                catch (System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                // nValue is captured by the anonymous method, and the servant's int reply becomes
                // result__.
                result__ = servant__.Ping(nValue, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct__ = null;
            try
            {
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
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
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
            return result__;
        }
        
        public bool RePublish(string strSrcIP, string strSrcStreamName, string strDesIP, string strDesStreamName, System.Collections.Generic.Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            // Same pattern as GetPublishParams, but with four input strings and only a bool
            // result, so no holders are needed.
            this.initCurrent__(ref current__, "RePublish", Ice.OperationMode.Idempotent, context__);
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                StreamSwitch servant__ = null;
                try
                {
                    servant__ = (StreamSwitch)obj__;
                }
                catch (System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                result__ = servant__.RePublish(strSrcIP, strSrcStreamName, strDesIP, strDesStreamName, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct__ = null;
            try
            {
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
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
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
            return result__;
        }
        
        public bool UnPublish(string strSrcIP, string strDesIP, System.Collections.Generic.Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            // Only strSrcIP and strDesIP are passed; no stream names are involved.
            this.initCurrent__(ref current__, "UnPublish", Ice.OperationMode.Idempotent, context__);
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                StreamSwitch servant__ = null;
                try
                {
                    servant__ = (StreamSwitch)obj__;
                }
                catch (System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                result__ = servant__.UnPublish(strSrcIP, strDesIP, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct__ = null;
            try
            {
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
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
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
            return result__;
        }
    }
}
