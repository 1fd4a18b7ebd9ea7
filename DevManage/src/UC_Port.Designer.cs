namespace DevManage
{
    partial class UC_Port
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Port));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnPlay = new System.Windows.Forms.Button();
            this.btnApplyColor = new System.Windows.Forms.Button();
            this.tbContrast = new System.Windows.Forms.TrackBar();
            this.tbSaturation = new System.Windows.Forms.TrackBar();
            this.tbChoma = new System.Windows.Forms.TrackBar();
            this.tbBrightness = new System.Windows.Forms.TrackBar();
            this.lbSaturation = new System.Windows.Forms.Label();
            this.lbContrast = new System.Windows.Forms.Label();
            this.lbChoma = new System.Windows.Forms.Label();
            this.lbBrightness = new System.Windows.Forms.Label();
            this.checkBoxSharpnessMode = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSubtitleFontSize = new System.Windows.Forms.TextBox();
            this.txtLocalBackupElapsed = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxLocalBackupAction = new System.Windows.Forms.CheckBox();
            this.checkBoxStreamAction = new System.Windows.Forms.CheckBox();
            this.checkBoxRedBlueSwapMode = new System.Windows.Forms.CheckBox();
            this.combLocalBackupLocation = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnLocalBackupAction = new System.Windows.Forms.Button();
            this.btnStreamAction = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.txtimageHeight = new System.Windows.Forms.TextBox();
            this.txtimageWidth = new System.Windows.Forms.TextBox();
            this.checkStretching = new System.Windows.Forms.CheckBox();
            this.label93 = new System.Windows.Forms.Label();
            this.txtYOffset = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.txtXOffset = new System.Windows.Forms.TextBox();
            this.txtUdpPort = new System.Windows.Forms.TextBox();
            this.combSP = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.txtTmYCrdnt = new System.Windows.Forms.TextBox();
            this.txtTmXCrdnt = new System.Windows.Forms.TextBox();
            this.rdioBtn_manualAlignTm = new System.Windows.Forms.RadioButton();
            this.rdioBtn_autoAlignTm = new System.Windows.Forms.RadioButton();
            this.combTmAlignX = new System.Windows.Forms.ComboBox();
            this.combTmAlignY = new System.Windows.Forms.ComboBox();
            this.txtSubYCrdnt = new System.Windows.Forms.TextBox();
            this.txtSubXCrdnt = new System.Windows.Forms.TextBox();
            this.rdioBtn_manualAlignSub = new System.Windows.Forms.RadioButton();
            this.rdioBtn_autoAlignSub = new System.Windows.Forms.RadioButton();
            this.combSubAlignX = new System.Windows.Forms.ComboBox();
            this.combSubAlignY = new System.Windows.Forms.ComboBox();
            this.combVinFmt = new System.Windows.Forms.ComboBox();
            this.combAudioChannel = new System.Windows.Forms.ComboBox();
            this.combVinMode = new System.Windows.Forms.ComboBox();
            this.txtVideoBitrate = new System.Windows.Forms.TextBox();
            this.txtAudioBitrate = new System.Windows.Forms.TextBox();
            this.txtSubtitle = new System.Windows.Forms.TextBox();
            this.txtEncFrmRate = new System.Windows.Forms.TextBox();
            this.txtCamID = new System.Windows.Forms.TextBox();
            this.checkTime = new System.Windows.Forms.CheckBox();
            this.checkSubtitle = new System.Windows.Forms.CheckBox();
            this.checkLocalBackup = new System.Windows.Forms.CheckBox();
            this.checkEnable = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSaturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChoma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBrightness)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.btnDefault);
            this.groupBox1.Controls.Add(this.btnPlay);
            this.groupBox1.Controls.Add(this.btnApplyColor);
            this.groupBox1.Controls.Add(this.tbContrast);
            this.groupBox1.Controls.Add(this.tbSaturation);
            this.groupBox1.Controls.Add(this.tbChoma);
            this.groupBox1.Controls.Add(this.tbBrightness);
            this.groupBox1.Controls.Add(this.lbSaturation);
            this.groupBox1.Controls.Add(this.lbContrast);
            this.groupBox1.Controls.Add(this.lbChoma);
            this.groupBox1.Controls.Add(this.lbBrightness);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnDefault
            // 
            this.btnDefault.AccessibleDescription = null;
            this.btnDefault.AccessibleName = null;
            resources.ApplyResources(this.btnDefault, "btnDefault");
            this.btnDefault.BackgroundImage = null;
            this.btnDefault.Font = null;
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.AccessibleDescription = null;
            this.btnPlay.AccessibleName = null;
            resources.ApplyResources(this.btnPlay, "btnPlay");
            this.btnPlay.BackgroundImage = null;
            this.btnPlay.Font = null;
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // btnApplyColor
            // 
            this.btnApplyColor.AccessibleDescription = null;
            this.btnApplyColor.AccessibleName = null;
            resources.ApplyResources(this.btnApplyColor, "btnApplyColor");
            this.btnApplyColor.BackgroundImage = null;
            this.btnApplyColor.Font = null;
            this.btnApplyColor.Name = "btnApplyColor";
            this.btnApplyColor.UseVisualStyleBackColor = true;
            this.btnApplyColor.Click += new System.EventHandler(this.btnApplyColor_Click);
            // 
            // tbContrast
            // 
            this.tbContrast.AccessibleDescription = null;
            this.tbContrast.AccessibleName = null;
            resources.ApplyResources(this.tbContrast, "tbContrast");
            this.tbContrast.BackgroundImage = null;
            this.tbContrast.Font = null;
            this.tbContrast.Maximum = 100;
            this.tbContrast.Minimum = 1;
            this.tbContrast.Name = "tbContrast";
            this.tbContrast.TickFrequency = 10;
            this.tbContrast.Value = 1;
            this.tbContrast.Scroll += new System.EventHandler(this.ChangedNotify);
            // 
            // tbSaturation
            // 
            this.tbSaturation.AccessibleDescription = null;
            this.tbSaturation.AccessibleName = null;
            resources.ApplyResources(this.tbSaturation, "tbSaturation");
            this.tbSaturation.BackgroundImage = null;
            this.tbSaturation.Font = null;
            this.tbSaturation.Maximum = 100;
            this.tbSaturation.Minimum = 1;
            this.tbSaturation.Name = "tbSaturation";
            this.tbSaturation.TickFrequency = 10;
            this.tbSaturation.Value = 1;
            this.tbSaturation.Scroll += new System.EventHandler(this.ChangedNotify);
            // 
            // tbChoma
            // 
            this.tbChoma.AccessibleDescription = null;
            this.tbChoma.AccessibleName = null;
            resources.ApplyResources(this.tbChoma, "tbChoma");
            this.tbChoma.BackgroundImage = null;
            this.tbChoma.Font = null;
            this.tbChoma.Maximum = 100;
            this.tbChoma.Minimum = 1;
            this.tbChoma.Name = "tbChoma";
            this.tbChoma.TickFrequency = 10;
            this.tbChoma.Value = 1;
            this.tbChoma.Scroll += new System.EventHandler(this.ChangedNotify);
            // 
            // tbBrightness
            // 
            this.tbBrightness.AccessibleDescription = null;
            this.tbBrightness.AccessibleName = null;
            resources.ApplyResources(this.tbBrightness, "tbBrightness");
            this.tbBrightness.BackgroundImage = null;
            this.tbBrightness.Font = null;
            this.tbBrightness.Maximum = 100;
            this.tbBrightness.Minimum = 1;
            this.tbBrightness.Name = "tbBrightness";
            this.tbBrightness.TickFrequency = 10;
            this.tbBrightness.Value = 1;
            this.tbBrightness.Scroll += new System.EventHandler(this.ChangedNotify);
            // 
            // lbSaturation
            // 
            this.lbSaturation.AccessibleDescription = null;
            this.lbSaturation.AccessibleName = null;
            resources.ApplyResources(this.lbSaturation, "lbSaturation");
            this.lbSaturation.Font = null;
            this.lbSaturation.Name = "lbSaturation";
            this.lbSaturation.Tag = "";
            // 
            // lbContrast
            // 
            this.lbContrast.AccessibleDescription = null;
            this.lbContrast.AccessibleName = null;
            resources.ApplyResources(this.lbContrast, "lbContrast");
            this.lbContrast.Font = null;
            this.lbContrast.Name = "lbContrast";
            this.lbContrast.Tag = "";
            // 
            // lbChoma
            // 
            this.lbChoma.AccessibleDescription = null;
            this.lbChoma.AccessibleName = null;
            resources.ApplyResources(this.lbChoma, "lbChoma");
            this.lbChoma.Font = null;
            this.lbChoma.Name = "lbChoma";
            this.lbChoma.Tag = "";
            // 
            // lbBrightness
            // 
            this.lbBrightness.AccessibleDescription = null;
            this.lbBrightness.AccessibleName = null;
            resources.ApplyResources(this.lbBrightness, "lbBrightness");
            this.lbBrightness.Font = null;
            this.lbBrightness.Name = "lbBrightness";
            this.lbBrightness.Tag = "";
            // 
            // checkBoxSharpnessMode
            // 
            this.checkBoxSharpnessMode.AccessibleDescription = null;
            this.checkBoxSharpnessMode.AccessibleName = null;
            resources.ApplyResources(this.checkBoxSharpnessMode, "checkBoxSharpnessMode");
            this.checkBoxSharpnessMode.BackgroundImage = null;
            this.checkBoxSharpnessMode.Font = null;
            this.checkBoxSharpnessMode.Name = "checkBoxSharpnessMode";
            this.checkBoxSharpnessMode.UseVisualStyleBackColor = true;
            this.checkBoxSharpnessMode.CheckedChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // txtSubtitleFontSize
            // 
            this.txtSubtitleFontSize.AccessibleDescription = null;
            this.txtSubtitleFontSize.AccessibleName = null;
            resources.ApplyResources(this.txtSubtitleFontSize, "txtSubtitleFontSize");
            this.txtSubtitleFontSize.BackgroundImage = null;
            this.txtSubtitleFontSize.Font = null;
            this.txtSubtitleFontSize.Name = "txtSubtitleFontSize";
            this.txtSubtitleFontSize.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // txtLocalBackupElapsed
            // 
            this.txtLocalBackupElapsed.AccessibleDescription = null;
            this.txtLocalBackupElapsed.AccessibleName = null;
            resources.ApplyResources(this.txtLocalBackupElapsed, "txtLocalBackupElapsed");
            this.txtLocalBackupElapsed.BackgroundImage = null;
            this.txtLocalBackupElapsed.Font = null;
            this.txtLocalBackupElapsed.Name = "txtLocalBackupElapsed";
            this.txtLocalBackupElapsed.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // checkBoxLocalBackupAction
            // 
            this.checkBoxLocalBackupAction.AccessibleDescription = null;
            this.checkBoxLocalBackupAction.AccessibleName = null;
            resources.ApplyResources(this.checkBoxLocalBackupAction, "checkBoxLocalBackupAction");
            this.checkBoxLocalBackupAction.BackgroundImage = null;
            this.checkBoxLocalBackupAction.Font = null;
            this.checkBoxLocalBackupAction.Name = "checkBoxLocalBackupAction";
            this.checkBoxLocalBackupAction.UseVisualStyleBackColor = true;
            this.checkBoxLocalBackupAction.CheckedChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // checkBoxStreamAction
            // 
            this.checkBoxStreamAction.AccessibleDescription = null;
            this.checkBoxStreamAction.AccessibleName = null;
            resources.ApplyResources(this.checkBoxStreamAction, "checkBoxStreamAction");
            this.checkBoxStreamAction.BackgroundImage = null;
            this.checkBoxStreamAction.Font = null;
            this.checkBoxStreamAction.Name = "checkBoxStreamAction";
            this.checkBoxStreamAction.UseVisualStyleBackColor = true;
            this.checkBoxStreamAction.CheckedChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // checkBoxRedBlueSwapMode
            // 
            this.checkBoxRedBlueSwapMode.AccessibleDescription = null;
            this.checkBoxRedBlueSwapMode.AccessibleName = null;
            resources.ApplyResources(this.checkBoxRedBlueSwapMode, "checkBoxRedBlueSwapMode");
            this.checkBoxRedBlueSwapMode.BackgroundImage = null;
            this.checkBoxRedBlueSwapMode.Font = null;
            this.checkBoxRedBlueSwapMode.Name = "checkBoxRedBlueSwapMode";
            this.checkBoxRedBlueSwapMode.UseVisualStyleBackColor = true;
            this.checkBoxRedBlueSwapMode.CheckedChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // combLocalBackupLocation
            // 
            this.combLocalBackupLocation.AccessibleDescription = null;
            this.combLocalBackupLocation.AccessibleName = null;
            resources.ApplyResources(this.combLocalBackupLocation, "combLocalBackupLocation");
            this.combLocalBackupLocation.BackgroundImage = null;
            this.combLocalBackupLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combLocalBackupLocation.Font = null;
            this.combLocalBackupLocation.FormattingEnabled = true;
            this.combLocalBackupLocation.Items.AddRange(new object[] {
            resources.GetString("combLocalBackupLocation.Items"),
            resources.GetString("combLocalBackupLocation.Items1")});
            this.combLocalBackupLocation.Name = "combLocalBackupLocation";
            this.combLocalBackupLocation.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = null;
            this.groupBox2.AccessibleName = null;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackgroundImage = null;
            this.groupBox2.Controls.Add(this.btnLocalBackupAction);
            this.groupBox2.Controls.Add(this.btnStreamAction);
            this.groupBox2.Controls.Add(this.checkBoxStreamAction);
            this.groupBox2.Controls.Add(this.checkBoxLocalBackupAction);
            this.groupBox2.Font = null;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // btnLocalBackupAction
            // 
            this.btnLocalBackupAction.AccessibleDescription = null;
            this.btnLocalBackupAction.AccessibleName = null;
            resources.ApplyResources(this.btnLocalBackupAction, "btnLocalBackupAction");
            this.btnLocalBackupAction.BackgroundImage = null;
            this.btnLocalBackupAction.Font = null;
            this.btnLocalBackupAction.Name = "btnLocalBackupAction";
            this.btnLocalBackupAction.UseVisualStyleBackColor = true;
            this.btnLocalBackupAction.Click += new System.EventHandler(this.btnLocalBackupAction_Click);
            // 
            // btnStreamAction
            // 
            this.btnStreamAction.AccessibleDescription = null;
            this.btnStreamAction.AccessibleName = null;
            resources.ApplyResources(this.btnStreamAction, "btnStreamAction");
            this.btnStreamAction.BackgroundImage = null;
            this.btnStreamAction.Font = null;
            this.btnStreamAction.Name = "btnStreamAction";
            this.btnStreamAction.UseVisualStyleBackColor = true;
            this.btnStreamAction.Click += new System.EventHandler(this.btnStreamAction_Click);
            // 
            // label19
            // 
            this.label19.AccessibleDescription = null;
            this.label19.AccessibleName = null;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Font = null;
            this.label19.Name = "label19";
            // 
            // label18
            // 
            this.label18.AccessibleDescription = null;
            this.label18.AccessibleName = null;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Font = null;
            this.label18.Name = "label18";
            // 
            // label100
            // 
            this.label100.AccessibleDescription = null;
            this.label100.AccessibleName = null;
            resources.ApplyResources(this.label100, "label100");
            this.label100.Font = null;
            this.label100.Name = "label100";
            // 
            // label101
            // 
            this.label101.AccessibleDescription = null;
            this.label101.AccessibleName = null;
            resources.ApplyResources(this.label101, "label101");
            this.label101.Font = null;
            this.label101.Name = "label101";
            // 
            // txtimageHeight
            // 
            this.txtimageHeight.AccessibleDescription = null;
            this.txtimageHeight.AccessibleName = null;
            resources.ApplyResources(this.txtimageHeight, "txtimageHeight");
            this.txtimageHeight.BackgroundImage = null;
            this.txtimageHeight.Font = null;
            this.txtimageHeight.Name = "txtimageHeight";
            this.txtimageHeight.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // txtimageWidth
            // 
            this.txtimageWidth.AccessibleDescription = null;
            this.txtimageWidth.AccessibleName = null;
            resources.ApplyResources(this.txtimageWidth, "txtimageWidth");
            this.txtimageWidth.BackgroundImage = null;
            this.txtimageWidth.Font = null;
            this.txtimageWidth.Name = "txtimageWidth";
            this.txtimageWidth.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // checkStretching
            // 
            this.checkStretching.AccessibleDescription = null;
            this.checkStretching.AccessibleName = null;
            resources.ApplyResources(this.checkStretching, "checkStretching");
            this.checkStretching.BackgroundImage = null;
            this.checkStretching.Font = null;
            this.checkStretching.Name = "checkStretching";
            this.checkStretching.UseVisualStyleBackColor = true;
            this.checkStretching.CheckedChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // label93
            // 
            this.label93.AccessibleDescription = null;
            this.label93.AccessibleName = null;
            resources.ApplyResources(this.label93, "label93");
            this.label93.Font = null;
            this.label93.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label93.Name = "label93";
            // 
            // txtYOffset
            // 
            this.txtYOffset.AccessibleDescription = null;
            this.txtYOffset.AccessibleName = null;
            resources.ApplyResources(this.txtYOffset, "txtYOffset");
            this.txtYOffset.BackgroundImage = null;
            this.txtYOffset.Font = null;
            this.txtYOffset.Name = "txtYOffset";
            this.txtYOffset.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // label94
            // 
            this.label94.AccessibleDescription = null;
            this.label94.AccessibleName = null;
            resources.ApplyResources(this.label94, "label94");
            this.label94.Font = null;
            this.label94.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label94.Name = "label94";
            // 
            // txtXOffset
            // 
            this.txtXOffset.AccessibleDescription = null;
            this.txtXOffset.AccessibleName = null;
            resources.ApplyResources(this.txtXOffset, "txtXOffset");
            this.txtXOffset.BackgroundImage = null;
            this.txtXOffset.Font = null;
            this.txtXOffset.Name = "txtXOffset";
            this.txtXOffset.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // txtUdpPort
            // 
            this.txtUdpPort.AccessibleDescription = null;
            this.txtUdpPort.AccessibleName = null;
            resources.ApplyResources(this.txtUdpPort, "txtUdpPort");
            this.txtUdpPort.BackgroundImage = null;
            this.txtUdpPort.Font = null;
            this.txtUdpPort.Name = "txtUdpPort";
            this.txtUdpPort.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // combSP
            // 
            this.combSP.AccessibleDescription = null;
            this.combSP.AccessibleName = null;
            resources.ApplyResources(this.combSP, "combSP");
            this.combSP.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("combSP.AutoCompleteCustomSource"),
            resources.GetString("combSP.AutoCompleteCustomSource1"),
            resources.GetString("combSP.AutoCompleteCustomSource2")});
            this.combSP.BackgroundImage = null;
            this.combSP.Font = null;
            this.combSP.FormattingEnabled = true;
            this.combSP.Items.AddRange(new object[] {
            resources.GetString("combSP.Items"),
            resources.GetString("combSP.Items1"),
            resources.GetString("combSP.Items2")});
            this.combSP.Name = "combSP";
            this.combSP.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // label49
            // 
            this.label49.AccessibleDescription = null;
            this.label49.AccessibleName = null;
            resources.ApplyResources(this.label49, "label49");
            this.label49.Font = null;
            this.label49.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label49.Name = "label49";
            // 
            // label50
            // 
            this.label50.AccessibleDescription = null;
            this.label50.AccessibleName = null;
            resources.ApplyResources(this.label50, "label50");
            this.label50.Font = null;
            this.label50.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label50.Name = "label50";
            // 
            // label51
            // 
            this.label51.AccessibleDescription = null;
            this.label51.AccessibleName = null;
            resources.ApplyResources(this.label51, "label51");
            this.label51.Font = null;
            this.label51.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label51.Name = "label51";
            // 
            // label52
            // 
            this.label52.AccessibleDescription = null;
            this.label52.AccessibleName = null;
            resources.ApplyResources(this.label52, "label52");
            this.label52.Font = null;
            this.label52.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label52.Name = "label52";
            // 
            // label53
            // 
            this.label53.AccessibleDescription = null;
            this.label53.AccessibleName = null;
            resources.ApplyResources(this.label53, "label53");
            this.label53.Font = null;
            this.label53.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label53.Name = "label53";
            // 
            // label54
            // 
            this.label54.AccessibleDescription = null;
            this.label54.AccessibleName = null;
            resources.ApplyResources(this.label54, "label54");
            this.label54.Font = null;
            this.label54.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label54.Name = "label54";
            // 
            // label55
            // 
            this.label55.AccessibleDescription = null;
            this.label55.AccessibleName = null;
            resources.ApplyResources(this.label55, "label55");
            this.label55.Font = null;
            this.label55.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label55.Name = "label55";
            // 
            // label56
            // 
            this.label56.AccessibleDescription = null;
            this.label56.AccessibleName = null;
            resources.ApplyResources(this.label56, "label56");
            this.label56.Font = null;
            this.label56.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label56.Name = "label56";
            // 
            // label57
            // 
            this.label57.AccessibleDescription = null;
            this.label57.AccessibleName = null;
            resources.ApplyResources(this.label57, "label57");
            this.label57.Font = null;
            this.label57.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label57.Name = "label57";
            // 
            // txtTmYCrdnt
            // 
            this.txtTmYCrdnt.AccessibleDescription = null;
            this.txtTmYCrdnt.AccessibleName = null;
            resources.ApplyResources(this.txtTmYCrdnt, "txtTmYCrdnt");
            this.txtTmYCrdnt.BackgroundImage = null;
            this.txtTmYCrdnt.Font = null;
            this.txtTmYCrdnt.Name = "txtTmYCrdnt";
            this.txtTmYCrdnt.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // txtTmXCrdnt
            // 
            this.txtTmXCrdnt.AccessibleDescription = null;
            this.txtTmXCrdnt.AccessibleName = null;
            resources.ApplyResources(this.txtTmXCrdnt, "txtTmXCrdnt");
            this.txtTmXCrdnt.BackgroundImage = null;
            this.txtTmXCrdnt.Font = null;
            this.txtTmXCrdnt.Name = "txtTmXCrdnt";
            this.txtTmXCrdnt.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // rdioBtn_manualAlignTm
            // 
            this.rdioBtn_manualAlignTm.AccessibleDescription = null;
            this.rdioBtn_manualAlignTm.AccessibleName = null;
            resources.ApplyResources(this.rdioBtn_manualAlignTm, "rdioBtn_manualAlignTm");
            this.rdioBtn_manualAlignTm.BackgroundImage = null;
            this.rdioBtn_manualAlignTm.Font = null;
            this.rdioBtn_manualAlignTm.Name = "rdioBtn_manualAlignTm";
            this.rdioBtn_manualAlignTm.TabStop = true;
            this.rdioBtn_manualAlignTm.UseVisualStyleBackColor = true;
            this.rdioBtn_manualAlignTm.CheckedChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // rdioBtn_autoAlignTm
            // 
            this.rdioBtn_autoAlignTm.AccessibleDescription = null;
            this.rdioBtn_autoAlignTm.AccessibleName = null;
            resources.ApplyResources(this.rdioBtn_autoAlignTm, "rdioBtn_autoAlignTm");
            this.rdioBtn_autoAlignTm.BackgroundImage = null;
            this.rdioBtn_autoAlignTm.Font = null;
            this.rdioBtn_autoAlignTm.Name = "rdioBtn_autoAlignTm";
            this.rdioBtn_autoAlignTm.TabStop = true;
            this.rdioBtn_autoAlignTm.UseVisualStyleBackColor = true;
            this.rdioBtn_autoAlignTm.CheckedChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // combTmAlignX
            // 
            this.combTmAlignX.AccessibleDescription = null;
            this.combTmAlignX.AccessibleName = null;
            resources.ApplyResources(this.combTmAlignX, "combTmAlignX");
            this.combTmAlignX.BackgroundImage = null;
            this.combTmAlignX.Font = null;
            this.combTmAlignX.FormattingEnabled = true;
            this.combTmAlignX.Items.AddRange(new object[] {
            resources.GetString("combTmAlignX.Items"),
            resources.GetString("combTmAlignX.Items1"),
            resources.GetString("combTmAlignX.Items2")});
            this.combTmAlignX.Name = "combTmAlignX";
            this.combTmAlignX.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // combTmAlignY
            // 
            this.combTmAlignY.AccessibleDescription = null;
            this.combTmAlignY.AccessibleName = null;
            resources.ApplyResources(this.combTmAlignY, "combTmAlignY");
            this.combTmAlignY.BackgroundImage = null;
            this.combTmAlignY.Font = null;
            this.combTmAlignY.FormattingEnabled = true;
            this.combTmAlignY.Items.AddRange(new object[] {
            resources.GetString("combTmAlignY.Items"),
            resources.GetString("combTmAlignY.Items1"),
            resources.GetString("combTmAlignY.Items2")});
            this.combTmAlignY.Name = "combTmAlignY";
            this.combTmAlignY.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // txtSubYCrdnt
            // 
            this.txtSubYCrdnt.AccessibleDescription = null;
            this.txtSubYCrdnt.AccessibleName = null;
            resources.ApplyResources(this.txtSubYCrdnt, "txtSubYCrdnt");
            this.txtSubYCrdnt.BackgroundImage = null;
            this.txtSubYCrdnt.Font = null;
            this.txtSubYCrdnt.Name = "txtSubYCrdnt";
            this.txtSubYCrdnt.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // txtSubXCrdnt
            // 
            this.txtSubXCrdnt.AccessibleDescription = null;
            this.txtSubXCrdnt.AccessibleName = null;
            resources.ApplyResources(this.txtSubXCrdnt, "txtSubXCrdnt");
            this.txtSubXCrdnt.BackgroundImage = null;
            this.txtSubXCrdnt.Font = null;
            this.txtSubXCrdnt.Name = "txtSubXCrdnt";
            this.txtSubXCrdnt.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // rdioBtn_manualAlignSub
            // 
            this.rdioBtn_manualAlignSub.AccessibleDescription = null;
            this.rdioBtn_manualAlignSub.AccessibleName = null;
            resources.ApplyResources(this.rdioBtn_manualAlignSub, "rdioBtn_manualAlignSub");
            this.rdioBtn_manualAlignSub.BackgroundImage = null;
            this.rdioBtn_manualAlignSub.Font = null;
            this.rdioBtn_manualAlignSub.Name = "rdioBtn_manualAlignSub";
            this.rdioBtn_manualAlignSub.TabStop = true;
            this.rdioBtn_manualAlignSub.UseVisualStyleBackColor = true;
            this.rdioBtn_manualAlignSub.CheckedChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // rdioBtn_autoAlignSub
            // 
            this.rdioBtn_autoAlignSub.AccessibleDescription = null;
            this.rdioBtn_autoAlignSub.AccessibleName = null;
            resources.ApplyResources(this.rdioBtn_autoAlignSub, "rdioBtn_autoAlignSub");
            this.rdioBtn_autoAlignSub.BackgroundImage = null;
            this.rdioBtn_autoAlignSub.Font = null;
            this.rdioBtn_autoAlignSub.Name = "rdioBtn_autoAlignSub";
            this.rdioBtn_autoAlignSub.TabStop = true;
            this.rdioBtn_autoAlignSub.UseVisualStyleBackColor = true;
            this.rdioBtn_autoAlignSub.CheckedChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // combSubAlignX
            // 
            this.combSubAlignX.AccessibleDescription = null;
            this.combSubAlignX.AccessibleName = null;
            resources.ApplyResources(this.combSubAlignX, "combSubAlignX");
            this.combSubAlignX.BackgroundImage = null;
            this.combSubAlignX.Font = null;
            this.combSubAlignX.FormattingEnabled = true;
            this.combSubAlignX.Items.AddRange(new object[] {
            resources.GetString("combSubAlignX.Items"),
            resources.GetString("combSubAlignX.Items1"),
            resources.GetString("combSubAlignX.Items2")});
            this.combSubAlignX.Name = "combSubAlignX";
            this.combSubAlignX.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // combSubAlignY
            // 
            this.combSubAlignY.AccessibleDescription = null;
            this.combSubAlignY.AccessibleName = null;
            resources.ApplyResources(this.combSubAlignY, "combSubAlignY");
            this.combSubAlignY.BackgroundImage = null;
            this.combSubAlignY.Font = null;
            this.combSubAlignY.FormattingEnabled = true;
            this.combSubAlignY.Items.AddRange(new object[] {
            resources.GetString("combSubAlignY.Items"),
            resources.GetString("combSubAlignY.Items1"),
            resources.GetString("combSubAlignY.Items2")});
            this.combSubAlignY.Name = "combSubAlignY";
            this.combSubAlignY.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // combVinFmt
            // 
            this.combVinFmt.AccessibleDescription = null;
            this.combVinFmt.AccessibleName = null;
            resources.ApplyResources(this.combVinFmt, "combVinFmt");
            this.combVinFmt.BackgroundImage = null;
            this.combVinFmt.Font = null;
            this.combVinFmt.FormattingEnabled = true;
            this.combVinFmt.Items.AddRange(new object[] {
            resources.GetString("combVinFmt.Items"),
            resources.GetString("combVinFmt.Items1")});
            this.combVinFmt.Name = "combVinFmt";
            this.combVinFmt.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // combAudioChannel
            // 
            this.combAudioChannel.AccessibleDescription = null;
            this.combAudioChannel.AccessibleName = null;
            resources.ApplyResources(this.combAudioChannel, "combAudioChannel");
            this.combAudioChannel.BackgroundImage = null;
            this.combAudioChannel.Font = null;
            this.combAudioChannel.FormattingEnabled = true;
            this.combAudioChannel.Items.AddRange(new object[] {
            resources.GetString("combAudioChannel.Items"),
            resources.GetString("combAudioChannel.Items1"),
            resources.GetString("combAudioChannel.Items2"),
            resources.GetString("combAudioChannel.Items3")});
            this.combAudioChannel.Name = "combAudioChannel";
            this.combAudioChannel.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // combVinMode
            // 
            this.combVinMode.AccessibleDescription = null;
            this.combVinMode.AccessibleName = null;
            resources.ApplyResources(this.combVinMode, "combVinMode");
            this.combVinMode.BackgroundImage = null;
            this.combVinMode.Font = null;
            this.combVinMode.FormattingEnabled = true;
            this.combVinMode.Name = "combVinMode";
            this.combVinMode.SelectedIndexChanged += new System.EventHandler(this.combVinMode_SelectedIndexChanged);
            this.combVinMode.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // txtVideoBitrate
            // 
            this.txtVideoBitrate.AccessibleDescription = null;
            this.txtVideoBitrate.AccessibleName = null;
            resources.ApplyResources(this.txtVideoBitrate, "txtVideoBitrate");
            this.txtVideoBitrate.BackgroundImage = null;
            this.txtVideoBitrate.Font = null;
            this.txtVideoBitrate.Name = "txtVideoBitrate";
            this.txtVideoBitrate.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // txtAudioBitrate
            // 
            this.txtAudioBitrate.AccessibleDescription = null;
            this.txtAudioBitrate.AccessibleName = null;
            resources.ApplyResources(this.txtAudioBitrate, "txtAudioBitrate");
            this.txtAudioBitrate.BackgroundImage = null;
            this.txtAudioBitrate.Font = null;
            this.txtAudioBitrate.Name = "txtAudioBitrate";
            this.txtAudioBitrate.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // txtSubtitle
            // 
            this.txtSubtitle.AccessibleDescription = null;
            this.txtSubtitle.AccessibleName = null;
            resources.ApplyResources(this.txtSubtitle, "txtSubtitle");
            this.txtSubtitle.BackgroundImage = null;
            this.txtSubtitle.Font = null;
            this.txtSubtitle.Name = "txtSubtitle";
            this.txtSubtitle.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // txtEncFrmRate
            // 
            this.txtEncFrmRate.AccessibleDescription = null;
            this.txtEncFrmRate.AccessibleName = null;
            resources.ApplyResources(this.txtEncFrmRate, "txtEncFrmRate");
            this.txtEncFrmRate.BackgroundImage = null;
            this.txtEncFrmRate.Font = null;
            this.txtEncFrmRate.Name = "txtEncFrmRate";
            this.txtEncFrmRate.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // txtCamID
            // 
            this.txtCamID.AccessibleDescription = null;
            this.txtCamID.AccessibleName = null;
            resources.ApplyResources(this.txtCamID, "txtCamID");
            this.txtCamID.BackgroundImage = null;
            this.txtCamID.Font = null;
            this.txtCamID.Name = "txtCamID";
            this.txtCamID.TextChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // checkTime
            // 
            this.checkTime.AccessibleDescription = null;
            this.checkTime.AccessibleName = null;
            resources.ApplyResources(this.checkTime, "checkTime");
            this.checkTime.BackgroundImage = null;
            this.checkTime.Font = null;
            this.checkTime.Name = "checkTime";
            this.checkTime.UseVisualStyleBackColor = true;
            this.checkTime.CheckedChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // checkSubtitle
            // 
            this.checkSubtitle.AccessibleDescription = null;
            this.checkSubtitle.AccessibleName = null;
            resources.ApplyResources(this.checkSubtitle, "checkSubtitle");
            this.checkSubtitle.BackgroundImage = null;
            this.checkSubtitle.Font = null;
            this.checkSubtitle.Name = "checkSubtitle";
            this.checkSubtitle.UseVisualStyleBackColor = true;
            this.checkSubtitle.CheckedChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // checkLocalBackup
            // 
            this.checkLocalBackup.AccessibleDescription = null;
            this.checkLocalBackup.AccessibleName = null;
            resources.ApplyResources(this.checkLocalBackup, "checkLocalBackup");
            this.checkLocalBackup.BackgroundImage = null;
            this.checkLocalBackup.Font = null;
            this.checkLocalBackup.Name = "checkLocalBackup";
            this.checkLocalBackup.UseVisualStyleBackColor = true;
            this.checkLocalBackup.CheckedChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // checkEnable
            // 
            this.checkEnable.AccessibleDescription = null;
            this.checkEnable.AccessibleName = null;
            resources.ApplyResources(this.checkEnable, "checkEnable");
            this.checkEnable.BackgroundImage = null;
            this.checkEnable.Font = null;
            this.checkEnable.Name = "checkEnable";
            this.checkEnable.UseVisualStyleBackColor = true;
            this.checkEnable.CheckedChanged += new System.EventHandler(this.ChangedNotify);
            // 
            // groupBox3
            // 
            this.groupBox3.AccessibleDescription = null;
            this.groupBox3.AccessibleName = null;
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.BackgroundImage = null;
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txtSubYCrdnt);
            this.groupBox3.Controls.Add(this.combSubAlignX);
            this.groupBox3.Controls.Add(this.txtSubXCrdnt);
            this.groupBox3.Controls.Add(this.combSubAlignY);
            this.groupBox3.Controls.Add(this.rdioBtn_manualAlignSub);
            this.groupBox3.Controls.Add(this.rdioBtn_autoAlignSub);
            this.groupBox3.Controls.Add(this.txtSubtitle);
            this.groupBox3.Controls.Add(this.checkSubtitle);
            this.groupBox3.Controls.Add(this.txtSubtitleFontSize);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Font = null;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // groupBox4
            // 
            this.groupBox4.AccessibleDescription = null;
            this.groupBox4.AccessibleName = null;
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.BackgroundImage = null;
            this.groupBox4.Controls.Add(this.checkLocalBackup);
            this.groupBox4.Controls.Add(this.txtLocalBackupElapsed);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.combLocalBackupLocation);
            this.groupBox4.Font = null;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.AccessibleDescription = null;
            this.groupBox5.AccessibleName = null;
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.BackgroundImage = null;
            this.groupBox5.Controls.Add(this.txtTmYCrdnt);
            this.groupBox5.Controls.Add(this.checkTime);
            this.groupBox5.Controls.Add(this.txtTmXCrdnt);
            this.groupBox5.Controls.Add(this.combTmAlignX);
            this.groupBox5.Controls.Add(this.rdioBtn_manualAlignTm);
            this.groupBox5.Controls.Add(this.combTmAlignY);
            this.groupBox5.Controls.Add(this.rdioBtn_autoAlignTm);
            this.groupBox5.Font = null;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.AccessibleDescription = null;
            this.groupBox6.AccessibleName = null;
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.BackgroundImage = null;
            this.groupBox6.Controls.Add(this.txtimageWidth);
            this.groupBox6.Controls.Add(this.checkStretching);
            this.groupBox6.Controls.Add(this.txtimageHeight);
            this.groupBox6.Controls.Add(this.label101);
            this.groupBox6.Controls.Add(this.label100);
            this.groupBox6.Font = null;
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.AccessibleDescription = null;
            this.groupBox8.AccessibleName = null;
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.BackgroundImage = null;
            this.groupBox8.Controls.Add(this.combSP);
            this.groupBox8.Controls.Add(this.txtAudioBitrate);
            this.groupBox8.Controls.Add(this.label57);
            this.groupBox8.Controls.Add(this.label49);
            this.groupBox8.Controls.Add(this.label56);
            this.groupBox8.Controls.Add(this.combVinFmt);
            this.groupBox8.Controls.Add(this.txtCamID);
            this.groupBox8.Controls.Add(this.txtUdpPort);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.label55);
            this.groupBox8.Controls.Add(this.combVinMode);
            this.groupBox8.Controls.Add(this.combAudioChannel);
            this.groupBox8.Controls.Add(this.label54);
            this.groupBox8.Controls.Add(this.label50);
            this.groupBox8.Controls.Add(this.label53);
            this.groupBox8.Controls.Add(this.txtEncFrmRate);
            this.groupBox8.Controls.Add(this.txtVideoBitrate);
            this.groupBox8.Controls.Add(this.label93);
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Controls.Add(this.label52);
            this.groupBox8.Controls.Add(this.label51);
            this.groupBox8.Controls.Add(this.txtYOffset);
            this.groupBox8.Controls.Add(this.txtXOffset);
            this.groupBox8.Controls.Add(this.label94);
            this.groupBox8.Font = null;
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.AccessibleDescription = null;
            this.groupBox9.AccessibleName = null;
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.BackgroundImage = null;
            this.groupBox9.Controls.Add(this.checkBoxRedBlueSwapMode);
            this.groupBox9.Controls.Add(this.checkBoxSharpnessMode);
            this.groupBox9.Font = null;
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // UC_Port
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.checkEnable);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = null;
            this.Name = "UC_Port";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSaturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChoma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBrightness)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnApplyColor;
        private System.Windows.Forms.Button btnPlay;
        private System.Windows.Forms.Button btnDefault;
        public System.Windows.Forms.TrackBar tbContrast;
        public System.Windows.Forms.TrackBar tbSaturation;
        public System.Windows.Forms.TrackBar tbChoma;
        public System.Windows.Forms.TrackBar tbBrightness;
        public System.Windows.Forms.Label lbSaturation;
        public System.Windows.Forms.Label lbContrast;
        public System.Windows.Forms.Label lbChoma;
        public System.Windows.Forms.Label lbBrightness;
        public System.Windows.Forms.CheckBox checkBoxSharpnessMode;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtSubtitleFontSize;
        public System.Windows.Forms.TextBox txtLocalBackupElapsed;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.CheckBox checkBoxLocalBackupAction;
        public System.Windows.Forms.CheckBox checkBoxStreamAction;
        public System.Windows.Forms.CheckBox checkBoxRedBlueSwapMode;
        public System.Windows.Forms.ComboBox combLocalBackupLocation;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.Button btnLocalBackupAction;
        public System.Windows.Forms.Button btnStreamAction;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox txtimageHeight;
        private System.Windows.Forms.TextBox txtimageWidth;
        private System.Windows.Forms.CheckBox checkStretching;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.TextBox txtYOffset;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.TextBox txtXOffset;
        private System.Windows.Forms.TextBox txtUdpPort;
        private System.Windows.Forms.ComboBox combSP;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtTmYCrdnt;
        private System.Windows.Forms.TextBox txtTmXCrdnt;
        private System.Windows.Forms.RadioButton rdioBtn_manualAlignTm;
        private System.Windows.Forms.RadioButton rdioBtn_autoAlignTm;
        private System.Windows.Forms.ComboBox combTmAlignX;
        private System.Windows.Forms.ComboBox combTmAlignY;
        private System.Windows.Forms.TextBox txtSubYCrdnt;
        private System.Windows.Forms.TextBox txtSubXCrdnt;
        private System.Windows.Forms.RadioButton rdioBtn_manualAlignSub;
        private System.Windows.Forms.RadioButton rdioBtn_autoAlignSub;
        private System.Windows.Forms.ComboBox combSubAlignX;
        private System.Windows.Forms.ComboBox combSubAlignY;
        private System.Windows.Forms.ComboBox combVinFmt;
        private System.Windows.Forms.ComboBox combAudioChannel;
        public System.Windows.Forms.ComboBox combVinMode;
        private System.Windows.Forms.TextBox txtVideoBitrate;
        private System.Windows.Forms.TextBox txtAudioBitrate;
        private System.Windows.Forms.TextBox txtSubtitle;
        private System.Windows.Forms.TextBox txtEncFrmRate;
        private System.Windows.Forms.TextBox txtCamID;
        private System.Windows.Forms.CheckBox checkTime;
        private System.Windows.Forms.CheckBox checkSubtitle;
        private System.Windows.Forms.CheckBox checkLocalBackup;
        private System.Windows.Forms.CheckBox checkEnable;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
    }
}
