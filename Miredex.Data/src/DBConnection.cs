/*
 * Wraps one OleDb connection, command, adapter and reader that are reused across calls, so each
 * method overwrites the same command's text, type and parameters. Failures are caught rather than
 * thrown. Methods return a default (false, 0, -1, an empty string or null) and store the exception
 * text for GetLastError or Message. m_bState is cleared at the start of most operations and set
 * again on success, and IsSuccess reads it. Reading rows is a sequence: GetDataReader stores the
 * reader, Read advances it, and GetString reads columns of the current row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Miredex.Data
{
	/// <summary>
	/// DBConnection 的数据库访问接口
	/// </summary>
	public class DBConnection
	{
		/// <summary>
		/// Shared by GetDataReader, Read and GetString; it holds the reader of the most recent
		/// query.
		/// </summary>
		private OleDbDataReader	m_dr	= null; //读取数据库中记录
		private bool		m_bState = true;   //存储命令的执行状态，如果成果为true；否则为false
		private OleDbConnection	m_con	= new OleDbConnection();	//Oracle的连接接口
		private OleDbCommand		m_cmd	= new OleDbCommand();		//Oracle的SQl执行类
		private OleDbDataAdapter	m_oda	= new OleDbDataAdapter();	//数据适配器
		/// <summary>
		/// Most methods do not clear this, so it can still hold the text of an earlier failure;
		/// only ExecuteNonQuery resets it.
		/// </summary>
		private string	m_strLastError		= "";	//错误信息

		public DBConnection()
		{

		}

		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="strConnString">连接字符串</param>
		public DBConnection( string strConnString)
		{
			// Open's result is not returned here, so a failed connection shows only through
			// GetState and GetLastError.
			this.Open(strConnString);
		}
		#endregion

		#region 连接数据库
		/// <summary>
		/// 连接数据库
		/// </summary>
		/// <param name="strConnString">连接字符串</param>
		/// <returns>如果连接数据库成功，返回true；否则返回false</returns>
		public bool Open( string strConnString)
		{
			try
			{
				m_bState=false;

				//连接前先关掉数据库
				this.Close();
				// Close runs first because ConnectionString cannot be changed while the connection
				// is open.
				m_con.ConnectionString = strConnString;
				m_con.Open();
			
				if(m_con.State==ConnectionState.Open)
				{
					m_bState=true;
					return true;
				}
				else
				{
					m_strLastError="数据库连接失败! \r\nDataSource="+m_con.DataSource;
				}
			}
			catch(Exception ex)
			{
				m_strLastError="数据库连接失败! \r\nMessage="+ex.Message+"\r\nDataSource="+m_con.DataSource;
			}

			return false;
		}
		#endregion

		#region 获取最后的错误信息
		/// <summary>
		/// 获取最后的错误信息
		/// </summary>
		/// <returns>错误信息</returns>
		public string GetLastError()
		{
			return m_strLastError;
		}
		#endregion

		#region 关闭数据库
		/// <summary>
		/// 关闭数据库
		/// </summary>
		/// <returns>如果关闭数据库成功，返回true；否则返回false</returns>
		public bool Close()
		{
			try
			{
				m_bState=false;

				// Closing only when open lets Close be called repeatedly, as Open does before
				// every connect.
				if(m_con.State == ConnectionState.Open)
					m_con.Close();

				m_bState=true;
			}
			catch(Exception ex)
			{
				m_strLastError=ex.Message;
				return false;
			}
			return m_bState;
		}
		#endregion

		#region 返回数据库的连接状态
		/// <summary>
		/// 返回数据库的连接状态
		/// </summary>
		/// <returns>如果连接成立，返回true；否则返回false</returns>
		public bool GetState()
		{
			bool bState = false;
			try
			{
				if(m_con.State==ConnectionState.Open)
					bState=true;
				else
					bState=false;
			}
			catch(Exception ex)
			{
				m_strLastError = ex.Message;
			}
			return bState;
		}
		#endregion

		#region 返回数据连接	GetConnection()
		/// <summary>
		/// 返回数据连接
		/// </summary>
		/// <returns>返回数据连接</returns>
		public OleDbConnection GetConnection()
		{
			return m_con;
		}
		#endregion

		#region 执行一个SQL语句，返回数据集(OleDbDataReader)
		/// <summary>
		/// 执行一个SQL语句，返回数据集(OleDbDataReader)
		/// </summary>
		/// <param name="selectSql">select语句</param>
		/// <returns>返回记录集</returns>
		public OleDbDataReader GetDataReader(string selectSql)
		{
			m_dr = null;
			try
			{
				// The connection is reopened if needed, so a reader can be fetched even after
				// Close.
				if(m_con.State != ConnectionState.Open)
					m_con.Open();
				m_cmd.Connection = m_con;
				m_cmd.CommandText = selectSql;
				m_cmd.CommandType = CommandType.Text;
				// Parameters left by an earlier ExecProc call are removed so the plain text runs
				// without them.
				m_cmd.Parameters.Clear();
				m_dr = m_cmd.ExecuteReader();
			}
			catch(Exception ex)
			{
				m_strLastError=ex.Message;
			}
			// Null when the query failed; Read then returns false and GetString returns empty
			// text.
			return m_dr;
		}
		#endregion

		#region 读取下一条记录(OleDbDataReader)
		/// <summary>
		/// 读取下一条记录(OleDbDataReader)
		/// </summary>
		/// <returns>读取成功，返回true；否则返回false</returns>
		public bool Read()
		{
			bool bReturn=false;

			try
			{
				if(m_dr==null)
					return false;

				bReturn = m_dr.Read();
				// The reader is closed once rows run out, which frees the connection for the next
				// command.
				if(bReturn==false)
					m_dr.Close();
			}
			catch(Exception ex)
			{
				m_strLastError = ex.Message;
			}
			return bReturn;
		}
		#endregion

		/// <summary>
		/// 从当前记录中读取一个字段(OleDbDataReader)
		/// </summary>
		/// <param name="nIndex">字段索引值</param>
		/// <returns>返回字段内容</returns>
		public string GetString(int nIndex)
		{
			string str="";
			try
			{
				if(m_dr==null)
					return str;

				object obj = m_dr.GetValue(nIndex);
				// A value whose text is exactly Null is treated as empty.
				if(obj.ToString()!="Null")
				{
					str=obj.ToString();
				}
			}
			catch(Exception ex)
			{
				m_strLastError = ex.Message;
			}
			// Trailing spaces are dropped, so a stored value of ab followed by two spaces returns
			// ab; failures also return empty text.
			return str.TrimEnd();
		}

		/// <summary>
		/// 执行一个存储过程
		/// </summary>
		/// <param name="procName">存储过程的名称</param>
		/// <param name="cmdParms">存储过程的参数数组</param>
		/// <returns>返回影响的行数</returns>
		public int ExecProc(string procName,SqlParameter[] cmdParms)
		{
			int nRowsAffected = 0;

			try
			{
				m_bState=false;

				if(m_con.State != ConnectionState.Open)
					m_con.Open();
			
				m_cmd.Connection = m_con;
				m_cmd.CommandText = procName;
				m_cmd.CommandType = CommandType.StoredProcedure;

				// Parameters left from an earlier command are cleared before these are added.
				m_cmd.Parameters.Clear();
				// A null array runs the procedure with no parameters.
				if(cmdParms!=null) 
				{
					foreach (SqlParameter parm in cmdParms)
						m_cmd.Parameters.Add(parm);
				}
			
				// The count is 0 both for a failed call and for a procedure that changes no rows;
				// IsSuccess tells these apart.
				nRowsAffected = m_cmd.ExecuteNonQuery();

				m_bState=true;
			}
			catch(Exception ex)
			{
				m_strLastError = ex.Message;
			}

			return nRowsAffected;
		}

		/// <summary>
		/// 执行SQL语句，并返回影响的记录数(OleDbCommand)
		/// </summary>
		/// <param name="sqlCommand">要执行的SQL命令</param>
		/// <returns>影响的记录数</returns>
		public int ExecuteNonQuery(string sqlCommand)
		{
			int nRowsAffected = 0;

			// After a successful call GetLastError returns an empty string.
			m_strLastError = "";

			try
			{
				m_bState=false;
						
				if (m_con.State != ConnectionState.Open)
					m_con.Open();

				m_cmd.Connection = m_con;
				// NUL characters become spaces before execution, e.g. a\0b becomes a b.
				sqlCommand = sqlCommand.Replace("\0"," ");
				m_cmd.CommandText = sqlCommand;
				m_cmd.CommandType = CommandType.Text;
				m_cmd.Parameters.Clear();

				nRowsAffected = m_cmd.ExecuteNonQuery();

				m_bState=true;
			}
			catch(Exception ex)
			{
				m_strLastError = ex.Message;
			}

			return nRowsAffected;
		}

		/// <summary>
		/// 执行传入的sql查询语句，并返回第一查询行第一个单元格的值
		/// </summary>
		public string ExeScalar(string strSql)
		{
			string strReturn ="";

			try
			{
				m_bState=false;

				// Unlike GetDataReader, this does not open the connection, so Open must have
				// succeeded first; the same holds for the three Fill methods.
				m_cmd.Connection = m_con;
				m_cmd.CommandText = strSql;
				m_cmd.CommandType = CommandType.Text;
				// When the query returns no rows, ExecuteScalar yields null and ToString throws,
				// so the method returns an empty string and stores the exception text; a found
				// value has surrounding spaces trimmed.
				strReturn = m_cmd.ExecuteScalar().ToString().Trim();

				m_bState=true;
			}
			catch(Exception ex)
			{
				m_strLastError = ex.Message;
			}
			
			return strReturn;
		}

		/// <summary>
		/// 执行传入的sql查询语句，填充一个数据集DataSet
		/// </summary>
		/// <param name="strSql">sql查询语句</param>
		/// <param name="ds">要填充的DataSet</param>
		/// <returns>出错返回-1；否则返回DataSet中包含的DataTable个数，返回0表示数据表为空</returns>
		public int FillDataSet(string strSql,out DataSet ds)
		{
			// -1 remains only on failure; a successful fill returns the table count, one table for
			// a single SELECT.
			int nReturn = -1;
			ds = new DataSet();
			
			try
			{
				m_bState=false;

				m_cmd.Connection = m_con;
				m_cmd.CommandText = strSql;
				m_cmd.CommandType = CommandType.Text;
				m_oda.SelectCommand = m_cmd;
				m_oda.Fill(ds);
				nReturn = ds.Tables.Count;

				m_bState=true;
			}
			catch(Exception ex)
			{
				m_strLastError = ex.Message;
			}

			return nReturn;
		}

		/// <summary>
		/// 执行传入的SQL查询语句，并把第一条记录添写到DataTable中
		/// </summary>
		/// <returns>错误返回-1；否则返回第一个数据表记录的行数，返回0表示数据表为空</returns>
		public int FillDataTable(string strSql,out DataTable dt)
		{
			int nReturn = -1;
			DataSet ds = new DataSet();
			dt = null;

			try
			{
				m_bState=false;

				m_cmd.Connection = m_con;
				m_cmd.CommandText = strSql;
				m_cmd.CommandType = CommandType.Text;
				m_oda.SelectCommand = m_cmd;
				m_oda.Fill(ds);

				// A query with no rows still yields its table, so the result is 0 rather than -1.
				if(ds.Tables.Count>0)
				{
					dt = ds.Tables[0];
					nReturn = dt.Rows.Count;
				}

				m_bState=true;
			}
			catch(Exception ex)
			{
				m_strLastError = ex.Message;
			}

			return nReturn;
		}

		/// <summary>
		/// Returns the row count and the first row. Unlike FillDataTable, a query with no rows
		/// leaves the result at -1 and dr null, as a failure does, but IsSuccess is true in that
		/// case. Three matching rows return 3, with dr set to the first.
		/// </summary>
		public int FillDataRow(string strSql,out DataRow dr)
		{
			int nReturn = -1;
			dr = null;

			try
			{
				DataSet ds = new DataSet();
				m_bState=false;

				m_cmd.Connection = m_con;
				m_cmd.CommandText = strSql;
				m_cmd.CommandType = CommandType.Text;
				m_oda.SelectCommand = m_cmd;
				m_oda.Fill(ds);

				if(ds.Tables.Count>0)
				{
					DataTable dt = ds.Tables[0];
					if(dt.Rows.Count>0)
					{
						dr = dt.Rows[0];
						nReturn = dt.Rows.Count;
					}
				}

				m_bState=true;
			}
			catch(Exception ex)
			{
				m_strLastError = ex.Message;
			}

			return nReturn;
		}


		#region 属性
		/// <summary>
		/// 返回最后错误信息
		/// 如果调用IsSuccess()方法返回false的时候，那么就可以调用本方法查看错误信息
		/// </summary>
		public string Message
		{
			get
			{
				return m_strLastError;
			}
		}
		
		/// <summary>
		/// 是否操作成功
		/// </summary>
		public bool IsSuccess()
		{
			// Reflects only the latest operation that sets the flag; GetDataReader, Read and
			// GetString leave it as it was.
			return m_bState;
		}
		#endregion
	}
}
