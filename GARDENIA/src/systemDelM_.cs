/*
 * Marshals the operations of the system interface to a remote object through Ice. Each method
 * takes an Outgoing from the inherited handler__ under the operation's name and writes its
 * arguments, if any, before invoking. It then reads one result from the reply, or for a void
 * operation checks a non-empty reply and skips its empty encapsulation. User exceptions surface as
 * Ice.UnknownUserException, decoding errors as IceInternal.LocalExceptionWrapper, and marshaling
 * errors go to the Outgoing's abort. Each Outgoing is returned by reclaimOutgoing in finally.
 */
using System.Collections.Generic;

namespace GARDENIA
{
/// <summary>
/// Marshaling delegate behind the system proxy. The operations take no port: getters send an
/// empty request and read their result from the reply encapsulation, setters write their
/// values in parameter order. Every call is Idempotent except update.
/// </summary>
public sealed class systemDelM_ : Ice.ObjectDelM_, systemDel_
{
    public void getAudioInputLevel(out int level, Dictionary<string, string> context__)
    {
        // Nothing is written to the output stream, so the request carries only the operation name,
        // the mode and context__.
        IceInternal.Outgoing __og = handler__.getOutgoing("getAudioInputLevel", Ice.OperationMode.Idempotent, context__);
        try
        {
            // __ok is false when the server answered with a user exception rather than a result.
            // Failures inside invoke itself are outside the inner try and propagate unwrapped.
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
                        // The original user exception is kept as inner exception with its
                        // ice_name. UnknownUserException is itself an Ice local exception, so the
                        // catch just below wraps it once more.
                        throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                    }
                }
                IceInternal.BasicStream __is = __og.istr();
                // The int result lies inside an encapsulation, and startReadEncaps and
                // endReadEncaps must pair around readInt.
                __is.startReadEncaps();
                // Four bytes, little-endian as in the Ice encoding. For example, a result of 0A 00
                // 00 00 yields level = 10.
                level = __is.readInt();
                __is.endReadEncaps();
            }
            catch(Ice.LocalException __ex)
            {
                // Every local error raised while reading the reply leaves this method as a
                // LocalExceptionWrapper with the flag false.
                throw new IceInternal.LocalExceptionWrapper(__ex, false);
            }
        }
        finally
        {
            // Runs whether the call succeeded or threw, so the Outgoing is never lost to
            // handler__.
            handler__.reclaimOutgoing(__og);
        }
    }
    
    public void getAudioInputMode(out int level, Dictionary<string, string> context__)
    {
        // Same shape as getAudioInputLevel. Only the operation name differs, and the result still
        // arrives in the parameter named level.
        IceInternal.Outgoing __og = handler__.getOutgoing("getAudioInputMode", Ice.OperationMode.Idempotent, context__);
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
                // Read as a signed 32-bit int with no range check, so any value the server sends
                // is passed through.
                level = __is.readInt();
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
    
    public void getAudioOutputLevel(out int level, Dictionary<string, string> context__)
    {
        // The operation name is a plain string the compiler does not check against any interface;
        // it must match the name the server dispatches on.
        IceInternal.Outgoing __og = handler__.getOutgoing("getAudioOutputLevel", Ice.OperationMode.Idempotent, context__);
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
                // No bound or sign check: negative values arrive as sent.
                level = __is.readInt();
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
    
    public void getAudioOutputMode(out int level, Dictionary<string, string> context__)
    {
        // Request body stays empty; the output stream is never touched.
        IceInternal.Outgoing __og = handler__.getOutgoing("getAudioOutputMode", Ice.OperationMode.Idempotent, context__);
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
                // The result goes into the out parameter only after the encapsulation opened, so
                // an exception before this point leaves the caller's variable unassigned.
                level = __is.readInt();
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
    
    public void getAutobootMgapp(out YorN autobootMgapp, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getAutobootMgapp", Ice.OperationMode.Idempotent, context__);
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
                // The enum travels as one byte read with bound 2, matching the bound
                // setAutobootMgapp writes with. The byte is then cast to YorN.
                autobootMgapp = (YorN)__is.readByte(2);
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
    
    public void getAutoconfigVga(out YorN autoconfigVga, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getAutoconfigVga", Ice.OperationMode.Idempotent, context__);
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
                // Decoded exactly as getAutobootMgapp decodes its flag. A change to YorN's range
                // would have to be matched in the bound 2 of every YorN read and write in this
                // file.
                autoconfigVga = (YorN)__is.readByte(2);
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
    
    public void getCfgCheckSum(out int checkSum, Dictionary<string, string> context__)
    {
        // A plain query: empty request, one int in the reply.
        IceInternal.Outgoing __og = handler__.getOutgoing("getCfgCheckSum", Ice.OperationMode.Idempotent, context__);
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
                // The checksum is a signed 32-bit int, so a value with its top bit set, such as
                // bytes FF FF FF FF, comes back as -1. Treat it as a bit pattern, not as a
                // magnitude.
                checkSum = __is.readInt();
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
    /// Reads the device identity. The server sends a default DevInfo in place of null, so
    /// the result is never null.
    /// </summary>
    public void getDevInfo(out DevInfo dev, Dictionary<string, string> context__)
    {
        // Same request pattern as the int getters; only the decoding differs.
        IceInternal.Outgoing __og = handler__.getOutgoing("getDevInfo", Ice.OperationMode.Idempotent, context__);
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
                // A new DevInfo is created and filled by its own read__, so the field order on the
                // wire is whatever DevInfo.read__ expects. Each call returns a separate object.
                dev = new DevInfo();
                dev.read__(__is);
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
    
    public void getDeviceVer(out VersionInfo ver, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getDeviceVer", Ice.OperationMode.Idempotent, context__);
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
                // As in getDevInfo, the structure is decoded field by field inside
                // VersionInfo.read__, not here, and a fresh object is created for every call.
                ver = new VersionInfo();
                ver.read__(__is);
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
    
    public void getEncodeProfile(out int profile, Dictionary<string, string> context__)
    {
        // Empty request; the profile value is whatever the server places in the reply
        // encapsulation.
        IceInternal.Outgoing __og = handler__.getOutgoing("getEncodeProfile", Ice.OperationMode.Idempotent, context__);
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
                // A plain int, unvalidated; mapping it to a profile is left to the caller.
                profile = __is.readInt();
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
    
    public void getEncodeQPLevel(out int level, Dictionary<string, string> context__)
    {
        // Empty request, one int in the reply, same error handling as the other int getters.
        IceInternal.Outgoing __og = handler__.getOutgoing("getEncodeQPLevel", Ice.OperationMode.Idempotent, context__);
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
                // Read with readInt and no range check, so out-of-range levels reach the caller
                // unchanged.
                level = __is.readInt();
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
    
    public void getFmsFormat(out int fmsFormat, Dictionary<string, string> context__)
    {
        // Empty request; the reply carries one int.
        IceInternal.Outgoing __og = handler__.getOutgoing("getFmsFormat", Ice.OperationMode.Idempotent, context__);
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
                // The format arrives as a plain int; nothing here restricts it to known values.
                fmsFormat = __is.readInt();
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
    
    public void getIPInfo(out IPInfo ip, Dictionary<string, string> context__)
    {
        // The reply holds one IPInfo structure inside the encapsulation.
        IceInternal.Outgoing __og = handler__.getOutgoing("getIPInfo", Ice.OperationMode.Idempotent, context__);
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
                // A new IPInfo is filled by read__. setIPInfo writes the same type with write__,
                // so both directions depend on IPInfo keeping its field order.
                ip = new IPInfo();
                ip.read__(__is);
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
    
    public void getImgFontsize(out int fontSize, Dictionary<string, string> context__)
    {
        // Empty request; one int in the reply.
        IceInternal.Outgoing __og = handler__.getOutgoing("getImgFontsize", Ice.OperationMode.Idempotent, context__);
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
                // Returned as read; no minimum or maximum is enforced here.
                fontSize = __is.readInt();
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
    
    public void getLogSwitch(out byte mask, Dictionary<string, string> context__)
    {
        // Reads the same single byte that setLogSwitch sends.
        IceInternal.Outgoing __og = handler__.getOutgoing("getLogSwitch", Ice.OperationMode.Idempotent, context__);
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
                // The mask is a raw byte, so no bound applies.
                mask = __is.readByte();
                // mask is an unsigned C# byte, so reply byte 0x81 yields 129, and passing 129 to
                // setLogSwitch sends that same byte back.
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
    
    public void getNtpSyncCycle(out int ntpSyncCycle, Dictionary<string, string> context__)
    {
        // Empty request; the cycle comes back as one int.
        IceInternal.Outgoing __og = handler__.getOutgoing("getNtpSyncCycle", Ice.OperationMode.Idempotent, context__);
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
                // Zero or negative values are passed through as sent.
                ntpSyncCycle = __is.readInt();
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
    
    public void getPlaybackEnable(out YorN PBflag, Dictionary<string, string> context__)
    {
        // Empty request; the reply carries one YorN byte.
        IceInternal.Outgoing __og = handler__.getOutgoing("getPlaybackEnable", Ice.OperationMode.Idempotent, context__);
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
                // Bound 2 again, the counterpart of the writeByte((byte)PBflag, 2) in
                // setPlaybackEnable.
                PBflag = (YorN)__is.readByte(2);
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
    /// Reads the firmware update stage, bounds-checked against the 9 UpdateState values.
    /// </summary>
    public void getUpdateState(out UpdateState Ustate, Dictionary<string, string> context__)
    {
        // Polling this operation repeatedly is harmless on the client side; each call takes and
        // returns its own Outgoing.
        IceInternal.Outgoing __og = handler__.getOutgoing("getUpdateState", Ice.OperationMode.Idempotent, context__);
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
                // The bound here is 9, not the 2 used for YorN. If UpdateState changes its member
                // count, this argument has to change with it.
                Ustate = (UpdateState)__is.readByte(9);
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
    
    public void reboot(Dictionary<string, string> context__)
    {
        // No output stream is written, so the request body holds no parameters.
        IceInternal.Outgoing __og = handler__.getOutgoing("reboot", Ice.OperationMode.Idempotent, context__);
        try
        {
            bool __ok = __og.invoke();
            // A void reply may come back empty. Only when it holds data is the user-exception
            // check made and the result encapsulation skipped.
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
                    // skipEmptyEncaps consumes the encapsulation of a void reply, leaving the
                    // stream past it.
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
    
    public void save(Dictionary<string, string> context__)
    {
        // Same no-argument, no-result pattern as reboot.
        IceInternal.Outgoing __og = handler__.getOutgoing("save", Ice.OperationMode.Idempotent, context__);
        try
        {
            bool __ok = __og.invoke();
            // An empty reply stream means there is nothing to decode, and the method returns once
            // the finally runs.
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
    
    public void setAudioInputLevel(int level, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setAudioInputLevel", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                // The argument is written to the request before invoke. For example, level = 300
                // goes out as 2C 01 00 00.
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(level);
            }
            catch(Ice.LocalException __ex)
            {
                // A local exception while writing goes to __og.abort rather than the wrapper,
                // which keeps marshaling failures apart from reply-decoding failures.
                __og.abort(__ex);
            }
            // invoke lies outside both inner try blocks, so errors it raises propagate as thrown.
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
    
    public void setAudioInputMode(int level, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setAudioInputMode", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                // Written as a plain int with no range check here; any int value goes on the wire.
                __os.writeInt(level);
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
    
    public void setAudioOutputLevel(int level, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setAudioOutputLevel", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                // Same marshaling as setAudioInputLevel: four little-endian bytes, then invoke.
                __os.writeInt(level);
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
    
    public void setAudioOutputMode(int level, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setAudioOutputMode", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                // One int written, with no client-side validation of the mode value.
                __os.writeInt(level);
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
    
    public void setAutobootMgapp(YorN autobootMgapp, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setAutobootMgapp", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                // The enum is cast to its byte value and written with bound 2, the counterpart of
                // readByte(2) in getAutobootMgapp.
                __os.writeByte((byte)autobootMgapp, 2);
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
    
    public void setAutoconfigVga(YorN autoconfigVga, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setAutoconfigVga", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                // Same single-byte YorN encoding with bound 2 as setAutobootMgapp.
                __os.writeByte((byte)autoconfigVga, 2);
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
    
    public void setEncodeProfile(int profile, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setEncodeProfile", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                // Sent as given. A round trip through getEncodeProfile returns whatever the server
                // stored, not necessarily this value.
                __os.writeInt(profile);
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
    
    public void setEncodeQPLevel(int level, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setEncodeQPLevel", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                // One int, no range check on this side.
                __os.writeInt(level);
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
    
    public void setFmsFormat(int fmsFormat, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setFmsFormat", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                // Written as a plain int; nothing here limits it to known formats.
                __os.writeInt(fmsFormat);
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
    /// Sends the network settings. A null IPInfo goes out as a default one, as the server
    /// does for class results.
    /// </summary>
    public void setIPInfo(IPInfo ip, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setIPInfo", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                // write__ is an instance method, so calling it on a null ip would throw.
                // Substituting new IPInfo() keeps the request well-formed.
                if(ip == null)
                {
                    new IPInfo().write__(__os);
                }
                else
                {
                    // The caller's object is only read by write__ here; this method never assigns
                    // to ip.
                    ip.write__(__os);
                }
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
    
    public void setImgFontsize(int fontSize, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setImgFontsize", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                // One int, written without bounds.
                __os.writeInt(fontSize);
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
    
    public void setLogSwitch(byte mask, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setLogSwitch", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                // Written with no bound, unlike the YorN setters, so every byte value from 0 to
                // 255 is sent as is.
                __os.writeByte(mask);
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
    
    public void setNtpSyncCycle(int ntpSyncCycle, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setNtpSyncCycle", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                // One int; zero or negative values are not rejected here.
                __os.writeInt(ntpSyncCycle);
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
    
    public void setPlaybackEnable(YorN PBflag, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setPlaybackEnable", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                // The flag is written as one byte with bound 2, matching getPlaybackEnable.
                __os.writeByte((byte)PBflag, 2);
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
    
    public void setSystemTime(string timestr, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setSystemTime", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                // The time string is sent as given; no format is checked on this side.
                __os.writeString(timestr);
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
    /// Starts a firmware update from the given FTP host and file. Sent with Normal mode, so
    /// the proxy does not resend it once it may have reached the device.
    /// </summary>
    public void update(string ftpIP, string ftpFile, Dictionary<string, string> context__)
    {
        // Must stay Normal: the server checks the mode, and an update must not run twice.
        IceInternal.Outgoing __og = handler__.getOutgoing("update", Ice.OperationMode.Normal, context__);
        // Apart from its mode, update follows the same write, invoke and reclaim sequence as the
        // other setters.
        try
        {
            try
            {
                // Both strings go into one output stream. If writing ftpIP throws, the ftpFile
                // write is skipped and the error goes to __og.abort.
                IceInternal.BasicStream __os = __og.ostr();
                // ftpIP goes before ftpFile, the order in which the server reads them.
                __os.writeString(ftpIP);
                // Second of the two strings. Swapping these writes would put the file name where
                // the host is read.
                __os.writeString(ftpFile);
            }
            catch(Ice.LocalException __ex)
            {
                __og.abort(__ex);
            }
            // invoke is outside the inner try blocks, so transport failures on this call propagate
            // unwrapped, as in every other method here.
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
            // The Outgoing is reclaimed even when update's reply holds a user exception.
            handler__.reclaimOutgoing(__og);
        }
    }
}

}
