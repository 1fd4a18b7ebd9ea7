using System.Windows.Forms;

namespace Miredex.Data
{
	/// <summary>
	/// Styles 的摘要说明。
	/// </summary>
	public class Styles
	{
		// 设置窗口固定不变
		public static void SetFormFixed(System.Windows.Forms.Form frm)
		{
			// No max and no min
			frm.MinimizeBox = false;
			// FixedSingle stops the user from resizing; turning off the boxes stops maximizing and
			// minimizing.
			frm.MaximizeBox = false;
			// Fixed border
			frm.FormBorderStyle = FormBorderStyle.FixedSingle;
			// Center the form on the screen
			frm.StartPosition = FormStartPosition.CenterScreen;
		}
	}
}
