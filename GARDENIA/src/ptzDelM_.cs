/*
 * Carries the four ptz operations over a connection. Each method takes an IceInternal.Outgoing
 * from handler__ by operation name and Idempotent mode, marshals any argument into its output
 * stream, calls invoke, then decodes the reply encapsulation. The two getters read a PTZParam or
 * PTZFlipCfg from the reply, while the two setters only skip an empty result encapsulation. A
 * false result from invoke leads to throwUserException, and any user exception is rethrown as
 * Ice.UnknownUserException. Local exceptions raised while reading the reply are wrapped in
 * IceInternal.LocalExceptionWrapper, and the Outgoing goes back through reclaimOutgoing in a
 * finally block.
 */
namespace GARDENIA
{
    public sealed class ptzDelM_ : Ice.ObjectDelM_, ptzDel_
    {
        public void
        getPTZCfg(out PTZParam ptzparameter,
                  System.Collections.Generic.Dictionary<string, string> context__)
        {    
            // The getter has no in-parameters, so nothing is written to the output stream before
            // invoke.
            IceInternal.Outgoing __og = handler__.getOutgoing("getPTZCfg", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            // This rethrows the user exception decoded from the reply. Every
                            // Ice.UserException is turned into UnknownUserException named by its
                            // ice_name, with the original passed along, so callers never receive a
                            // typed user exception from this call.
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    // A fresh PTZParam is created and filled by read__ between startReadEncaps and
                    // endReadEncaps, so the value is read inside the reply encapsulation and no
                    // earlier instance is reused.
                    __is.startReadEncaps();
                    ptzparameter = new PTZParam();
                    ptzparameter.read__(__is);
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    // Wrapping routes decoding failures to the proxy's LocalExceptionWrapper
                    // handler instead of its plain LocalException handler.
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                // This runs on success and on every exception, so handler__ gets the Outgoing back
                // in all cases.
                handler__.reclaimOutgoing(__og);
            }
        
        }

        public void
        getPTZFlipCfg(out PTZFlipCfg ptzflipsetting,
                      System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getPTZFlipCfg", Ice.OperationMode.Idempotent, context__);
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
                    // As in getPTZCfg, a new PTZFlipCfg is allocated on each call and filled by
                    // read__ inside the reply encapsulation.
                    ptzflipsetting = new PTZFlipCfg();
                    ptzflipsetting.read__(__is);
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
        setPTZCfg(PTZParam ptzparameter,
                  System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setPTZCfg", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // Marshalling happens before invoke. A LocalException here is passed to
                    // __og.abort rather than wrapped in LocalExceptionWrapper.
                    ptzparameter.write__(__os);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                // The reply is inspected only when the input stream has content. With an empty
                // stream, neither __ok nor the encapsulation is checked.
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
                    // The setter returns nothing, so the reply's encapsulation is skipped rather
                    // than read.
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
        setPTZFlipCfg(PTZFlipCfg ptzflipsetting,
                      System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setPTZFlipCfg", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // This follows the same order as setPTZCfg: write the struct, invoke, then
                    // look at the reply only if the stream is not empty.
                    ptzflipsetting.write__(__os);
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
    }
}
