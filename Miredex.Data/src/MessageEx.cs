/*
 * Shows modal message boxes with fixed titles and icons for information, warnings and yes/no
 * questions. ShowQuestion returns true only when Yes is chosen.
 */
using System.Windows.Forms;

namespace Miredex.Data
{
	/// <summary>
	/// MessageEx 的摘要说明。
	/// </summary>
	public class MessageEx
	{
		// 提示信息
		public static void ShowInfo(string strMsg)
		{
			MessageBox.Show(strMsg,"提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}

		// 警告信息
		public static void ShowWarning(string strMsg)
		{
			MessageBox.Show(strMsg,"警告",MessageBoxButtons.OK,MessageBoxIcon.Warning);
		}

		// 问题信息
		// 如果确认，返回true；否则false
		public static bool ShowQuestion(string strMsg)
		{
			DialogResult retVal = MessageBox.Show(strMsg,"确认",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
			if(retVal==DialogResult.Yes)
				return true;
			return false;
		}
	}
}
