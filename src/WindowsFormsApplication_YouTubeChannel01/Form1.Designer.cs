namespace WindowsFormsApplication_YouTubeChannel01
{
    partial class Form1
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定を開くOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定を保存SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageDownloadVideo = new System.Windows.Forms.TabPage();
            this.groupBoxMainDownloadVideoMulti = new System.Windows.Forms.GroupBox();
            this.textBoxMainDownloadVideoMultiFilterUserName = new System.Windows.Forms.TextBox();
            this.labelMainDownloadVideoMultiFilterUserName = new System.Windows.Forms.Label();
            this.labelMainDownloadVideoMultiFilterChannel = new System.Windows.Forms.Label();
            this.textBoxMainDownloadVideoMultiFilterChannel = new System.Windows.Forms.TextBox();
            this.buttonMainDownloadVideoMulti = new System.Windows.Forms.Button();
            this.textBoxMainDownloadVideoMulti = new System.Windows.Forms.TextBox();
            this.labelMainDownloadVideoMulti = new System.Windows.Forms.Label();
            this.buttonMainDownloadVideo = new System.Windows.Forms.Button();
            this.labelMainDownloadVideo = new System.Windows.Forms.Label();
            this.textBoxMainDownloadVideo = new System.Windows.Forms.TextBox();
            this.tabPageMainChannelVideoList = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.buttonMainChannelCheckAll = new System.Windows.Forms.Button();
            this.buttonMainChannelUncheckAll = new System.Windows.Forms.Button();
            this.textBoxUserId = new System.Windows.Forms.TextBox();
            this.labelMainChannelVideoListUser = new System.Windows.Forms.Label();
            this.buttonMainChannelGetVideoList = new System.Windows.Forms.Button();
            this.labelMainChannelVideoList = new System.Windows.Forms.Label();
            this.textBoxChannelId = new System.Windows.Forms.TextBox();
            this.buttonMainChannelVideoDownload = new System.Windows.Forms.Button();
            this.dataGridViewChannelVideoList = new System.Windows.Forms.DataGridView();
            this.thumbnailDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.titleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.publishedAtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.downloadDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.downloadedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.mySearchResultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPageSavedVideos = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.buttonSavedVideoRestore = new System.Windows.Forms.Button();
            this.buttonSavedVideoSearch = new System.Windows.Forms.Button();
            this.textBoxSavedVideoSearch = new System.Windows.Forms.TextBox();
            this.dataGridViewSavedVideos = new System.Windows.Forms.DataGridView();
            this.thumbnailDataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.titleDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.publishedAtDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChannelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChannelId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.savedVideosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPageMainSettings = new System.Windows.Forms.TabPage();
            this.labelSettingFfmpegPath = new System.Windows.Forms.Label();
            this.labelSettingApiKey = new System.Windows.Forms.Label();
            this.labelSettingApiAppName = new System.Windows.Forms.Label();
            this.labelRegionCode2 = new System.Windows.Forms.Label();
            this.labelRegionCode = new System.Windows.Forms.Label();
            this.labelMaxCount = new System.Windows.Forms.Label();
            this.groupBoxSettingAutoWatch = new System.Windows.Forms.GroupBox();
            this.buttonSettingAutoWatchForceTick = new System.Windows.Forms.Button();
            this.labelSettingAutoWatchDate2 = new System.Windows.Forms.Label();
            this.dateTimePickerSettingAutoWatchDate = new System.Windows.Forms.DateTimePicker();
            this.numericUpDownSettingAutoWatchInterval = new System.Windows.Forms.NumericUpDown();
            this.labelSettingAutoWatchDate = new System.Windows.Forms.Label();
            this.labelSettingAutoWatchInterval = new System.Windows.Forms.Label();
            this.checkBoxSettingAutoWatchEnable = new System.Windows.Forms.CheckBox();
            this.labelSettingCountPerPage = new System.Windows.Forms.Label();
            this.labelSettingUseProxyValidity = new System.Windows.Forms.Label();
            this.textBoxSettingFfmpegPath = new System.Windows.Forms.TextBox();
            this.textBoxSettingApiKey = new System.Windows.Forms.TextBox();
            this.textBoxSettingApiAppName = new System.Windows.Forms.TextBox();
            this.textBoxRegionCode = new System.Windows.Forms.TextBox();
            this.numericUpDownMaxCount = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSettingCountPerPage = new System.Windows.Forms.NumericUpDown();
            this.textBoxSetingUseProxy = new System.Windows.Forms.TextBox();
            this.checkBoxSettingUseProxy = new System.Windows.Forms.CheckBox();
            this.tabControlLog = new System.Windows.Forms.TabControl();
            this.tabPageLogMain = new System.Windows.Forms.TabPage();
            this.textBoxLogMain = new System.Windows.Forms.TextBox();
            this.tabPageLogSub = new System.Windows.Forms.TabPage();
            this.textBoxLogSub = new System.Windows.Forms.TextBox();
            this.saveFileDialogSetting = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialogSetting = new System.Windows.Forms.OpenFileDialog();
            this.timerAutoWatch = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStripDataGridViewSavedVideos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.この動画ファイルを開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定を開き直すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageDownloadVideo.SuspendLayout();
            this.groupBoxMainDownloadVideoMulti.SuspendLayout();
            this.tabPageMainChannelVideoList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChannelVideoList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mySearchResultBindingSource)).BeginInit();
            this.tabPageSavedVideos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSavedVideos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.savedVideosBindingSource)).BeginInit();
            this.tabPageMainSettings.SuspendLayout();
            this.groupBoxSettingAutoWatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSettingAutoWatchInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSettingCountPerPage)).BeginInit();
            this.tabControlLog.SuspendLayout();
            this.tabPageLogMain.SuspendLayout();
            this.tabPageLogSub.SuspendLayout();
            this.contextMenuStripDataGridViewSavedVideos.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(905, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.設定を開くOToolStripMenuItem,
            this.設定を保存SToolStripMenuItem,
            this.設定を開き直すToolStripMenuItem});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.ファイルFToolStripMenuItem.Text = "ファイル (&F)";
            // 
            // 設定を開くOToolStripMenuItem
            // 
            this.設定を開くOToolStripMenuItem.Name = "設定を開くOToolStripMenuItem";
            this.設定を開くOToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.設定を開くOToolStripMenuItem.Text = "動画リストを開く (&O)...";
            this.設定を開くOToolStripMenuItem.Click += new System.EventHandler(this.動画リストを開くOToolStripMenuItem_Click);
            // 
            // 設定を保存SToolStripMenuItem
            // 
            this.設定を保存SToolStripMenuItem.Name = "設定を保存SToolStripMenuItem";
            this.設定を保存SToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.設定を保存SToolStripMenuItem.Text = "動画リストを保存 (&S)...";
            this.設定を保存SToolStripMenuItem.Click += new System.EventHandler(this.動画リストを保存SToolStripMenuItem_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バージョン情報ToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ (&H)";
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報...";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 580);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(905, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(190, 17);
            this.toolStripStatusLabel1.Text = "ここにダウンロードの進捗が表示されます";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.tabControlMain);
            this.splitContainer1.Panel2.Controls.Add(this.tabControlLog);
            this.splitContainer1.Size = new System.Drawing.Size(905, 556);
            this.splitContainer1.SplitterDistance = 371;
            this.splitContainer1.TabIndex = 2;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageDownloadVideo);
            this.tabControlMain.Controls.Add(this.tabPageMainChannelVideoList);
            this.tabControlMain.Controls.Add(this.tabPageSavedVideos);
            this.tabControlMain.Controls.Add(this.tabPageMainSettings);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(903, 369);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabPageDownloadVideo
            // 
            this.tabPageDownloadVideo.Controls.Add(this.groupBoxMainDownloadVideoMulti);
            this.tabPageDownloadVideo.Controls.Add(this.buttonMainDownloadVideoMulti);
            this.tabPageDownloadVideo.Controls.Add(this.textBoxMainDownloadVideoMulti);
            this.tabPageDownloadVideo.Controls.Add(this.labelMainDownloadVideoMulti);
            this.tabPageDownloadVideo.Controls.Add(this.buttonMainDownloadVideo);
            this.tabPageDownloadVideo.Controls.Add(this.labelMainDownloadVideo);
            this.tabPageDownloadVideo.Controls.Add(this.textBoxMainDownloadVideo);
            this.tabPageDownloadVideo.Location = new System.Drawing.Point(4, 22);
            this.tabPageDownloadVideo.Name = "tabPageDownloadVideo";
            this.tabPageDownloadVideo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDownloadVideo.Size = new System.Drawing.Size(895, 343);
            this.tabPageDownloadVideo.TabIndex = 0;
            this.tabPageDownloadVideo.Text = "個別";
            this.tabPageDownloadVideo.UseVisualStyleBackColor = true;
            // 
            // groupBoxMainDownloadVideoMulti
            // 
            this.groupBoxMainDownloadVideoMulti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMainDownloadVideoMulti.Controls.Add(this.textBoxMainDownloadVideoMultiFilterUserName);
            this.groupBoxMainDownloadVideoMulti.Controls.Add(this.labelMainDownloadVideoMultiFilterUserName);
            this.groupBoxMainDownloadVideoMulti.Controls.Add(this.labelMainDownloadVideoMultiFilterChannel);
            this.groupBoxMainDownloadVideoMulti.Controls.Add(this.textBoxMainDownloadVideoMultiFilterChannel);
            this.groupBoxMainDownloadVideoMulti.Location = new System.Drawing.Point(602, 49);
            this.groupBoxMainDownloadVideoMulti.Name = "groupBoxMainDownloadVideoMulti";
            this.groupBoxMainDownloadVideoMulti.Size = new System.Drawing.Size(286, 71);
            this.groupBoxMainDownloadVideoMulti.TabIndex = 6;
            this.groupBoxMainDownloadVideoMulti.TabStop = false;
            this.groupBoxMainDownloadVideoMulti.Text = "ダウンロードする動画のフィルタ";
            // 
            // textBoxMainDownloadVideoMultiFilterUserName
            // 
            this.textBoxMainDownloadVideoMultiFilterUserName.Location = new System.Drawing.Point(125, 43);
            this.textBoxMainDownloadVideoMultiFilterUserName.Name = "textBoxMainDownloadVideoMultiFilterUserName";
            this.textBoxMainDownloadVideoMultiFilterUserName.Size = new System.Drawing.Size(155, 19);
            this.textBoxMainDownloadVideoMultiFilterUserName.TabIndex = 3;
            // 
            // labelMainDownloadVideoMultiFilterUserName
            // 
            this.labelMainDownloadVideoMultiFilterUserName.AutoSize = true;
            this.labelMainDownloadVideoMultiFilterUserName.Location = new System.Drawing.Point(6, 46);
            this.labelMainDownloadVideoMultiFilterUserName.Name = "labelMainDownloadVideoMultiFilterUserName";
            this.labelMainDownloadVideoMultiFilterUserName.Size = new System.Drawing.Size(113, 12);
            this.labelMainDownloadVideoMultiFilterUserName.TabIndex = 2;
            this.labelMainDownloadVideoMultiFilterUserName.Text = "チャンネル名/ユーザ名:";
            // 
            // labelMainDownloadVideoMultiFilterChannel
            // 
            this.labelMainDownloadVideoMultiFilterChannel.AutoSize = true;
            this.labelMainDownloadVideoMultiFilterChannel.Location = new System.Drawing.Point(6, 21);
            this.labelMainDownloadVideoMultiFilterChannel.Name = "labelMainDownloadVideoMultiFilterChannel";
            this.labelMainDownloadVideoMultiFilterChannel.Size = new System.Drawing.Size(64, 12);
            this.labelMainDownloadVideoMultiFilterChannel.TabIndex = 1;
            this.labelMainDownloadVideoMultiFilterChannel.Text = "チャンネルID:";
            // 
            // textBoxMainDownloadVideoMultiFilterChannel
            // 
            this.textBoxMainDownloadVideoMultiFilterChannel.Location = new System.Drawing.Point(125, 18);
            this.textBoxMainDownloadVideoMultiFilterChannel.Name = "textBoxMainDownloadVideoMultiFilterChannel";
            this.textBoxMainDownloadVideoMultiFilterChannel.Size = new System.Drawing.Size(155, 19);
            this.textBoxMainDownloadVideoMultiFilterChannel.TabIndex = 0;
            // 
            // buttonMainDownloadVideoMulti
            // 
            this.buttonMainDownloadVideoMulti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMainDownloadVideoMulti.Location = new System.Drawing.Point(813, 126);
            this.buttonMainDownloadVideoMulti.Name = "buttonMainDownloadVideoMulti";
            this.buttonMainDownloadVideoMulti.Size = new System.Drawing.Size(75, 23);
            this.buttonMainDownloadVideoMulti.TabIndex = 5;
            this.buttonMainDownloadVideoMulti.Text = "→Download";
            this.buttonMainDownloadVideoMulti.UseVisualStyleBackColor = true;
            this.buttonMainDownloadVideoMulti.Click += new System.EventHandler(this.buttonMainDownloadVideoMulti_Click);
            // 
            // textBoxMainDownloadVideoMulti
            // 
            this.textBoxMainDownloadVideoMulti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMainDownloadVideoMulti.Location = new System.Drawing.Point(9, 49);
            this.textBoxMainDownloadVideoMulti.MaxLength = 32767000;
            this.textBoxMainDownloadVideoMulti.Multiline = true;
            this.textBoxMainDownloadVideoMulti.Name = "textBoxMainDownloadVideoMulti";
            this.textBoxMainDownloadVideoMulti.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMainDownloadVideoMulti.Size = new System.Drawing.Size(587, 288);
            this.textBoxMainDownloadVideoMulti.TabIndex = 4;
            // 
            // labelMainDownloadVideoMulti
            // 
            this.labelMainDownloadVideoMulti.AutoSize = true;
            this.labelMainDownloadVideoMulti.Location = new System.Drawing.Point(7, 34);
            this.labelMainDownloadVideoMulti.Name = "labelMainDownloadVideoMulti";
            this.labelMainDownloadVideoMulti.Size = new System.Drawing.Size(195, 12);
            this.labelMainDownloadVideoMulti.TabIndex = 3;
            this.labelMainDownloadVideoMulti.Text = "動画URLを含むテキスト(下の欄に入力):";
            // 
            // buttonMainDownloadVideo
            // 
            this.buttonMainDownloadVideo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMainDownloadVideo.Location = new System.Drawing.Point(813, 4);
            this.buttonMainDownloadVideo.Name = "buttonMainDownloadVideo";
            this.buttonMainDownloadVideo.Size = new System.Drawing.Size(75, 23);
            this.buttonMainDownloadVideo.TabIndex = 2;
            this.buttonMainDownloadVideo.Text = "→Download";
            this.buttonMainDownloadVideo.UseVisualStyleBackColor = true;
            this.buttonMainDownloadVideo.Click += new System.EventHandler(this.buttonMainDownloadVideo_Click);
            // 
            // labelMainDownloadVideo
            // 
            this.labelMainDownloadVideo.AutoSize = true;
            this.labelMainDownloadVideo.Location = new System.Drawing.Point(7, 9);
            this.labelMainDownloadVideo.Name = "labelMainDownloadVideo";
            this.labelMainDownloadVideo.Size = new System.Drawing.Size(121, 12);
            this.labelMainDownloadVideo.TabIndex = 1;
            this.labelMainDownloadVideo.Text = "動画ページURI/動画ID:";
            // 
            // textBoxMainDownloadVideo
            // 
            this.textBoxMainDownloadVideo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMainDownloadVideo.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default, "DownloadVideo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxMainDownloadVideo.Location = new System.Drawing.Point(134, 6);
            this.textBoxMainDownloadVideo.Name = "textBoxMainDownloadVideo";
            this.textBoxMainDownloadVideo.Size = new System.Drawing.Size(673, 19);
            this.textBoxMainDownloadVideo.TabIndex = 0;
            this.textBoxMainDownloadVideo.Text = global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default.DownloadVideo;
            this.textBoxMainDownloadVideo.TextChanged += new System.EventHandler(this.textBoxMainDownloadVideo_TextChanged);
            // 
            // tabPageMainChannelVideoList
            // 
            this.tabPageMainChannelVideoList.Controls.Add(this.splitContainer2);
            this.tabPageMainChannelVideoList.Location = new System.Drawing.Point(4, 22);
            this.tabPageMainChannelVideoList.Name = "tabPageMainChannelVideoList";
            this.tabPageMainChannelVideoList.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMainChannelVideoList.Size = new System.Drawing.Size(895, 343);
            this.tabPageMainChannelVideoList.TabIndex = 1;
            this.tabPageMainChannelVideoList.Text = "チャンネル/ユーザ動画";
            this.tabPageMainChannelVideoList.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.buttonMainChannelCheckAll);
            this.splitContainer2.Panel1.Controls.Add(this.buttonMainChannelUncheckAll);
            this.splitContainer2.Panel1.Controls.Add(this.textBoxUserId);
            this.splitContainer2.Panel1.Controls.Add(this.labelMainChannelVideoListUser);
            this.splitContainer2.Panel1.Controls.Add(this.buttonMainChannelGetVideoList);
            this.splitContainer2.Panel1.Controls.Add(this.labelMainChannelVideoList);
            this.splitContainer2.Panel1.Controls.Add(this.textBoxChannelId);
            this.splitContainer2.Panel1.Controls.Add(this.buttonMainChannelVideoDownload);
            this.splitContainer2.Panel2.Controls.Add(this.dataGridViewChannelVideoList);
            this.splitContainer2.Size = new System.Drawing.Size(889, 337);
            this.splitContainer2.SplitterDistance = 83;
            this.splitContainer2.TabIndex = 0;
            // 
            // buttonMainChannelCheckAll
            // 
            this.buttonMainChannelCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMainChannelCheckAll.Location = new System.Drawing.Point(728, 55);
            this.buttonMainChannelCheckAll.Name = "buttonMainChannelCheckAll";
            this.buttonMainChannelCheckAll.Size = new System.Drawing.Size(75, 23);
            this.buttonMainChannelCheckAll.TabIndex = 9;
            this.buttonMainChannelCheckAll.Text = "全チェック";
            this.buttonMainChannelCheckAll.UseVisualStyleBackColor = true;
            this.buttonMainChannelCheckAll.Click += new System.EventHandler(this.buttonMainChannelCheckAll_Click);
            // 
            // buttonMainChannelUncheckAll
            // 
            this.buttonMainChannelUncheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMainChannelUncheckAll.Location = new System.Drawing.Point(809, 55);
            this.buttonMainChannelUncheckAll.Name = "buttonMainChannelUncheckAll";
            this.buttonMainChannelUncheckAll.Size = new System.Drawing.Size(75, 23);
            this.buttonMainChannelUncheckAll.TabIndex = 8;
            this.buttonMainChannelUncheckAll.Text = "全チェック外";
            this.buttonMainChannelUncheckAll.UseVisualStyleBackColor = true;
            this.buttonMainChannelUncheckAll.Click += new System.EventHandler(this.buttonMainChannelUncheckAll_Click);
            // 
            // textBoxUserId
            // 
            this.textBoxUserId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUserId.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default, "UserId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxUserId.Location = new System.Drawing.Point(145, 30);
            this.textBoxUserId.Name = "textBoxUserId";
            this.textBoxUserId.Size = new System.Drawing.Size(739, 19);
            this.textBoxUserId.TabIndex = 5;
            this.textBoxUserId.Text = global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default.UserId;
            this.textBoxUserId.TextChanged += new System.EventHandler(this.textBoxUserId_TextChanged);
            // 
            // labelMainChannelVideoListUser
            // 
            this.labelMainChannelVideoListUser.AutoSize = true;
            this.labelMainChannelVideoListUser.Location = new System.Drawing.Point(2, 33);
            this.labelMainChannelVideoListUser.Name = "labelMainChannelVideoListUser";
            this.labelMainChannelVideoListUser.Size = new System.Drawing.Size(136, 12);
            this.labelMainChannelVideoListUser.TabIndex = 4;
            this.labelMainChannelVideoListUser.Text = "ユーザページURL/ユーザID:";
            // 
            // buttonMainChannelGetVideoList
            // 
            this.buttonMainChannelGetVideoList.Location = new System.Drawing.Point(5, 55);
            this.buttonMainChannelGetVideoList.Name = "buttonMainChannelGetVideoList";
            this.buttonMainChannelGetVideoList.Size = new System.Drawing.Size(75, 23);
            this.buttonMainChannelGetVideoList.TabIndex = 3;
            this.buttonMainChannelGetVideoList.Text = "リスト取得";
            this.buttonMainChannelGetVideoList.UseVisualStyleBackColor = true;
            this.buttonMainChannelGetVideoList.Click += new System.EventHandler(this.buttonMainChannelGetVideoList_Click);
            // 
            // labelMainChannelVideoList
            // 
            this.labelMainChannelVideoList.AutoSize = true;
            this.labelMainChannelVideoList.Location = new System.Drawing.Point(3, 8);
            this.labelMainChannelVideoList.Name = "labelMainChannelVideoList";
            this.labelMainChannelVideoList.Size = new System.Drawing.Size(92, 12);
            this.labelMainChannelVideoList.TabIndex = 2;
            this.labelMainChannelVideoList.Text = "チャンネルURL/ID:";
            // 
            // textBoxChannelId
            // 
            this.textBoxChannelId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxChannelId.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default, "ChannelId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxChannelId.Location = new System.Drawing.Point(145, 5);
            this.textBoxChannelId.Name = "textBoxChannelId";
            this.textBoxChannelId.Size = new System.Drawing.Size(739, 19);
            this.textBoxChannelId.TabIndex = 1;
            this.textBoxChannelId.Text = global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default.ChannelId;
            this.textBoxChannelId.TextChanged += new System.EventHandler(this.textBoxChannelId_TextChanged);
            // 
            // buttonMainChannelVideoDownload
            // 
            this.buttonMainChannelVideoDownload.Location = new System.Drawing.Point(86, 55);
            this.buttonMainChannelVideoDownload.Name = "buttonMainChannelVideoDownload";
            this.buttonMainChannelVideoDownload.Size = new System.Drawing.Size(75, 23);
            this.buttonMainChannelVideoDownload.TabIndex = 0;
            this.buttonMainChannelVideoDownload.Text = "保存";
            this.buttonMainChannelVideoDownload.UseVisualStyleBackColor = true;
            this.buttonMainChannelVideoDownload.Click += new System.EventHandler(this.buttonMainChannelVideoDownload_Click);
            // 
            // dataGridViewChannelVideoList
            // 
            this.dataGridViewChannelVideoList.AllowUserToAddRows = false;
            this.dataGridViewChannelVideoList.AllowUserToDeleteRows = false;
            this.dataGridViewChannelVideoList.AutoGenerateColumns = false;
            this.dataGridViewChannelVideoList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataGridViewChannelVideoList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewChannelVideoList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.thumbnailDataGridViewImageColumn,
            this.titleDataGridViewTextBoxColumn,
            this.publishedAtDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn,
            this.downloadDataGridViewCheckBoxColumn,
            this.downloadedDataGridViewCheckBoxColumn});
            this.dataGridViewChannelVideoList.DataSource = this.mySearchResultBindingSource;
            this.dataGridViewChannelVideoList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewChannelVideoList.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewChannelVideoList.Name = "dataGridViewChannelVideoList";
            this.dataGridViewChannelVideoList.RowTemplate.Height = 90;
            this.dataGridViewChannelVideoList.Size = new System.Drawing.Size(887, 248);
            this.dataGridViewChannelVideoList.TabIndex = 0;
            this.dataGridViewChannelVideoList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            // 
            // thumbnailDataGridViewImageColumn
            // 
            this.thumbnailDataGridViewImageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.thumbnailDataGridViewImageColumn.DataPropertyName = "Thumbnail";
            this.thumbnailDataGridViewImageColumn.HeaderText = "サムネイル";
            this.thumbnailDataGridViewImageColumn.MinimumWidth = 100;
            this.thumbnailDataGridViewImageColumn.Name = "thumbnailDataGridViewImageColumn";
            this.thumbnailDataGridViewImageColumn.ReadOnly = true;
            // 
            // titleDataGridViewTextBoxColumn
            // 
            this.titleDataGridViewTextBoxColumn.DataPropertyName = "Title";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.titleDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.titleDataGridViewTextBoxColumn.HeaderText = "タイトル";
            this.titleDataGridViewTextBoxColumn.Name = "titleDataGridViewTextBoxColumn";
            this.titleDataGridViewTextBoxColumn.ReadOnly = true;
            this.titleDataGridViewTextBoxColumn.Width = 300;
            // 
            // publishedAtDataGridViewTextBoxColumn
            // 
            this.publishedAtDataGridViewTextBoxColumn.DataPropertyName = "PublishedAt";
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.publishedAtDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.publishedAtDataGridViewTextBoxColumn.HeaderText = "投稿日時";
            this.publishedAtDataGridViewTextBoxColumn.Name = "publishedAtDataGridViewTextBoxColumn";
            this.publishedAtDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.idDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.idDataGridViewTextBoxColumn.HeaderText = "動画ID";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // downloadDataGridViewCheckBoxColumn
            // 
            this.downloadDataGridViewCheckBoxColumn.DataPropertyName = "Download";
            this.downloadDataGridViewCheckBoxColumn.HeaderText = "保存する";
            this.downloadDataGridViewCheckBoxColumn.Name = "downloadDataGridViewCheckBoxColumn";
            this.downloadDataGridViewCheckBoxColumn.Width = 60;
            // 
            // downloadedDataGridViewCheckBoxColumn
            // 
            this.downloadedDataGridViewCheckBoxColumn.DataPropertyName = "Downloaded";
            this.downloadedDataGridViewCheckBoxColumn.HeaderText = "保存済";
            this.downloadedDataGridViewCheckBoxColumn.Name = "downloadedDataGridViewCheckBoxColumn";
            this.downloadedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.downloadedDataGridViewCheckBoxColumn.Width = 60;
            // 
            // mySearchResultBindingSource
            // 
            this.mySearchResultBindingSource.DataSource = typeof(MyYouTube.MySearchResult);
            // 
            // tabPageSavedVideos
            // 
            this.tabPageSavedVideos.Controls.Add(this.splitContainer3);
            this.tabPageSavedVideos.Location = new System.Drawing.Point(4, 22);
            this.tabPageSavedVideos.Name = "tabPageSavedVideos";
            this.tabPageSavedVideos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSavedVideos.Size = new System.Drawing.Size(895, 343);
            this.tabPageSavedVideos.TabIndex = 2;
            this.tabPageSavedVideos.Text = "保存済み動画";
            this.tabPageSavedVideos.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.buttonSavedVideoRestore);
            this.splitContainer3.Panel1.Controls.Add(this.buttonSavedVideoSearch);
            this.splitContainer3.Panel1.Controls.Add(this.textBoxSavedVideoSearch);
            this.splitContainer3.Panel2.Controls.Add(this.dataGridViewSavedVideos);
            this.splitContainer3.Size = new System.Drawing.Size(889, 337);
            this.splitContainer3.SplitterDistance = 64;
            this.splitContainer3.TabIndex = 0;
            // 
            // buttonSavedVideoRestore
            // 
            this.buttonSavedVideoRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSavedVideoRestore.Location = new System.Drawing.Point(781, 3);
            this.buttonSavedVideoRestore.Name = "buttonSavedVideoRestore";
            this.buttonSavedVideoRestore.Size = new System.Drawing.Size(103, 23);
            this.buttonSavedVideoRestore.TabIndex = 2;
            this.buttonSavedVideoRestore.Text = "表示を元に戻す";
            this.buttonSavedVideoRestore.UseVisualStyleBackColor = true;
            this.buttonSavedVideoRestore.Click += new System.EventHandler(this.buttonSavedVideoRestore_Click);
            // 
            // buttonSavedVideoSearch
            // 
            this.buttonSavedVideoSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSavedVideoSearch.Location = new System.Drawing.Point(700, 3);
            this.buttonSavedVideoSearch.Name = "buttonSavedVideoSearch";
            this.buttonSavedVideoSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSavedVideoSearch.TabIndex = 1;
            this.buttonSavedVideoSearch.Text = "タイトル検索";
            this.buttonSavedVideoSearch.UseVisualStyleBackColor = true;
            this.buttonSavedVideoSearch.Click += new System.EventHandler(this.buttonSavedVideoSearch_Click);
            // 
            // textBoxSavedVideoSearch
            // 
            this.textBoxSavedVideoSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSavedVideoSearch.Location = new System.Drawing.Point(3, 5);
            this.textBoxSavedVideoSearch.Name = "textBoxSavedVideoSearch";
            this.textBoxSavedVideoSearch.Size = new System.Drawing.Size(691, 19);
            this.textBoxSavedVideoSearch.TabIndex = 0;
            this.textBoxSavedVideoSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSavedVideoSearch_KeyDown);
            // 
            // dataGridViewSavedVideos
            // 
            this.dataGridViewSavedVideos.AllowUserToAddRows = false;
            this.dataGridViewSavedVideos.AllowUserToDeleteRows = false;
            this.dataGridViewSavedVideos.AutoGenerateColumns = false;
            this.dataGridViewSavedVideos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataGridViewSavedVideos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSavedVideos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.thumbnailDataGridViewImageColumn1,
            this.titleDataGridViewTextBoxColumn1,
            this.publishedAtDataGridViewTextBoxColumn1,
            this.ChannelName,
            this.ChannelId,
            this.idDataGridViewTextBoxColumn1});
            this.dataGridViewSavedVideos.DataSource = this.savedVideosBindingSource;
            this.dataGridViewSavedVideos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSavedVideos.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewSavedVideos.Name = "dataGridViewSavedVideos";
            this.dataGridViewSavedVideos.ReadOnly = true;
            this.dataGridViewSavedVideos.RowTemplate.Height = 21;
            this.dataGridViewSavedVideos.Size = new System.Drawing.Size(887, 267);
            this.dataGridViewSavedVideos.TabIndex = 0;
            this.dataGridViewSavedVideos.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dataGridViewSavedVideos_CellContextMenuStripNeeded);
            this.dataGridViewSavedVideos.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            // 
            // thumbnailDataGridViewImageColumn1
            // 
            this.thumbnailDataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.thumbnailDataGridViewImageColumn1.DataPropertyName = "Thumbnail";
            this.thumbnailDataGridViewImageColumn1.HeaderText = "サムネイル";
            this.thumbnailDataGridViewImageColumn1.MinimumWidth = 100;
            this.thumbnailDataGridViewImageColumn1.Name = "thumbnailDataGridViewImageColumn1";
            this.thumbnailDataGridViewImageColumn1.ReadOnly = true;
            // 
            // titleDataGridViewTextBoxColumn1
            // 
            this.titleDataGridViewTextBoxColumn1.DataPropertyName = "Title";
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.titleDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.titleDataGridViewTextBoxColumn1.HeaderText = "タイトル";
            this.titleDataGridViewTextBoxColumn1.Name = "titleDataGridViewTextBoxColumn1";
            this.titleDataGridViewTextBoxColumn1.ReadOnly = true;
            this.titleDataGridViewTextBoxColumn1.Width = 200;
            // 
            // publishedAtDataGridViewTextBoxColumn1
            // 
            this.publishedAtDataGridViewTextBoxColumn1.DataPropertyName = "PublishedAt";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.publishedAtDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.publishedAtDataGridViewTextBoxColumn1.HeaderText = "投稿日時";
            this.publishedAtDataGridViewTextBoxColumn1.Name = "publishedAtDataGridViewTextBoxColumn1";
            this.publishedAtDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // ChannelName
            // 
            this.ChannelName.DataPropertyName = "ChannelName";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ChannelName.DefaultCellStyle = dataGridViewCellStyle6;
            this.ChannelName.HeaderText = "チャンネル名";
            this.ChannelName.Name = "ChannelName";
            this.ChannelName.ReadOnly = true;
            // 
            // ChannelId
            // 
            this.ChannelId.DataPropertyName = "ChannelId";
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ChannelId.DefaultCellStyle = dataGridViewCellStyle7;
            this.ChannelId.HeaderText = "チャンネルID";
            this.ChannelId.Name = "ChannelId";
            this.ChannelId.ReadOnly = true;
            // 
            // idDataGridViewTextBoxColumn1
            // 
            this.idDataGridViewTextBoxColumn1.DataPropertyName = "Id";
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.idDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.idDataGridViewTextBoxColumn1.HeaderText = "動画ID";
            this.idDataGridViewTextBoxColumn1.Name = "idDataGridViewTextBoxColumn1";
            this.idDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // savedVideosBindingSource
            // 
            this.savedVideosBindingSource.DataSource = typeof(MyYouTube.SavedVideos);
            // 
            // tabPageMainSettings
            // 
            this.tabPageMainSettings.AutoScroll = true;
            this.tabPageMainSettings.Controls.Add(this.labelSettingFfmpegPath);
            this.tabPageMainSettings.Controls.Add(this.labelSettingApiKey);
            this.tabPageMainSettings.Controls.Add(this.labelSettingApiAppName);
            this.tabPageMainSettings.Controls.Add(this.labelRegionCode2);
            this.tabPageMainSettings.Controls.Add(this.labelRegionCode);
            this.tabPageMainSettings.Controls.Add(this.labelMaxCount);
            this.tabPageMainSettings.Controls.Add(this.groupBoxSettingAutoWatch);
            this.tabPageMainSettings.Controls.Add(this.labelSettingCountPerPage);
            this.tabPageMainSettings.Controls.Add(this.labelSettingUseProxyValidity);
            this.tabPageMainSettings.Controls.Add(this.textBoxSettingFfmpegPath);
            this.tabPageMainSettings.Controls.Add(this.textBoxSettingApiKey);
            this.tabPageMainSettings.Controls.Add(this.textBoxSettingApiAppName);
            this.tabPageMainSettings.Controls.Add(this.textBoxRegionCode);
            this.tabPageMainSettings.Controls.Add(this.numericUpDownMaxCount);
            this.tabPageMainSettings.Controls.Add(this.numericUpDownSettingCountPerPage);
            this.tabPageMainSettings.Controls.Add(this.textBoxSetingUseProxy);
            this.tabPageMainSettings.Controls.Add(this.checkBoxSettingUseProxy);
            this.tabPageMainSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageMainSettings.Name = "tabPageMainSettings";
            this.tabPageMainSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMainSettings.Size = new System.Drawing.Size(895, 343);
            this.tabPageMainSettings.TabIndex = 3;
            this.tabPageMainSettings.Text = "設定";
            this.tabPageMainSettings.UseVisualStyleBackColor = true;
            // 
            // labelSettingFfmpegPath
            // 
            this.labelSettingFfmpegPath.AutoSize = true;
            this.labelSettingFfmpegPath.Location = new System.Drawing.Point(6, 266);
            this.labelSettingFfmpegPath.Name = "labelSettingFfmpegPath";
            this.labelSettingFfmpegPath.Size = new System.Drawing.Size(91, 12);
            this.labelSettingFfmpegPath.TabIndex = 21;
            this.labelSettingFfmpegPath.Text = "ffmpeg.exeのパス:";
            // 
            // labelSettingApiKey
            // 
            this.labelSettingApiKey.AutoSize = true;
            this.labelSettingApiKey.Location = new System.Drawing.Point(6, 241);
            this.labelSettingApiKey.Name = "labelSettingApiKey";
            this.labelSettingApiKey.Size = new System.Drawing.Size(43, 12);
            this.labelSettingApiKey.TabIndex = 19;
            this.labelSettingApiKey.Text = "ApiKey:";
            // 
            // labelSettingApiAppName
            // 
            this.labelSettingApiAppName.AutoSize = true;
            this.labelSettingApiAppName.Location = new System.Drawing.Point(6, 216);
            this.labelSettingApiAppName.Name = "labelSettingApiAppName";
            this.labelSettingApiAppName.Size = new System.Drawing.Size(93, 12);
            this.labelSettingApiAppName.TabIndex = 16;
            this.labelSettingApiAppName.Text = "ApplicationName:";
            // 
            // labelRegionCode2
            // 
            this.labelRegionCode2.AutoSize = true;
            this.labelRegionCode2.Location = new System.Drawing.Point(192, 34);
            this.labelRegionCode2.Name = "labelRegionCode2";
            this.labelRegionCode2.Size = new System.Drawing.Size(248, 12);
            this.labelRegionCode2.TabIndex = 15;
            this.labelRegionCode2.Text = "(ISO 3166-1 alpha-2, コンマ区切りで複数指定可)";
            // 
            // labelRegionCode
            // 
            this.labelRegionCode.AutoSize = true;
            this.labelRegionCode.Location = new System.Drawing.Point(6, 34);
            this.labelRegionCode.Name = "labelRegionCode";
            this.labelRegionCode.Size = new System.Drawing.Size(58, 12);
            this.labelRegionCode.TabIndex = 13;
            this.labelRegionCode.Text = "国名コード:";
            // 
            // labelMaxCount
            // 
            this.labelMaxCount.AutoSize = true;
            this.labelMaxCount.Location = new System.Drawing.Point(6, 83);
            this.labelMaxCount.Name = "labelMaxCount";
            this.labelMaxCount.Size = new System.Drawing.Size(73, 12);
            this.labelMaxCount.TabIndex = 11;
            this.labelMaxCount.Text = "最大ページ数:";
            // 
            // groupBoxSettingAutoWatch
            // 
            this.groupBoxSettingAutoWatch.Controls.Add(this.buttonSettingAutoWatchForceTick);
            this.groupBoxSettingAutoWatch.Controls.Add(this.labelSettingAutoWatchDate2);
            this.groupBoxSettingAutoWatch.Controls.Add(this.dateTimePickerSettingAutoWatchDate);
            this.groupBoxSettingAutoWatch.Controls.Add(this.numericUpDownSettingAutoWatchInterval);
            this.groupBoxSettingAutoWatch.Controls.Add(this.labelSettingAutoWatchDate);
            this.groupBoxSettingAutoWatch.Controls.Add(this.labelSettingAutoWatchInterval);
            this.groupBoxSettingAutoWatch.Controls.Add(this.checkBoxSettingAutoWatchEnable);
            this.groupBoxSettingAutoWatch.Location = new System.Drawing.Point(9, 106);
            this.groupBoxSettingAutoWatch.Name = "groupBoxSettingAutoWatch";
            this.groupBoxSettingAutoWatch.Size = new System.Drawing.Size(471, 101);
            this.groupBoxSettingAutoWatch.TabIndex = 5;
            this.groupBoxSettingAutoWatch.TabStop = false;
            this.groupBoxSettingAutoWatch.Text = "定期巡回設定";
            // 
            // buttonSettingAutoWatchForceTick
            // 
            this.buttonSettingAutoWatchForceTick.Location = new System.Drawing.Point(120, 14);
            this.buttonSettingAutoWatchForceTick.Name = "buttonSettingAutoWatchForceTick";
            this.buttonSettingAutoWatchForceTick.Size = new System.Drawing.Size(120, 23);
            this.buttonSettingAutoWatchForceTick.TabIndex = 6;
            this.buttonSettingAutoWatchForceTick.Text = "今すぐ強制巡回";
            this.buttonSettingAutoWatchForceTick.UseVisualStyleBackColor = true;
            this.buttonSettingAutoWatchForceTick.Click += new System.EventHandler(this.buttonSettingAutoWatchForceTick_Click);
            // 
            // labelSettingAutoWatchDate2
            // 
            this.labelSettingAutoWatchDate2.AutoSize = true;
            this.labelSettingAutoWatchDate2.Location = new System.Drawing.Point(326, 73);
            this.labelSettingAutoWatchDate2.Name = "labelSettingAutoWatchDate2";
            this.labelSettingAutoWatchDate2.Size = new System.Drawing.Size(41, 12);
            this.labelSettingAutoWatchDate2.TabIndex = 5;
            this.labelSettingAutoWatchDate2.Text = "～現在";
            // 
            // dateTimePickerSettingAutoWatchDate
            // 
            this.dateTimePickerSettingAutoWatchDate.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dateTimePickerSettingAutoWatchDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerSettingAutoWatchDate.Location = new System.Drawing.Point(120, 68);
            this.dateTimePickerSettingAutoWatchDate.Name = "dateTimePickerSettingAutoWatchDate";
            this.dateTimePickerSettingAutoWatchDate.Size = new System.Drawing.Size(200, 19);
            this.dateTimePickerSettingAutoWatchDate.TabIndex = 4;
            this.dateTimePickerSettingAutoWatchDate.Value = global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default.AutoWatchDate;
            this.dateTimePickerSettingAutoWatchDate.ValueChanged += new System.EventHandler(this.dateTimePickerSettingAutoWatchDate_ValueChanged);
            // 
            // numericUpDownSettingAutoWatchInterval
            // 
            this.numericUpDownSettingAutoWatchInterval.Location = new System.Drawing.Point(120, 43);
            this.numericUpDownSettingAutoWatchInterval.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownSettingAutoWatchInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSettingAutoWatchInterval.Name = "numericUpDownSettingAutoWatchInterval";
            this.numericUpDownSettingAutoWatchInterval.Size = new System.Drawing.Size(120, 19);
            this.numericUpDownSettingAutoWatchInterval.TabIndex = 3;
            this.numericUpDownSettingAutoWatchInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownSettingAutoWatchInterval.Value = global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default.AutoWatchInterval;
            this.numericUpDownSettingAutoWatchInterval.ValueChanged += new System.EventHandler(this.numericUpDownSettingAutoWatchInterval_ValueChanged);
            // 
            // labelSettingAutoWatchDate
            // 
            this.labelSettingAutoWatchDate.AutoSize = true;
            this.labelSettingAutoWatchDate.Location = new System.Drawing.Point(6, 73);
            this.labelSettingAutoWatchDate.Name = "labelSettingAutoWatchDate";
            this.labelSettingAutoWatchDate.Size = new System.Drawing.Size(79, 12);
            this.labelSettingAutoWatchDate.TabIndex = 2;
            this.labelSettingAutoWatchDate.Text = "保存対象期間:";
            // 
            // labelSettingAutoWatchInterval
            // 
            this.labelSettingAutoWatchInterval.AutoSize = true;
            this.labelSettingAutoWatchInterval.Location = new System.Drawing.Point(7, 45);
            this.labelSettingAutoWatchInterval.Name = "labelSettingAutoWatchInterval";
            this.labelSettingAutoWatchInterval.Size = new System.Drawing.Size(75, 12);
            this.labelSettingAutoWatchInterval.TabIndex = 1;
            this.labelSettingAutoWatchInterval.Text = "巡回間隔(分):";
            // 
            // checkBoxSettingAutoWatchEnable
            // 
            this.checkBoxSettingAutoWatchEnable.AutoSize = true;
            this.checkBoxSettingAutoWatchEnable.Location = new System.Drawing.Point(6, 18);
            this.checkBoxSettingAutoWatchEnable.Name = "checkBoxSettingAutoWatchEnable";
            this.checkBoxSettingAutoWatchEnable.Size = new System.Drawing.Size(76, 16);
            this.checkBoxSettingAutoWatchEnable.TabIndex = 0;
            this.checkBoxSettingAutoWatchEnable.Text = "有効にする";
            this.checkBoxSettingAutoWatchEnable.UseVisualStyleBackColor = true;
            this.checkBoxSettingAutoWatchEnable.CheckedChanged += new System.EventHandler(this.checkBoxSettingAutoWatchEnable_CheckedChanged);
            // 
            // labelSettingCountPerPage
            // 
            this.labelSettingCountPerPage.AutoSize = true;
            this.labelSettingCountPerPage.Location = new System.Drawing.Point(6, 58);
            this.labelSettingCountPerPage.Name = "labelSettingCountPerPage";
            this.labelSettingCountPerPage.Size = new System.Drawing.Size(94, 12);
            this.labelSettingCountPerPage.TabIndex = 3;
            this.labelSettingCountPerPage.Text = "1ページあたり件数:";
            // 
            // labelSettingUseProxyValidity
            // 
            this.labelSettingUseProxyValidity.AutoSize = true;
            this.labelSettingUseProxyValidity.Location = new System.Drawing.Point(443, 8);
            this.labelSettingUseProxyValidity.Name = "labelSettingUseProxyValidity";
            this.labelSettingUseProxyValidity.Size = new System.Drawing.Size(37, 12);
            this.labelSettingUseProxyValidity.TabIndex = 2;
            this.labelSettingUseProxyValidity.Text = "(valid)";
            // 
            // textBoxSettingFfmpegPath
            // 
            this.textBoxSettingFfmpegPath.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default, "FfmpegPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxSettingFfmpegPath.Location = new System.Drawing.Point(129, 263);
            this.textBoxSettingFfmpegPath.Name = "textBoxSettingFfmpegPath";
            this.textBoxSettingFfmpegPath.Size = new System.Drawing.Size(308, 19);
            this.textBoxSettingFfmpegPath.TabIndex = 20;
            this.textBoxSettingFfmpegPath.Text = global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default.FfmpegPath;
            // 
            // textBoxSettingApiKey
            // 
            this.textBoxSettingApiKey.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default, "ApiKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxSettingApiKey.Location = new System.Drawing.Point(129, 238);
            this.textBoxSettingApiKey.Name = "textBoxSettingApiKey";
            this.textBoxSettingApiKey.Size = new System.Drawing.Size(308, 19);
            this.textBoxSettingApiKey.TabIndex = 18;
            this.textBoxSettingApiKey.Text = global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default.ApiKey;
            this.textBoxSettingApiKey.TextChanged += new System.EventHandler(this.textBoxSettingApiKey_TextChanged);
            // 
            // textBoxSettingApiAppName
            // 
            this.textBoxSettingApiAppName.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default, "ApiAppName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxSettingApiAppName.Location = new System.Drawing.Point(129, 213);
            this.textBoxSettingApiAppName.Name = "textBoxSettingApiAppName";
            this.textBoxSettingApiAppName.Size = new System.Drawing.Size(308, 19);
            this.textBoxSettingApiAppName.TabIndex = 17;
            this.textBoxSettingApiAppName.Text = global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default.ApiAppName;
            this.textBoxSettingApiAppName.TextChanged += new System.EventHandler(this.textBoxSettingApiAppName_TextChanged);
            // 
            // textBoxRegionCode
            // 
            this.textBoxRegionCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default, "RegionCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxRegionCode.Location = new System.Drawing.Point(129, 31);
            this.textBoxRegionCode.Name = "textBoxRegionCode";
            this.textBoxRegionCode.Size = new System.Drawing.Size(57, 19);
            this.textBoxRegionCode.TabIndex = 14;
            this.textBoxRegionCode.Text = global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default.RegionCode;
            this.textBoxRegionCode.TextChanged += new System.EventHandler(this.textBoxRegionCode_TextChanged);
            // 
            // numericUpDownMaxCount
            // 
            this.numericUpDownMaxCount.Location = new System.Drawing.Point(129, 81);
            this.numericUpDownMaxCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownMaxCount.Name = "numericUpDownMaxCount";
            this.numericUpDownMaxCount.Size = new System.Drawing.Size(120, 19);
            this.numericUpDownMaxCount.TabIndex = 12;
            this.numericUpDownMaxCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownMaxCount.Value = global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default.MaxCount;
            this.numericUpDownMaxCount.ValueChanged += new System.EventHandler(this.numericUpDownMaxCount_ValueChanged);
            // 
            // numericUpDownSettingCountPerPage
            // 
            this.numericUpDownSettingCountPerPage.Location = new System.Drawing.Point(129, 56);
            this.numericUpDownSettingCountPerPage.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownSettingCountPerPage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSettingCountPerPage.Name = "numericUpDownSettingCountPerPage";
            this.numericUpDownSettingCountPerPage.Size = new System.Drawing.Size(120, 19);
            this.numericUpDownSettingCountPerPage.TabIndex = 4;
            this.numericUpDownSettingCountPerPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownSettingCountPerPage.Value = global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default.CountPerPage;
            this.numericUpDownSettingCountPerPage.ValueChanged += new System.EventHandler(this.numericUpDownSettingCountPerPage_ValueChanged);
            // 
            // textBoxSetingUseProxy
            // 
            this.textBoxSetingUseProxy.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default, "UseProxyValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxSetingUseProxy.Location = new System.Drawing.Point(129, 6);
            this.textBoxSetingUseProxy.Name = "textBoxSetingUseProxy";
            this.textBoxSetingUseProxy.Size = new System.Drawing.Size(308, 19);
            this.textBoxSetingUseProxy.TabIndex = 1;
            this.textBoxSetingUseProxy.Text = global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default.UseProxyValue;
            this.textBoxSetingUseProxy.TextChanged += new System.EventHandler(this.textBoxSetingUseProxy_TextChanged);
            // 
            // checkBoxSettingUseProxy
            // 
            this.checkBoxSettingUseProxy.AutoSize = true;
            this.checkBoxSettingUseProxy.Checked = global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default.UseProxy;
            this.checkBoxSettingUseProxy.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default, "UseProxy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxSettingUseProxy.Location = new System.Drawing.Point(6, 8);
            this.checkBoxSettingUseProxy.Name = "checkBoxSettingUseProxy";
            this.checkBoxSettingUseProxy.Size = new System.Drawing.Size(116, 16);
            this.checkBoxSettingUseProxy.TabIndex = 0;
            this.checkBoxSettingUseProxy.Text = "プロキシを使用する:";
            this.checkBoxSettingUseProxy.UseVisualStyleBackColor = true;
            this.checkBoxSettingUseProxy.CheckedChanged += new System.EventHandler(this.checkBoxSettingUseProxy_CheckedChanged);
            // 
            // tabControlLog
            // 
            this.tabControlLog.Controls.Add(this.tabPageLogMain);
            this.tabControlLog.Controls.Add(this.tabPageLogSub);
            this.tabControlLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlLog.Location = new System.Drawing.Point(0, 0);
            this.tabControlLog.Name = "tabControlLog";
            this.tabControlLog.SelectedIndex = 0;
            this.tabControlLog.Size = new System.Drawing.Size(903, 179);
            this.tabControlLog.TabIndex = 0;
            // 
            // tabPageLogMain
            // 
            this.tabPageLogMain.Controls.Add(this.textBoxLogMain);
            this.tabPageLogMain.Location = new System.Drawing.Point(4, 22);
            this.tabPageLogMain.Name = "tabPageLogMain";
            this.tabPageLogMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLogMain.Size = new System.Drawing.Size(895, 153);
            this.tabPageLogMain.TabIndex = 0;
            this.tabPageLogMain.Text = "Main";
            this.tabPageLogMain.UseVisualStyleBackColor = true;
            // 
            // textBoxLogMain
            // 
            this.textBoxLogMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLogMain.Location = new System.Drawing.Point(3, 3);
            this.textBoxLogMain.Multiline = true;
            this.textBoxLogMain.Name = "textBoxLogMain";
            this.textBoxLogMain.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLogMain.Size = new System.Drawing.Size(889, 147);
            this.textBoxLogMain.TabIndex = 0;
            // 
            // tabPageLogSub
            // 
            this.tabPageLogSub.Controls.Add(this.textBoxLogSub);
            this.tabPageLogSub.Location = new System.Drawing.Point(4, 22);
            this.tabPageLogSub.Name = "tabPageLogSub";
            this.tabPageLogSub.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLogSub.Size = new System.Drawing.Size(895, 153);
            this.tabPageLogSub.TabIndex = 1;
            this.tabPageLogSub.Text = "Sub";
            this.tabPageLogSub.UseVisualStyleBackColor = true;
            // 
            // textBoxLogSub
            // 
            this.textBoxLogSub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLogSub.Location = new System.Drawing.Point(3, 3);
            this.textBoxLogSub.Multiline = true;
            this.textBoxLogSub.Name = "textBoxLogSub";
            this.textBoxLogSub.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLogSub.Size = new System.Drawing.Size(889, 147);
            this.textBoxLogSub.TabIndex = 0;
            // 
            // saveFileDialogSetting
            // 
            this.saveFileDialogSetting.FileName = "videolist.xml";
            this.saveFileDialogSetting.Filter = "設定|*.xml|すべてのファイル|*.*";
            // 
            // openFileDialogSetting
            // 
            this.openFileDialogSetting.FileName = "videolist.xml";
            this.openFileDialogSetting.Filter = "設定|*.xml|すべてのファイル|*.*";
            // 
            // timerAutoWatch
            // 
            this.timerAutoWatch.Tick += new System.EventHandler(this.timerAutoWatch_Tick);
            // 
            // contextMenuStripDataGridViewSavedVideos
            // 
            this.contextMenuStripDataGridViewSavedVideos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.この動画ファイルを開くToolStripMenuItem});
            this.contextMenuStripDataGridViewSavedVideos.Name = "contextMenuStripDataGridViewSavedVideos";
            this.contextMenuStripDataGridViewSavedVideos.Size = new System.Drawing.Size(179, 26);
            // 
            // この動画ファイルを開くToolStripMenuItem
            // 
            this.この動画ファイルを開くToolStripMenuItem.Name = "この動画ファイルを開くToolStripMenuItem";
            this.この動画ファイルを開くToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.この動画ファイルを開くToolStripMenuItem.Text = "この動画ファイルを開く";
            this.この動画ファイルを開くToolStripMenuItem.Click += new System.EventHandler(this.この動画ファイルを開くToolStripMenuItem_Click);
            // 
            // 設定を開き直すToolStripMenuItem
            // 
            this.設定を開き直すToolStripMenuItem.Name = "設定を開き直すToolStripMenuItem";
            this.設定を開き直すToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.設定を開き直すToolStripMenuItem.Text = "設定を開き直す";
            this.設定を開き直すToolStripMenuItem.Click += new System.EventHandler(this.設定を開き直すToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 602);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "YouTubeチャンネル動画・ユーザ動画まとめてDL";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageDownloadVideo.ResumeLayout(false);
            this.tabPageDownloadVideo.PerformLayout();
            this.groupBoxMainDownloadVideoMulti.ResumeLayout(false);
            this.groupBoxMainDownloadVideoMulti.PerformLayout();
            this.tabPageMainChannelVideoList.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChannelVideoList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mySearchResultBindingSource)).EndInit();
            this.tabPageSavedVideos.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSavedVideos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.savedVideosBindingSource)).EndInit();
            this.tabPageMainSettings.ResumeLayout(false);
            this.tabPageMainSettings.PerformLayout();
            this.groupBoxSettingAutoWatch.ResumeLayout(false);
            this.groupBoxSettingAutoWatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSettingAutoWatchInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSettingCountPerPage)).EndInit();
            this.tabControlLog.ResumeLayout(false);
            this.tabPageLogMain.ResumeLayout(false);
            this.tabPageLogMain.PerformLayout();
            this.tabPageLogSub.ResumeLayout(false);
            this.tabPageLogSub.PerformLayout();
            this.contextMenuStripDataGridViewSavedVideos.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageDownloadVideo;
        private System.Windows.Forms.TabPage tabPageMainChannelVideoList;
        private System.Windows.Forms.TabControl tabControlLog;
        private System.Windows.Forms.TabPage tabPageLogMain;
        private System.Windows.Forms.TabPage tabPageLogSub;
        private System.Windows.Forms.Button buttonMainDownloadVideo;
        private System.Windows.Forms.Label labelMainDownloadVideo;
        private System.Windows.Forms.TextBox textBoxMainDownloadVideo;
        private System.Windows.Forms.TextBox textBoxLogMain;
        private System.Windows.Forms.TextBox textBoxLogSub;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button buttonMainChannelGetVideoList;
        private System.Windows.Forms.Label labelMainChannelVideoList;
        private System.Windows.Forms.TextBox textBoxChannelId;
        private System.Windows.Forms.Button buttonMainChannelVideoDownload;
        private System.Windows.Forms.DataGridView dataGridViewChannelVideoList;
        private System.Windows.Forms.TextBox textBoxUserId;
        private System.Windows.Forms.Label labelMainChannelVideoListUser;
        private System.Windows.Forms.BindingSource mySearchResultBindingSource;
        private System.Windows.Forms.TabPage tabPageSavedVideos;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.DataGridView dataGridViewSavedVideos;
        private System.Windows.Forms.BindingSource savedVideosBindingSource;
        private System.Windows.Forms.ToolStripMenuItem 設定を開くOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定を保存SToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialogSetting;
        private System.Windows.Forms.OpenFileDialog openFileDialogSetting;
        private System.Windows.Forms.Button buttonMainChannelCheckAll;
        private System.Windows.Forms.Button buttonMainChannelUncheckAll;
        private System.Windows.Forms.DataGridViewImageColumn thumbnailDataGridViewImageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn titleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn publishedAtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn downloadDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn downloadedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn thumbnailDataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn titleDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn publishedAtDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelId;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn1;
        private System.Windows.Forms.TabPage tabPageMainSettings;
        private System.Windows.Forms.TextBox textBoxSetingUseProxy;
        private System.Windows.Forms.CheckBox checkBoxSettingUseProxy;
        private System.Windows.Forms.Label labelSettingUseProxyValidity;
        private System.Windows.Forms.Button buttonSavedVideoSearch;
        private System.Windows.Forms.TextBox textBoxSavedVideoSearch;
        private System.Windows.Forms.Button buttonSavedVideoRestore;
        private System.Windows.Forms.Button buttonMainDownloadVideoMulti;
        private System.Windows.Forms.TextBox textBoxMainDownloadVideoMulti;
        private System.Windows.Forms.Label labelMainDownloadVideoMulti;
        private System.Windows.Forms.GroupBox groupBoxMainDownloadVideoMulti;
        private System.Windows.Forms.TextBox textBoxMainDownloadVideoMultiFilterUserName;
        private System.Windows.Forms.Label labelMainDownloadVideoMultiFilterUserName;
        private System.Windows.Forms.Label labelMainDownloadVideoMultiFilterChannel;
        private System.Windows.Forms.TextBox textBoxMainDownloadVideoMultiFilterChannel;
        private System.Windows.Forms.Label labelMaxCount;
        private System.Windows.Forms.GroupBox groupBoxSettingAutoWatch;
        private System.Windows.Forms.NumericUpDown numericUpDownSettingCountPerPage;
        private System.Windows.Forms.Label labelSettingCountPerPage;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxCount;
        private System.Windows.Forms.CheckBox checkBoxSettingAutoWatchEnable;
        private System.Windows.Forms.Label labelSettingAutoWatchDate2;
        private System.Windows.Forms.DateTimePicker dateTimePickerSettingAutoWatchDate;
        private System.Windows.Forms.NumericUpDown numericUpDownSettingAutoWatchInterval;
        private System.Windows.Forms.Label labelSettingAutoWatchDate;
        private System.Windows.Forms.Label labelSettingAutoWatchInterval;
        private System.Windows.Forms.Timer timerAutoWatch;
        private System.Windows.Forms.Button buttonSettingAutoWatchForceTick;
        private System.Windows.Forms.Label labelRegionCode2;
        private System.Windows.Forms.TextBox textBoxRegionCode;
        private System.Windows.Forms.Label labelRegionCode;
        private System.Windows.Forms.TextBox textBoxSettingApiAppName;
        private System.Windows.Forms.Label labelSettingApiAppName;
        private System.Windows.Forms.Label labelSettingApiKey;
        private System.Windows.Forms.TextBox textBoxSettingApiKey;
        private System.Windows.Forms.Label labelSettingFfmpegPath;
        private System.Windows.Forms.TextBox textBoxSettingFfmpegPath;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripDataGridViewSavedVideos;
        private System.Windows.Forms.ToolStripMenuItem この動画ファイルを開くToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定を開き直すToolStripMenuItem;
    }
}
