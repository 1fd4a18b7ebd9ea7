/*
 * Checks text in two address formats: a dotted IPv4 address read from a TextBox, and six
 * colon-separated hex pairs given as a string. When the IPv4 text fails, the box is selected and
 * focused.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Miredex.Data
{
	/// <summary>
	/// Check 的摘要说明。
	/// </summary>
	public class Check
	{
		public static bool IsValidIP(TextBox txt)
		{
			string strIP = txt.Text;

			try
			{
				if(Regex.IsMatch(strIP,"[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}"))
				{
					string[] strArr;

					strArr=strIP.Split('.');

					// The regex only needs a match somewhere in the text, so the exact count of
					// four parts is what rejects input such as 1.2.3.4.5.
					if(strArr.Length==4)
					{
						for(int i=0;i<4;i++)
						{
							// Leading zeros are refused, so 010 fails while 0 alone passes; a part
							// such as 4a makes int.Parse throw, which also ends in false.
							if(strArr[i].IndexOf('0')==0 && strArr[i].Length>1)
								return false;
							if(int.Parse(strArr[i])>255||int.Parse(strArr[i])<0)
								return false;
						}
						return true;
					}
				}
			}
			catch(Exception){}
			
			txt.SelectAll();
			txt.Focus();

			return false;
		}

		/// <summary>
		/// 验证MAC地址
		/// </summary>
		public static bool IsValidMask(string strMask)
		{
			try
			{
				// 17 is six pairs plus five colons.
				if(strMask.Length!=17)
					return false;

				if(Regex.IsMatch(strMask,"[0-9a-fA-F]{2}:[0-9a-fA-F]{2}:[0-9a-fA-F]{2}:[0-9a-fA-F]{2}:[0-9a-fA-F]{2}:[0-9a-fA-F]{2}"))
					return true;
			}
			catch(Exception)
			{
			}

			return false;
		}
	}
}
