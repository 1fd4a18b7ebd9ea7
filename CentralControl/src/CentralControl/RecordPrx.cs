namespace CentralControl
{
	using System.Collections.Generic;

    /// <summary>
    //// 录像服务管理口
    /// </summary>
    public interface RecordPrx : Ice.ObjectPrx
    {
        /// <summary>
		/// /启动简单录像
		/// </summary>
		/// <param name="strStreamName">需要录制的流名称，RTMP协议格式如："rtmp://127.0.0.1/live/800001"
		/// 注：当多个流被拼接时，用竖线"|"隔开
		///  。此为输入参数，参数不允许为空。.</param>
		///	<param name="nSecond">录制时间
		///	。此为输入参数。.</param>
		///	<param name="strParams">录像参数
		///  。此为输入参数。.</param>
		///	<param name="nRecordID">录像标识
		///	。此为输出参数。.</param>
		///	<returns>执行成功返回值 True。</returns>
		bool RecordStart(string strStreamName, int nSecond, string strParams, out int nRecordID);

		/// <summary>
		///	/启动简单录像
		///	</summary>
		///	<param name="strStreamName">需要录制的流名称，RTMP协议格式如："rtmp://127.0.0.1/live/800001"
		///	注：当多个流被拼接时，用竖线"|"隔开
		///	。此为输入参数，参数不允许为空。.</param>
		///	<param name="nSecond">录制时间
		///	。此为输入参数。.</param>
		///	<param name="strParams">录像参数
		///	 。此为输入参数。.</param>
		///	<param name="nRecordID">录像标识
		///	。此为输出参数。.</param>
		///	<param name="context__">The Context map to send with the invocation.</param>
		///	<returns>执行成功返回值 True。</returns>
		bool RecordStart(string strStreamName, int nSecond, string strParams, out int nRecordID, Dictionary<string, string> context__);

        /// <summary>
		//// 停止录像
		/// </summary>
		///	<param name="nRecordID">录像标识，由启动录像产生
		///	。此为输入参数，参数不允许为空。.</param>
		///	<returns>执行成功返回值 True。</returns>
		bool RecordStop(int nRecordID);

		/// <summary>
		///	/停止录像
		///	</summary>
		///	<param name="nRecordID">录像标识，由启动录像产生
		///	。此为输入参数，参数不允许为空。.</param>
		///	<param name="context__">The Context map to send with the invocation.</param>
		///	<returns>执行成功返回值 True。</returns>
		bool RecordStop(int nRecordID, Dictionary<string, string> context__);

        /// <summary>
		//// 暂停录像
		/// </summary>
		///	<param name="nRecordID">录像标识，由启动录像产生
		///	。此为输入参数，参数不允许为空。.</param>
		///	<returns>执行成功返回值 True。</returns>
		bool RecordPause(int nRecordID);

		/// <summary>
		///	/暂停录像
		///	</summary>
		///	<param name="nRecordID">录像标识，由启动录像产生
		///	。此为输入参数，参数不允许为空。.</param>
		///	<param name="context__">The Context map to send with the invocation.</param>
		///	<returns>执行成功返回值 True。</returns>
		bool RecordPause(int nRecordID, Dictionary<string, string> context__);

        /// <summary>
		//// 恢复录像
		/// </summary>
		///	<param name="nRecordID">录像标识，由启动录像产生
		///	。此为输入参数，参数不允许为空。.</param>
		///	<returns>执行成功返回值 True。</returns>
		bool RecordResume(int nRecordID);

		/// <summary>
		///	/恢复录像
		///	</summary>
		///	<param name="nRecordID">录像标识，由启动录像产生
		///	。此为输入参数，参数不允许为空。.</param>
		///	<param name="context__">The Context map to send with the invocation.</param>
		///	<returns>执行成功返回值 True。</returns>
		bool RecordResume(int nRecordID, Dictionary<string, string> context__);

        /// <summary>
		//// 添加录像持续时间
		/// </summary>
		///	<param name="nRecordID">录像标识，由启动录像产生
		///	。此为输入参数，参数不允许为空。.</param>
		///	<param name="nSecond">需要添加的录制时间
		///	。此为输入参数，参数不允许为空。.</param>
		///	<returns>执行成功返回值 True。</returns>
		bool RecordAppend(int nRecordID, int nSecond);

		/// <summary>
		///	/添加录像持续时间
		///	</summary>
		///	<param name="nRecordID">录像标识，由启动录像产生
		///	。此为输入参数，参数不允许为空。.</param>
		///	<param name="nSecond">需要添加的录制时间
		///	。此为输入参数，参数不允许为空。.</param>
		///	<param name="context__">The Context map to send with the invocation.</param>
		///	<returns>执行成功返回值 True。</returns>
		bool RecordAppend(int nRecordID,int nSecond, Dictionary<string, string> context__);

        /// <summary>
		//// 获取剩余录像时长
		/// </summary>
		///	<param name="nRecordID">录像标识，由启动录像产生
		///	。此为输入参数，参数不允许为空。.</param>
		///	<param name="nRemainSecond">剩余录制时间
		///	。此为输出参数。.</param>
		///	<returns>执行成功返回值 True。</returns>
		bool GetRemainTime(int nRecordID, out int nRemainSecond);

		/// <summary>
		///	/获取剩余录像时长
		///	</summary>
		///	<param name="nRecordID">录像标识，由启动录像产生
		///	。此为输入参数，参数不允许为空。.</param>
		///	<param name="nRemainSecond">剩余录制时间
		///	。此为输出参数。.</param>
		///	<param name="context__">The Context map to send with the invocation.</param>
		///	<returns>执行成功返回值 True。</returns>
		bool GetRemainTime(int nRecordID,out int nRemainSecond, Dictionary<string, string> context__);
    }

    /// <summary>
    /// A servant implements this by deriving from RecordDisp_ or by dispatching it itself.
    /// </summary>
    public interface Record : Ice.Object, RecordOperations_, RecordOperationsNC_
    {}

    /// <summary>
    /// Servant-side Record operations. RecordDisp_ declares these same signatures as abstract
    /// methods for servants to implement.
    /// </summary>
    public interface RecordOperations_
    {
        /// <summary>
        /// nRecordID is produced here and is the handle that every other Record operation takes.
        /// </summary>
        bool RecordStart(string strStreamName, int nSecond, string strParams, out int nRecordID, Ice.Current current__);
        bool RecordStop(int nRecordID, Ice.Current current__);
        bool RecordPause(int nRecordID, Ice.Current current__);
        bool RecordResume(int nRecordID, Ice.Current current__);
        /// <summary>
        /// nSecond is added to the current recording's duration. It does not replace that duration.
        /// </summary>
        bool RecordAppend(int nRecordID, int nSecond, Ice.Current current__);
        /// <summary>
        /// nRemainSecond is always written back to the caller, even when the method returns false.
        /// </summary>
        bool GetRemainTime(int nRecordID, out int nRemainSecond, Ice.Current current__);
    }

    /// <summary>
    /// NC variants match the local convenience overloads in RecordDisp_ that supply defaultCurrent.
    /// </summary>
    public interface RecordOperationsNC_
    {
        bool RecordStart(string strStreamName, int nSecond, string strParams, out int nRecordID);
        bool RecordStop(int nRecordID);
        bool RecordPause(int nRecordID);
        bool RecordResume(int nRecordID);
        bool RecordAppend(int nRecordID, int nSecond);
        bool GetRemainTime(int nRecordID, out int nRemainSecond);
    }

    /// <summary>
    /// Delegate signatures used by the proxy; every call carries an explicit context map.
    /// </summary>
    public interface RecordDel_ : Ice.ObjectDel_
    {
        bool RecordStart(string strStreamName, int nSecond, string strParams, out int nRecordID, Dictionary<string, string> context__);
        bool RecordStop(int nRecordID, Dictionary<string, string> context__);
        bool RecordPause(int nRecordID, Dictionary<string, string> context__);
        bool RecordResume(int nRecordID, Dictionary<string, string> context__);
        bool RecordAppend(int nRecordID, int nSecond, Dictionary<string, string> context__);
        bool GetRemainTime(int nRecordID, out int nRemainSecond, Dictionary<string, string> context__);
    }
}
