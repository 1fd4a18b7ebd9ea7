namespace DevManage
{
    partial class UC_System
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_System));
            this.gpVideo = new System.Windows.Forms.GroupBox();
            this.lbEncodeQPLevel = new System.Windows.Forms.Label();
            this.trackBarEncodeQPLevel = new System.Windows.Forms.TrackBar();
            this.comboBoxEncodeProfile = new System.Windows.Forms.ComboBox();
            this.label112 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnSetAudioLevel = new System.Windows.Forms.Button();
            this.lbAudioOutputLevel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.trackBarAudioOutputLevel = new System.Windows.Forms.TrackBar();
            this.trackBaraudioInputLevel = new System.Windows.Forms.TrackBar();
            this.cmBx_smpRt = new System.Windows.Forms.ComboBox();
            this.lbaudioInputLevel = new System.Windows.Forms.Label();
            this.comboBoxAudioOutputMode = new System.Windows.Forms.ComboBox();
            this.comboBoxAudioInputMode = new System.Windows.Forms.ComboBox();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.PTZ = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkBx_zmflip = new System.Windows.Forms.CheckBox();
            this.chkBx_tiltflip = new System.Windows.Forms.CheckBox();
            this.chkBx_panflip = new System.Windows.Forms.CheckBox();
            this.cmBx_Rsport = new System.Windows.Forms.ComboBox();
            this.txtBx_rsBR = new System.Windows.Forms.TextBox();
            this.cmBx_PtzPrtco = new System.Windows.Forms.ComboBox();
            this.gpNetParam = new System.Windows.Forms.GroupBox();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.txtBx_mac = new System.Windows.Forms.TextBox();
            this.txtBx_mask = new System.Windows.Forms.TextBox();
            this.txtBx_ipAddr = new System.Windows.Forms.TextBox();
            this.txtBx_gwAddr = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.checkAutoconfigVga = new System.Windows.Forms.CheckBox();
            this.cmBx_fntSize = new System.Windows.Forms.ComboBox();
            this.ckBx_enPlayback = new System.Windows.Forms.CheckBox();
            this.cmBx_vbr = new System.Windows.Forms.ComboBox();
            this.checkAutobootMgapp = new System.Windows.Forms.CheckBox();
            this.label98 = new System.Windows.Forms.Label();
            this.txtNtpSyncCycle = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.combFMSFormat = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.txtBx_UdpServerIP = new System.Windows.Forms.TextBox();
            this.txtBx_RtspServerIP = new System.Windows.Forms.TextBox();
            this.txtBx_RtmpServerIP = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtVer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBx_SN = new System.Windows.Forms.TextBox();
            this.txtBx_DvcTp = new System.Windows.Forms.TextBox();
            this.gpVideo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEncodeQPLevel)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarAudioOutputLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBaraudioInputLevel)).BeginInit();
            this.PTZ.SuspendLayout();
            this.gpNetParam.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpVideo
            // 
            this.gpVideo.AccessibleDescription = null;
            this.gpVideo.AccessibleName = null;
            resources.ApplyResources(this.gpVideo, "gpVideo");
            this.gpVideo.BackgroundImage = null;
            this.gpVideo.Controls.Add(this.lbEncodeQPLevel);
            this.gpVideo.Controls.Add(this.trackBarEncodeQPLevel);
            this.gpVideo.Controls.Add(this.comboBoxEncodeProfile);
            this.gpVideo.Controls.Add(this.label112);
            this.gpVideo.Font = null;
            this.gpVideo.Name = "gpVideo";
            this.gpVideo.TabStop = false;
            // 
            // lbEncodeQPLevel
            // 
            this.lbEncodeQPLevel.AccessibleDescription = null;
            this.lbEncodeQPLevel.AccessibleName = null;
            resources.ApplyResources(this.lbEncodeQPLevel, "lbEncodeQPLevel");
            this.lbEncodeQPLevel.Font = null;
            this.lbEncodeQPLevel.Name = "lbEncodeQPLevel";
            this.lbEncodeQPLevel.Tag = "编码质量";
            // 
            // trackBarEncodeQPLevel
            // 
            this.trackBarEncodeQPLevel.AccessibleDescription = null;
            this.trackBarEncodeQPLevel.AccessibleName = null;
            resources.ApplyResources(this.trackBarEncodeQPLevel, "trackBarEncodeQPLevel");
            this.trackBarEncodeQPLevel.BackgroundImage = null;
            this.trackBarEncodeQPLevel.Font = null;
            this.trackBarEncodeQPLevel.Maximum = 100;
            this.trackBarEncodeQPLevel.Name = "trackBarEncodeQPLevel";
            this.trackBarEncodeQPLevel.TickFrequency = 10;
            this.trackBarEncodeQPLevel.Scroll += new System.EventHandler(this.ChangedNotify);
            // 
            // comboBoxEncodeProfile
            // 
            this.comboBoxEncodeProfile.AccessibleDescription = null;
            this.comboBoxEncodeProfile.AccessibleName = null;
            resources.ApplyResources(this.comboBoxEncodeProfile, "comboBoxEncodeProfile");
            this.comboBoxEncodeProfile.BackgroundImage = null;
            this.comboBoxEncodeProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEncodeProfile.Font = null;
            this.comboBoxEncodeProfile.FormattingEnabled = true;
            this.comboBoxEncodeProfile.Items.AddRange(new object[] {
            resources.GetString("comboBoxEncodeProfile.Items"),
            resources.GetString("comboBoxEncodeProfile.Items1"),
            resources.GetString("comboBoxEncodeProfile.Items2")});
            this.comboBoxEncodeProfile.Name = "comboBoxEncodeProfile";
            this.comboBoxEncodeProfile.SelectedIndexChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // label112
            // 
            this.label112.AccessibleDescription = null;
            this.label112.AccessibleName = null;
            resources.ApplyResources(this.label112, "label112");
            this.label112.Font = null;
            this.label112.Name = "label112";
            // 
            // groupBox3
            // 
            this.groupBox3.AccessibleDescription = null;
            this.groupBox3.AccessibleName = null;
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.BackgroundImage = null;
            this.groupBox3.Controls.Add(this.btnSetAudioLevel);
            this.groupBox3.Controls.Add(this.lbAudioOutputLevel);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.trackBarAudioOutputLevel);
            this.groupBox3.Controls.Add(this.trackBaraudioInputLevel);
            this.groupBox3.Controls.Add(this.cmBx_smpRt);
            this.groupBox3.Controls.Add(this.lbaudioInputLevel);
            this.groupBox3.Controls.Add(this.comboBoxAudioOutputMode);
            this.groupBox3.Controls.Add(this.comboBoxAudioInputMode);
            this.groupBox3.Controls.Add(this.label106);
            this.groupBox3.Controls.Add(this.label107);
            this.groupBox3.Font = null;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // btnSetAudioLevel
            // 
            this.btnSetAudioLevel.AccessibleDescription = null;
            this.btnSetAudioLevel.AccessibleName = null;
            resources.ApplyResources(this.btnSetAudioLevel, "btnSetAudioLevel");
            this.btnSetAudioLevel.BackgroundImage = null;
            this.btnSetAudioLevel.Font = null;
            this.btnSetAudioLevel.Name = "btnSetAudioLevel";
            this.btnSetAudioLevel.UseVisualStyleBackColor = true;
            this.btnSetAudioLevel.Click += new System.EventHandler(this.btnSetAudioLevel_Click);
            // 
            // lbAudioOutputLevel
            // 
            this.lbAudioOutputLevel.AccessibleDescription = null;
            this.lbAudioOutputLevel.AccessibleName = null;
            resources.ApplyResources(this.lbAudioOutputLevel, "lbAudioOutputLevel");
            this.lbAudioOutputLevel.Font = null;
            this.lbAudioOutputLevel.Name = "lbAudioOutputLevel";
            this.lbAudioOutputLevel.Tag = "";
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label6.Name = "label6";
            // 
            // trackBarAudioOutputLevel
            // 
            this.trackBarAudioOutputLevel.AccessibleDescription = null;
            this.trackBarAudioOutputLevel.AccessibleName = null;
            resources.ApplyResources(this.trackBarAudioOutputLevel, "trackBarAudioOutputLevel");
            this.trackBarAudioOutputLevel.BackgroundImage = null;
            this.trackBarAudioOutputLevel.Font = null;
            this.trackBarAudioOutputLevel.Maximum = 100;
            this.trackBarAudioOutputLevel.Name = "trackBarAudioOutputLevel";
            this.trackBarAudioOutputLevel.TickFrequency = 10;
            this.trackBarAudioOutputLevel.Scroll += new System.EventHandler(this.ChangedNotify);
            // 
            // trackBaraudioInputLevel
            // 
            this.trackBaraudioInputLevel.AccessibleDescription = null;
            this.trackBaraudioInputLevel.AccessibleName = null;
            resources.ApplyResources(this.trackBaraudioInputLevel, "trackBaraudioInputLevel");
            this.trackBaraudioInputLevel.BackgroundImage = null;
            this.trackBaraudioInputLevel.Font = null;
            this.trackBaraudioInputLevel.LargeChange = 10;
            this.trackBaraudioInputLevel.Maximum = 100;
            this.trackBaraudioInputLevel.Name = "trackBaraudioInputLevel";
            this.trackBaraudioInputLevel.TickFrequency = 10;
            this.trackBaraudioInputLevel.Scroll += new System.EventHandler(this.ChangedNotify);
            // 
            // cmBx_smpRt
            // 
            this.cmBx_smpRt.AccessibleDescription = null;
            this.cmBx_smpRt.AccessibleName = null;
            resources.ApplyResources(this.cmBx_smpRt, "cmBx_smpRt");
            this.cmBx_smpRt.BackgroundImage = null;
            this.cmBx_smpRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmBx_smpRt.Font = null;
            this.cmBx_smpRt.FormattingEnabled = true;
            this.cmBx_smpRt.Items.AddRange(new object[] {
            resources.GetString("cmBx_smpRt.Items"),
            resources.GetString("cmBx_smpRt.Items1"),
            resources.GetString("cmBx_smpRt.Items2"),
            resources.GetString("cmBx_smpRt.Items3")});
            this.cmBx_smpRt.Name = "cmBx_smpRt";
            this.cmBx_smpRt.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // lbaudioInputLevel
            // 
            this.lbaudioInputLevel.AccessibleDescription = null;
            this.lbaudioInputLevel.AccessibleName = null;
            resources.ApplyResources(this.lbaudioInputLevel, "lbaudioInputLevel");
            this.lbaudioInputLevel.Font = null;
            this.lbaudioInputLevel.Name = "lbaudioInputLevel";
            this.lbaudioInputLevel.Tag = "";
            // 
            // comboBoxAudioOutputMode
            // 
            this.comboBoxAudioOutputMode.AccessibleDescription = null;
            this.comboBoxAudioOutputMode.AccessibleName = null;
            resources.ApplyResources(this.comboBoxAudioOutputMode, "comboBoxAudioOutputMode");
            this.comboBoxAudioOutputMode.BackgroundImage = null;
            this.comboBoxAudioOutputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAudioOutputMode.Font = null;
            this.comboBoxAudioOutputMode.FormattingEnabled = true;
            this.comboBoxAudioOutputMode.Items.AddRange(new object[] {
            resources.GetString("comboBoxAudioOutputMode.Items"),
            resources.GetString("comboBoxAudioOutputMode.Items1")});
            this.comboBoxAudioOutputMode.Name = "comboBoxAudioOutputMode";
            this.comboBoxAudioOutputMode.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // comboBoxAudioInputMode
            // 
            this.comboBoxAudioInputMode.AccessibleDescription = null;
            this.comboBoxAudioInputMode.AccessibleName = null;
            resources.ApplyResources(this.comboBoxAudioInputMode, "comboBoxAudioInputMode");
            this.comboBoxAudioInputMode.BackgroundImage = null;
            this.comboBoxAudioInputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAudioInputMode.Font = null;
            this.comboBoxAudioInputMode.FormattingEnabled = true;
            this.comboBoxAudioInputMode.Items.AddRange(new object[] {
            resources.GetString("comboBoxAudioInputMode.Items"),
            resources.GetString("comboBoxAudioInputMode.Items1"),
            resources.GetString("comboBoxAudioInputMode.Items2")});
            this.comboBoxAudioInputMode.Name = "comboBoxAudioInputMode";
            this.comboBoxAudioInputMode.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // label106
            // 
            this.label106.AccessibleDescription = null;
            this.label106.AccessibleName = null;
            resources.ApplyResources(this.label106, "label106");
            this.label106.Font = null;
            this.label106.Name = "label106";
            // 
            // label107
            // 
            this.label107.AccessibleDescription = null;
            this.label107.AccessibleName = null;
            resources.ApplyResources(this.label107, "label107");
            this.label107.Font = null;
            this.label107.Name = "label107";
            // 
            // PTZ
            // 
            this.PTZ.AccessibleDescription = null;
            this.PTZ.AccessibleName = null;
            resources.ApplyResources(this.PTZ, "PTZ");
            this.PTZ.BackgroundImage = null;
            this.PTZ.Controls.Add(this.label8);
            this.PTZ.Controls.Add(this.label7);
            this.PTZ.Controls.Add(this.label3);
            this.PTZ.Controls.Add(this.chkBx_zmflip);
            this.PTZ.Controls.Add(this.chkBx_tiltflip);
            this.PTZ.Controls.Add(this.chkBx_panflip);
            this.PTZ.Controls.Add(this.cmBx_Rsport);
            this.PTZ.Controls.Add(this.txtBx_rsBR);
            this.PTZ.Controls.Add(this.cmBx_PtzPrtco);
            this.PTZ.Font = null;
            this.PTZ.Name = "PTZ";
            this.PTZ.TabStop = false;
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Font = null;
            this.label8.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label8.Name = "label8";
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = null;
            this.label7.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label7.Name = "label7";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label3.Name = "label3";
            // 
            // chkBx_zmflip
            // 
            this.chkBx_zmflip.AccessibleDescription = null;
            this.chkBx_zmflip.AccessibleName = null;
            resources.ApplyResources(this.chkBx_zmflip, "chkBx_zmflip");
            this.chkBx_zmflip.BackgroundImage = null;
            this.chkBx_zmflip.Font = null;
            this.chkBx_zmflip.Name = "chkBx_zmflip";
            this.chkBx_zmflip.UseVisualStyleBackColor = true;
            // 
            // chkBx_tiltflip
            // 
            this.chkBx_tiltflip.AccessibleDescription = null;
            this.chkBx_tiltflip.AccessibleName = null;
            resources.ApplyResources(this.chkBx_tiltflip, "chkBx_tiltflip");
            this.chkBx_tiltflip.BackgroundImage = null;
            this.chkBx_tiltflip.Font = null;
            this.chkBx_tiltflip.Name = "chkBx_tiltflip";
            this.chkBx_tiltflip.UseVisualStyleBackColor = true;
            // 
            // chkBx_panflip
            // 
            this.chkBx_panflip.AccessibleDescription = null;
            this.chkBx_panflip.AccessibleName = null;
            resources.ApplyResources(this.chkBx_panflip, "chkBx_panflip");
            this.chkBx_panflip.BackgroundImage = null;
            this.chkBx_panflip.Font = null;
            this.chkBx_panflip.Name = "chkBx_panflip";
            this.chkBx_panflip.UseVisualStyleBackColor = true;
            // 
            // cmBx_Rsport
            // 
            this.cmBx_Rsport.AccessibleDescription = null;
            this.cmBx_Rsport.AccessibleName = null;
            resources.ApplyResources(this.cmBx_Rsport, "cmBx_Rsport");
            this.cmBx_Rsport.BackgroundImage = null;
            this.cmBx_Rsport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmBx_Rsport.Font = null;
            this.cmBx_Rsport.FormattingEnabled = true;
            this.cmBx_Rsport.Items.AddRange(new object[] {
            resources.GetString("cmBx_Rsport.Items"),
            resources.GetString("cmBx_Rsport.Items1"),
            resources.GetString("cmBx_Rsport.Items2")});
            this.cmBx_Rsport.Name = "cmBx_Rsport";
            this.cmBx_Rsport.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // txtBx_rsBR
            // 
            this.txtBx_rsBR.AccessibleDescription = null;
            this.txtBx_rsBR.AccessibleName = null;
            resources.ApplyResources(this.txtBx_rsBR, "txtBx_rsBR");
            this.txtBx_rsBR.BackgroundImage = null;
            this.txtBx_rsBR.Font = null;
            this.txtBx_rsBR.Name = "txtBx_rsBR";
            this.txtBx_rsBR.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // cmBx_PtzPrtco
            // 
            this.cmBx_PtzPrtco.AccessibleDescription = null;
            this.cmBx_PtzPrtco.AccessibleName = null;
            resources.ApplyResources(this.cmBx_PtzPrtco, "cmBx_PtzPrtco");
            this.cmBx_PtzPrtco.BackgroundImage = null;
            this.cmBx_PtzPrtco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmBx_PtzPrtco.Font = null;
            this.cmBx_PtzPrtco.FormattingEnabled = true;
            this.cmBx_PtzPrtco.Items.AddRange(new object[] {
            resources.GetString("cmBx_PtzPrtco.Items"),
            resources.GetString("cmBx_PtzPrtco.Items1"),
            resources.GetString("cmBx_PtzPrtco.Items2")});
            this.cmBx_PtzPrtco.Name = "cmBx_PtzPrtco";
            this.cmBx_PtzPrtco.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // gpNetParam
            // 
            this.gpNetParam.AccessibleDescription = null;
            this.gpNetParam.AccessibleName = null;
            resources.ApplyResources(this.gpNetParam, "gpNetParam");
            this.gpNetParam.BackgroundImage = null;
            this.gpNetParam.Controls.Add(this.label72);
            this.gpNetParam.Controls.Add(this.label73);
            this.gpNetParam.Controls.Add(this.label74);
            this.gpNetParam.Controls.Add(this.label75);
            this.gpNetParam.Controls.Add(this.txtBx_mac);
            this.gpNetParam.Controls.Add(this.txtBx_mask);
            this.gpNetParam.Controls.Add(this.txtBx_ipAddr);
            this.gpNetParam.Controls.Add(this.txtBx_gwAddr);
            this.gpNetParam.Font = null;
            this.gpNetParam.Name = "gpNetParam";
            this.gpNetParam.TabStop = false;
            // 
            // label72
            // 
            this.label72.AccessibleDescription = null;
            this.label72.AccessibleName = null;
            resources.ApplyResources(this.label72, "label72");
            this.label72.Font = null;
            this.label72.Name = "label72";
            // 
            // label73
            // 
            this.label73.AccessibleDescription = null;
            this.label73.AccessibleName = null;
            resources.ApplyResources(this.label73, "label73");
            this.label73.Font = null;
            this.label73.Name = "label73";
            // 
            // label74
            // 
            this.label74.AccessibleDescription = null;
            this.label74.AccessibleName = null;
            resources.ApplyResources(this.label74, "label74");
            this.label74.Font = null;
            this.label74.Name = "label74";
            // 
            // label75
            // 
            this.label75.AccessibleDescription = null;
            this.label75.AccessibleName = null;
            resources.ApplyResources(this.label75, "label75");
            this.label75.Font = null;
            this.label75.Name = "label75";
            // 
            // txtBx_mac
            // 
            this.txtBx_mac.AccessibleDescription = null;
            this.txtBx_mac.AccessibleName = null;
            resources.ApplyResources(this.txtBx_mac, "txtBx_mac");
            this.txtBx_mac.BackgroundImage = null;
            this.txtBx_mac.Font = null;
            this.txtBx_mac.Name = "txtBx_mac";
            this.txtBx_mac.ReadOnly = true;
            // 
            // txtBx_mask
            // 
            this.txtBx_mask.AccessibleDescription = null;
            this.txtBx_mask.AccessibleName = null;
            resources.ApplyResources(this.txtBx_mask, "txtBx_mask");
            this.txtBx_mask.BackgroundImage = null;
            this.txtBx_mask.Font = null;
            this.txtBx_mask.Name = "txtBx_mask";
            this.txtBx_mask.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // txtBx_ipAddr
            // 
            this.txtBx_ipAddr.AccessibleDescription = null;
            this.txtBx_ipAddr.AccessibleName = null;
            resources.ApplyResources(this.txtBx_ipAddr, "txtBx_ipAddr");
            this.txtBx_ipAddr.BackgroundImage = null;
            this.txtBx_ipAddr.Font = null;
            this.txtBx_ipAddr.Name = "txtBx_ipAddr";
            this.txtBx_ipAddr.TextChanged += new System.EventHandler(this.ChangedNotify);
            this.txtBx_ipAddr.Leave += new System.EventHandler(this.txtBx_ipAddr_Leave);
            // 
            // txtBx_gwAddr
            // 
            this.txtBx_gwAddr.AccessibleDescription = null;
            this.txtBx_gwAddr.AccessibleName = null;
            resources.ApplyResources(this.txtBx_gwAddr, "txtBx_gwAddr");
            this.txtBx_gwAddr.BackgroundImage = null;
            this.txtBx_gwAddr.Font = null;
            this.txtBx_gwAddr.Name = "txtBx_gwAddr";
            this.txtBx_gwAddr.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = null;
            this.groupBox2.AccessibleName = null;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackgroundImage = null;
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.checkAutoconfigVga);
            this.groupBox2.Controls.Add(this.cmBx_fntSize);
            this.groupBox2.Controls.Add(this.ckBx_enPlayback);
            this.groupBox2.Controls.Add(this.cmBx_vbr);
            this.groupBox2.Controls.Add(this.checkAutobootMgapp);
            this.groupBox2.Controls.Add(this.label98);
            this.groupBox2.Controls.Add(this.txtNtpSyncCycle);
            this.groupBox2.Controls.Add(this.label97);
            this.groupBox2.Controls.Add(this.combFMSFormat);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.txtBx_UdpServerIP);
            this.groupBox2.Controls.Add(this.txtBx_RtspServerIP);
            this.groupBox2.Controls.Add(this.txtBx_RtmpServerIP);
            this.groupBox2.Font = null;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label43
            // 
            this.label43.AccessibleDescription = null;
            this.label43.AccessibleName = null;
            resources.ApplyResources(this.label43, "label43");
            this.label43.Font = null;
            this.label43.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label43.Name = "label43";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label5.Name = "label5";
            // 
            // checkAutoconfigVga
            // 
            this.checkAutoconfigVga.AccessibleDescription = null;
            this.checkAutoconfigVga.AccessibleName = null;
            resources.ApplyResources(this.checkAutoconfigVga, "checkAutoconfigVga");
            this.checkAutoconfigVga.BackgroundImage = null;
            this.checkAutoconfigVga.Font = null;
            this.checkAutoconfigVga.Name = "checkAutoconfigVga";
            this.checkAutoconfigVga.UseVisualStyleBackColor = true;
            this.checkAutoconfigVga.CheckedChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // cmBx_fntSize
            // 
            this.cmBx_fntSize.AccessibleDescription = null;
            this.cmBx_fntSize.AccessibleName = null;
            resources.ApplyResources(this.cmBx_fntSize, "cmBx_fntSize");
            this.cmBx_fntSize.BackgroundImage = null;
            this.cmBx_fntSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmBx_fntSize.Font = null;
            this.cmBx_fntSize.FormattingEnabled = true;
            this.cmBx_fntSize.Items.AddRange(new object[] {
            resources.GetString("cmBx_fntSize.Items"),
            resources.GetString("cmBx_fntSize.Items1")});
            this.cmBx_fntSize.Name = "cmBx_fntSize";
            this.cmBx_fntSize.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // ckBx_enPlayback
            // 
            this.ckBx_enPlayback.AccessibleDescription = null;
            this.ckBx_enPlayback.AccessibleName = null;
            resources.ApplyResources(this.ckBx_enPlayback, "ckBx_enPlayback");
            this.ckBx_enPlayback.BackgroundImage = null;
            this.ckBx_enPlayback.Font = null;
            this.ckBx_enPlayback.Name = "ckBx_enPlayback";
            this.ckBx_enPlayback.UseVisualStyleBackColor = true;
            this.ckBx_enPlayback.CheckedChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // cmBx_vbr
            // 
            this.cmBx_vbr.AccessibleDescription = null;
            this.cmBx_vbr.AccessibleName = null;
            resources.ApplyResources(this.cmBx_vbr, "cmBx_vbr");
            this.cmBx_vbr.BackgroundImage = null;
            this.cmBx_vbr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmBx_vbr.Font = null;
            this.cmBx_vbr.FormattingEnabled = true;
            this.cmBx_vbr.Items.AddRange(new object[] {
            resources.GetString("cmBx_vbr.Items"),
            resources.GetString("cmBx_vbr.Items1")});
            this.cmBx_vbr.Name = "cmBx_vbr";
            this.cmBx_vbr.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // checkAutobootMgapp
            // 
            this.checkAutobootMgapp.AccessibleDescription = null;
            this.checkAutobootMgapp.AccessibleName = null;
            resources.ApplyResources(this.checkAutobootMgapp, "checkAutobootMgapp");
            this.checkAutobootMgapp.BackgroundImage = null;
            this.checkAutobootMgapp.Font = null;
            this.checkAutobootMgapp.Name = "checkAutobootMgapp";
            this.checkAutobootMgapp.UseVisualStyleBackColor = true;
            this.checkAutobootMgapp.CheckedChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // label98
            // 
            this.label98.AccessibleDescription = null;
            this.label98.AccessibleName = null;
            resources.ApplyResources(this.label98, "label98");
            this.label98.Font = null;
            this.label98.Name = "label98";
            // 
            // txtNtpSyncCycle
            // 
            this.txtNtpSyncCycle.AccessibleDescription = null;
            this.txtNtpSyncCycle.AccessibleName = null;
            resources.ApplyResources(this.txtNtpSyncCycle, "txtNtpSyncCycle");
            this.txtNtpSyncCycle.BackgroundImage = null;
            this.txtNtpSyncCycle.Font = null;
            this.txtNtpSyncCycle.Name = "txtNtpSyncCycle";
            this.txtNtpSyncCycle.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // label97
            // 
            this.label97.AccessibleDescription = null;
            this.label97.AccessibleName = null;
            resources.ApplyResources(this.label97, "label97");
            this.label97.Font = null;
            this.label97.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label97.Name = "label97";
            // 
            // combFMSFormat
            // 
            this.combFMSFormat.AccessibleDescription = null;
            this.combFMSFormat.AccessibleName = null;
            resources.ApplyResources(this.combFMSFormat, "combFMSFormat");
            this.combFMSFormat.BackgroundImage = null;
            this.combFMSFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combFMSFormat.Font = null;
            this.combFMSFormat.FormattingEnabled = true;
            this.combFMSFormat.Items.AddRange(new object[] {
            resources.GetString("combFMSFormat.Items"),
            resources.GetString("combFMSFormat.Items1")});
            this.combFMSFormat.Name = "combFMSFormat";
            this.combFMSFormat.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Font = null;
            this.label9.Name = "label9";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // label41
            // 
            this.label41.AccessibleDescription = null;
            this.label41.AccessibleName = null;
            resources.ApplyResources(this.label41, "label41");
            this.label41.Font = null;
            this.label41.Name = "label41";
            // 
            // txtBx_UdpServerIP
            // 
            this.txtBx_UdpServerIP.AccessibleDescription = null;
            this.txtBx_UdpServerIP.AccessibleName = null;
            resources.ApplyResources(this.txtBx_UdpServerIP, "txtBx_UdpServerIP");
            this.txtBx_UdpServerIP.BackgroundImage = null;
            this.txtBx_UdpServerIP.Font = null;
            this.txtBx_UdpServerIP.Name = "txtBx_UdpServerIP";
            this.txtBx_UdpServerIP.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // txtBx_RtspServerIP
            // 
            this.txtBx_RtspServerIP.AccessibleDescription = null;
            this.txtBx_RtspServerIP.AccessibleName = null;
            resources.ApplyResources(this.txtBx_RtspServerIP, "txtBx_RtspServerIP");
            this.txtBx_RtspServerIP.BackgroundImage = null;
            this.txtBx_RtspServerIP.Font = null;
            this.txtBx_RtspServerIP.Name = "txtBx_RtspServerIP";
            this.txtBx_RtspServerIP.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // txtBx_RtmpServerIP
            // 
            this.txtBx_RtmpServerIP.AccessibleDescription = null;
            this.txtBx_RtmpServerIP.AccessibleName = null;
            resources.ApplyResources(this.txtBx_RtmpServerIP, "txtBx_RtmpServerIP");
            this.txtBx_RtmpServerIP.BackgroundImage = null;
            this.txtBx_RtmpServerIP.Font = null;
            this.txtBx_RtmpServerIP.Name = "txtBx_RtmpServerIP";
            this.txtBx_RtmpServerIP.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtVer);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtBx_SN);
            this.groupBox1.Controls.Add(this.txtBx_DvcTp);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Font = null;
            this.label10.Name = "label10";
            // 
            // txtVer
            // 
            this.txtVer.AccessibleDescription = null;
            this.txtVer.AccessibleName = null;
            resources.ApplyResources(this.txtVer, "txtVer");
            this.txtVer.BackgroundImage = null;
            this.txtVer.Font = null;
            this.txtVer.Name = "txtVer";
            this.txtVer.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // txtBx_SN
            // 
            this.txtBx_SN.AccessibleDescription = null;
            this.txtBx_SN.AccessibleName = null;
            resources.ApplyResources(this.txtBx_SN, "txtBx_SN");
            this.txtBx_SN.BackgroundImage = null;
            this.txtBx_SN.Font = null;
            this.txtBx_SN.Name = "txtBx_SN";
            this.txtBx_SN.ReadOnly = true;
            // 
            // txtBx_DvcTp
            // 
            this.txtBx_DvcTp.AccessibleDescription = null;
            this.txtBx_DvcTp.AccessibleName = null;
            resources.ApplyResources(this.txtBx_DvcTp, "txtBx_DvcTp");
            this.txtBx_DvcTp.BackgroundImage = null;
            this.txtBx_DvcTp.Font = null;
            this.txtBx_DvcTp.Name = "txtBx_DvcTp";
            this.txtBx_DvcTp.ReadOnly = true;
            // 
            // UC_System
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.gpVideo);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.PTZ);
            this.Controls.Add(this.gpNetParam);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = null;
            this.Name = "UC_System";
            this.gpVideo.ResumeLayout(false);
            this.gpVideo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEncodeQPLevel)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarAudioOutputLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBaraudioInputLevel)).EndInit();
            this.PTZ.ResumeLayout(false);
            this.PTZ.PerformLayout();
            this.gpNetParam.ResumeLayout(false);
            this.gpNetParam.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.GroupBox gpNetParam;
        private System.Windows.Forms.GroupBox gpVideo;
        private System.Windows.Forms.Label lbEncodeQPLevel;
        private System.Windows.Forms.TrackBar trackBarEncodeQPLevel;
        private System.Windows.Forms.ComboBox comboBoxEncodeProfile;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnSetAudioLevel;
        private System.Windows.Forms.Label lbAudioOutputLevel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TrackBar trackBarAudioOutputLevel;
        private System.Windows.Forms.TrackBar trackBaraudioInputLevel;
        private System.Windows.Forms.ComboBox cmBx_smpRt;
        private System.Windows.Forms.Label lbaudioInputLevel;
        private System.Windows.Forms.ComboBox comboBoxAudioOutputMode;
        private System.Windows.Forms.ComboBox comboBoxAudioInputMode;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.GroupBox PTZ;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkBx_zmflip;
        private System.Windows.Forms.CheckBox chkBx_tiltflip;
        private System.Windows.Forms.CheckBox chkBx_panflip;
        private System.Windows.Forms.ComboBox cmBx_Rsport;
        private System.Windows.Forms.TextBox txtBx_rsBR;
        private System.Windows.Forms.ComboBox cmBx_PtzPrtco;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox txtBx_mac;
        private System.Windows.Forms.TextBox txtBx_mask;
        private System.Windows.Forms.TextBox txtBx_ipAddr;
        private System.Windows.Forms.TextBox txtBx_gwAddr;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkAutoconfigVga;
        private System.Windows.Forms.ComboBox cmBx_fntSize;
        private System.Windows.Forms.CheckBox ckBx_enPlayback;
        private System.Windows.Forms.ComboBox cmBx_vbr;
        private System.Windows.Forms.CheckBox checkAutobootMgapp;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.TextBox txtNtpSyncCycle;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.ComboBox combFMSFormat;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtBx_UdpServerIP;
        private System.Windows.Forms.TextBox txtBx_RtspServerIP;
        private System.Windows.Forms.TextBox txtBx_RtmpServerIP;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBx_SN;
        private System.Windows.Forms.TextBox txtBx_DvcTp;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtVer;
    }
}
