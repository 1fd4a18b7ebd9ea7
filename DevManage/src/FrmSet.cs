/*
 * Runs a one-field modal prompt whose label and input check depend on m_frmType, so the caller
 * must set it before the form loads. On OK, valid input is trimmed into m_strRetn and the dialog
 * closes; Cancel closes it through the designer's DialogResult and leaves m_strRetn unchanged.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Miredex.Data;

namespace DevManage
{
    public partial class FrmSet : Form
    {
        /// <summary>
        /// 显示窗体类型
        /// </summary>
        public enum FrmType { SetIP, SetArea, SetUpdateFile};
        /// <summary>
        /// 当前显示窗体类型 默认 设置查询网段
        /// </summary>
        public FrmType m_frmType= FrmType.SetArea;
        /// <summary>
        /// 返回输入验证后值
        /// </summary>
        public string m_strRetn="";
        public FrmSet()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (m_frmType == FrmType.SetIP)
            {
                // Only SetIP checks the format here, passing the whole text box to
                // Tools.IsValidIP.
                if (!Tools.IsValidIP(txtProperty))
                {
                    MessageEx.ShowInfo(Properties.Resources.ResourceManager.GetString("frmSet_32"));
                    // Returning without setting DialogResult keeps the dialog open so the entry
                    // can be corrected.
                    return;
                }
            }
            else if (m_frmType == FrmType.SetArea)
            {
                // Whitespace-only input counts as empty: "   " trims to length 0 and is rejected.
                if (txtProperty.Text.Trim().Length == 0)
                {
                    MessageEx.ShowInfo(Properties.Resources.ResourceManager.GetString("frmSet_41"));
                    return;
                }
            }
            else if (m_frmType == FrmType.SetUpdateFile)
            {
                if (txtProperty.Text.Trim().Length == 0)
                {
                    MessageEx.ShowInfo(Properties.Resources.ResourceManager.GetString("frmSet_41"));
                    return;
                }
            }
            // The empty checks above and the returned value both use the trimmed text.
            m_strRetn = txtProperty.Text.Trim();
            // On a modal form this closes it and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }

        private void FrmSet_Load(object sender, EventArgs e)
        {
            if (m_frmType == FrmType.SetIP)
            {
                lbName.Text = Properties.Resources.ResourceManager.GetString("frmSet_63");
            }
            else if (m_frmType == FrmType.SetArea)
            {
                lbName.Text = Properties.Resources.ResourceManager.GetString("frmSet_67");
            }
            else if (m_frmType == FrmType.SetUpdateFile)
            {
                lbName.Text = Properties.Resources.ResourceManager.GetString("frmSet_71");
            }
        }

        private void lbName_Click(object sender, EventArgs e)
        {
            // In every mode this overwrites whatever was typed.
            txtProperty.Text = "127.0.0.1";
        }
    }
}
