/*
 * Sends the four sync operations to a remote object through Ice. Each method takes a pooled
 * Outgoing from handler__ for the named operation in Idempotent mode, writes any argument to its
 * output stream, invokes, and then decodes the reply. The getters read one value out of the reply
 * encapsulation. The setters only skip an empty encapsulation, and only when the reply holds data.
 * Local errors while decoding are wrapped in IceInternal.LocalExceptionWrapper, and the Outgoing
 * goes back to handler__ in finally.
 */
namespace GARDENIA
{
    public sealed class syncDelM_ : Ice.ObjectDelM_, syncDel_
    {
        public void
        getSlaveIP(out string ipString,
                   System.Collections.Generic.Dictionary<string, string> context__)
        {    
            // handler__ is inherited from Ice.ObjectDelM_. The Outgoing it returns must go back
            // through reclaimOutgoing, which the finally below does on every path.
            IceInternal.Outgoing __og = handler__.getOutgoing("getSlaveIP", Ice.OperationMode.Idempotent, context__);
            try
            {
                // invoke sits outside the inner try, so exceptions it raises itself propagate
                // unwrapped. It returns false when the reply carries a user exception instead of a
                // result.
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
                            // The user exception is rethrown as UnknownUserException, keeping its
                            // ice_name and the original as inner exception. That type is an Ice
                            // local exception, so the handler below then wraps it too.
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    // The result sits inside an encapsulation, so startReadEncaps and
                    // endReadEncaps must bracket the readString.
                    __is.startReadEncaps();
                    ipString = __is.readString();
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    // Decoding failures are wrapped with the flag false, so callers get one
                    // wrapper type for any error in reading the reply.
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                // Runs on success and on every exception, handing the Outgoing back for reuse.
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Reads the slave flag as a one-byte YorN.
        /// </summary>
        public void
        getSlaveflag(out YorN Slaveflag,
                     System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getSlaveflag", Ice.OperationMode.Idempotent, context__);
            try
            {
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
                    // Read with bound 2, the same bound setSlaveflag passes to writeByte, and the
                    // byte is then cast straight to YorN.
                    Slaveflag = (YorN)__is.readByte(2);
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
        setSlaveIP(string ipString,
                   System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setSlaveIP", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // The argument is written before invoke, so it is already in the request body
                    // when the request is sent.
                    __os.writeString(ipString);
                }
                catch(Ice.LocalException __ex)
                {
                    // A marshaling failure goes to __og.abort instead of the wrapper, which keeps
                    // it apart from reply-decoding failures.
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                // The reply of a void operation is examined only when the reply stream holds data.
                // In that case the user-exception check runs and the empty encapsulation is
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
        setSlaveflag(YorN Slaveflag,
                     System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setSlaveflag", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // The enum goes out as one byte with bound 2. For example, a YorN whose
                    // underlying value is 1 is sent as the single byte 1.
                    __os.writeByte((byte)Slaveflag, 2);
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
                    // Consumes the empty result encapsulation, leaving nothing unread in the
                    // reply.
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
