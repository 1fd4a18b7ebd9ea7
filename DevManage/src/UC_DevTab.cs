/*
 * A user control with a system tab and three port tabs that all edit one shared Device. RefreshTab
 * loads device info for an IP and pushes it into the child controls. Apply checks each tab, pulls
 * the values back into m_device.m_devInfo and checks that ports 1 and 2 use the same input mode.
 * If any port has subtitles on, it builds and FTP-uploads the subtitle dot file; it then sends and
 * saves the settings, and reboots when the IP changed. A change in any child enables Apply.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Miredex.Data;
using System.IO;
using DevManage.Properties;
using GARDENIA;

namespace DevManage
{
    public class UC_DevTab : System.Windows.Forms.UserControl
    {
        // 控件值改变通知
        public event EventHandler OnValueChanged;
        /// <summary>
        /// Raised after a reboot request has been sent to the device.
        /// </summary>
        public event EventHandler OnReboot;
        public event EventHandler OnPlay;

        public System.Windows.Forms.TabControl tabDev;
        public UC_System ucSystem;
        private System.Windows.Forms.TabPage tpSystem;
        private System.Windows.Forms.TabPage tpPort0;
        private UC_Port ucPort0;
        private System.Windows.Forms.TabPage tpPort1;
        private UC_Port ucPort1;
        private System.Windows.Forms.TabPage tpPort2;
        private UC_Port ucPort2;
        private System.Windows.Forms.Button btnFetchMP4;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnReboot;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label lbVer;

        /// <summary>
        /// Passed by reference to every child control in the constructor; replacing this field
        /// later would not reach them.
        /// </summary>
        public Device m_device = new Device();
        private UC_Port[] m_ucPorts = null;
        /// <summary>
        /// The address of the last RefreshTab call; Refresh, Apply, Reboot and MP4 fetch all target
        /// it, and it is empty until the first refresh.
        /// </summary>
        private string m_strIP = "";

        private System.ComponentModel.IContainer components = null;


        public UC_DevTab()
        {
            InitializeComponent();

            // 端口相关页
            m_ucPorts = new UC_Port[] { ucPort0, ucPort1, ucPort2 };
            for (int i = 0; i < m_ucPorts.Length; i++)
            {
                m_ucPorts[i].PortNum = i;  // 端口号
                m_ucPorts[i].m_device = m_device;
            }
            ucSystem.m_device = m_device;
            lbVer.Text = "V" + STR_VER;
        }

        // 刷新界面
        public bool RefreshTab(string strIP)
        {
            // Stored before the checks, so a failed refresh still changes the target of later
            // Apply and Reboot calls.
            m_strIP = strIP;

            if (null == m_device)
            {
                return false;
            }

            if (!m_device.GetInfo(strIP))
            {
                return false;
            }

            return SetInfo(m_device.m_devInfo);
        }

        // 发出播放通知
        private void PlayNotify(object sender, EventArgs e)
        {
            if (OnPlay != null)
            {
                OnPlay(sender, e);
            }
        }

        // 控件值改变通知
        private void ChangedNotify(object sender, EventArgs e)
        {
            if (OnValueChanged != null)
            {
                OnValueChanged(sender, e);
            }
            // Apply stays enabled until SetInfo or a fully successful Apply turns it off.
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Each child copies its own fields into the shared info by ref, the system tab first and
        /// then ports 0-2.
        /// </summary>
        private bool GetInfo(ref DeviceInfo info)
        {
            // 系统
            ucSystem.GetInfo(ref info);

            // 端口
            for (int i = 0; i < m_ucPorts.Length; i++)
            {
                m_ucPorts[i].GetInfo(ref info);
            }
            return true;
        }

        /// <summary>
        /// Apply is disabled afterwards because the screen now matches what was read from the
        /// device.
        /// </summary>
        private bool SetInfo(DeviceInfo info)
        {
            // 系统
            ucSystem.SetInfo(info);

            // 端口
            for (int i = 0; i < m_ucPorts.Length; i++)
            {
                m_ucPorts[i].SetInfo(info);
            }
            btnApply.Enabled = false;
            return true;
        }

        /// <summary>
        /// A port counts only when both its subtitle flag and its own enable flag are set to
        /// something other than NO.
        /// </summary>
        private bool IsSubEnable(int port)
        {
            if (YorN.NO == m_device.m_devInfo.portCfg[port].burinParam_sub.Enable)
            {
                return false;
            }
            if (YorN.NO == m_device.m_devInfo.portCfg[port].en)
            {
                return false;
            }
            return true;
        }

        private void Reboot()
        {
            m_device.Reboot(m_strIP);
            if (OnReboot != null)
            {
                OnReboot(this, new EventArgs());
            }
        }

        // 按钮
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshTab(m_strIP);
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Input is validated before it is copied into m_devInfo, so a rejected field leaves
            // the stored settings unchanged.
            if (!ValidInput())
            {// 校验不通过
                return ;
            }
            GetInfo(ref m_device.m_devInfo);

            if(!ValidData()){
                return;
            }

            // Uses the values just copied in by GetInfo. A failed subtitle upload stops Apply
            // before any settings are sent.
            if (IsSubEnable(0) || IsSubEnable(1) || IsSubEnable(2))
            {
                if (!UploadSubtitles())  return;
            }

            if (!m_device.SetInfo(m_strIP))
            {
                return;
            }
            if (!m_device.Save(m_strIP))
            {
                return;
            }
            btnApply.Enabled = false;
            // m_strIP still holds the old address here, so the reboot request goes to the address
            // the device had before the change.
            if (m_strIP != m_device.m_devInfo.ipInfo.ipAddr)
            {
                string str = String.Format(ResourceUC.Restart_tips, m_strIP, m_device.m_devInfo.ipInfo.ipAddr );
                MessageEx.ShowInfo(str);
                Reboot();
            }
        }

        private void btnReboot_Click(object sender, EventArgs e)
        {
            if (!MessageEx.ShowQuestion(ResourceUC.Restart_confirm))
            {
                return;
            }

            Reboot();
        }

        /// <summary>
        /// Builds one file of 4*7680 + 2048 = 32768 bytes: port 0, then 7680 zero bytes, then ports
        /// 1 and 2, then 2048 zero bytes. All three ports are rendered whatever their enable flags.
        /// Each render also sets subtitlesWidth, which is checked before the FTP upload.
        /// </summary>
        private bool UploadSubtitles()
        {
            string filename = "font1.dot";
                
            File.Delete(filename);

            if (!Tools.AppendDotBuf(ref m_device.m_devInfo.portCfg[0], filename))
            {
                return false;
            }
            Tools.FileAppend(filename, new byte[7680], 7680);

            if (!Tools.AppendDotBuf(ref m_device.m_devInfo.portCfg[1], filename))
            {
                return false;
            }
            if (!Tools.AppendDotBuf(ref m_device.m_devInfo.portCfg[2], filename))
            {
                return false;
            }
            Tools.FileAppend(filename, new byte[2048], 2048);

            for (int i = 0; i < 4; i++)
            {
                if (m_device.m_devInfo.portCfg[i].subtitlesWidth > 24)
                {
                    String msg = String.Format(ResourceUC.Subtitle_limit, i, (m_device.m_devInfo.portCfg[i].subtitlesWidth / 32));
                    MessageEx.ShowInfo(msg);
                    return  false;
                }
            }
            string ftpPath = "ftp://" + m_strIP + "/";
            if (!Tools.UploadFile(ftpPath, "data", "data", filename))
            {
                MessageEx.ShowInfo(ResourceUC.Upload_subtitles_failure + ftpPath);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Hands an FTP URL with embedded login to explorer; a failure to start is only logged.
        /// </summary>
        private void btnFetchMP4_Click(object sender, EventArgs e)
        {
            string url = "ftp://mp4:mp4@" + m_strIP;
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            try
            {
            p.StartInfo.FileName = "explorer.exe";
            p.StartInfo.Arguments = url;
            p.Start();
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("btnFetchMP4_Click().EX msg={0}", ex.Message));
            }
            
        }

        /// <summary>
        /// Reads the combo boxes directly rather than m_devInfo.
        /// </summary>
        private bool ValidData()
        {
            // 双路辅视频 需相同
            if (ucPort1.combVinMode.SelectedIndex != ucPort2.combVinMode.SelectedIndex)
            {
                MessageEx.ShowInfo(ResourceUC.Please_set_two_clear_signs_to_the_same_input_mode);
            	return false;	
            }
            return true;
        }

        // 输入值合法性校验
        private bool ValidInput()
        {
            int currIdx = tabDev.SelectedIndex;
            // 系统
            tabDev.SelectedIndex = 0;
            if (!ucSystem.ValidInput())
            {
                return false;
            }

            // 端口
            tabDev.SelectedIndex = 1;
            if (!ucPort0.ValidInput())
            {
                return false;
            }

            tabDev.SelectedIndex = 2;
            if (!ucPort1.ValidInput())
            {
                return false;
            }

            tabDev.SelectedIndex = 3;
            if (!ucPort2.ValidInput())
            {
                return false;
            }
            tabDev.SelectedIndex = currIdx;
            return true;
        }






        //控件背景更改后 子控件跟随
        private void UC_DevTab_BackColorChanged(object sender, EventArgs e)
        {
            foreach (TabPage item in tabDev.TabPages)
            {
                item.BackColor = BackColor;
            }

            ucSystem.BackColor = BackColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: applies sizes and text from the resource file and wires the child and
        /// button events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_DevTab));
            this.tabDev = new System.Windows.Forms.TabControl();
            this.tpSystem = new System.Windows.Forms.TabPage();
            this.ucSystem = new UC_System();
            this.tpPort0 = new System.Windows.Forms.TabPage();
            this.ucPort0 = new UC_Port();
            this.tpPort1 = new System.Windows.Forms.TabPage();
            this.ucPort1 = new UC_Port();
            this.tpPort2 = new System.Windows.Forms.TabPage();
            this.ucPort2 = new UC_Port();
            this.btnFetchMP4 = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnReboot = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.lbVer = new System.Windows.Forms.Label();
            this.tabDev.SuspendLayout();
            this.tpSystem.SuspendLayout();
            this.tpPort0.SuspendLayout();
            this.tpPort1.SuspendLayout();
            this.tpPort2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabDev
            // 
            this.tabDev.AccessibleDescription = null;
            this.tabDev.AccessibleName = null;
            resources.ApplyResources(this.tabDev, "tabDev");
            this.tabDev.BackgroundImage = null;
            this.tabDev.Controls.Add(this.tpSystem);
            this.tabDev.Controls.Add(this.tpPort0);
            this.tabDev.Controls.Add(this.tpPort1);
            this.tabDev.Controls.Add(this.tpPort2);
            this.tabDev.Font = null;
            this.tabDev.Name = "tabDev";
            this.tabDev.SelectedIndex = 0;
            // 
            // tpSystem
            // 
            this.tpSystem.AccessibleDescription = null;
            this.tpSystem.AccessibleName = null;
            resources.ApplyResources(this.tpSystem, "tpSystem");
            this.tpSystem.BackColor = System.Drawing.Color.Transparent;
            this.tpSystem.BackgroundImage = null;
            this.tpSystem.Controls.Add(this.ucSystem);
            this.tpSystem.Font = null;
            this.tpSystem.Name = "tpSystem";
            this.tpSystem.UseVisualStyleBackColor = true;
            // 
            // ucSystem
            // 
            this.ucSystem.AccessibleDescription = null;
            this.ucSystem.AccessibleName = null;
            resources.ApplyResources(this.ucSystem, "ucSystem");
            this.ucSystem.BackColor = System.Drawing.Color.Transparent;
            this.ucSystem.BackgroundImage = null;
            this.ucSystem.Font = null;
            this.ucSystem.Name = "ucSystem";
            this.ucSystem.OnValueChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // tpPort0
            // 
            this.tpPort0.AccessibleDescription = null;
            this.tpPort0.AccessibleName = null;
            resources.ApplyResources(this.tpPort0, "tpPort0");
            this.tpPort0.BackColor = System.Drawing.Color.Transparent;
            this.tpPort0.BackgroundImage = null;
            this.tpPort0.Controls.Add(this.ucPort0);
            this.tpPort0.Font = null;
            this.tpPort0.Name = "tpPort0";
            this.tpPort0.UseVisualStyleBackColor = true;
            // 
            // ucPort0
            // 
            this.ucPort0.AccessibleDescription = null;
            this.ucPort0.AccessibleName = null;
            resources.ApplyResources(this.ucPort0, "ucPort0");
            this.ucPort0.BackgroundImage = null;
            this.ucPort0.Font = null;
            this.ucPort0.Name = "ucPort0";
            this.ucPort0.PortNum = 0;
            this.ucPort0.OnPlay += new System.EventHandler(this.PlayNotify);
            this.ucPort0.OnValueChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // tpPort1
            // 
            this.tpPort1.AccessibleDescription = null;
            this.tpPort1.AccessibleName = null;
            resources.ApplyResources(this.tpPort1, "tpPort1");
            this.tpPort1.BackgroundImage = null;
            this.tpPort1.Controls.Add(this.ucPort1);
            this.tpPort1.Font = null;
            this.tpPort1.Name = "tpPort1";
            this.tpPort1.UseVisualStyleBackColor = true;
            // 
            // ucPort1
            // 
            this.ucPort1.AccessibleDescription = null;
            this.ucPort1.AccessibleName = null;
            resources.ApplyResources(this.ucPort1, "ucPort1");
            this.ucPort1.BackgroundImage = null;
            this.ucPort1.Font = null;
            this.ucPort1.Name = "ucPort1";
            this.ucPort1.PortNum = 1;
            this.ucPort1.OnPlay += new System.EventHandler(this.PlayNotify);
            this.ucPort1.OnValueChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // tpPort2
            // 
            this.tpPort2.AccessibleDescription = null;
            this.tpPort2.AccessibleName = null;
            resources.ApplyResources(this.tpPort2, "tpPort2");
            this.tpPort2.BackgroundImage = null;
            this.tpPort2.Controls.Add(this.ucPort2);
            this.tpPort2.Font = null;
            this.tpPort2.Name = "tpPort2";
            this.tpPort2.UseVisualStyleBackColor = true;
            // 
            // ucPort2
            // 
            this.ucPort2.AccessibleDescription = null;
            this.ucPort2.AccessibleName = null;
            resources.ApplyResources(this.ucPort2, "ucPort2");
            this.ucPort2.BackgroundImage = null;
            this.ucPort2.Font = null;
            this.ucPort2.Name = "ucPort2";
            this.ucPort2.PortNum = 2;
            this.ucPort2.OnPlay += new System.EventHandler(this.PlayNotify);
            this.ucPort2.OnValueChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // btnFetchMP4
            // 
            this.btnFetchMP4.AccessibleDescription = null;
            this.btnFetchMP4.AccessibleName = null;
            resources.ApplyResources(this.btnFetchMP4, "btnFetchMP4");
            this.btnFetchMP4.BackgroundImage = null;
            this.btnFetchMP4.Font = null;
            this.btnFetchMP4.Name = "btnFetchMP4";
            this.btnFetchMP4.UseVisualStyleBackColor = true;
            this.btnFetchMP4.Click += new System.EventHandler(this.btnFetchMP4_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleDescription = null;
            this.btnRefresh.AccessibleName = null;
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.BackgroundImage = null;
            this.btnRefresh.Font = null;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnReboot
            // 
            this.btnReboot.AccessibleDescription = null;
            this.btnReboot.AccessibleName = null;
            resources.ApplyResources(this.btnReboot, "btnReboot");
            this.btnReboot.BackgroundImage = null;
            this.btnReboot.Font = null;
            this.btnReboot.Name = "btnReboot";
            this.btnReboot.UseVisualStyleBackColor = true;
            this.btnReboot.Click += new System.EventHandler(this.btnReboot_Click);
            // 
            // btnApply
            // 
            this.btnApply.AccessibleDescription = null;
            this.btnApply.AccessibleName = null;
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.BackgroundImage = null;
            this.btnApply.Font = null;
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lbVer
            // 
            this.lbVer.AccessibleDescription = null;
            this.lbVer.AccessibleName = null;
            resources.ApplyResources(this.lbVer, "lbVer");
            this.lbVer.Font = null;
            this.lbVer.Name = "lbVer";
            // 
            // UC_DevTab
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.lbVer);
            this.Controls.Add(this.btnFetchMP4);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnReboot);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.tabDev);
            this.Font = null;
            this.Name = "UC_DevTab";
            this.BackColorChanged += new System.EventHandler(this.UC_DevTab_BackColorChanged);
            this.tabDev.ResumeLayout(false);
            this.tpSystem.ResumeLayout(false);
            this.tpPort0.ResumeLayout(false);
            this.tpPort1.ResumeLayout(false);
            this.tpPort2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Copied from Device once, at type initialization, and shown in lbVer by the constructor.
        /// </summary>
        public static readonly string STR_VER = Device.STR_VER;
    }
}
