/*
 * Client-side delegate that turns six UDP configuration calls into Ice requests. They read and set
 * a destination IP string and a destination UDP port for a given port, and read and set one MTU
 * value. Each method takes an Outgoing from handler__, writes its arguments into that Outgoing's
 * output stream, invokes it, and reads any reply from its input stream. It hands the Outgoing back
 * in a finally block. Getters unpack one out value from the reply encapsulation; setters read no
 * result, and all six send the request as Idempotent.
 */
namespace GARDENIA
{
    /// <summary>
    /// Inherits handler__ from Ice.ObjectDelM_. Every method dereferences handler__ to get an
    /// Outgoing and gives that same Outgoing back to reclaimOutgoing, so handler__ has to be set
    /// before any call.
    /// </summary>
    public sealed class udpcfgDelM_ : Ice.ObjectDelM_, udpcfgDel_
    {
        public void
        getUdpDestIp(int port, out string ipString,
                     System.Collections.Generic.Dictionary<string, string> context__)
        {    
            // The operation name must match the server's operation exactly. Idempotent is the mode
            // the request is sent with, and the server checks the call against it.
            IceInternal.Outgoing __og = handler__.getOutgoing("getUdpDestIp", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // Only the int port is sent; the reply carries the IP string that belongs to
                    // it.
                    __os.writeInt(port);
                }
                catch(Ice.LocalException __ex)
                {
                    // A local failure while writing arguments happens before invoke, so it goes to
                    // abort rather than to the LocalExceptionWrapper used once the request is out.
                    __og.abort(__ex);
                }
                // invoke sends the request and waits for the reply. False means the server
                // answered with a user exception instead of a result.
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
                            // This operation declares no user exceptions, so anything
                            // throwUserException raises is rethrown as UnknownUserException. It
                            // carries the exception's ice_name and keeps the original as the inner
                            // exception.
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    // Results sit inside an encapsulation. startReadEncaps and endReadEncaps must
                    // bracket the reads, and the reads must follow the order in which the server
                    // wrote the values.
                    __is.startReadEncaps();
                    ipString = __is.readString();
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    // Local failures after invoke, such as an unreadable reply, are wrapped with a
                    // false flag because the request has already been sent by this point.
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                // Runs on every path, exceptions included, so the Outgoing taken from handler__ is
                // always handed back to it.
                handler__.reclaimOutgoing(__og);
            }
        
        }

        public void
        getUdpDestPort(int port, out int udpport,
                       System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getUdpDestPort", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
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
                    // The reply is one int, the destination UDP port configured for the given
                    // port.
                    udpport = __is.readInt();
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
        getUdpMTU(out int MaxUnitSize,
                  System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getUdpMTU", Ice.OperationMode.Idempotent, context__);
            try
            {
                // getUdpMTU takes no arguments, so there is nothing to write and invoke follows
                // getOutgoing directly.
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
                    MaxUnitSize = __is.readInt();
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
        setUdpDestIp(int port, string ipString,
                     System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setUdpDestIp", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // Arguments are written port first, then ipString; the server has to read them
                    // in that order.
                    __os.writeInt(port);
                    __os.writeString(ipString);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                // Void operation. An empty reply stream leaves nothing to check or read, so the
                // method just returns. Otherwise a failed reply becomes UnknownUserException, and
                // a successful one has its empty result encapsulation skipped.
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
                    // A void reply still carries an encapsulation with no content; skipEmptyEncaps
                    // consumes it.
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
        setUdpDestPort(int port, int udpport,
                       System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setUdpDestPort", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    __os.writeInt(port);
                    // Two ints in order: the port being configured, then the destination UDP port
                    // for it.
                    __os.writeInt(udpport);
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
                handler__.reclaimOutgoing(__og);
            }
        
        }

        public void
        setUdpMTU(int MaxUnitSize,
                  System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setUdpMTU", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // The MTU is the only argument written.
                    __os.writeInt(MaxUnitSize);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                // Same empty-reply check as the other two setters: nothing is read when the reply
                // stream is empty.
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
    }
}
