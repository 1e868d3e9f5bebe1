namespace Zalnetra {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Skybound.Gecko;
    using System.Collections.Generic;

    public partial class MainForm {
        private void InitializeComponent() {

            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainTabs = new System.Windows.Forms.TabControl();
            this.helpTab = new System.Windows.Forms.TabPage();
            this.helpBrowser = new Skybound.Gecko.GeckoWebBrowser();
            this.helpGroup = new System.Windows.Forms.GroupBox();
            this.defaultNameLabel = new System.Windows.Forms.Label();
            this.audioGroup = new System.Windows.Forms.GroupBox();
            this.zoomValueBox = new System.Windows.Forms.TextBox();
            this.donateGroup = new System.Windows.Forms.GroupBox();
            this.donateLink = new System.Windows.Forms.LinkLabel();
            this.donateLabel = new System.Windows.Forms.Label();
            this.helpToolStrip = new System.Windows.Forms.ToolStrip();
            this.homeToolButton = new System.Windows.Forms.ToolStripButton();
            this.backToolButton = new System.Windows.Forms.ToolStripButton();
            this.forwardToolButton = new System.Windows.Forms.ToolStripButton();
            this.refreshToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.playToolButton = new System.Windows.Forms.ToolStripButton();
            this.statusGroup = new System.Windows.Forms.GroupBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.convertTab = new System.Windows.Forms.TabPage();
            this.convertTabs = new System.Windows.Forms.TabControl();
            this.wizardPage = new System.Windows.Forms.TabPage();
            this.videoBrowser = new Skybound.Gecko.GeckoWebBrowser();
            this.wizardGroup = new System.Windows.Forms.GroupBox();
            this.audioStartButton = new System.Windows.Forms.Button();
            this.audioLabel = new System.Windows.Forms.Label();
            this.wizardTitleLabel = new System.Windows.Forms.Label();
            this.wizardPanel = new System.Windows.Forms.Panel();
            this.wizardToolStrip = new System.Windows.Forms.ToolStrip();
            this.wizardHomeButton = new System.Windows.Forms.ToolStripButton();
            this.wizardBackButton = new System.Windows.Forms.ToolStripButton();
            this.wizardForwardButton = new System.Windows.Forms.ToolStripButton();
            this.wizardRefreshButton = new System.Windows.Forms.ToolStripButton();
            this.zoomToolButton = new System.Windows.Forms.ToolStripButton();
            this.convertButton = new System.Windows.Forms.ToolStripButton();
            this.mainTabs2 = new System.Windows.Forms.TabControl();
            this.normalTab = new System.Windows.Forms.TabPage();
            this.powerPanel = new System.Windows.Forms.Panel();
            this.startBrowseButton = new System.Windows.Forms.Button();
            this.powerPanelLayout = new System.Windows.Forms.TableLayoutPanel();
            this.startLabel = new System.Windows.Forms.Label();
            this.outputNameBox = new System.Windows.Forms.TextBox();
            this.endLabel = new System.Windows.Forms.Label();
            this.normalThreePanel = new System.Windows.Forms.Panel();
            this.normalLabel = new System.Windows.Forms.Label();
            this.outputBrowseButton = new System.Windows.Forms.Button();
            this.audioLayout = new System.Windows.Forms.TableLayoutPanel();
            this.outputFileNameBox = new System.Windows.Forms.TextBox();
            this.outputFileLabel = new System.Windows.Forms.Label();
            this.normalPanel = new System.Windows.Forms.Panel();
            this.normalTitleLabel = new System.Windows.Forms.Label();
            this.normalLayout = new System.Windows.Forms.TableLayoutPanel();
            this.inputFileNameBox = new System.Windows.Forms.TextBox();
            this.inputFileLabel = new System.Windows.Forms.Label();
            this.normalStartButton = new System.Windows.Forms.Button();
            this.fileLabel = new System.Windows.Forms.Label();
            this.powerWizardTab = new System.Windows.Forms.TabPage();
            this.startConvertButton = new System.Windows.Forms.Button();
            this.powerWizardLayout = new System.Windows.Forms.TableLayoutPanel();
            this.targetBrowseButton = new System.Windows.Forms.Button();
            this.sourceBrowseButton = new System.Windows.Forms.Button();
            this.profileCombo = new System.Windows.Forms.ComboBox();
            this.sourceLabel = new System.Windows.Forms.Label();
            this.deviceCombo = new System.Windows.Forms.ComboBox();
            this.targetLabel = new System.Windows.Forms.Label();
            this.startupLabel = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.pathLabel = new System.Windows.Forms.Label();
            this.fileNameBox = new System.Windows.Forms.TextBox();
            this.targetPathBox = new System.Windows.Forms.TextBox();
            this.outputTitleBox = new System.Windows.Forms.TextBox();
            this.createButton = new System.Windows.Forms.Button();
            this.resultTab = new System.Windows.Forms.TabPage();
            this.progressDetailLayout = new System.Windows.Forms.TableLayoutPanel();
            this.progressFileLabel = new System.Windows.Forms.Label();
            this.progressFormatCombo = new System.Windows.Forms.ComboBox();
            this.progressFormatLabel = new System.Windows.Forms.Label();
            this.progressRateLabel = new System.Windows.Forms.Label();
            this.progressLayout = new System.Windows.Forms.TableLayoutPanel();
            this.modeLabel = new System.Windows.Forms.Label();
            this.progressRateLayout = new System.Windows.Forms.TableLayoutPanel();
            this.progressTimeLabel = new System.Windows.Forms.Label();
            this.progressStatusLabel = new System.Windows.Forms.Label();
            this.progressPercentLabel = new System.Windows.Forms.Label();
            this.progressDoneLabel = new System.Windows.Forms.Label();
            this.progressStatsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.progressSpeedLabel = new System.Windows.Forms.Label();
            this.progressSizeLabel = new System.Windows.Forms.Label();
            this.progressElapsedLabel = new System.Windows.Forms.Label();
            this.progressRemainingLabel = new System.Windows.Forms.Label();
            this.progressBarLabel = new System.Windows.Forms.Label();
            this.conversionProgressBar = new System.Windows.Forms.ProgressBar();
            this.progressButtonLayout = new System.Windows.Forms.TableLayoutPanel();
            this.progressTitleLabel = new System.Windows.Forms.Label();
            this.progressDetailLabel = new System.Windows.Forms.Label();
            this.progressCancelButton = new System.Windows.Forms.Button();
            this.progressInfoLayout = new System.Windows.Forms.TableLayoutPanel();
            this.progressInputLabel = new System.Windows.Forms.Label();
            this.progressOutputLabel = new System.Windows.Forms.Label();
            this.convertTab2 = new System.Windows.Forms.TabPage();
            this.timeResetButton = new System.Windows.Forms.Button();
            this.logSaveButton = new System.Windows.Forms.Button();
            this.logClearButton = new System.Windows.Forms.Button();
            this.logCopyButton = new System.Windows.Forms.Button();
            this.progressGroup = new System.Windows.Forms.GroupBox();
            this.logLayout = new System.Windows.Forms.TableLayoutPanel();
            this.logTitleLabel = new System.Windows.Forms.Label();
            this.logCountLabel = new System.Windows.Forms.Label();
            this.logSizeLabel = new System.Windows.Forms.Label();
            this.logTimeLabel = new System.Windows.Forms.Label();
            this.startSecondsBox = new System.Windows.Forms.NumericUpDown();
            this.endSecondsBox = new System.Windows.Forms.NumericUpDown();
            this.frameRateBox = new System.Windows.Forms.NumericUpDown();
            this.widthBox = new System.Windows.Forms.NumericUpDown();
            this.logGroup = new System.Windows.Forms.GroupBox();
            this.timeLayout = new System.Windows.Forms.TableLayoutPanel();
            this.frameRateLabel = new System.Windows.Forms.Label();
            this.bitrateBox = new System.Windows.Forms.NumericUpDown();
            this.volumeBox = new System.Windows.Forms.NumericUpDown();
            this.volumeLabel = new System.Windows.Forms.Label();
            this.bitrateValueLabel = new System.Windows.Forms.Label();
            this.heightBox = new System.Windows.Forms.NumericUpDown();
            this.qualityBox = new System.Windows.Forms.NumericUpDown();
            this.qualityLabel = new System.Windows.Forms.Label();
            this.progressPanel = new System.Windows.Forms.Panel();
            this.playerBar = new ToolStripBarExControl.ToolStripBarEx();
            this.finishedTab = new System.Windows.Forms.TabPage();
            this.finishedButton = new System.Windows.Forms.Button();
            this.finishedLayout = new System.Windows.Forms.TableLayoutPanel();
            this.finishedLabel = new System.Windows.Forms.Label();
            this.finishedFormatCombo = new System.Windows.Forms.ComboBox();
            this.finishedRateLabel = new System.Windows.Forms.Label();
            this.endBox = new System.Windows.Forms.ComboBox();
            this.audioTab = new System.Windows.Forms.TabPage();
            this.audioFileList = new System.Windows.Forms.ListView();
            this.nameColumn = new System.Windows.Forms.ColumnHeader();
            this.pathColumn = new System.Windows.Forms.ColumnHeader();
            this.durationColumn = new System.Windows.Forms.ColumnHeader();
            this.sizeColumn = new System.Windows.Forms.ColumnHeader();
            this.formatColumn = new System.Windows.Forms.ColumnHeader();
            this.statusColumn = new System.Windows.Forms.ColumnHeader();
            this.progressColumn = new System.Windows.Forms.ColumnHeader();
            this.audioConvertButton = new System.Windows.Forms.Button();
            this.audioRemoveButton = new System.Windows.Forms.Button();
            this.audioMoveUpButton = new System.Windows.Forms.Button();
            this.audioMoveDownButton = new System.Windows.Forms.Button();
            this.audioBrowseButton = new System.Windows.Forms.Button();
            this.convertPage = new System.Windows.Forms.TabPage();
            this.startPreviewButton = new System.Windows.Forms.Button();
            this.logBox = new System.Windows.Forms.RichTextBox();
            this.startButton = new System.Windows.Forms.Button();
            this.autoStartCheck2 = new System.Windows.Forms.CheckBox();
            this.queueTab = new System.Windows.Forms.TabPage();
            this.queueInputBox = new System.Windows.Forms.TextBox();
            this.queueSaveButton = new System.Windows.Forms.Button();
            this.queueInputLabel = new System.Windows.Forms.Label();
            this.queueOutputBox = new System.Windows.Forms.TextBox();
            this.queueFolderLabel = new System.Windows.Forms.Label();
            this.queueOpenButton = new System.Windows.Forms.Button();
            this.queueGroup = new System.Windows.Forms.GroupBox();
            this.indexLabel = new System.Windows.Forms.Label();
            this.deviceLabel = new System.Windows.Forms.Label();
            this.queueBrowseButton = new System.Windows.Forms.Button();
            this.deviceNameBox = new System.Windows.Forms.TextBox();
            this.indexList = new System.Windows.Forms.ListView();
            this.queueNameColumn = new System.Windows.Forms.ColumnHeader();
            this.queueSourceColumn = new System.Windows.Forms.ColumnHeader();
            this.queueTargetColumn = new System.Windows.Forms.ColumnHeader();
            this.queueStartButton = new System.Windows.Forms.Button();
            this.queueAddButton = new System.Windows.Forms.Button();
            this.queueRemoveButton = new System.Windows.Forms.Button();
            this.queueClearButton = new System.Windows.Forms.Button();
            this.queueUpButton = new System.Windows.Forms.Button();
            this.queueDownButton = new System.Windows.Forms.Button();
            this.deviceList = new System.Windows.Forms.ListView();
            this.queueStatusColumn = new System.Windows.Forms.ColumnHeader();
            this.queueProgressColumn = new System.Windows.Forms.ColumnHeader();
            this.queueSizeColumn = new System.Windows.Forms.ColumnHeader();
            this.videoTab = new System.Windows.Forms.TabPage();
            this.ringtoneTabs = new System.Windows.Forms.TabControl();
            this.powerTab = new System.Windows.Forms.TabPage();
            this.powerSaveButton = new System.Windows.Forms.Button();
            this.powerGroup = new System.Windows.Forms.GroupBox();
            this.powerBrowseButton = new System.Windows.Forms.Button();
            this.powerConvertButton = new System.Windows.Forms.Button();
            this.powerPreviewButton = new System.Windows.Forms.Button();
            this.powerLayout = new System.Windows.Forms.TableLayoutPanel();
            this.powerFormatLabel = new System.Windows.Forms.Label();
            this.powerRateLabel = new System.Windows.Forms.Label();
            this.filterBox = new System.Windows.Forms.ComboBox();
            this.powerRateCombo = new System.Windows.Forms.ComboBox();
            this.ringtoneMakerTab = new System.Windows.Forms.TabPage();
            this.finishedGroup = new System.Windows.Forms.GroupBox();
            this.finishedPathLayout = new System.Windows.Forms.TableLayoutPanel();
            this.finishedTypeLabel = new System.Windows.Forms.Label();
            this.finishedTypeCombo = new System.Windows.Forms.ComboBox();
            this.fileGroup = new System.Windows.Forms.GroupBox();
            this.browseNormalButton = new System.Windows.Forms.Button();
            this.normalOptionCheck = new System.Windows.Forms.CheckBox();
            this.fileLayout = new System.Windows.Forms.TableLayoutPanel();
            this.fileNameLabel = new System.Windows.Forms.Label();
            this.nameBox = new System.Windows.Forms.TextBox();
            this.saveSettingsButton = new System.Windows.Forms.Button();
            this.settingsGroup = new System.Windows.Forms.GroupBox();
            this.finishedOpenButton = new System.Windows.Forms.Button();
            this.nextStepButton = new System.Windows.Forms.Button();
            this.powerOptionCheck = new System.Windows.Forms.CheckBox();
            this.settingsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.optionLabel = new System.Windows.Forms.Label();
            this.defaultNameBox = new System.Windows.Forms.TextBox();
            this.channelsCombo = new System.Windows.Forms.ComboBox();
            this.channelsLabel = new System.Windows.Forms.Label();
            this.formatCombo = new System.Windows.Forms.ComboBox();
            this.bitrateLabel = new System.Windows.Forms.Label();
            this.formatLabel = new System.Windows.Forms.Label();
            this.bitrateCombo = new System.Windows.Forms.ComboBox();
            this.finishedPathLabel = new System.Windows.Forms.Label();
            this.commentBox = new System.Windows.Forms.TextBox();
            this.settingsTab = new System.Windows.Forms.TabPage();
            this.zoomGroup = new System.Windows.Forms.GroupBox();
            this.autoStartCheck = new System.Windows.Forms.CheckBox();
            this.wizardGoButton = new System.Windows.Forms.Button();
            this.advancedGroup = new System.Windows.Forms.GroupBox();
            this.advancedLayout = new System.Windows.Forms.TableLayoutPanel();
            this.formatBox = new System.Windows.Forms.ComboBox();
            this.advancedLabel = new System.Windows.Forms.Label();
            this.wizardStatusLabel = new System.Windows.Forms.Label();
            this.deviceBox = new System.Windows.Forms.ComboBox();
            this.startupTab = new System.Windows.Forms.TabPage();
            this.adBrowser = new Skybound.Gecko.GeckoWebBrowser();
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.helpTabButton = new System.Windows.Forms.ToolStripButton();
            this.convertToolButton = new System.Windows.Forms.ToolStripButton();
            this.queueToolButton = new System.Windows.Forms.ToolStripButton();
            this.ringtoneToolButton = new System.Windows.Forms.ToolStripButton();
            this.helpModeButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripTitle = new System.Windows.Forms.ToolStripLabel();
            this.mainTabs.SuspendLayout();
            this.helpTab.SuspendLayout();
            this.helpGroup.SuspendLayout();
            this.audioGroup.SuspendLayout();
            this.donateGroup.SuspendLayout();
            this.helpToolStrip.SuspendLayout();
            this.statusGroup.SuspendLayout();
            this.convertTab.SuspendLayout();
            this.convertTabs.SuspendLayout();
            this.wizardPage.SuspendLayout();
            this.wizardGroup.SuspendLayout();
            this.wizardPanel.SuspendLayout();
            this.wizardToolStrip.SuspendLayout();
            this.mainTabs2.SuspendLayout();
            this.normalTab.SuspendLayout();
            this.powerPanel.SuspendLayout();
            this.powerPanelLayout.SuspendLayout();
            this.normalThreePanel.SuspendLayout();
            this.audioLayout.SuspendLayout();
            this.normalPanel.SuspendLayout();
            this.normalLayout.SuspendLayout();
            this.powerWizardTab.SuspendLayout();
            this.powerWizardLayout.SuspendLayout();
            this.resultTab.SuspendLayout();
            this.progressDetailLayout.SuspendLayout();
            this.progressLayout.SuspendLayout();
            this.progressRateLayout.SuspendLayout();
            this.progressStatsLayout.SuspendLayout();
            this.progressButtonLayout.SuspendLayout();
            this.progressInfoLayout.SuspendLayout();
            this.convertTab2.SuspendLayout();
            this.progressGroup.SuspendLayout();
            this.logLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startSecondsBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endSecondsBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frameRateBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthBox)).BeginInit();
            this.logGroup.SuspendLayout();
            this.timeLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bitrateBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qualityBox)).BeginInit();
            this.progressPanel.SuspendLayout();
            this.finishedTab.SuspendLayout();
            this.finishedLayout.SuspendLayout();
            this.audioTab.SuspendLayout();
            this.convertPage.SuspendLayout();
            this.queueTab.SuspendLayout();
            this.queueGroup.SuspendLayout();
            this.videoTab.SuspendLayout();
            this.ringtoneTabs.SuspendLayout();
            this.powerTab.SuspendLayout();
            this.powerGroup.SuspendLayout();
            this.powerLayout.SuspendLayout();
            this.ringtoneMakerTab.SuspendLayout();
            this.finishedGroup.SuspendLayout();
            this.finishedPathLayout.SuspendLayout();
            this.fileGroup.SuspendLayout();
            this.fileLayout.SuspendLayout();
            this.settingsGroup.SuspendLayout();
            this.settingsLayout.SuspendLayout();
            this.settingsTab.SuspendLayout();
            this.zoomGroup.SuspendLayout();
            this.advancedGroup.SuspendLayout();
            this.advancedLayout.SuspendLayout();
            this.startupTab.SuspendLayout();
            this.trayMenu.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTabs
            // 
            this.mainTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainTabs.Controls.Add(this.helpTab);
            this.mainTabs.Controls.Add(this.convertTab);
            this.mainTabs.Controls.Add(this.queueTab);
            this.mainTabs.Controls.Add(this.videoTab);
            this.mainTabs.Controls.Add(this.startupTab);
            this.mainTabs.Location = new System.Drawing.Point(0, 0);
            this.mainTabs.Name = "tabMain";
            this.mainTabs.SelectedIndex = 0;
            this.mainTabs.Size = new System.Drawing.Size(1020, 703);
            this.mainTabs.TabIndex = 0;
            // 
            // helpTab
            // 
            this.helpTab.BackColor = System.Drawing.Color.White;
            this.helpTab.Controls.Add(this.helpBrowser);
            this.helpTab.Controls.Add(this.helpGroup);
            this.helpTab.Controls.Add(this.audioGroup);
            this.helpTab.Controls.Add(this.donateGroup);
            this.helpTab.Controls.Add(this.helpToolStrip);
            this.helpTab.Controls.Add(this.statusGroup);
            this.helpTab.Location = new System.Drawing.Point(4, 22);
            this.helpTab.Name = "tabHome";
            this.helpTab.Size = new System.Drawing.Size(1012, 677);
            this.helpTab.TabIndex = 4;
            this.helpTab.Text = "Home";
            // 
            // helpBrowser
            // 
            this.helpBrowser.Location = new System.Drawing.Point(8, 604);
            this.helpBrowser.Name = "webHome";
            this.helpBrowser.Size = new System.Drawing.Size(992, 66);
            this.helpBrowser.TabIndex = 17;
            // 
            // helpGroup
            // 
            this.helpGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.helpGroup.Controls.Add(this.defaultNameLabel);
            this.helpGroup.Location = new System.Drawing.Point(120, 207);
            this.helpGroup.Name = "grpHOnline";
            this.helpGroup.Size = new System.Drawing.Size(776, 37);
            this.helpGroup.TabIndex = 16;
            this.helpGroup.TabStop = false;
            this.helpGroup.Text = "Help / Downloader App";
            this.helpGroup.Visible = false;
            // 
            // defaultNameLabel
            // 
            this.defaultNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.defaultNameLabel.Location = new System.Drawing.Point(6, 16);
            this.defaultNameLabel.Name = "lblHOnline1";
            this.defaultNameLabel.Size = new System.Drawing.Size(510, 16);
            this.defaultNameLabel.TabIndex = 1;
            this.defaultNameLabel.Text = "You must be connected to the Internet to use the Help feature and the Downloader A" +
                "pp.";
            // 
            // audioGroup
            // 
            this.audioGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.audioGroup.Controls.Add(this.zoomValueBox);
            this.audioGroup.Location = new System.Drawing.Point(120, 42);
            this.audioGroup.Name = "grpHAbout";
            this.audioGroup.Size = new System.Drawing.Size(366, 150);
            this.audioGroup.TabIndex = 15;
            this.audioGroup.TabStop = false;
            this.audioGroup.Text = "About";
            // 
            // zoomValueBox
            // 
            this.zoomValueBox.BackColor = System.Drawing.Color.White;
            this.zoomValueBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zoomValueBox.Location = new System.Drawing.Point(3, 16);
            this.zoomValueBox.Multiline = true;
            this.zoomValueBox.Name = "txtAbout";
            this.zoomValueBox.ReadOnly = true;
            this.zoomValueBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.zoomValueBox.Size = new System.Drawing.Size(360, 131);
            this.zoomValueBox.TabIndex = 0;
            this.zoomValueBox.Text = resources.GetString("txtAbout.Text");
            // 
            // donateGroup
            // 
            this.donateGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.donateGroup.Controls.Add(this.donateLink);
            this.donateGroup.Controls.Add(this.donateLabel);
            this.donateGroup.Location = new System.Drawing.Point(530, 105);
            this.donateGroup.Name = "grpHDonate";
            this.donateGroup.Size = new System.Drawing.Size(366, 87);
            this.donateGroup.TabIndex = 5;
            this.donateGroup.TabStop = false;
            this.donateGroup.Text = "Donate";
            // 
            // donateLink
            // 
            this.donateLink.AutoSize = true;
            this.donateLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.donateLink.Location = new System.Drawing.Point(96, 45);
            this.donateLink.Name = "llHDonate";
            this.donateLink.Size = new System.Drawing.Size(182, 24);
            this.donateLink.TabIndex = 1;
            this.donateLink.TabStop = true;
            this.donateLink.Text = "Click Here to Donate";
            this.donateLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenDonatePage);
            // 
            // donateLabel
            // 
            this.donateLabel.Location = new System.Drawing.Point(13, 16);
            this.donateLabel.Name = "lblHDonate";
            this.donateLabel.Size = new System.Drawing.Size(347, 29);
            this.donateLabel.TabIndex = 0;
            this.donateLabel.Text = "If you enjoy using this software and would like to help support its development, " +
                "please consider making a donation.";
            // 
            // helpToolStrip
            // 
            this.helpToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.helpToolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.helpToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.homeToolButton,
            this.backToolButton,
            this.forwardToolButton,
            this.refreshToolButton,
            this.toolSeparator,
            this.playToolButton});
            this.helpToolStrip.Location = new System.Drawing.Point(0, 0);
            this.helpToolStrip.Name = "tsHomeBrowser";
            this.helpToolStrip.Size = new System.Drawing.Size(1012, 39);
            this.helpToolStrip.TabIndex = 7;
            this.helpToolStrip.Text = "Browser Controls";
            // 
            // homeToolButton
            // 
            this.homeToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.homeToolButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbHBack.Image")));
            this.homeToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.homeToolButton.Name = "tsbHBack";
            this.homeToolButton.Size = new System.Drawing.Size(36, 36);
            this.homeToolButton.Text = "Back";
            this.homeToolButton.Click += new System.EventHandler(this.GoBackHelp);
            // 
            // backToolButton
            // 
            this.backToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.backToolButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbHForward.Image")));
            this.backToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.backToolButton.Name = "tsbHForward";
            this.backToolButton.Size = new System.Drawing.Size(36, 36);
            this.backToolButton.Text = "Forward";
            this.backToolButton.Click += new System.EventHandler(this.GoForwardHelp);
            // 
            // forwardToolButton
            // 
            this.forwardToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.forwardToolButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbHReload.Image")));
            this.forwardToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.forwardToolButton.Name = "tsbHReload";
            this.forwardToolButton.Size = new System.Drawing.Size(36, 36);
            this.forwardToolButton.Text = "Reload";
            this.forwardToolButton.Click += new System.EventHandler(this.RefreshHelp);
            // 
            // refreshToolButton
            // 
            this.refreshToolButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.refreshToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.refreshToolButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbHHome.Image")));
            this.refreshToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshToolButton.Name = "tsbHHome";
            this.refreshToolButton.Size = new System.Drawing.Size(36, 36);
            this.refreshToolButton.Text = "Home";
            this.refreshToolButton.Click += new System.EventHandler(this.OpenHelpPage);
            // 
            // toolSeparator
            // 
            this.toolSeparator.Name = "tssDownload";
            this.toolSeparator.Size = new System.Drawing.Size(6, 39);
            // 
            // playToolButton
            // 
            this.playToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.playToolButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbHDownloader.Image")));
            this.playToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.playToolButton.Name = "tsbHDownloader";
            this.playToolButton.Size = new System.Drawing.Size(36, 36);
            this.playToolButton.Text = "Downloader App";
            this.playToolButton.Click += new System.EventHandler(this.LaunchDownloaderApp);
            // 
            // statusGroup
            // 
            this.statusGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.statusGroup.Controls.Add(this.statusLabel);
            this.statusGroup.Location = new System.Drawing.Point(530, 42);
            this.statusGroup.Name = "grpHVersion";
            this.statusGroup.Size = new System.Drawing.Size(366, 60);
            this.statusGroup.TabIndex = 6;
            this.statusGroup.TabStop = false;
            this.statusGroup.Text = "Version";
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusLabel.Location = new System.Drawing.Point(151, 16);
            this.statusLabel.Name = "txtHVersion";
            this.statusLabel.Size = new System.Drawing.Size(67, 31);
            this.statusLabel.TabIndex = 2;
            this.statusLabel.Text = "3.00";
            // 
            // convertTab
            // 
            this.convertTab.BackColor = System.Drawing.Color.White;
            this.convertTab.Controls.Add(this.convertTabs);
            this.convertTab.Location = new System.Drawing.Point(4, 22);
            this.convertTab.Name = "tabConvert";
            this.convertTab.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.convertTab.Size = new System.Drawing.Size(1012, 677);
            this.convertTab.TabIndex = 1;
            this.convertTab.Text = "Convert";
            // 
            // convertTabs
            // 
            this.convertTabs.Controls.Add(this.wizardPage);
            this.convertTabs.Controls.Add(this.audioTab);
            this.convertTabs.Controls.Add(this.convertPage);
            this.convertTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.convertTabs.Location = new System.Drawing.Point(0, 2);
            this.convertTabs.Name = "tabConvertMain";
            this.convertTabs.SelectedIndex = 0;
            this.convertTabs.Size = new System.Drawing.Size(1012, 675);
            this.convertTabs.TabIndex = 0;
            this.convertTabs.SelectedIndexChanged += new System.EventHandler(this.LoadWizardPage);
            // 
            // wizardPage
            // 
            this.wizardPage.BackColor = System.Drawing.Color.White;
            this.wizardPage.Controls.Add(this.videoBrowser);
            this.wizardPage.Controls.Add(this.wizardGroup);
            this.wizardPage.Controls.Add(this.wizardPanel);
            this.wizardPage.Location = new System.Drawing.Point(4, 22);
            this.wizardPage.Name = "tabConvertVideoFile";
            this.wizardPage.Size = new System.Drawing.Size(1004, 649);
            this.wizardPage.TabIndex = 4;
            this.wizardPage.Text = "Maker";
            // 
            // videoBrowser
            // 
            this.videoBrowser.Location = new System.Drawing.Point(8, 353);
            this.videoBrowser.Name = "webWizard";
            this.videoBrowser.Size = new System.Drawing.Size(988, 90);
            this.videoBrowser.TabIndex = 3;
            // 
            // wizardGroup
            // 
            this.wizardGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardGroup.Controls.Add(this.audioStartButton);
            this.wizardGroup.Controls.Add(this.audioLabel);
            this.wizardGroup.Controls.Add(this.wizardTitleLabel);
            this.wizardGroup.Location = new System.Drawing.Point(8, 12);
            this.wizardGroup.Name = "grpC2VideoFile";
            this.wizardGroup.Size = new System.Drawing.Size(988, 60);
            this.wizardGroup.TabIndex = 2;
            this.wizardGroup.TabStop = false;
            this.wizardGroup.Text = "Ringtone Maker";
            // 
            // audioStartButton
            // 
            this.audioStartButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.audioStartButton.Location = new System.Drawing.Point(872, 16);
            this.audioStartButton.Name = "cmdC2PowerMode";
            this.audioStartButton.Size = new System.Drawing.Size(110, 35);
            this.audioStartButton.TabIndex = 3;
            this.audioStartButton.Text = "Power Mode";
            this.audioStartButton.UseVisualStyleBackColor = true;
            this.audioStartButton.Click += new System.EventHandler(this.ShowPowerWizard);
            // 
            // audioLabel
            // 
            this.audioLabel.AutoSize = true;
            this.audioLabel.Location = new System.Drawing.Point(6, 33);
            this.audioLabel.Name = "lblC2VideoFile2";
            this.audioLabel.Size = new System.Drawing.Size(359, 13);
            this.audioLabel.TabIndex = 2;
            this.audioLabel.Text = "To create your file without using the Internet, click the Power Mode button.";
            // 
            // wizardTitleLabel
            // 
            this.wizardTitleLabel.AutoSize = true;
            this.wizardTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardTitleLabel.Location = new System.Drawing.Point(6, 16);
            this.wizardTitleLabel.Name = "lblC2VideoFile1";
            this.wizardTitleLabel.Size = new System.Drawing.Size(448, 13);
            this.wizardTitleLabel.TabIndex = 1;
            this.wizardTitleLabel.Text = "To create your file using Normal Mode you must be connected to the Internet.";
            // 
            // wizardPanel
            // 
            this.wizardPanel.Controls.Add(this.wizardToolStrip);
            this.wizardPanel.Controls.Add(this.mainTabs2);
            this.wizardPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wizardPanel.Location = new System.Drawing.Point(0, 449);
            this.wizardPanel.Name = "pnlC2Main";
            this.wizardPanel.Size = new System.Drawing.Size(1004, 200);
            this.wizardPanel.TabIndex = 0;
            // 
            // wizardToolStrip
            // 
            this.wizardToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wizardHomeButton,
            this.wizardBackButton,
            this.wizardForwardButton,
            this.wizardRefreshButton,
            this.zoomToolButton,
            this.convertButton});
            this.wizardToolStrip.Location = new System.Drawing.Point(0, 0);
            this.wizardToolStrip.Name = "tsC2Menu";
            this.wizardToolStrip.Size = new System.Drawing.Size(1004, 25);
            this.wizardToolStrip.TabIndex = 1;
            // 
            // wizardHomeButton
            // 
            this.wizardHomeButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbC2Back.Image")));
            this.wizardHomeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wizardHomeButton.Name = "tsbC2Back";
            this.wizardHomeButton.Size = new System.Drawing.Size(49, 22);
            this.wizardHomeButton.Text = "Back";
            this.wizardHomeButton.Click += new System.EventHandler(this.GoBackWizard);
            // 
            // wizardBackButton
            // 
            this.wizardBackButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbC2Forward.Image")));
            this.wizardBackButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wizardBackButton.Name = "tsbC2Forward";
            this.wizardBackButton.Size = new System.Drawing.Size(67, 22);
            this.wizardBackButton.Text = "Forward";
            this.wizardBackButton.Click += new System.EventHandler(this.GoForwardWizard);
            // 
            // wizardForwardButton
            // 
            this.wizardForwardButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbC2Reload.Image")));
            this.wizardForwardButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wizardForwardButton.Name = "tsbC2Reload";
            this.wizardForwardButton.Size = new System.Drawing.Size(60, 22);
            this.wizardForwardButton.Text = "Reload";
            this.wizardForwardButton.Click += new System.EventHandler(this.RefreshWizard);
            // 
            // wizardRefreshButton
            // 
            this.wizardRefreshButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.wizardRefreshButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbConvertNewFile.Image")));
            this.wizardRefreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wizardRefreshButton.Name = "tsbConvertNewFile";
            this.wizardRefreshButton.Size = new System.Drawing.Size(103, 22);
            this.wizardRefreshButton.Text = "Create New File";
            this.wizardRefreshButton.Click += new System.EventHandler(this.RestartWizardMode);
            // 
            // zoomToolButton
            // 
            this.zoomToolButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbProgress.Image")));
            this.zoomToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoomToolButton.Name = "tsbProgress";
            this.zoomToolButton.Size = new System.Drawing.Size(126, 22);
            this.zoomToolButton.Text = "Conversion Progress";
            this.zoomToolButton.Click += new System.EventHandler(this.ToggleWizardMode);
            // 
            // convertButton
            // 
            this.convertButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbC2Troubleshoot.Image")));
            this.convertButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.convertButton.Name = "tsbC2Troubleshoot";
            this.convertButton.Size = new System.Drawing.Size(90, 22);
            this.convertButton.Text = "Troubleshoot";
            this.convertButton.Visible = false;
            this.convertButton.Click += new System.EventHandler(this.ShowFinishedTab);
            // 
            // mainTabs2
            // 
            this.mainTabs2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainTabs2.Controls.Add(this.normalTab);
            this.mainTabs2.Controls.Add(this.powerWizardTab);
            this.mainTabs2.Controls.Add(this.resultTab);
            this.mainTabs2.Controls.Add(this.convertTab2);
            this.mainTabs2.Controls.Add(this.finishedTab);
            this.mainTabs2.Location = new System.Drawing.Point(0, 0);
            this.mainTabs2.Name = "tabVideoFileMain";
            this.mainTabs2.SelectedIndex = 0;
            this.mainTabs2.Size = new System.Drawing.Size(1004, 200);
            this.mainTabs2.TabIndex = 0;
            // 
            // normalTab
            // 
            this.normalTab.BackColor = System.Drawing.Color.White;
            this.normalTab.Controls.Add(this.powerPanel);
            this.normalTab.Controls.Add(this.normalThreePanel);
            this.normalTab.Controls.Add(this.normalPanel);
            this.normalTab.Location = new System.Drawing.Point(4, 22);
            this.normalTab.Name = "tabVideoFileNormal";
            this.normalTab.Padding = new System.Windows.Forms.Padding(3);
            this.normalTab.Size = new System.Drawing.Size(996, 174);
            this.normalTab.TabIndex = 0;
            this.normalTab.Text = "Normal";
            // 
            // powerPanel
            // 
            this.powerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.powerPanel.Controls.Add(this.startBrowseButton);
            this.powerPanel.Controls.Add(this.powerPanelLayout);
            this.powerPanel.Controls.Add(this.endLabel);
            this.powerPanel.Location = new System.Drawing.Point(0, 43);
            this.powerPanel.Name = "pnlC2NS2";
            this.powerPanel.Size = new System.Drawing.Size(996, 39);
            this.powerPanel.TabIndex = 21;
            this.powerPanel.Visible = false;
            // 
            // startBrowseButton
            // 
            this.startBrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.startBrowseButton.Location = new System.Drawing.Point(876, 6);
            this.startBrowseButton.Name = "cmdC2NS2OutputDir";
            this.startBrowseButton.Size = new System.Drawing.Size(110, 27);
            this.startBrowseButton.TabIndex = 2;
            this.startBrowseButton.Text = "Browse";
            this.startBrowseButton.UseVisualStyleBackColor = true;
            this.startBrowseButton.Click += new System.EventHandler(this.SanitizeOutputName);
            // 
            // powerPanelLayout
            // 
            this.powerPanelLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.powerPanelLayout.ColumnCount = 2;
            this.powerPanelLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.powerPanelLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.powerPanelLayout.Controls.Add(this.startLabel, 0, 0);
            this.powerPanelLayout.Controls.Add(this.outputNameBox, 1, 0);
            this.powerPanelLayout.Location = new System.Drawing.Point(80, 6);
            this.powerPanelLayout.Name = "tlpC2NS2";
            this.powerPanelLayout.RowCount = 1;
            this.powerPanelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.powerPanelLayout.Size = new System.Drawing.Size(776, 27);
            this.powerPanelLayout.TabIndex = 1;
            // 
            // startLabel
            // 
            this.startLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(3, 7);
            this.startLabel.Name = "lblC2NS2OutputDir";
            this.startLabel.Size = new System.Drawing.Size(87, 13);
            this.startLabel.TabIndex = 0;
            this.startLabel.Text = "Output Directory:";
            // 
            // outputNameBox
            // 
            this.outputNameBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outputNameBox.Location = new System.Drawing.Point(103, 3);
            this.outputNameBox.Name = "txtC2NS2OutputDir";
            this.outputNameBox.ReadOnly = true;
            this.outputNameBox.Size = new System.Drawing.Size(670, 20);
            this.outputNameBox.TabIndex = 1;
            // 
            // endLabel
            // 
            this.endLabel.AutoSize = true;
            this.endLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.endLabel.Location = new System.Drawing.Point(6, 13);
            this.endLabel.Name = "lblC2NS2";
            this.endLabel.Size = new System.Drawing.Size(52, 16);
            this.endLabel.TabIndex = 0;
            this.endLabel.Text = "Step 2";
            // 
            // normalThreePanel
            // 
            this.normalThreePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.normalThreePanel.BackColor = System.Drawing.Color.White;
            this.normalThreePanel.Controls.Add(this.normalLabel);
            this.normalThreePanel.Controls.Add(this.outputBrowseButton);
            this.normalThreePanel.Controls.Add(this.audioLayout);
            this.normalThreePanel.Location = new System.Drawing.Point(0, 82);
            this.normalThreePanel.Name = "pnlC2NS3";
            this.normalThreePanel.Size = new System.Drawing.Size(996, 78);
            this.normalThreePanel.TabIndex = 18;
            this.normalThreePanel.Visible = false;
            // 
            // normalLabel
            // 
            this.normalLabel.AutoSize = true;
            this.normalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLabel.Location = new System.Drawing.Point(6, 13);
            this.normalLabel.Name = "lblC2NS3";
            this.normalLabel.Size = new System.Drawing.Size(52, 16);
            this.normalLabel.TabIndex = 17;
            this.normalLabel.Text = "Step 3";
            // 
            // outputBrowseButton
            // 
            this.outputBrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.outputBrowseButton.Location = new System.Drawing.Point(876, 44);
            this.outputBrowseButton.Name = "cmdC2NS3Next";
            this.outputBrowseButton.Size = new System.Drawing.Size(110, 27);
            this.outputBrowseButton.TabIndex = 16;
            this.outputBrowseButton.Text = "Next >>";
            this.outputBrowseButton.UseVisualStyleBackColor = true;
            this.outputBrowseButton.Click += new System.EventHandler(this.StartNormalConversion);
            // 
            // audioLayout
            // 
            this.audioLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.audioLayout.ColumnCount = 2;
            this.audioLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.audioLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.audioLayout.Controls.Add(this.outputFileNameBox, 1, 0);
            this.audioLayout.Controls.Add(this.outputFileLabel, 0, 0);
            this.audioLayout.Location = new System.Drawing.Point(80, 6);
            this.audioLayout.Name = "tlpC2NS3";
            this.audioLayout.RowCount = 1;
            this.audioLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.audioLayout.Size = new System.Drawing.Size(776, 27);
            this.audioLayout.TabIndex = 15;
            // 
            // outputFileNameBox
            // 
            this.outputFileNameBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outputFileNameBox.Location = new System.Drawing.Point(103, 3);
            this.outputFileNameBox.Name = "txtC2NS3Title";
            this.outputFileNameBox.Size = new System.Drawing.Size(670, 20);
            this.outputFileNameBox.TabIndex = 5;
            // 
            // outputFileLabel
            // 
            this.outputFileLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.outputFileLabel.AutoSize = true;
            this.outputFileLabel.Location = new System.Drawing.Point(3, 7);
            this.outputFileLabel.Name = "lblC2NS3Title";
            this.outputFileLabel.Size = new System.Drawing.Size(30, 13);
            this.outputFileLabel.TabIndex = 1;
            this.outputFileLabel.Text = "Title:";
            // 
            // normalPanel
            // 
            this.normalPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.normalPanel.BackColor = System.Drawing.Color.Transparent;
            this.normalPanel.Controls.Add(this.normalTitleLabel);
            this.normalPanel.Controls.Add(this.normalLayout);
            this.normalPanel.Controls.Add(this.normalStartButton);
            this.normalPanel.Controls.Add(this.fileLabel);
            this.normalPanel.Location = new System.Drawing.Point(0, 4);
            this.normalPanel.Name = "pnlC2NS1";
            this.normalPanel.Size = new System.Drawing.Size(996, 39);
            this.normalPanel.TabIndex = 17;
            this.normalPanel.Visible = false;
            // 
            // normalTitleLabel
            // 
            this.normalTitleLabel.AutoSize = true;
            this.normalTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalTitleLabel.Location = new System.Drawing.Point(6, 13);
            this.normalTitleLabel.Name = "lblC2NS1";
            this.normalTitleLabel.Size = new System.Drawing.Size(52, 16);
            this.normalTitleLabel.TabIndex = 14;
            this.normalTitleLabel.Text = "Step 1";
            // 
            // normalLayout
            // 
            this.normalLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.normalLayout.ColumnCount = 2;
            this.normalLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.normalLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.normalLayout.Controls.Add(this.inputFileNameBox, 1, 0);
            this.normalLayout.Controls.Add(this.inputFileLabel, 0, 0);
            this.normalLayout.Location = new System.Drawing.Point(80, 6);
            this.normalLayout.Name = "tlpC2NS1";
            this.normalLayout.RowCount = 1;
            this.normalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.normalLayout.Size = new System.Drawing.Size(776, 27);
            this.normalLayout.TabIndex = 12;
            // 
            // inputFileNameBox
            // 
            this.inputFileNameBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputFileNameBox.Location = new System.Drawing.Point(103, 3);
            this.inputFileNameBox.Name = "txtC2NS1File";
            this.inputFileNameBox.ReadOnly = true;
            this.inputFileNameBox.Size = new System.Drawing.Size(670, 20);
            this.inputFileNameBox.TabIndex = 5;
            // 
            // inputFileLabel
            // 
            this.inputFileLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.inputFileLabel.AutoSize = true;
            this.inputFileLabel.Location = new System.Drawing.Point(3, 7);
            this.inputFileLabel.Name = "lblC2NS1File";
            this.inputFileLabel.Size = new System.Drawing.Size(26, 13);
            this.inputFileLabel.TabIndex = 1;
            this.inputFileLabel.Text = "File:";
            // 
            // normalStartButton
            // 
            this.normalStartButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.normalStartButton.Location = new System.Drawing.Point(876, 6);
            this.normalStartButton.Name = "cmdC2NS1SelectFile";
            this.normalStartButton.Size = new System.Drawing.Size(110, 27);
            this.normalStartButton.TabIndex = 13;
            this.normalStartButton.Text = "Select File";
            this.normalStartButton.UseVisualStyleBackColor = true;
            this.normalStartButton.Click += new System.EventHandler(this.BrowseSourceFile);
            // 
            // fileLabel
            // 
            this.fileLabel.AutoSize = true;
            this.fileLabel.Location = new System.Drawing.Point(862, 9);
            this.fileLabel.Name = "lblC2NS1FilePath";
            this.fileLabel.Size = new System.Drawing.Size(0, 13);
            this.fileLabel.TabIndex = 14;
            this.fileLabel.Visible = false;
            // 
            // powerWizardTab
            // 
            this.powerWizardTab.BackColor = System.Drawing.Color.White;
            this.powerWizardTab.Controls.Add(this.startConvertButton);
            this.powerWizardTab.Controls.Add(this.powerWizardLayout);
            this.powerWizardTab.Controls.Add(this.createButton);
            this.powerWizardTab.Location = new System.Drawing.Point(4, 22);
            this.powerWizardTab.Name = "tabVideoFilePower";
            this.powerWizardTab.Size = new System.Drawing.Size(996, 174);
            this.powerWizardTab.TabIndex = 2;
            this.powerWizardTab.Text = "Power";
            // 
            // startConvertButton
            // 
            this.startConvertButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.startConvertButton.Location = new System.Drawing.Point(876, 40);
            this.startConvertButton.Name = "cmdC2POneClick";
            this.startConvertButton.Size = new System.Drawing.Size(110, 26);
            this.startConvertButton.TabIndex = 2;
            this.startConvertButton.Text = "Quick File Select";
            this.startConvertButton.UseVisualStyleBackColor = true;
            this.startConvertButton.Click += new System.EventHandler(this.BrowseAndPreview);
            // 
            // powerWizardLayout
            // 
            this.powerWizardLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.powerWizardLayout.ColumnCount = 3;
            this.powerWizardLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.powerWizardLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.powerWizardLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.powerWizardLayout.Controls.Add(this.targetBrowseButton, 2, 1);
            this.powerWizardLayout.Controls.Add(this.sourceBrowseButton, 2, 0);
            this.powerWizardLayout.Controls.Add(this.profileCombo, 1, 4);
            this.powerWizardLayout.Controls.Add(this.sourceLabel, 0, 4);
            this.powerWizardLayout.Controls.Add(this.deviceCombo, 1, 3);
            this.powerWizardLayout.Controls.Add(this.targetLabel, 0, 3);
            this.powerWizardLayout.Controls.Add(this.startupLabel, 0, 0);
            this.powerWizardLayout.Controls.Add(this.titleLabel, 0, 1);
            this.powerWizardLayout.Controls.Add(this.pathLabel, 0, 2);
            this.powerWizardLayout.Controls.Add(this.fileNameBox, 1, 0);
            this.powerWizardLayout.Controls.Add(this.targetPathBox, 1, 1);
            this.powerWizardLayout.Controls.Add(this.outputTitleBox, 1, 2);
            this.powerWizardLayout.Location = new System.Drawing.Point(6, 6);
            this.powerWizardLayout.Name = "tlpC2P";
            this.powerWizardLayout.RowCount = 5;
            this.powerWizardLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.powerWizardLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.powerWizardLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.powerWizardLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.powerWizardLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.powerWizardLayout.Size = new System.Drawing.Size(722, 162);
            this.powerWizardLayout.TabIndex = 1;
            // 
            // targetBrowseButton
            // 
            this.targetBrowseButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.targetBrowseButton.Location = new System.Drawing.Point(607, 35);
            this.targetBrowseButton.Name = "cmdC2POutputDir";
            this.targetBrowseButton.Size = new System.Drawing.Size(110, 26);
            this.targetBrowseButton.TabIndex = 2;
            this.targetBrowseButton.Text = "Browse";
            this.targetBrowseButton.UseVisualStyleBackColor = true;
            this.targetBrowseButton.Click += new System.EventHandler(this.SanitizeTargetName);
            // 
            // sourceBrowseButton
            // 
            this.sourceBrowseButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sourceBrowseButton.Location = new System.Drawing.Point(607, 3);
            this.sourceBrowseButton.Name = "cmdC2PFile";
            this.sourceBrowseButton.Size = new System.Drawing.Size(110, 26);
            this.sourceBrowseButton.TabIndex = 2;
            this.sourceBrowseButton.Text = "Select File";
            this.sourceBrowseButton.UseVisualStyleBackColor = true;
            this.sourceBrowseButton.Click += new System.EventHandler(this.BrowsePowerSource);
            // 
            // profileCombo
            // 
            this.profileCombo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.profileCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.profileCombo.FormattingEnabled = true;
            this.profileCombo.Location = new System.Drawing.Point(103, 134);
            this.profileCombo.Name = "cmbC2PProfile";
            this.profileCombo.Size = new System.Drawing.Size(496, 21);
            this.profileCombo.TabIndex = 3;
            // 
            // sourceLabel
            // 
            this.sourceLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sourceLabel.AutoSize = true;
            this.sourceLabel.Location = new System.Drawing.Point(3, 138);
            this.sourceLabel.Name = "lblC2PProfile";
            this.sourceLabel.Size = new System.Drawing.Size(39, 13);
            this.sourceLabel.TabIndex = 0;
            this.sourceLabel.Text = "Profile:";
            // 
            // deviceCombo
            // 
            this.deviceCombo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.deviceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deviceCombo.FormattingEnabled = true;
            this.deviceCombo.Location = new System.Drawing.Point(103, 101);
            this.deviceCombo.Name = "cmbC2PDevice";
            this.deviceCombo.Size = new System.Drawing.Size(496, 21);
            this.deviceCombo.TabIndex = 2;
            this.deviceCombo.SelectedIndexChanged += new System.EventHandler(this.OnDeviceChanged);
            // 
            // targetLabel
            // 
            this.targetLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.targetLabel.AutoSize = true;
            this.targetLabel.Location = new System.Drawing.Point(3, 105);
            this.targetLabel.Name = "lblC2PDevice";
            this.targetLabel.Size = new System.Drawing.Size(44, 13);
            this.targetLabel.TabIndex = 1;
            this.targetLabel.Text = "Device:";
            // 
            // startupLabel
            // 
            this.startupLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.startupLabel.AutoSize = true;
            this.startupLabel.Location = new System.Drawing.Point(3, 9);
            this.startupLabel.Name = "lblC2PFile";
            this.startupLabel.Size = new System.Drawing.Size(26, 13);
            this.startupLabel.TabIndex = 4;
            this.startupLabel.Text = "File:";
            // 
            // titleLabel
            // 
            this.titleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.titleLabel.AutoSize = true;
            this.titleLabel.Location = new System.Drawing.Point(3, 41);
            this.titleLabel.Name = "lblC2POutputDir";
            this.titleLabel.Size = new System.Drawing.Size(87, 13);
            this.titleLabel.TabIndex = 5;
            this.titleLabel.Text = "Output Directory:";
            // 
            // pathLabel
            // 
            this.pathLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pathLabel.AutoSize = true;
            this.pathLabel.Location = new System.Drawing.Point(3, 73);
            this.pathLabel.Name = "lblC2PTitle";
            this.pathLabel.Size = new System.Drawing.Size(30, 13);
            this.pathLabel.TabIndex = 6;
            this.pathLabel.Text = "Title:";
            // 
            // fileNameBox
            // 
            this.fileNameBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.fileNameBox.Location = new System.Drawing.Point(103, 6);
            this.fileNameBox.Name = "txtC2PFile";
            this.fileNameBox.ReadOnly = true;
            this.fileNameBox.Size = new System.Drawing.Size(496, 20);
            this.fileNameBox.TabIndex = 7;
            // 
            // targetPathBox
            // 
            this.targetPathBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.targetPathBox.Location = new System.Drawing.Point(103, 38);
            this.targetPathBox.Name = "txtC2POutputDir";
            this.targetPathBox.ReadOnly = true;
            this.targetPathBox.Size = new System.Drawing.Size(496, 20);
            this.targetPathBox.TabIndex = 8;
            // 
            // outputTitleBox
            // 
            this.outputTitleBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.outputTitleBox.Location = new System.Drawing.Point(103, 70);
            this.outputTitleBox.Name = "txtC2PTitle";
            this.outputTitleBox.Size = new System.Drawing.Size(496, 20);
            this.outputTitleBox.TabIndex = 9;
            // 
            // createButton
            // 
            this.createButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.createButton.Location = new System.Drawing.Point(876, 138);
            this.createButton.Name = "cmdC2PNext";
            this.createButton.Size = new System.Drawing.Size(110, 26);
            this.createButton.TabIndex = 1;
            this.createButton.Text = "Next >>";
            this.createButton.UseVisualStyleBackColor = true;
            this.createButton.Click += new System.EventHandler(this.ConvertRingtoneAudio);
            // 
            // resultTab
            // 
            this.resultTab.BackColor = System.Drawing.Color.White;
            this.resultTab.Controls.Add(this.progressDetailLayout);
            this.resultTab.Controls.Add(this.progressLayout);
            this.resultTab.Controls.Add(this.progressRateLayout);
            this.resultTab.Controls.Add(this.progressStatsLayout);
            this.resultTab.Controls.Add(this.progressBarLabel);
            this.resultTab.Controls.Add(this.conversionProgressBar);
            this.resultTab.Controls.Add(this.progressButtonLayout);
            this.resultTab.Controls.Add(this.progressCancelButton);
            this.resultTab.Controls.Add(this.progressInfoLayout);
            this.resultTab.Location = new System.Drawing.Point(4, 22);
            this.resultTab.Name = "tabVideoFileConvert";
            this.resultTab.Size = new System.Drawing.Size(996, 174);
            this.resultTab.TabIndex = 4;
            this.resultTab.Text = "Convert";
            // 
            // progressDetailLayout
            // 
            this.progressDetailLayout.ColumnCount = 2;
            this.progressDetailLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.progressDetailLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.progressDetailLayout.Controls.Add(this.progressFileLabel, 0, 0);
            this.progressDetailLayout.Controls.Add(this.progressFormatCombo, 1, 0);
            this.progressDetailLayout.Controls.Add(this.progressFormatLabel, 0, 1);
            this.progressDetailLayout.Controls.Add(this.progressRateLabel, 1, 1);
            this.progressDetailLayout.Location = new System.Drawing.Point(428, 98);
            this.progressDetailLayout.Name = "tlpC1P6";
            this.progressDetailLayout.RowCount = 2;
            this.progressDetailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.progressDetailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.progressDetailLayout.Size = new System.Drawing.Size(200, 53);
            this.progressDetailLayout.TabIndex = 13;
            // 
            // progressFileLabel
            // 
            this.progressFileLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressFileLabel.AutoSize = true;
            this.progressFileLabel.Location = new System.Drawing.Point(3, 6);
            this.progressFileLabel.Name = "lblC1PCPU";
            this.progressFileLabel.Size = new System.Drawing.Size(66, 13);
            this.progressFileLabel.TabIndex = 13;
            this.progressFileLabel.Text = "CPU Usage:";
            // 
            // progressFormatCombo
            // 
            this.progressFormatCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.progressFormatCombo.FormattingEnabled = true;
            this.progressFormatCombo.Items.AddRange(new object[] {
            "Low",
            "BelowNormal",
            "Normal",
            "AboveNormal",
            "High"});
            this.progressFormatCombo.Location = new System.Drawing.Point(103, 3);
            this.progressFormatCombo.Name = "cmbC1PCPU";
            this.progressFormatCombo.Size = new System.Drawing.Size(94, 21);
            this.progressFormatCombo.TabIndex = 12;
            this.progressFormatCombo.SelectedIndexChanged += new System.EventHandler(this.SetOutputFormat);
            // 
            // progressFormatLabel
            // 
            this.progressFormatLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressFormatLabel.AutoSize = true;
            this.progressFormatLabel.Location = new System.Drawing.Point(3, 33);
            this.progressFormatLabel.Name = "lblC1PS5";
            this.progressFormatLabel.Size = new System.Drawing.Size(73, 13);
            this.progressFormatLabel.TabIndex = 15;
            this.progressFormatLabel.Text = "Audio Length:";
            // 
            // progressRateLabel
            // 
            this.progressRateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressRateLabel.AutoSize = true;
            this.progressRateLabel.Location = new System.Drawing.Point(103, 33);
            this.progressRateLabel.Name = "lblC1PVS5";
            this.progressRateLabel.Size = new System.Drawing.Size(68, 13);
            this.progressRateLabel.TabIndex = 16;
            this.progressRateLabel.Text = "88h 88m 88s";
            // 
            // progressLayout
            // 
            this.progressLayout.ColumnCount = 1;
            this.progressLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.progressLayout.Controls.Add(this.modeLabel, 0, 0);
            this.progressLayout.Location = new System.Drawing.Point(428, 64);
            this.progressLayout.Name = "tlpC1P5";
            this.progressLayout.RowCount = 1;
            this.progressLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.progressLayout.Size = new System.Drawing.Size(200, 28);
            this.progressLayout.TabIndex = 14;
            // 
            // modeLabel
            // 
            this.modeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.modeLabel.AutoSize = true;
            this.modeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modeLabel.Location = new System.Drawing.Point(3, 7);
            this.modeLabel.Name = "lblC1PMode";
            this.modeLabel.Size = new System.Drawing.Size(38, 13);
            this.modeLabel.TabIndex = 0;
            this.modeLabel.Text = "Mode";
            // 
            // progressRateLayout
            // 
            this.progressRateLayout.ColumnCount = 2;
            this.progressRateLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.progressRateLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.progressRateLayout.Controls.Add(this.progressTimeLabel, 0, 1);
            this.progressRateLayout.Controls.Add(this.progressStatusLabel, 0, 0);
            this.progressRateLayout.Controls.Add(this.progressPercentLabel, 1, 1);
            this.progressRateLayout.Controls.Add(this.progressDoneLabel, 1, 0);
            this.progressRateLayout.Location = new System.Drawing.Point(212, 98);
            this.progressRateLayout.Name = "tlpC1P4";
            this.progressRateLayout.RowCount = 2;
            this.progressRateLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.progressRateLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.progressRateLayout.Size = new System.Drawing.Size(210, 53);
            this.progressRateLayout.TabIndex = 12;
            // 
            // progressTimeLabel
            // 
            this.progressTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressTimeLabel.AutoSize = true;
            this.progressTimeLabel.Location = new System.Drawing.Point(3, 33);
            this.progressTimeLabel.Name = "lblC1PS4";
            this.progressTimeLabel.Size = new System.Drawing.Size(60, 13);
            this.progressTimeLabel.TabIndex = 1;
            this.progressTimeLabel.Text = "Processed:";
            // 
            // progressStatusLabel
            // 
            this.progressStatusLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressStatusLabel.AutoSize = true;
            this.progressStatusLabel.Location = new System.Drawing.Point(3, 6);
            this.progressStatusLabel.Name = "lblC1PS3";
            this.progressStatusLabel.Size = new System.Drawing.Size(74, 13);
            this.progressStatusLabel.TabIndex = 4;
            this.progressStatusLabel.Text = "Time Elapsed:";
            // 
            // progressPercentLabel
            // 
            this.progressPercentLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressPercentLabel.AutoSize = true;
            this.progressPercentLabel.Location = new System.Drawing.Point(123, 33);
            this.progressPercentLabel.Name = "lblC1PVS4";
            this.progressPercentLabel.Size = new System.Drawing.Size(68, 13);
            this.progressPercentLabel.TabIndex = 14;
            this.progressPercentLabel.Text = "88h 88m 88s";
            // 
            // progressDoneLabel
            // 
            this.progressDoneLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressDoneLabel.AutoSize = true;
            this.progressDoneLabel.Location = new System.Drawing.Point(123, 6);
            this.progressDoneLabel.Name = "lblC1PVS3";
            this.progressDoneLabel.Size = new System.Drawing.Size(68, 13);
            this.progressDoneLabel.TabIndex = 5;
            this.progressDoneLabel.Text = "88h 88m 88s";
            // 
            // progressStatsLayout
            // 
            this.progressStatsLayout.ColumnCount = 2;
            this.progressStatsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.progressStatsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.progressStatsLayout.Controls.Add(this.progressSpeedLabel, 0, 0);
            this.progressStatsLayout.Controls.Add(this.progressSizeLabel, 1, 0);
            this.progressStatsLayout.Controls.Add(this.progressElapsedLabel, 0, 1);
            this.progressStatsLayout.Controls.Add(this.progressRemainingLabel, 1, 1);
            this.progressStatsLayout.Location = new System.Drawing.Point(6, 98);
            this.progressStatsLayout.Name = "tlpC1P2";
            this.progressStatsLayout.RowCount = 2;
            this.progressStatsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.progressStatsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.progressStatsLayout.Size = new System.Drawing.Size(200, 53);
            this.progressStatsLayout.TabIndex = 10;
            // 
            // progressSpeedLabel
            // 
            this.progressSpeedLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressSpeedLabel.AutoSize = true;
            this.progressSpeedLabel.Location = new System.Drawing.Point(3, 6);
            this.progressSpeedLabel.Name = "lblC1PS1";
            this.progressSpeedLabel.Size = new System.Drawing.Size(44, 13);
            this.progressSpeedLabel.TabIndex = 2;
            this.progressSpeedLabel.Text = "Filesize:";
            // 
            // progressSizeLabel
            // 
            this.progressSizeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressSizeLabel.AutoSize = true;
            this.progressSizeLabel.Location = new System.Drawing.Point(103, 6);
            this.progressSizeLabel.Name = "lblC1PVS1";
            this.progressSizeLabel.Size = new System.Drawing.Size(44, 13);
            this.progressSizeLabel.TabIndex = 15;
            this.progressSizeLabel.Text = "888 MB";
            // 
            // progressElapsedLabel
            // 
            this.progressElapsedLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressElapsedLabel.AutoSize = true;
            this.progressElapsedLabel.Location = new System.Drawing.Point(3, 33);
            this.progressElapsedLabel.Name = "lblC1PS2";
            this.progressElapsedLabel.Size = new System.Drawing.Size(40, 13);
            this.progressElapsedLabel.TabIndex = 3;
            this.progressElapsedLabel.Text = "Bitrate:";
            // 
            // progressRemainingLabel
            // 
            this.progressRemainingLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressRemainingLabel.AutoSize = true;
            this.progressRemainingLabel.Location = new System.Drawing.Point(103, 33);
            this.progressRemainingLabel.Name = "lblC1PVS2";
            this.progressRemainingLabel.Size = new System.Drawing.Size(60, 13);
            this.progressRemainingLabel.TabIndex = 16;
            this.progressRemainingLabel.Text = "888.8 kbps";
            // 
            // progressBarLabel
            // 
            this.progressBarLabel.AutoSize = true;
            this.progressBarLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressBarLabel.Location = new System.Drawing.Point(6, 6);
            this.progressBarLabel.Name = "lblC1PDescription";
            this.progressBarLabel.Size = new System.Drawing.Size(137, 16);
            this.progressBarLabel.TabIndex = 4;
            this.progressBarLabel.Text = "No Active Conversion";
            // 
            // conversionProgressBar
            // 
            this.conversionProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.conversionProgressBar.Location = new System.Drawing.Point(6, 25);
            this.conversionProgressBar.Name = "pbC1PBar";
            this.conversionProgressBar.Size = new System.Drawing.Size(868, 33);
            this.conversionProgressBar.TabIndex = 3;
            // 
            // progressButtonLayout
            // 
            this.progressButtonLayout.ColumnCount = 2;
            this.progressButtonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.progressButtonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.progressButtonLayout.Controls.Add(this.progressTitleLabel, 1, 0);
            this.progressButtonLayout.Controls.Add(this.progressDetailLabel, 0, 0);
            this.progressButtonLayout.Location = new System.Drawing.Point(212, 64);
            this.progressButtonLayout.Name = "tlpC1P3";
            this.progressButtonLayout.RowCount = 1;
            this.progressButtonLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.progressButtonLayout.Size = new System.Drawing.Size(210, 28);
            this.progressButtonLayout.TabIndex = 11;
            // 
            // progressTitleLabel
            // 
            this.progressTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressTitleLabel.AutoSize = true;
            this.progressTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressTitleLabel.Location = new System.Drawing.Point(123, 7);
            this.progressTitleLabel.Name = "lblC1PVTimeLeft";
            this.progressTitleLabel.Size = new System.Drawing.Size(79, 13);
            this.progressTitleLabel.TabIndex = 14;
            this.progressTitleLabel.Text = "88h 88m 88s";
            // 
            // progressDetailLabel
            // 
            this.progressDetailLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressDetailLabel.AutoSize = true;
            this.progressDetailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressDetailLabel.Location = new System.Drawing.Point(3, 7);
            this.progressDetailLabel.Name = "lblC1PTimeLeft";
            this.progressDetailLabel.Size = new System.Drawing.Size(101, 13);
            this.progressDetailLabel.TabIndex = 7;
            this.progressDetailLabel.Text = "Time Remaining:";
            this.progressDetailLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // progressCancelButton
            // 
            this.progressCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.progressCancelButton.Location = new System.Drawing.Point(880, 25);
            this.progressCancelButton.Name = "cmdC1PCancel";
            this.progressCancelButton.Size = new System.Drawing.Size(110, 33);
            this.progressCancelButton.TabIndex = 8;
            this.progressCancelButton.Text = "Cancel";
            this.progressCancelButton.UseVisualStyleBackColor = true;
            this.progressCancelButton.Click += new System.EventHandler(this.ConfirmAbortConversion);
            // 
            // progressInfoLayout
            // 
            this.progressInfoLayout.ColumnCount = 2;
            this.progressInfoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.progressInfoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.progressInfoLayout.Controls.Add(this.progressInputLabel, 0, 0);
            this.progressInfoLayout.Controls.Add(this.progressOutputLabel, 1, 0);
            this.progressInfoLayout.Location = new System.Drawing.Point(6, 64);
            this.progressInfoLayout.Name = "tlpC1P1";
            this.progressInfoLayout.RowCount = 1;
            this.progressInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.progressInfoLayout.Size = new System.Drawing.Size(200, 28);
            this.progressInfoLayout.TabIndex = 9;
            // 
            // progressInputLabel
            // 
            this.progressInputLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressInputLabel.AutoSize = true;
            this.progressInputLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressInputLabel.Location = new System.Drawing.Point(3, 7);
            this.progressInputLabel.Name = "lblC1PCompleted";
            this.progressInputLabel.Size = new System.Drawing.Size(70, 13);
            this.progressInputLabel.TabIndex = 0;
            this.progressInputLabel.Text = "Completed:";
            // 
            // progressOutputLabel
            // 
            this.progressOutputLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressOutputLabel.AutoSize = true;
            this.progressOutputLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressOutputLabel.Location = new System.Drawing.Point(103, 7);
            this.progressOutputLabel.Name = "lblC1PVCompleted";
            this.progressOutputLabel.Size = new System.Drawing.Size(37, 13);
            this.progressOutputLabel.TabIndex = 5;
            this.progressOutputLabel.Text = "100%";
            // 
            // convertTab2
            // 
            this.convertTab2.BackColor = System.Drawing.Color.White;
            this.convertTab2.Controls.Add(this.timeResetButton);
            this.convertTab2.Controls.Add(this.logSaveButton);
            this.convertTab2.Controls.Add(this.logClearButton);
            this.convertTab2.Controls.Add(this.logCopyButton);
            this.convertTab2.Controls.Add(this.progressGroup);
            this.convertTab2.Controls.Add(this.logGroup);
            this.convertTab2.Controls.Add(this.progressPanel);
            this.convertTab2.Location = new System.Drawing.Point(4, 22);
            this.convertTab2.Name = "tabVideoFileSelect";
            this.convertTab2.Size = new System.Drawing.Size(996, 174);
            this.convertTab2.TabIndex = 5;
            this.convertTab2.Text = "Select";
            // 
            // timeResetButton
            // 
            this.timeResetButton.Location = new System.Drawing.Point(810, 142);
            this.timeResetButton.Name = "cmdC2SPreview";
            this.timeResetButton.Size = new System.Drawing.Size(64, 28);
            this.timeResetButton.TabIndex = 7;
            this.timeResetButton.Text = "Preview";
            this.timeResetButton.UseVisualStyleBackColor = true;
            this.timeResetButton.Click += new System.EventHandler(this.TogglePreview);
            // 
            // logSaveButton
            // 
            this.logSaveButton.Location = new System.Drawing.Point(663, 142);
            this.logSaveButton.Name = "cmdC2SZoomIn";
            this.logSaveButton.Size = new System.Drawing.Size(64, 28);
            this.logSaveButton.TabIndex = 0;
            this.logSaveButton.Text = "Zoom In";
            this.logSaveButton.UseVisualStyleBackColor = true;
            this.logSaveButton.Click += new System.EventHandler(this.ZoomInClicked);
            // 
            // logClearButton
            // 
            this.logClearButton.Location = new System.Drawing.Point(733, 142);
            this.logClearButton.Name = "cmdC2SZoomOut";
            this.logClearButton.Size = new System.Drawing.Size(64, 28);
            this.logClearButton.TabIndex = 1;
            this.logClearButton.Text = "Zoom Out";
            this.logClearButton.UseVisualStyleBackColor = true;
            this.logClearButton.Click += new System.EventHandler(this.ZoomOutClicked);
            // 
            // logCopyButton
            // 
            this.logCopyButton.Location = new System.Drawing.Point(891, 142);
            this.logCopyButton.Name = "cmdC2SCreate";
            this.logCopyButton.Size = new System.Drawing.Size(101, 28);
            this.logCopyButton.TabIndex = 5;
            this.logCopyButton.Text = "Create Ringtone";
            this.logCopyButton.UseVisualStyleBackColor = true;
            this.logCopyButton.Click += new System.EventHandler(this.StartVideoWizard);
            // 
            // progressGroup
            // 
            this.progressGroup.Controls.Add(this.logLayout);
            this.progressGroup.Location = new System.Drawing.Point(663, 6);
            this.progressGroup.Name = "grpC2SSelection";
            this.progressGroup.Size = new System.Drawing.Size(174, 130);
            this.progressGroup.TabIndex = 4;
            this.progressGroup.TabStop = false;
            this.progressGroup.Text = "Selection";
            // 
            // logLayout
            // 
            this.logLayout.ColumnCount = 2;
            this.logLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.logLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.logLayout.Controls.Add(this.logTitleLabel, 0, 0);
            this.logLayout.Controls.Add(this.logCountLabel, 0, 1);
            this.logLayout.Controls.Add(this.logSizeLabel, 0, 2);
            this.logLayout.Controls.Add(this.logTimeLabel, 0, 3);
            this.logLayout.Controls.Add(this.startSecondsBox, 1, 0);
            this.logLayout.Controls.Add(this.endSecondsBox, 1, 1);
            this.logLayout.Controls.Add(this.frameRateBox, 1, 2);
            this.logLayout.Controls.Add(this.widthBox, 1, 3);
            this.logLayout.Location = new System.Drawing.Point(6, 19);
            this.logLayout.Name = "tlpC2SSelection";
            this.logLayout.RowCount = 4;
            this.logLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.logLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.logLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.logLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.logLayout.Size = new System.Drawing.Size(162, 105);
            this.logLayout.TabIndex = 0;
            // 
            // logTitleLabel
            // 
            this.logTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.logTitleLabel.AutoSize = true;
            this.logTitleLabel.Location = new System.Drawing.Point(3, 6);
            this.logTitleLabel.Name = "lblC2SStart";
            this.logTitleLabel.Size = new System.Drawing.Size(29, 13);
            this.logTitleLabel.TabIndex = 0;
            this.logTitleLabel.Text = "Start";
            // 
            // logCountLabel
            // 
            this.logCountLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.logCountLabel.AutoSize = true;
            this.logCountLabel.Location = new System.Drawing.Point(3, 32);
            this.logCountLabel.Name = "lblC2SEnd";
            this.logCountLabel.Size = new System.Drawing.Size(26, 13);
            this.logCountLabel.TabIndex = 1;
            this.logCountLabel.Text = "End";
            // 
            // logSizeLabel
            // 
            this.logSizeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.logSizeLabel.AutoSize = true;
            this.logSizeLabel.Location = new System.Drawing.Point(3, 58);
            this.logSizeLabel.Name = "lblC2SDuration";
            this.logSizeLabel.Size = new System.Drawing.Size(47, 13);
            this.logSizeLabel.TabIndex = 2;
            this.logSizeLabel.Text = "Duration";
            // 
            // logTimeLabel
            // 
            this.logTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.logTimeLabel.AutoSize = true;
            this.logTimeLabel.Location = new System.Drawing.Point(3, 85);
            this.logTimeLabel.Name = "lblC2SDecPlaces";
            this.logTimeLabel.Size = new System.Drawing.Size(80, 13);
            this.logTimeLabel.TabIndex = 3;
            this.logTimeLabel.Text = "Decimal Places";
            // 
            // startSecondsBox
            // 
            this.startSecondsBox.DecimalPlaces = 1;
            this.startSecondsBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.startSecondsBox.Location = new System.Drawing.Point(89, 3);
            this.startSecondsBox.Maximum = new decimal(new int[] {
            7200,
            0,
            0,
            0});
            this.startSecondsBox.Name = "nudC2SStart";
            this.startSecondsBox.Size = new System.Drawing.Size(70, 20);
            this.startSecondsBox.TabIndex = 4;
            this.startSecondsBox.ValueChanged += new System.EventHandler(this.OnStartValueChanged);
            this.startSecondsBox.Leave += new System.EventHandler(this.ApplyTypedTime);
            // 
            // endSecondsBox
            // 
            this.endSecondsBox.DecimalPlaces = 1;
            this.endSecondsBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.endSecondsBox.Location = new System.Drawing.Point(89, 29);
            this.endSecondsBox.Maximum = new decimal(new int[] {
            7200,
            0,
            0,
            0});
            this.endSecondsBox.Name = "nudC2SEnd";
            this.endSecondsBox.Size = new System.Drawing.Size(70, 20);
            this.endSecondsBox.TabIndex = 5;
            this.endSecondsBox.ValueChanged += new System.EventHandler(this.OnEndValueChanged);
            this.endSecondsBox.Leave += new System.EventHandler(this.ApplyTypedTime);
            // 
            // frameRateBox
            // 
            this.frameRateBox.Location = new System.Drawing.Point(89, 55);
            this.frameRateBox.Maximum = new decimal(new int[] {
            7200,
            0,
            0,
            0});
            this.frameRateBox.Name = "nudC2SDuration";
            this.frameRateBox.Size = new System.Drawing.Size(70, 20);
            this.frameRateBox.TabIndex = 6;
            this.frameRateBox.ValueChanged += new System.EventHandler(this.UpdateEndFromLength);
            this.frameRateBox.Leave += new System.EventHandler(this.ApplyTypedTime);
            // 
            // widthBox
            // 
            this.widthBox.Location = new System.Drawing.Point(89, 81);
            this.widthBox.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.widthBox.Name = "nudC2SDecPlaces";
            this.widthBox.Size = new System.Drawing.Size(70, 20);
            this.widthBox.TabIndex = 7;
            this.widthBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.widthBox.ValueChanged += new System.EventHandler(this.ApplyDecimalPlaces);
            // 
            // logGroup
            // 
            this.logGroup.Controls.Add(this.timeLayout);
            this.logGroup.Location = new System.Drawing.Point(843, 6);
            this.logGroup.Name = "grpC2SFade";
            this.logGroup.Size = new System.Drawing.Size(149, 130);
            this.logGroup.TabIndex = 3;
            this.logGroup.TabStop = false;
            this.logGroup.Text = "Options";
            // 
            // timeLayout
            // 
            this.timeLayout.ColumnCount = 2;
            this.timeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.timeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.timeLayout.Controls.Add(this.frameRateLabel, 0, 2);
            this.timeLayout.Controls.Add(this.bitrateBox, 1, 2);
            this.timeLayout.Controls.Add(this.volumeBox, 1, 1);
            this.timeLayout.Controls.Add(this.volumeLabel, 0, 1);
            this.timeLayout.Controls.Add(this.bitrateValueLabel, 0, 0);
            this.timeLayout.Controls.Add(this.heightBox, 1, 0);
            this.timeLayout.Controls.Add(this.qualityBox, 1, 3);
            this.timeLayout.Controls.Add(this.qualityLabel, 0, 3);
            this.timeLayout.Location = new System.Drawing.Point(6, 19);
            this.timeLayout.Name = "tlpC2SFade";
            this.timeLayout.RowCount = 4;
            this.timeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.timeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.timeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.timeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.timeLayout.Size = new System.Drawing.Size(137, 105);
            this.timeLayout.TabIndex = 0;
            // 
            // frameRateLabel
            // 
            this.frameRateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.frameRateLabel.AutoSize = true;
            this.frameRateLabel.Location = new System.Drawing.Point(3, 58);
            this.frameRateLabel.Name = "lblC2SGap";
            this.frameRateLabel.Size = new System.Drawing.Size(54, 13);
            this.frameRateLabel.TabIndex = 0;
            this.frameRateLabel.Text = "Loop Gap";
            // 
            // bitrateBox
            // 
            this.bitrateBox.DecimalPlaces = 1;
            this.bitrateBox.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.bitrateBox.Location = new System.Drawing.Point(63, 55);
            this.bitrateBox.Maximum = new decimal(new int[] {
            7200,
            0,
            0,
            0});
            this.bitrateBox.Name = "nudC2SGap";
            this.bitrateBox.Size = new System.Drawing.Size(71, 20);
            this.bitrateBox.TabIndex = 1;
            this.bitrateBox.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // volumeBox
            // 
            this.volumeBox.DecimalPlaces = 1;
            this.volumeBox.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.volumeBox.Location = new System.Drawing.Point(63, 29);
            this.volumeBox.Maximum = new decimal(new int[] {
            7200,
            0,
            0,
            0});
            this.volumeBox.Name = "nudC2SFadeOut";
            this.volumeBox.Size = new System.Drawing.Size(71, 20);
            this.volumeBox.TabIndex = 1;
            // 
            // volumeLabel
            // 
            this.volumeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.volumeLabel.AutoSize = true;
            this.volumeLabel.Location = new System.Drawing.Point(3, 32);
            this.volumeLabel.Name = "lblC2SFadeOut";
            this.volumeLabel.Size = new System.Drawing.Size(51, 13);
            this.volumeLabel.TabIndex = 0;
            this.volumeLabel.Text = "Fade Out";
            // 
            // bitrateValueLabel
            // 
            this.bitrateValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bitrateValueLabel.AutoSize = true;
            this.bitrateValueLabel.Location = new System.Drawing.Point(3, 6);
            this.bitrateValueLabel.Name = "lblC2SFadeIn";
            this.bitrateValueLabel.Size = new System.Drawing.Size(43, 13);
            this.bitrateValueLabel.TabIndex = 2;
            this.bitrateValueLabel.Text = "Fade In";
            // 
            // heightBox
            // 
            this.heightBox.DecimalPlaces = 1;
            this.heightBox.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.heightBox.Location = new System.Drawing.Point(63, 3);
            this.heightBox.Maximum = new decimal(new int[] {
            7200,
            0,
            0,
            0});
            this.heightBox.Name = "nudC2SFadeIn";
            this.heightBox.Size = new System.Drawing.Size(71, 20);
            this.heightBox.TabIndex = 3;
            // 
            // qualityBox
            // 
            this.qualityBox.DecimalPlaces = 1;
            this.qualityBox.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.qualityBox.Location = new System.Drawing.Point(63, 81);
            this.qualityBox.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.qualityBox.Name = "nudC2SVolume";
            this.qualityBox.Size = new System.Drawing.Size(71, 20);
            this.qualityBox.TabIndex = 4;
            // 
            // qualityLabel
            // 
            this.qualityLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.qualityLabel.AutoSize = true;
            this.qualityLabel.Location = new System.Drawing.Point(3, 85);
            this.qualityLabel.Name = "lblC2SVolume";
            this.qualityLabel.Size = new System.Drawing.Size(42, 13);
            this.qualityLabel.TabIndex = 5;
            this.qualityLabel.Text = "Volume";
            // 
            // progressPanel
            // 
            this.progressPanel.AutoScroll = true;
            this.progressPanel.Controls.Add(this.playerBar);
            this.progressPanel.Location = new System.Drawing.Point(6, 6);
            this.progressPanel.Name = "pnlC2SWaveform";
            this.progressPanel.Size = new System.Drawing.Size(651, 164);
            this.progressPanel.TabIndex = 1;
            // 
            // playerBar
            // 
            this.playerBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(147)))), ((int)(((byte)(140)))));
            this.playerBar.BorderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.playerBar.FileName = null;
            this.playerBar.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(1)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.playerBar.Location = new System.Drawing.Point(0, 0);
            this.playerBar.Name = "toolStripBarEx";
            this.playerBar.PlaybackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(102)))));
            this.playerBar.SelectedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.playerBar.Size = new System.Drawing.Size(150, 147);
            this.playerBar.TabIndex = 0;
            this.playerBar.TimecodeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(221)))));
            this.playerBar.UnselectedBkgndLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.playerBar.UnselectedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            // 
            // finishedTab
            // 
            this.finishedTab.BackColor = System.Drawing.Color.White;
            this.finishedTab.Controls.Add(this.finishedButton);
            this.finishedTab.Controls.Add(this.finishedLayout);
            this.finishedTab.Location = new System.Drawing.Point(4, 22);
            this.finishedTab.Name = "tabVideoFileTroubleshoot";
            this.finishedTab.Size = new System.Drawing.Size(996, 174);
            this.finishedTab.TabIndex = 3;
            this.finishedTab.Text = "Troubleshoot";
            // 
            // finishedButton
            // 
            this.finishedButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.finishedButton.Location = new System.Drawing.Point(876, 127);
            this.finishedButton.Name = "cmdC2TNormalMode";
            this.finishedButton.Size = new System.Drawing.Size(110, 35);
            this.finishedButton.TabIndex = 1;
            this.finishedButton.Text = "Normal Mode";
            this.finishedButton.UseVisualStyleBackColor = true;
            this.finishedButton.Click += new System.EventHandler(this.ShowNormalModeTab);
            // 
            // finishedLayout
            // 
            this.finishedLayout.ColumnCount = 2;
            this.finishedLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.finishedLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.finishedLayout.Controls.Add(this.finishedLabel, 0, 0);
            this.finishedLayout.Controls.Add(this.finishedFormatCombo, 1, 0);
            this.finishedLayout.Controls.Add(this.finishedRateLabel, 0, 1);
            this.finishedLayout.Controls.Add(this.endBox, 1, 1);
            this.finishedLayout.Location = new System.Drawing.Point(6, 6);
            this.finishedLayout.Name = "tlpC2T";
            this.finishedLayout.RowCount = 4;
            this.finishedLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.finishedLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.finishedLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.finishedLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.finishedLayout.Size = new System.Drawing.Size(270, 105);
            this.finishedLayout.TabIndex = 0;
            // 
            // finishedLabel
            // 
            this.finishedLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.finishedLabel.AutoSize = true;
            this.finishedLabel.Location = new System.Drawing.Point(3, 6);
            this.finishedLabel.Name = "lblC2TVideoDecoder";
            this.finishedLabel.Size = new System.Drawing.Size(78, 13);
            this.finishedLabel.TabIndex = 0;
            this.finishedLabel.Text = "Video Decoder";
            // 
            // finishedFormatCombo
            // 
            this.finishedFormatCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.finishedFormatCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.finishedFormatCombo.FormattingEnabled = true;
            this.finishedFormatCombo.Items.AddRange(new object[] {
            "Default Decoder",
            "Alternate Decoder #1",
            "Alternate Decoder #2"});
            this.finishedFormatCombo.Location = new System.Drawing.Point(101, 3);
            this.finishedFormatCombo.Name = "cmbC2TVideoDecoder";
            this.finishedFormatCombo.Size = new System.Drawing.Size(166, 21);
            this.finishedFormatCombo.TabIndex = 3;
            // 
            // finishedRateLabel
            // 
            this.finishedRateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.finishedRateLabel.AutoSize = true;
            this.finishedRateLabel.Location = new System.Drawing.Point(3, 32);
            this.finishedRateLabel.Name = "lblC2TTestVideo";
            this.finishedRateLabel.Size = new System.Drawing.Size(92, 13);
            this.finishedRateLabel.TabIndex = 6;
            this.finishedRateLabel.Text = "Create Test Audio";
            // 
            // endBox
            // 
            this.endBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.endBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.endBox.FormattingEnabled = true;
            this.endBox.Items.AddRange(new object[] {
            "Off",
            "15 Seconds Long",
            "30 Seconds Long",
            "45 Seconds Long",
            "60 Seconds Long",
            "2 Minutes Long",
            "4 Minutes Long"});
            this.endBox.Location = new System.Drawing.Point(101, 29);
            this.endBox.Name = "cmbC2TTestVideo";
            this.endBox.Size = new System.Drawing.Size(166, 21);
            this.endBox.TabIndex = 7;
            // 
            // audioTab
            // 
            this.audioTab.BackColor = System.Drawing.Color.White;
            this.audioTab.Controls.Add(this.audioFileList);
            this.audioTab.Controls.Add(this.audioConvertButton);
            this.audioTab.Controls.Add(this.audioRemoveButton);
            this.audioTab.Controls.Add(this.audioMoveUpButton);
            this.audioTab.Controls.Add(this.audioMoveDownButton);
            this.audioTab.Controls.Add(this.audioBrowseButton);
            this.audioTab.Location = new System.Drawing.Point(4, 22);
            this.audioTab.Name = "tabConvertDownloads";
            this.audioTab.Size = new System.Drawing.Size(1004, 649);
            this.audioTab.TabIndex = 5;
            this.audioTab.Text = "Downloads";
            // 
            // audioFileList
            // 
            this.audioFileList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.audioFileList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameColumn,
            this.pathColumn,
            this.durationColumn,
            this.sizeColumn,
            this.formatColumn,
            this.statusColumn,
            this.progressColumn});
            this.audioFileList.FullRowSelect = true;
            this.audioFileList.Location = new System.Drawing.Point(6, 52);
            this.audioFileList.Name = "lvC4Downloads";
            this.audioFileList.Size = new System.Drawing.Size(990, 594);
            this.audioFileList.TabIndex = 7;
            this.audioFileList.UseCompatibleStateImageBehavior = false;
            this.audioFileList.View = System.Windows.Forms.View.Details;
            // 
            // nameColumn
            // 
            this.nameColumn.Text = "Name";
            this.nameColumn.Width = 380;
            // 
            // pathColumn
            // 
            this.pathColumn.Text = "Size";
            this.pathColumn.Width = 100;
            // 
            // durationColumn
            // 
            this.durationColumn.Text = "Downloaded";
            this.durationColumn.Width = 100;
            // 
            // sizeColumn
            // 
            this.sizeColumn.Text = "Progress";
            this.sizeColumn.Width = 140;
            // 
            // formatColumn
            // 
            this.formatColumn.Text = "Done";
            // 
            // statusColumn
            // 
            this.statusColumn.Text = "Down Speed";
            this.statusColumn.Width = 100;
            // 
            // progressColumn
            // 
            this.progressColumn.Text = "ETA";
            this.progressColumn.Width = 100;
            // 
            // audioConvertButton
            // 
            this.audioConvertButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.audioConvertButton.Location = new System.Drawing.Point(886, 6);
            this.audioConvertButton.Name = "cmdC4RemoveAll";
            this.audioConvertButton.Size = new System.Drawing.Size(110, 35);
            this.audioConvertButton.TabIndex = 6;
            this.audioConvertButton.Text = "Remove All";
            this.audioConvertButton.UseVisualStyleBackColor = true;
            this.audioConvertButton.Click += new System.EventHandler(this.RemoveCompletedDownloads);
            // 
            // audioRemoveButton
            // 
            this.audioRemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.audioRemoveButton.Location = new System.Drawing.Point(770, 6);
            this.audioRemoveButton.Name = "cmdC4OpenFolder";
            this.audioRemoveButton.Size = new System.Drawing.Size(110, 35);
            this.audioRemoveButton.TabIndex = 5;
            this.audioRemoveButton.Text = "Open Folder";
            this.audioRemoveButton.UseVisualStyleBackColor = true;
            this.audioRemoveButton.Click += new System.EventHandler(this.OpenDownloadFolder);
            // 
            // audioMoveUpButton
            // 
            this.audioMoveUpButton.Location = new System.Drawing.Point(238, 6);
            this.audioMoveUpButton.Name = "cmdC4Cancel";
            this.audioMoveUpButton.Size = new System.Drawing.Size(110, 35);
            this.audioMoveUpButton.TabIndex = 4;
            this.audioMoveUpButton.Text = "Cancel";
            this.audioMoveUpButton.UseVisualStyleBackColor = true;
            this.audioMoveUpButton.Click += new System.EventHandler(this.CancelSelectedDownload);
            // 
            // audioMoveDownButton
            // 
            this.audioMoveDownButton.Location = new System.Drawing.Point(122, 6);
            this.audioMoveDownButton.Name = "cmdC4Remove";
            this.audioMoveDownButton.Size = new System.Drawing.Size(110, 35);
            this.audioMoveDownButton.TabIndex = 3;
            this.audioMoveDownButton.Text = "Remove";
            this.audioMoveDownButton.UseVisualStyleBackColor = true;
            this.audioMoveDownButton.Click += new System.EventHandler(this.RemoveSelectedDownload);
            // 
            // audioBrowseButton
            // 
            this.audioBrowseButton.Location = new System.Drawing.Point(6, 6);
            this.audioBrowseButton.Name = "cmdC4Open";
            this.audioBrowseButton.Size = new System.Drawing.Size(110, 35);
            this.audioBrowseButton.TabIndex = 2;
            this.audioBrowseButton.Text = "Open";
            this.audioBrowseButton.UseVisualStyleBackColor = true;
            this.audioBrowseButton.Click += new System.EventHandler(this.OpenDownloadedFile);
            // 
            // convertPage
            // 
            this.convertPage.BackColor = System.Drawing.Color.White;
            this.convertPage.Controls.Add(this.startPreviewButton);
            this.convertPage.Controls.Add(this.logBox);
            this.convertPage.Controls.Add(this.startButton);
            this.convertPage.Controls.Add(this.autoStartCheck2);
            this.convertPage.Location = new System.Drawing.Point(4, 22);
            this.convertPage.Name = "tabConvertConsole";
            this.convertPage.Size = new System.Drawing.Size(1004, 649);
            this.convertPage.TabIndex = 3;
            this.convertPage.Text = "Console";
            // 
            // startPreviewButton
            // 
            this.startPreviewButton.Location = new System.Drawing.Point(728, 6);
            this.startPreviewButton.Name = "cmdC5Copy";
            this.startPreviewButton.Size = new System.Drawing.Size(130, 25);
            this.startPreviewButton.TabIndex = 3;
            this.startPreviewButton.Text = "Copy Console";
            this.startPreviewButton.UseVisualStyleBackColor = true;
            this.startPreviewButton.Click += new System.EventHandler(this.CopyLogToClipboard);
            // 
            // logBox
            // 
            this.logBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.logBox.Location = new System.Drawing.Point(12, 37);
            this.logBox.Name = "rtbC5Log";
            this.logBox.Size = new System.Drawing.Size(983, 606);
            this.logBox.TabIndex = 2;
            this.logBox.Text = "";
            // 
            // startButton
            // 
            this.startButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.startButton.Location = new System.Drawing.Point(864, 6);
            this.startButton.Name = "cmbC5Clear";
            this.startButton.Size = new System.Drawing.Size(130, 25);
            this.startButton.TabIndex = 1;
            this.startButton.Text = "Clear Console";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.ClearLog);
            // 
            // autoStartCheck2
            // 
            this.autoStartCheck2.AutoSize = true;
            this.autoStartCheck2.Location = new System.Drawing.Point(12, 11);
            this.autoStartCheck2.Name = "chkC5Enable";
            this.autoStartCheck2.Size = new System.Drawing.Size(100, 17);
            this.autoStartCheck2.TabIndex = 0;
            this.autoStartCheck2.Text = "Enable Console";
            this.autoStartCheck2.UseVisualStyleBackColor = true;
            // 
            // queueTab
            // 
            this.queueTab.BackColor = System.Drawing.Color.White;
            this.queueTab.Controls.Add(this.queueInputBox);
            this.queueTab.Controls.Add(this.queueSaveButton);
            this.queueTab.Controls.Add(this.queueInputLabel);
            this.queueTab.Controls.Add(this.queueOutputBox);
            this.queueTab.Controls.Add(this.queueFolderLabel);
            this.queueTab.Controls.Add(this.queueOpenButton);
            this.queueTab.Controls.Add(this.queueGroup);
            this.queueTab.Controls.Add(this.indexList);
            this.queueTab.Controls.Add(this.queueStartButton);
            this.queueTab.Controls.Add(this.queueAddButton);
            this.queueTab.Controls.Add(this.queueRemoveButton);
            this.queueTab.Controls.Add(this.queueClearButton);
            this.queueTab.Controls.Add(this.queueUpButton);
            this.queueTab.Controls.Add(this.queueDownButton);
            this.queueTab.Controls.Add(this.deviceList);
            this.queueTab.Location = new System.Drawing.Point(4, 22);
            this.queueTab.Name = "tabLibrary";
            this.queueTab.Size = new System.Drawing.Size(1012, 677);
            this.queueTab.TabIndex = 6;
            this.queueTab.Text = "Library";
            // 
            // queueInputBox
            // 
            this.queueInputBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.queueInputBox.Location = new System.Drawing.Point(8, 40);
            this.queueInputBox.Name = "txtLPCFolder";
            this.queueInputBox.ReadOnly = true;
            this.queueInputBox.Size = new System.Drawing.Size(377, 20);
            this.queueInputBox.TabIndex = 14;
            // 
            // queueSaveButton
            // 
            this.queueSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.queueSaveButton.Location = new System.Drawing.Point(391, 37);
            this.queueSaveButton.Name = "cmdLPCFolder";
            this.queueSaveButton.Size = new System.Drawing.Size(110, 23);
            this.queueSaveButton.TabIndex = 13;
            this.queueSaveButton.Text = "Change Folder";
            this.queueSaveButton.UseVisualStyleBackColor = true;
            this.queueSaveButton.Click += new System.EventHandler(this.ApplySourceFolder);
            // 
            // queueInputLabel
            // 
            this.queueInputLabel.AutoSize = true;
            this.queueInputLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.queueInputLabel.Location = new System.Drawing.Point(3, 8);
            this.queueInputLabel.Name = "lblLPC";
            this.queueInputLabel.Size = new System.Drawing.Size(105, 29);
            this.queueInputLabel.TabIndex = 12;
            this.queueInputLabel.Text = "PC Files";
            // 
            // queueOutputBox
            // 
            this.queueOutputBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.queueOutputBox.Location = new System.Drawing.Point(507, 40);
            this.queueOutputBox.Name = "txtLDeviceFolder";
            this.queueOutputBox.ReadOnly = true;
            this.queueOutputBox.Size = new System.Drawing.Size(377, 20);
            this.queueOutputBox.TabIndex = 11;
            // 
            // queueFolderLabel
            // 
            this.queueFolderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.queueFolderLabel.AutoSize = true;
            this.queueFolderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.queueFolderLabel.Location = new System.Drawing.Point(502, 8);
            this.queueFolderLabel.Name = "lblLDevice";
            this.queueFolderLabel.Size = new System.Drawing.Size(146, 29);
            this.queueFolderLabel.TabIndex = 10;
            this.queueFolderLabel.Text = "Device Files";
            // 
            // queueOpenButton
            // 
            this.queueOpenButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.queueOpenButton.Location = new System.Drawing.Point(890, 37);
            this.queueOpenButton.Name = "cmdLDeviceFolder";
            this.queueOpenButton.Size = new System.Drawing.Size(110, 23);
            this.queueOpenButton.TabIndex = 9;
            this.queueOpenButton.Text = "Change Folder";
            this.queueOpenButton.UseVisualStyleBackColor = true;
            this.queueOpenButton.Click += new System.EventHandler(this.ApplyTargetFolder);
            // 
            // queueGroup
            // 
            this.queueGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.queueGroup.Controls.Add(this.indexLabel);
            this.queueGroup.Controls.Add(this.deviceLabel);
            this.queueGroup.Controls.Add(this.queueBrowseButton);
            this.queueGroup.Controls.Add(this.deviceNameBox);
            this.queueGroup.Location = new System.Drawing.Point(8, 594);
            this.queueGroup.Name = "grpLEditName";
            this.queueGroup.Size = new System.Drawing.Size(300, 75);
            this.queueGroup.TabIndex = 8;
            this.queueGroup.TabStop = false;
            this.queueGroup.Text = "Edit Filename";
            // 
            // indexLabel
            // 
            this.indexLabel.AutoSize = true;
            this.indexLabel.Location = new System.Drawing.Point(61, 45);
            this.indexLabel.Name = "lblLEditNameIndex";
            this.indexLabel.Size = new System.Drawing.Size(41, 13);
            this.indexLabel.TabIndex = 3;
            this.indexLabel.Text = "IndexN";
            this.indexLabel.Visible = false;
            // 
            // deviceLabel
            // 
            this.deviceLabel.AutoSize = true;
            this.deviceLabel.Location = new System.Drawing.Point(6, 45);
            this.deviceLabel.Name = "lblLEditNameListView";
            this.deviceLabel.Size = new System.Drawing.Size(49, 13);
            this.deviceLabel.TabIndex = 2;
            this.deviceLabel.Text = "DeviceN";
            this.deviceLabel.Visible = false;
            // 
            // queueBrowseButton
            // 
            this.queueBrowseButton.Location = new System.Drawing.Point(219, 45);
            this.queueBrowseButton.Name = "cmdLEditName";
            this.queueBrowseButton.Size = new System.Drawing.Size(75, 23);
            this.queueBrowseButton.TabIndex = 1;
            this.queueBrowseButton.Text = "Apply";
            this.queueBrowseButton.UseVisualStyleBackColor = true;
            this.queueBrowseButton.Click += new System.EventHandler(this.TransferSelectedFile);
            // 
            // deviceNameBox
            // 
            this.deviceNameBox.Location = new System.Drawing.Point(6, 19);
            this.deviceNameBox.Name = "txtLEditName";
            this.deviceNameBox.Size = new System.Drawing.Size(288, 20);
            this.deviceNameBox.TabIndex = 0;
            // 
            // indexList
            // 
            this.indexList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.indexList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.queueNameColumn,
            this.queueSourceColumn,
            this.queueTargetColumn});
            this.indexList.Location = new System.Drawing.Point(8, 66);
            this.indexList.Name = "lvLPCFiles";
            this.indexList.Size = new System.Drawing.Size(493, 522);
            this.indexList.TabIndex = 7;
            this.indexList.UseCompatibleStateImageBehavior = false;
            this.indexList.View = System.Windows.Forms.View.Details;
            this.indexList.SelectedIndexChanged += new System.EventHandler(this.SelectPcFile);
            // 
            // queueNameColumn
            // 
            this.queueNameColumn.Text = "Name";
            this.queueNameColumn.Width = 210;
            // 
            // queueSourceColumn
            // 
            this.queueSourceColumn.Text = "Size";
            this.queueSourceColumn.Width = 100;
            // 
            // queueTargetColumn
            // 
            this.queueTargetColumn.Text = "Date";
            this.queueTargetColumn.Width = 130;
            // 
            // queueStartButton
            // 
            this.queueStartButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.queueStartButton.Location = new System.Drawing.Point(658, 594);
            this.queueStartButton.Name = "cmdLPlay";
            this.queueStartButton.Size = new System.Drawing.Size(110, 35);
            this.queueStartButton.TabIndex = 6;
            this.queueStartButton.Text = "Play File";
            this.queueStartButton.UseVisualStyleBackColor = true;
            this.queueStartButton.Click += new System.EventHandler(this.OpenSelectedFile);
            // 
            // queueAddButton
            // 
            this.queueAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.queueAddButton.Location = new System.Drawing.Point(658, 635);
            this.queueAddButton.Name = "cmdLDelete";
            this.queueAddButton.Size = new System.Drawing.Size(110, 35);
            this.queueAddButton.TabIndex = 5;
            this.queueAddButton.Text = "Delete File";
            this.queueAddButton.UseVisualStyleBackColor = true;
            this.queueAddButton.Click += new System.EventHandler(this.DeleteSelectedFiles);
            // 
            // queueRemoveButton
            // 
            this.queueRemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.queueRemoveButton.Location = new System.Drawing.Point(774, 594);
            this.queueRemoveButton.Name = "cmdLMoveToPC";
            this.queueRemoveButton.Size = new System.Drawing.Size(110, 35);
            this.queueRemoveButton.TabIndex = 4;
            this.queueRemoveButton.Text = "Move to PC";
            this.queueRemoveButton.UseVisualStyleBackColor = true;
            this.queueRemoveButton.Click += new System.EventHandler(this.CopySelectedDeviceFilesToPc);
            // 
            // queueClearButton
            // 
            this.queueClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.queueClearButton.Location = new System.Drawing.Point(774, 635);
            this.queueClearButton.Name = "cmdLMoveToDevice";
            this.queueClearButton.Size = new System.Drawing.Size(110, 35);
            this.queueClearButton.TabIndex = 3;
            this.queueClearButton.Text = "Move to Device";
            this.queueClearButton.UseVisualStyleBackColor = true;
            this.queueClearButton.Click += new System.EventHandler(this.CopySelectedPcFilesToDevice);
            // 
            // queueUpButton
            // 
            this.queueUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.queueUpButton.Location = new System.Drawing.Point(890, 594);
            this.queueUpButton.Name = "cmdLCopyToPC";
            this.queueUpButton.Size = new System.Drawing.Size(110, 35);
            this.queueUpButton.TabIndex = 2;
            this.queueUpButton.Text = "Copy to PC";
            this.queueUpButton.UseVisualStyleBackColor = true;
            this.queueUpButton.Click += new System.EventHandler(this.ExportSelectedDeviceFiles);
            // 
            // queueDownButton
            // 
            this.queueDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.queueDownButton.Location = new System.Drawing.Point(890, 635);
            this.queueDownButton.Name = "cmdLCopyToDevice";
            this.queueDownButton.Size = new System.Drawing.Size(110, 35);
            this.queueDownButton.TabIndex = 1;
            this.queueDownButton.Text = "Copy to Device";
            this.queueDownButton.UseVisualStyleBackColor = true;
            this.queueDownButton.Click += new System.EventHandler(this.MoveSelectedPcFiles);
            // 
            // deviceList
            // 
            this.deviceList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deviceList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.queueStatusColumn,
            this.queueProgressColumn,
            this.queueSizeColumn});
            this.deviceList.Location = new System.Drawing.Point(507, 66);
            this.deviceList.Name = "lvLDeviceFiles";
            this.deviceList.Size = new System.Drawing.Size(493, 522);
            this.deviceList.TabIndex = 0;
            this.deviceList.UseCompatibleStateImageBehavior = false;
            this.deviceList.View = System.Windows.Forms.View.Details;
            this.deviceList.SelectedIndexChanged += new System.EventHandler(this.SelectDeviceFile);
            // 
            // queueStatusColumn
            // 
            this.queueStatusColumn.Text = "Name";
            this.queueStatusColumn.Width = 210;
            // 
            // queueProgressColumn
            // 
            this.queueProgressColumn.Text = "Size";
            this.queueProgressColumn.Width = 100;
            // 
            // queueSizeColumn
            // 
            this.queueSizeColumn.Text = "Date";
            this.queueSizeColumn.Width = 130;
            // 
            // videoTab
            // 
            this.videoTab.BackColor = System.Drawing.Color.White;
            this.videoTab.Controls.Add(this.ringtoneTabs);
            this.videoTab.Location = new System.Drawing.Point(4, 22);
            this.videoTab.Name = "tabSettings";
            this.videoTab.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.videoTab.Size = new System.Drawing.Size(1012, 677);
            this.videoTab.TabIndex = 2;
            this.videoTab.Text = "Settings";
            // 
            // ringtoneTabs
            // 
            this.ringtoneTabs.Controls.Add(this.powerTab);
            this.ringtoneTabs.Controls.Add(this.ringtoneMakerTab);
            this.ringtoneTabs.Controls.Add(this.settingsTab);
            this.ringtoneTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ringtoneTabs.Location = new System.Drawing.Point(0, 2);
            this.ringtoneTabs.Name = "tabSettingsMain";
            this.ringtoneTabs.SelectedIndex = 0;
            this.ringtoneTabs.Size = new System.Drawing.Size(1012, 675);
            this.ringtoneTabs.TabIndex = 0;
            // 
            // powerTab
            // 
            this.powerTab.BackColor = System.Drawing.Color.White;
            this.powerTab.Controls.Add(this.powerSaveButton);
            this.powerTab.Controls.Add(this.powerGroup);
            this.powerTab.Location = new System.Drawing.Point(4, 22);
            this.powerTab.Name = "tabSettingsEncoding";
            this.powerTab.Size = new System.Drawing.Size(1004, 649);
            this.powerTab.TabIndex = 1;
            this.powerTab.Text = "Encoding";
            // 
            // powerSaveButton
            // 
            this.powerSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.powerSaveButton.Location = new System.Drawing.Point(860, 608);
            this.powerSaveButton.Name = "cmdS2SaveSettings";
            this.powerSaveButton.Size = new System.Drawing.Size(136, 35);
            this.powerSaveButton.TabIndex = 57;
            this.powerSaveButton.Text = "Save Settings";
            this.powerSaveButton.UseVisualStyleBackColor = true;
            this.powerSaveButton.Click += new System.EventHandler(this.SaveProfileSettingsOnChange);
            // 
            // powerGroup
            // 
            this.powerGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.powerGroup.Controls.Add(this.powerBrowseButton);
            this.powerGroup.Controls.Add(this.powerConvertButton);
            this.powerGroup.Controls.Add(this.powerPreviewButton);
            this.powerGroup.Controls.Add(this.powerLayout);
            this.powerGroup.Location = new System.Drawing.Point(6, 6);
            this.powerGroup.Name = "grpS2Profiles";
            this.powerGroup.Size = new System.Drawing.Size(990, 81);
            this.powerGroup.TabIndex = 55;
            this.powerGroup.TabStop = false;
            this.powerGroup.Text = "Encoding Profiles";
            // 
            // powerBrowseButton
            // 
            this.powerBrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.powerBrowseButton.Location = new System.Drawing.Point(758, 25);
            this.powerBrowseButton.Name = "cmdS2PRemoveProfile";
            this.powerBrowseButton.Size = new System.Drawing.Size(110, 35);
            this.powerBrowseButton.TabIndex = 7;
            this.powerBrowseButton.Text = "Remove Profile";
            this.powerBrowseButton.UseVisualStyleBackColor = true;
            this.powerBrowseButton.Click += new System.EventHandler(this.DeleteProfile);
            // 
            // powerConvertButton
            // 
            this.powerConvertButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.powerConvertButton.Location = new System.Drawing.Point(874, 25);
            this.powerConvertButton.Name = "cmdS2PEditProfile";
            this.powerConvertButton.Size = new System.Drawing.Size(110, 35);
            this.powerConvertButton.TabIndex = 6;
            this.powerConvertButton.Text = "Edit Profile";
            this.powerConvertButton.UseVisualStyleBackColor = true;
            this.powerConvertButton.Click += new System.EventHandler(this.EditProfile);
            // 
            // powerPreviewButton
            // 
            this.powerPreviewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.powerPreviewButton.Location = new System.Drawing.Point(642, 25);
            this.powerPreviewButton.Name = "cmdS2PNewProfile";
            this.powerPreviewButton.Size = new System.Drawing.Size(110, 35);
            this.powerPreviewButton.TabIndex = 3;
            this.powerPreviewButton.Text = "New Profile";
            this.powerPreviewButton.UseVisualStyleBackColor = true;
            this.powerPreviewButton.Click += new System.EventHandler(this.AddProfile);
            // 
            // powerLayout
            // 
            this.powerLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.powerLayout.ColumnCount = 2;
            this.powerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.powerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.powerLayout.Controls.Add(this.powerFormatLabel, 0, 0);
            this.powerLayout.Controls.Add(this.powerRateLabel, 0, 1);
            this.powerLayout.Controls.Add(this.filterBox, 1, 0);
            this.powerLayout.Controls.Add(this.powerRateCombo, 1, 1);
            this.powerLayout.Location = new System.Drawing.Point(6, 19);
            this.powerLayout.Name = "tlpS2Profiles";
            this.powerLayout.RowCount = 2;
            this.powerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.powerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.powerLayout.Size = new System.Drawing.Size(400, 53);
            this.powerLayout.TabIndex = 2;
            // 
            // powerFormatLabel
            // 
            this.powerFormatLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.powerFormatLabel.AutoSize = true;
            this.powerFormatLabel.Location = new System.Drawing.Point(3, 6);
            this.powerFormatLabel.Name = "lblS2PDevice";
            this.powerFormatLabel.Size = new System.Drawing.Size(41, 13);
            this.powerFormatLabel.TabIndex = 1;
            this.powerFormatLabel.Text = "Device";
            // 
            // powerRateLabel
            // 
            this.powerRateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.powerRateLabel.AutoSize = true;
            this.powerRateLabel.Location = new System.Drawing.Point(3, 32);
            this.powerRateLabel.Name = "lblS2PProfile";
            this.powerRateLabel.Size = new System.Drawing.Size(36, 13);
            this.powerRateLabel.TabIndex = 2;
            this.powerRateLabel.Text = "Profile";
            // 
            // filterBox
            // 
            this.filterBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterBox.FormattingEnabled = true;
            this.filterBox.Location = new System.Drawing.Point(50, 3);
            this.filterBox.Name = "cmbS2PDevice";
            this.filterBox.Size = new System.Drawing.Size(347, 21);
            this.filterBox.TabIndex = 4;
            this.filterBox.SelectedIndexChanged += new System.EventHandler(this.OnProfileTypeChanged);
            // 
            // powerRateCombo
            // 
            this.powerRateCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerRateCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.powerRateCombo.FormattingEnabled = true;
            this.powerRateCombo.Location = new System.Drawing.Point(50, 28);
            this.powerRateCombo.Name = "cmbS2PProfile";
            this.powerRateCombo.Size = new System.Drawing.Size(347, 21);
            this.powerRateCombo.TabIndex = 5;
            // 
            // ringtoneMakerTab
            // 
            this.ringtoneMakerTab.BackColor = System.Drawing.Color.White;
            this.ringtoneMakerTab.Controls.Add(this.finishedGroup);
            this.ringtoneMakerTab.Controls.Add(this.fileGroup);
            this.ringtoneMakerTab.Controls.Add(this.saveSettingsButton);
            this.ringtoneMakerTab.Controls.Add(this.settingsGroup);
            this.ringtoneMakerTab.Location = new System.Drawing.Point(4, 22);
            this.ringtoneMakerTab.Name = "tabSettingsConverter";
            this.ringtoneMakerTab.Padding = new System.Windows.Forms.Padding(3);
            this.ringtoneMakerTab.Size = new System.Drawing.Size(1004, 649);
            this.ringtoneMakerTab.TabIndex = 0;
            this.ringtoneMakerTab.Text = "Converter";
            // 
            // finishedGroup
            // 
            this.finishedGroup.Controls.Add(this.finishedPathLayout);
            this.finishedGroup.Location = new System.Drawing.Point(6, 272);
            this.finishedGroup.Name = "grpS1PSP";
            this.finishedGroup.Size = new System.Drawing.Size(990, 54);
            this.finishedGroup.TabIndex = 56;
            this.finishedGroup.TabStop = false;
            this.finishedGroup.Text = "PSP Settings";
            this.finishedGroup.Visible = false;
            // 
            // finishedPathLayout
            // 
            this.finishedPathLayout.ColumnCount = 2;
            this.finishedPathLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.finishedPathLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.finishedPathLayout.Controls.Add(this.finishedTypeLabel, 0, 0);
            this.finishedPathLayout.Controls.Add(this.finishedTypeCombo, 1, 0);
            this.finishedPathLayout.Location = new System.Drawing.Point(6, 19);
            this.finishedPathLayout.Name = "tlpS1PSP1";
            this.finishedPathLayout.RowCount = 1;
            this.finishedPathLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.finishedPathLayout.Size = new System.Drawing.Size(506, 27);
            this.finishedPathLayout.TabIndex = 0;
            // 
            // finishedTypeLabel
            // 
            this.finishedTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.finishedTypeLabel.AutoSize = true;
            this.finishedTypeLabel.Location = new System.Drawing.Point(3, 7);
            this.finishedTypeLabel.Name = "lblS1PSPFirmware";
            this.finishedTypeLabel.Size = new System.Drawing.Size(87, 13);
            this.finishedTypeLabel.TabIndex = 0;
            this.finishedTypeLabel.Text = "Firmware Version";
            // 
            // finishedTypeCombo
            // 
            this.finishedTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.finishedTypeCombo.FormattingEnabled = true;
            this.finishedTypeCombo.Items.AddRange(new object[] {
            "6.31",
            "6.30",
            "6.20",
            "6.10",
            "6.00",
            "5.70",
            "5.55",
            "5.51",
            "5.50",
            "5.05",
            "5.03",
            "5.02",
            "5.01",
            "5.00",
            "4.20",
            "4.05",
            "4.01",
            "4.00",
            "3.96",
            "3.95",
            "3.93",
            "3.90",
            "3.80",
            "3.73",
            "3.72",
            "3.71",
            "3.70",
            "3.60",
            "3.52",
            "3.51",
            "3.50",
            "3.40",
            "3.30",
            "3.11",
            "3.10",
            "3.03",
            "3.02",
            "3.01",
            "3.00",
            "2.82",
            "2.81",
            "2.80",
            "2.71",
            "2.70",
            "2.60",
            "2.50",
            "2.01",
            "2.00",
            "1.52",
            "1.51",
            "1.50",
            "1.00"});
            this.finishedTypeCombo.Location = new System.Drawing.Point(96, 3);
            this.finishedTypeCombo.Name = "cmbS1PSPFirmware";
            this.finishedTypeCombo.Size = new System.Drawing.Size(120, 21);
            this.finishedTypeCombo.TabIndex = 2;
            // 
            // fileGroup
            // 
            this.fileGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileGroup.Controls.Add(this.browseNormalButton);
            this.fileGroup.Controls.Add(this.normalOptionCheck);
            this.fileGroup.Controls.Add(this.fileLayout);
            this.fileGroup.Location = new System.Drawing.Point(6, 191);
            this.fileGroup.Name = "grpS1Downloads";
            this.fileGroup.Size = new System.Drawing.Size(990, 75);
            this.fileGroup.TabIndex = 55;
            this.fileGroup.TabStop = false;
            this.fileGroup.Text = "Download Settings";
            // 
            // browseNormalButton
            // 
            this.browseNormalButton.Location = new System.Drawing.Point(518, 22);
            this.browseNormalButton.Name = "cmdS1DownloadDir";
            this.browseNormalButton.Size = new System.Drawing.Size(90, 20);
            this.browseNormalButton.TabIndex = 7;
            this.browseNormalButton.Text = "Browse";
            this.browseNormalButton.UseVisualStyleBackColor = true;
            this.browseNormalButton.Click += new System.EventHandler(this.NormalizeWorkingFolder);
            // 
            // normalOptionCheck
            // 
            this.normalOptionCheck.AutoSize = true;
            this.normalOptionCheck.Location = new System.Drawing.Point(12, 52);
            this.normalOptionCheck.Name = "chkS1ConvertDownloads";
            this.normalOptionCheck.Size = new System.Drawing.Size(214, 17);
            this.normalOptionCheck.TabIndex = 15;
            this.normalOptionCheck.Text = "Automatically Convert Video Downloads";
            this.normalOptionCheck.UseVisualStyleBackColor = true;
            // 
            // fileLayout
            // 
            this.fileLayout.ColumnCount = 2;
            this.fileLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fileLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fileLayout.Controls.Add(this.fileNameLabel, 0, 0);
            this.fileLayout.Controls.Add(this.nameBox, 1, 0);
            this.fileLayout.Location = new System.Drawing.Point(6, 19);
            this.fileLayout.Name = "tlpS1Downloads1";
            this.fileLayout.RowCount = 1;
            this.fileLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.fileLayout.Size = new System.Drawing.Size(506, 26);
            this.fileLayout.TabIndex = 13;
            // 
            // fileNameLabel
            // 
            this.fileNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.fileNameLabel.AutoSize = true;
            this.fileNameLabel.Location = new System.Drawing.Point(3, 6);
            this.fileNameLabel.Name = "lblS1DownloadDir";
            this.fileNameLabel.Size = new System.Drawing.Size(87, 13);
            this.fileNameLabel.TabIndex = 0;
            this.fileNameLabel.Text = "Download Folder";
            // 
            // nameBox
            // 
            this.nameBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nameBox.Location = new System.Drawing.Point(96, 3);
            this.nameBox.Name = "txtS1DownloadDir";
            this.nameBox.Size = new System.Drawing.Size(407, 20);
            this.nameBox.TabIndex = 4;
            // 
            // saveSettingsButton
            // 
            this.saveSettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveSettingsButton.Location = new System.Drawing.Point(860, 608);
            this.saveSettingsButton.Name = "cmdS1SaveSettings";
            this.saveSettingsButton.Size = new System.Drawing.Size(136, 35);
            this.saveSettingsButton.TabIndex = 52;
            this.saveSettingsButton.Text = "Save Settings";
            this.saveSettingsButton.UseVisualStyleBackColor = true;
            this.saveSettingsButton.Click += new System.EventHandler(this.SaveCurrentProfile);
            // 
            // settingsGroup
            // 
            this.settingsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.settingsGroup.Controls.Add(this.finishedOpenButton);
            this.settingsGroup.Controls.Add(this.nextStepButton);
            this.settingsGroup.Controls.Add(this.powerOptionCheck);
            this.settingsGroup.Controls.Add(this.settingsLayout);
            this.settingsGroup.Location = new System.Drawing.Point(6, 6);
            this.settingsGroup.Name = "grpS1Default";
            this.settingsGroup.Size = new System.Drawing.Size(990, 179);
            this.settingsGroup.TabIndex = 50;
            this.settingsGroup.TabStop = false;
            this.settingsGroup.Text = "Ringtone Creator Defaults";
            // 
            // finishedOpenButton
            // 
            this.finishedOpenButton.Location = new System.Drawing.Point(518, 97);
            this.finishedOpenButton.Name = "cmdS1DDeviceDir";
            this.finishedOpenButton.Size = new System.Drawing.Size(90, 23);
            this.finishedOpenButton.TabIndex = 15;
            this.finishedOpenButton.Text = "Browse";
            this.finishedOpenButton.UseVisualStyleBackColor = true;
            this.finishedOpenButton.Click += new System.EventHandler(this.NormalizeAndApplyPath);
            // 
            // nextStepButton
            // 
            this.nextStepButton.Location = new System.Drawing.Point(518, 22);
            this.nextStepButton.Name = "cmdS1DOutputDir";
            this.nextStepButton.Size = new System.Drawing.Size(90, 20);
            this.nextStepButton.TabIndex = 7;
            this.nextStepButton.Text = "Browse";
            this.nextStepButton.UseVisualStyleBackColor = true;
            this.nextStepButton.Click += new System.EventHandler(this.NormalizeLibraryPath);
            // 
            // powerOptionCheck
            // 
            this.powerOptionCheck.AutoSize = true;
            this.powerOptionCheck.Location = new System.Drawing.Point(12, 156);
            this.powerOptionCheck.Name = "chkS1DAutoItunesAdd";
            this.powerOptionCheck.Size = new System.Drawing.Size(172, 17);
            this.powerOptionCheck.TabIndex = 14;
            this.powerOptionCheck.Text = "Add Ringtone to iTunes Library";
            this.powerOptionCheck.UseVisualStyleBackColor = true;
            // 
            // settingsLayout
            // 
            this.settingsLayout.ColumnCount = 2;
            this.settingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.settingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.settingsLayout.Controls.Add(this.optionLabel, 0, 0);
            this.settingsLayout.Controls.Add(this.defaultNameBox, 1, 0);
            this.settingsLayout.Controls.Add(this.channelsCombo, 1, 4);
            this.settingsLayout.Controls.Add(this.channelsLabel, 0, 4);
            this.settingsLayout.Controls.Add(this.formatCombo, 1, 1);
            this.settingsLayout.Controls.Add(this.bitrateLabel, 0, 1);
            this.settingsLayout.Controls.Add(this.formatLabel, 0, 2);
            this.settingsLayout.Controls.Add(this.bitrateCombo, 1, 2);
            this.settingsLayout.Controls.Add(this.finishedPathLabel, 0, 3);
            this.settingsLayout.Controls.Add(this.commentBox, 1, 3);
            this.settingsLayout.Location = new System.Drawing.Point(6, 19);
            this.settingsLayout.Name = "tlpS1Default1";
            this.settingsLayout.RowCount = 5;
            this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.settingsLayout.Size = new System.Drawing.Size(506, 131);
            this.settingsLayout.TabIndex = 11;
            // 
            // optionLabel
            // 
            this.optionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optionLabel.AutoSize = true;
            this.optionLabel.Location = new System.Drawing.Point(3, 6);
            this.optionLabel.Name = "lblS1DOutputDir";
            this.optionLabel.Size = new System.Drawing.Size(84, 13);
            this.optionLabel.TabIndex = 13;
            this.optionLabel.Text = "Output Directory";
            // 
            // defaultNameBox
            // 
            this.defaultNameBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultNameBox.Location = new System.Drawing.Point(95, 3);
            this.defaultNameBox.Name = "txtS1DOutputDir";
            this.defaultNameBox.Size = new System.Drawing.Size(408, 20);
            this.defaultNameBox.TabIndex = 15;
            // 
            // channelsCombo
            // 
            this.channelsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channelsCombo.FormattingEnabled = true;
            this.channelsCombo.Items.AddRange(new object[] {
            "Low",
            "BelowNormal",
            "Normal",
            "AboveNormal",
            "High"});
            this.channelsCombo.Location = new System.Drawing.Point(95, 107);
            this.channelsCombo.Name = "cmbS1DCpuUsage";
            this.channelsCombo.Size = new System.Drawing.Size(121, 21);
            this.channelsCombo.TabIndex = 11;
            // 
            // channelsLabel
            // 
            this.channelsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.channelsLabel.AutoSize = true;
            this.channelsLabel.Location = new System.Drawing.Point(3, 111);
            this.channelsLabel.Name = "lblS1DCpuUsage";
            this.channelsLabel.Size = new System.Drawing.Size(63, 13);
            this.channelsLabel.TabIndex = 12;
            this.channelsLabel.Text = "CPU Usage";
            // 
            // formatCombo
            // 
            this.formatCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formatCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatCombo.FormattingEnabled = true;
            this.formatCombo.Location = new System.Drawing.Point(95, 29);
            this.formatCombo.Name = "cmbS1DDevice";
            this.formatCombo.Size = new System.Drawing.Size(408, 21);
            this.formatCombo.TabIndex = 9;
            this.formatCombo.SelectedIndexChanged += new System.EventHandler(this.OnPrimaryProfileChanged);
            // 
            // bitrateLabel
            // 
            this.bitrateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bitrateLabel.AutoSize = true;
            this.bitrateLabel.Location = new System.Drawing.Point(3, 32);
            this.bitrateLabel.Name = "lblS1DDevice";
            this.bitrateLabel.Size = new System.Drawing.Size(41, 13);
            this.bitrateLabel.TabIndex = 7;
            this.bitrateLabel.Text = "Device";
            // 
            // formatLabel
            // 
            this.formatLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.formatLabel.AutoSize = true;
            this.formatLabel.Location = new System.Drawing.Point(3, 58);
            this.formatLabel.Name = "lblS1DProfile";
            this.formatLabel.Size = new System.Drawing.Size(36, 13);
            this.formatLabel.TabIndex = 8;
            this.formatLabel.Text = "Profile";
            // 
            // bitrateCombo
            // 
            this.bitrateCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bitrateCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitrateCombo.FormattingEnabled = true;
            this.bitrateCombo.Location = new System.Drawing.Point(95, 55);
            this.bitrateCombo.Name = "cmbS1DProfile";
            this.bitrateCombo.Size = new System.Drawing.Size(408, 21);
            this.bitrateCombo.TabIndex = 10;
            // 
            // finishedPathLabel
            // 
            this.finishedPathLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.finishedPathLabel.AutoSize = true;
            this.finishedPathLabel.Location = new System.Drawing.Point(3, 84);
            this.finishedPathLabel.Name = "lblS1DDeviceDir";
            this.finishedPathLabel.Size = new System.Drawing.Size(86, 13);
            this.finishedPathLabel.TabIndex = 16;
            this.finishedPathLabel.Text = "Device Directory";
            // 
            // commentBox
            // 
            this.commentBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commentBox.Location = new System.Drawing.Point(95, 81);
            this.commentBox.Name = "txtS1DDeviceDir";
            this.commentBox.Size = new System.Drawing.Size(408, 20);
            this.commentBox.TabIndex = 17;
            // 
            // settingsTab
            // 
            this.settingsTab.BackColor = System.Drawing.Color.White;
            this.settingsTab.Controls.Add(this.zoomGroup);
            this.settingsTab.Controls.Add(this.wizardGoButton);
            this.settingsTab.Controls.Add(this.advancedGroup);
            this.settingsTab.Location = new System.Drawing.Point(4, 22);
            this.settingsTab.Name = "tabSettingsUI";
            this.settingsTab.Size = new System.Drawing.Size(1004, 649);
            this.settingsTab.TabIndex = 2;
            this.settingsTab.Text = "User Interface";
            // 
            // zoomGroup
            // 
            this.zoomGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zoomGroup.Controls.Add(this.autoStartCheck);
            this.zoomGroup.Location = new System.Drawing.Point(6, 95);
            this.zoomGroup.Name = "grpS3General";
            this.zoomGroup.Size = new System.Drawing.Size(990, 44);
            this.zoomGroup.TabIndex = 3;
            this.zoomGroup.TabStop = false;
            this.zoomGroup.Text = "General";
            // 
            // autoStartCheck
            // 
            this.autoStartCheck.AutoSize = true;
            this.autoStartCheck.Location = new System.Drawing.Point(12, 19);
            this.autoStartCheck.Name = "chkS3GHideToTray";
            this.autoStartCheck.Size = new System.Drawing.Size(139, 17);
            this.autoStartCheck.TabIndex = 0;
            this.autoStartCheck.Text = "Minimize to System Tray";
            this.autoStartCheck.UseVisualStyleBackColor = true;
            // 
            // wizardGoButton
            // 
            this.wizardGoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardGoButton.Location = new System.Drawing.Point(860, 608);
            this.wizardGoButton.Name = "cmdS3SaveSettings";
            this.wizardGoButton.Size = new System.Drawing.Size(136, 35);
            this.wizardGoButton.TabIndex = 1;
            this.wizardGoButton.Text = "Save Settings";
            this.wizardGoButton.UseVisualStyleBackColor = true;
            this.wizardGoButton.Click += new System.EventHandler(this.ApplySettingsChange);
            // 
            // advancedGroup
            // 
            this.advancedGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.advancedGroup.Controls.Add(this.advancedLayout);
            this.advancedGroup.Location = new System.Drawing.Point(6, 6);
            this.advancedGroup.Name = "grpS3Convert";
            this.advancedGroup.Size = new System.Drawing.Size(990, 83);
            this.advancedGroup.TabIndex = 0;
            this.advancedGroup.TabStop = false;
            this.advancedGroup.Text = "Ringtone Creator";
            // 
            // advancedLayout
            // 
            this.advancedLayout.ColumnCount = 2;
            this.advancedLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.advancedLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.advancedLayout.Controls.Add(this.formatBox, 1, 1);
            this.advancedLayout.Controls.Add(this.advancedLabel, 0, 1);
            this.advancedLayout.Controls.Add(this.wizardStatusLabel, 0, 0);
            this.advancedLayout.Controls.Add(this.deviceBox, 1, 0);
            this.advancedLayout.Location = new System.Drawing.Point(6, 19);
            this.advancedLayout.Name = "tlpS3CV1";
            this.advancedLayout.RowCount = 2;
            this.advancedLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.advancedLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.advancedLayout.Size = new System.Drawing.Size(270, 53);
            this.advancedLayout.TabIndex = 0;
            // 
            // formatBox
            // 
            this.formatBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formatBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatBox.FormattingEnabled = true;
            this.formatBox.Items.AddRange(new object[] {
            "Prompt",
            "Normal",
            "Power"});
            this.formatBox.Location = new System.Drawing.Point(109, 29);
            this.formatBox.Name = "cmbS3CVMode";
            this.formatBox.Size = new System.Drawing.Size(158, 21);
            this.formatBox.TabIndex = 1;
            // 
            // advancedLabel
            // 
            this.advancedLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.advancedLabel.AutoSize = true;
            this.advancedLabel.Location = new System.Drawing.Point(3, 33);
            this.advancedLabel.Name = "lblS3CVMode";
            this.advancedLabel.Size = new System.Drawing.Size(71, 13);
            this.advancedLabel.TabIndex = 0;
            this.advancedLabel.Text = "Creator Mode";
            // 
            // wizardStatusLabel
            // 
            this.wizardStatusLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.wizardStatusLabel.AutoSize = true;
            this.wizardStatusLabel.Location = new System.Drawing.Point(3, 6);
            this.wizardStatusLabel.Name = "lblS3CVSteps";
            this.wizardStatusLabel.Size = new System.Drawing.Size(100, 13);
            this.wizardStatusLabel.TabIndex = 2;
            this.wizardStatusLabel.Text = "Normal Mode Steps";
            // 
            // deviceBox
            // 
            this.deviceBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deviceBox.FormattingEnabled = true;
            this.deviceBox.Items.AddRange(new object[] {
            "Show All Steps",
            "Skip Step 2"});
            this.deviceBox.Location = new System.Drawing.Point(109, 3);
            this.deviceBox.Name = "cmbS3CVSteps";
            this.deviceBox.Size = new System.Drawing.Size(158, 21);
            this.deviceBox.TabIndex = 3;
            // 
            // startupTab
            // 
            this.startupTab.Controls.Add(this.adBrowser);
            this.startupTab.Location = new System.Drawing.Point(4, 22);
            this.startupTab.Name = "tabInterstitial";
            this.startupTab.Size = new System.Drawing.Size(1012, 677);
            this.startupTab.TabIndex = 5;
            this.startupTab.Text = "Interstitial";
            this.startupTab.UseVisualStyleBackColor = true;
            // 
            // adBrowser
            // 
            this.adBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adBrowser.Location = new System.Drawing.Point(0, 0);
            this.adBrowser.Name = "webInterstitial";
            this.adBrowser.Size = new System.Drawing.Size(1012, 677);
            this.adBrowser.TabIndex = 1;
            // 
            // trayIcon
            // 
            this.trayIcon.ContextMenuStrip = this.trayMenu;
            this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIcon.Icon")));
            this.trayIcon.Text = "Ringtonesia Maker";
            this.trayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnTrayDoubleClick);
            // 
            // trayMenu
            // 
            this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showMenuItem,
            this.exitMenuItem});
            this.trayMenu.Name = "trayMenu";
            this.trayMenu.Size = new System.Drawing.Size(164, 48);
            // 
            // showMenuItem
            // 
            this.showMenuItem.Name = "openConverterToolStripMenuItem";
            this.showMenuItem.Size = new System.Drawing.Size(163, 22);
            this.showMenuItem.Text = "Open Converter";
            this.showMenuItem.Click += new System.EventHandler(this.OnTrayClick);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitToolStripMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(163, 22);
            this.exitMenuItem.Text = "Exit";
            this.exitMenuItem.Click += new System.EventHandler(this.OnExitClick);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpTabButton,
            this.convertToolButton,
            this.queueToolButton,
            this.ringtoneToolButton,
            this.helpModeButton,
            this.toolStripTitle});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "tsMenu";
            this.mainToolStrip.Size = new System.Drawing.Size(1016, 25);
            this.mainToolStrip.TabIndex = 1;
            this.mainToolStrip.Text = "Menu";
            // 
            // helpTabButton
            // 
            this.helpTabButton.Checked = true;
            this.helpTabButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.helpTabButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbHome.Image")));
            this.helpTabButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpTabButton.Name = "tsbHome";
            this.helpTabButton.Size = new System.Drawing.Size(54, 22);
            this.helpTabButton.Text = "Home";
            this.helpTabButton.Click += new System.EventHandler(this.ShowHelpTab);
            // 
            // convertToolButton
            // 
            this.convertToolButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbConvert.Image")));
            this.convertToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.convertToolButton.Name = "tsbConvert";
            this.convertToolButton.Size = new System.Drawing.Size(70, 22);
            this.convertToolButton.Text = "Ringtone";
            this.convertToolButton.Click += new System.EventHandler(this.ShowConvertTab);
            // 
            // queueToolButton
            // 
            this.queueToolButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbLibrary.Image")));
            this.queueToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.queueToolButton.Name = "tsbLibrary";
            this.queueToolButton.Size = new System.Drawing.Size(60, 22);
            this.queueToolButton.Text = "Library";
            this.queueToolButton.Visible = false;
            this.queueToolButton.Click += new System.EventHandler(this.ShowRingtoneTab);
            // 
            // ringtoneToolButton
            // 
            this.ringtoneToolButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbSettings.Image")));
            this.ringtoneToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ringtoneToolButton.Name = "tsbSettings";
            this.ringtoneToolButton.Size = new System.Drawing.Size(66, 22);
            this.ringtoneToolButton.Text = "Settings";
            this.ringtoneToolButton.Click += new System.EventHandler(this.ShowVideoTab);
            // 
            // helpModeButton
            // 
            this.helpModeButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbHelp.Image")));
            this.helpModeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpModeButton.Name = "tsbHelp";
            this.helpModeButton.Size = new System.Drawing.Size(48, 22);
            this.helpModeButton.Text = "Help";
            this.helpModeButton.Click += new System.EventHandler(this.ShowHelpBrowser);
            // 
            // toolStripTitle
            // 
            this.toolStripTitle.Name = "tslInterstitial";
            this.toolStripTitle.Size = new System.Drawing.Size(44, 22);
            this.toolStripTitle.Text = "Click Ad";
            this.toolStripTitle.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1016, 704);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.mainTabs);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 570);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Ringtonesia Maker";
            this.Load += new System.EventHandler(this.ShowStartupScreen);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.SaveWindowBounds);
            this.Resize += new System.EventHandler(this.MinimizeToTray);
            this.mainTabs.ResumeLayout(false);
            this.helpTab.ResumeLayout(false);
            this.helpTab.PerformLayout();
            this.helpGroup.ResumeLayout(false);
            this.audioGroup.ResumeLayout(false);
            this.audioGroup.PerformLayout();
            this.donateGroup.ResumeLayout(false);
            this.donateGroup.PerformLayout();
            this.helpToolStrip.ResumeLayout(false);
            this.helpToolStrip.PerformLayout();
            this.statusGroup.ResumeLayout(false);
            this.statusGroup.PerformLayout();
            this.convertTab.ResumeLayout(false);
            this.convertTabs.ResumeLayout(false);
            this.wizardPage.ResumeLayout(false);
            this.wizardGroup.ResumeLayout(false);
            this.wizardGroup.PerformLayout();
            this.wizardPanel.ResumeLayout(false);
            this.wizardPanel.PerformLayout();
            this.wizardToolStrip.ResumeLayout(false);
            this.wizardToolStrip.PerformLayout();
            this.mainTabs2.ResumeLayout(false);
            this.normalTab.ResumeLayout(false);
            this.powerPanel.ResumeLayout(false);
            this.powerPanel.PerformLayout();
            this.powerPanelLayout.ResumeLayout(false);
            this.powerPanelLayout.PerformLayout();
            this.normalThreePanel.ResumeLayout(false);
            this.normalThreePanel.PerformLayout();
            this.audioLayout.ResumeLayout(false);
            this.audioLayout.PerformLayout();
            this.normalPanel.ResumeLayout(false);
            this.normalPanel.PerformLayout();
            this.normalLayout.ResumeLayout(false);
            this.normalLayout.PerformLayout();
            this.powerWizardTab.ResumeLayout(false);
            this.powerWizardLayout.ResumeLayout(false);
            this.powerWizardLayout.PerformLayout();
            this.resultTab.ResumeLayout(false);
            this.resultTab.PerformLayout();
            this.progressDetailLayout.ResumeLayout(false);
            this.progressDetailLayout.PerformLayout();
            this.progressLayout.ResumeLayout(false);
            this.progressLayout.PerformLayout();
            this.progressRateLayout.ResumeLayout(false);
            this.progressRateLayout.PerformLayout();
            this.progressStatsLayout.ResumeLayout(false);
            this.progressStatsLayout.PerformLayout();
            this.progressButtonLayout.ResumeLayout(false);
            this.progressButtonLayout.PerformLayout();
            this.progressInfoLayout.ResumeLayout(false);
            this.progressInfoLayout.PerformLayout();
            this.convertTab2.ResumeLayout(false);
            this.progressGroup.ResumeLayout(false);
            this.logLayout.ResumeLayout(false);
            this.logLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startSecondsBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endSecondsBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frameRateBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthBox)).EndInit();
            this.logGroup.ResumeLayout(false);
            this.timeLayout.ResumeLayout(false);
            this.timeLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bitrateBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qualityBox)).EndInit();
            this.progressPanel.ResumeLayout(false);
            this.finishedTab.ResumeLayout(false);
            this.finishedLayout.ResumeLayout(false);
            this.finishedLayout.PerformLayout();
            this.audioTab.ResumeLayout(false);
            this.convertPage.ResumeLayout(false);
            this.convertPage.PerformLayout();
            this.queueTab.ResumeLayout(false);
            this.queueTab.PerformLayout();
            this.queueGroup.ResumeLayout(false);
            this.queueGroup.PerformLayout();
            this.videoTab.ResumeLayout(false);
            this.ringtoneTabs.ResumeLayout(false);
            this.powerTab.ResumeLayout(false);
            this.powerGroup.ResumeLayout(false);
            this.powerLayout.ResumeLayout(false);
            this.powerLayout.PerformLayout();
            this.ringtoneMakerTab.ResumeLayout(false);
            this.finishedGroup.ResumeLayout(false);
            this.finishedPathLayout.ResumeLayout(false);
            this.finishedPathLayout.PerformLayout();
            this.fileGroup.ResumeLayout(false);
            this.fileGroup.PerformLayout();
            this.fileLayout.ResumeLayout(false);
            this.fileLayout.PerformLayout();
            this.settingsGroup.ResumeLayout(false);
            this.settingsGroup.PerformLayout();
            this.settingsLayout.ResumeLayout(false);
            this.settingsLayout.PerformLayout();
            this.settingsTab.ResumeLayout(false);
            this.zoomGroup.ResumeLayout(false);
            this.zoomGroup.PerformLayout();
            this.advancedGroup.ResumeLayout(false);
            this.advancedLayout.ResumeLayout(false);
            this.advancedLayout.PerformLayout();
            this.startupTab.ResumeLayout(false);
            this.trayMenu.ResumeLayout(false);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
