using System;
using System.Windows.Forms;
using Miredex.Data;

namespace DevManage
{
    /// <summary>
    /// Main window: one device tab for the address given at start, read from the device once the
    /// window is shown.
    /// </summary>
    public class FrmMain : Form
    {
        public UC_DevTab ucDevTab = new UC_DevTab();
        private string m_strIP;

        public FrmMain(string strIP)
        {
            m_strIP = strIP;
            Text = Properties.Resources.eq + " - " + strIP;
            ucDevTab.Dock = DockStyle.Fill;
            ClientSize = ucDevTab.Size;
            Controls.Add(ucDevTab);
            Shown += new EventHandler(FrmMain_Shown);
        }

        private void FrmMain_Shown(object sender, EventArgs e)
        {
            Logger.Log(String.Format("FrmMain.Shown ip={0}", m_strIP), LogLevel.LOG_INFO);
            if (!ucDevTab.RefreshTab(m_strIP))
            {
                Logger.Log(String.Format("FrmMain.RefreshTab().Failue ip={0}", m_strIP), LogLevel.LOG_ERROR);
            }
        }
    }
}
