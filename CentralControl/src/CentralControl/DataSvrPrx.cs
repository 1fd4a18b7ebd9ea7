/*
 * Declares a remote SQL access service with four operations: a non-query execution that returns an
 * int, a scalar query that returns a string, a table fill that returns a jagged string array plus
 * an int, and a state check that returns a bool. Each proxy method has an overload that also sends
 * a context map. A servant implements DataSvr through the Current-taking and plain operation
 * interfaces.
 */
namespace CentralControl
{
	using System.Collections.Generic;

    /// <summary>
    //// 数据库访问接口，采用Sql语句
    /// </summary>
    public interface DataSvrPrx : Ice.ObjectPrx
    {
        int ExecuteNonQuery(string strSql);
        int ExecuteNonQuery(string strSql, Dictionary<string, string> context__);
        string ExeScalar(string strSql);
        string ExeScalar(string strSql, Dictionary<string, string> context__);
        /// <summary>
        /// Each element of strResultTable is one row as a string array; the int and the table both
        /// come from the same remote call.
        /// </summary>
        int Fill(string strSql, out string[][] strResultTable);
        int Fill(string strSql, out string[][] strResultTable, Dictionary<string, string> context__);
        bool GetState();
        bool GetState(Dictionary<string, string> context__);
    }

    /// <summary>
    /// The servant interface; with no DataSvrDisp_ generated, a servant dispatches its calls itself.
    /// </summary>
    public interface DataSvr : Ice.Object, DataSvrOperations_, DataSvrOperationsNC_
    {}

    public interface DataSvrOperations_
    {
        int ExecuteNonQuery(string strSql, Ice.Current current__);
        string ExeScalar(string strSql, Ice.Current current__);
        int Fill(string strSql, out string[][] strResultTable, Ice.Current current__);
        bool GetState(Ice.Current current__);
    }

    public interface DataSvrOperationsNC_
    {
        int ExecuteNonQuery(string strSql);
        string ExeScalar(string strSql);
        int Fill(string strSql, out string[][] strResultTable);
        bool GetState();
    }

    /// <summary>
    /// Contract the proxy forwards to, each method taking the context explicitly.
    /// </summary>
    public interface DataSvrDel_ : Ice.ObjectDel_
    {
        int ExecuteNonQuery(string strSql, Dictionary<string, string> context__);
        string ExeScalar(string strSql, Dictionary<string, string> context__);
        int Fill(string strSql, out string[][] strResultTable, Dictionary<string, string> context__);
        bool GetState(Dictionary<string, string> context__);
    }
}
