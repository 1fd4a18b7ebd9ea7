/*
 * Turns each recording call into an Ice request on the proxy's handler. A method takes an Outgoing
 * for its operation name with the caller's context, writes the in-parameters to its output stream
 * and invokes it. It then reads the reply encapsulation, with any out value first and the bool
 * result last. A reply flagged as not OK becomes UnknownUserException, local errors while decoding
 * the reply are wrapped in LocalExceptionWrapper, and the Outgoing goes back to the handler in a
 * finally block whether the method returns or throws.
 */
namespace CentralControl {
    
    /// <summary>
    /// Marshalling delegate for the recording service; the wire layout of each operation mirrors
    /// RecordDisp_, and every operation is sent as Idempotent.
    /// </summary>
    public sealed class RecordDelM_ : Ice.ObjectDelM_, RecordDel_
    {
        public bool GetRemainTime(int nRecordID, out int nRemainSecond, System.Collections.Generic.Dictionary<string, string> context__)
        {
            // The Outgoing comes from the handler and must go back through reclaimOutgoing; the
            // finally block below does that on every path.
            IceInternal.Outgoing outCall__ = this.handler__.getOutgoing("GetRemainTime", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outCall__.ostr();
                    // Only the ID is marshalled; the remaining seconds come back in the reply.
                    os__.writeInt(nRecordID);
                }
                catch (Ice.LocalException ex)
                {
                    // Marshalling errors are handed to abort instead of propagating directly from
                    // the write.
                    outCall__.abort(ex);
                }
                // invoke returns false when the server answered with a user exception instead of
                // normal results.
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
                            // No typed user exception passes through; whatever the server raised
                            // reaches the caller as UnknownUserException, keeping its Ice name.
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outCall__.istr();
                    is__.startReadEncaps();
                    // The read order has to match the reply layout: the out int comes before the
                    // bool result, and reading them the other way round would misparse the stream.
                    nRemainSecond = is__.readInt();
                    bool ret__;
                    ret__ = is__.readBool();
                    is__.endReadEncaps();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    // Local errors while decoding the reply are wrapped with a false flag rather
                    // than thrown raw.
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                // Returns the Outgoing even when an exception escapes, so this call never keeps
                // hold of it.
                this.handler__.reclaimOutgoing(outCall__);
            }
        }
        
        /// <summary>
        /// Sends the ID and then the seconds value, both as ints; the reply carries only the bool.
        /// </summary>
        public bool RecordAppend(int nRecordID, int nSecond, System.Collections.Generic.Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outCall__ = this.handler__.getOutgoing("RecordAppend", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outCall__.ostr();
                    os__.writeInt(nRecordID);
                    os__.writeInt(nSecond);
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
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outCall__.istr();
                    is__.startReadEncaps();
                    bool ret__;
                    // With no out values, the bool is the only content inside the reply
                    // encapsulation.
                    ret__ = is__.readBool();
                    is__.endReadEncaps();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outCall__);
            }
        }
        
        /// <summary>
        /// The request body is just the ID; the reply is just the bool, read between
        /// startReadEncaps and endReadEncaps.
        /// </summary>
        public bool RecordPause(int nRecordID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outCall__ = this.handler__.getOutgoing("RecordPause", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outCall__.ostr();
                    os__.writeInt(nRecordID);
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
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outCall__.istr();
                    is__.startReadEncaps();
                    bool ret__;
                    ret__ = is__.readBool();
                    is__.endReadEncaps();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outCall__);
            }
        }
        
        /// <summary>
        /// Has the same wire layout as RecordPause; only the operation name differs.
        /// </summary>
        public bool RecordResume(int nRecordID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outCall__ = this.handler__.getOutgoing("RecordResume", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outCall__.ostr();
                    os__.writeInt(nRecordID);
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
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outCall__.istr();
                    is__.startReadEncaps();
                    bool ret__;
                    ret__ = is__.readBool();
                    is__.endReadEncaps();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outCall__);
            }
        }
        
        /// <summary>
        /// Written in the order RecordDisp_ reads them (string, int, string); the reply holds
        /// nRecordID, then the bool result.
        /// </summary>
        public bool RecordStart(string strStreamName, int nSecond, string strParams, out int nRecordID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outCall__ = this.handler__.getOutgoing("RecordStart", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outCall__.ostr();
                    os__.writeString(strStreamName);
                    os__.writeInt(nSecond);
                    os__.writeString(strParams);
                }
                catch (Ice.LocalException ex)
                {
                    // A failure while writing either string or the int goes to abort, like the
                    // other operations' marshalling errors.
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
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outCall__.istr();
                    is__.startReadEncaps();
                    nRecordID = is__.readInt();
                    bool ret__;
                    ret__ = is__.readBool();
                    is__.endReadEncaps();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outCall__);
            }
        }
        
        /// <summary>
        /// Same layout as RecordPause and RecordResume: one int goes in and one bool comes back.
        /// </summary>
        public bool RecordStop(int nRecordID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outCall__ = this.handler__.getOutgoing("RecordStop", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outCall__.ostr();
                    os__.writeInt(nRecordID);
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
                            // As elsewhere in this class, a server-side user exception is reported
                            // only by its Ice name inside UnknownUserException.
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outCall__.istr();
                    is__.startReadEncaps();
                    bool ret__;
                    ret__ = is__.readBool();
                    is__.endReadEncaps();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outCall__);
            }
        }
    }
}
