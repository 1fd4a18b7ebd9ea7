using System;
using System.Windows.Forms;
using Miredex.Data;

namespace DevManage
{
    static class Program
    {
        /// <summary>
        /// Asks for the device address, then opens the device window for it. The log file lies
        /// beside the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Logger.SetLogPath(AppDomain.CurrentDomain.BaseDirectory, "DevManage.log", false);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            FrmSet frmSet = new FrmSet();
            frmSet.m_frmType = FrmSet.FrmType.SetIP;
            if (frmSet.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Application.Run(new FrmMain(frmSet.m_strRetn));
        }
    }
}
