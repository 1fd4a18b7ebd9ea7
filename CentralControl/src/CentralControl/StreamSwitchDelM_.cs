/*
 * Marshals StreamSwitch calls onto the wire and reads the replies. Each method borrows an Outgoing
 * from handler__, writes its input parameters into the request stream, calls invoke, reads the
 * reply encapsulation, and gives the Outgoing back in finally. The reply is read in a fixed order,
 * out parameters first and the return value last, which must match what the servant side writes.
 * Failures while reading the reply are wrapped with retry set to false, since by then the request
 * has already been sent.
 */
namespace CentralControl {
    
    /// <summary>
    /// Marshalling delegate for the stream switch service. Ping is sent as Normal, the other
    /// operations as Idempotent.
    /// </summary>
    public sealed class StreamSwitchDelM_ : Ice.ObjectDelM_, StreamSwitchDel_
    {
        /// <summary>
        /// Has no input parameters; the four out strings come first in the reply, then the bool.
        /// </summary>
        public bool GetPublishParams(out string strSrcIP, out string strSrcStreamName, out string strDesIP, out string strDesStreamName, System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Nothing is written before invoke, so no abort step is needed.
            IceInternal.Outgoing outCall__ = this.handler__.getOutgoing("GetPublishParams", Ice.OperationMode.Idempotent, context__);
            try
            {
                // False means the server answered with a user exception instead of results.
                bool ok__ = outCall__.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            // Rethrows the user exception from the reply so it can be caught just
                            // below.
                            outCall__.throwUserException();
                        }
                        catch (Ice.UserException ex)
                        {
                            // No user exception is expected here, so any one is reported as
                            // UnknownUserException carrying its name and the original exception.
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    // Reading starts only on success, from the reply stream of this same Outgoing.
                    IceInternal.BasicStream is__ = outCall__.istr();
                    // Every reply value sits inside an encapsulation that must be opened before
                    // the reads and closed after them.
                    is__.startReadEncaps();
                    // The read order follows the parameter order; reading in any other order would
                    // assign the wrong strings.
                    strSrcIP = is__.readString();
                    strSrcStreamName = is__.readString();
                    strDesIP = is__.readString();
                    strDesStreamName = is__.readString();
                    bool ret__;
                    ret__ = is__.readBool();
                    is__.endReadEncaps();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    // Retry false tells the proxy the request may have reached the server, so only
                    // the relaxed handler may send it again.
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                // Returned to the handler on every path, including failed writes and user
                // exceptions.
                this.handler__.reclaimOutgoing(outCall__);
            }
        }
        
        /// <summary>
        /// Sent as Normal, unlike the other operations, matching the proxy's non-relaxed retry.
        /// </summary>
        public int Ping(int nValue, System.Collections.Generic.Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outCall__ = this.handler__.getOutgoing("Ping", Ice.OperationMode.Normal, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outCall__.ostr();
                    // The only input parameter of Ping.
                    os__.writeInt(nValue);
                }
                catch (Ice.LocalException ex)
                {
                    // A failure while writing the argument goes to abort before invoke is reached.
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
                    int ret__;
                    // Ping replies with a single int and has no out parameters.
                    ret__ = is__.readInt();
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
        
        public bool RePublish(string strSrcIP, string strSrcStreamName, string strDesIP, string strDesStreamName, System.Collections.Generic.Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outCall__ = this.handler__.getOutgoing("RePublish", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outCall__.ostr();
                    // Written in parameter order; the server reads the four strings back in the
                    // same order.
                    os__.writeString(strSrcIP);
                    os__.writeString(strSrcStreamName);
                    os__.writeString(strDesIP);
                    os__.writeString(strDesStreamName);
                }
                catch (Ice.LocalException ex)
                {
                    outCall__.abort(ex);
                }
                // Same reply handling as GetPublishParams, except that only a bool is read.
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
        
        public bool UnPublish(string strSrcIP, string strDesIP, System.Collections.Generic.Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outCall__ = this.handler__.getOutgoing("UnPublish", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outCall__.ostr();
                    // Two strings only, source then destination.
                    os__.writeString(strSrcIP);
                    os__.writeString(strDesIP);
                }
                catch (Ice.LocalException ex)
                {
                    outCall__.abort(ex);
                }
                // As in RePublish, invoke sends the request and returns once the reply or a
                // failure arrives.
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
    }
}
