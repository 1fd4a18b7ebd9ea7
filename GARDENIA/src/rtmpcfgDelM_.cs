/*
 * Client-side calls for a remote RTMP configuration object through the Ice runtime. Each method
 * takes an Outgoing request from handler__, writes its port and string arguments, invokes the
 * named operation and decodes the reply. Getters read one value from the reply encapsulation into
 * their out parameter, while setters only inspect the reply when it is not empty. Every operation
 * is sent as Idempotent, and every path, including thrown exceptions, hands the request back
 * through reclaimOutgoing, so a request object is never kept past one call.
 */
namespace GARDENIA
{
    /// <summary>
    /// Implements rtmpcfgDel_ on top of Ice.ObjectDelM_, which supplies the handler__ used by every
    /// method here; the class keeps no fields of its own.
    /// </summary>
    public sealed class rtmpcfgDelM_ : Ice.ObjectDelM_, rtmpcfgDel_
    {
        public void
        getConState(out ConState state,
                    System.Collections.Generic.Dictionary<string, string> context__)
        {    
            // The operation name string must match the remote operation exactly, and context__
            // travels with the request; the Outgoing taken here is returned in the finally block
            // below.
            IceInternal.Outgoing __og = handler__.getOutgoing("getConState", Ice.OperationMode.Idempotent, context__);
            try
            {
                // invoke sends the request and blocks for the reply; false means the server
                // answered with a user exception rather than a result.
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            // throwUserException decodes and throws the server's exception; no
                            // user exception is caught as expected here, so any that arrives is
                            // rethrown as UnknownUserException carrying its Ice type name.
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    // The result is wrapped in an encapsulation, so startReadEncaps must precede
                    // the read and endReadEncaps must follow it, or the stream position is wrong
                    // for the next step.
                    __is.startReadEncaps();
                    // readByte(2) reads one byte and only accepts values below 2, so 0 or 1
                    // becomes a ConState; a value such as 3 raises a marshal error, which the
                    // catch below wraps.
                    state = (ConState)__is.readByte(2);
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    // A local failure while decoding the reply leaves through
                    // LocalExceptionWrapper with a false flag instead of as a plain
                    // LocalException, so the runtime's caller sees it in the wrapper form.
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                // Runs on success and on every exception, returning the Outgoing to handler__;
                // without it each call would leave its request object unreclaimed.
                handler__.reclaimOutgoing(__og);
            }
        
        }

        public void
        getRtmpAppName(int port, out string appname,
                       System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getRtmpAppName", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    // Arguments must be written before invoke; here the port int is the only
                    // argument.
                    IceInternal.BasicStream __os = __og.ostr();
                    __os.writeInt(port);
                }
                catch(Ice.LocalException __ex)
                {
                    // A local failure while writing arguments is passed to abort, which happens
                    // before invoke so the request has not been sent yet.
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    __is.startReadEncaps();
                    // The reply carries the app name for the requested port as a single string.
                    appname = __is.readString();
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        public void
        getRtmpPlayURL(out string urlString,
                       System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getRtmpPlayURL", Ice.OperationMode.Idempotent, context__);
            try
            {
                // getRtmpPlayURL has no arguments, so nothing is written to ostr before invoke.
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    __is.startReadEncaps();
                    // The play URL comes back as one string inside the reply encapsulation.
                    urlString = __is.readString();
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        public void
        getRtmpStreamName(int port, out string streamname,
                          System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getRtmpStreamName", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // Same request shape as getRtmpAppName: the port is the only argument.
                    __os.writeInt(port);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    __is.startReadEncaps();
                    // The stream name for the requested port is read as one string.
                    streamname = __is.readString();
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        public void
        getRtmpSvrIP(int port, out string ipString,
                     System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getRtmpSvrIP", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // The port selects which server address to fetch.
                    __os.writeInt(port);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    __is.startReadEncaps();
                    // The server IP comes back as a string, not a parsed address, so callers must
                    // parse it themselves.
                    ipString = __is.readString();
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        public void
        setRtmpAppName(int port, string appname,
                       System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setRtmpAppName", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // Arguments are written in parameter order, port then appname; swapping these
                    // two writes would change what the remote side receives.
                    __os.writeInt(port);
                    __os.writeString(appname);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                // Setters have no return value, so a reply with an empty stream is accepted as is
                // and the whole decode block, including the __ok check, is skipped.
                if(!__og.istr().isEmpty())
                {
                    try
                    {
                        if(!__ok)
                        {
                            try
                            {
                                __og.throwUserException();
                            }
                            catch(Ice.UserException __ex)
                            {
                                throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                            }
                        }
                    // A non-empty successful reply is expected to hold only an empty
                    // encapsulation, which is skipped to finish reading it.
                    __og.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // Decode failures are wrapped the same way as in the getters.
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                // The request is reclaimed whether the reply was empty, decoded, or an exception
                // was thrown.
                handler__.reclaimOutgoing(__og);
            }
        
        }

        public void
        setRtmpPlayURL(string urlString,
                       System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setRtmpPlayURL", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // The URL string is the only argument; there is no port for this setting.
                    __os.writeString(urlString);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                // Same empty-reply shortcut as setRtmpAppName.
                if(!__og.istr().isEmpty())
                {
                    try
                    {
                        if(!__ok)
                        {
                            try
                            {
                                __og.throwUserException();
                            }
                            catch(Ice.UserException __ex)
                            {
                                throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                            }
                        }
                    __og.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        public void
        setRtmpStreamName(int port, string streamname,
                          System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setRtmpStreamName", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // Port first, then the stream name, matching the parameter order.
                    __os.writeInt(port);
                    __os.writeString(streamname);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                // An empty reply ends the call without looking at __ok.
                if(!__og.istr().isEmpty())
                {
                    try
                    {
                        if(!__ok)
                        {
                            try
                            {
                                __og.throwUserException();
                            }
                            catch(Ice.UserException __ex)
                            {
                                throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                            }
                        }
                    __og.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        public void
        setRtmpSvrIP(int port, string ipString,
                     System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setRtmpSvrIP", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // Port first, then the IP string, which is sent as given with no format check
                    // here.
                    __os.writeInt(port);
                    __os.writeString(ipString);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                // An empty reply ends the call without looking at __ok.
                if(!__og.istr().isEmpty())
                {
                    try
                    {
                        if(!__ok)
                        {
                            try
                            {
                                __og.throwUserException();
                            }
                            catch(Ice.UserException __ex)
                            {
                                throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                            }
                        }
                    __og.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                // Reclaimed on every path, as in the other methods.
                handler__.reclaimOutgoing(__og);
            }
        
        }
    }
}
