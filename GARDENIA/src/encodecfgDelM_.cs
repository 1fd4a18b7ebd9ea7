/*
 * Client-side marshaling for a remote configuration interface keyed by port, built on the Ice
 * runtime. Each method borrows an Outgoing from handler__, writes its arguments to the request
 * stream, calls invoke, and then decodes or skips the reply. The Outgoing is handed back in a
 * finally block. Getters decode one value from the reply into an out parameter, while setters only
 * confirm that the reply is well formed. Errors raised while writing arguments go to abort. Errors
 * raised while decoding the reply are wrapped in LocalExceptionWrapper for the proxy layer above.
 */
using System.Collections.Generic;

namespace GARDENIA
{
/// <summary>
/// Marshaling delegate behind the encodecfg proxy. Each request starts with the port, followed
/// by the value for a setter; getters read their single result from the reply encapsulation.
/// All operations are Idempotent.
/// </summary>
public sealed class encodecfgDelM_ : Ice.ObjectDelM_, encodecfgDel_
{
    /// <summary>
    /// Builds a new AudioEncParam from the reply and assigns it to Aparam, so the caller's variable
    /// is replaced rather than filled in place. The only request argument is the port.
    /// </summary>
    public void getAEncodeParam(int port, out AudioEncParam Aparam, Dictionary<string, string> context__)
    {
        // The string must match the server's operation name exactly. The Idempotent mode tells the
        // Ice runtime that repeating the call is harmless. context__ travels with this one request
        // as per-call key/value pairs.
        IceInternal.Outgoing __og = handler__.getOutgoing("getAEncodeParam", Ice.OperationMode.Idempotent, context__);
        try
        {
            // Marshaling failures are passed to abort while the request is still unsent. That is
            // why they are handled apart from the reply-side failures further down, which occur
            // after invoke.
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                // Example: port 3 is written as one 4-byte int. It is the whole argument list, so
                // the server reads nothing after it.
                __os.writeInt(port);
            }
            catch(Ice.LocalException __ex)
            {
                __og.abort(__ex);
            }
            // invoke sends the request and waits for the reply. It returns false when the server
            // answered with a user exception instead of results.
            bool __ok = __og.invoke();
            try
            {
                // This operation declares no user exceptions, so any the server reports is thrown
                // here and re-raised as UnknownUserException. That exception carries the
                // original's type name from ice_name and keeps the original as its inner
                // exception.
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
                // The results sit inside an encapsulation. startReadEncaps and endReadEncaps must
                // bracket the reads so the stream position matches the encapsulation's recorded
                // size.
                IceInternal.BasicStream __is = __og.istr();
                __is.startReadEncaps();
                // A fresh instance is created before read__, so each call hands back its own
                // object. read__ fills its fields in the order the server wrote them.
                Aparam = new AudioEncParam();
                Aparam.read__(__is);
                __is.endReadEncaps();
            }
            catch(Ice.LocalException __ex)
            {
                // Local errors while decoding the reply are wrapped with false as the second
                // argument, which marks the failure as coming after the request was already sent.
                // The wrapper, not the raw exception, is what the calling proxy code receives.
                throw new IceInternal.LocalExceptionWrapper(__ex, false);
            }
        }
        finally
        {
            // Runs on success and on every exception path alike, so the borrowed Outgoing goes
            // back to handler__ for reuse.
            handler__.reclaimOutgoing(__og);
        }
    }
    
    /// <summary>
    /// Same exchange as getAEncodeParam, but the reply holds a single int instead of a struct.
    /// imageHeight is assigned only when the reply decodes; any exception leaves the method first.
    /// </summary>
    public void getImageHeight(int port, out int imageHeight, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getImageHeight", Ice.OperationMode.Idempotent, context__);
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
                // The user-exception check must come before istr is read. A failed reply holds
                // exception data rather than the int this method expects.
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
                // Example: a reply carrying 720 sets imageHeight to 720. Reading before
                // startReadEncaps would instead pick up the encapsulation header as the value.
                imageHeight = __is.readInt();
                __is.endReadEncaps();
            }
            catch(Ice.LocalException __ex)
            {
                // A short or malformed reply surfaces here as a wrapped local exception rather
                // than as a wrong height.
                throw new IceInternal.LocalExceptionWrapper(__ex, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(__og);
        }
    }
    
    /// <summary>
    /// Reads the width for the given port as one int. The steps mirror getImageHeight, differing
    /// only in the operation name sent.
    /// </summary>
    public void getImageWidth(int port, out int imageWidth, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getImageWidth", Ice.OperationMode.Idempotent, context__);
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
            // Blocks until the server replies or the runtime reports a failure. The width is
            // decoded only after this returns.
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
                // The value is taken as sent; no range check is applied on this side.
                imageWidth = __is.readInt();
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
    
    /// <summary>
    /// Returns SPtype as a plain int, with no check that it falls within any particular set of
    /// values.
    /// </summary>
    public void getStreamingProtocol(int port, out int SPtype, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getStreamingProtocol", Ice.OperationMode.Idempotent, context__);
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
                        // An unexpected user exception is not passed through as is; the catch just
                        // below converts it to UnknownUserException.
                        __og.throwUserException();
                    }
                    catch(Ice.UserException __ex)
                    {
                        throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                    }
                }
                IceInternal.BasicStream __is = __og.istr();
                __is.startReadEncaps();
                // Example: a reply of 1 gives SPtype = 1. The int must be read inside the
                // encapsulation opened just above.
                SPtype = __is.readInt();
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
    
    /// <summary>
    /// The result travels as a single byte, which the reader checks against a bound and casts to
    /// YorN.
    /// </summary>
    public void getStretchingEnable(int port, out YorN stretchingEnableflag, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getStretchingEnable", Ice.OperationMode.Idempotent, context__);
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
                // The byte is read with the bound 2 and then cast. A byte of 1 becomes (YorN)1,
                // while a byte of 2 or more makes the stream throw. That error is a local
                // exception, which the catch below wraps.
                stretchingEnableflag = (YorN)__is.readByte(2);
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
    
    /// <summary>
    /// Same decoding as getStretchingEnable: one bounded byte cast to YorN, for the VBR setting of
    /// the given port.
    /// </summary>
    public void getVBREnable(int port, out YorN VBRflag, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getVBREnable", Ice.OperationMode.Idempotent, context__);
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
                // The bound here must stay equal to the one setVBREnable writes with, or one side
                // would accept a value the other rejects.
                VBRflag = (YorN)__is.readByte(2);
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
    
    /// <summary>
    /// Reads the video encoder parameters of a port as a fresh VideoEncParam.
    /// </summary>
    public void getVEncodeParam(int port, out VideoEncParam Vparam, Dictionary<string, string> context__)
    {
        // The port is the only argument; the result comes back as a whole struct rather than a
        // single value.
        IceInternal.Outgoing __og = handler__.getOutgoing("getVEncodeParam", Ice.OperationMode.Idempotent, context__);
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
                // The struct is decoded field by field. If this VideoEncParam's layout differs
                // from the server's, later fields misalign, and the mismatch can show up as a
                // local exception wrapped below.
                Vparam = new VideoEncParam();
                Vparam.read__(__is);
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
    
    /// <summary>
    /// Reads the horizontal offset as an int. The code accepts negative values as readily as
    /// positive ones.
    /// </summary>
    public void getXOffset(int port, out int xOffset, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getXOffset", Ice.OperationMode.Idempotent, context__);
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
                // Example: a reply of -16 sets xOffset to -16; no clamping is done here.
                xOffset = __is.readInt();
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
    
    /// <summary>
    /// The vertical counterpart of getXOffset, with identical request and reply layout apart from
    /// the operation name.
    /// </summary>
    public void getYOffset(int port, out int yOffset, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getYOffset", Ice.OperationMode.Idempotent, context__);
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
                // The int is read inside the encapsulation, and endReadEncaps closes it before the
                // Outgoing is reclaimed.
                yOffset = __is.readInt();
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
    
    /// <summary>
    /// Sends the port followed by the whole AudioEncParam. Nothing comes back except an empty
    /// result or an exception.
    /// </summary>
    public void setAEncodeParam(int port, AudioEncParam Aparam, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setAEncodeParam", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                // write__ appends the struct's fields after the port. The order must match what
                // the server reads for this operation.
                Aparam.write__(__os);
            }
            catch(Ice.LocalException __ex)
            {
                __og.abort(__ex);
            }
            bool __ok = __og.invoke();
            // A void reply may carry nothing at all. Only when the reply stream holds data is it
            // checked for a user exception and its empty encapsulation consumed.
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
                    // On success, the reply to a void operation is an empty encapsulation, and
                    // skipEmptyEncaps steps over it.
                    __og.istr().skipEmptyEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    // Wrapped with the same false flag as in the getters, because the request has
                    // already gone out by this point.
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
        }
        finally
        {
            handler__.reclaimOutgoing(__og);
        }
    }
    
    /// <summary>
    /// Example: port 2 with height 480 writes two 4-byte ints, 2 then 480. The argument order here
    /// is the wire order the server expects.
    /// </summary>
    public void setImageHeight(int port, int imageHeight, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setImageHeight", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                __os.writeInt(imageHeight);
            }
            catch(Ice.LocalException __ex)
            {
                __og.abort(__ex);
            }
            bool __ok = __og.invoke();
            // If the reply stream is empty, the method returns without looking at the success
            // flag.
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
    
    /// <summary>
    /// Writes port then width, mirroring setImageHeight. getImageWidth reads the value back through
    /// the same port key.
    /// </summary>
    public void setImageWidth(int port, int imageWidth, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setImageWidth", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                __os.writeInt(imageWidth);
            }
            catch(Ice.LocalException __ex)
            {
                __og.abort(__ex);
            }
            // The success flag is consulted only inside the non-empty branch below.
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
    
    /// <summary>
    /// SPtype goes out unchecked, so any int is accepted on this side and range rules are left to
    /// the receiver.
    /// </summary>
    public void setStreamingProtocol(int port, int SPtype, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setStreamingProtocol", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                // Written after the port as a second 4-byte int.
                __os.writeInt(SPtype);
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
    
    /// <summary>
    /// Sends the flag as one byte, checked against the same bound that getStretchingEnable uses to
    /// read it.
    /// </summary>
    public void setStretchingEnable(int port, YorN stretchingEnableflag, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setStretchingEnable", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                // The enum is narrowed to a byte before writing. The stream compares it to the
                // bound, and a failure there goes to abort before anything is sent.
                __os.writeByte((byte)stretchingEnableflag, 2);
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
            // Reclaims the Outgoing whether the call succeeded, failed to marshal, or failed while
            // decoding the reply.
            handler__.reclaimOutgoing(__og);
        }
    }
    
    /// <summary>
    /// Turns VBR on or off; a value at or above the YorN bound fails before sending.
    /// </summary>
    public void setVBREnable(int port, YorN VBRflag, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setVBREnable", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                __os.writeByte((byte)VBRflag, 2);
            }
            catch(Ice.LocalException __ex)
            {
                __og.abort(__ex);
            }
            // The request holds the port and one flag byte. The reply handling that follows is
            // identical to the other setters.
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
                    // Consumes the empty result encapsulation, leaving the reply stream fully
                    // read.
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
    
    /// <summary>
    /// Sends the port and the whole VideoEncParam. It pairs with getVEncodeParam, which decodes the
    /// same layout.
    /// </summary>
    public void setVEncodeParam(int port, VideoEncParam Vparam, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setVEncodeParam", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                // The struct follows the port, field by field, as the server reads it.
                __os.writeInt(port);
                // write__ serializes every field of Vparam after the port. A struct layout
                // mismatch with the server corrupts the request rather than failing here.
                Vparam.write__(__os);
            }
            catch(Ice.LocalException __ex)
            {
                __og.abort(__ex);
            }
            bool __ok = __og.invoke();
            // If the reply is empty, there is nothing to validate and the method returns normally.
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
    
    /// <summary>
    /// Writes port then xOffset as two ints. The code allows negative offsets; whether the server
    /// accepts them is decided there.
    /// </summary>
    public void setXOffset(int port, int xOffset, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setXOffset", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                // Example: port 0 and offset -8 go out as 0 then -8, each as a 4-byte int.
                __os.writeInt(xOffset);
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
    
    /// <summary>
    /// Vertical counterpart of setXOffset, with identical wire layout apart from the operation
    /// name.
    /// </summary>
    public void setYOffset(int port, int yOffset, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setYOffset", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                __os.writeInt(yOffset);
            }
            catch(Ice.LocalException __ex)
            {
                __og.abort(__ex);
            }
            // invoke returns false only for a user-exception reply. That case is turned into
            // UnknownUserException in the branch below.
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
            // Returning the Outgoing here keeps handler__'s pool usable for the next call on this
            // delegate.
            handler__.reclaimOutgoing(__og);
        }
    }
}

}
