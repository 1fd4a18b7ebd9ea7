/*
 * Client-side calls for a remote RTSP configuration object through the Ice runtime, following the
 * same request cycle as the RTMP class: take an Outgoing from handler__, write the port and any
 * string, invoke the named Idempotent operation, then decode the reply. Getters read one string
 * per port from the reply encapsulation, and setters only check a non-empty reply. Server user
 * exceptions surface as UnknownUserException, decode failures as LocalExceptionWrapper, and the
 * request is always reclaimed in finally.
 */
namespace GARDENIA
{
    /// <summary>
    /// Implements rtspcfgDel_ on Ice.ObjectDelM_, taking handler__ from that base and holding no
    /// state.
    /// </summary>
    public sealed class rtspcfgDelM_ : Ice.ObjectDelM_, rtspcfgDel_
    {
        public void
        getRtspSessionName(int port, out string sName,
                           System.Collections.Generic.Dictionary<string, string> context__)
        {    
            // The operation name string must match the remote operation; context__ is sent with
            // the request.
            IceInternal.Outgoing __og = handler__.getOutgoing("getRtspSessionName", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // The port is written before invoke and is the only argument.
                    __os.writeInt(port);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                // false from invoke means the server replied with a user exception, which the next
                // block rethrows as UnknownUserException.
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
                    // startReadEncaps and endReadEncaps must bracket the read, because the result
                    // lies inside an encapsulation.
                    IceInternal.BasicStream __is = __og.istr();
                    __is.startReadEncaps();
                    sName = __is.readString();
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    // A local failure while decoding is rethrown inside LocalExceptionWrapper with
                    // a false flag rather than as a plain LocalException.
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                // Returns the Outgoing to handler__ on every path, including thrown exceptions.
                handler__.reclaimOutgoing(__og);
            }
        
        }

        public void
        getRtspSvrIP(int port, out string ipString,
                     System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getRtspSvrIP", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // Only the port is sent; the server IP for that port comes back as one string.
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
        setRtspSessionName(int port, string sName,
                           System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setRtspSessionName", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // Port then session name, written in parameter order before invoke.
                    __os.writeInt(port);
                    __os.writeString(sName);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                // With no return value, an empty reply finishes the call and the __ok check is
                // skipped.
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
                    // A non-empty reply is expected to hold just an empty encapsulation, which is
                    // skipped.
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
        setRtspSvrIP(int port, string ipString,
                     System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setRtspSvrIP", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    __os.writeInt(port);
                    // The IP string follows the port and is sent as given with no format check
                    // here.
                    __os.writeString(ipString);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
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
                // Reclaimed whether the call succeeded or threw.
                handler__.reclaimOutgoing(__og);
            }
        
        }
    }
}
