/*
 * Serializes access to a single DBConnection by locking on it, so a thread runs a whole command
 * before another starts, including every Read done inside ExeReader. The connection string is kept
 * so that CheckConn can reconnect with it.
 */
using System.Collections;
using System.Data;

namespace Miredex.Data
{
	/// <summary>
	/// DBSafeConnection 的线程安全访问数据库类
	/// </summary>
	public class DBSafeConnection
	{
		private string m_strConnString;
		private DBConnection m_con = new DBConnection();

		public string Message
		{
			get
			{
				return m_con.Message;
			}
		}

		/// <summary>
		/// 连接数据库操作
		/// </summary>
		/// <param name="strConnString">数据库连接字符串</param>
		/// <returns>操作成功返回true；否则false</returns>
		public bool Open(string strConnString)
		{
			// Saved before connecting, so a failed Open can still be retried later through
			// CheckConn.
			m_strConnString = strConnString;
			lock(m_con)
			{
				if(m_con.Open(m_strConnString))
					return true;
			}
			return false;
		}

		/// <summary>
		/// 检测连接状态操作，若发现未连上则重连
		/// </summary>
		/// <returns>已经连接成功返回true；否则false</returns>
		public bool CheckConn()
		{
			lock(m_con)
			{
				if(m_con.GetState())
				{
					return true;
				}
				else	// reconnect
				{
					// The result of Open is ignored; the state read afterwards decides the return
					// value.
					m_con.Open(m_strConnString);
					return m_con.GetState();
				}
			}
		}

		/// <summary>
		/// 执行SQL命令操作
		/// </summary>
		/// <param name="strSql">执行的Sql命令</param>
		/// <returns>影响的行数</returns>
		public int ExecuteNonQuery(string strSql)
		{
			int nRowsAffected;

			lock(m_con)
			{
				nRowsAffected = m_con.ExecuteNonQuery(strSql);
			}

			return nRowsAffected;
		}

		/// <summary>
		/// 执行传入的sql查询语句，并返回第一查询行第一个单元格的值
		/// </summary>
		public string ExeScalar(string strSql)
		{
			string strValue;

			lock(m_con)
			{
				strValue = m_con.ExeScalar(strSql);
			}

			return strValue;
		}

		/// <summary>
		/// 执行传入的SQL语句，读出第一列的值
		/// </summary>
		/// <param name="list">返回记录的列表</param>
		/// <returns>记录的数量</returns>
		public int ExeReader(string strSql, ref ArrayList list)
		{
			int nCount = 0;

			lock (m_con)
			{
				// list must not be null. Each row adds its first column as trimmed text, and a
				// failed query adds nothing and returns 0.
				m_con.GetDataReader(strSql);
				while (m_con.Read())
				{
					list.Add(m_con.GetString(0));
					nCount++;
				}
			}

			return nCount;
		}

		/// <summary>
		/// 执行传入的SQL语句，并填充一个DataTable  
		/// </summary>
		public int FillDataTable(string strSql,out DataTable dt)
		{
			int nReturn;

			lock (m_con)
			{
				nReturn = m_con.FillDataTable(strSql, out dt);
			}

			return nReturn;
		}
	}
}
