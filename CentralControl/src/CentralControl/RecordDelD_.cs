/*
 * Calls the recording-service operations on a servant in the same process, bypassing marshalling.
 * Every method builds an Ice.Current that names the operation as Idempotent and carries the
 * caller's context. It wraps the servant call in an anonymous delegate that first casts the
 * dispatched object to Record, and hands that delegate to IceInternal.Direct, whose servant runs
 * it via collocDispatch__. The delegate writes the bool result and any out value into captured
 * locals, which the method copies out after the Direct is destroyed. Ice system exceptions are
 * rethrown unchanged; any other exception is passed to LocalExceptionWrapper.throwWrapper.
 */
namespace CentralControl {
    
    /// <summary>
    /// Collocated delegate for Record: runs each call on a servant in the same process through
    /// IceInternal.Direct, with the same operation names and modes as RecordDisp_.
    /// </summary>
    public sealed class RecordDelD_ : Ice.ObjectDelD_, RecordDel_
    {
        /// <summary>
        /// The remaining seconds reach the caller through nRemainSecondHolder__, because an
        /// anonymous delegate cannot assign an out parameter; the bool result comes back separately
        /// through result__.
        /// </summary>
        public bool GetRemainTime(int nRecordID, out int nRemainSecond, System.Collections.Generic.Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            // The servant side sees this name in current__.operation, and it also appears in the
            // error raised for a servant of the wrong type.
            this.initCurrent__(ref current__, "GetRemainTime", Ice.OperationMode.Idempotent, context__);
            int nRemainSecondHolder__ = 0;
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                Record servant__ = null;
                try
                {
                    servant__ = (Record)obj__;
                }
                catch (System.InvalidCastException)
                {
                    // Reached when the object found for this identity is not a Record; the caller
                    // gets OperationNotExistException rather than a cast error.
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                result__ = servant__.GetRemainTime(nRecordID, out nRemainSecondHolder__, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct__ = null;
            try
            {
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                    // collocDispatch__ runs run__ on the target servant and is expected to return
                    // only DispatchOK; the assert that checks this exists only in debug builds.
                    System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    // The finally block releases the Direct whether the servant returned or threw.
                    direct__.destroy();
                }
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                // Non-system exceptions, including ones the servant throws, are converted by
                // throwWrapper rather than rethrown directly.
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
            // The out value is copied only once dispatch and cleanup have both finished.
            nRemainSecond = nRemainSecondHolder__;
            return result__;
        }
        
        /// <summary>
        /// Passes the record ID and the seconds value to the servant unchanged and returns its
        /// bool; there is no out value, so no holder is needed.
        /// </summary>
        public bool RecordAppend(int nRecordID, int nSecond, System.Collections.Generic.Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            this.initCurrent__(ref current__, "RecordAppend", Ice.OperationMode.Idempotent, context__);
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                Record servant__ = null;
                try
                {
                    servant__ = (Record)obj__;
                }
                catch (System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                result__ = servant__.RecordAppend(nRecordID, nSecond, current__);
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
        /// Single-argument call: only the record ID reaches the servant, and its bool answer is
        /// returned; result__ starts as false.
        /// </summary>
        public bool RecordPause(int nRecordID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            this.initCurrent__(ref current__, "RecordPause", Ice.OperationMode.Idempotent, context__);
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                Record servant__ = null;
                try
                {
                    servant__ = (Record)obj__;
                }
                catch (System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                result__ = servant__.RecordPause(nRecordID, current__);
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
        /// Same shape as RecordPause; it differs only in the operation name and the servant method
        /// it calls.
        /// </summary>
        public bool RecordResume(int nRecordID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            this.initCurrent__(ref current__, "RecordResume", Ice.OperationMode.Idempotent, context__);
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                Record servant__ = null;
                try
                {
                    servant__ = (Record)obj__;
                }
                catch (System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                result__ = servant__.RecordResume(nRecordID, current__);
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
        /// nRecordID is copied from its holder after dispatch; the holder's 0 is only for definite
        /// assignment.
        /// </summary>
        public bool RecordStart(string strStreamName, int nSecond, string strParams, out int nRecordID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            this.initCurrent__(ref current__, "RecordStart", Ice.OperationMode.Idempotent, context__);
            int nRecordIDHolder__ = 0;
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                Record servant__ = null;
                try
                {
                    servant__ = (Record)obj__;
                }
                catch (System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                // The servant fills nRecordIDHolder__ through its own out parameter, and the three
                // inputs are passed in their declared order.
                result__ = servant__.RecordStart(strStreamName, nSecond, strParams, out nRecordIDHolder__, current__);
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
            // The ID becomes visible to the caller only here, after the Direct has been destroyed.
            nRecordID = nRecordIDHolder__;
            return result__;
        }
        
        /// <summary>
        /// Works like RecordPause: the ID goes in, the servant's bool comes out, and result__
        /// starts as false.
        /// </summary>
        public bool RecordStop(int nRecordID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            this.initCurrent__(ref current__, "RecordStop", Ice.OperationMode.Idempotent, context__);
            bool result__ = false;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                Record servant__ = null;
                try
                {
                    servant__ = (Record)obj__;
                }
                catch (System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                result__ = servant__.RecordStop(nRecordID, current__);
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
                // Rethrown unchanged, so Ice system errors keep their original type.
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
