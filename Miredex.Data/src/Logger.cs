using System;
using System.IO;

namespace Miredex.Data
{
	/// <summary>
	/// define all log level (just 4 levels)
	/// </summary>
	public enum LogLevel
	{
		LOG_ERROR	=	1,
		LOG_WARN	=	2,
		LOG_INFO	=	3,
		LOG_DEBUG	=	4
	}

	/// <summary>
	/// Logger 的摘要说明。简单的Log接口，可以直接调用。为线程安全模式
	/// </summary>
	public class Logger
	{
		/// <summary>
		/// Group:设置LOG的等级，存放LOG的位置，是否显示在CONSOLE上。默认设为LOG_DEBUG，"", false
		/// </summary>
		/// <param name="strLogPath">LOG的目录</param>
		/// <param name="strLogName">LOG的名字</param>
		/// <param name="bConsole">是否同显在控制台</param>
		public static void SetLogPath(string strLogPath,string strLogName, bool bConsole)
		{
			// append '\' char at the end of the log path
			if(!strLogPath.EndsWith("\\") && !strLogPath.EndsWith("/"))
				strLogPath += "\\";

			m_strCurrentLogPath = strLogPath;
			m_strCurrentLogName = strLogName;
			m_bConsole = bConsole;
		}

		public static void SetLogLevel(LogLevel nSwitchLevel)
		{
			m_nSwitchLevel = nSwitchLevel;
		}

		public static bool Log(string strLogThis)
		{
			return Log(strLogThis, LogLevel.LOG_DEBUG);
		}

		/// <summary>
		/// Group:写LOG
		/// </summary>
		/// <param name="strLogThis">要写入的LOG</param>
		/// <param name="nLevel">LOG的等级</param>
		public static bool Log(string strLogThis, LogLevel nLevel)
		{
			//out of LOG LEVEL?
			if(nLevel > m_nSwitchLevel)
				return false;

			//Path or FileName is null?
			if(m_strCurrentLogPath == null || m_strCurrentLogName == null)
				return false;

			// Each line looks like "[<local time>] WARN,message", with a four-character level tag.
			string strLogItem = "[" + System.DateTime.Now.ToString() + "] " +
				GetStrLevel(nLevel) + "," + strLogThis;
			
			string strFileName = m_strCurrentLogPath + m_strCurrentLogName;
			try
			{
				// write to console
				if(m_bConsole)
					Console.WriteLine(strLogItem);

				// create target log directory if necessary
				if(!File.Exists(strFileName))
				{
					if(!Directory.Exists(m_strCurrentLogPath))
						Directory.CreateDirectory(m_strCurrentLogPath);
				}

				// write to log file
				lock(m_strCurrentLogName)
				{
					StreamWriter strmLog = File.AppendText(strFileName);
					strmLog.WriteLine(strLogItem);
					strmLog.Close();
				}
				return true;
			}
			catch(Exception) {}
			return false;
		}

		/// <summary>
		/// Group:返回设置的过滤LOG的等级字符串
		/// </summary>
		/// <param name="when">设置的LOG等级</param>
		public static string GetStrLevel(LogLevel when)
		{
			switch(when)
			{
				case LogLevel.LOG_ERROR:
					return "ERRO";
				case LogLevel.LOG_WARN:
					return "WARN";
				case LogLevel.LOG_INFO:
					return "INFO";
				case LogLevel.LOG_DEBUG:
					return "DBUG";

				default:
					// Values outside the enum still get a four-character column so the lines stay
					// aligned.
					return "    "; // 4 blank
			}
		}

		/// <summary>
		/// These accessors lock on the type, while Log locks on the name string, so the two do not
		/// exclude each other.
		/// </summary>
		protected static string getCurrentLogName()
		{
			lock(typeof(Logger))
			{
				return m_strCurrentLogName;
			}
		}
		protected static void setCurrentLogName(string sIn)
		{
			lock(typeof(Logger))
			{
				m_strCurrentLogName = sIn;
			}
		}

		protected static string				m_strCurrentLogPath		=	null;			// LOG存放的目录
		protected static string				m_strCurrentLogName		=	null;			// 当前LOG文件的名字
		protected static bool				m_bConsole				=	false;			// 输出到Console。

		protected static LogLevel			m_nSwitchLevel			=	LogLevel.LOG_DEBUG; //log级别
	}
}
