/*
 * Reads and writes key values in an INI file through the Windows profile functions in kernel32,
 * with the file path fixed per instance. String reads fall back to an empty string and integer
 * reads fall back to 0 when a key is missing.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices; 

namespace Miredex.Data
{
	/// <summary>
	/// 操作参数文件File.ini的各个方法的实现
	/// </summary>
	public class Ini
	{
		//定义API函数
		[DllImport("kernel32")]   //           自定义函数写配置文件方法  
		private static extern long   WritePrivateProfileString(string   section,string   key,string   val,string   filePath); 
		[DllImport("kernel32")]   //           自定义函数读配置文件方法  
		private static extern int   GetPrivateProfileString(string   section,string   key,string   def,StringBuilder   retVal,int   size,string   filePath);

		/// <summary>
		/// The path is only stored here; ExistINIFile reports whether the file is there.
		/// </summary>
		public Ini(string strFileName)
		{
			m_strIniPath = strFileName;
		}
		//自定义写配置文件方法  
		public void IniWriteValue(string Section,string Key,string Value)
		{
			WritePrivateProfileString(Section,Key,Value,this.m_strIniPath);
		}
		//自定义读配置文件方法  
		public string IniReadValue(string Section,string Key)
		{
			// Values longer than the 500-character buffer are cut short.
			StringBuilder   temp   =   new   StringBuilder(500);
			GetPrivateProfileString(Section,Key,"",temp,temp.Capacity,this.m_strIniPath); 
			return temp.ToString();
		}
		//自定义写配置文件方法  
		public void IniWriteValueInt(string Section,string Key,int Value)
		{
			WritePrivateProfileString(Section,Key,Value.ToString(),this.m_strIniPath);
		}
		//自定义读配置文件方法  
		public int IniReadValueInt(string Section,string Key)
		{
			string strValue="";
			int nRe=0;
			StringBuilder   temp   =   new   StringBuilder(500);
			GetPrivateProfileString(Section,Key,"",temp,temp.Capacity,this.m_strIniPath); 
			strValue=temp.ToString();
			try
			{
				// Missing or non-numeric text, such as an empty string or 12a, makes Convert throw
				// and leaves 0.
				nRe=Convert.ToInt32(strValue);
			}
			catch(Exception)
			{
			}
			return nRe;
		}

		/// <summary>
		/// 判断ini文件是否存在
		/// </summary>
		/// <returns>存在返回true；否则false</returns>
		public bool ExistINIFile()
		{
			// When the file is absent, the read methods fall back to their defaults.
			return File.Exists(m_strIniPath);
		}

		public string m_strIniPath; //ini文件存储地址

	}
}
