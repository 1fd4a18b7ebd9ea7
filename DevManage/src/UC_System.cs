/*
 * Shows and edits a device's system settings. SetInfo copies a DeviceInfo into the controls, and
 * GetInfo writes the edited values back into the caller's DeviceInfo. ValidInput checks the
 * entries before they are used. Most controls send their change events to ChangedNotify, which
 * raises OnValueChanged and refreshes the track bar captions. Leaving the IP box fills in the mask
 * and the RTSP address. ValidMaskIP reads m_device.m_devInfo, so m_device must be set before
 * ValidInput is called.
 */
using System;
using System.Windows.Forms;
using Miredex.Data;

namespace DevManage
{
    public partial class UC_System : UserControl
    {
        /// <summary>
        /// Raised by ChangedNotify. TextChanged, SelectedIndexChanged and CheckedChanged also fire
        /// when SetInfo sets values in code, so loading settings raises it too. Scroll fires only
        /// when the user moves a track bar.
        /// </summary>
        public event EventHandler OnValueChanged;
        /// <summary>
        /// Device whose settings are shown. btnSetAudioLevel_Click does nothing while this is null,
        /// and ValidMaskIP reads its port configuration.
        /// </summary>
        public Device m_device = null;

        public UC_System()
        {
            // Builds the controls and wires their events to ChangedNotify, txtBx_ipAddr_Leave and
            // btnSetAudioLevel_Click.
            InitializeComponent();
        }
        //获得设备信息
        public bool GetInfo(ref DeviceInfo info)
        {
            // Always returns true. If a combo box's SelectedIndex has no mapping below, for
            // example -1 for font size, sample rate, VBR or RS port, that field keeps whatever
            // value info already held.
            info.ipInfo.ipAddr = this.txtBx_ipAddr.Text.Trim();//IP地址
            info.ipInfo.gwAddr = this.txtBx_gwAddr.Text.Trim();//网关地址
            info.ipInfo.mask = this.txtBx_mask.Text.Trim();//子网掩码
            info.rtmpCfg.fmsIp = this.txtBx_RtmpServerIP.Text.Trim();
            info.udpCfg[0].destIp = this.txtBx_UdpServerIP.Text.Trim();
            info.rtspCfg.serverIp = this.txtBx_RtspServerIP.Text.Trim();
            // The playback, autoboot, autoconfig and flip check boxes map to YorN.YES when checked
            // and to YorN.NO when not.
            info.playbackFlag = (true == ckBx_enPlayback.Checked) ? GARDENIA.YorN.YES : GARDENIA.YorN.NO;
            // Copied as is, so this is -1 when nothing is selected.
            info.nFmsFormat = this.combFMSFormat.SelectedIndex;
            // TryParse stores 0 when the text is not an integer, so "abc" gives 0. ValidInput
            // requires 60 to 3600 before this point.
            int.TryParse(this.txtNtpSyncCycle.Text, out info.ntpSyncCycle);
            info.autobootMgapp = (true == checkAutobootMgapp.Checked) ? GARDENIA.YorN.YES : GARDENIA.YorN.NO;//自动启动
            info.autoconfigVga = (true == checkAutoconfigVga.Checked) ? GARDENIA.YorN.YES : GARDENIA.YorN.NO;//自动配置
            //字号
            if (0 == cmBx_fntSize.SelectedIndex) info.fontsize = 2;
            else if (1 == cmBx_fntSize.SelectedIndex) info.fontsize = 3;
            // 采样率
            if (0 == cmBx_smpRt.SelectedIndex) info.audioEncParam.samplerate = (int)GARDENIA.AudioSampleRate.S8K;
            else if (1 == cmBx_smpRt.SelectedIndex) info.audioEncParam.samplerate = (int)GARDENIA.AudioSampleRate.S16K;
            else if (2 == cmBx_smpRt.SelectedIndex) info.audioEncParam.samplerate = (int)GARDENIA.AudioSampleRate.S32K;
            else if (3 == cmBx_smpRt.SelectedIndex) info.audioEncParam.samplerate = (int)GARDENIA.AudioSampleRate.S48K;
            //VBR
            if (0 == cmBx_vbr.SelectedIndex) info.vbrEn = GARDENIA.YorN.YES;
            else if (1 == cmBx_vbr.SelectedIndex) info.vbrEn = GARDENIA.YorN.NO;
            //云台协议
            info.ptzParam.PTZProtocol = this.cmBx_PtzPrtco.SelectedIndex;
            //RS端口
            if (0 == cmBx_Rsport.SelectedIndex) info.ptzParam.RSport = 1;
            else if (1 == cmBx_Rsport.SelectedIndex) info.ptzParam.RSport = 0;
            else if (2 == cmBx_Rsport.SelectedIndex) info.ptzParam.RSport = 2;
            //波特率
            int.TryParse(txtBx_rsBR.Text, out info.ptzParam.RSbaudrate);
            // Flip flags use the same checked-to-YES, unchecked-to-NO mapping as the other check
            // boxes.
            info.ptzflipCfg.PanFliped = (true == this.chkBx_panflip.Checked) ? GARDENIA.YorN.YES : GARDENIA.YorN.NO;
            info.ptzflipCfg.TiltFliped = (true == this.chkBx_tiltflip.Checked) ? GARDENIA.YorN.YES : GARDENIA.YorN.NO;
            info.ptzflipCfg.ZoomFliped = (true == this.chkBx_zmflip.Checked) ? GARDENIA.YorN.YES : GARDENIA.YorN.NO;
            //字号
            if (0 == cmBx_fntSize.SelectedIndex)
            {
                info.fontsize = 2;
            }
            else if (1 == cmBx_fntSize.SelectedIndex)
            {
                info.fontsize = 3;
            }
            // Raw indices, which are -1 if no item is selected.
            info.audioInputMode = this.comboBoxAudioInputMode.SelectedIndex;
            info.audioOutputMode = this.comboBoxAudioOutputMode.SelectedIndex;
            info.encodeProfile = this.comboBoxEncodeProfile.SelectedIndex;
            // Track bar values lie between 0 and 100, the Maximum set in the designer.
            info.audioInputLevel = trackBaraudioInputLevel.Value;
            info.audioOutputLevel = this.trackBarAudioOutputLevel.Value;
            info.encodeQPLevel = this.trackBarEncodeQPLevel.Value;
            return true;
        }

        /// <summary>
        /// Always returns true. Setting a combo box's SelectedIndex outside -1 to Count-1, or a
        /// track bar's Value outside 0 to 100, throws ArgumentOutOfRangeException, so info must
        /// hold values in these ranges.
        /// </summary>
        public bool SetInfo(DeviceInfo info)
        {
            //版本信息
            this.txtVer.Text = info.verInfo.AgentVer;
            //设备信息
            this.txtBx_DvcTp.Text = info.devInfo.devType;
            this.txtBx_SN.Text = info.devInfo.serialNo;
            this.txtBx_gwAddr.Text = info.ipInfo.gwAddr;
            this.txtBx_ipAddr.Text = info.ipInfo.ipAddr;
            this.txtBx_mask.Text = info.ipInfo.mask;
            this.txtBx_mac.Text = info.devInfo.macAddr;
            //综合配置
            this.txtBx_RtmpServerIP.Text = info.rtmpCfg.fmsIp;
            this.txtBx_RtspServerIP.Text = info.rtspCfg.serverIp;
            this.txtBx_UdpServerIP.Text = info.udpCfg[0].destIp;
            // combFMSFormat has two items, so nFmsFormat must be -1, 0 or 1.
            this.combFMSFormat.SelectedIndex = info.nFmsFormat;
            this.txtNtpSyncCycle.Text = info.ntpSyncCycle.ToString();
            this.checkAutobootMgapp.Checked = (GARDENIA.YorN.YES == info.autobootMgapp);
            this.checkAutoconfigVga.Checked = (GARDENIA.YorN.YES == info.autoconfigVga);
            this.comboBoxAudioInputMode.SelectedIndex = info.audioInputMode;
            this.comboBoxAudioOutputMode.SelectedIndex = info.audioOutputMode;
            this.comboBoxEncodeProfile.SelectedIndex = info.encodeProfile;
            // Setting Value in code does not raise Scroll, so the captions are refreshed at the
            // end of this method instead.
            this.trackBaraudioInputLevel.Value = info.audioInputLevel;
            this.trackBarAudioOutputLevel.Value = info.audioOutputLevel;
            this.trackBarEncodeQPLevel.Value = info.encodeQPLevel;

            //存储录像
            if (GARDENIA.YorN.YES == info.playbackFlag)
            {
                // A playbackFlag that is neither YES nor NO leaves the check box as it was.
                ckBx_enPlayback.Checked = true;
            }
            else if (GARDENIA.YorN.NO == info.playbackFlag)
            {
                ckBx_enPlayback.Checked = false;
            }

            //字号
            if (2 == info.fontsize)
            {
                // This is the reverse of GetInfo: font size 2 selects the first item and 3 the
                // second. Any other size keeps the previous selection.
                cmBx_fntSize.SelectedIndex = 0;
            }
            else if (3 == info.fontsize)
            {
                cmBx_fntSize.SelectedIndex = 1;
            }

            //采样率
            switch ((GARDENIA.AudioSampleRate)info.audioEncParam.samplerate)
            {
                // This is the reverse of the index mapping in GetInfo. A rate outside the four
                // cases leaves the selection unchanged.
                case GARDENIA.AudioSampleRate.S8K:
                    cmBx_smpRt.SelectedIndex = 0;
                    break;
                case GARDENIA.AudioSampleRate.S16K:
                    cmBx_smpRt.SelectedIndex = 1;
                    break;
                case GARDENIA.AudioSampleRate.S32K:
                    cmBx_smpRt.SelectedIndex = 2;
                    break;
                case GARDENIA.AudioSampleRate.S48K:
                    cmBx_smpRt.SelectedIndex = 3;
                    break;
                default: break;
            }
            //码流模式
            if (GARDENIA.YorN.YES == info.vbrEn)
            {
                // YES selects the first item and NO the second, matching GetInfo.
                cmBx_vbr.SelectedIndex = 0;
            }
            else if (GARDENIA.YorN.NO == info.vbrEn)
            {
                cmBx_vbr.SelectedIndex = 1;
            }
            //云台协议
            this.cmBx_PtzPrtco.SelectedIndex = info.ptzParam.PTZProtocol;
            //RS端口
            if (1 == info.ptzParam.RSport)
            {
                // The order is not numeric: device port 1 is the first item, 0 the second and 2
                // the third. GetInfo uses the same mapping in reverse.
                cmBx_Rsport.SelectedIndex = 0;
            }
            else if (0 == info.ptzParam.RSport)
            {
                cmBx_Rsport.SelectedIndex = 1;
            }
            else if (2 == info.ptzParam.RSport)
            {
                cmBx_Rsport.SelectedIndex = 2;
            }
            //波特率
            this.txtBx_rsBR.Text = info.ptzParam.RSbaudrate.ToString();
            //PTZ翻转
            if (GARDENIA.YorN.YES == info.ptzflipCfg.PanFliped)
            {
                chkBx_panflip.Checked = true;
            }
            else if (GARDENIA.YorN.NO == info.ptzflipCfg.PanFliped)
            {
                chkBx_panflip.Checked = false;
            }

            if (GARDENIA.YorN.YES == info.ptzflipCfg.TiltFliped)
            {
                chkBx_tiltflip.Checked = true;
            }
            else if (GARDENIA.YorN.NO == info.ptzflipCfg.TiltFliped)
            {
                chkBx_tiltflip.Checked = false;
            }

            if (GARDENIA.YorN.YES == info.ptzflipCfg.ZoomFliped)
            {
                chkBx_zmflip.Checked = true;
            }
            else if (GARDENIA.YorN.NO == info.ptzflipCfg.ZoomFliped)
            {
                chkBx_zmflip.Checked = false;
            }

            // Rewrites the three level captions with the values just loaded.
            UpdateTrackBarText();
            return true;
        }
        /// <summary>
        /// 数据有改变
        /// </summary>
        private void ChangedNotify(object sender, EventArgs e)
        {
            if (OnValueChanged != null)
            {
                // This control is passed as the sender to every listener.
                OnValueChanged(this, new EventArgs());
            }
            // Keeps the captions in step when a track bar moves.
            UpdateTrackBarText();
        }
        /// <summary>
        /// IP地址输入完成后更新子网掩码和RTSP服务器地址
        /// </summary>
        private void txtBx_ipAddr_Leave(object sender, EventArgs e)
        {
            string ipmask;
            if (true == Tools.GetIPDefaultMask(txtBx_ipAddr.Text, out ipmask))
            {
                // The mask changes only when Tools.GetIPDefaultMask reports success. The RTSP
                // address below is always replaced by the IP text. Both assignments raise
                // ChangedNotify through TextChanged.
                txtBx_mask.Text = ipmask;
            }
            txtBx_RtspServerIP.Text = txtBx_ipAddr.Text;
        }
        /// <summary>
        /// 输入检验
        /// </summary>
        /// <returns>校验结果</returns>
        public bool ValidInput()
        {
            // Checks run in this order and the method stops at the first failure.
            if (false == Tools.IsValidIP(this.txtBx_ipAddr))   //本机IP
            {
                return false;
            }
            if (false == Tools.IsValidIP(this.txtBx_gwAddr))   //网关地址
            {
                return false;
            }
            if (false == Tools.IsValidIP(this.txtBx_mask))   //子网掩码
            {
                return false;
            }
            if (false == Tools.IsValidIP(this.txtBx_RtmpServerIP))   //RTMP服务器地址
            {
                return false;
            }
            if (false == Tools.IsValidIP(this.txtBx_RtspServerIP))   //RTSP服务器地址
            {
                return false;
            }
            if (false == Tools.IsValidIP(this.txtBx_UdpServerIP))    //UDP服务器地址
            {
                return false;
            }
            // The NTP cycle must lie between 60 and 3600, and the baud rate below between 1 and
            // 19200, as passed to Tools.IsValidText.
            if (false == Tools.IsValidText(this.txtNtpSyncCycle, 60, 3600))
            {
                return false;
            }
            if (false == Tools.IsValidText(this.txtBx_rsBR, 1, 19200))
            {
                return false;
            }
            if (false == this.ValidMaskIP())
            {
                // Reached when ValidMaskIP returns false, that is, when the user answers a warning
                // by declining.
                MessageEx.ShowInfo(DevManage.Properties.ResourceUC.Operation_has_been_canceled);
                return false;
            }
            return true;
        }

        private void btnSetAudioLevel_Click(object sender, EventArgs e)
        {
            if (null == m_device)
            {
                return;
            }
            // The target address comes from the device's stored IP, not the text box, so an
            // unsaved IP edit does not change where the levels are sent. The slider values are
            // sent directly, without going through GetInfo.
            m_device.ApplyAudioLevel(this.m_device.m_devInfo.ipInfo.ipAddr,
                                     this.trackBaraudioInputLevel.Value,
                                     this.trackBarAudioOutputLevel.Value);
        }
        #region   流媒体协议掩码验证
        /// <summary>
        /// 验证掩码
        /// </summary>
        /// <returns>校验结果</returns>
        public bool ValidMaskIP()
        {
            // The raw text is used, without the Trim that GetInfo applies.
            string strSrcIP = txtBx_ipAddr.Text;
            string strMask = txtBx_mask.Text;
            string strGateway = txtBx_gwAddr.Text;
            string strRTMPServer = txtBx_RtmpServerIP.Text;
            string strRTSPServer = txtBx_RtspServerIP.Text;
            string strUdpServer = txtBx_UdpServerIP.Text;
            string strPtotocol;
            bool anyRTMP = false;
            bool anyRTSP = false;
            bool anyUdp = false;
            // Only the first three portCfg entries are scanned. Disabled entries are skipped, and
            // each enabled entry marks its streaming protocol as in use.
            for (int i = 0; i < 3; i++)
            {
                if(m_device.m_devInfo.portCfg[i].en == GARDENIA.YorN.NO)
                    continue;
                switch (m_device.m_devInfo.portCfg[i].spType)
                {
                    case (int)(GARDENIA.StreamingProtocol.RTMP):
                        {
                            anyRTMP = true;
                        }break;
                    case (int)(GARDENIA.StreamingProtocol.UDP):
                        {
                            anyUdp = true;
                        } break;
                    case (int)(GARDENIA.StreamingProtocol.RTSP):
                        {
                            anyRTSP = true;
                        } break;
                }
            }
            // Only the first failing check is reported. RTMP and UDP must be on the device's
            // subnet according to Mask, while RTSP must equal the device IP exactly as text. The
            // method then returns the user's answer from MessageEx.ShowQuestion.
            if ( anyRTMP && false == Mask(strSrcIP, strRTMPServer, strMask))
            {
                strPtotocol = string.Format(DevManage.Properties.ResourceUC.Rtmp_warning, strSrcIP, strRTMPServer);
                return MessageEx.ShowQuestion(strPtotocol);
            }
            else if ( anyRTSP && strSrcIP!=strRTSPServer)
            {
                strPtotocol = string.Format(DevManage.Properties.ResourceUC.Trsp_warning, strSrcIP, strRTSPServer);
                return MessageEx.ShowQuestion(strPtotocol);
            }
            else if ( anyUdp && false == Mask(strSrcIP, strUdpServer, strMask))
            {
                strPtotocol = string.Format(DevManage.Properties.ResourceUC.Udp_warning, strSrcIP, strUdpServer);
                return MessageEx.ShowQuestion(strPtotocol);
            }
            return true;
        }

        private bool Mask(string strSrcIP, string strDesIP, string strMask)
        {
            string[] srcBytes = strSrcIP.Split('.');
            string[] desBytes = strDesIP.Split('.');
            string[] maskBytes = strMask.Split('.');
            byte src;
            byte dest;
            byte mask;
            // The loop runs over the mask's parts, so both addresses need at least as many
            // dot-separated parts. An octet that does not parse counts as 0.
            for (int i = 0; i < maskBytes.Length; i++)
            {
                byte.TryParse(srcBytes[i], out src);
                byte.TryParse(desBytes[i], out dest);
                byte.TryParse(maskBytes[i], out mask);
                if ((src & mask) != (dest & mask))
                    return false;
            }
            return true;
        }
        #endregion

        public void UpdateTrackBarText()
        {
            // Keeps the caption text before the first colon and appends the current value, so
            // repeated calls replace the number rather than stack it. For example, "Level:40"
            // becomes "Level:55".
            this.lbaudioInputLevel.Text = this.GetTextValue(this.lbaudioInputLevel.Text) + ":" + this.trackBaraudioInputLevel.Value.ToString();
            this.lbAudioOutputLevel.Text = this.GetTextValue(this.lbAudioOutputLevel.Text) + ":" + this.trackBarAudioOutputLevel.Value.ToString();
            this.lbEncodeQPLevel.Text = this.GetTextValue(this.lbEncodeQPLevel.Text) + ":" + this.trackBarEncodeQPLevel.Value.ToString();
        }
        public string GetTextValue(String str)
        {
            string text = "";
            // With no colon the whole string is kept, so the first call just appends ":value". An
            // empty string gives an empty result.
            if (-1 == str.IndexOf(":"))
            {
                text = str;
            }
            else
            {
                text = str.Substring(0, str.IndexOf(":"));
            }
            return text;
        }
    }
}
