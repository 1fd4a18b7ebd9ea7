/*
 * Serves a remote "system" object over Ice: an implementation subclasses this abstract class, and
 * each request it receives reaches dispatch__. dispatch__ finds the operation name in the sorted
 * table all__ and uses the index it gets to call a static helper. The helper checks the call mode,
 * reads any in-parameters from the request encapsulation, calls the abstract method that the
 * subclass overrides, and writes any out-value to the reply stream. The overloads that take no
 * Ice.Current pass defaultCurrent to the same abstract methods, so local and remote callers run
 * the same code. ids__ holds the type ids, which ice_isA, ice_id and ice_staticId read; write__
 * and read__ marshal the object's own slice.
 */
namespace GARDENIA
{

public abstract class systemDisp_ : Ice.ObjectImpl, system, systemOperations_, systemOperationsNC_
{
    /// <summary>
    /// Kept in ordinal sort order because ice_isA binary-searches it. "::Ice::Object" sorts after
    /// "::GARDENIA::system", so the most-derived id stays at index 0, where ice_id and ice_staticId
    /// read it.
    /// </summary>
    public static new string[] ids__ =
    {
        "::GARDENIA::system",
        "::Ice::Object"
    };

    /// <summary>
    /// Answers whether the object supports type id s. BinarySearch gives a non-negative index only
    /// on an exact match, so "::GARDENIA::system" gives 0 (true) and "::Ice::Object" gives 1
    /// (true). Any other string gives a negative index, which means false. The search is valid only
    /// while ids__ stays sorted by the same ordinal comparer used here.
    /// </summary>
    public override bool ice_isA(string s)
    {
        return global::System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
    }

    /// <summary>
    /// Does the same as the overload above. current__ is not used, so the answer does not depend on
    /// the request context.
    /// </summary>
    public override bool ice_isA(string s, Ice.Current current__)
    {
        return global::System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
    }

    /// <summary>
    /// Returns the shared static ids__ array itself rather than a copy. A caller that writes into
    /// the result would change the ids seen by every instance and could break the sorted order that
    /// ice_isA relies on.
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
    /// Index 0 holds the most-derived id because of the sort order described on ids__.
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
    /// Declared static and new, so it hides the base-class version. write__ uses it to tag the
    /// marshaled slice with this type's id.
    /// </summary>
    public static new string ice_staticId()
    {
        return ids__[0];
    }

    #region Slice operations

    /// <summary>
    /// The subclass implements this. current__ carries the request context when the call arrives
    /// through getDevInfo___, and defaultCurrent when it comes from the local overload below.
    /// </summary>
    public abstract void getDevInfo(out DevInfo dev, Ice.Current current__);
    public void getDevInfo(out DevInfo dev)
    {
        getDevInfo(out dev, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Handles a remote getDevInfo call. It checks the mode, consumes the empty in-parameter
    /// encapsulation, calls the implementation, and marshals the out-struct into the reply. It
    /// returns DispatchOK once the reply data is written. An exception thrown by the implementation
    /// is not caught here.
    /// </summary>
    public static Ice.DispatchStatus getDevInfo___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        // The operation is declared Idempotent; checkMode__ compares that declared mode with the
        // mode in which the request arrived, before any data is read.
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        // getDevInfo takes no in-parameters, but the request still carries an encapsulation. It is
        // skipped so the input stream is left consistent.
        inS__.istr().skipEmptyEncaps();
        IceInternal.BasicStream ostr__ = inS__.ostr();
        DevInfo dev;
        obj__.getDevInfo(out dev, current__);
        {
            // The reply must always contain a struct value. If the implementation leaves dev null,
            // a default-constructed DevInfo is written in its place, so the client receives
            // default field values instead of a marshaling failure.
            if(dev == null)
            {
                new DevInfo().write__(ostr__);
            }
            else
            {
                dev.write__(ostr__);
            }
        }
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void getIPInfo(out IPInfo ip, Ice.Current current__);
    public void getIPInfo(out IPInfo ip)
    {
        getIPInfo(out ip, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Follows the same path as getDevInfo___: it checks the mode, skips the empty encapsulation,
    /// calls getIPInfo, and writes either the result or a default IPInfo when the result is null.
    /// </summary>
    public static Ice.DispatchStatus getIPInfo___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        IceInternal.BasicStream ostr__ = inS__.ostr();
        IPInfo ip;
        obj__.getIPInfo(out ip, current__);
        {
            if(ip == null)
            {
                new IPInfo().write__(ostr__);
            }
            else
            {
                ip.write__(ostr__);
            }
        }
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void setIPInfo(IPInfo ip, Ice.Current current__);
    public void setIPInfo(IPInfo ip)
    {
        setIPInfo(ip, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Reads an IPInfo struct from the request and passes it to the implementation. The whole
    /// encapsulation is read and closed before setIPInfo runs, so a malformed request fails during
    /// unmarshaling and the implementation is never called.
    /// </summary>
    public static Ice.DispatchStatus setIPInfo___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream istr__ = inS__.istr();
        istr__.startReadEncaps();
        IPInfo ip;
        {
            // A fresh IPInfo is constructed each time and filled in place by read__, so every call
            // hands the implementation its own instance.
            ip = null;
            if(ip == null)
            {
                ip = new IPInfo();
            }
            ip.read__(istr__);
        }
        // endReadEncaps closes the parameter encapsulation. Dropping this call would leave the
        // input stream positioned inside it.
        istr__.endReadEncaps();
        obj__.setIPInfo(ip, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void getDeviceVer(out VersionInfo ver, Ice.Current current__);
    public void getDeviceVer(out VersionInfo ver)
    {
        getDeviceVer(out ver, Ice.ObjectImpl.defaultCurrent);
    }

    public static Ice.DispatchStatus getDeviceVer___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        IceInternal.BasicStream ostr__ = inS__.ostr();
        VersionInfo ver;
        obj__.getDeviceVer(out ver, current__);
        {
            if(ver == null)
            {
                new VersionInfo().write__(ostr__);
            }
            else
            {
                ver.write__(ostr__);
            }
        }
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void getLogSwitch(out byte mask, Ice.Current current__);
    public void getLogSwitch(out byte mask)
    {
        getLogSwitch(out mask, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Replies with a single byte. mask is written raw with no range check, so any value from 0 to
    /// 255 goes back unchanged.
    /// </summary>
    public static Ice.DispatchStatus getLogSwitch___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        IceInternal.BasicStream ostr__ = inS__.ostr();
        byte mask;
        obj__.getLogSwitch(out mask, current__);
        ostr__.writeByte(mask);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void setLogSwitch(byte mask, Ice.Current current__);
    public void setLogSwitch(byte mask)
    {
        setLogSwitch(mask, Ice.ObjectImpl.defaultCurrent);
    }

    public static Ice.DispatchStatus setLogSwitch___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream istr__ = inS__.istr();
        istr__.startReadEncaps();
        // A plain byte is read with no bound, unlike the enum reads in the helpers below.
        byte mask = istr__.readByte();
        istr__.endReadEncaps();
        obj__.setLogSwitch(mask, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void getCfgCheckSum(out int checkSum, Ice.Current current__);
    public void getCfgCheckSum(out int checkSum)
    {
        getCfgCheckSum(out checkSum, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Replies with a single int. writeInt marshals the full 32-bit range, including negative
    /// values, as returned.
    /// </summary>
    public static Ice.DispatchStatus getCfgCheckSum___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        IceInternal.BasicStream ostr__ = inS__.ostr();
        int checkSum;
        obj__.getCfgCheckSum(out checkSum, current__);
        ostr__.writeInt(checkSum);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void update(string ftpIP, string ftpFile, Ice.Current current__);
    public void update(string ftpIP, string ftpFile)
    {
        update(ftpIP, ftpFile, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Reads the two strings in the order they were marshaled, ftpIP then ftpFile. Swapping the
    /// reads would swap the values passed to update.
    /// </summary>
    public static Ice.DispatchStatus update___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        // This is the only operation in this class checked against Normal rather than Idempotent.
        // A change to the declared mode has to be made on the client side as well, or the mode
        // check will no longer match.
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream istr__ = inS__.istr();
        istr__.startReadEncaps();
        string ftpIP = istr__.readString();
        string ftpFile = istr__.readString();
        istr__.endReadEncaps();
        obj__.update(ftpIP, ftpFile, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void getUpdateState(out UpdateState Ustate, Ice.Current current__);
    public void getUpdateState(out UpdateState Ustate)
    {
        getUpdateState(out Ustate, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Writes the UpdateState returned by the implementation as one byte.
    /// </summary>
    public static Ice.DispatchStatus getUpdateState___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        IceInternal.BasicStream ostr__ = inS__.ostr();
        UpdateState Ustate;
        obj__.getUpdateState(out Ustate, current__);
        // With a second argument, writeByte checks the enumerator against that bound and raises a
        // marshal error when the value falls outside it. The bound must therefore stay in step
        // with the UpdateState enumeration.
        ostr__.writeByte((byte)Ustate, 9);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void getImgFontsize(out int fontSize, Ice.Current current__);
    public void getImgFontsize(out int fontSize)
    {
        getImgFontsize(out fontSize, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Follows the same int-reply pattern as getCfgCheckSum___. The font size is passed through
    /// without validation.
    /// </summary>
    public static Ice.DispatchStatus getImgFontsize___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        IceInternal.BasicStream ostr__ = inS__.ostr();
        int fontSize;
        obj__.getImgFontsize(out fontSize, current__);
        ostr__.writeInt(fontSize);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void setImgFontsize(int fontSize, Ice.Current current__);
    public void setImgFontsize(int fontSize)
    {
        setImgFontsize(fontSize, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// The int is read and the encapsulation closed before setImgFontsize runs. Range checking, if
    /// any, is up to the implementation.
    /// </summary>
    public static Ice.DispatchStatus setImgFontsize___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream istr__ = inS__.istr();
        istr__.startReadEncaps();
        int fontSize = istr__.readInt();
        istr__.endReadEncaps();
        obj__.setImgFontsize(fontSize, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void setSystemTime(string timestr, Ice.Current current__);
    public void setSystemTime(string timestr)
    {
        setSystemTime(timestr, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Passes timestr to the implementation exactly as received. This layer does not parse or check
    /// its format.
    /// </summary>
    public static Ice.DispatchStatus setSystemTime___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream istr__ = inS__.istr();
        istr__.startReadEncaps();
        string timestr = istr__.readString();
        istr__.endReadEncaps();
        obj__.setSystemTime(timestr, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void save(Ice.Current current__);
    public void save()
    {
        save(Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// save has no in-parameters and no out-value. The empty encapsulation is skipped and nothing
    /// is written to the reply, so the reply carries only the dispatch status.
    /// </summary>
    public static Ice.DispatchStatus save___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        obj__.save(current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void reboot(Ice.Current current__);
    public void reboot()
    {
        reboot(Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Same shape as save___. The reply is produced only after reboot returns, and an exception
    /// thrown by the implementation propagates out of this helper.
    /// </summary>
    public static Ice.DispatchStatus reboot___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        obj__.reboot(current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void getPlaybackEnable(out YorN PBflag, Ice.Current current__);
    public void getPlaybackEnable(out YorN PBflag)
    {
        getPlaybackEnable(out PBflag, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Writes the YorN flag as one byte bounded by the second argument. An enumerator outside that
    /// bound makes the stream raise a marshal error instead of sending it.
    /// </summary>
    public static Ice.DispatchStatus getPlaybackEnable___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        IceInternal.BasicStream ostr__ = inS__.ostr();
        YorN PBflag;
        obj__.getPlaybackEnable(out PBflag, current__);
        ostr__.writeByte((byte)PBflag, 2);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void setPlaybackEnable(YorN PBflag, Ice.Current current__);
    public void setPlaybackEnable(YorN PBflag)
    {
        setPlaybackEnable(PBflag, Ice.ObjectImpl.defaultCurrent);
    }

    public static Ice.DispatchStatus setPlaybackEnable___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream istr__ = inS__.istr();
        istr__.startReadEncaps();
        // readByte with a bound rejects an incoming byte outside that bound before the cast to
        // YorN. The implementation therefore only ever sees values within the range.
        YorN PBflag = (YorN)istr__.readByte(2);
        istr__.endReadEncaps();
        obj__.setPlaybackEnable(PBflag, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void getFmsFormat(out int fmsFormat, Ice.Current current__);
    public void getFmsFormat(out int fmsFormat)
    {
        getFmsFormat(out fmsFormat, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Same int-reply pattern: the implementation sets fmsFormat and writeInt sends it unchanged.
    /// </summary>
    public static Ice.DispatchStatus getFmsFormat___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        IceInternal.BasicStream ostr__ = inS__.ostr();
        int fmsFormat;
        obj__.getFmsFormat(out fmsFormat, current__);
        ostr__.writeInt(fmsFormat);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void setFmsFormat(int fmsFormat, Ice.Current current__);
    public void setFmsFormat(int fmsFormat)
    {
        setFmsFormat(fmsFormat, Ice.ObjectImpl.defaultCurrent);
    }

    public static Ice.DispatchStatus setFmsFormat___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream istr__ = inS__.istr();
        istr__.startReadEncaps();
        int fmsFormat = istr__.readInt();
        istr__.endReadEncaps();
        obj__.setFmsFormat(fmsFormat, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void getNtpSyncCycle(out int ntpSyncCycle, Ice.Current current__);
    public void getNtpSyncCycle(out int ntpSyncCycle)
    {
        getNtpSyncCycle(out ntpSyncCycle, Ice.ObjectImpl.defaultCurrent);
    }

    public static Ice.DispatchStatus getNtpSyncCycle___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        IceInternal.BasicStream ostr__ = inS__.ostr();
        int ntpSyncCycle;
        obj__.getNtpSyncCycle(out ntpSyncCycle, current__);
        ostr__.writeInt(ntpSyncCycle);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void setNtpSyncCycle(int ntpSyncCycle, Ice.Current current__);
    public void setNtpSyncCycle(int ntpSyncCycle)
    {
        setNtpSyncCycle(ntpSyncCycle, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Reads one int and forwards it. A zero or negative cycle reaches setNtpSyncCycle unaltered,
    /// because this helper performs no checks.
    /// </summary>
    public static Ice.DispatchStatus setNtpSyncCycle___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream istr__ = inS__.istr();
        istr__.startReadEncaps();
        int ntpSyncCycle = istr__.readInt();
        istr__.endReadEncaps();
        obj__.setNtpSyncCycle(ntpSyncCycle, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void getAutobootMgapp(out YorN autobootMgapp, Ice.Current current__);
    public void getAutobootMgapp(out YorN autobootMgapp)
    {
        getAutobootMgapp(out autobootMgapp, Ice.ObjectImpl.defaultCurrent);
    }

    public static Ice.DispatchStatus getAutobootMgapp___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        IceInternal.BasicStream ostr__ = inS__.ostr();
        YorN autobootMgapp;
        obj__.getAutobootMgapp(out autobootMgapp, current__);
        // Uses the same bounded enum write as getPlaybackEnable___, so the YorN value type and its
        // bound must agree.
        ostr__.writeByte((byte)autobootMgapp, 2);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void setAutobootMgapp(YorN autobootMgapp, Ice.Current current__);
    public void setAutobootMgapp(YorN autobootMgapp)
    {
        setAutobootMgapp(autobootMgapp, Ice.ObjectImpl.defaultCurrent);
    }

    public static Ice.DispatchStatus setAutobootMgapp___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream istr__ = inS__.istr();
        istr__.startReadEncaps();
        YorN autobootMgapp = (YorN)istr__.readByte(2);
        istr__.endReadEncaps();
        obj__.setAutobootMgapp(autobootMgapp, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void getAutoconfigVga(out YorN autoconfigVga, Ice.Current current__);
    public void getAutoconfigVga(out YorN autoconfigVga)
    {
        getAutoconfigVga(out autoconfigVga, Ice.ObjectImpl.defaultCurrent);
    }

    public static Ice.DispatchStatus getAutoconfigVga___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        IceInternal.BasicStream ostr__ = inS__.ostr();
        YorN autoconfigVga;
        obj__.getAutoconfigVga(out autoconfigVga, current__);
        ostr__.writeByte((byte)autoconfigVga, 2);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void setAutoconfigVga(YorN autoconfigVga, Ice.Current current__);
    public void setAutoconfigVga(YorN autoconfigVga)
    {
        setAutoconfigVga(autoconfigVga, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Reads and bounds the YorN value before the implementation is called, as in
    /// setPlaybackEnable___.
    /// </summary>
    public static Ice.DispatchStatus setAutoconfigVga___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream istr__ = inS__.istr();
        istr__.startReadEncaps();
        YorN autoconfigVga = (YorN)istr__.readByte(2);
        istr__.endReadEncaps();
        obj__.setAutoconfigVga(autoconfigVga, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void getAudioOutputLevel(out int level, Ice.Current current__);
    public void getAudioOutputLevel(out int level)
    {
        getAudioOutputLevel(out level, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// This helper and the remaining audio and encode helpers all use the int pattern: skip or open
    /// the encapsulation, then call the implementation, then write or forward a single int.
    /// </summary>
    public static Ice.DispatchStatus getAudioOutputLevel___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        IceInternal.BasicStream ostr__ = inS__.ostr();
        int level;
        obj__.getAudioOutputLevel(out level, current__);
        ostr__.writeInt(level);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void setAudioOutputLevel(int level, Ice.Current current__);
    public void setAudioOutputLevel(int level)
    {
        setAudioOutputLevel(level, Ice.ObjectImpl.defaultCurrent);
    }

    public static Ice.DispatchStatus setAudioOutputLevel___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream istr__ = inS__.istr();
        istr__.startReadEncaps();
        int level = istr__.readInt();
        istr__.endReadEncaps();
        obj__.setAudioOutputLevel(level, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Although the parameter is named level, this method returns the output mode. The value is
    /// marshaled exactly like the level in getAudioOutputLevel___.
    /// </summary>
    public abstract void getAudioOutputMode(out int level, Ice.Current current__);
    public void getAudioOutputMode(out int level)
    {
        getAudioOutputMode(out level, Ice.ObjectImpl.defaultCurrent);
    }

    public static Ice.DispatchStatus getAudioOutputMode___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        IceInternal.BasicStream ostr__ = inS__.ostr();
        int level;
        obj__.getAudioOutputMode(out level, current__);
        ostr__.writeInt(level);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void setAudioOutputMode(int level, Ice.Current current__);
    public void setAudioOutputMode(int level)
    {
        setAudioOutputMode(level, Ice.ObjectImpl.defaultCurrent);
    }

    public static Ice.DispatchStatus setAudioOutputMode___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream istr__ = inS__.istr();
        istr__.startReadEncaps();
        int level = istr__.readInt();
        istr__.endReadEncaps();
        obj__.setAudioOutputMode(level, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void getAudioInputLevel(out int level, Ice.Current current__);
    public void getAudioInputLevel(out int level)
    {
        getAudioInputLevel(out level, Ice.ObjectImpl.defaultCurrent);
    }

    public static Ice.DispatchStatus getAudioInputLevel___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        IceInternal.BasicStream ostr__ = inS__.ostr();
        int level;
        obj__.getAudioInputLevel(out level, current__);
        ostr__.writeInt(level);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void setAudioInputLevel(int level, Ice.Current current__);
    public void setAudioInputLevel(int level)
    {
        setAudioInputLevel(level, Ice.ObjectImpl.defaultCurrent);
    }

    public static Ice.DispatchStatus setAudioInputLevel___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream istr__ = inS__.istr();
        istr__.startReadEncaps();
        int level = istr__.readInt();
        istr__.endReadEncaps();
        obj__.setAudioInputLevel(level, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void getAudioInputMode(out int level, Ice.Current current__);
    public void getAudioInputMode(out int level)
    {
        getAudioInputMode(out level, Ice.ObjectImpl.defaultCurrent);
    }

    public static Ice.DispatchStatus getAudioInputMode___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        IceInternal.BasicStream ostr__ = inS__.ostr();
        int level;
        obj__.getAudioInputMode(out level, current__);
        ostr__.writeInt(level);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void setAudioInputMode(int level, Ice.Current current__);
    public void setAudioInputMode(int level)
    {
        setAudioInputMode(level, Ice.ObjectImpl.defaultCurrent);
    }

    public static Ice.DispatchStatus setAudioInputMode___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream istr__ = inS__.istr();
        istr__.startReadEncaps();
        int level = istr__.readInt();
        istr__.endReadEncaps();
        obj__.setAudioInputMode(level, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Replies with the encode profile as a raw int. This layer does not check its range.
    /// </summary>
    public abstract void getEncodeProfile(out int profile, Ice.Current current__);
    public void getEncodeProfile(out int profile)
    {
        getEncodeProfile(out profile, Ice.ObjectImpl.defaultCurrent);
    }

    public static Ice.DispatchStatus getEncodeProfile___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        IceInternal.BasicStream ostr__ = inS__.ostr();
        int profile;
        obj__.getEncodeProfile(out profile, current__);
        ostr__.writeInt(profile);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void setEncodeProfile(int profile, Ice.Current current__);
    public void setEncodeProfile(int profile)
    {
        setEncodeProfile(profile, Ice.ObjectImpl.defaultCurrent);
    }

    public static Ice.DispatchStatus setEncodeProfile___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream istr__ = inS__.istr();
        istr__.startReadEncaps();
        int profile = istr__.readInt();
        istr__.endReadEncaps();
        obj__.setEncodeProfile(profile, current__);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void getEncodeQPLevel(out int level, Ice.Current current__);
    public void getEncodeQPLevel(out int level)
    {
        getEncodeQPLevel(out level, Ice.ObjectImpl.defaultCurrent);
    }

    public static Ice.DispatchStatus getEncodeQPLevel___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        inS__.istr().skipEmptyEncaps();
        IceInternal.BasicStream ostr__ = inS__.ostr();
        int level;
        obj__.getEncodeQPLevel(out level, current__);
        ostr__.writeInt(level);
        return Ice.DispatchStatus.DispatchOK;
    }

    public abstract void setEncodeQPLevel(int level, Ice.Current current__);
    public void setEncodeQPLevel(int level)
    {
        setEncodeQPLevel(level, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// The last parameter helper. It reads the level int, closes the encapsulation, then calls
    /// setEncodeQPLevel.
    /// </summary>
    public static Ice.DispatchStatus setEncodeQPLevel___(system obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream istr__ = inS__.istr();
        istr__.startReadEncaps();
        int level = istr__.readInt();
        istr__.endReadEncaps();
        obj__.setEncodeQPLevel(level, current__);
        return Ice.DispatchStatus.DispatchOK;
    }
    #endregion

    #region Operation dispatch

    /// <summary>
    /// Maps operation names to case numbers in dispatch__. The array must stay sorted by ordinal
    /// comparison, because dispatch__ binary-searches it with OrdinalStringComparer. For example,
    /// "getIPInfo" sorts before "getImgFontsize" because uppercase 'P' comes before lowercase 'm',
    /// and "getDevInfo" sorts before "getDeviceVer" because 'I' comes before 'i'. Adding or
    /// removing a name shifts the index of every later name, so the case numbers must be renumbered
    /// to match.
    /// </summary>
    private static string[] all__ =
    {
        "getAudioInputLevel",
        "getAudioInputMode",
        "getAudioOutputLevel",
        "getAudioOutputMode",
        "getAutobootMgapp",
        "getAutoconfigVga",
        "getCfgCheckSum",
        "getDevInfo",
        "getDeviceVer",
        "getEncodeProfile",
        "getEncodeQPLevel",
        "getFmsFormat",
        "getIPInfo",
        "getImgFontsize",
        "getLogSwitch",
        "getNtpSyncCycle",
        "getPlaybackEnable",
        "getUpdateState",
        "ice_id",
        "ice_ids",
        "ice_isA",
        "ice_ping",
        "reboot",
        "save",
        "setAudioInputLevel",
        "setAudioInputMode",
        "setAudioOutputLevel",
        "setAudioOutputMode",
        "setAutobootMgapp",
        "setAutoconfigVga",
        "setEncodeProfile",
        "setEncodeQPLevel",
        "setFmsFormat",
        "setIPInfo",
        "setImgFontsize",
        "setLogSwitch",
        "setNtpSyncCycle",
        "setPlaybackEnable",
        "setSystemTime",
        "update"
    };

    /// <summary>
    /// Routes one incoming request. The position of current__.operation in all__ selects the static
    /// helper, which is given this instance as the target. For example, "save" is found at index
    /// 23, which runs save___. A name that is absent, or that differs only in letter case, gives a
    /// negative index.
    /// </summary>
    public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
    {
        int pos = global::System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
        if(pos < 0)
        {
            // The exception carries the identity, facet and operation name of the request, so the
            // caller can see which call had no match.
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        switch(pos)
        {
            case 0:
            {
                return getAudioInputLevel___(this, inS__, current__);
            }
            case 1:
            {
                return getAudioInputMode___(this, inS__, current__);
            }
            case 2:
            {
                return getAudioOutputLevel___(this, inS__, current__);
            }
            case 3:
            {
                return getAudioOutputMode___(this, inS__, current__);
            }
            case 4:
            {
                return getAutobootMgapp___(this, inS__, current__);
            }
            case 5:
            {
                return getAutoconfigVga___(this, inS__, current__);
            }
            case 6:
            {
                return getCfgCheckSum___(this, inS__, current__);
            }
            case 7:
            {
                return getDevInfo___(this, inS__, current__);
            }
            case 8:
            {
                return getDeviceVer___(this, inS__, current__);
            }
            case 9:
            {
                return getEncodeProfile___(this, inS__, current__);
            }
            case 10:
            {
                return getEncodeQPLevel___(this, inS__, current__);
            }
            case 11:
            {
                return getFmsFormat___(this, inS__, current__);
            }
            case 12:
            {
                return getIPInfo___(this, inS__, current__);
            }
            case 13:
            {
                return getImgFontsize___(this, inS__, current__);
            }
            case 14:
            {
                return getLogSwitch___(this, inS__, current__);
            }
            case 15:
            {
                return getNtpSyncCycle___(this, inS__, current__);
            }
            case 16:
            {
                return getPlaybackEnable___(this, inS__, current__);
            }
            case 17:
            {
                return getUpdateState___(this, inS__, current__);
            }
            // Cases 18 to 21 are the built-in Ice operations. Their helpers come from the base
            // class, while every other case calls a helper defined in this class.
            case 18:
            {
                return ice_id___(this, inS__, current__);
            }
            case 19:
            {
                return ice_ids___(this, inS__, current__);
            }
            case 20:
            {
                return ice_isA___(this, inS__, current__);
            }
            case 21:
            {
                return ice_ping___(this, inS__, current__);
            }
            case 22:
            {
                return reboot___(this, inS__, current__);
            }
            case 23:
            {
                return save___(this, inS__, current__);
            }
            case 24:
            {
                return setAudioInputLevel___(this, inS__, current__);
            }
            case 25:
            {
                return setAudioInputMode___(this, inS__, current__);
            }
            case 26:
            {
                return setAudioOutputLevel___(this, inS__, current__);
            }
            case 27:
            {
                return setAudioOutputMode___(this, inS__, current__);
            }
            case 28:
            {
                return setAutobootMgapp___(this, inS__, current__);
            }
            case 29:
            {
                return setAutoconfigVga___(this, inS__, current__);
            }
            case 30:
            {
                return setEncodeProfile___(this, inS__, current__);
            }
            case 31:
            {
                return setEncodeQPLevel___(this, inS__, current__);
            }
            case 32:
            {
                return setFmsFormat___(this, inS__, current__);
            }
            case 33:
            {
                return setIPInfo___(this, inS__, current__);
            }
            case 34:
            {
                return setImgFontsize___(this, inS__, current__);
            }
            case 35:
            {
                return setLogSwitch___(this, inS__, current__);
            }
            case 36:
            {
                return setNtpSyncCycle___(this, inS__, current__);
            }
            case 37:
            {
                return setPlaybackEnable___(this, inS__, current__);
            }
            case 38:
            {
                return setSystemTime___(this, inS__, current__);
            }
            case 39:
            {
                return update___(this, inS__, current__);
            }
        }

        // The switch covers every index from 0 to 39 that all__ can produce, so control reaches
        // here only if all__ and the cases have drifted apart. The assert reports this in debug
        // builds, and the throw gives C# a terminating statement on this path.
        global::System.Diagnostics.Debug.Assert(false);
        throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
    }
    #endregion

    #region Marshaling support

    /// <summary>
    /// Marshals the object as a chain of slices, most-derived first. It writes this type's id, then
    /// an empty slice because the type has no data members, then lets the base class write the
    /// Ice::Object part.
    /// </summary>
    public override void write__(IceInternal.BasicStream os__)
    {
        os__.writeTypeId(ice_staticId());
        os__.startWriteSlice();
        os__.endWriteSlice();
        base.write__(os__);
    }

    /// <summary>
    /// rid__ tells whether the type id is still in the stream; it is read here only when the caller
    /// has not already consumed it. The base part is always preceded by its own type id, so the
    /// base call passes true.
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
    /// The Ice.OutputStream overload always throws a MarshalException, so this type can only be
    /// written through BasicStream.
    /// </summary>
    public override void write__(Ice.OutputStream outS__)
    {
        Ice.MarshalException ex = new Ice.MarshalException();
        ex.reason = "type GARDENIA::system was not generated with stream support";
        throw ex;
    }

    /// <summary>
    /// Like the OutputStream overload, this Ice.InputStream overload always throws, so objects of
    /// this type can be read only through the BasicStream overload above.
    /// </summary>
    public override void read__(Ice.InputStream inS__, bool rid__)
    {
        Ice.MarshalException ex = new Ice.MarshalException();
        ex.reason = "type GARDENIA::system was not generated with stream support";
        throw ex;
    }
    #endregion
}

}
