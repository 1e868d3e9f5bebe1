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
            this.helpOnlineLabel = new System.Windows.Forms.Label();
            this.aboutGroup = new System.Windows.Forms.GroupBox();
            this.aboutBox = new System.Windows.Forms.TextBox();
            this.donateGroup = new System.Windows.Forms.GroupBox();
            this.donateLink = new System.Windows.Forms.LinkLabel();
            this.donateLabel = new System.Windows.Forms.Label();
            this.helpToolStrip = new System.Windows.Forms.ToolStrip();
            this.helpBackButton = new System.Windows.Forms.ToolStripButton();
            this.helpForwardButton = new System.Windows.Forms.ToolStripButton();
            this.helpReloadButton = new System.Windows.Forms.ToolStripButton();
            this.helpHomeButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.downloaderToolButton = new System.Windows.Forms.ToolStripButton();
            this.versionGroup = new System.Windows.Forms.GroupBox();
            this.versionLabel = new System.Windows.Forms.Label();
            this.convertTab = new System.Windows.Forms.TabPage();
            this.convertTabs = new System.Windows.Forms.TabControl();
            this.wizardPage = new System.Windows.Forms.TabPage();
            this.videoBrowser = new Skybound.Gecko.GeckoWebBrowser();
            this.wizardGroup = new System.Windows.Forms.GroupBox();
            this.powerModeButton = new System.Windows.Forms.Button();
            this.powerModeLabel = new System.Windows.Forms.Label();
            this.wizardTitleLabel = new System.Windows.Forms.Label();
            this.wizardPanel = new System.Windows.Forms.Panel();
            this.wizardToolStrip = new System.Windows.Forms.ToolStrip();
            this.wizardBackButton = new System.Windows.Forms.ToolStripButton();
            this.wizardForwardButton = new System.Windows.Forms.ToolStripButton();
            this.wizardReloadButton = new System.Windows.Forms.ToolStripButton();
            this.newFileToolButton = new System.Windows.Forms.ToolStripButton();
            this.progressToolButton = new System.Windows.Forms.ToolStripButton();
            this.troubleshootToolButton = new System.Windows.Forms.ToolStripButton();
            this.makerTabs = new System.Windows.Forms.TabControl();
            this.normalTab = new System.Windows.Forms.TabPage();
            this.normalTwoPanel = new System.Windows.Forms.Panel();
            this.normalOutputDirBrowseButton = new System.Windows.Forms.Button();
            this.normalTwoLayout = new System.Windows.Forms.TableLayoutPanel();
            this.normalOutputDirLabel = new System.Windows.Forms.Label();
            this.normalOutputDirBox = new System.Windows.Forms.TextBox();
            this.normalTwoLabel = new System.Windows.Forms.Label();
            this.normalThreePanel = new System.Windows.Forms.Panel();
            this.normalThreeLabel = new System.Windows.Forms.Label();
            this.normalNextButton = new System.Windows.Forms.Button();
            this.normalThreeLayout = new System.Windows.Forms.TableLayoutPanel();
            this.outputFileNameBox = new System.Windows.Forms.TextBox();
            this.outputFileLabel = new System.Windows.Forms.Label();
            this.normalPanel = new System.Windows.Forms.Panel();
            this.normalTitleLabel = new System.Windows.Forms.Label();
            this.normalLayout = new System.Windows.Forms.TableLayoutPanel();
            this.inputFileNameBox = new System.Windows.Forms.TextBox();
            this.inputFileLabel = new System.Windows.Forms.Label();
            this.normalSelectFileButton = new System.Windows.Forms.Button();
            this.fileLabel = new System.Windows.Forms.Label();
            this.powerWizardTab = new System.Windows.Forms.TabPage();
            this.quickSelectButton = new System.Windows.Forms.Button();
            this.powerWizardLayout = new System.Windows.Forms.TableLayoutPanel();
            this.targetBrowseButton = new System.Windows.Forms.Button();
            this.sourceBrowseButton = new System.Windows.Forms.Button();
            this.profileCombo = new System.Windows.Forms.ComboBox();
            this.powerProfileLabel = new System.Windows.Forms.Label();
            this.deviceCombo = new System.Windows.Forms.ComboBox();
            this.powerDeviceLabel = new System.Windows.Forms.Label();
            this.powerFileLabel = new System.Windows.Forms.Label();
            this.powerOutputDirLabel = new System.Windows.Forms.Label();
            this.powerTitleLabel = new System.Windows.Forms.Label();
            this.fileNameBox = new System.Windows.Forms.TextBox();
            this.targetPathBox = new System.Windows.Forms.TextBox();
            this.outputTitleBox = new System.Windows.Forms.TextBox();
            this.powerNextButton = new System.Windows.Forms.Button();
            this.progressTab = new System.Windows.Forms.TabPage();
            this.progressDetailLayout = new System.Windows.Forms.TableLayoutPanel();
            this.progressCpuUsageLabel = new System.Windows.Forms.Label();
            this.progressCpuUsageCombo = new System.Windows.Forms.ComboBox();
            this.progressLengthCaptionLabel = new System.Windows.Forms.Label();
            this.progressLengthLabel = new System.Windows.Forms.Label();
            this.progressLayout = new System.Windows.Forms.TableLayoutPanel();
            this.modeLabel = new System.Windows.Forms.Label();
            this.progressRateLayout = new System.Windows.Forms.TableLayoutPanel();
            this.progressProcessedCaptionLabel = new System.Windows.Forms.Label();
            this.progressElapsedCaptionLabel = new System.Windows.Forms.Label();
            this.progressProcessedLabel = new System.Windows.Forms.Label();
            this.progressElapsedLabel = new System.Windows.Forms.Label();
            this.progressStatsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.progressSizeCaptionLabel = new System.Windows.Forms.Label();
            this.progressSizeLabel = new System.Windows.Forms.Label();
            this.progressBitrateCaptionLabel = new System.Windows.Forms.Label();
            this.progressBitrateLabel = new System.Windows.Forms.Label();
            this.progressBarLabel = new System.Windows.Forms.Label();
            this.conversionProgressBar = new System.Windows.Forms.ProgressBar();
            this.progressButtonLayout = new System.Windows.Forms.TableLayoutPanel();
            this.progressRemainingLabel = new System.Windows.Forms.Label();
            this.progressRemainingCaptionLabel = new System.Windows.Forms.Label();
            this.progressCancelButton = new System.Windows.Forms.Button();
            this.progressInfoLayout = new System.Windows.Forms.TableLayoutPanel();
            this.progressCompletedCaptionLabel = new System.Windows.Forms.Label();
            this.progressCompletedLabel = new System.Windows.Forms.Label();
            this.selectionTab = new System.Windows.Forms.TabPage();
            this.previewButton = new System.Windows.Forms.Button();
            this.zoomInButton = new System.Windows.Forms.Button();
            this.zoomOutButton = new System.Windows.Forms.Button();
            this.createRingtoneButton = new System.Windows.Forms.Button();
            this.selectionGroup = new System.Windows.Forms.GroupBox();
            this.selectionLayout = new System.Windows.Forms.TableLayoutPanel();
            this.startLabel = new System.Windows.Forms.Label();
            this.endLabel = new System.Windows.Forms.Label();
            this.durationLabel = new System.Windows.Forms.Label();
            this.decimalPlacesLabel = new System.Windows.Forms.Label();
            this.startSecondsBox = new System.Windows.Forms.NumericUpDown();
            this.endSecondsBox = new System.Windows.Forms.NumericUpDown();
            this.durationBox = new System.Windows.Forms.NumericUpDown();
            this.decimalPlacesBox = new System.Windows.Forms.NumericUpDown();
            this.optionsGroup = new System.Windows.Forms.GroupBox();
            this.optionsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.loopGapLabel = new System.Windows.Forms.Label();
            this.loopGapBox = new System.Windows.Forms.NumericUpDown();
            this.fadeOutBox = new System.Windows.Forms.NumericUpDown();
            this.fadeOutLabel = new System.Windows.Forms.Label();
            this.fadeInLabel = new System.Windows.Forms.Label();
            this.fadeInBox = new System.Windows.Forms.NumericUpDown();
            this.volumeBox = new System.Windows.Forms.NumericUpDown();
            this.volumeLabel = new System.Windows.Forms.Label();
            this.waveformPanel = new System.Windows.Forms.Panel();
            this.playerBar = new ToolStripBarExControl.ToolStripBarEx();
            this.troubleshootTab = new System.Windows.Forms.TabPage();
            this.troubleshootNormalModeButton = new System.Windows.Forms.Button();
            this.troubleshootLayout = new System.Windows.Forms.TableLayoutPanel();
            this.videoDecoderLabel = new System.Windows.Forms.Label();
            this.videoDecoderCombo = new System.Windows.Forms.ComboBox();
            this.testAudioLabel = new System.Windows.Forms.Label();
            this.testAudioCombo = new System.Windows.Forms.ComboBox();
            this.downloadsTab = new System.Windows.Forms.TabPage();
            this.downloadList = new System.Windows.Forms.ListView();
            this.nameColumn = new System.Windows.Forms.ColumnHeader();
            this.sizeColumn = new System.Windows.Forms.ColumnHeader();
            this.downloadedColumn = new System.Windows.Forms.ColumnHeader();
            this.progressColumn = new System.Windows.Forms.ColumnHeader();
            this.doneColumn = new System.Windows.Forms.ColumnHeader();
            this.speedColumn = new System.Windows.Forms.ColumnHeader();
            this.etaColumn = new System.Windows.Forms.ColumnHeader();
            this.downloadRemoveAllButton = new System.Windows.Forms.Button();
            this.downloadOpenFolderButton = new System.Windows.Forms.Button();
            this.downloadCancelButton = new System.Windows.Forms.Button();
            this.downloadRemoveButton = new System.Windows.Forms.Button();
            this.downloadOpenButton = new System.Windows.Forms.Button();
            this.consolePage = new System.Windows.Forms.TabPage();
            this.copyConsoleButton = new System.Windows.Forms.Button();
            this.logBox = new System.Windows.Forms.RichTextBox();
            this.clearConsoleButton = new System.Windows.Forms.Button();
            this.consoleEnabledCheck = new System.Windows.Forms.CheckBox();
            this.libraryTab = new System.Windows.Forms.TabPage();
            this.libraryPcFolderBox = new System.Windows.Forms.TextBox();
            this.libraryPcFolderButton = new System.Windows.Forms.Button();
            this.pcFilesLabel = new System.Windows.Forms.Label();
            this.libraryDeviceFolderBox = new System.Windows.Forms.TextBox();
            this.deviceFilesLabel = new System.Windows.Forms.Label();
            this.libraryDeviceFolderButton = new System.Windows.Forms.Button();
            this.editNameGroup = new System.Windows.Forms.GroupBox();
            this.indexLabel = new System.Windows.Forms.Label();
            this.editNameListLabel = new System.Windows.Forms.Label();
            this.editNameApplyButton = new System.Windows.Forms.Button();
            this.editNameBox = new System.Windows.Forms.TextBox();
            this.pcList = new System.Windows.Forms.ListView();
            this.pcNameColumn = new System.Windows.Forms.ColumnHeader();
            this.pcSizeColumn = new System.Windows.Forms.ColumnHeader();
            this.pcDateColumn = new System.Windows.Forms.ColumnHeader();
            this.playFileButton = new System.Windows.Forms.Button();
            this.deleteFileButton = new System.Windows.Forms.Button();
            this.moveToPcButton = new System.Windows.Forms.Button();
            this.moveToDeviceButton = new System.Windows.Forms.Button();
            this.copyToPcButton = new System.Windows.Forms.Button();
            this.copyToDeviceButton = new System.Windows.Forms.Button();
            this.deviceList = new System.Windows.Forms.ListView();
            this.deviceNameColumn = new System.Windows.Forms.ColumnHeader();
            this.deviceSizeColumn = new System.Windows.Forms.ColumnHeader();
            this.deviceDateColumn = new System.Windows.Forms.ColumnHeader();
            this.settingsTab = new System.Windows.Forms.TabPage();
            this.settingsTabs = new System.Windows.Forms.TabControl();
            this.encodingTab = new System.Windows.Forms.TabPage();
            this.encodingSaveButton = new System.Windows.Forms.Button();
            this.profilesGroup = new System.Windows.Forms.GroupBox();
            this.removeProfileButton = new System.Windows.Forms.Button();
            this.editProfileButton = new System.Windows.Forms.Button();
            this.newProfileButton = new System.Windows.Forms.Button();
            this.profilesLayout = new System.Windows.Forms.TableLayoutPanel();
            this.encodingDeviceLabel = new System.Windows.Forms.Label();
            this.encodingProfileLabel = new System.Windows.Forms.Label();
            this.encodingDeviceCombo = new System.Windows.Forms.ComboBox();
            this.encodingProfileCombo = new System.Windows.Forms.ComboBox();
            this.converterTab = new System.Windows.Forms.TabPage();
            this.pspGroup = new System.Windows.Forms.GroupBox();
            this.pspLayout = new System.Windows.Forms.TableLayoutPanel();
            this.firmwareLabel = new System.Windows.Forms.Label();
            this.firmwareCombo = new System.Windows.Forms.ComboBox();
            this.downloadSettingsGroup = new System.Windows.Forms.GroupBox();
            this.downloadFolderBrowseButton = new System.Windows.Forms.Button();
            this.autoConvertDownloadsCheck = new System.Windows.Forms.CheckBox();
            this.downloadSettingsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.downloadFolderLabel = new System.Windows.Forms.Label();
            this.downloadFolderBox = new System.Windows.Forms.TextBox();
            this.saveSettingsButton = new System.Windows.Forms.Button();
            this.settingsGroup = new System.Windows.Forms.GroupBox();
            this.deviceFolderBrowseButton = new System.Windows.Forms.Button();
            this.outputFolderBrowseButton = new System.Windows.Forms.Button();
            this.autoItunesAddCheck = new System.Windows.Forms.CheckBox();
            this.settingsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.outputFolderLabel = new System.Windows.Forms.Label();
            this.outputFolderBox = new System.Windows.Forms.TextBox();
            this.cpuUsageCombo = new System.Windows.Forms.ComboBox();
            this.cpuUsageLabel = new System.Windows.Forms.Label();
            this.defaultDeviceCombo = new System.Windows.Forms.ComboBox();
            this.defaultDeviceLabel = new System.Windows.Forms.Label();
            this.defaultProfileLabel = new System.Windows.Forms.Label();
            this.defaultProfileCombo = new System.Windows.Forms.ComboBox();
            this.deviceFolderLabel = new System.Windows.Forms.Label();
            this.deviceFolderBox = new System.Windows.Forms.TextBox();
            this.interfaceTab = new System.Windows.Forms.TabPage();
            this.generalGroup = new System.Windows.Forms.GroupBox();
            this.hideToTrayCheck = new System.Windows.Forms.CheckBox();
            this.interfaceSaveButton = new System.Windows.Forms.Button();
            this.creatorGroup = new System.Windows.Forms.GroupBox();
            this.creatorLayout = new System.Windows.Forms.TableLayoutPanel();
            this.creatorModeCombo = new System.Windows.Forms.ComboBox();
            this.creatorModeLabel = new System.Windows.Forms.Label();
            this.normalStepsLabel = new System.Windows.Forms.Label();
            this.normalStepsCombo = new System.Windows.Forms.ComboBox();
            this.interstitialTab = new System.Windows.Forms.TabPage();
            this.adBrowser = new Skybound.Gecko.GeckoWebBrowser();
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.helpTabButton = new System.Windows.Forms.ToolStripButton();
            this.convertToolButton = new System.Windows.Forms.ToolStripButton();
            this.libraryToolButton = new System.Windows.Forms.ToolStripButton();
            this.settingsToolButton = new System.Windows.Forms.ToolStripButton();
            this.helpModeButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripTitle = new System.Windows.Forms.ToolStripLabel();
            this.mainTabs.SuspendLayout();
            this.helpTab.SuspendLayout();
            this.helpGroup.SuspendLayout();
            this.aboutGroup.SuspendLayout();
            this.donateGroup.SuspendLayout();
            this.helpToolStrip.SuspendLayout();
            this.versionGroup.SuspendLayout();
            this.convertTab.SuspendLayout();
            this.convertTabs.SuspendLayout();
            this.wizardPage.SuspendLayout();
            this.wizardGroup.SuspendLayout();
            this.wizardPanel.SuspendLayout();
            this.wizardToolStrip.SuspendLayout();
            this.makerTabs.SuspendLayout();
            this.normalTab.SuspendLayout();
            this.normalTwoPanel.SuspendLayout();
            this.normalTwoLayout.SuspendLayout();
            this.normalThreePanel.SuspendLayout();
            this.normalThreeLayout.SuspendLayout();
            this.normalPanel.SuspendLayout();
            this.normalLayout.SuspendLayout();
            this.powerWizardTab.SuspendLayout();
            this.powerWizardLayout.SuspendLayout();
            this.progressTab.SuspendLayout();
            this.progressDetailLayout.SuspendLayout();
            this.progressLayout.SuspendLayout();
            this.progressRateLayout.SuspendLayout();
            this.progressStatsLayout.SuspendLayout();
            this.progressButtonLayout.SuspendLayout();
            this.progressInfoLayout.SuspendLayout();
            this.selectionTab.SuspendLayout();
            this.selectionGroup.SuspendLayout();
            this.selectionLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startSecondsBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endSecondsBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.decimalPlacesBox)).BeginInit();
            this.optionsGroup.SuspendLayout();
            this.optionsLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loopGapBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fadeOutBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fadeInBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeBox)).BeginInit();
            this.waveformPanel.SuspendLayout();
            this.troubleshootTab.SuspendLayout();
            this.troubleshootLayout.SuspendLayout();
            this.downloadsTab.SuspendLayout();
            this.consolePage.SuspendLayout();
            this.libraryTab.SuspendLayout();
            this.editNameGroup.SuspendLayout();
            this.settingsTab.SuspendLayout();
            this.settingsTabs.SuspendLayout();
            this.encodingTab.SuspendLayout();
            this.profilesGroup.SuspendLayout();
            this.profilesLayout.SuspendLayout();
            this.converterTab.SuspendLayout();
            this.pspGroup.SuspendLayout();
            this.pspLayout.SuspendLayout();
            this.downloadSettingsGroup.SuspendLayout();
            this.downloadSettingsLayout.SuspendLayout();
            this.settingsGroup.SuspendLayout();
            this.settingsLayout.SuspendLayout();
            this.interfaceTab.SuspendLayout();
            this.generalGroup.SuspendLayout();
            this.creatorGroup.SuspendLayout();
            this.creatorLayout.SuspendLayout();
            this.interstitialTab.SuspendLayout();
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
            this.mainTabs.Controls.Add(this.libraryTab);
            this.mainTabs.Controls.Add(this.settingsTab);
            this.mainTabs.Controls.Add(this.interstitialTab);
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
            this.helpTab.Controls.Add(this.aboutGroup);
            this.helpTab.Controls.Add(this.donateGroup);
            this.helpTab.Controls.Add(this.helpToolStrip);
            this.helpTab.Controls.Add(this.versionGroup);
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
            this.helpGroup.Controls.Add(this.helpOnlineLabel);
            this.helpGroup.Location = new System.Drawing.Point(120, 207);
            this.helpGroup.Name = "grpHOnline";
            this.helpGroup.Size = new System.Drawing.Size(776, 37);
            this.helpGroup.TabIndex = 16;
            this.helpGroup.TabStop = false;
            this.helpGroup.Text = "Help / Downloader App";
            this.helpGroup.Visible = false;
            // 
            // helpOnlineLabel
            // 
            this.helpOnlineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpOnlineLabel.Location = new System.Drawing.Point(6, 16);
            this.helpOnlineLabel.Name = "lblHOnline1";
            this.helpOnlineLabel.Size = new System.Drawing.Size(510, 16);
            this.helpOnlineLabel.TabIndex = 1;
            this.helpOnlineLabel.Text = "You must be connected to the Internet to use the Help feature and the Downloader A" +
                "pp.";
            // 
            // aboutGroup
            // 
            this.aboutGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.aboutGroup.Controls.Add(this.aboutBox);
            this.aboutGroup.Location = new System.Drawing.Point(120, 42);
            this.aboutGroup.Name = "grpHAbout";
            this.aboutGroup.Size = new System.Drawing.Size(366, 150);
            this.aboutGroup.TabIndex = 15;
            this.aboutGroup.TabStop = false;
            this.aboutGroup.Text = "About";
            // 
            // aboutBox
            // 
            this.aboutBox.BackColor = System.Drawing.Color.White;
            this.aboutBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aboutBox.Location = new System.Drawing.Point(3, 16);
            this.aboutBox.Multiline = true;
            this.aboutBox.Name = "txtAbout";
            this.aboutBox.ReadOnly = true;
            this.aboutBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.aboutBox.Size = new System.Drawing.Size(360, 131);
            this.aboutBox.TabIndex = 0;
            this.aboutBox.Text = resources.GetString("txtAbout.Text");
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
            this.helpBackButton,
            this.helpForwardButton,
            this.helpReloadButton,
            this.helpHomeButton,
            this.toolSeparator,
            this.downloaderToolButton});
            this.helpToolStrip.Location = new System.Drawing.Point(0, 0);
            this.helpToolStrip.Name = "tsHomeBrowser";
            this.helpToolStrip.Size = new System.Drawing.Size(1012, 39);
            this.helpToolStrip.TabIndex = 7;
            this.helpToolStrip.Text = "Browser Controls";
            // 
            // helpBackButton
            // 
            this.helpBackButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpBackButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbHBack.Image")));
            this.helpBackButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpBackButton.Name = "tsbHBack";
            this.helpBackButton.Size = new System.Drawing.Size(36, 36);
            this.helpBackButton.Text = "Back";
            this.helpBackButton.Click += new System.EventHandler(this.GoBackHelp);
            // 
            // helpForwardButton
            // 
            this.helpForwardButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpForwardButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbHForward.Image")));
            this.helpForwardButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpForwardButton.Name = "tsbHForward";
            this.helpForwardButton.Size = new System.Drawing.Size(36, 36);
            this.helpForwardButton.Text = "Forward";
            this.helpForwardButton.Click += new System.EventHandler(this.GoForwardHelp);
            // 
            // helpReloadButton
            // 
            this.helpReloadButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpReloadButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbHReload.Image")));
            this.helpReloadButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpReloadButton.Name = "tsbHReload";
            this.helpReloadButton.Size = new System.Drawing.Size(36, 36);
            this.helpReloadButton.Text = "Reload";
            this.helpReloadButton.Click += new System.EventHandler(this.RefreshHelp);
            // 
            // helpHomeButton
            // 
            this.helpHomeButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpHomeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpHomeButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbHHome.Image")));
            this.helpHomeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpHomeButton.Name = "tsbHHome";
            this.helpHomeButton.Size = new System.Drawing.Size(36, 36);
            this.helpHomeButton.Text = "Home";
            this.helpHomeButton.Click += new System.EventHandler(this.OpenHelpPage);
            // 
            // toolSeparator
            // 
            this.toolSeparator.Name = "tssDownload";
            this.toolSeparator.Size = new System.Drawing.Size(6, 39);
            // 
            // downloaderToolButton
            // 
            this.downloaderToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.downloaderToolButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbHDownloader.Image")));
            this.downloaderToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.downloaderToolButton.Name = "tsbHDownloader";
            this.downloaderToolButton.Size = new System.Drawing.Size(36, 36);
            this.downloaderToolButton.Text = "Downloader App";
            this.downloaderToolButton.Click += new System.EventHandler(this.LaunchDownloaderApp);
            // 
            // versionGroup
            // 
            this.versionGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.versionGroup.Controls.Add(this.versionLabel);
            this.versionGroup.Location = new System.Drawing.Point(530, 42);
            this.versionGroup.Name = "grpHVersion";
            this.versionGroup.Size = new System.Drawing.Size(366, 60);
            this.versionGroup.TabIndex = 6;
            this.versionGroup.TabStop = false;
            this.versionGroup.Text = "Version";
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.versionLabel.Location = new System.Drawing.Point(151, 16);
            this.versionLabel.Name = "txtHVersion";
            this.versionLabel.Size = new System.Drawing.Size(67, 31);
            this.versionLabel.TabIndex = 2;
            this.versionLabel.Text = "3.00";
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
            this.convertTabs.Controls.Add(this.downloadsTab);
            this.convertTabs.Controls.Add(this.consolePage);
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
            this.wizardGroup.Controls.Add(this.powerModeButton);
            this.wizardGroup.Controls.Add(this.powerModeLabel);
            this.wizardGroup.Controls.Add(this.wizardTitleLabel);
            this.wizardGroup.Location = new System.Drawing.Point(8, 12);
            this.wizardGroup.Name = "grpC2VideoFile";
            this.wizardGroup.Size = new System.Drawing.Size(988, 60);
            this.wizardGroup.TabIndex = 2;
            this.wizardGroup.TabStop = false;
            this.wizardGroup.Text = "Ringtone Maker";
            // 
            // powerModeButton
            // 
            this.powerModeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.powerModeButton.Location = new System.Drawing.Point(872, 16);
            this.powerModeButton.Name = "cmdC2PowerMode";
            this.powerModeButton.Size = new System.Drawing.Size(110, 35);
            this.powerModeButton.TabIndex = 3;
            this.powerModeButton.Text = "Power Mode";
            this.powerModeButton.UseVisualStyleBackColor = true;
            this.powerModeButton.Click += new System.EventHandler(this.ShowPowerWizard);
            // 
            // powerModeLabel
            // 
            this.powerModeLabel.AutoSize = true;
            this.powerModeLabel.Location = new System.Drawing.Point(6, 33);
            this.powerModeLabel.Name = "lblC2VideoFile2";
            this.powerModeLabel.Size = new System.Drawing.Size(359, 13);
            this.powerModeLabel.TabIndex = 2;
            this.powerModeLabel.Text = "To create your file without using the Internet, click the Power Mode button.";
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
            this.wizardPanel.Controls.Add(this.makerTabs);
            this.wizardPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wizardPanel.Location = new System.Drawing.Point(0, 449);
            this.wizardPanel.Name = "pnlC2Main";
            this.wizardPanel.Size = new System.Drawing.Size(1004, 200);
            this.wizardPanel.TabIndex = 0;
            // 
            // wizardToolStrip
            // 
            this.wizardToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wizardBackButton,
            this.wizardForwardButton,
            this.wizardReloadButton,
            this.newFileToolButton,
            this.progressToolButton,
            this.troubleshootToolButton});
            this.wizardToolStrip.Location = new System.Drawing.Point(0, 0);
            this.wizardToolStrip.Name = "tsC2Menu";
            this.wizardToolStrip.Size = new System.Drawing.Size(1004, 25);
            this.wizardToolStrip.TabIndex = 1;
            // 
            // wizardBackButton
            // 
            this.wizardBackButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbC2Back.Image")));
            this.wizardBackButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wizardBackButton.Name = "tsbC2Back";
            this.wizardBackButton.Size = new System.Drawing.Size(49, 22);
            this.wizardBackButton.Text = "Back";
            this.wizardBackButton.Click += new System.EventHandler(this.GoBackWizard);
            // 
            // wizardForwardButton
            // 
            this.wizardForwardButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbC2Forward.Image")));
            this.wizardForwardButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wizardForwardButton.Name = "tsbC2Forward";
            this.wizardForwardButton.Size = new System.Drawing.Size(67, 22);
            this.wizardForwardButton.Text = "Forward";
            this.wizardForwardButton.Click += new System.EventHandler(this.GoForwardWizard);
            // 
            // wizardReloadButton
            // 
            this.wizardReloadButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbC2Reload.Image")));
            this.wizardReloadButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wizardReloadButton.Name = "tsbC2Reload";
            this.wizardReloadButton.Size = new System.Drawing.Size(60, 22);
            this.wizardReloadButton.Text = "Reload";
            this.wizardReloadButton.Click += new System.EventHandler(this.RefreshWizard);
            // 
            // newFileToolButton
            // 
            this.newFileToolButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.newFileToolButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbConvertNewFile.Image")));
            this.newFileToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newFileToolButton.Name = "tsbConvertNewFile";
            this.newFileToolButton.Size = new System.Drawing.Size(103, 22);
            this.newFileToolButton.Text = "Create New File";
            this.newFileToolButton.Click += new System.EventHandler(this.RestartWizardMode);
            // 
            // progressToolButton
            // 
            this.progressToolButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbProgress.Image")));
            this.progressToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.progressToolButton.Name = "tsbProgress";
            this.progressToolButton.Size = new System.Drawing.Size(126, 22);
            this.progressToolButton.Text = "Conversion Progress";
            this.progressToolButton.Click += new System.EventHandler(this.ShowConversionProgress);
            // 
            // troubleshootToolButton
            // 
            this.troubleshootToolButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbC2Troubleshoot.Image")));
            this.troubleshootToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.troubleshootToolButton.Name = "tsbC2Troubleshoot";
            this.troubleshootToolButton.Size = new System.Drawing.Size(90, 22);
            this.troubleshootToolButton.Text = "Troubleshoot";
            this.troubleshootToolButton.Visible = false;
            this.troubleshootToolButton.Click += new System.EventHandler(this.ShowTroubleshootTab);
            // 
            // makerTabs
            // 
            this.makerTabs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.makerTabs.Controls.Add(this.normalTab);
            this.makerTabs.Controls.Add(this.powerWizardTab);
            this.makerTabs.Controls.Add(this.progressTab);
            this.makerTabs.Controls.Add(this.selectionTab);
            this.makerTabs.Controls.Add(this.troubleshootTab);
            this.makerTabs.Location = new System.Drawing.Point(0, 0);
            this.makerTabs.Name = "tabVideoFileMain";
            this.makerTabs.SelectedIndex = 0;
            this.makerTabs.Size = new System.Drawing.Size(1004, 200);
            this.makerTabs.TabIndex = 0;
            // 
            // normalTab
            // 
            this.normalTab.BackColor = System.Drawing.Color.White;
            this.normalTab.Controls.Add(this.normalTwoPanel);
            this.normalTab.Controls.Add(this.normalThreePanel);
            this.normalTab.Controls.Add(this.normalPanel);
            this.normalTab.Location = new System.Drawing.Point(4, 22);
            this.normalTab.Name = "tabVideoFileNormal";
            this.normalTab.Padding = new System.Windows.Forms.Padding(3);
            this.normalTab.Size = new System.Drawing.Size(996, 174);
            this.normalTab.TabIndex = 0;
            this.normalTab.Text = "Normal";
            // 
            // normalTwoPanel
            // 
            this.normalTwoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.normalTwoPanel.Controls.Add(this.normalOutputDirBrowseButton);
            this.normalTwoPanel.Controls.Add(this.normalTwoLayout);
            this.normalTwoPanel.Controls.Add(this.normalTwoLabel);
            this.normalTwoPanel.Location = new System.Drawing.Point(0, 43);
            this.normalTwoPanel.Name = "pnlC2NS2";
            this.normalTwoPanel.Size = new System.Drawing.Size(996, 39);
            this.normalTwoPanel.TabIndex = 21;
            this.normalTwoPanel.Visible = false;
            // 
            // normalOutputDirBrowseButton
            // 
            this.normalOutputDirBrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.normalOutputDirBrowseButton.Location = new System.Drawing.Point(876, 6);
            this.normalOutputDirBrowseButton.Name = "cmdC2NS2OutputDir";
            this.normalOutputDirBrowseButton.Size = new System.Drawing.Size(110, 27);
            this.normalOutputDirBrowseButton.TabIndex = 2;
            this.normalOutputDirBrowseButton.Text = "Browse";
            this.normalOutputDirBrowseButton.UseVisualStyleBackColor = true;
            this.normalOutputDirBrowseButton.Click += new System.EventHandler(this.BrowseNormalOutputFolder);
            // 
            // normalTwoLayout
            // 
            this.normalTwoLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.normalTwoLayout.ColumnCount = 2;
            this.normalTwoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.normalTwoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.normalTwoLayout.Controls.Add(this.normalOutputDirLabel, 0, 0);
            this.normalTwoLayout.Controls.Add(this.normalOutputDirBox, 1, 0);
            this.normalTwoLayout.Location = new System.Drawing.Point(80, 6);
            this.normalTwoLayout.Name = "tlpC2NS2";
            this.normalTwoLayout.RowCount = 1;
            this.normalTwoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.normalTwoLayout.Size = new System.Drawing.Size(776, 27);
            this.normalTwoLayout.TabIndex = 1;
            // 
            // normalOutputDirLabel
            // 
            this.normalOutputDirLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.normalOutputDirLabel.AutoSize = true;
            this.normalOutputDirLabel.Location = new System.Drawing.Point(3, 7);
            this.normalOutputDirLabel.Name = "lblC2NS2OutputDir";
            this.normalOutputDirLabel.Size = new System.Drawing.Size(87, 13);
            this.normalOutputDirLabel.TabIndex = 0;
            this.normalOutputDirLabel.Text = "Output Directory:";
            // 
            // normalOutputDirBox
            // 
            this.normalOutputDirBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.normalOutputDirBox.Location = new System.Drawing.Point(103, 3);
            this.normalOutputDirBox.Name = "txtC2NS2OutputDir";
            this.normalOutputDirBox.ReadOnly = true;
            this.normalOutputDirBox.Size = new System.Drawing.Size(670, 20);
            this.normalOutputDirBox.TabIndex = 1;
            // 
            // normalTwoLabel
            // 
            this.normalTwoLabel.AutoSize = true;
            this.normalTwoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalTwoLabel.Location = new System.Drawing.Point(6, 13);
            this.normalTwoLabel.Name = "lblC2NS2";
            this.normalTwoLabel.Size = new System.Drawing.Size(52, 16);
            this.normalTwoLabel.TabIndex = 0;
            this.normalTwoLabel.Text = "Step 2";
            // 
            // normalThreePanel
            // 
            this.normalThreePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.normalThreePanel.BackColor = System.Drawing.Color.White;
            this.normalThreePanel.Controls.Add(this.normalThreeLabel);
            this.normalThreePanel.Controls.Add(this.normalNextButton);
            this.normalThreePanel.Controls.Add(this.normalThreeLayout);
            this.normalThreePanel.Location = new System.Drawing.Point(0, 82);
            this.normalThreePanel.Name = "pnlC2NS3";
            this.normalThreePanel.Size = new System.Drawing.Size(996, 78);
            this.normalThreePanel.TabIndex = 18;
            this.normalThreePanel.Visible = false;
            // 
            // normalThreeLabel
            // 
            this.normalThreeLabel.AutoSize = true;
            this.normalThreeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalThreeLabel.Location = new System.Drawing.Point(6, 13);
            this.normalThreeLabel.Name = "lblC2NS3";
            this.normalThreeLabel.Size = new System.Drawing.Size(52, 16);
            this.normalThreeLabel.TabIndex = 17;
            this.normalThreeLabel.Text = "Step 3";
            // 
            // normalNextButton
            // 
            this.normalNextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.normalNextButton.Location = new System.Drawing.Point(876, 44);
            this.normalNextButton.Name = "cmdC2NS3Next";
            this.normalNextButton.Size = new System.Drawing.Size(110, 27);
            this.normalNextButton.TabIndex = 16;
            this.normalNextButton.Text = "Next >>";
            this.normalNextButton.UseVisualStyleBackColor = true;
            this.normalNextButton.Click += new System.EventHandler(this.StartNormalConversion);
            // 
            // normalThreeLayout
            // 
            this.normalThreeLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.normalThreeLayout.ColumnCount = 2;
            this.normalThreeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.normalThreeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.normalThreeLayout.Controls.Add(this.outputFileNameBox, 1, 0);
            this.normalThreeLayout.Controls.Add(this.outputFileLabel, 0, 0);
            this.normalThreeLayout.Location = new System.Drawing.Point(80, 6);
            this.normalThreeLayout.Name = "tlpC2NS3";
            this.normalThreeLayout.RowCount = 1;
            this.normalThreeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.normalThreeLayout.Size = new System.Drawing.Size(776, 27);
            this.normalThreeLayout.TabIndex = 15;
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
            this.normalPanel.Controls.Add(this.normalSelectFileButton);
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
            // normalSelectFileButton
            // 
            this.normalSelectFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.normalSelectFileButton.Location = new System.Drawing.Point(876, 6);
            this.normalSelectFileButton.Name = "cmdC2NS1SelectFile";
            this.normalSelectFileButton.Size = new System.Drawing.Size(110, 27);
            this.normalSelectFileButton.TabIndex = 13;
            this.normalSelectFileButton.Text = "Select File";
            this.normalSelectFileButton.UseVisualStyleBackColor = true;
            this.normalSelectFileButton.Click += new System.EventHandler(this.BrowseSourceFile);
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
            this.powerWizardTab.Controls.Add(this.quickSelectButton);
            this.powerWizardTab.Controls.Add(this.powerWizardLayout);
            this.powerWizardTab.Controls.Add(this.powerNextButton);
            this.powerWizardTab.Location = new System.Drawing.Point(4, 22);
            this.powerWizardTab.Name = "tabVideoFilePower";
            this.powerWizardTab.Size = new System.Drawing.Size(996, 174);
            this.powerWizardTab.TabIndex = 2;
            this.powerWizardTab.Text = "Power";
            // 
            // quickSelectButton
            // 
            this.quickSelectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.quickSelectButton.Location = new System.Drawing.Point(876, 40);
            this.quickSelectButton.Name = "cmdC2POneClick";
            this.quickSelectButton.Size = new System.Drawing.Size(110, 26);
            this.quickSelectButton.TabIndex = 2;
            this.quickSelectButton.Text = "Quick File Select";
            this.quickSelectButton.UseVisualStyleBackColor = true;
            this.quickSelectButton.Click += new System.EventHandler(this.QuickSelectAndConvert);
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
            this.powerWizardLayout.Controls.Add(this.powerProfileLabel, 0, 4);
            this.powerWizardLayout.Controls.Add(this.deviceCombo, 1, 3);
            this.powerWizardLayout.Controls.Add(this.powerDeviceLabel, 0, 3);
            this.powerWizardLayout.Controls.Add(this.powerFileLabel, 0, 0);
            this.powerWizardLayout.Controls.Add(this.powerOutputDirLabel, 0, 1);
            this.powerWizardLayout.Controls.Add(this.powerTitleLabel, 0, 2);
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
            this.targetBrowseButton.Click += new System.EventHandler(this.BrowsePowerOutputFolder);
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
            // powerProfileLabel
            // 
            this.powerProfileLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.powerProfileLabel.AutoSize = true;
            this.powerProfileLabel.Location = new System.Drawing.Point(3, 138);
            this.powerProfileLabel.Name = "lblC2PProfile";
            this.powerProfileLabel.Size = new System.Drawing.Size(39, 13);
            this.powerProfileLabel.TabIndex = 0;
            this.powerProfileLabel.Text = "Profile:";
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
            // powerDeviceLabel
            // 
            this.powerDeviceLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.powerDeviceLabel.AutoSize = true;
            this.powerDeviceLabel.Location = new System.Drawing.Point(3, 105);
            this.powerDeviceLabel.Name = "lblC2PDevice";
            this.powerDeviceLabel.Size = new System.Drawing.Size(44, 13);
            this.powerDeviceLabel.TabIndex = 1;
            this.powerDeviceLabel.Text = "Device:";
            // 
            // powerFileLabel
            // 
            this.powerFileLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.powerFileLabel.AutoSize = true;
            this.powerFileLabel.Location = new System.Drawing.Point(3, 9);
            this.powerFileLabel.Name = "lblC2PFile";
            this.powerFileLabel.Size = new System.Drawing.Size(26, 13);
            this.powerFileLabel.TabIndex = 4;
            this.powerFileLabel.Text = "File:";
            // 
            // powerOutputDirLabel
            // 
            this.powerOutputDirLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.powerOutputDirLabel.AutoSize = true;
            this.powerOutputDirLabel.Location = new System.Drawing.Point(3, 41);
            this.powerOutputDirLabel.Name = "lblC2POutputDir";
            this.powerOutputDirLabel.Size = new System.Drawing.Size(87, 13);
            this.powerOutputDirLabel.TabIndex = 5;
            this.powerOutputDirLabel.Text = "Output Directory:";
            // 
            // powerTitleLabel
            // 
            this.powerTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.powerTitleLabel.AutoSize = true;
            this.powerTitleLabel.Location = new System.Drawing.Point(3, 73);
            this.powerTitleLabel.Name = "lblC2PTitle";
            this.powerTitleLabel.Size = new System.Drawing.Size(30, 13);
            this.powerTitleLabel.TabIndex = 6;
            this.powerTitleLabel.Text = "Title:";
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
            // powerNextButton
            // 
            this.powerNextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.powerNextButton.Location = new System.Drawing.Point(876, 138);
            this.powerNextButton.Name = "cmdC2PNext";
            this.powerNextButton.Size = new System.Drawing.Size(110, 26);
            this.powerNextButton.TabIndex = 1;
            this.powerNextButton.Text = "Next >>";
            this.powerNextButton.UseVisualStyleBackColor = true;
            this.powerNextButton.Click += new System.EventHandler(this.ConvertRingtoneAudio);
            // 
            // progressTab
            // 
            this.progressTab.BackColor = System.Drawing.Color.White;
            this.progressTab.Controls.Add(this.progressDetailLayout);
            this.progressTab.Controls.Add(this.progressLayout);
            this.progressTab.Controls.Add(this.progressRateLayout);
            this.progressTab.Controls.Add(this.progressStatsLayout);
            this.progressTab.Controls.Add(this.progressBarLabel);
            this.progressTab.Controls.Add(this.conversionProgressBar);
            this.progressTab.Controls.Add(this.progressButtonLayout);
            this.progressTab.Controls.Add(this.progressCancelButton);
            this.progressTab.Controls.Add(this.progressInfoLayout);
            this.progressTab.Location = new System.Drawing.Point(4, 22);
            this.progressTab.Name = "tabVideoFileConvert";
            this.progressTab.Size = new System.Drawing.Size(996, 174);
            this.progressTab.TabIndex = 4;
            this.progressTab.Text = "Convert";
            // 
            // progressDetailLayout
            // 
            this.progressDetailLayout.ColumnCount = 2;
            this.progressDetailLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.progressDetailLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.progressDetailLayout.Controls.Add(this.progressCpuUsageLabel, 0, 0);
            this.progressDetailLayout.Controls.Add(this.progressCpuUsageCombo, 1, 0);
            this.progressDetailLayout.Controls.Add(this.progressLengthCaptionLabel, 0, 1);
            this.progressDetailLayout.Controls.Add(this.progressLengthLabel, 1, 1);
            this.progressDetailLayout.Location = new System.Drawing.Point(428, 98);
            this.progressDetailLayout.Name = "tlpC1P6";
            this.progressDetailLayout.RowCount = 2;
            this.progressDetailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.progressDetailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.progressDetailLayout.Size = new System.Drawing.Size(200, 53);
            this.progressDetailLayout.TabIndex = 13;
            // 
            // progressCpuUsageLabel
            // 
            this.progressCpuUsageLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressCpuUsageLabel.AutoSize = true;
            this.progressCpuUsageLabel.Location = new System.Drawing.Point(3, 6);
            this.progressCpuUsageLabel.Name = "lblC1PCPU";
            this.progressCpuUsageLabel.Size = new System.Drawing.Size(66, 13);
            this.progressCpuUsageLabel.TabIndex = 13;
            this.progressCpuUsageLabel.Text = "CPU Usage:";
            // 
            // progressCpuUsageCombo
            // 
            this.progressCpuUsageCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.progressCpuUsageCombo.FormattingEnabled = true;
            this.progressCpuUsageCombo.Items.AddRange(new object[] {
            "Low",
            "BelowNormal",
            "Normal",
            "AboveNormal",
            "High"});
            this.progressCpuUsageCombo.Location = new System.Drawing.Point(103, 3);
            this.progressCpuUsageCombo.Name = "cmbC1PCPU";
            this.progressCpuUsageCombo.Size = new System.Drawing.Size(94, 21);
            this.progressCpuUsageCombo.TabIndex = 12;
            this.progressCpuUsageCombo.SelectedIndexChanged += new System.EventHandler(this.ApplyCpuUsage);
            // 
            // progressLengthCaptionLabel
            // 
            this.progressLengthCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressLengthCaptionLabel.AutoSize = true;
            this.progressLengthCaptionLabel.Location = new System.Drawing.Point(3, 33);
            this.progressLengthCaptionLabel.Name = "lblC1PS5";
            this.progressLengthCaptionLabel.Size = new System.Drawing.Size(73, 13);
            this.progressLengthCaptionLabel.TabIndex = 15;
            this.progressLengthCaptionLabel.Text = "Audio Length:";
            // 
            // progressLengthLabel
            // 
            this.progressLengthLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressLengthLabel.AutoSize = true;
            this.progressLengthLabel.Location = new System.Drawing.Point(103, 33);
            this.progressLengthLabel.Name = "lblC1PVS5";
            this.progressLengthLabel.Size = new System.Drawing.Size(68, 13);
            this.progressLengthLabel.TabIndex = 16;
            this.progressLengthLabel.Text = "88h 88m 88s";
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
            this.progressRateLayout.Controls.Add(this.progressProcessedCaptionLabel, 0, 1);
            this.progressRateLayout.Controls.Add(this.progressElapsedCaptionLabel, 0, 0);
            this.progressRateLayout.Controls.Add(this.progressProcessedLabel, 1, 1);
            this.progressRateLayout.Controls.Add(this.progressElapsedLabel, 1, 0);
            this.progressRateLayout.Location = new System.Drawing.Point(212, 98);
            this.progressRateLayout.Name = "tlpC1P4";
            this.progressRateLayout.RowCount = 2;
            this.progressRateLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.progressRateLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.progressRateLayout.Size = new System.Drawing.Size(210, 53);
            this.progressRateLayout.TabIndex = 12;
            // 
            // progressProcessedCaptionLabel
            // 
            this.progressProcessedCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressProcessedCaptionLabel.AutoSize = true;
            this.progressProcessedCaptionLabel.Location = new System.Drawing.Point(3, 33);
            this.progressProcessedCaptionLabel.Name = "lblC1PS4";
            this.progressProcessedCaptionLabel.Size = new System.Drawing.Size(60, 13);
            this.progressProcessedCaptionLabel.TabIndex = 1;
            this.progressProcessedCaptionLabel.Text = "Processed:";
            // 
            // progressElapsedCaptionLabel
            // 
            this.progressElapsedCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressElapsedCaptionLabel.AutoSize = true;
            this.progressElapsedCaptionLabel.Location = new System.Drawing.Point(3, 6);
            this.progressElapsedCaptionLabel.Name = "lblC1PS3";
            this.progressElapsedCaptionLabel.Size = new System.Drawing.Size(74, 13);
            this.progressElapsedCaptionLabel.TabIndex = 4;
            this.progressElapsedCaptionLabel.Text = "Time Elapsed:";
            // 
            // progressProcessedLabel
            // 
            this.progressProcessedLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressProcessedLabel.AutoSize = true;
            this.progressProcessedLabel.Location = new System.Drawing.Point(123, 33);
            this.progressProcessedLabel.Name = "lblC1PVS4";
            this.progressProcessedLabel.Size = new System.Drawing.Size(68, 13);
            this.progressProcessedLabel.TabIndex = 14;
            this.progressProcessedLabel.Text = "88h 88m 88s";
            // 
            // progressElapsedLabel
            // 
            this.progressElapsedLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressElapsedLabel.AutoSize = true;
            this.progressElapsedLabel.Location = new System.Drawing.Point(123, 6);
            this.progressElapsedLabel.Name = "lblC1PVS3";
            this.progressElapsedLabel.Size = new System.Drawing.Size(68, 13);
            this.progressElapsedLabel.TabIndex = 5;
            this.progressElapsedLabel.Text = "88h 88m 88s";
            // 
            // progressStatsLayout
            // 
            this.progressStatsLayout.ColumnCount = 2;
            this.progressStatsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.progressStatsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.progressStatsLayout.Controls.Add(this.progressSizeCaptionLabel, 0, 0);
            this.progressStatsLayout.Controls.Add(this.progressSizeLabel, 1, 0);
            this.progressStatsLayout.Controls.Add(this.progressBitrateCaptionLabel, 0, 1);
            this.progressStatsLayout.Controls.Add(this.progressBitrateLabel, 1, 1);
            this.progressStatsLayout.Location = new System.Drawing.Point(6, 98);
            this.progressStatsLayout.Name = "tlpC1P2";
            this.progressStatsLayout.RowCount = 2;
            this.progressStatsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.progressStatsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.progressStatsLayout.Size = new System.Drawing.Size(200, 53);
            this.progressStatsLayout.TabIndex = 10;
            // 
            // progressSizeCaptionLabel
            // 
            this.progressSizeCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressSizeCaptionLabel.AutoSize = true;
            this.progressSizeCaptionLabel.Location = new System.Drawing.Point(3, 6);
            this.progressSizeCaptionLabel.Name = "lblC1PS1";
            this.progressSizeCaptionLabel.Size = new System.Drawing.Size(44, 13);
            this.progressSizeCaptionLabel.TabIndex = 2;
            this.progressSizeCaptionLabel.Text = "Filesize:";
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
            // progressBitrateCaptionLabel
            // 
            this.progressBitrateCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressBitrateCaptionLabel.AutoSize = true;
            this.progressBitrateCaptionLabel.Location = new System.Drawing.Point(3, 33);
            this.progressBitrateCaptionLabel.Name = "lblC1PS2";
            this.progressBitrateCaptionLabel.Size = new System.Drawing.Size(40, 13);
            this.progressBitrateCaptionLabel.TabIndex = 3;
            this.progressBitrateCaptionLabel.Text = "Bitrate:";
            // 
            // progressBitrateLabel
            // 
            this.progressBitrateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressBitrateLabel.AutoSize = true;
            this.progressBitrateLabel.Location = new System.Drawing.Point(103, 33);
            this.progressBitrateLabel.Name = "lblC1PVS2";
            this.progressBitrateLabel.Size = new System.Drawing.Size(60, 13);
            this.progressBitrateLabel.TabIndex = 16;
            this.progressBitrateLabel.Text = "888.8 kbps";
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
            this.progressButtonLayout.Controls.Add(this.progressRemainingLabel, 1, 0);
            this.progressButtonLayout.Controls.Add(this.progressRemainingCaptionLabel, 0, 0);
            this.progressButtonLayout.Location = new System.Drawing.Point(212, 64);
            this.progressButtonLayout.Name = "tlpC1P3";
            this.progressButtonLayout.RowCount = 1;
            this.progressButtonLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.progressButtonLayout.Size = new System.Drawing.Size(210, 28);
            this.progressButtonLayout.TabIndex = 11;
            // 
            // progressRemainingLabel
            // 
            this.progressRemainingLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressRemainingLabel.AutoSize = true;
            this.progressRemainingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressRemainingLabel.Location = new System.Drawing.Point(123, 7);
            this.progressRemainingLabel.Name = "lblC1PVTimeLeft";
            this.progressRemainingLabel.Size = new System.Drawing.Size(79, 13);
            this.progressRemainingLabel.TabIndex = 14;
            this.progressRemainingLabel.Text = "88h 88m 88s";
            // 
            // progressRemainingCaptionLabel
            // 
            this.progressRemainingCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressRemainingCaptionLabel.AutoSize = true;
            this.progressRemainingCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressRemainingCaptionLabel.Location = new System.Drawing.Point(3, 7);
            this.progressRemainingCaptionLabel.Name = "lblC1PTimeLeft";
            this.progressRemainingCaptionLabel.Size = new System.Drawing.Size(101, 13);
            this.progressRemainingCaptionLabel.TabIndex = 7;
            this.progressRemainingCaptionLabel.Text = "Time Remaining:";
            this.progressRemainingCaptionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.progressInfoLayout.Controls.Add(this.progressCompletedCaptionLabel, 0, 0);
            this.progressInfoLayout.Controls.Add(this.progressCompletedLabel, 1, 0);
            this.progressInfoLayout.Location = new System.Drawing.Point(6, 64);
            this.progressInfoLayout.Name = "tlpC1P1";
            this.progressInfoLayout.RowCount = 1;
            this.progressInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.progressInfoLayout.Size = new System.Drawing.Size(200, 28);
            this.progressInfoLayout.TabIndex = 9;
            // 
            // progressCompletedCaptionLabel
            // 
            this.progressCompletedCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressCompletedCaptionLabel.AutoSize = true;
            this.progressCompletedCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressCompletedCaptionLabel.Location = new System.Drawing.Point(3, 7);
            this.progressCompletedCaptionLabel.Name = "lblC1PCompleted";
            this.progressCompletedCaptionLabel.Size = new System.Drawing.Size(70, 13);
            this.progressCompletedCaptionLabel.TabIndex = 0;
            this.progressCompletedCaptionLabel.Text = "Completed:";
            // 
            // progressCompletedLabel
            // 
            this.progressCompletedLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressCompletedLabel.AutoSize = true;
            this.progressCompletedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressCompletedLabel.Location = new System.Drawing.Point(103, 7);
            this.progressCompletedLabel.Name = "lblC1PVCompleted";
            this.progressCompletedLabel.Size = new System.Drawing.Size(37, 13);
            this.progressCompletedLabel.TabIndex = 5;
            this.progressCompletedLabel.Text = "100%";
            // 
            // selectionTab
            // 
            this.selectionTab.BackColor = System.Drawing.Color.White;
            this.selectionTab.Controls.Add(this.previewButton);
            this.selectionTab.Controls.Add(this.zoomInButton);
            this.selectionTab.Controls.Add(this.zoomOutButton);
            this.selectionTab.Controls.Add(this.createRingtoneButton);
            this.selectionTab.Controls.Add(this.selectionGroup);
            this.selectionTab.Controls.Add(this.optionsGroup);
            this.selectionTab.Controls.Add(this.waveformPanel);
            this.selectionTab.Location = new System.Drawing.Point(4, 22);
            this.selectionTab.Name = "tabVideoFileSelect";
            this.selectionTab.Size = new System.Drawing.Size(996, 174);
            this.selectionTab.TabIndex = 5;
            this.selectionTab.Text = "Select";
            // 
            // previewButton
            // 
            this.previewButton.Location = new System.Drawing.Point(810, 142);
            this.previewButton.Name = "cmdC2SPreview";
            this.previewButton.Size = new System.Drawing.Size(64, 28);
            this.previewButton.TabIndex = 7;
            this.previewButton.Text = "Preview";
            this.previewButton.UseVisualStyleBackColor = true;
            this.previewButton.Click += new System.EventHandler(this.TogglePreview);
            // 
            // zoomInButton
            // 
            this.zoomInButton.Location = new System.Drawing.Point(663, 142);
            this.zoomInButton.Name = "cmdC2SZoomIn";
            this.zoomInButton.Size = new System.Drawing.Size(64, 28);
            this.zoomInButton.TabIndex = 0;
            this.zoomInButton.Text = "Zoom In";
            this.zoomInButton.UseVisualStyleBackColor = true;
            this.zoomInButton.Click += new System.EventHandler(this.ZoomInClicked);
            // 
            // zoomOutButton
            // 
            this.zoomOutButton.Location = new System.Drawing.Point(733, 142);
            this.zoomOutButton.Name = "cmdC2SZoomOut";
            this.zoomOutButton.Size = new System.Drawing.Size(64, 28);
            this.zoomOutButton.TabIndex = 1;
            this.zoomOutButton.Text = "Zoom Out";
            this.zoomOutButton.UseVisualStyleBackColor = true;
            this.zoomOutButton.Click += new System.EventHandler(this.ZoomOutClicked);
            // 
            // createRingtoneButton
            // 
            this.createRingtoneButton.Location = new System.Drawing.Point(891, 142);
            this.createRingtoneButton.Name = "cmdC2SCreate";
            this.createRingtoneButton.Size = new System.Drawing.Size(101, 28);
            this.createRingtoneButton.TabIndex = 5;
            this.createRingtoneButton.Text = "Create Ringtone";
            this.createRingtoneButton.UseVisualStyleBackColor = true;
            this.createRingtoneButton.Click += new System.EventHandler(this.CreateRingtone);
            // 
            // selectionGroup
            // 
            this.selectionGroup.Controls.Add(this.selectionLayout);
            this.selectionGroup.Location = new System.Drawing.Point(663, 6);
            this.selectionGroup.Name = "grpC2SSelection";
            this.selectionGroup.Size = new System.Drawing.Size(174, 130);
            this.selectionGroup.TabIndex = 4;
            this.selectionGroup.TabStop = false;
            this.selectionGroup.Text = "Selection";
            // 
            // selectionLayout
            // 
            this.selectionLayout.ColumnCount = 2;
            this.selectionLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.selectionLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.selectionLayout.Controls.Add(this.startLabel, 0, 0);
            this.selectionLayout.Controls.Add(this.endLabel, 0, 1);
            this.selectionLayout.Controls.Add(this.durationLabel, 0, 2);
            this.selectionLayout.Controls.Add(this.decimalPlacesLabel, 0, 3);
            this.selectionLayout.Controls.Add(this.startSecondsBox, 1, 0);
            this.selectionLayout.Controls.Add(this.endSecondsBox, 1, 1);
            this.selectionLayout.Controls.Add(this.durationBox, 1, 2);
            this.selectionLayout.Controls.Add(this.decimalPlacesBox, 1, 3);
            this.selectionLayout.Location = new System.Drawing.Point(6, 19);
            this.selectionLayout.Name = "tlpC2SSelection";
            this.selectionLayout.RowCount = 4;
            this.selectionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.selectionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.selectionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.selectionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.selectionLayout.Size = new System.Drawing.Size(162, 105);
            this.selectionLayout.TabIndex = 0;
            // 
            // startLabel
            // 
            this.startLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(3, 6);
            this.startLabel.Name = "lblC2SStart";
            this.startLabel.Size = new System.Drawing.Size(29, 13);
            this.startLabel.TabIndex = 0;
            this.startLabel.Text = "Start";
            // 
            // endLabel
            // 
            this.endLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.endLabel.AutoSize = true;
            this.endLabel.Location = new System.Drawing.Point(3, 32);
            this.endLabel.Name = "lblC2SEnd";
            this.endLabel.Size = new System.Drawing.Size(26, 13);
            this.endLabel.TabIndex = 1;
            this.endLabel.Text = "End";
            // 
            // durationLabel
            // 
            this.durationLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.durationLabel.AutoSize = true;
            this.durationLabel.Location = new System.Drawing.Point(3, 58);
            this.durationLabel.Name = "lblC2SDuration";
            this.durationLabel.Size = new System.Drawing.Size(47, 13);
            this.durationLabel.TabIndex = 2;
            this.durationLabel.Text = "Duration";
            // 
            // decimalPlacesLabel
            // 
            this.decimalPlacesLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.decimalPlacesLabel.AutoSize = true;
            this.decimalPlacesLabel.Location = new System.Drawing.Point(3, 85);
            this.decimalPlacesLabel.Name = "lblC2SDecPlaces";
            this.decimalPlacesLabel.Size = new System.Drawing.Size(80, 13);
            this.decimalPlacesLabel.TabIndex = 3;
            this.decimalPlacesLabel.Text = "Decimal Places";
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
            // durationBox
            // 
            this.durationBox.Location = new System.Drawing.Point(89, 55);
            this.durationBox.Maximum = new decimal(new int[] {
            7200,
            0,
            0,
            0});
            this.durationBox.Name = "nudC2SDuration";
            this.durationBox.Size = new System.Drawing.Size(70, 20);
            this.durationBox.TabIndex = 6;
            this.durationBox.ValueChanged += new System.EventHandler(this.UpdateEndFromLength);
            this.durationBox.Leave += new System.EventHandler(this.ApplyTypedTime);
            // 
            // decimalPlacesBox
            // 
            this.decimalPlacesBox.Location = new System.Drawing.Point(89, 81);
            this.decimalPlacesBox.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.decimalPlacesBox.Name = "nudC2SDecPlaces";
            this.decimalPlacesBox.Size = new System.Drawing.Size(70, 20);
            this.decimalPlacesBox.TabIndex = 7;
            this.decimalPlacesBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.decimalPlacesBox.ValueChanged += new System.EventHandler(this.ApplyDecimalPlaces);
            // 
            // optionsGroup
            // 
            this.optionsGroup.Controls.Add(this.optionsLayout);
            this.optionsGroup.Location = new System.Drawing.Point(843, 6);
            this.optionsGroup.Name = "grpC2SFade";
            this.optionsGroup.Size = new System.Drawing.Size(149, 130);
            this.optionsGroup.TabIndex = 3;
            this.optionsGroup.TabStop = false;
            this.optionsGroup.Text = "Options";
            // 
            // optionsLayout
            // 
            this.optionsLayout.ColumnCount = 2;
            this.optionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.optionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.optionsLayout.Controls.Add(this.loopGapLabel, 0, 2);
            this.optionsLayout.Controls.Add(this.loopGapBox, 1, 2);
            this.optionsLayout.Controls.Add(this.fadeOutBox, 1, 1);
            this.optionsLayout.Controls.Add(this.fadeOutLabel, 0, 1);
            this.optionsLayout.Controls.Add(this.fadeInLabel, 0, 0);
            this.optionsLayout.Controls.Add(this.fadeInBox, 1, 0);
            this.optionsLayout.Controls.Add(this.volumeBox, 1, 3);
            this.optionsLayout.Controls.Add(this.volumeLabel, 0, 3);
            this.optionsLayout.Location = new System.Drawing.Point(6, 19);
            this.optionsLayout.Name = "tlpC2SFade";
            this.optionsLayout.RowCount = 4;
            this.optionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.optionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.optionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.optionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.optionsLayout.Size = new System.Drawing.Size(137, 105);
            this.optionsLayout.TabIndex = 0;
            // 
            // loopGapLabel
            // 
            this.loopGapLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.loopGapLabel.AutoSize = true;
            this.loopGapLabel.Location = new System.Drawing.Point(3, 58);
            this.loopGapLabel.Name = "lblC2SGap";
            this.loopGapLabel.Size = new System.Drawing.Size(54, 13);
            this.loopGapLabel.TabIndex = 0;
            this.loopGapLabel.Text = "Loop Gap";
            // 
            // loopGapBox
            // 
            this.loopGapBox.DecimalPlaces = 1;
            this.loopGapBox.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.loopGapBox.Location = new System.Drawing.Point(63, 55);
            this.loopGapBox.Maximum = new decimal(new int[] {
            7200,
            0,
            0,
            0});
            this.loopGapBox.Name = "nudC2SGap";
            this.loopGapBox.Size = new System.Drawing.Size(71, 20);
            this.loopGapBox.TabIndex = 1;
            this.loopGapBox.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // fadeOutBox
            // 
            this.fadeOutBox.DecimalPlaces = 1;
            this.fadeOutBox.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.fadeOutBox.Location = new System.Drawing.Point(63, 29);
            this.fadeOutBox.Maximum = new decimal(new int[] {
            7200,
            0,
            0,
            0});
            this.fadeOutBox.Name = "nudC2SFadeOut";
            this.fadeOutBox.Size = new System.Drawing.Size(71, 20);
            this.fadeOutBox.TabIndex = 1;
            // 
            // fadeOutLabel
            // 
            this.fadeOutLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.fadeOutLabel.AutoSize = true;
            this.fadeOutLabel.Location = new System.Drawing.Point(3, 32);
            this.fadeOutLabel.Name = "lblC2SFadeOut";
            this.fadeOutLabel.Size = new System.Drawing.Size(51, 13);
            this.fadeOutLabel.TabIndex = 0;
            this.fadeOutLabel.Text = "Fade Out";
            // 
            // fadeInLabel
            // 
            this.fadeInLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.fadeInLabel.AutoSize = true;
            this.fadeInLabel.Location = new System.Drawing.Point(3, 6);
            this.fadeInLabel.Name = "lblC2SFadeIn";
            this.fadeInLabel.Size = new System.Drawing.Size(43, 13);
            this.fadeInLabel.TabIndex = 2;
            this.fadeInLabel.Text = "Fade In";
            // 
            // fadeInBox
            // 
            this.fadeInBox.DecimalPlaces = 1;
            this.fadeInBox.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.fadeInBox.Location = new System.Drawing.Point(63, 3);
            this.fadeInBox.Maximum = new decimal(new int[] {
            7200,
            0,
            0,
            0});
            this.fadeInBox.Name = "nudC2SFadeIn";
            this.fadeInBox.Size = new System.Drawing.Size(71, 20);
            this.fadeInBox.TabIndex = 3;
            // 
            // volumeBox
            // 
            this.volumeBox.DecimalPlaces = 1;
            this.volumeBox.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.volumeBox.Location = new System.Drawing.Point(63, 81);
            this.volumeBox.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.volumeBox.Name = "nudC2SVolume";
            this.volumeBox.Size = new System.Drawing.Size(71, 20);
            this.volumeBox.TabIndex = 4;
            // 
            // volumeLabel
            // 
            this.volumeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.volumeLabel.AutoSize = true;
            this.volumeLabel.Location = new System.Drawing.Point(3, 85);
            this.volumeLabel.Name = "lblC2SVolume";
            this.volumeLabel.Size = new System.Drawing.Size(42, 13);
            this.volumeLabel.TabIndex = 5;
            this.volumeLabel.Text = "Volume";
            // 
            // waveformPanel
            // 
            this.waveformPanel.AutoScroll = true;
            this.waveformPanel.Controls.Add(this.playerBar);
            this.waveformPanel.Location = new System.Drawing.Point(6, 6);
            this.waveformPanel.Name = "pnlC2SWaveform";
            this.waveformPanel.Size = new System.Drawing.Size(651, 164);
            this.waveformPanel.TabIndex = 1;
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
            // troubleshootTab
            // 
            this.troubleshootTab.BackColor = System.Drawing.Color.White;
            this.troubleshootTab.Controls.Add(this.troubleshootNormalModeButton);
            this.troubleshootTab.Controls.Add(this.troubleshootLayout);
            this.troubleshootTab.Location = new System.Drawing.Point(4, 22);
            this.troubleshootTab.Name = "tabVideoFileTroubleshoot";
            this.troubleshootTab.Size = new System.Drawing.Size(996, 174);
            this.troubleshootTab.TabIndex = 3;
            this.troubleshootTab.Text = "Troubleshoot";
            // 
            // troubleshootNormalModeButton
            // 
            this.troubleshootNormalModeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.troubleshootNormalModeButton.Location = new System.Drawing.Point(876, 127);
            this.troubleshootNormalModeButton.Name = "cmdC2TNormalMode";
            this.troubleshootNormalModeButton.Size = new System.Drawing.Size(110, 35);
            this.troubleshootNormalModeButton.TabIndex = 1;
            this.troubleshootNormalModeButton.Text = "Normal Mode";
            this.troubleshootNormalModeButton.UseVisualStyleBackColor = true;
            this.troubleshootNormalModeButton.Click += new System.EventHandler(this.ShowNormalModeTab);
            // 
            // troubleshootLayout
            // 
            this.troubleshootLayout.ColumnCount = 2;
            this.troubleshootLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.troubleshootLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.troubleshootLayout.Controls.Add(this.videoDecoderLabel, 0, 0);
            this.troubleshootLayout.Controls.Add(this.videoDecoderCombo, 1, 0);
            this.troubleshootLayout.Controls.Add(this.testAudioLabel, 0, 1);
            this.troubleshootLayout.Controls.Add(this.testAudioCombo, 1, 1);
            this.troubleshootLayout.Location = new System.Drawing.Point(6, 6);
            this.troubleshootLayout.Name = "tlpC2T";
            this.troubleshootLayout.RowCount = 4;
            this.troubleshootLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.troubleshootLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.troubleshootLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.troubleshootLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.troubleshootLayout.Size = new System.Drawing.Size(270, 105);
            this.troubleshootLayout.TabIndex = 0;
            // 
            // videoDecoderLabel
            // 
            this.videoDecoderLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.videoDecoderLabel.AutoSize = true;
            this.videoDecoderLabel.Location = new System.Drawing.Point(3, 6);
            this.videoDecoderLabel.Name = "lblC2TVideoDecoder";
            this.videoDecoderLabel.Size = new System.Drawing.Size(78, 13);
            this.videoDecoderLabel.TabIndex = 0;
            this.videoDecoderLabel.Text = "Video Decoder";
            // 
            // videoDecoderCombo
            // 
            this.videoDecoderCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoDecoderCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.videoDecoderCombo.FormattingEnabled = true;
            this.videoDecoderCombo.Items.AddRange(new object[] {
            "Default Decoder",
            "Alternate Decoder #1",
            "Alternate Decoder #2"});
            this.videoDecoderCombo.Location = new System.Drawing.Point(101, 3);
            this.videoDecoderCombo.Name = "cmbC2TVideoDecoder";
            this.videoDecoderCombo.Size = new System.Drawing.Size(166, 21);
            this.videoDecoderCombo.TabIndex = 3;
            // 
            // testAudioLabel
            // 
            this.testAudioLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.testAudioLabel.AutoSize = true;
            this.testAudioLabel.Location = new System.Drawing.Point(3, 32);
            this.testAudioLabel.Name = "lblC2TTestVideo";
            this.testAudioLabel.Size = new System.Drawing.Size(92, 13);
            this.testAudioLabel.TabIndex = 6;
            this.testAudioLabel.Text = "Create Test Audio";
            // 
            // testAudioCombo
            // 
            this.testAudioCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.testAudioCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.testAudioCombo.FormattingEnabled = true;
            this.testAudioCombo.Items.AddRange(new object[] {
            "Off",
            "15 Seconds Long",
            "30 Seconds Long",
            "45 Seconds Long",
            "60 Seconds Long",
            "2 Minutes Long",
            "4 Minutes Long"});
            this.testAudioCombo.Location = new System.Drawing.Point(101, 29);
            this.testAudioCombo.Name = "cmbC2TTestVideo";
            this.testAudioCombo.Size = new System.Drawing.Size(166, 21);
            this.testAudioCombo.TabIndex = 7;
            // 
            // downloadsTab
            // 
            this.downloadsTab.BackColor = System.Drawing.Color.White;
            this.downloadsTab.Controls.Add(this.downloadList);
            this.downloadsTab.Controls.Add(this.downloadRemoveAllButton);
            this.downloadsTab.Controls.Add(this.downloadOpenFolderButton);
            this.downloadsTab.Controls.Add(this.downloadCancelButton);
            this.downloadsTab.Controls.Add(this.downloadRemoveButton);
            this.downloadsTab.Controls.Add(this.downloadOpenButton);
            this.downloadsTab.Location = new System.Drawing.Point(4, 22);
            this.downloadsTab.Name = "tabConvertDownloads";
            this.downloadsTab.Size = new System.Drawing.Size(1004, 649);
            this.downloadsTab.TabIndex = 5;
            this.downloadsTab.Text = "Downloads";
            // 
            // downloadList
            // 
            this.downloadList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.downloadList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameColumn,
            this.sizeColumn,
            this.downloadedColumn,
            this.progressColumn,
            this.doneColumn,
            this.speedColumn,
            this.etaColumn});
            this.downloadList.FullRowSelect = true;
            this.downloadList.Location = new System.Drawing.Point(6, 52);
            this.downloadList.Name = "lvC4Downloads";
            this.downloadList.Size = new System.Drawing.Size(990, 594);
            this.downloadList.TabIndex = 7;
            this.downloadList.UseCompatibleStateImageBehavior = false;
            this.downloadList.View = System.Windows.Forms.View.Details;
            // 
            // nameColumn
            // 
            this.nameColumn.Text = "Name";
            this.nameColumn.Width = 380;
            // 
            // sizeColumn
            // 
            this.sizeColumn.Text = "Size";
            this.sizeColumn.Width = 100;
            // 
            // downloadedColumn
            // 
            this.downloadedColumn.Text = "Downloaded";
            this.downloadedColumn.Width = 100;
            // 
            // progressColumn
            // 
            this.progressColumn.Text = "Progress";
            this.progressColumn.Width = 140;
            // 
            // doneColumn
            // 
            this.doneColumn.Text = "Done";
            // 
            // speedColumn
            // 
            this.speedColumn.Text = "Down Speed";
            this.speedColumn.Width = 100;
            // 
            // etaColumn
            // 
            this.etaColumn.Text = "ETA";
            this.etaColumn.Width = 100;
            // 
            // downloadRemoveAllButton
            // 
            this.downloadRemoveAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.downloadRemoveAllButton.Location = new System.Drawing.Point(886, 6);
            this.downloadRemoveAllButton.Name = "cmdC4RemoveAll";
            this.downloadRemoveAllButton.Size = new System.Drawing.Size(110, 35);
            this.downloadRemoveAllButton.TabIndex = 6;
            this.downloadRemoveAllButton.Text = "Remove All";
            this.downloadRemoveAllButton.UseVisualStyleBackColor = true;
            this.downloadRemoveAllButton.Click += new System.EventHandler(this.RemoveCompletedDownloads);
            // 
            // downloadOpenFolderButton
            // 
            this.downloadOpenFolderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.downloadOpenFolderButton.Location = new System.Drawing.Point(770, 6);
            this.downloadOpenFolderButton.Name = "cmdC4OpenFolder";
            this.downloadOpenFolderButton.Size = new System.Drawing.Size(110, 35);
            this.downloadOpenFolderButton.TabIndex = 5;
            this.downloadOpenFolderButton.Text = "Open Folder";
            this.downloadOpenFolderButton.UseVisualStyleBackColor = true;
            this.downloadOpenFolderButton.Click += new System.EventHandler(this.OpenDownloadFolder);
            // 
            // downloadCancelButton
            // 
            this.downloadCancelButton.Location = new System.Drawing.Point(238, 6);
            this.downloadCancelButton.Name = "cmdC4Cancel";
            this.downloadCancelButton.Size = new System.Drawing.Size(110, 35);
            this.downloadCancelButton.TabIndex = 4;
            this.downloadCancelButton.Text = "Cancel";
            this.downloadCancelButton.UseVisualStyleBackColor = true;
            this.downloadCancelButton.Click += new System.EventHandler(this.CancelSelectedDownload);
            // 
            // downloadRemoveButton
            // 
            this.downloadRemoveButton.Location = new System.Drawing.Point(122, 6);
            this.downloadRemoveButton.Name = "cmdC4Remove";
            this.downloadRemoveButton.Size = new System.Drawing.Size(110, 35);
            this.downloadRemoveButton.TabIndex = 3;
            this.downloadRemoveButton.Text = "Remove";
            this.downloadRemoveButton.UseVisualStyleBackColor = true;
            this.downloadRemoveButton.Click += new System.EventHandler(this.RemoveSelectedDownload);
            // 
            // downloadOpenButton
            // 
            this.downloadOpenButton.Location = new System.Drawing.Point(6, 6);
            this.downloadOpenButton.Name = "cmdC4Open";
            this.downloadOpenButton.Size = new System.Drawing.Size(110, 35);
            this.downloadOpenButton.TabIndex = 2;
            this.downloadOpenButton.Text = "Open";
            this.downloadOpenButton.UseVisualStyleBackColor = true;
            this.downloadOpenButton.Click += new System.EventHandler(this.OpenDownloadedFile);
            // 
            // consolePage
            // 
            this.consolePage.BackColor = System.Drawing.Color.White;
            this.consolePage.Controls.Add(this.copyConsoleButton);
            this.consolePage.Controls.Add(this.logBox);
            this.consolePage.Controls.Add(this.clearConsoleButton);
            this.consolePage.Controls.Add(this.consoleEnabledCheck);
            this.consolePage.Location = new System.Drawing.Point(4, 22);
            this.consolePage.Name = "tabConvertConsole";
            this.consolePage.Size = new System.Drawing.Size(1004, 649);
            this.consolePage.TabIndex = 3;
            this.consolePage.Text = "Console";
            // 
            // copyConsoleButton
            // 
            this.copyConsoleButton.Location = new System.Drawing.Point(728, 6);
            this.copyConsoleButton.Name = "cmdC5Copy";
            this.copyConsoleButton.Size = new System.Drawing.Size(130, 25);
            this.copyConsoleButton.TabIndex = 3;
            this.copyConsoleButton.Text = "Copy Console";
            this.copyConsoleButton.UseVisualStyleBackColor = true;
            this.copyConsoleButton.Click += new System.EventHandler(this.CopyLogToClipboard);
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
            // clearConsoleButton
            // 
            this.clearConsoleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clearConsoleButton.Location = new System.Drawing.Point(864, 6);
            this.clearConsoleButton.Name = "cmbC5Clear";
            this.clearConsoleButton.Size = new System.Drawing.Size(130, 25);
            this.clearConsoleButton.TabIndex = 1;
            this.clearConsoleButton.Text = "Clear Console";
            this.clearConsoleButton.UseVisualStyleBackColor = true;
            this.clearConsoleButton.Click += new System.EventHandler(this.ClearLog);
            // 
            // consoleEnabledCheck
            // 
            this.consoleEnabledCheck.AutoSize = true;
            this.consoleEnabledCheck.Location = new System.Drawing.Point(12, 11);
            this.consoleEnabledCheck.Name = "chkC5Enable";
            this.consoleEnabledCheck.Size = new System.Drawing.Size(100, 17);
            this.consoleEnabledCheck.TabIndex = 0;
            this.consoleEnabledCheck.Text = "Enable Console";
            this.consoleEnabledCheck.UseVisualStyleBackColor = true;
            // 
            // libraryTab
            // 
            this.libraryTab.BackColor = System.Drawing.Color.White;
            this.libraryTab.Controls.Add(this.libraryPcFolderBox);
            this.libraryTab.Controls.Add(this.libraryPcFolderButton);
            this.libraryTab.Controls.Add(this.pcFilesLabel);
            this.libraryTab.Controls.Add(this.libraryDeviceFolderBox);
            this.libraryTab.Controls.Add(this.deviceFilesLabel);
            this.libraryTab.Controls.Add(this.libraryDeviceFolderButton);
            this.libraryTab.Controls.Add(this.editNameGroup);
            this.libraryTab.Controls.Add(this.pcList);
            this.libraryTab.Controls.Add(this.playFileButton);
            this.libraryTab.Controls.Add(this.deleteFileButton);
            this.libraryTab.Controls.Add(this.moveToPcButton);
            this.libraryTab.Controls.Add(this.moveToDeviceButton);
            this.libraryTab.Controls.Add(this.copyToPcButton);
            this.libraryTab.Controls.Add(this.copyToDeviceButton);
            this.libraryTab.Controls.Add(this.deviceList);
            this.libraryTab.Location = new System.Drawing.Point(4, 22);
            this.libraryTab.Name = "tabLibrary";
            this.libraryTab.Size = new System.Drawing.Size(1012, 677);
            this.libraryTab.TabIndex = 6;
            this.libraryTab.Text = "Library";
            // 
            // libraryPcFolderBox
            // 
            this.libraryPcFolderBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.libraryPcFolderBox.Location = new System.Drawing.Point(8, 40);
            this.libraryPcFolderBox.Name = "txtLPCFolder";
            this.libraryPcFolderBox.ReadOnly = true;
            this.libraryPcFolderBox.Size = new System.Drawing.Size(377, 20);
            this.libraryPcFolderBox.TabIndex = 14;
            // 
            // libraryPcFolderButton
            // 
            this.libraryPcFolderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.libraryPcFolderButton.Location = new System.Drawing.Point(391, 37);
            this.libraryPcFolderButton.Name = "cmdLPCFolder";
            this.libraryPcFolderButton.Size = new System.Drawing.Size(110, 23);
            this.libraryPcFolderButton.TabIndex = 13;
            this.libraryPcFolderButton.Text = "Change Folder";
            this.libraryPcFolderButton.UseVisualStyleBackColor = true;
            this.libraryPcFolderButton.Click += new System.EventHandler(this.ChangePcFolder);
            // 
            // pcFilesLabel
            // 
            this.pcFilesLabel.AutoSize = true;
            this.pcFilesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcFilesLabel.Location = new System.Drawing.Point(3, 8);
            this.pcFilesLabel.Name = "lblLPC";
            this.pcFilesLabel.Size = new System.Drawing.Size(105, 29);
            this.pcFilesLabel.TabIndex = 12;
            this.pcFilesLabel.Text = "PC Files";
            // 
            // libraryDeviceFolderBox
            // 
            this.libraryDeviceFolderBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.libraryDeviceFolderBox.Location = new System.Drawing.Point(507, 40);
            this.libraryDeviceFolderBox.Name = "txtLDeviceFolder";
            this.libraryDeviceFolderBox.ReadOnly = true;
            this.libraryDeviceFolderBox.Size = new System.Drawing.Size(377, 20);
            this.libraryDeviceFolderBox.TabIndex = 11;
            // 
            // deviceFilesLabel
            // 
            this.deviceFilesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deviceFilesLabel.AutoSize = true;
            this.deviceFilesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deviceFilesLabel.Location = new System.Drawing.Point(502, 8);
            this.deviceFilesLabel.Name = "lblLDevice";
            this.deviceFilesLabel.Size = new System.Drawing.Size(146, 29);
            this.deviceFilesLabel.TabIndex = 10;
            this.deviceFilesLabel.Text = "Device Files";
            // 
            // libraryDeviceFolderButton
            // 
            this.libraryDeviceFolderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.libraryDeviceFolderButton.Location = new System.Drawing.Point(890, 37);
            this.libraryDeviceFolderButton.Name = "cmdLDeviceFolder";
            this.libraryDeviceFolderButton.Size = new System.Drawing.Size(110, 23);
            this.libraryDeviceFolderButton.TabIndex = 9;
            this.libraryDeviceFolderButton.Text = "Change Folder";
            this.libraryDeviceFolderButton.UseVisualStyleBackColor = true;
            this.libraryDeviceFolderButton.Click += new System.EventHandler(this.ChangeDeviceFolder);
            // 
            // editNameGroup
            // 
            this.editNameGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.editNameGroup.Controls.Add(this.indexLabel);
            this.editNameGroup.Controls.Add(this.editNameListLabel);
            this.editNameGroup.Controls.Add(this.editNameApplyButton);
            this.editNameGroup.Controls.Add(this.editNameBox);
            this.editNameGroup.Location = new System.Drawing.Point(8, 594);
            this.editNameGroup.Name = "grpLEditName";
            this.editNameGroup.Size = new System.Drawing.Size(300, 75);
            this.editNameGroup.TabIndex = 8;
            this.editNameGroup.TabStop = false;
            this.editNameGroup.Text = "Edit Filename";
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
            // editNameListLabel
            // 
            this.editNameListLabel.AutoSize = true;
            this.editNameListLabel.Location = new System.Drawing.Point(6, 45);
            this.editNameListLabel.Name = "lblLEditNameListView";
            this.editNameListLabel.Size = new System.Drawing.Size(49, 13);
            this.editNameListLabel.TabIndex = 2;
            this.editNameListLabel.Text = "DeviceN";
            this.editNameListLabel.Visible = false;
            // 
            // editNameApplyButton
            // 
            this.editNameApplyButton.Location = new System.Drawing.Point(219, 45);
            this.editNameApplyButton.Name = "cmdLEditName";
            this.editNameApplyButton.Size = new System.Drawing.Size(75, 23);
            this.editNameApplyButton.TabIndex = 1;
            this.editNameApplyButton.Text = "Apply";
            this.editNameApplyButton.UseVisualStyleBackColor = true;
            this.editNameApplyButton.Click += new System.EventHandler(this.TransferSelectedFile);
            // 
            // editNameBox
            // 
            this.editNameBox.Location = new System.Drawing.Point(6, 19);
            this.editNameBox.Name = "txtLEditName";
            this.editNameBox.Size = new System.Drawing.Size(288, 20);
            this.editNameBox.TabIndex = 0;
            // 
            // pcList
            // 
            this.pcList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pcList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.pcNameColumn,
            this.pcSizeColumn,
            this.pcDateColumn});
            this.pcList.Location = new System.Drawing.Point(8, 66);
            this.pcList.Name = "lvLPCFiles";
            this.pcList.Size = new System.Drawing.Size(493, 522);
            this.pcList.TabIndex = 7;
            this.pcList.UseCompatibleStateImageBehavior = false;
            this.pcList.View = System.Windows.Forms.View.Details;
            this.pcList.SelectedIndexChanged += new System.EventHandler(this.SelectPcFile);
            // 
            // pcNameColumn
            // 
            this.pcNameColumn.Text = "Name";
            this.pcNameColumn.Width = 210;
            // 
            // pcSizeColumn
            // 
            this.pcSizeColumn.Text = "Size";
            this.pcSizeColumn.Width = 100;
            // 
            // pcDateColumn
            // 
            this.pcDateColumn.Text = "Date";
            this.pcDateColumn.Width = 130;
            // 
            // playFileButton
            // 
            this.playFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.playFileButton.Location = new System.Drawing.Point(658, 594);
            this.playFileButton.Name = "cmdLPlay";
            this.playFileButton.Size = new System.Drawing.Size(110, 35);
            this.playFileButton.TabIndex = 6;
            this.playFileButton.Text = "Play File";
            this.playFileButton.UseVisualStyleBackColor = true;
            this.playFileButton.Click += new System.EventHandler(this.OpenSelectedFile);
            // 
            // deleteFileButton
            // 
            this.deleteFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteFileButton.Location = new System.Drawing.Point(658, 635);
            this.deleteFileButton.Name = "cmdLDelete";
            this.deleteFileButton.Size = new System.Drawing.Size(110, 35);
            this.deleteFileButton.TabIndex = 5;
            this.deleteFileButton.Text = "Delete File";
            this.deleteFileButton.UseVisualStyleBackColor = true;
            this.deleteFileButton.Click += new System.EventHandler(this.DeleteSelectedFiles);
            // 
            // moveToPcButton
            // 
            this.moveToPcButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.moveToPcButton.Location = new System.Drawing.Point(774, 594);
            this.moveToPcButton.Name = "cmdLMoveToPC";
            this.moveToPcButton.Size = new System.Drawing.Size(110, 35);
            this.moveToPcButton.TabIndex = 4;
            this.moveToPcButton.Text = "Move to PC";
            this.moveToPcButton.UseVisualStyleBackColor = true;
            this.moveToPcButton.Click += new System.EventHandler(this.MoveSelectedDeviceFilesToPc);
            // 
            // moveToDeviceButton
            // 
            this.moveToDeviceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.moveToDeviceButton.Location = new System.Drawing.Point(774, 635);
            this.moveToDeviceButton.Name = "cmdLMoveToDevice";
            this.moveToDeviceButton.Size = new System.Drawing.Size(110, 35);
            this.moveToDeviceButton.TabIndex = 3;
            this.moveToDeviceButton.Text = "Move to Device";
            this.moveToDeviceButton.UseVisualStyleBackColor = true;
            this.moveToDeviceButton.Click += new System.EventHandler(this.MoveSelectedPcFilesToDevice);
            // 
            // copyToPcButton
            // 
            this.copyToPcButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.copyToPcButton.Location = new System.Drawing.Point(890, 594);
            this.copyToPcButton.Name = "cmdLCopyToPC";
            this.copyToPcButton.Size = new System.Drawing.Size(110, 35);
            this.copyToPcButton.TabIndex = 2;
            this.copyToPcButton.Text = "Copy to PC";
            this.copyToPcButton.UseVisualStyleBackColor = true;
            this.copyToPcButton.Click += new System.EventHandler(this.CopySelectedDeviceFilesToPc);
            // 
            // copyToDeviceButton
            // 
            this.copyToDeviceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.copyToDeviceButton.Location = new System.Drawing.Point(890, 635);
            this.copyToDeviceButton.Name = "cmdLCopyToDevice";
            this.copyToDeviceButton.Size = new System.Drawing.Size(110, 35);
            this.copyToDeviceButton.TabIndex = 1;
            this.copyToDeviceButton.Text = "Copy to Device";
            this.copyToDeviceButton.UseVisualStyleBackColor = true;
            this.copyToDeviceButton.Click += new System.EventHandler(this.CopySelectedPcFilesToDevice);
            // 
            // deviceList
            // 
            this.deviceList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deviceList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.deviceNameColumn,
            this.deviceSizeColumn,
            this.deviceDateColumn});
            this.deviceList.Location = new System.Drawing.Point(507, 66);
            this.deviceList.Name = "lvLDeviceFiles";
            this.deviceList.Size = new System.Drawing.Size(493, 522);
            this.deviceList.TabIndex = 0;
            this.deviceList.UseCompatibleStateImageBehavior = false;
            this.deviceList.View = System.Windows.Forms.View.Details;
            this.deviceList.SelectedIndexChanged += new System.EventHandler(this.SelectDeviceFile);
            // 
            // deviceNameColumn
            // 
            this.deviceNameColumn.Text = "Name";
            this.deviceNameColumn.Width = 210;
            // 
            // deviceSizeColumn
            // 
            this.deviceSizeColumn.Text = "Size";
            this.deviceSizeColumn.Width = 100;
            // 
            // deviceDateColumn
            // 
            this.deviceDateColumn.Text = "Date";
            this.deviceDateColumn.Width = 130;
            // 
            // settingsTab
            // 
            this.settingsTab.BackColor = System.Drawing.Color.White;
            this.settingsTab.Controls.Add(this.settingsTabs);
            this.settingsTab.Location = new System.Drawing.Point(4, 22);
            this.settingsTab.Name = "tabSettings";
            this.settingsTab.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.settingsTab.Size = new System.Drawing.Size(1012, 677);
            this.settingsTab.TabIndex = 2;
            this.settingsTab.Text = "Settings";
            // 
            // settingsTabs
            // 
            this.settingsTabs.Controls.Add(this.encodingTab);
            this.settingsTabs.Controls.Add(this.converterTab);
            this.settingsTabs.Controls.Add(this.interfaceTab);
            this.settingsTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsTabs.Location = new System.Drawing.Point(0, 2);
            this.settingsTabs.Name = "tabSettingsMain";
            this.settingsTabs.SelectedIndex = 0;
            this.settingsTabs.Size = new System.Drawing.Size(1012, 675);
            this.settingsTabs.TabIndex = 0;
            // 
            // encodingTab
            // 
            this.encodingTab.BackColor = System.Drawing.Color.White;
            this.encodingTab.Controls.Add(this.encodingSaveButton);
            this.encodingTab.Controls.Add(this.profilesGroup);
            this.encodingTab.Location = new System.Drawing.Point(4, 22);
            this.encodingTab.Name = "tabSettingsEncoding";
            this.encodingTab.Size = new System.Drawing.Size(1004, 649);
            this.encodingTab.TabIndex = 1;
            this.encodingTab.Text = "Encoding";
            // 
            // encodingSaveButton
            // 
            this.encodingSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.encodingSaveButton.Location = new System.Drawing.Point(860, 608);
            this.encodingSaveButton.Name = "cmdS2SaveSettings";
            this.encodingSaveButton.Size = new System.Drawing.Size(136, 35);
            this.encodingSaveButton.TabIndex = 57;
            this.encodingSaveButton.Text = "Save Settings";
            this.encodingSaveButton.UseVisualStyleBackColor = true;
            this.encodingSaveButton.Click += new System.EventHandler(this.SaveEncodingSettings);
            // 
            // profilesGroup
            // 
            this.profilesGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.profilesGroup.Controls.Add(this.removeProfileButton);
            this.profilesGroup.Controls.Add(this.editProfileButton);
            this.profilesGroup.Controls.Add(this.newProfileButton);
            this.profilesGroup.Controls.Add(this.profilesLayout);
            this.profilesGroup.Location = new System.Drawing.Point(6, 6);
            this.profilesGroup.Name = "grpS2Profiles";
            this.profilesGroup.Size = new System.Drawing.Size(990, 81);
            this.profilesGroup.TabIndex = 55;
            this.profilesGroup.TabStop = false;
            this.profilesGroup.Text = "Encoding Profiles";
            // 
            // removeProfileButton
            // 
            this.removeProfileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.removeProfileButton.Location = new System.Drawing.Point(758, 25);
            this.removeProfileButton.Name = "cmdS2PRemoveProfile";
            this.removeProfileButton.Size = new System.Drawing.Size(110, 35);
            this.removeProfileButton.TabIndex = 7;
            this.removeProfileButton.Text = "Remove Profile";
            this.removeProfileButton.UseVisualStyleBackColor = true;
            this.removeProfileButton.Click += new System.EventHandler(this.DeleteProfile);
            // 
            // editProfileButton
            // 
            this.editProfileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editProfileButton.Location = new System.Drawing.Point(874, 25);
            this.editProfileButton.Name = "cmdS2PEditProfile";
            this.editProfileButton.Size = new System.Drawing.Size(110, 35);
            this.editProfileButton.TabIndex = 6;
            this.editProfileButton.Text = "Edit Profile";
            this.editProfileButton.UseVisualStyleBackColor = true;
            this.editProfileButton.Click += new System.EventHandler(this.EditProfile);
            // 
            // newProfileButton
            // 
            this.newProfileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.newProfileButton.Location = new System.Drawing.Point(642, 25);
            this.newProfileButton.Name = "cmdS2PNewProfile";
            this.newProfileButton.Size = new System.Drawing.Size(110, 35);
            this.newProfileButton.TabIndex = 3;
            this.newProfileButton.Text = "New Profile";
            this.newProfileButton.UseVisualStyleBackColor = true;
            this.newProfileButton.Click += new System.EventHandler(this.AddProfile);
            // 
            // profilesLayout
            // 
            this.profilesLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.profilesLayout.ColumnCount = 2;
            this.profilesLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.profilesLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.profilesLayout.Controls.Add(this.encodingDeviceLabel, 0, 0);
            this.profilesLayout.Controls.Add(this.encodingProfileLabel, 0, 1);
            this.profilesLayout.Controls.Add(this.encodingDeviceCombo, 1, 0);
            this.profilesLayout.Controls.Add(this.encodingProfileCombo, 1, 1);
            this.profilesLayout.Location = new System.Drawing.Point(6, 19);
            this.profilesLayout.Name = "tlpS2Profiles";
            this.profilesLayout.RowCount = 2;
            this.profilesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.profilesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.profilesLayout.Size = new System.Drawing.Size(400, 53);
            this.profilesLayout.TabIndex = 2;
            // 
            // encodingDeviceLabel
            // 
            this.encodingDeviceLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.encodingDeviceLabel.AutoSize = true;
            this.encodingDeviceLabel.Location = new System.Drawing.Point(3, 6);
            this.encodingDeviceLabel.Name = "lblS2PDevice";
            this.encodingDeviceLabel.Size = new System.Drawing.Size(41, 13);
            this.encodingDeviceLabel.TabIndex = 1;
            this.encodingDeviceLabel.Text = "Device";
            // 
            // encodingProfileLabel
            // 
            this.encodingProfileLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.encodingProfileLabel.AutoSize = true;
            this.encodingProfileLabel.Location = new System.Drawing.Point(3, 32);
            this.encodingProfileLabel.Name = "lblS2PProfile";
            this.encodingProfileLabel.Size = new System.Drawing.Size(36, 13);
            this.encodingProfileLabel.TabIndex = 2;
            this.encodingProfileLabel.Text = "Profile";
            // 
            // encodingDeviceCombo
            // 
            this.encodingDeviceCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.encodingDeviceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.encodingDeviceCombo.FormattingEnabled = true;
            this.encodingDeviceCombo.Location = new System.Drawing.Point(50, 3);
            this.encodingDeviceCombo.Name = "cmbS2PDevice";
            this.encodingDeviceCombo.Size = new System.Drawing.Size(347, 21);
            this.encodingDeviceCombo.TabIndex = 4;
            this.encodingDeviceCombo.SelectedIndexChanged += new System.EventHandler(this.OnEncodingDeviceChanged);
            // 
            // encodingProfileCombo
            // 
            this.encodingProfileCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.encodingProfileCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.encodingProfileCombo.FormattingEnabled = true;
            this.encodingProfileCombo.Location = new System.Drawing.Point(50, 28);
            this.encodingProfileCombo.Name = "cmbS2PProfile";
            this.encodingProfileCombo.Size = new System.Drawing.Size(347, 21);
            this.encodingProfileCombo.TabIndex = 5;
            // 
            // converterTab
            // 
            this.converterTab.BackColor = System.Drawing.Color.White;
            this.converterTab.Controls.Add(this.pspGroup);
            this.converterTab.Controls.Add(this.downloadSettingsGroup);
            this.converterTab.Controls.Add(this.saveSettingsButton);
            this.converterTab.Controls.Add(this.settingsGroup);
            this.converterTab.Location = new System.Drawing.Point(4, 22);
            this.converterTab.Name = "tabSettingsConverter";
            this.converterTab.Padding = new System.Windows.Forms.Padding(3);
            this.converterTab.Size = new System.Drawing.Size(1004, 649);
            this.converterTab.TabIndex = 0;
            this.converterTab.Text = "Converter";
            // 
            // pspGroup
            // 
            this.pspGroup.Controls.Add(this.pspLayout);
            this.pspGroup.Location = new System.Drawing.Point(6, 272);
            this.pspGroup.Name = "grpS1PSP";
            this.pspGroup.Size = new System.Drawing.Size(990, 54);
            this.pspGroup.TabIndex = 56;
            this.pspGroup.TabStop = false;
            this.pspGroup.Text = "PSP Settings";
            this.pspGroup.Visible = false;
            // 
            // pspLayout
            // 
            this.pspLayout.ColumnCount = 2;
            this.pspLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pspLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pspLayout.Controls.Add(this.firmwareLabel, 0, 0);
            this.pspLayout.Controls.Add(this.firmwareCombo, 1, 0);
            this.pspLayout.Location = new System.Drawing.Point(6, 19);
            this.pspLayout.Name = "tlpS1PSP1";
            this.pspLayout.RowCount = 1;
            this.pspLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.pspLayout.Size = new System.Drawing.Size(506, 27);
            this.pspLayout.TabIndex = 0;
            // 
            // firmwareLabel
            // 
            this.firmwareLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.firmwareLabel.AutoSize = true;
            this.firmwareLabel.Location = new System.Drawing.Point(3, 7);
            this.firmwareLabel.Name = "lblS1PSPFirmware";
            this.firmwareLabel.Size = new System.Drawing.Size(87, 13);
            this.firmwareLabel.TabIndex = 0;
            this.firmwareLabel.Text = "Firmware Version";
            // 
            // firmwareCombo
            // 
            this.firmwareCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.firmwareCombo.FormattingEnabled = true;
            this.firmwareCombo.Items.AddRange(new object[] {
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
            this.firmwareCombo.Location = new System.Drawing.Point(96, 3);
            this.firmwareCombo.Name = "cmbS1PSPFirmware";
            this.firmwareCombo.Size = new System.Drawing.Size(120, 21);
            this.firmwareCombo.TabIndex = 2;
            // 
            // downloadSettingsGroup
            // 
            this.downloadSettingsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.downloadSettingsGroup.Controls.Add(this.downloadFolderBrowseButton);
            this.downloadSettingsGroup.Controls.Add(this.autoConvertDownloadsCheck);
            this.downloadSettingsGroup.Controls.Add(this.downloadSettingsLayout);
            this.downloadSettingsGroup.Location = new System.Drawing.Point(6, 191);
            this.downloadSettingsGroup.Name = "grpS1Downloads";
            this.downloadSettingsGroup.Size = new System.Drawing.Size(990, 75);
            this.downloadSettingsGroup.TabIndex = 55;
            this.downloadSettingsGroup.TabStop = false;
            this.downloadSettingsGroup.Text = "Download Settings";
            // 
            // downloadFolderBrowseButton
            // 
            this.downloadFolderBrowseButton.Location = new System.Drawing.Point(518, 22);
            this.downloadFolderBrowseButton.Name = "cmdS1DownloadDir";
            this.downloadFolderBrowseButton.Size = new System.Drawing.Size(90, 20);
            this.downloadFolderBrowseButton.TabIndex = 7;
            this.downloadFolderBrowseButton.Text = "Browse";
            this.downloadFolderBrowseButton.UseVisualStyleBackColor = true;
            this.downloadFolderBrowseButton.Click += new System.EventHandler(this.BrowseDownloadFolder);
            // 
            // autoConvertDownloadsCheck
            // 
            this.autoConvertDownloadsCheck.AutoSize = true;
            this.autoConvertDownloadsCheck.Location = new System.Drawing.Point(12, 52);
            this.autoConvertDownloadsCheck.Name = "chkS1ConvertDownloads";
            this.autoConvertDownloadsCheck.Size = new System.Drawing.Size(214, 17);
            this.autoConvertDownloadsCheck.TabIndex = 15;
            this.autoConvertDownloadsCheck.Text = "Automatically Convert Video Downloads";
            this.autoConvertDownloadsCheck.UseVisualStyleBackColor = true;
            // 
            // downloadSettingsLayout
            // 
            this.downloadSettingsLayout.ColumnCount = 2;
            this.downloadSettingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.downloadSettingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.downloadSettingsLayout.Controls.Add(this.downloadFolderLabel, 0, 0);
            this.downloadSettingsLayout.Controls.Add(this.downloadFolderBox, 1, 0);
            this.downloadSettingsLayout.Location = new System.Drawing.Point(6, 19);
            this.downloadSettingsLayout.Name = "tlpS1Downloads1";
            this.downloadSettingsLayout.RowCount = 1;
            this.downloadSettingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.downloadSettingsLayout.Size = new System.Drawing.Size(506, 26);
            this.downloadSettingsLayout.TabIndex = 13;
            // 
            // downloadFolderLabel
            // 
            this.downloadFolderLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.downloadFolderLabel.AutoSize = true;
            this.downloadFolderLabel.Location = new System.Drawing.Point(3, 6);
            this.downloadFolderLabel.Name = "lblS1DownloadDir";
            this.downloadFolderLabel.Size = new System.Drawing.Size(87, 13);
            this.downloadFolderLabel.TabIndex = 0;
            this.downloadFolderLabel.Text = "Download Folder";
            // 
            // downloadFolderBox
            // 
            this.downloadFolderBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.downloadFolderBox.Location = new System.Drawing.Point(96, 3);
            this.downloadFolderBox.Name = "txtS1DownloadDir";
            this.downloadFolderBox.Size = new System.Drawing.Size(407, 20);
            this.downloadFolderBox.TabIndex = 4;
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
            this.saveSettingsButton.Click += new System.EventHandler(this.SaveConverterSettings);
            // 
            // settingsGroup
            // 
            this.settingsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.settingsGroup.Controls.Add(this.deviceFolderBrowseButton);
            this.settingsGroup.Controls.Add(this.outputFolderBrowseButton);
            this.settingsGroup.Controls.Add(this.autoItunesAddCheck);
            this.settingsGroup.Controls.Add(this.settingsLayout);
            this.settingsGroup.Location = new System.Drawing.Point(6, 6);
            this.settingsGroup.Name = "grpS1Default";
            this.settingsGroup.Size = new System.Drawing.Size(990, 179);
            this.settingsGroup.TabIndex = 50;
            this.settingsGroup.TabStop = false;
            this.settingsGroup.Text = "Ringtone Creator Defaults";
            // 
            // deviceFolderBrowseButton
            // 
            this.deviceFolderBrowseButton.Location = new System.Drawing.Point(518, 97);
            this.deviceFolderBrowseButton.Name = "cmdS1DDeviceDir";
            this.deviceFolderBrowseButton.Size = new System.Drawing.Size(90, 23);
            this.deviceFolderBrowseButton.TabIndex = 15;
            this.deviceFolderBrowseButton.Text = "Browse";
            this.deviceFolderBrowseButton.UseVisualStyleBackColor = true;
            this.deviceFolderBrowseButton.Click += new System.EventHandler(this.BrowseDeviceFolder);
            // 
            // outputFolderBrowseButton
            // 
            this.outputFolderBrowseButton.Location = new System.Drawing.Point(518, 22);
            this.outputFolderBrowseButton.Name = "cmdS1DOutputDir";
            this.outputFolderBrowseButton.Size = new System.Drawing.Size(90, 20);
            this.outputFolderBrowseButton.TabIndex = 7;
            this.outputFolderBrowseButton.Text = "Browse";
            this.outputFolderBrowseButton.UseVisualStyleBackColor = true;
            this.outputFolderBrowseButton.Click += new System.EventHandler(this.BrowseOutputFolder);
            // 
            // autoItunesAddCheck
            // 
            this.autoItunesAddCheck.AutoSize = true;
            this.autoItunesAddCheck.Location = new System.Drawing.Point(12, 156);
            this.autoItunesAddCheck.Name = "chkS1DAutoItunesAdd";
            this.autoItunesAddCheck.Size = new System.Drawing.Size(172, 17);
            this.autoItunesAddCheck.TabIndex = 14;
            this.autoItunesAddCheck.Text = "Add Ringtone to iTunes Library";
            this.autoItunesAddCheck.UseVisualStyleBackColor = true;
            // 
            // settingsLayout
            // 
            this.settingsLayout.ColumnCount = 2;
            this.settingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.settingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.settingsLayout.Controls.Add(this.outputFolderLabel, 0, 0);
            this.settingsLayout.Controls.Add(this.outputFolderBox, 1, 0);
            this.settingsLayout.Controls.Add(this.cpuUsageCombo, 1, 4);
            this.settingsLayout.Controls.Add(this.cpuUsageLabel, 0, 4);
            this.settingsLayout.Controls.Add(this.defaultDeviceCombo, 1, 1);
            this.settingsLayout.Controls.Add(this.defaultDeviceLabel, 0, 1);
            this.settingsLayout.Controls.Add(this.defaultProfileLabel, 0, 2);
            this.settingsLayout.Controls.Add(this.defaultProfileCombo, 1, 2);
            this.settingsLayout.Controls.Add(this.deviceFolderLabel, 0, 3);
            this.settingsLayout.Controls.Add(this.deviceFolderBox, 1, 3);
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
            // outputFolderLabel
            // 
            this.outputFolderLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.outputFolderLabel.AutoSize = true;
            this.outputFolderLabel.Location = new System.Drawing.Point(3, 6);
            this.outputFolderLabel.Name = "lblS1DOutputDir";
            this.outputFolderLabel.Size = new System.Drawing.Size(84, 13);
            this.outputFolderLabel.TabIndex = 13;
            this.outputFolderLabel.Text = "Output Directory";
            // 
            // outputFolderBox
            // 
            this.outputFolderBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outputFolderBox.Location = new System.Drawing.Point(95, 3);
            this.outputFolderBox.Name = "txtS1DOutputDir";
            this.outputFolderBox.Size = new System.Drawing.Size(408, 20);
            this.outputFolderBox.TabIndex = 15;
            // 
            // cpuUsageCombo
            // 
            this.cpuUsageCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpuUsageCombo.FormattingEnabled = true;
            this.cpuUsageCombo.Items.AddRange(new object[] {
            "Low",
            "BelowNormal",
            "Normal",
            "AboveNormal",
            "High"});
            this.cpuUsageCombo.Location = new System.Drawing.Point(95, 107);
            this.cpuUsageCombo.Name = "cmbS1DCpuUsage";
            this.cpuUsageCombo.Size = new System.Drawing.Size(121, 21);
            this.cpuUsageCombo.TabIndex = 11;
            // 
            // cpuUsageLabel
            // 
            this.cpuUsageLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cpuUsageLabel.AutoSize = true;
            this.cpuUsageLabel.Location = new System.Drawing.Point(3, 111);
            this.cpuUsageLabel.Name = "lblS1DCpuUsage";
            this.cpuUsageLabel.Size = new System.Drawing.Size(63, 13);
            this.cpuUsageLabel.TabIndex = 12;
            this.cpuUsageLabel.Text = "CPU Usage";
            // 
            // defaultDeviceCombo
            // 
            this.defaultDeviceCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultDeviceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.defaultDeviceCombo.FormattingEnabled = true;
            this.defaultDeviceCombo.Location = new System.Drawing.Point(95, 29);
            this.defaultDeviceCombo.Name = "cmbS1DDevice";
            this.defaultDeviceCombo.Size = new System.Drawing.Size(408, 21);
            this.defaultDeviceCombo.TabIndex = 9;
            this.defaultDeviceCombo.SelectedIndexChanged += new System.EventHandler(this.OnDefaultDeviceChanged);
            // 
            // defaultDeviceLabel
            // 
            this.defaultDeviceLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.defaultDeviceLabel.AutoSize = true;
            this.defaultDeviceLabel.Location = new System.Drawing.Point(3, 32);
            this.defaultDeviceLabel.Name = "lblS1DDevice";
            this.defaultDeviceLabel.Size = new System.Drawing.Size(41, 13);
            this.defaultDeviceLabel.TabIndex = 7;
            this.defaultDeviceLabel.Text = "Device";
            // 
            // defaultProfileLabel
            // 
            this.defaultProfileLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.defaultProfileLabel.AutoSize = true;
            this.defaultProfileLabel.Location = new System.Drawing.Point(3, 58);
            this.defaultProfileLabel.Name = "lblS1DProfile";
            this.defaultProfileLabel.Size = new System.Drawing.Size(36, 13);
            this.defaultProfileLabel.TabIndex = 8;
            this.defaultProfileLabel.Text = "Profile";
            // 
            // defaultProfileCombo
            // 
            this.defaultProfileCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultProfileCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.defaultProfileCombo.FormattingEnabled = true;
            this.defaultProfileCombo.Location = new System.Drawing.Point(95, 55);
            this.defaultProfileCombo.Name = "cmbS1DProfile";
            this.defaultProfileCombo.Size = new System.Drawing.Size(408, 21);
            this.defaultProfileCombo.TabIndex = 10;
            // 
            // deviceFolderLabel
            // 
            this.deviceFolderLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.deviceFolderLabel.AutoSize = true;
            this.deviceFolderLabel.Location = new System.Drawing.Point(3, 84);
            this.deviceFolderLabel.Name = "lblS1DDeviceDir";
            this.deviceFolderLabel.Size = new System.Drawing.Size(86, 13);
            this.deviceFolderLabel.TabIndex = 16;
            this.deviceFolderLabel.Text = "Device Directory";
            // 
            // deviceFolderBox
            // 
            this.deviceFolderBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceFolderBox.Location = new System.Drawing.Point(95, 81);
            this.deviceFolderBox.Name = "txtS1DDeviceDir";
            this.deviceFolderBox.Size = new System.Drawing.Size(408, 20);
            this.deviceFolderBox.TabIndex = 17;
            // 
            // interfaceTab
            // 
            this.interfaceTab.BackColor = System.Drawing.Color.White;
            this.interfaceTab.Controls.Add(this.generalGroup);
            this.interfaceTab.Controls.Add(this.interfaceSaveButton);
            this.interfaceTab.Controls.Add(this.creatorGroup);
            this.interfaceTab.Location = new System.Drawing.Point(4, 22);
            this.interfaceTab.Name = "tabSettingsUI";
            this.interfaceTab.Size = new System.Drawing.Size(1004, 649);
            this.interfaceTab.TabIndex = 2;
            this.interfaceTab.Text = "User Interface";
            // 
            // generalGroup
            // 
            this.generalGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.generalGroup.Controls.Add(this.hideToTrayCheck);
            this.generalGroup.Location = new System.Drawing.Point(6, 95);
            this.generalGroup.Name = "grpS3General";
            this.generalGroup.Size = new System.Drawing.Size(990, 44);
            this.generalGroup.TabIndex = 3;
            this.generalGroup.TabStop = false;
            this.generalGroup.Text = "General";
            // 
            // hideToTrayCheck
            // 
            this.hideToTrayCheck.AutoSize = true;
            this.hideToTrayCheck.Location = new System.Drawing.Point(12, 19);
            this.hideToTrayCheck.Name = "chkS3GHideToTray";
            this.hideToTrayCheck.Size = new System.Drawing.Size(139, 17);
            this.hideToTrayCheck.TabIndex = 0;
            this.hideToTrayCheck.Text = "Minimize to System Tray";
            this.hideToTrayCheck.UseVisualStyleBackColor = true;
            // 
            // interfaceSaveButton
            // 
            this.interfaceSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.interfaceSaveButton.Location = new System.Drawing.Point(860, 608);
            this.interfaceSaveButton.Name = "cmdS3SaveSettings";
            this.interfaceSaveButton.Size = new System.Drawing.Size(136, 35);
            this.interfaceSaveButton.TabIndex = 1;
            this.interfaceSaveButton.Text = "Save Settings";
            this.interfaceSaveButton.UseVisualStyleBackColor = true;
            this.interfaceSaveButton.Click += new System.EventHandler(this.SaveInterfaceSettings);
            // 
            // creatorGroup
            // 
            this.creatorGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.creatorGroup.Controls.Add(this.creatorLayout);
            this.creatorGroup.Location = new System.Drawing.Point(6, 6);
            this.creatorGroup.Name = "grpS3Convert";
            this.creatorGroup.Size = new System.Drawing.Size(990, 83);
            this.creatorGroup.TabIndex = 0;
            this.creatorGroup.TabStop = false;
            this.creatorGroup.Text = "Ringtone Creator";
            // 
            // creatorLayout
            // 
            this.creatorLayout.ColumnCount = 2;
            this.creatorLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.creatorLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.creatorLayout.Controls.Add(this.creatorModeCombo, 1, 1);
            this.creatorLayout.Controls.Add(this.creatorModeLabel, 0, 1);
            this.creatorLayout.Controls.Add(this.normalStepsLabel, 0, 0);
            this.creatorLayout.Controls.Add(this.normalStepsCombo, 1, 0);
            this.creatorLayout.Location = new System.Drawing.Point(6, 19);
            this.creatorLayout.Name = "tlpS3CV1";
            this.creatorLayout.RowCount = 2;
            this.creatorLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.creatorLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.creatorLayout.Size = new System.Drawing.Size(270, 53);
            this.creatorLayout.TabIndex = 0;
            // 
            // creatorModeCombo
            // 
            this.creatorModeCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.creatorModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.creatorModeCombo.FormattingEnabled = true;
            this.creatorModeCombo.Items.AddRange(new object[] {
            "Prompt",
            "Normal",
            "Power"});
            this.creatorModeCombo.Location = new System.Drawing.Point(109, 29);
            this.creatorModeCombo.Name = "cmbS3CVMode";
            this.creatorModeCombo.Size = new System.Drawing.Size(158, 21);
            this.creatorModeCombo.TabIndex = 1;
            // 
            // creatorModeLabel
            // 
            this.creatorModeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.creatorModeLabel.AutoSize = true;
            this.creatorModeLabel.Location = new System.Drawing.Point(3, 33);
            this.creatorModeLabel.Name = "lblS3CVMode";
            this.creatorModeLabel.Size = new System.Drawing.Size(71, 13);
            this.creatorModeLabel.TabIndex = 0;
            this.creatorModeLabel.Text = "Creator Mode";
            // 
            // normalStepsLabel
            // 
            this.normalStepsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.normalStepsLabel.AutoSize = true;
            this.normalStepsLabel.Location = new System.Drawing.Point(3, 6);
            this.normalStepsLabel.Name = "lblS3CVSteps";
            this.normalStepsLabel.Size = new System.Drawing.Size(100, 13);
            this.normalStepsLabel.TabIndex = 2;
            this.normalStepsLabel.Text = "Normal Mode Steps";
            // 
            // normalStepsCombo
            // 
            this.normalStepsCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.normalStepsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.normalStepsCombo.FormattingEnabled = true;
            this.normalStepsCombo.Items.AddRange(new object[] {
            "Show All Steps",
            "Skip Step 2"});
            this.normalStepsCombo.Location = new System.Drawing.Point(109, 3);
            this.normalStepsCombo.Name = "cmbS3CVSteps";
            this.normalStepsCombo.Size = new System.Drawing.Size(158, 21);
            this.normalStepsCombo.TabIndex = 3;
            // 
            // interstitialTab
            // 
            this.interstitialTab.Controls.Add(this.adBrowser);
            this.interstitialTab.Location = new System.Drawing.Point(4, 22);
            this.interstitialTab.Name = "tabInterstitial";
            this.interstitialTab.Size = new System.Drawing.Size(1012, 677);
            this.interstitialTab.TabIndex = 5;
            this.interstitialTab.Text = "Interstitial";
            this.interstitialTab.UseVisualStyleBackColor = true;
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
            this.libraryToolButton,
            this.settingsToolButton,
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
            // libraryToolButton
            // 
            this.libraryToolButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbLibrary.Image")));
            this.libraryToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.libraryToolButton.Name = "tsbLibrary";
            this.libraryToolButton.Size = new System.Drawing.Size(60, 22);
            this.libraryToolButton.Text = "Library";
            this.libraryToolButton.Visible = false;
            this.libraryToolButton.Click += new System.EventHandler(this.ShowLibraryTab);
            // 
            // settingsToolButton
            // 
            this.settingsToolButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbSettings.Image")));
            this.settingsToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.settingsToolButton.Name = "tsbSettings";
            this.settingsToolButton.Size = new System.Drawing.Size(66, 22);
            this.settingsToolButton.Text = "Settings";
            this.settingsToolButton.Click += new System.EventHandler(this.ShowSettingsTab);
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
            this.aboutGroup.ResumeLayout(false);
            this.aboutGroup.PerformLayout();
            this.donateGroup.ResumeLayout(false);
            this.donateGroup.PerformLayout();
            this.helpToolStrip.ResumeLayout(false);
            this.helpToolStrip.PerformLayout();
            this.versionGroup.ResumeLayout(false);
            this.versionGroup.PerformLayout();
            this.convertTab.ResumeLayout(false);
            this.convertTabs.ResumeLayout(false);
            this.wizardPage.ResumeLayout(false);
            this.wizardGroup.ResumeLayout(false);
            this.wizardGroup.PerformLayout();
            this.wizardPanel.ResumeLayout(false);
            this.wizardPanel.PerformLayout();
            this.wizardToolStrip.ResumeLayout(false);
            this.wizardToolStrip.PerformLayout();
            this.makerTabs.ResumeLayout(false);
            this.normalTab.ResumeLayout(false);
            this.normalTwoPanel.ResumeLayout(false);
            this.normalTwoPanel.PerformLayout();
            this.normalTwoLayout.ResumeLayout(false);
            this.normalTwoLayout.PerformLayout();
            this.normalThreePanel.ResumeLayout(false);
            this.normalThreePanel.PerformLayout();
            this.normalThreeLayout.ResumeLayout(false);
            this.normalThreeLayout.PerformLayout();
            this.normalPanel.ResumeLayout(false);
            this.normalPanel.PerformLayout();
            this.normalLayout.ResumeLayout(false);
            this.normalLayout.PerformLayout();
            this.powerWizardTab.ResumeLayout(false);
            this.powerWizardLayout.ResumeLayout(false);
            this.powerWizardLayout.PerformLayout();
            this.progressTab.ResumeLayout(false);
            this.progressTab.PerformLayout();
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
            this.selectionTab.ResumeLayout(false);
            this.selectionGroup.ResumeLayout(false);
            this.selectionLayout.ResumeLayout(false);
            this.selectionLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startSecondsBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endSecondsBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.decimalPlacesBox)).EndInit();
            this.optionsGroup.ResumeLayout(false);
            this.optionsLayout.ResumeLayout(false);
            this.optionsLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loopGapBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fadeOutBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fadeInBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeBox)).EndInit();
            this.waveformPanel.ResumeLayout(false);
            this.troubleshootTab.ResumeLayout(false);
            this.troubleshootLayout.ResumeLayout(false);
            this.troubleshootLayout.PerformLayout();
            this.downloadsTab.ResumeLayout(false);
            this.consolePage.ResumeLayout(false);
            this.consolePage.PerformLayout();
            this.libraryTab.ResumeLayout(false);
            this.libraryTab.PerformLayout();
            this.editNameGroup.ResumeLayout(false);
            this.editNameGroup.PerformLayout();
            this.settingsTab.ResumeLayout(false);
            this.settingsTabs.ResumeLayout(false);
            this.encodingTab.ResumeLayout(false);
            this.profilesGroup.ResumeLayout(false);
            this.profilesLayout.ResumeLayout(false);
            this.profilesLayout.PerformLayout();
            this.converterTab.ResumeLayout(false);
            this.pspGroup.ResumeLayout(false);
            this.pspLayout.ResumeLayout(false);
            this.pspLayout.PerformLayout();
            this.downloadSettingsGroup.ResumeLayout(false);
            this.downloadSettingsGroup.PerformLayout();
            this.downloadSettingsLayout.ResumeLayout(false);
            this.downloadSettingsLayout.PerformLayout();
            this.settingsGroup.ResumeLayout(false);
            this.settingsGroup.PerformLayout();
            this.settingsLayout.ResumeLayout(false);
            this.settingsLayout.PerformLayout();
            this.interfaceTab.ResumeLayout(false);
            this.generalGroup.ResumeLayout(false);
            this.generalGroup.PerformLayout();
            this.creatorGroup.ResumeLayout(false);
            this.creatorLayout.ResumeLayout(false);
            this.creatorLayout.PerformLayout();
            this.interstitialTab.ResumeLayout(false);
            this.trayMenu.ResumeLayout(false);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
