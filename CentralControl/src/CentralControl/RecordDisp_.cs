/*
 * Server-side skeleton for the Record recording service: a servant derives from RecordDisp_ and
 * implements the six abstract operations, and Ice routes incoming requests to them. A request
 * reaches dispatch__, which looks up the operation name in the sorted all__ table and hands off to
 * a static helper ending in ___. Each helper unmarshals the arguments in wire order, calls the
 * abstract method with the request's Current, then marshals any out parameter followed by the bool
 * result. The overloads without Current let in-process code reach the same implementations, and
 * ids__ answers the type queries.
 */
namespace CentralControl
{

public abstract class RecordDisp_ : Ice.ObjectImpl, Record
{
    /// <summary>
    /// Type ids this servant answers to, kept in ordinal sorted order because ice_isA
    /// binary-searches them; index 0 is the most derived id, returned by ice_id and ice_staticId.
    /// </summary>
    public static string[] ids__ = 
    {
        "::CentralControl::Record",
        "::Ice::Object"
    };

    #region Slice operations
    
    /// <summary>
    /// Operation ///启动简单录像
    /// </summary>
    /// <param name="strStreamName">The argument. A string. ///(输入,不允许为空)
    /// 需要录制的流名称，RTMP协议格式如："rtmp://127.0.0.1/live/800001"
    /// 注：当多个流被拼接时，用竖线"|"隔开
    /// End snippet</param>
    /// <param name="nSecond">The argument. A int. ///录制时间
    /// End snippet</param>
    /// <param name="strParams">The argument. A string. ///录像参数
    /// End snippet</param>
    /// <param name="nRecordID">The out parameter. A int. ///录像标识
    /// End snippet</param>
    /// <param name="current__">The Current object for the invocation.</param>
    public abstract bool RecordStart(string strStreamName, int nSecond, string strParams, out int nRecordID, Ice.Current current__);

    /// <summary>
    /// Operation ///停止录像
    /// </summary>
    /// <param name="nRecordID">The argument. A int. ///(输入,不允许为空)
    /// 录像标识，由启动录像产生
    /// End snippet</param>
    /// <param name="current__">The Current object for the invocation.</param>
    public abstract bool RecordStop(int nRecordID, Ice.Current current__);

    /// <summary>
    /// Operation ///暂停录像
    /// </summary>
    /// <param name="nRecordID">The argument. A int. ///(输入,不允许为空)
    /// 录像标识，由启动录像产生
    /// End snippet</param>
    /// <param name="current__">The Current object for the invocation.</param>
    public abstract bool RecordPause(int nRecordID, Ice.Current current__);

    /// <summary>
    /// Operation ///恢复录像
    /// </summary>
    /// <param name="nRecordID">The argument. A int. ///(输入,不允许为空)
    /// 录像标识，由启动录像产生
    /// End snippet</param>
    /// <param name="current__">The Current object for the invocation.</param>
    public abstract bool RecordResume(int nRecordID, Ice.Current current__);

    /// <summary>
    /// Operation ///添加录像持续时间
    /// </summary>
    /// <param name="nRecordID">The argument. A int. ///(输入,不允许为空)
    /// 录像标识，由启动录像产生
    /// End snippet</param>
    /// <param name="nSecond">The argument. A int. ///(输入,不允许为空)
    /// 需要添加的录制时间
    /// End snippet</param>
    /// <param name="current__">The Current object for the invocation.</param>
    public abstract bool RecordAppend(int nRecordID, int nSecond, Ice.Current current__);

    /// <summary>
    /// Operation ///获取剩余录像时长
    /// </summary>
    /// <param name="nRecordID">The argument. A int. ///(输入,不允许为空)
    /// 录像标识，由启动录像产生
    /// End snippet</param>
    /// <param name="nRemainSecond">The out parameter. A int. ///剩余录制时间
    /// End snippet</param>
    /// <param name="current__">The Current object for the invocation.</param>
    public abstract bool GetRemainTime(int nRecordID, out int nRemainSecond, Ice.Current current__);
    #endregion

    #region Slice operations

    /// <summary>
    /// Local overloads pass defaultCurrent, so in-process callers reach the same abstract
    /// implementation without a real request.
    /// </summary>
    public bool RecordStart(string strStreamName, int nSecond, string strParams, out int nRecordID)
    {
        return RecordStart(strStreamName, nSecond, strParams, out nRecordID, Ice.ObjectImpl.defaultCurrent);
    }

    public bool RecordStop(int nRecordID)
    {
        return RecordStop(nRecordID, Ice.ObjectImpl.defaultCurrent);
    }

    public bool RecordPause(int nRecordID)
    {
        return RecordPause(nRecordID, Ice.ObjectImpl.defaultCurrent);
    }

    public bool RecordResume(int nRecordID)
    {
        return RecordResume(nRecordID, Ice.ObjectImpl.defaultCurrent);
    }

    public bool RecordAppend(int nRecordID, int nSecond)
    {
        return RecordAppend(nRecordID, nSecond, Ice.ObjectImpl.defaultCurrent);
    }

    public bool GetRemainTime(int nRecordID, out int nRemainSecond)
    {
        return GetRemainTime(nRecordID, out nRemainSecond, Ice.ObjectImpl.defaultCurrent);
    }
    #endregion

    #region Object/Operator support

    /// <summary>
    /// The binary search finds an id only while ids__ stays sorted; a result of 0 or more means
    /// found, e.g. "::Ice::Object" is found at index 1.
    /// </summary>
    public override bool ice_isA(string s)
    {
        return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
    }

    public override bool ice_isA(string s, Ice.Current current__)
    {
        return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
    }

    public override string[] ice_ids()
    {
        return ids__;
    }

    public override string[] ice_ids(Ice.Current current__)
    {
        return ids__;
    }

    public override string ice_id()
    {
        return ids__[0];
    }

    public override string ice_id(Ice.Current current__)
    {
        return ids__[0];
    }

    /// <summary>
    /// The new modifier hides the base static id, so Record's own id is returned when called
    /// through this type.
    /// </summary>
    public static new string ice_staticId()
    {
        return ids__[0];
    }

    /// <summary>
    /// Reads strStreamName, nSecond and strParams in exactly the order the client wrote them; any
    /// other order would misread the bytes.
    /// </summary>
    public static Ice.DispatchStatus RecordStart___(Record obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        // The request's operation mode is checked against Idempotent before any argument is read.
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream is__ = inS__.istr();
        is__.startReadEncaps();
        string strStreamName;
        strStreamName = is__.readString();
        int nSecond;
        nSecond = is__.readInt();
        string strParams;
        strParams = is__.readString();
        is__.endReadEncaps();
        int nRecordID;
        // The output stream is fetched before the servant runs, but nothing is written to it until
        // the call returns.
        IceInternal.BasicStream os__ = inS__.ostr();
        bool ret__ = obj__.RecordStart(strStreamName, nSecond, strParams, out nRecordID, current__);
        // The out parameter goes first and the return value last, the order in which the client
        // reads the reply.
        os__.writeInt(nRecordID);
        os__.writeBool(ret__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Reads a single int; the reply carries only the bool.
    /// </summary>
    public static Ice.DispatchStatus RecordStop___(Record obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream is__ = inS__.istr();
        is__.startReadEncaps();
        int nRecordID;
        nRecordID = is__.readInt();
        is__.endReadEncaps();
        IceInternal.BasicStream os__ = inS__.ostr();
        bool ret__ = obj__.RecordStop(nRecordID, current__);
        os__.writeBool(ret__);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus RecordPause___(Record obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream is__ = inS__.istr();
        is__.startReadEncaps();
        int nRecordID;
        nRecordID = is__.readInt();
        is__.endReadEncaps();
        IceInternal.BasicStream os__ = inS__.ostr();
        bool ret__ = obj__.RecordPause(nRecordID, current__);
        os__.writeBool(ret__);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus RecordResume___(Record obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream is__ = inS__.istr();
        is__.startReadEncaps();
        int nRecordID;
        nRecordID = is__.readInt();
        is__.endReadEncaps();
        IceInternal.BasicStream os__ = inS__.ostr();
        bool ret__ = obj__.RecordResume(nRecordID, current__);
        os__.writeBool(ret__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Reads two ints in declaration order, the record id and then the seconds to add.
    /// </summary>
    public static Ice.DispatchStatus RecordAppend___(Record obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream is__ = inS__.istr();
        is__.startReadEncaps();
        int nRecordID;
        nRecordID = is__.readInt();
        int nSecond;
        nSecond = is__.readInt();
        is__.endReadEncaps();
        IceInternal.BasicStream os__ = inS__.ostr();
        bool ret__ = obj__.RecordAppend(nRecordID, nSecond, current__);
        os__.writeBool(ret__);
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// As in RecordStart___, the out value nRemainSecond is written before the bool result.
    /// </summary>
    public static Ice.DispatchStatus GetRemainTime___(Record obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Idempotent, current__.mode);
        IceInternal.BasicStream is__ = inS__.istr();
        is__.startReadEncaps();
        int nRecordID;
        nRecordID = is__.readInt();
        is__.endReadEncaps();
        int nRemainSecond;
        IceInternal.BasicStream os__ = inS__.ostr();
        bool ret__ = obj__.GetRemainTime(nRecordID, out nRemainSecond, current__);
        os__.writeInt(nRemainSecond);
        os__.writeBool(ret__);
        return Ice.DispatchStatus.DispatchOK;
    }
    /// <summary>
    /// Operation names in ordinal order, uppercase before lowercase; dispatch__ maps each index to
    /// a case, so adding a name means re-sorting and renumbering every case after it.
    /// </summary>
    private static string[] all__ = 
    {
        "GetRemainTime",
        "RecordAppend",
        "RecordPause",
        "RecordResume",
        "RecordStart",
        "RecordStop",
        "ice_id",
        "ice_ids",
        "ice_isA",
        "ice_ping"
    };

    public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
    {
        // A name absent from all__ gives a negative result, and the request fails with
        // OperationNotExistException.
        int pos = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
        if(pos < 0)
        {
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        // The case number is the name's index in all__, e.g. "RecordPause" is found at index 2, so
        // case 2 runs RecordPause___.
        switch(pos)
        {
            case 0:
            {
                return GetRemainTime___(this, inS__, current__);
            }
            case 1:
            {
                return RecordAppend___(this, inS__, current__);
            }
            case 2:
            {
                return RecordPause___(this, inS__, current__);
            }
            case 3:
            {
                return RecordResume___(this, inS__, current__);
            }
            case 4:
            {
                return RecordStart___(this, inS__, current__);
            }
            case 5:
            {
                return RecordStop___(this, inS__, current__);
            }
            case 6:
            {
                return ice_id___(this, inS__, current__);
            }
            case 7:
            {
                return ice_ids___(this, inS__, current__);
            }
            case 8:
            {
                return ice_isA___(this, inS__, current__);
            }
            case 9:
            {
                return ice_ping___(this, inS__, current__);
            }
        }

        // Reached only if all__ holds a name with no matching case; the throw keeps every path
        // ending in a return or exception.
        System.Diagnostics.Debug.Assert(false);
        throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification="Generated code")]
    public override void write__(IceInternal.BasicStream os__)
    {
        // Writes the type id, then an empty slice because Record has no data members, then the
        // base class's part.
        os__.writeTypeId(ice_staticId());
        os__.startWriteSlice();
        os__.endWriteSlice();
        base.write__(os__);
    }

    public override void read__(IceInternal.BasicStream is__, bool rid__)
    {
        // rid__ tells whether the type id is still on the stream; the base call is given true so
        // it reads its own id.
        if(rid__)
        {
            is__.readTypeId();
        }
        is__.startReadSlice();
        is__.endReadSlice();
        base.read__(is__, true);
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification="Generated code")]
    public override void write__(Ice.OutputStream outS__)
    {
        // The public stream API is not supported for this type, so writing and reading both throw
        // MarshalException.
        Ice.MarshalException ex = new Ice.MarshalException();
        ex.reason = "type CentralControl::Record was not generated with stream support";
        throw ex;
    }

    public override void read__(Ice.InputStream inS__, bool rid__)
    {
        Ice.MarshalException ex = new Ice.MarshalException();
        ex.reason = "type CentralControl::Record was not generated with stream support";
        throw ex;
    }
    #endregion
}

}
