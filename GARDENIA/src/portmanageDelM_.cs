/*
 * Sends port queries and settings to a server as blocking Ice requests and turns each reply back
 * into out parameters or a plain return. Each method takes an Outgoing from handler__ under the
 * operation's name, Idempotent mode and the caller's context, writes the port number and any
 * values to its output stream, calls invoke, then reads or skips the reply encapsulation. A false
 * result from invoke means the reply carries a user exception, which is rethrown as
 * UnknownUserException. Local failures while handling the reply are wrapped in
 * LocalExceptionWrapper. A finally block hands the Outgoing back to handler__ on every path.
 */
using System.Collections.Generic;

namespace GARDENIA
{
/// <summary>
/// Implements portmanageDel_ on top of Ice.ObjectDelM_. The inherited handler__ supplies every
/// Outgoing, and the class declares no fields, so each call keeps all of its state in its own local
/// Outgoing.
/// </summary>
public sealed class portmanageDelM_ : Ice.ObjectDelM_, portmanageDel_
{
    /// <summary>
    /// Asks the server for the state of one port and returns it through status. The port int is the
    /// only argument sent.
    /// </summary>
    public void getAPortState(int port, out PortStatus status, Dictionary<string, string> context__)
    {
        // The operation name selects the remote method, so it must match the server's name
        // exactly. Idempotent mode tells the runtime that repeating this read is harmless.
        IceInternal.Outgoing __og = handler__.getOutgoing("getAPortState", Ice.OperationMode.Idempotent, context__);
        try
        {
            // Argument writing has its own try so that an Ice LocalException raised while
            // marshaling is passed to abort while the request is still unsent, before invoke is
            // reached.
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
            }
            catch(Ice.LocalException __ex)
            {
                __og.abort(__ex);
            }
            // invoke sends the request and blocks until the reply arrives. True means a normal
            // result follows; false means the reply holds a user exception instead of a result.
            bool __ok = __og.invoke();
            try
            {
                if(!__ok)
                {
                    try
                    {
                        // throwUserException decodes the exception carried in the reply and throws
                        // it. The catch below replaces it with UnknownUserException, passing along
                        // the exception's Ice name and the original as the inner exception.
                        __og.throwUserException();
                    }
                    catch(Ice.UserException __ex)
                    {
                        throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                    }
                }
                IceInternal.BasicStream __is = __og.istr();
                // The result sits inside an encapsulation, so it is opened before the value is
                // read and closed after it. Reading the byte before startReadEncaps would take
                // part of the encapsulation header as the value.
                __is.startReadEncaps();
                // PortStatus travels as one byte with an enumerator limit of 4. Bytes 0 to 3 pass
                // and are cast; a byte of 4 or 7, for example, raises a MarshalException before
                // any cast happens.
                status = (PortStatus)__is.readByte(4);
                __is.endReadEncaps();
            }
            catch(Ice.LocalException __ex)
            {
                // Local exceptions raised while handling the reply are wrapped with a false flag.
                // The flag marks the request as possibly already processed, leaving any retry to
                // the runtime's rules for the operation's mode.
                throw new IceInternal.LocalExceptionWrapper(__ex, false);
            }
        }
        finally
        {
            // Runs after success and after every exception, so the Outgoing taken at the start
            // always goes back to handler__, even when status was never assigned.
            handler__.reclaimOutgoing(__og);
        }
    }
    
    /// <summary>
    /// Sends the same request shape as getAPortState, but decodes the one-byte reply as an
    /// AudioType.
    /// </summary>
    public void getAudioCfg(int port, out AudioType Aswch, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getAudioCfg", Ice.OperationMode.Idempotent, context__);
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
            // If invoke reports a user exception, Aswch is never assigned, because the method
            // leaves by throwing before the read below.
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
                // AudioType is also bounded by 4, so only bytes 0 through 3 become values. If the
                // enum's member count changes on one side only, replies that the server considers
                // valid fail here with a MarshalException.
                Aswch = (AudioType)__is.readByte(4);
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
    /// Returns a count for the port, read as a four-byte int. No range is applied on this side, so
    /// zero and negative values come back unchanged.
    /// </summary>
    public void getBurninImgNum(int port, out int ImgNum, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getBurninImgNum", Ice.OperationMode.Idempotent, context__);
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
            // A false result skips the read entirely, leaving ImgNum unassigned, because the
            // method throws instead of returning.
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
                // readInt consumes exactly four bytes. The server must write a single int at this
                // position for the count to be correct.
                ImgNum = __is.readInt();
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
    /// Fetches the subtitle burn-in settings of a port as one BurninParam record instead of
    /// separate values.
    /// </summary>
    public void getBurninSubtitleCfg(int port, out BurninParam BurninSubtitleCfg, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getBurninSubtitleCfg", Ice.OperationMode.Idempotent, context__);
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
                // A fresh BurninParam is created on each call, and read__ fills its fields from
                // the stream in the record's own field order. The layout must therefore match
                // BurninParam on both ends.
                BurninSubtitleCfg = new BurninParam();
                BurninSubtitleCfg.read__(__is);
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
    /// Mirrors getBurninSubtitleCfg under another operation name. Both decode the same BurninParam
    /// layout, so on the wire only the operation name separates time settings from subtitle
    /// settings.
    /// </summary>
    public void getBurninTimeCfg(int port, out BurninParam BurninTimeCfg, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getBurninTimeCfg", Ice.OperationMode.Idempotent, context__);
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
                // Because a new record is built on each call, the result is never a value shared
                // with an earlier call's result.
                BurninTimeCfg = new BurninParam();
                BurninTimeCfg.read__(__is);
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
    /// Returns a string setting of the port, read in place of the numeric or enum values the other
    /// getters use.
    /// </summary>
    public void getBurninUnicode(int port, out string Unicode, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getBurninUnicode", Ice.OperationMode.Idempotent, context__);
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
                // readString decodes a size-prefixed UTF-8 string. A size of zero yields an empty
                // string rather than a failure.
                Unicode = __is.readString();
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
    /// Reads the local backup flag of a port as YorN, bounds-checked against 2 on receipt.
    /// </summary>
    public void getLocalBackupEnable(int port, out YorN LBflag, Dictionary<string, string> context__)
    {
        // Follows the same request and reply steps as getPortSwitch. Only the operation name
        // differs, and both decode a YorN with the same bound.
        IceInternal.Outgoing __og = handler__.getOutgoing("getLocalBackupEnable", Ice.OperationMode.Idempotent, context__);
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
            // When invoke returns false, LBflag is never assigned, because the method throws
            // before the flag is read.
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
                // The bound works like the one in getAPortState. A byte of 2 or more from the
                // server raises a MarshalException instead of producing an undefined YorN.
                LBflag = (YorN)__is.readByte(2);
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
    /// Reads a camera id for the port as a plain int. Any int value the server sends, including
    /// negative ones, is returned unchanged.
    /// </summary>
    public void getPortCamId(int port, out int CamId, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getPortCamId", Ice.OperationMode.Idempotent, context__);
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
                // No enum limit applies here, unlike the YorN and PortStatus reads. An
                // out-of-range id therefore surfaces only where the caller uses it.
                CamId = __is.readInt();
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
    /// Reads the on/off switch of a port. The reply is a single YorN byte with a bound of 2.
    /// </summary>
    public void getPortSwitch(int port, out YorN swch, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getPortSwitch", Ice.OperationMode.Idempotent, context__);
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
            // A port switch reply carries one byte; its bound is applied after invoke returns
            // true.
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
                // The cast only happens after readByte has checked the bound of 2, so swch never
                // holds anything but 0 or 1.
                swch = (YorN)__is.readByte(2);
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
    /// Has the same wire shape as getAPortState and also returns a PortStatus. Its own operation
    /// name is all that separates the two requests.
    /// </summary>
    public void getVPortState(int port, out PortStatus status, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getVPortState", Ice.OperationMode.Idempotent, context__);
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
                // The limit of 4 must equal the PortStatus member count. A byte of 4 or more is
                // rejected with a MarshalException, which the catch below wraps.
                status = (PortStatus)__is.readByte(4);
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
    /// Reads a single int for the port in its own round trip. getVinPictureQuality returns four
    /// ints in one round trip instead.
    /// </summary>
    public void getVinBrightness(int port, out int value, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getVinBrightness", Ice.OperationMode.Idempotent, context__);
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
                // The value is passed through without scaling or bounds, so its range is whatever
                // the server reports.
                value = __is.readInt();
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
    /// Reads one int setting for the port. The operation name is sent exactly as written, so it
    /// must not be changed on one side only.
    /// </summary>
    public void getVinChoma(int port, out int value, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getVinChoma", Ice.OperationMode.Idempotent, context__);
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
                // As with the other int getters, value is assigned only when the reply is not a
                // user exception.
                value = __is.readInt();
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
    /// Each single-value getter costs one request and one reply. Reading brightness, contrast,
    /// saturation and choma separately takes four round trips, while getVinPictureQuality needs
    /// one.
    /// </summary>
    public void getVinContrast(int port, out int value, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getVinContrast", Ice.OperationMode.Idempotent, context__);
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
                value = __is.readInt();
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
    /// Returns an int for the port with no unit or range applied here; interpreting it is left to
    /// the caller.
    /// </summary>
    public void getVinLocalBackupElapsed(int port, out int value, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getVinLocalBackupElapsed", Ice.OperationMode.Idempotent, context__);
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
            // A user exception from the server reaches the caller as UnknownUserException, not as
            // its own type, because the catch below wraps every user exception.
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
                value = __is.readInt();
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
    /// Reads an int for the port. It pairs with setVinLocalBackupLocation, which sends an int in
    /// the same position after the port.
    /// </summary>
    public void getVinLocalBackupLocation(int port, out int value, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getVinLocalBackupLocation", Ice.OperationMode.Idempotent, context__);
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
                value = __is.readInt();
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
    /// The mode is sent and received as a plain int rather than an enum, so unlike the YorN and
    /// PortStatus calls nothing limits its range on this side.
    /// </summary>
    public void getVinMode(int port, out int vmode, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getVinMode", Ice.OperationMode.Idempotent, context__);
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
                // Any int, including negative values, is passed through as vmode, so code that
                // branches on it needs its own handling for values it does not expect.
                vmode = __is.readInt();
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
    /// Reads four ints from one reply and hands them back through four out parameters, saving three
    /// round trips over the single-value getters.
    /// </summary>
    public void getVinPictureQuality(int port, out int br, out int contrast, out int sat, out int choma, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getVinPictureQuality", Ice.OperationMode.Idempotent, context__);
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
                // On a user exception none of the four out values is assigned, because the method
                // throws before the first read.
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
                // The reads must stay in the order br, contrast, sat, choma to match the server's
                // writes. All four are ints, so a reordering would not fail. For example, with a
                // reply of 50, 40, 60, 30, exchanging the first two reads would put 40 into br and
                // 50 into contrast.
                br = __is.readInt();
                contrast = __is.readInt();
                sat = __is.readInt();
                choma = __is.readInt();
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
    /// Reads the red/blue swap flag as YorN, bounds-checked against 2.
    /// </summary>
    public void getVinRedBlueSwapMode(int port, out YorN flag, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getVinRedBlueSwapMode", Ice.OperationMode.Idempotent, context__);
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
            // invoke blocks until the server answers, so the calling thread waits for the full
            // round trip before flag can be read.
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
                // Only 0 and 1 pass the bound check. A stray byte such as 2 raises a
                // MarshalException, which is wrapped below and leaves the method as
                // LocalExceptionWrapper.
                flag = (YorN)__is.readByte(2);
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
    /// Reads one int saturation value for the port through its own round trip.
    /// </summary>
    public void getVinSaturation(int port, out int value, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getVinSaturation", Ice.OperationMode.Idempotent, context__);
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
                // The int is returned unchanged; no range is checked on this side.
                value = __is.readInt();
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
    /// Reads the sharpness flag as YorN, bounds-checked against 2.
    /// </summary>
    public void getVinSharpnessMode(int port, out YorN flag, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getVinSharpnessMode", Ice.OperationMode.Idempotent, context__);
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
            // The reply is examined only after invoke has finished sending the port and receiving
            // the answer.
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
                // readByte(2) throws MarshalException for bytes 2 and up. The catch below wraps
                // that exception rather than letting it leave bare.
                flag = (YorN)__is.readByte(2);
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
    /// Reads the subtitle font size as a plain int with no bound applied on this side.
    /// </summary>
    public void getVinSubtitleFontSize(int port, out int value, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("getVinSubtitleFontSize", Ice.OperationMode.Idempotent, context__);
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
                // A reply must hold exactly one int here; setVinSubtitleFontSize writes the same
                // int type in the matching position of its request.
                value = __is.readInt();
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
    /// Sends a port and an AudioType and returns nothing. Idempotent mode marks repeating the same
    /// assignment as harmless.
    /// </summary>
    public void setAudioCfg(int port, AudioType Aswch, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setAudioCfg", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                // writeByte checks the value against the limit of 4 before writing it. An
                // AudioType cast from an out-of-range number, such as (AudioType)5, fails here,
                // and the unsent request goes to abort.
                __os.writeByte((byte)Aswch, 4);
            }
            catch(Ice.LocalException __ex)
            {
                __og.abort(__ex);
            }
            bool __ok = __og.invoke();
            // An empty reply stream is accepted without any check, and the method simply returns.
            // Only a non-empty reply is examined for a user exception and for its result
            // encapsulation.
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
                    // A void operation's reply still contains an encapsulation, with nothing
                    // inside. skipEmptyEncaps consumes it so that the reply is fully read.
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
    /// Sends two ints, the port and then the count. With port=2 and ImgNum=5, the request body is 2
    /// followed by 5; swapping the two writes would target port 5 with a count of 2.
    /// </summary>
    public void setBurninImgNum(int port, int ImgNum, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setBurninImgNum", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                __os.writeInt(ImgNum);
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
                    // Reached only when the reply is non-empty and not a user exception, so there
                    // is always an encapsulation to skip.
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
    /// Sends a BurninParam after the port. write__ lays out the record's fields in the same order
    /// that read__ uses in getBurninSubtitleCfg.
    /// </summary>
    public void setBurninSubtitleCfg(int port, BurninParam BurninSubtitleCfg, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setBurninSubtitleCfg", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                // write__ runs inside the marshaling try, so an Ice LocalException raised while
                // writing the record is passed to abort instead of reaching invoke.
                BurninSubtitleCfg.write__(__os);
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
    /// Uses the same layout as setBurninSubtitleCfg. A record read with getBurninTimeCfg can be
    /// sent back unchanged, because both sides use BurninParam.
    /// </summary>
    public void setBurninTimeCfg(int port, BurninParam BurninTimeCfg, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setBurninTimeCfg", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                BurninTimeCfg.write__(__os);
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
    /// Sends a string setting for the port after the port number.
    /// </summary>
    public void setBurninUnicode(int port, string Unicode, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setBurninUnicode", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                // writeString writes a size followed by the string's UTF-8 bytes. Non-ASCII text
                // therefore travels intact, and the size is the byte length, not the character
                // count.
                __os.writeString(Unicode);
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
    /// Turns local backup on or off for a port. The flag is checked against the YorN bound before
    /// sending.
    /// </summary>
    public void setLocalBackupEnable(int port, YorN LBflag, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setLocalBackupEnable", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                // The limit of 2 matches the bound in getLocalBackupEnable, so any flag this call
                // accepts is also accepted when read back.
                __os.writeByte((byte)LBflag, 2);
            }
            catch(Ice.LocalException __ex)
            {
                __og.abort(__ex);
            }
            // invoke returns false only when the reply holds a user exception. That case is
            // examined below, but only if the reply stream is not empty.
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
    /// Sends the camera id as a plain int. No bound is applied, so any int, such as -1, reaches the
    /// server unchanged.
    /// </summary>
    public void setPortCamId(int port, int CamId, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setPortCamId", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                // The port comes first and the id second; getPortCamId sends only the port and
                // reads the id back.
                __os.writeInt(CamId);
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
    
    public void setPortSwitch(int port, YorN swch, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setPortSwitch", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                // As with the other enum writes, a YorN value at or above the bound of 2 fails
                // here during marshaling, before the server sees it.
                __os.writeByte((byte)swch, 2);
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
                            // The Ice name of the server's exception is passed into
                            // UnknownUserException together with the original exception, so
                            // callers can still see what the server raised.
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
    /// Sends a width int after the port. No limit is applied on this side.
    /// </summary>
    public void setSubtitlesWidth(int port, int width, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setSubtitlesWidth", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                __os.writeInt(width);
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
    /// Sends a single int for the port. setVinPictureQuality can set it together with three other
    /// values in one request.
    /// </summary>
    public void setVinBrightness(int port, int value, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setVinBrightness", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                // The value is written as is, with no range check, so whatever bounds apply are
                // enforced by the server, if anywhere.
                __os.writeInt(value);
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
    /// Sends one int setting under the same operation name as its getter's counterpart,
    /// setVinChoma. The name must match the server exactly.
    /// </summary>
    public void setVinChoma(int port, int value, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setVinChoma", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                __os.writeInt(value);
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
    /// Sends one contrast int. Sending it together with the other three picture values through
    /// setVinPictureQuality saves three round trips.
    /// </summary>
    public void setVinContrast(int port, int value, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setVinContrast", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                __os.writeInt(value);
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
    /// Sends an int action value for the port. The numbers' meanings are not checked here.
    /// </summary>
    public void setVinLocalBackupAction(int port, int value, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setVinLocalBackupAction", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                __os.writeInt(value);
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
    /// Sends an int for the port. It pairs with getVinLocalBackupElapsed, which reads an int back
    /// from the same position.
    /// </summary>
    public void setVinLocalBackupElapsed(int port, int value, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setVinLocalBackupElapsed", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                __os.writeInt(value);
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
    /// Sends a location int after the port. It is the write side of getVinLocalBackupLocation.
    /// </summary>
    public void setVinLocalBackupLocation(int port, int value, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setVinLocalBackupLocation", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                __os.writeInt(value);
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
    /// Sends vmode as a plain int, the counterpart of getVinMode. No range is checked before
    /// sending.
    /// </summary>
    public void setVinMode(int port, int vmode, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setVinMode", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                __os.writeInt(vmode);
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
    /// Sends four ints in one request after the port, the write side of getVinPictureQuality.
    /// </summary>
    public void setVinPictureQuality(int port, int br, int contrast, int sat, int choma, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setVinPictureQuality", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                // The writes follow br, contrast, sat, choma, the same order that
                // getVinPictureQuality reads. For example, br=50, contrast=40, sat=60, choma=30
                // produces the port int followed by 50, 40, 60, 30.
                __os.writeInt(br);
                __os.writeInt(contrast);
                __os.writeInt(sat);
                __os.writeInt(choma);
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
    /// Sets the red/blue swap flag. Values at or above the YorN bound fail during marshaling.
    /// </summary>
    public void setVinRedBlueSwapMode(int port, YorN flag, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setVinRedBlueSwapMode", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                __os.writeByte((byte)flag, 2);
            }
            catch(Ice.LocalException __ex)
            {
                __og.abort(__ex);
            }
            // Runs only if the flag passed the bound check above; an out-of-range flag never
            // reaches invoke.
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
                    // Consumes the empty result encapsulation of a successful, non-empty reply
                    // before returning.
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
    /// Sends one saturation int for the port through its own round trip.
    /// </summary>
    public void setVinSaturation(int port, int value, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setVinSaturation", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                // The value goes out unchecked; any int, including negatives, is written as is.
                __os.writeInt(value);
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
    /// Sets the sharpness flag. It is checked against the YorN bound before anything is sent.
    /// </summary>
    public void setVinSharpnessMode(int port, YorN flag, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setVinSharpnessMode", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                __os.writeByte((byte)flag, 2);
            }
            catch(Ice.LocalException __ex)
            {
                __og.abort(__ex);
            }
            // By the time invoke runs, the flag has already passed the YorN bound of 2 during
            // marshaling.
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
    /// Sends an int action value for the port. Its meaning is left to the server, and no range is
    /// applied on this side.
    /// </summary>
    public void setVinStreamAction(int port, int value, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setVinStreamAction", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                __os.writeInt(value);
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
    /// Sends the subtitle font size as a plain int after the port, the write side of
    /// getVinSubtitleFontSize.
    /// </summary>
    public void setVinSubtitleFontSize(int port, int value, Dictionary<string, string> context__)
    {
        IceInternal.Outgoing __og = handler__.getOutgoing("setVinSubtitleFontSize", Ice.OperationMode.Idempotent, context__);
        try
        {
            try
            {
                IceInternal.BasicStream __os = __og.ostr();
                __os.writeInt(port);
                __os.writeInt(value);
            }
            catch(Ice.LocalException __ex)
            {
                __og.abort(__ex);
            }
            bool __ok = __og.invoke();
            // As in every setter, an empty reply ends the call without any check, while a
            // non-empty one is checked for a user exception and its encapsulation is skipped.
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
            // Returns the Outgoing to handler__ whether the call finished normally or threw from
            // marshaling, invoke or the reply check.
            handler__.reclaimOutgoing(__og);
        }
    }
}

}
