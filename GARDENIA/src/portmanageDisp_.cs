/*
 * Receives remote calls for the portmanage interface and routes each one to an abstract per-port
 * getter or setter that a subclass supplies. dispatch__ looks up the request's operation name in
 * the sorted all__ table, and its switch hands the request to a static helper. That helper checks
 * the call mode against Idempotent, reads the port and any input values from the request
 * encapsulation, calls the subclass's overload taking Ice.Current, and writes any out values to
 * the reply stream. ids__ answers ice_isA, ice_id and ice_ids, and the marshaling overrides write
 * or read this object as an empty slice tagged with the first id. Each operation also has an
 * overload without Ice.Current for direct local calls, which passes ObjectImpl.defaultCurrent.
 */
#pragma warning disable 1591

namespace GARDENIA
{
    using System.Diagnostics;

/// <summary>
/// Subclasses must supply the 43 abstract overloads taking Ice.Current, and every one of them takes
/// an int port as its first argument. The class holds no per-port state of its own. Where settings
/// are stored, and how ports are numbered or validated, is left entirely to the subclass. Because
/// the class is abstract, it cannot be instantiated as a servant until each of those methods has an
/// implementation.
/// </summary>
public abstract class portmanageDisp_ : Ice.ObjectImpl, portmanage
{
    #region Slice operations
    /// <summary>
    /// Must stay in ordinal sort order because ice_isA finds entries by binary search.
    /// "::GARDENIA::portmanage" sorts before "::Ice::Object" because 'G' precedes 'I', and that
    /// order also keeps this interface's own id at index 0, where ice_id and ice_staticId read it.
    /// </summary>
    public static string[] ids__ = 
    { 
        "::GARDENIA::portmanage", 
        "::Ice::Object" 
    };

    /// <summary>
    /// Implementations receive the request's Ice.Current, and whatever they assign to swch is what
    /// getPortSwitch___ writes back as a single byte.
    /// </summary>
    public abstract void getPortSwitch(int port, out YorN swch, Ice.Current current__);

    /// <summary>
    /// Local convenience overload that goes through the same abstract method with
    /// Ice.ObjectImpl.defaultCurrent, so implementation code that reads Current must cope with a
    /// Current that no incoming request filled in.
    /// </summary>
    public void getPortSwitch(int port, out YorN swch)
    {
        getPortSwitch(port, out swch, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Reached remotely through setPortSwitch___ after swch has been decoded from one byte. Nothing
    /// on the dispatch path checks port, so any bounds check belongs in the implementation.
    /// </summary>
    public abstract void setPortSwitch(int port, YorN swch, Ice.Current current__);

    public void setPortSwitch(int port, YorN swch)
    {
        setPortSwitch(port, swch, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// CamId is a plain int per port, and the dispatcher returns it without enforcing any range.
    /// </summary>
    public abstract void getPortCamId(int port, out int CamId, Ice.Current current__);

    public void getPortCamId(int port, out int CamId)
    {
        getPortCamId(port, out CamId, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Remote callers send port and CamId as two consecutive ints, decoded in that order by
    /// setPortCamId___.
    /// </summary>
    public abstract void setPortCamId(int port, int CamId, Ice.Current current__);

    public void setPortCamId(int port, int CamId)
    {
        setPortCamId(port, CamId, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Declared before its getter, but declaration order has no bearing on dispatch, which depends
    /// only on the sorted all__ table.
    /// </summary>
    public abstract void setAudioCfg(int port, AudioType Aswch, Ice.Current current__);

    public void setAudioCfg(int port, AudioType Aswch)
    {
        setAudioCfg(port, Aswch, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// The AudioType assigned here is written back as one byte with bound 4, the same bound
    /// setAudioCfg___ reads it with.
    /// </summary>
    public abstract void getAudioCfg(int port, out AudioType Aswch, Ice.Current current__);

    public void getAudioCfg(int port, out AudioType Aswch)
    {
        getAudioCfg(port, out Aswch, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// BurninParam is returned whole; the dispatcher serializes it through the value's own write__,
    /// so that type, not this class, defines the field layout on the wire.
    /// </summary>
    public abstract void getBurninTimeCfg(int port, out BurninParam BurninTimeCfg, Ice.Current current__);

    public void getBurninTimeCfg(int port, out BurninParam BurninTimeCfg)
    {
        getBurninTimeCfg(port, out BurninTimeCfg, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// On the remote path each call receives a newly constructed BurninParam filled from the
    /// request, so no two calls are handed the same instance.
    /// </summary>
    public abstract void setBurninTimeCfg(int port, BurninParam BurninTimeCfg, Ice.Current current__);

    public void setBurninTimeCfg(int port, BurninParam BurninTimeCfg)
    {
        setBurninTimeCfg(port, BurninTimeCfg, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Subtitle burn-in settings use the same BurninParam type as the time settings, so both share
    /// one wire layout.
    /// </summary>
    public abstract void getBurninSubtitleCfg(int port, out BurninParam BurninSubtitleCfg, Ice.Current current__);

    public void getBurninSubtitleCfg(int port, out BurninParam BurninSubtitleCfg)
    {
        getBurninSubtitleCfg(port, out BurninSubtitleCfg, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void setBurninSubtitleCfg(int port, BurninParam BurninSubtitleCfg, Ice.Current current__);

    public void setBurninSubtitleCfg(int port, BurninParam BurninSubtitleCfg)
    {
        setBurninSubtitleCfg(port, BurninSubtitleCfg, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// The image number is exchanged as a single int after the port, with no range check in the
    /// dispatcher.
    /// </summary>
    public abstract void getBurninImgNum(int port, out int ImgNum, Ice.Current current__);

    public void getBurninImgNum(int port, out int ImgNum)
    {
        getBurninImgNum(port, out ImgNum, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void setBurninImgNum(int port, int ImgNum, Ice.Current current__);

    public void setBurninImgNum(int port, int ImgNum)
    {
        setBurninImgNum(port, ImgNum, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// The out string is passed to writeString as it stands, and the stream decides its byte
    /// encoding.
    /// </summary>
    public abstract void getBurninUnicode(int port, out string Unicode, Ice.Current current__);

    public void getBurninUnicode(int port, out string Unicode)
    {
        getBurninUnicode(port, out Unicode, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// The string arrives through readString after the port, so implementations see it already
    /// decoded into a .NET string.
    /// </summary>
    public abstract void setBurninUnicode(int port, string Unicode, Ice.Current current__);

    public void setBurninUnicode(int port, string Unicode)
    {
        setBurninUnicode(port, Unicode, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// One of the setters with no matching getter in this interface, so a remote caller cannot read
    /// the width back through portmanage.
    /// </summary>
    public abstract void setSubtitlesWidth(int port, int width, Ice.Current current__);

    public void setSubtitlesWidth(int port, int width)
    {
        setSubtitlesWidth(port, width, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// LBflag is a YorN, so it travels as one byte with bound 2, like every other YorN in this
    /// interface.
    /// </summary>
    public abstract void getLocalBackupEnable(int port, out YorN LBflag, Ice.Current current__);

    public void getLocalBackupEnable(int port, out YorN LBflag)
    {
        getLocalBackupEnable(port, out LBflag, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void setLocalBackupEnable(int port, YorN LBflag, Ice.Current current__);

    public void setLocalBackupEnable(int port, YorN LBflag)
    {
        setLocalBackupEnable(port, LBflag, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Video and audio port state have getters only; no remote operation in this interface sets a
    /// PortStatus.
    /// </summary>
    public abstract void getVPortState(int port, out PortStatus status, Ice.Current current__);

    public void getVPortState(int port, out PortStatus status)
    {
        getVPortState(port, out status, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Shares the PortStatus type with getVPortState, so both replies use the same single-byte
    /// encoding with bound 4.
    /// </summary>
    public abstract void getAPortState(int port, out PortStatus status, Ice.Current current__);

    public void getAPortState(int port, out PortStatus status)
    {
        getAPortState(port, out status, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// vmode is an opaque int here; the dispatcher neither interprets nor range-checks it.
    /// </summary>
    public abstract void getVinMode(int port, out int vmode, Ice.Current current__);

    public void getVinMode(int port, out int vmode)
    {
        getVinMode(port, out vmode, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void setVinMode(int port, int vmode, Ice.Current current__);

    public void setVinMode(int port, int vmode)
    {
        setVinMode(port, vmode, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Brightness, contrast, saturation and choma each have a separate int getter and setter, while
    /// getVinPictureQuality and setVinPictureQuality carry the same four values together in one
    /// call.
    /// </summary>
    public abstract void getVinBrightness(int port, out int value, Ice.Current current__);

    public void getVinBrightness(int port, out int value)
    {
        getVinBrightness(port, out value, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void setVinBrightness(int port, int value, Ice.Current current__);

    public void setVinBrightness(int port, int value)
    {
        setVinBrightness(port, value, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void getVinContrast(int port, out int value, Ice.Current current__);

    public void getVinContrast(int port, out int value)
    {
        getVinContrast(port, out value, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void setVinContrast(int port, int value, Ice.Current current__);

    public void setVinContrast(int port, int value)
    {
        setVinContrast(port, value, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void getVinSaturation(int port, out int value, Ice.Current current__);

    public void getVinSaturation(int port, out int value)
    {
        getVinSaturation(port, out value, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void setVinSaturation(int port, int value, Ice.Current current__);

    public void setVinSaturation(int port, int value)
    {
        setVinSaturation(port, value, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void getVinChoma(int port, out int value, Ice.Current current__);

    public void getVinChoma(int port, out int value)
    {
        getVinChoma(port, out value, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void setVinChoma(int port, int value, Ice.Current current__);

    public void setVinChoma(int port, int value)
    {
        setVinChoma(port, value, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// All four out values are written to the reply in parameter order, so the order br, contrast,
    /// sat, choma is part of the wire contract.
    /// </summary>
    public abstract void getVinPictureQuality(int port, out int br, out int contrast, out int sat, out int choma, Ice.Current current__);

    public void getVinPictureQuality(int port, out int br, out int contrast, out int sat, out int choma)
    {
        getVinPictureQuality(port, out br, out contrast, out sat, out choma, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Takes all four values in one request. Nothing in this class ties them to the individual
    /// setters, so the implementation decides whether the two paths share storage.
    /// </summary>
    public abstract void setVinPictureQuality(int port, int br, int contrast, int sat, int choma, Ice.Current current__);

    public void setVinPictureQuality(int port, int br, int contrast, int sat, int choma)
    {
        setVinPictureQuality(port, br, contrast, sat, choma, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void getVinSharpnessMode(int port, out YorN flag, Ice.Current current__);

    public void getVinSharpnessMode(int port, out YorN flag)
    {
        getVinSharpnessMode(port, out flag, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void setVinSharpnessMode(int port, YorN flag, Ice.Current current__);

    public void setVinSharpnessMode(int port, YorN flag)
    {
        setVinSharpnessMode(port, flag, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// The font size is an int with no bounds checked by the dispatcher.
    /// </summary>
    public abstract void getVinSubtitleFontSize(int port, out int value, Ice.Current current__);

    public void getVinSubtitleFontSize(int port, out int value)
    {
        getVinSubtitleFontSize(port, out value, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void setVinSubtitleFontSize(int port, int value, Ice.Current current__);

    public void setVinSubtitleFontSize(int port, int value)
    {
        setVinSubtitleFontSize(port, value, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// The elapsed and location values for local backup each have an int getter and setter pair,
    /// dispatched the same way as the picture controls.
    /// </summary>
    public abstract void getVinLocalBackupElapsed(int port, out int value, Ice.Current current__);

    public void getVinLocalBackupElapsed(int port, out int value)
    {
        getVinLocalBackupElapsed(port, out value, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void setVinLocalBackupElapsed(int port, int value, Ice.Current current__);

    public void setVinLocalBackupElapsed(int port, int value)
    {
        setVinLocalBackupElapsed(port, value, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void getVinLocalBackupLocation(int port, out int value, Ice.Current current__);

    public void getVinLocalBackupLocation(int port, out int value)
    {
        getVinLocalBackupLocation(port, out value, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void setVinLocalBackupLocation(int port, int value, Ice.Current current__);

    public void setVinLocalBackupLocation(int port, int value)
    {
        setVinLocalBackupLocation(port, value, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// An action-style setter with no getter. The value is an int whose meaning is left to the
    /// implementation.
    /// </summary>
    public abstract void setVinLocalBackupAction(int port, int value, Ice.Current current__);

    public void setVinLocalBackupAction(int port, int value)
    {
        setVinLocalBackupAction(port, value, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Like setVinLocalBackupAction, this carries a single int after the port and produces no reply
    /// value.
    /// </summary>
    public abstract void setVinStreamAction(int port, int value, Ice.Current current__);

    public void setVinStreamAction(int port, int value)
    {
        setVinStreamAction(port, value, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Red-blue swap uses YorN, so it follows the same one-byte, bound-2 encoding as the sharpness
    /// and port-switch flags.
    /// </summary>
    public abstract void getVinRedBlueSwapMode(int port, out YorN flag, Ice.Current current__);

    public void getVinRedBlueSwapMode(int port, out YorN flag)
    {
        getVinRedBlueSwapMode(port, out flag, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void setVinRedBlueSwapMode(int port, YorN flag, Ice.Current current__);

    public void setVinRedBlueSwapMode(int port, YorN flag)
    {
        setVinRedBlueSwapMode(port, flag, Ice.ObjectImpl.defaultCurrent);
    }
    #endregion

    #region Slice type-related members
    /// <summary>
    /// Ordinal binary search over ids__, so the answer is correct only while ids__ stays sorted.
    /// For example, "::Ice::Object" is found at index 1 and yields true, while any other string
    /// gives a negative index and false.
    /// </summary>
    public override bool ice_isA(string s)
    {
        return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
    }
    /// <summary>
    /// The Current argument is ignored, so the answer matches the overload without Current.
    /// </summary>
    public override bool ice_isA(string s, Ice.Current current__)
    {
        return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
    }

    /// <summary>
    /// Returns the static ids__ array itself rather than a copy, so callers should treat it as
    /// read-only, because ice_isA and ice_id read the same array.
    /// </summary>
    public override string[] ice_ids()
    {
        return ids__;
    }

    public override string[] ice_ids(Ice.Current current__)
    {
        return ids__;
    }

    /// <summary>
    /// ids__[0] is this interface's own id only because "::GARDENIA::portmanage" sorts ahead of
    /// "::Ice::Object".
    /// </summary>
    public override string ice_id()
    {
        return ids__[0];
    }

    public override string ice_id(Ice.Current current__)
    {
        return ids__[0];
    }

    /// <summary>
    /// static new hides ObjectImpl's static member, so portmanageDisp_.ice_staticId() names this
    /// interface. write__ uses it as the type id it emits.
    /// </summary>
    public static new string ice_staticId()
    {
        return ids__[0];
    }
    #endregion

    #region Operation dispatch
    /// <summary>
    /// Static, so dispatch__ can route to it with this as obj__. It works against the portmanage
    /// interface, so any implementation of that interface can be driven by it. Input on the wire is
    /// one int; output is one byte.
    /// </summary>
    public static Ice.DispatchStatus getPortSwitch___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        // The mode is checked against Idempotent before any argument is read, so a mismatched
        // request is caught before the servant method runs.
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        // Arguments sit inside an encapsulation, which must be opened before the first read and
        // closed after the last so the input stream ends up past it.
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        // Closing the input here, before the servant runs, marks the request body as fully
        // consumed; only port was sent, so nothing else is read.
        inStream.endReadEncaps();
        YorN swch;
        // The reply stream is fetched before the call, but nothing is written until the servant
        // returns, so an exception from getPortSwitch leaves no partial value in the reply.
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getPortSwitch(port, out swch, current__);
        // YorN goes out as one byte with bound 2. setPortSwitch___ and every other YorN read and
        // write in this class use 2 as well, so a change to the enum must update each of them.
        outStream.writeByte((byte)swch, 2);
        // DispatchOK is reached only on normal completion; an exception from the servant
        // propagates out of this method instead.
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Reads port, then swch, and that order must match the order in which the request was written.
    /// Reversing the reads would treat the enum byte as part of the int.
    /// </summary>
    public static Ice.DispatchStatus setPortSwitch___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        YorN swch;
        // The byte is cast straight to YorN after readByte with bound 2, the same bound
        // getPortSwitch___ writes with.
        swch = (YorN)inStream.readByte(2);
        // All inputs are read before endReadEncaps, so the servant runs only after the whole
        // request has been decoded.
        inStream.endReadEncaps();
        // A set operation has no out values, so nothing is written to the reply stream.
        obj__.setPortSwitch(port, swch, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Same shape as getPortSwitch___, but the reply is a four-byte int written with writeInt
    /// rather than a bounded byte.
    /// </summary>
    public static Ice.DispatchStatus getPortCamId___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        int CamId;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getPortCamId(port, out CamId, current__);
        outStream.writeInt(CamId);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Decodes two ints, port first and then CamId. Both are passed through unchecked, so any range
    /// rule for camera ids lives in the servant.
    /// </summary>
    public static Ice.DispatchStatus setPortCamId___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        int CamId;
        CamId = inStream.readInt();
        inStream.endReadEncaps();
        obj__.setPortCamId(port, CamId, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// AudioType is decoded with bound 4, unlike YorN's 2. getAudioCfg___ writes it with the same
    /// 4.
    /// </summary>
    public static Ice.DispatchStatus setAudioCfg___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        AudioType Aswch;
        Aswch = (AudioType)inStream.readByte(4);
        inStream.endReadEncaps();
        obj__.setAudioCfg(port, Aswch, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Mirror of setAudioCfg___: one int in, and one AudioType byte with bound 4 out.
    /// </summary>
    public static Ice.DispatchStatus getAudioCfg___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        AudioType Aswch;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getAudioCfg(port, out Aswch, current__);
        outStream.writeByte((byte)Aswch, 4);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// The servant's BurninParam is serialized by that value's own write__, so the reply layout is
    /// whatever that type defines; this method adds no framing around it.
    /// </summary>
    public static Ice.DispatchStatus getBurninTimeCfg___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        BurninParam BurninTimeCfg;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getBurninTimeCfg(port, out BurninTimeCfg, current__);
        BurninTimeCfg.write__(outStream);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus setBurninTimeCfg___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        BurninParam BurninTimeCfg;
        // A new BurninParam is created for each request and filled by read__, so consecutive calls
        // never share an instance.
        BurninTimeCfg = new BurninParam();
        // The parameter block is read after port, matching the order the request carries them, and
        // before endReadEncaps closes the encapsulation.
        BurninTimeCfg.read__(inStream);
        inStream.endReadEncaps();
        obj__.setBurninTimeCfg(port, BurninTimeCfg, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Uses the same BurninParam type and the same write__ path as getBurninTimeCfg___; only the
    /// servant method differs.
    /// </summary>
    public static Ice.DispatchStatus getBurninSubtitleCfg___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        BurninParam BurninSubtitleCfg;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getBurninSubtitleCfg(port, out BurninSubtitleCfg, current__);
        BurninSubtitleCfg.write__(outStream);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Decodes exactly like setBurninTimeCfg___. The two differ only in which servant method
    /// receives the value.
    /// </summary>
    public static Ice.DispatchStatus setBurninSubtitleCfg___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        BurninParam BurninSubtitleCfg;
        BurninSubtitleCfg = new BurninParam();
        BurninSubtitleCfg.read__(inStream);
        inStream.endReadEncaps();
        obj__.setBurninSubtitleCfg(port, BurninSubtitleCfg, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// One int in and one int out; the image number is written as returned.
    /// </summary>
    public static Ice.DispatchStatus getBurninImgNum___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        int ImgNum;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getBurninImgNum(port, out ImgNum, current__);
        outStream.writeInt(ImgNum);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Reads port and then ImgNum as two ints before handing both to the servant.
    /// </summary>
    public static Ice.DispatchStatus setBurninImgNum___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        int ImgNum;
        ImgNum = inStream.readInt();
        inStream.endReadEncaps();
        obj__.setBurninImgNum(port, ImgNum, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// The text goes out through writeString, so the stream, not this method, sets its byte
    /// encoding on the wire.
    /// </summary>
    public static Ice.DispatchStatus getBurninUnicode___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        string Unicode;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getBurninUnicode(port, out Unicode, current__);
        outStream.writeString(Unicode);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// readString follows the port int, so a request carrying only the port would fail while
    /// reading the string, before the servant is called.
    /// </summary>
    public static Ice.DispatchStatus setBurninUnicode___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        string Unicode;
        Unicode = inStream.readString();
        inStream.endReadEncaps();
        obj__.setBurninUnicode(port, Unicode, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// width is read as a plain int after port. With no getter for it, this is the only remote path
    /// for subtitle width.
    /// </summary>
    public static Ice.DispatchStatus setSubtitlesWidth___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        int width;
        width = inStream.readInt();
        inStream.endReadEncaps();
        obj__.setSubtitlesWidth(port, width, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Same encoding as getPortSwitch___: one int in, one YorN byte with bound 2 out.
    /// </summary>
    public static Ice.DispatchStatus getLocalBackupEnable___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        YorN LBflag;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getLocalBackupEnable(port, out LBflag, current__);
        outStream.writeByte((byte)LBflag, 2);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Decodes LBflag with bound 2 after port, then calls the servant with both values.
    /// </summary>
    public static Ice.DispatchStatus setLocalBackupEnable___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        YorN LBflag;
        LBflag = (YorN)inStream.readByte(2);
        inStream.endReadEncaps();
        obj__.setLocalBackupEnable(port, LBflag, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Video and audio port states share PortStatus, and both are written with bound 4; the two
    /// dispatchers differ only in the servant method they call.
    /// </summary>
    public static Ice.DispatchStatus getVPortState___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        PortStatus status;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getVPortState(port, out status, current__);
        outStream.writeByte((byte)status, 4);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Identical wire handling to getVPortState___ apart from the servant method it calls.
    /// </summary>
    public static Ice.DispatchStatus getAPortState___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        PortStatus status;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getAPortState(port, out status, current__);
        outStream.writeByte((byte)status, 4);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// vmode is returned as a raw int, so any mapping of modes to numbers is shared knowledge
    /// between servant and caller.
    /// </summary>
    public static Ice.DispatchStatus getVinMode___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        int vmode;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getVinMode(port, out vmode, current__);
        outStream.writeInt(vmode);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Decodes port and vmode as two ints and passes them on unchanged.
    /// </summary>
    public static Ice.DispatchStatus setVinMode___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        int vmode;
        vmode = inStream.readInt();
        inStream.endReadEncaps();
        obj__.setVinMode(port, vmode, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Each of the four single-value picture getters returns one int per request, while
    /// getVinPictureQuality___ returns all four in one reply.
    /// </summary>
    public static Ice.DispatchStatus getVinBrightness___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        int value;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getVinBrightness(port, out value, current__);
        outStream.writeInt(value);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Setter counterpart: the value is read as an int after port and passed on without clamping.
    /// </summary>
    public static Ice.DispatchStatus setVinBrightness___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        int value;
        value = inStream.readInt();
        inStream.endReadEncaps();
        obj__.setVinBrightness(port, value, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Same pattern as getVinBrightness___, applied to contrast.
    /// </summary>
    public static Ice.DispatchStatus getVinContrast___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        int value;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getVinContrast(port, out value, current__);
        outStream.writeInt(value);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus setVinContrast___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        int value;
        value = inStream.readInt();
        inStream.endReadEncaps();
        obj__.setVinContrast(port, value, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Same pattern as getVinBrightness___, applied to saturation.
    /// </summary>
    public static Ice.DispatchStatus getVinSaturation___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        int value;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getVinSaturation(port, out value, current__);
        outStream.writeInt(value);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus setVinSaturation___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        int value;
        value = inStream.readInt();
        inStream.endReadEncaps();
        obj__.setVinSaturation(port, value, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Same pattern as getVinBrightness___, applied to choma.
    /// </summary>
    public static Ice.DispatchStatus getVinChoma___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        int value;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getVinChoma(port, out value, current__);
        outStream.writeInt(value);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus setVinChoma___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        int value;
        value = inStream.readInt();
        inStream.endReadEncaps();
        obj__.setVinChoma(port, value, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Writes br, contrast, sat and choma in that fixed order. A caller reading them back must use
    /// the same order, because the ints carry no labels.
    /// </summary>
    public static Ice.DispatchStatus getVinPictureQuality___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        int br;
        int contrast;
        int sat;
        int choma;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getVinPictureQuality(port, out br, out contrast, out sat, out choma, current__);
        outStream.writeInt(br);
        outStream.writeInt(contrast);
        outStream.writeInt(sat);
        outStream.writeInt(choma);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Reads five ints in order: port, br, contrast, sat, choma. For example, a request carrying 1,
    /// 50, 60, 70, 80 reaches the servant as port 1, br 50, contrast 60, sat 70, choma 80.
    /// </summary>
    public static Ice.DispatchStatus setVinPictureQuality___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        int br;
        br = inStream.readInt();
        int contrast;
        contrast = inStream.readInt();
        int sat;
        sat = inStream.readInt();
        int choma;
        choma = inStream.readInt();
        inStream.endReadEncaps();
        obj__.setVinPictureQuality(port, br, contrast, sat, choma, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// The sharpness flag is a YorN, written with the same bound 2 as the other flags.
    /// </summary>
    public static Ice.DispatchStatus getVinSharpnessMode___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        YorN flag;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getVinSharpnessMode(port, out flag, current__);
        outStream.writeByte((byte)flag, 2);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Decodes the flag byte with bound 2 after port and passes it on.
    /// </summary>
    public static Ice.DispatchStatus setVinSharpnessMode___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        YorN flag;
        flag = (YorN)inStream.readByte(2);
        inStream.endReadEncaps();
        obj__.setVinSharpnessMode(port, flag, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// One int in and one int out for the subtitle font size.
    /// </summary>
    public static Ice.DispatchStatus getVinSubtitleFontSize___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        int value;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getVinSubtitleFontSize(port, out value, current__);
        outStream.writeInt(value);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Reads the font size as an int after port; no limit is applied here.
    /// </summary>
    public static Ice.DispatchStatus setVinSubtitleFontSize___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        int value;
        value = inStream.readInt();
        inStream.endReadEncaps();
        obj__.setVinSubtitleFontSize(port, value, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Returns the local-backup elapsed value as a single int.
    /// </summary>
    public static Ice.DispatchStatus getVinLocalBackupElapsed___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        int value;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getVinLocalBackupElapsed(port, out value, current__);
        outStream.writeInt(value);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Takes port and the elapsed value as two ints in that order.
    /// </summary>
    public static Ice.DispatchStatus setVinLocalBackupElapsed___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        int value;
        value = inStream.readInt();
        inStream.endReadEncaps();
        obj__.setVinLocalBackupElapsed(port, value, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Returns the local-backup location value as a single int.
    /// </summary>
    public static Ice.DispatchStatus getVinLocalBackupLocation___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        int value;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getVinLocalBackupLocation(port, out value, current__);
        outStream.writeInt(value);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Takes port and the location value as two ints in that order.
    /// </summary>
    public static Ice.DispatchStatus setVinLocalBackupLocation___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        int value;
        value = inStream.readInt();
        inStream.endReadEncaps();
        obj__.setVinLocalBackupLocation(port, value, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Decodes port and then an int command value and produces no reply value; there is no getter
    /// to read the action back.
    /// </summary>
    public static Ice.DispatchStatus setVinLocalBackupAction___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        int value;
        value = inStream.readInt();
        inStream.endReadEncaps();
        obj__.setVinLocalBackupAction(port, value, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Same decoding as setVinLocalBackupAction___, routed to setVinStreamAction instead.
    /// </summary>
    public static Ice.DispatchStatus setVinStreamAction___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        int value;
        value = inStream.readInt();
        inStream.endReadEncaps();
        obj__.setVinStreamAction(port, value, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// The red-blue swap flag is written as one YorN byte with bound 2.
    /// </summary>
    public static Ice.DispatchStatus getVinRedBlueSwapMode___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        inStream.endReadEncaps();
        YorN flag;
        IceInternal.BasicStream outStream = inS__.ostr();
        obj__.getVinRedBlueSwapMode(port, out flag, current__);
        outStream.writeByte((byte)flag, 2);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Decodes the flag with bound 2 after port and passes it to the servant.
    /// </summary>
    public static Ice.DispatchStatus setVinRedBlueSwapMode___(portmanage obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream inStream = inS__.istr();
        inStream.startReadEncaps();
        int port;
        port = inStream.readInt();
        YorN flag;
        flag = (YorN)inStream.readByte(2);
        inStream.endReadEncaps();
        obj__.setVinRedBlueSwapMode(port, flag, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Sorted ordinal list of the 47 names this servant answers: the 43 interface operations plus
    /// the four ice_ built-ins. A name's index is its case number in dispatch__, so adding or
    /// removing a name shifts every later index, and the switch must be renumbered to match.
    /// </summary>
    private static string[] all__ =
    {
        "getAPortState",
        "getAudioCfg",
        "getBurninImgNum",
        "getBurninSubtitleCfg",
        "getBurninTimeCfg",
        "getBurninUnicode",
        "getLocalBackupEnable",
        "getPortCamId",
        "getPortSwitch",
        "getVPortState",
        "getVinBrightness",
        "getVinChoma",
        "getVinContrast",
        "getVinLocalBackupElapsed",
        "getVinLocalBackupLocation",
        "getVinMode",
        "getVinPictureQuality",
        "getVinRedBlueSwapMode",
        "getVinSaturation",
        "getVinSharpnessMode",
        "getVinSubtitleFontSize",
        "ice_id",
        "ice_ids",
        "ice_isA",
        "ice_ping",
        "setAudioCfg",
        "setBurninImgNum",
        "setBurninSubtitleCfg",
        "setBurninTimeCfg",
        "setBurninUnicode",
        "setLocalBackupEnable",
        "setPortCamId",
        "setPortSwitch",
        "setSubtitlesWidth",
        "setVinBrightness",
        "setVinChoma",
        "setVinContrast",
        "setVinLocalBackupAction",
        "setVinLocalBackupElapsed",
        "setVinLocalBackupLocation",
        "setVinMode",
        "setVinPictureQuality",
        "setVinRedBlueSwapMode",
        "setVinSaturation",
        "setVinSharpnessMode",
        "setVinStreamAction",
        "setVinSubtitleFontSize"
    };

    /// <summary>
    /// Entry point for each request on this servant. It finds current__.operation in all__ and
    /// passes the request to the matching static helper, with this as the target object.
    /// </summary>
    public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
    {
        // Names are matched case-sensitively and ordinally. For example, "getVPortState" lands at
        // 9, ahead of "getVinBrightness" at 10, because 'P' (0x50) sorts before 'i' (0x69).
        int pos = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
        // A negative BinarySearch result means the name is absent, and the caller then gets
        // OperationNotExistException carrying the target identity, facet and operation name.
        if(pos < 0)
        {
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        switch(pos)
        {
            // "getAPortState" is case 0 because, after the shared "get" prefix, 'A' sorts before
            // every other first letter in the table.
            case 0:
            {
                return getAPortState___(this, inS__, current__);
            }
            case 1:
            {
                return getAudioCfg___(this, inS__, current__);
            }
            case 2:
            {
                return getBurninImgNum___(this, inS__, current__);
            }
            case 3:
            {
                return getBurninSubtitleCfg___(this, inS__, current__);
            }
            case 4:
            {
                return getBurninTimeCfg___(this, inS__, current__);
            }
            case 5:
            {
                return getBurninUnicode___(this, inS__, current__);
            }
            case 6:
            {
                return getLocalBackupEnable___(this, inS__, current__);
            }
            case 7:
            {
                return getPortCamId___(this, inS__, current__);
            }
            case 8:
            {
                return getPortSwitch___(this, inS__, current__);
            }
            case 9:
            {
                return getVPortState___(this, inS__, current__);
            }
            case 10:
            {
                return getVinBrightness___(this, inS__, current__);
            }
            case 11:
            {
                return getVinChoma___(this, inS__, current__);
            }
            case 12:
            {
                return getVinContrast___(this, inS__, current__);
            }
            case 13:
            {
                return getVinLocalBackupElapsed___(this, inS__, current__);
            }
            case 14:
            {
                return getVinLocalBackupLocation___(this, inS__, current__);
            }
            case 15:
            {
                return getVinMode___(this, inS__, current__);
            }
            case 16:
            {
                return getVinPictureQuality___(this, inS__, current__);
            }
            case 17:
            {
                return getVinRedBlueSwapMode___(this, inS__, current__);
            }
            case 18:
            {
                return getVinSaturation___(this, inS__, current__);
            }
            case 19:
            {
                return getVinSharpnessMode___(this, inS__, current__);
            }
            case 20:
            {
                return getVinSubtitleFontSize___(this, inS__, current__);
            }
            // The four built-in operations go to ObjectImpl's helpers, which answer through the
            // ice_ overrides declared above.
            case 21:
            {
                return ice_id___(this, inS__, current__);
            }
            case 22:
            {
                return ice_ids___(this, inS__, current__);
            }
            case 23:
            {
                return ice_isA___(this, inS__, current__);
            }
            case 24:
            {
                // ice_ping has no override in this class, so ObjectImpl's default handles it.
                return ice_ping___(this, inS__, current__);
            }
            // setAudioCfg is 25, the first set operation, because the four ice_ names (21 to 24)
            // sort between the "get" and "set" names.
            case 25:
            {
                return setAudioCfg___(this, inS__, current__);
            }
            case 26:
            {
                return setBurninImgNum___(this, inS__, current__);
            }
            case 27:
            {
                return setBurninSubtitleCfg___(this, inS__, current__);
            }
            case 28:
            {
                return setBurninTimeCfg___(this, inS__, current__);
            }
            case 29:
            {
                return setBurninUnicode___(this, inS__, current__);
            }
            case 30:
            {
                return setLocalBackupEnable___(this, inS__, current__);
            }
            case 31:
            {
                return setPortCamId___(this, inS__, current__);
            }
            case 32:
            {
                return setPortSwitch___(this, inS__, current__);
            }
            case 33:
            {
                return setSubtitlesWidth___(this, inS__, current__);
            }
            case 34:
            {
                return setVinBrightness___(this, inS__, current__);
            }
            case 35:
            {
                return setVinChoma___(this, inS__, current__);
            }
            case 36:
            {
                return setVinContrast___(this, inS__, current__);
            }
            case 37:
            {
                return setVinLocalBackupAction___(this, inS__, current__);
            }
            case 38:
            {
                return setVinLocalBackupElapsed___(this, inS__, current__);
            }
            case 39:
            {
                return setVinLocalBackupLocation___(this, inS__, current__);
            }
            case 40:
            {
                return setVinMode___(this, inS__, current__);
            }
            case 41:
            {
                return setVinPictureQuality___(this, inS__, current__);
            }
            case 42:
            {
                return setVinRedBlueSwapMode___(this, inS__, current__);
            }
            case 43:
            {
                return setVinSaturation___(this, inS__, current__);
            }
            case 44:
            {
                return setVinSharpnessMode___(this, inS__, current__);
            }
            case 45:
            {
                return setVinStreamAction___(this, inS__, current__);
            }
            case 46:
            {
                // The last entry, 46, matches the final name in all__. The table holds 47 names,
                // so BinarySearch cannot return a larger non-negative index.
                return setVinSubtitleFontSize___(this, inS__, current__);
            }
        }

        // Reached only if all__ and the switch disagree in length. The assert flags that in debug
        // builds, and the throw still gives the caller a definite error otherwise.
        Debug.Assert(false);
        throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
    }
    #endregion

    #region Marshaling support
    /// <summary>
    /// Marshals this object as a class instance: first its type id from ice_staticId, then an empty
    /// slice because the interface declares no data members, then the base part.
    /// </summary>
    public override void write__(IceInternal.BasicStream os__)
    {
        os__.writeTypeId(ice_staticId());
        os__.startWriteSlice();
        os__.endWriteSlice();
        base.write__(os__);
    }

    /// <summary>
    /// rid__ says whether the type id is still unread; when the caller has already consumed it,
    /// reading it again would misalign the stream. The steps mirror write__: the optional id, the
    /// empty slice, and then the base part, which is asked to read its own id.
    /// </summary>
    public override void read__(IceInternal.BasicStream is__, bool rid__)
    {
        if(rid__)
        {
            is__.readTypeId();
        }
        is__.startReadSlice();
        is__.endReadSlice();
        base.read__(is__, true);
    }

    /// <summary>
    /// The Ice.OutputStream overload always throws MarshalException with the fixed reason, so this
    /// type can only be marshaled through the BasicStream overloads above.
    /// </summary>
    public override void write__(Ice.OutputStream outS__)
    {
        Ice.MarshalException ex = new Ice.MarshalException();
        ex.reason = "type GARDENIA::portmanage was not generated with stream support";
        throw ex;
    }

    /// <summary>
    /// Same for input: reading through Ice.InputStream always throws, and only the BasicStream
    /// overload can decode this type.
    /// </summary>
    public override void read__(Ice.InputStream inS__, bool rid__)
    {
        Ice.MarshalException ex = new Ice.MarshalException();
        ex.reason = "type GARDENIA::portmanage was not generated with stream support";
        throw ex;
    }
    #endregion
}

}
