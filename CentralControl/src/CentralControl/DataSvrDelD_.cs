/*
 * Executes the data-service calls on a servant in the same process without marshalling them. Each
 * method follows one pattern. It builds an Ice.Current with the operation name, Idempotent mode
 * and context, and captures the arguments in an anonymous delegate that casts the dispatched
 * object to DataSvr and calls it. IceInternal.Direct then runs that delegate through
 * collocDispatch__. Results and out values land in locals the delegate writes and are returned
 * only after the Direct has been destroyed; Ice system exceptions pass through unchanged, and
 * every other exception goes to LocalExceptionWrapper.throwWrapper.
 */
namespace CentralControl {
    
    /// <summary>
    /// Collocated delegate for DataSvr: runs each call on a servant in the same process through
    /// IceInternal.Direct, with the names and modes DataSvrDelM_ sends.
    /// </summary>
    public sealed class DataSvrDelD_ : Ice.ObjectDelD_, DataSvrDel_
    {
        /// <summary>
        /// The string comes from the servant call made inside the delegate and is read from
        /// result__ once dispatch finishes.
        /// </summary>
        public string ExeScalar(string strSql, System.Collections.Generic.Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            this.initCurrent__(ref current__, "ExeScalar", Ice.OperationMode.Idempotent, context__);
            // The delegate can only return a DispatchStatus, so the servant's result travels back
            // through this captured local.
            string result__ = null;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                DataSvr servant__ = null;
                try
                {
                    servant__ = (DataSvr)obj__;
                }
                catch (System.InvalidCastException)
                {
                    // A dispatched object that is not a DataSvr shows up to the caller as
                    // OperationNotExistException for this identity, facet and operation.
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                result__ = servant__.ExeScalar(strSql, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct__ = null;
            try
            {
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                    // This is a debug-only check; in release builds a non-OK status is never
                    // examined.
                    System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    // Releases the Direct on success and on failure alike, before any exception
                    // leaves the outer try.
                    direct__.destroy();
                }
            }
            catch (Ice.SystemException)
            {
                // Rethrown as it is, so the caller sees the original Ice system exception type.
                throw;
            }
            catch (System.Exception ex)
            {
                // Everything else, such as a plain .NET exception from the servant, goes through
                // throwWrapper.
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
            return result__;
        }
        
        /// <summary>
        /// Takes the same dispatch path as ExeScalar; the int the servant returns is passed back
        /// unchanged, and result__ starts at 0.
        /// </summary>
        public int ExecuteNonQuery(string strSql, System.Collections.Generic.Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            this.initCurrent__(ref current__, "ExecuteNonQuery", Ice.OperationMode.Idempotent, context__);
            int result__ = 0;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                DataSvr servant__ = null;
                try
                {
                    servant__ = (DataSvr)obj__;
                }
                catch (System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                result__ = servant__.ExecuteNonQuery(strSql, current__);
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
        
        /// <summary>
        /// The table is handed over by reference, not copied as the marshalled call would.
        /// </summary>
        public int Fill(string strSql, out string[][] strResultTable, System.Collections.Generic.Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            this.initCurrent__(ref current__, "Fill", Ice.OperationMode.Idempotent, context__);
            // The out table needs a holder because the delegate cannot write strResultTable
            // directly; the out parameter is assigned from the holder after dispatch.
            string[][] strResultTableHolder__ = null;
            int result__ = 0;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                DataSvr servant__ = null;
                try
                {
                    servant__ = (DataSvr)obj__;
                }
                catch (System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                result__ = servant__.Fill(strSql, out strResultTableHolder__, current__);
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
            // The table is copied out only after dispatch and the Direct's cleanup have finished.
            strResultTable = strResultTableHolder__;
            return result__;
        }
        
        /// <summary>
        /// Takes no arguments besides the context; the servant's bool comes back through result__,
        /// which starts as false.
        /// </summary>
        public bool GetState(System.Collections.Generic.Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            this.initCurrent__(ref current__, "GetState", Ice.OperationMode.Idempotent, context__);
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                DataSvr servant__ = null;
                try
                {
                    servant__ = (DataSvr)obj__;
                }
                catch (System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                result__ = servant__.GetState(current__);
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
