/*
 * Edits the settings of one video input port of a device, selected by PortNum, and links its
 * WinForms controls to the matching slots of a DeviceInfo. Setting PortNum fills the input-mode
 * list, and it must be set before SetInfo or GetInfo because both index by m_nPortNum and read
 * combVinMode's items. SetInfo loads the controls from a DeviceInfo, ValidInput checks the typed
 * values, and GetInfo writes them back, so ValidInput should run before GetInfo. Every edit wired
 * to ChangedNotify goes through ValueChange, which raises OnValueChanged and redraws the slider
 * captions. The apply and action buttons send values to m_device at once, without going through
 * GetInfo.
 */
using System;
using System.Windows.Forms;
using Miredex.Data;
using GARDENIA;

namespace DevManage
{
    public partial class UC_Port : UserControl
    {
        /// <summary>
        /// Raised by ValueChange for every control edit wired to ChangedNotify and after the
        /// default-colour button, so a listener can mark the port as modified.
        /// </summary>
        public event EventHandler OnValueChanged;
        /// <summary>
        /// Raised only by the play button; this control does no playback itself.
        /// </summary>
        public event EventHandler OnPlay;
        /// <summary>
        /// Must be assigned before SetInfo or any action button is used, since SetEnablePort,
        /// SetEnableLocalBackup and the click handlers dereference it.
        /// </summary>
        public Device m_device = null;

        /// <summary>
        /// Default colour values, one row per port index 0 to 2, with columns read by
        /// btnDefault_Click as brightness, choma, saturation and contrast. For example, port 0
        /// gives brightness 70 and contrast 36. Port 3 has no row, and every value lies inside the
        /// sliders' 1 to 100 range.
        /// </summary>
        int[,] m_nDefClr = new int[,] { { 70, 40, 40, 36 },
            { 38, 50, 50, 40 },
            { 38, 50, 50, 40 }};
        /// <summary>
        /// The constructor builds only the designer controls; combVinMode stays empty until PortNum
        /// is set.
        /// </summary>
        public UC_Port()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the mode names of VideoType.vModesPorts[port] in array order, so a combVinMode
        /// index equals an index into that array, which GetInfo and
        /// combVinMode_SelectedIndexChanged depend on. Setting SelectedIndex to 0 raises
        /// SelectedIndexChanged, which for port 0 refills the format list, and it throws if the
        /// port has no modes.
        /// </summary>
        private bool InitVinFmt()
        {
            combVinMode.Items.Clear();
            string strName;

            foreach (VinMode mode in VideoType.vModesPorts[m_nPortNum])
            {
                strName = VideoType.GetVModeName(mode);
                combVinMode.Items.Add(strName);
            }
            
            combVinMode.SelectedIndex = 0;
            return true;
        }

        /// <summary>
        /// Port 0 gets its choma and saturation sliders turned off; nothing turns them back on if
        /// PortNum changes later.
        /// </summary>
        private bool InitDisable()
        {
            if (m_nPortNum == 0)
            {
                tbChoma.Enabled = false;
                tbSaturation.Enabled = false;
            }
            return true;
        }

        private bool YorN2Bool(YorN value)
        {
            // Any value other than YorN.YES maps to false.
            return (value == YorN.YES)? true : false;
        }

        private YorN Bool2YorN(bool value)
        {
            return (value ? YorN.YES : YorN.NO);
        }

        /// <summary>
        /// Copies every control into the entries for this port in info.portCfg, info.videoEncParam
        /// and info.udpCfg. Fields read with int.TryParse become 0 on text that is not numeric,
        /// while Convert.ToInt32 throws FormatException on such text, so run ValidInput first.
        /// </summary>
        public bool GetInfo(ref DeviceInfo info)
        {
            int nPort;

            nPort = m_nPortNum;
            
            //port enable
            info.portCfg[nPort].en = Bool2YorN(checkEnable.Checked);

            //HD selected
            VinMode vmode;
            // Depends on combVinMode's items being in vModesPorts order, as InitVinFmt builds
            // them; an index of -1 throws.
            vmode = VideoType.vModesPorts[nPort][combVinMode.SelectedIndex];       
            info.portCfg[nPort].vinMode = (int)vmode;

            // The format index is resolved against the format list of the chosen mode, so
            // combVinFmt must hold that mode's formats in GetVModeFmts order, which
            // combVinMode_SelectedIndexChanged builds for port 0.
            VideoFormat[] vFmts = VideoType.GetVModeFmts(vmode);
            VideoFormat vFmt = vFmts[combVinFmt.SelectedIndex];
            info.videoEncParam[nPort].videomode = (int)vFmt;

            //camera ID
            int.TryParse(txtCamID.Text, out info.portCfg[nPort].camID);

            //embedded audio
            if (0 == combAudioChannel.SelectedIndex)
                info.portCfg[nPort].auSwch = AudioType.MONOR;
            else if (1 == combAudioChannel.SelectedIndex)
                info.portCfg[nPort].auSwch = AudioType.NONE;
            else if (2 == combAudioChannel.SelectedIndex)
                info.portCfg[nPort].auSwch = AudioType.STEREO;
            else if (3 == combAudioChannel.SelectedIndex)
                info.portCfg[nPort].auSwch = AudioType.MONOL;
            
            //encode frame rate
            info.videoEncParam[nPort].outputfps = Convert.ToInt32(txtEncFrmRate.Text);

            //video bitrate
            info.videoEncParam[nPort].vbitrate = Convert.ToInt32(txtVideoBitrate.Text);

            //audio bitrate
            info.videoEncParam[nPort].abitrate = Convert.ToInt32(txtAudioBitrate.Text);

            //attribte for burnin
            info.portCfg[nPort].burinParam_sub.Enable = Bool2YorN(checkSubtitle.Checked);
            // Each Enable and AutoAlign flag becomes YorN.YES only when its box or radio button is
            // checked.
            info.portCfg[nPort].burinParam_tm.Enable = Bool2YorN(checkTime.Checked);
            info.portCfg[nPort].burinParam_sub.AutoAlign = Bool2YorN(rdioBtn_autoAlignSub.Checked);
            info.portCfg[nPort].burinParam_tm.AutoAlign = Bool2YorN(rdioBtn_autoAlignTm.Checked);
            // Coordinates are parsed strictly, so empty text throws here; ValidInput checks these
            // four boxes against 0 to 600.
            info.portCfg[nPort].burinParam_sub.coordinateX = Convert.ToInt32(txtSubXCrdnt.Text);
            info.portCfg[nPort].burinParam_sub.coordinateY = Convert.ToInt32(txtSubYCrdnt.Text);
            info.portCfg[nPort].burinParam_tm.coordinateX = Convert.ToInt32(txtTmXCrdnt.Text);
            info.portCfg[nPort].burinParam_tm.coordinateY = Convert.ToInt32(txtTmYCrdnt.Text);
            // Subtitle X combo index 0 means left, 1 right and 2 center, the same mapping SetInfo
            // uses in reverse; any other index leaves the field as it was.
            if (0 == combSubAlignX.SelectedIndex)
                info.portCfg[nPort].burinParam_sub.XAlign = AlignMode.LeftAlign;
            else if (1 == combSubAlignX.SelectedIndex)
                info.portCfg[nPort].burinParam_sub.XAlign = AlignMode.RightAlign;
            else if (2 == combSubAlignX.SelectedIndex)
                info.portCfg[nPort].burinParam_sub.XAlign = AlignMode.CenterAlign;

            // For the Y combos, index 0 means top, 1 bottom and 2 center.
            if (0 == combSubAlignY.SelectedIndex)
                info.portCfg[nPort].burinParam_sub.YAlign = AlignMode.TopAlign;
            else if (1 == combSubAlignY.SelectedIndex)
                info.portCfg[nPort].burinParam_sub.YAlign = AlignMode.BottomAlign;                
            else if (2 == combSubAlignY.SelectedIndex)
                info.portCfg[nPort].burinParam_sub.YAlign = AlignMode.CenterAlign;

            // Overlay-time X alignment uses the same index mapping as the subtitle X combo.
            if (0 == combTmAlignX.SelectedIndex)
                info.portCfg[nPort].burinParam_tm.XAlign = AlignMode.LeftAlign;
            else if (1 == combTmAlignX.SelectedIndex)
                info.portCfg[nPort].burinParam_tm.XAlign = AlignMode.RightAlign;
            else if (2 == combTmAlignX.SelectedIndex)
                info.portCfg[nPort].burinParam_tm.XAlign = AlignMode.CenterAlign;

            // Overlay-time Y alignment uses the same index mapping as the subtitle Y combo.
            if (0 == combTmAlignY.SelectedIndex)
                info.portCfg[nPort].burinParam_tm.YAlign = AlignMode.TopAlign;
            else if (1 == combTmAlignY.SelectedIndex)
                info.portCfg[nPort].burinParam_tm.YAlign = AlignMode.BottomAlign;
            else if (2 == combTmAlignY.SelectedIndex)
                info.portCfg[nPort].burinParam_tm.YAlign = AlignMode.CenterAlign;           
            
            // The subtitle text is stored as typed, and burninImgNum gets its character count; for
            // example, "ABC" stores 3.
            info.portCfg[nPort].burninUnicode = txtSubtitle.Text;
            info.portCfg[nPort].burninImgNum = txtSubtitle.TextLength; 	//reserved for future

            //local backup
            info.portCfg[nPort].localbackEn = Bool2YorN(checkLocalBackup.Checked);

            //embedded Serial Port
            info.portCfg[nPort].spType = combSP.SelectedIndex;

            //UDP port
            int.TryParse(txtUdpPort.Text, out info.udpCfg[nPort].destPort);

            //XY offset
            int.TryParse(txtXOffset.Text, out info.portCfg[nPort].offsetX);
            // Offsets that fail to parse are written as 0; ValidInput limits them to -600 to 600.
            int.TryParse(txtYOffset.Text, out info.portCfg[nPort].offsetY);

            ///<! bit0 Stretching enable flag 0:disable, 1: enable 
            //0: bit0置0禁止插固定值，固定值则根据前面的X、Y、 Width、Height这四个参数插值到视频流中；   
            //1: bit0置1打开插值功能，图片的大小暂定40*40以上，；               
            info.portCfg[nPort].stretchingEnableflag = Bool2YorN(checkStretching.Checked);

            //插值图片的宽度和高度
            int.TryParse(txtimageWidth.Text, out info.portCfg[nPort].imageWidth);
            // Image size is read whether or not stretching is on; ValidInput checks it only when
            // checkStretching is checked.
            int.TryParse(txtimageHeight.Text, out info.portCfg[nPort].imageHeight);
            
            // Slider values are always within 1 to 100, the designer's Minimum and Maximum.
            info.portCfg[nPort].vinBrightness = tbBrightness.Value;

            info.portCfg[nPort].vinChoma = tbChoma.Value;

            info.portCfg[nPort].vinContrast = tbContrast.Value;

            info.portCfg[nPort].vinSaturation = tbSaturation.Value;

            int.TryParse(txtLocalBackupElapsed.Text, out info.portCfg[nPort].vinLocalBackupElapsed);
            int.TryParse(txtSubtitleFontSize.Text, out info.portCfg[nPort].vinSubtitleFontSize);

            // An unselected combo writes -1 unchanged.
            info.portCfg[nPort].vinLocalBackupLocation = combLocalBackupLocation.SelectedIndex;
            info.portCfg[nPort].vinRedBlueSwapMode = Bool2YorN(checkBoxRedBlueSwapMode.Checked);
            info.portCfg[nPort].vinSharpnessMode = Bool2YorN(checkBoxSharpnessMode.Checked);

            return true;
        }
   
        /// <summary>
        /// Does the reverse of GetInfo for this port. Each assignment can fire ChangedNotify, so
        /// OnValueChanged may be raised many times while loading.
        /// </summary>
        public bool SetInfo(DeviceInfo info)
        {
            int nPort;
            nPort = m_nPortNum;
            PortCfg portCfg = info.portCfg[nPort];

            //Port switch
            checkEnable.Checked = YorN2Bool(portCfg.en);
   
            // The stored int is cast back to VinMode and looked up in this port's mode list to get
            // the combo index.
            VinMode videoMode = (VinMode)portCfg.vinMode;
            
            //HD Selected
            combVinMode.SelectedIndex = VideoType.GetVModeIndex(VideoType.vModesPorts[nPort], videoMode);

            VideoFormat videoFmt = (VideoFormat)info.videoEncParam[nPort].videomode;
            VideoFormat[] videoFmts = VideoType.GetVModeFmts(videoMode);
            // The format index is found in the formats of the loaded mode, matching how GetInfo
            // resolves it.
            combVinFmt.SelectedIndex = VideoType.GetVFmtIndex(videoFmts, videoFmt);
           
            //encode frame rate
            txtEncFrmRate.Text = info.videoEncParam[nPort].outputfps.ToString();

            //video bitrate
            txtVideoBitrate.Text = info.videoEncParam[nPort].vbitrate.ToString();                

            txtAudioBitrate.Text = info.videoEncParam[nPort].abitrate.ToString();

            //embedded audio
            if (AudioType.MONOR == portCfg.auSwch)
                combAudioChannel.SelectedIndex = 0;
            else if (AudioType.NONE == portCfg.auSwch)
                combAudioChannel.SelectedIndex = 1;
            else if (AudioType.STEREO == portCfg.auSwch)
                combAudioChannel.SelectedIndex = 2;
            else if (AudioType.MONOL == portCfg.auSwch)
                combAudioChannel.SelectedIndex = 3;

            //camera ID
            txtCamID.Text = portCfg.camID.ToString();

            //Attribte for burnin
            checkSubtitle.Checked = YorN2Bool(portCfg.burinParam_sub.Enable);

            // Unlike checkSubtitle, the time checkbox is changed only for YES or NO; any other
            // value leaves its current state.
            if (YorN.YES == portCfg.burinParam_tm.Enable)
                checkTime.Checked = true;
            else if (YorN.NO == portCfg.burinParam_tm.Enable)
                checkTime.Checked = false;

            // Both radio buttons are set, and a value other than YES or NO leaves the pair
            // unchanged.
            if (YorN.YES == portCfg.burinParam_sub.AutoAlign)
            {
                rdioBtn_autoAlignSub.Checked = true;
                rdioBtn_manualAlignSub.Checked = false;
            }
            else if (YorN.NO == portCfg.burinParam_sub.AutoAlign)
            {
                rdioBtn_autoAlignSub.Checked = false;
                rdioBtn_manualAlignSub.Checked = true;
            }

            if (YorN.YES == portCfg.burinParam_tm.AutoAlign)
            {
                rdioBtn_autoAlignTm.Checked = true;
                rdioBtn_manualAlignTm.Checked = false;
            }
            else if (YorN.NO == portCfg.burinParam_tm.AutoAlign)
            {
                rdioBtn_autoAlignTm.Checked = false;
                rdioBtn_manualAlignTm.Checked = true;
            }

            // The enum-to-index mapping mirrors GetInfo; alignments not listed keep the previous
            // selection.
            if (AlignMode.LeftAlign == portCfg.burinParam_sub.XAlign)
                combSubAlignX.SelectedIndex = 0;
            else if (AlignMode.RightAlign == portCfg.burinParam_sub.XAlign)
                combSubAlignX.SelectedIndex = 1;
            else if (AlignMode.CenterAlign == portCfg.burinParam_sub.XAlign)
                combSubAlignX.SelectedIndex = 2;

            if (AlignMode.TopAlign == portCfg.burinParam_sub.YAlign)
                combSubAlignY.SelectedIndex = 0;
            else if (AlignMode.BottomAlign == portCfg.burinParam_sub.YAlign)
                combSubAlignY.SelectedIndex = 1;
            else if (AlignMode.CenterAlign == portCfg.burinParam_sub.YAlign)
                combSubAlignY.SelectedIndex = 2;

            if (AlignMode.LeftAlign == portCfg.burinParam_tm.XAlign)
                combTmAlignX.SelectedIndex = 0;
            else if (AlignMode.RightAlign == portCfg.burinParam_tm.XAlign)
                combTmAlignX.SelectedIndex = 1;
            else if (AlignMode.CenterAlign == portCfg.burinParam_tm.XAlign)
                combTmAlignX.SelectedIndex = 2;

            if (AlignMode.TopAlign == portCfg.burinParam_tm.YAlign)
                combTmAlignY.SelectedIndex = 0;
            else if (AlignMode.BottomAlign == portCfg.burinParam_tm.YAlign)
                combTmAlignY.SelectedIndex = 1;
            else if (AlignMode.CenterAlign == portCfg.burinParam_tm.YAlign)
                combTmAlignY.SelectedIndex = 2;
            
            // Subtitle text is restored before the coordinates; each TextChanged raises a change
            // notification.
            txtSubtitle.Text = portCfg.burninUnicode;
             
            txtSubXCrdnt.Text = portCfg.burinParam_sub.coordinateX.ToString();
            txtSubYCrdnt.Text = portCfg.burinParam_sub.coordinateY.ToString();
            txtTmXCrdnt.Text = portCfg.burinParam_tm.coordinateX.ToString();
            txtTmYCrdnt.Text = portCfg.burinParam_tm.coordinateY.ToString();

            //local backup            
            checkLocalBackup.Checked = YorN2Bool(portCfg.localbackEn);

            //embedded Serial port
            try
            {
                // combSP has three items, so a stored type outside 0 to 2 makes the setter throw;
                // the exception is logged with port and value, and the old selection stays.
                combSP.SelectedIndex = portCfg.spType;
            }
            catch
            {
                Logger.Log(string.Format("sp ex.port={0},value={1}", nPort, portCfg.spType));
            }
            
            txtUdpPort.Text = info.udpCfg[nPort].destPort.ToString();

            txtXOffset.Text = portCfg.offsetX.ToString();
            txtYOffset.Text = portCfg.offsetY.ToString();

            checkStretching.Checked = YorN2Bool(portCfg.stretchingEnableflag);
            txtimageWidth.Text = portCfg.imageWidth.ToString();
            txtimageHeight.Text = portCfg.imageHeight.ToString();

            // A stored 0 is shown as 1 because the sliders' Minimum is 1; a value above 100 makes
            // TrackBar.Value throw ArgumentOutOfRangeException.
            tbBrightness.Value = portCfg.vinBrightness == 0 ? 1 : portCfg.vinBrightness;
            tbChoma.Value = portCfg.vinChoma == 0 ? 1 : portCfg.vinChoma;
            tbContrast.Value = portCfg.vinContrast == 0 ? 1 : portCfg.vinContrast;
            tbSaturation.Value = portCfg.vinSaturation == 0 ? 1 : portCfg.vinSaturation;

            txtLocalBackupElapsed.Text = portCfg.vinLocalBackupElapsed.ToString();
            txtSubtitleFontSize.Text = portCfg.vinSubtitleFontSize.ToString();

            // The location combo has two items, so only -1, 0 or 1 can be set without an
            // exception.
            combLocalBackupLocation.SelectedIndex = portCfg.vinLocalBackupLocation;
            checkBoxRedBlueSwapMode.Checked = YorN2Bool(portCfg.vinRedBlueSwapMode);
            checkBoxSharpnessMode.Checked = YorN2Bool(portCfg.vinSharpnessMode);

            // Runs after the sliders are set so the captions show the loaded values; then the
            // enable state follows from port and device type.
            UpdateTrackBarText();            
            SetEnablePort();
            SetEnableLocalBackup();
            return true;
        }

        /// <summary>
        /// Returns true when the text occurs anywhere in devType, not only at its start.
        /// </summary>
        public bool IsDeviceType(string strPerfixType)
        {
            if ((m_device.m_devInfo.devInfo.devType.IndexOf(strPerfixType) >= 0))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Port 0's enable box is always editable; other ports lock it when the device type
        /// contains any of the three listed strings.
        /// </summary>
        public void SetEnablePort()
        {
            checkEnable.Enabled = true;
            if (m_nPortNum == 0)
            {
            
            }
            else
            {
                if (IsDeviceType(Device.STR_PREFIX_HD) || IsDeviceType(Device.STR_THUNI_2) || IsDeviceType(Device.STR_EHE6600))
                {                   
                    checkEnable.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The local-backup box is turned off first and turned back on only for port 0 on device
        /// types containing either listed string.
        /// </summary>
        public void SetEnableLocalBackup()
        {
            checkLocalBackup.Enabled = false;
            if (m_nPortNum != 0)
            {
            }
            else
            {
                if (IsDeviceType(Device.STR_THUNI_1) || IsDeviceType(Device.STR_THUNI_2))
                {                    
                    checkLocalBackup.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Each caption is rebuilt as its first line, a newline, then the slider value, so repeated
        /// calls replace the number instead of adding to it. For example, "Brightness\n40" with
        /// value 55 becomes "Brightness\n55".
        /// </summary>
        public void UpdateTrackBarText()
        {
            lbBrightness.Text = GetTextValue(lbBrightness.Text) + "\n" + tbBrightness.Value.ToString();
            lbChoma.Text = GetTextValue(lbChoma.Text) + "\n" + tbChoma.Value.ToString();            
            lbSaturation.Text = GetTextValue(lbSaturation.Text) + "\n" + tbSaturation.Value.ToString();
            lbContrast.Text = GetTextValue(lbContrast.Text) + "\n" + tbContrast.Value.ToString();
        }
        /// <summary>
        /// Returns the text before the first newline, or the whole string when there is none.
        /// </summary>
        public string GetTextValue(string str)
        {
            string strValue = "";
            if (str.IndexOf("\n") == -1)
            {
                strValue = str;               
            }
            else
            {
                strValue = str.Substring(0, str.IndexOf("\n"));
            }

            return strValue;
        }

        /// <summary>
        /// Notifies listeners first, then refreshes the slider captions, which every slider scroll
        /// also needs.
        /// </summary>
        private void ValueChange()
        {
            if (OnValueChanged != null)
            {
                OnValueChanged(this, new EventArgs());
            }
            UpdateTrackBarText();
        }
        private void ChangedNotify(object sender, EventArgs e)
        {
            ValueChange();
        }

        /// <summary>
        /// Port index 0 to 3; it selects the slot in each DeviceInfo array and the row of
        /// m_nDefClr.
        /// </summary>
        private int m_nPortNum = 0;
        public int PortNum
        {
            get { return m_nPortNum; }
            // Values outside 0 to 3 are ignored, keeping the old port and lists; a valid value
            // refills the mode list and applies the port-0 slider lock.
            set
            {
                if (value >= 0 && value < 4)
                {
                    m_nPortNum = value;
                    InitVinFmt();                    
                    InitDisable();
                }
            }
        }

        /// <summary>
        /// Sends the checkbox state for this port to the device address straight away; nothing here
        /// goes through GetInfo.
        /// </summary>
        private void btnLocalBackupAction_Click(object sender, EventArgs e)
        {
            m_device.ApplyVinLocalBackupAction(m_device.m_devInfo.ipInfo.ipAddr,
                  m_nPortNum,
                 checkBoxLocalBackupAction.Checked);
        }

        private void btnStreamAction_Click(object sender, EventArgs e)
        {
            m_device.ApplyVinStreamAction(m_device.m_devInfo.ipInfo.ipAddr, 
                  m_nPortNum,
                 checkBoxStreamAction.Checked);
        }

        /// <summary>
        /// Arguments go in the order brightness, contrast, saturation, choma, using the current
        /// slider positions.
        /// </summary>
        private void btnApplyColor_Click(object sender, EventArgs e)
        {
            m_device.ApplyPictureQuality(m_device.m_devInfo.ipInfo.ipAddr,
                   m_nPortNum,
                   tbBrightness.Value,
                   tbContrast.Value,
                   tbSaturation.Value,
                   tbChoma.Value);
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (OnPlay != null)
            {
                OnPlay(this, new EventArgs());
            }
        }

        /// <summary>
        /// Loads this port's default row into the sliders. For port 3 the first lookup throws
        /// IndexOutOfRangeException, which is swallowed, leaving the sliders unchanged.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            try
            {
                tbBrightness.Value = m_nDefClr[PortNum, 0];
                tbChoma.Value = m_nDefClr[PortNum, 1];
                tbSaturation.Value = m_nDefClr[PortNum, 2];
                tbContrast.Value = m_nDefClr[PortNum, 3];
            }
            catch
            {
            }
            // Setting Value in code does not raise TrackBar.Scroll, so this call does the
            // notification and caption refresh.
            ValueChange();
        }

        /// <summary>
        /// Only port 0 rebuilds the format list from the chosen mode; other ports keep combVinFmt's
        /// designer items.
        /// </summary>
        private void combVinMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_nPortNum != 0) return;
            VinMode mode = VideoType.vModesPorts[m_nPortNum][combVinMode.SelectedIndex];
           VideoFormat[] vFmts = VideoType.GetVModeFmts(mode);
           // Clearing the items drops the selection to -1, and the prompt text then shows until a
           // format is picked; ValidInput rejects the form while the index is below 0.
           combVinFmt.Items.Clear();
            string strName;
            foreach (VideoFormat vFmt in vFmts)
            {
                strName = VideoType.GetVFmtName(vFmt);
                combVinFmt.Items.Add(strName);
            }
            combVinFmt.Text = "Please Select";
        }

        /// <summary>
        /// Checks the fields in order and returns false at the first failure. Tools.IsValidText is
        /// given the box and its bounds, shown in the comments below.
        /// </summary>
        public bool ValidInput()
        {
            if (checkStretching.Checked)
            {
                // Width and height, from 40 to 100, are checked only when stretching is on.
                if (!Tools.IsValidText(txtimageWidth, 40, 100))
                    return false;

                if (!Tools.IsValidText(txtimageHeight, 40, 100))
                    return false;
            }
            
            ///<! 时间叠加，副标题叠加坐标 X:0 - 600  Y: 0 - 600 
            if (!Tools.IsValidText(txtSubXCrdnt, 0,600))
                return false;
            if (!Tools.IsValidText(txtSubYCrdnt, 0, 600))
                return false;
            if (!Tools.IsValidText(txtTmXCrdnt, 0,600))
                return false;
            if (!Tools.IsValidText(txtTmYCrdnt, 0,600))
                return false;

            ///<! 相对横纵坐标偏移  -600 到 600
             if (!Tools.IsValidText(txtXOffset, -600, 600))
                return false;
             if (!Tools.IsValidText(txtYOffset, -600, 600))
                 return false;

            // These calls pass a single bound to the tool method: 100, 65535, 500, 100 and 20000.
            if (!Tools.IsValidText(txtCamID, 100))
                return false;
            if (!Tools.IsValidText(txtUdpPort, 65535))
                return false;
             if (!Tools.IsValidText(txtAudioBitrate, 500))           
                return false;
             if (!Tools.IsValidText(txtEncFrmRate, 100))
                 return false;
            
             if (!Tools.IsValidText(txtVideoBitrate, 20000))
                return false;

            // Font size must be from 16 to 32, and the backup interval from 60 to 3600.
            if (!Tools.IsValidText(txtSubtitleFontSize, 16, 32))
            
                return false;
            
            if (!Tools.IsValidText(txtLocalBackupElapsed, 60, 3600))
          
                return false;
                       
            // A format must be chosen, because GetInfo indexes the format array by this selection;
            // the message is shown and the combo gets focus.
            if (combVinFmt.SelectedIndex < 0)
            {
                MessageEx.ShowInfo(Tools.STR_INPUT_ERROR);
                combVinFmt.Focus();
                combVinFmt.SelectAll();
                return false;
            }
            return true;
        }
    }
}
