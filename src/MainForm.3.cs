using System;
using System.IO;
using System.IO.Ports;
using System.Collections;
using System.Timers;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Resources;
using Zalnetra.Core;
using Zalnetra.Win32.Shell;

namespace Zalnetra {
    public partial class MainForm : Form
    {
        private delegate void ListRowUpdater(object row);

        private void ResetSelections()
        {
            finishedFormatCombo.SelectedIndex = 0;
            endBox.SelectedIndex = 0;
            convertButton.Visible = true;
        }

        private void SaveSettings()
        {
            string profileGroup = formatCombo.Text;
            string presetName = "VideoWizard";
            // Audio settings
            string audioFormat = Converter.GetEncoderFlow(profileGroup, presetName);
            string audioBitrate = Converter.GetPosition(profileGroup, presetName);
            string audioSampleRate = Converter.GetDuration(profileGroup, presetName);
            bool audioEnabled = Converter.IsVideoAviSynthEnabled(profileGroup, presetName);
            bool audioNormalized = Converter.IsVideoAviSynthAutoFps(profileGroup, presetName);
            string audioVolume = Converter.GetVideoAviSynthManualFps(profileGroup, presetName);
            bool audioCopy = Converter.IsVideoAviSynthConvertFps(profileGroup, presetName);
            string audioProfile = Converter.GetAudioCodec(profileGroup, presetName);
            string codecOptions = Converter.GetAudioEncodeMode(profileGroup, presetName);
            string bitrateLabel = Converter.GetAudioBitrateLabel(profileGroup, presetName);
            string channelLabel = Converter.GetAudioChannelLabel(profileGroup, presetName);
            string qualityLabel = Converter.GetAudioSampleRateLabel(profileGroup, presetName);
            string audioDepth = Converter.GetAudioVolume(profileGroup, presetName);
            string audioName = Converter.GetAudioCli(profileGroup, presetName);

            // These four overwrite the values just read from the stored preset, so only the
            // format, end and related fields come from the form. The other eleven values are
            // written back as they were read.
            audioEnabled = Converter.UsesAlternateDecoder(finishedFormatCombo.Text);
            audioNormalized = Converter.IsAlternateDecoderOneSelected(finishedFormatCombo.Text);
            audioCopy = Converter.IsAlternateDecoderOneActive(finishedFormatCombo.Text);
            audioSampleRate = Converter.GetClipLengthSeconds(endBox.Text);

            // presetName is passed twice and the arguments are positional, so their order must
            // match the parameter list of SaveProfile.
            Converter.SaveProfile(profileGroup, presetName, presetName, audioFormat, audioBitrate, audioSampleRate, audioEnabled, audioNormalized, audioVolume, audioCopy, audioProfile, codecOptions, bitrateLabel, channelLabel, qualityLabel, audioDepth, audioName);
        }

        /// <summary>
        /// Appends the text, then always selects index 0, the first item, and not the one just
        /// added.
        /// </summary>
        public void AddItem(string text)
        {
            profileCombo.Items.Add(text);
            profileCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// IndexOf returns -1 when the text is absent, and setting SelectedIndex to -1 clears the
        /// selection. The same applies to every Select* setter below.
        /// </summary>
        public void SelectMediaType(string text) { deviceCombo.SelectedIndex = deviceCombo.Items.IndexOf(text); }
        public void SelectFilter(string text) { profileCombo.SelectedIndex = profileCombo.Items.IndexOf(text); }

        public string GetFileFilter()
        {
            // The filter is a series of description|pattern pairs. The order of the pairs decides
            // the 1-based FilterIndex of each entry, with "Media Files" as 1.
            return "Media Files|*.mp3;*.wav;*.amr;*.3gp;*.3gpp;*.m4a;*.wma;*.mp4;*.m4v;*.avi;*.mpg;*.wmv;*.asf;*.vob;*.mov;*.mkv;*.flv;*.tivo;*.avs;|MP3 Files|*.mp3|WAV Files|*.wav|AMR Files|*.amr;*.3gp;*.3gpp;|M4A Files|*.m4a|WMA Files|*.wma|MP4 Files|*.mp4;*.m4v;|AVI Files|*.avi|MPEG Files|*.mpg|WMV Files|*.wmv;*.asf;|VOB Files|*.vob|QuickTime Files|*.mov|MKV Files|*.mkv|FLV Files|*.flv|TivoToGo Files|*.tivo|AviSynth Files|*.avs|All Files|*.*";
        }

        public bool IsAudioFile(string inputFile)
        {
            // GetExtension keeps the dot, and the extension is lowered first, so "song.MP3"
            // returns true. A path with no extension yields "" and returns false.
            string ext = Path.GetExtension(inputFile).ToLower();
            if (ext == ".mp3") { return true; }
            if (ext == ".wav") { return true; }
            if (ext == ".amr") { return true; }
            if (ext == ".3gp") { return true; }
            if (ext == ".3gpp") { return true; }
            return false;
        }

        public void ShowConvertPage(string videoFile)
        {
            string mode = "normal/5";
            // The mode path depends on the exact label text "Power Mode". Any other text selects
            // the normal page.
            if (modeLabel.Text == "Power Mode") { mode = "power/4"; }

            videoBrowser.Navigate("http://www.ringtone-service.example/software/ringtonemaker2/" + GetPlatformPath() + "/videowizard/" + mode + ".php" + GetVersionQuery());
            fileLabel.Text = videoFile;
            fileNameBox.Text = videoFile;
            playerBar.FileName = videoFile;
            mainTabs2.SelectedTab = convertTab2;
        }

        public void PlaySound(string videoFile)
        {
            soundPlayer.SoundLocation = videoFile;
            // LoadAsync only loads the file in the background; nothing is played here.
            soundPlayer.LoadAsync();
        }

        /// <summary>
        /// Builds one queue row. The id is the item text (sub-item 0) and the six values follow as
        /// sub-items 1 to 6, the layout UpdateRow relies on.
        /// </summary>
        public void AddQueueRow(string id, string inputFile, string outputFormat, string outputSize, string overwriteFile, string status, string statusReason)
        {
            ListViewItem iView = new ListViewItem(id);

            ListViewItem.ListViewSubItem iItem = new ListViewItem.ListViewSubItem(iView, inputFile);
            ListViewItem.ListViewSubItem iTime = new ListViewItem.ListViewSubItem(iView, outputFormat);
            ListViewItem.ListViewSubItem iType = new ListViewItem.ListViewSubItem(iView, outputSize);
            ListViewItem.ListViewSubItem iState = new ListViewItem.ListViewSubItem(iView, overwriteFile);
            ListViewItem.ListViewSubItem iTrays = new ListViewItem.ListViewSubItem(iView, status);
            ListViewItem.ListViewSubItem iIPod = new ListViewItem.ListViewSubItem(iView, statusReason);

            iView.SubItems.Add(iItem);
            iView.SubItems.Add(iTime);
            iView.SubItems.Add(iType);
            iView.SubItems.Add(iState);
            iView.SubItems.Add(iTrays);
            iView.SubItems.Add(iIPod);

            audioFileList.Items.Add(iView);
        }

        /// <summary>
        /// Writes all seven cells of an existing queue row, marshalled to the UI thread. For
        /// example, row 3 with id "7" sets item 3's cells to "7", inputFile, outputFormat,
        /// outputSize, overwriteFile, status and statusReason.
        /// </summary>
        public void UpdateQueueRow(int row, string id, string inputFile, string outputFormat, string outputSize, string overwriteFile, string status, string statusReason)
        {
            // All eight values go into one string array so that a single object can pass through
            // the ListRowUpdater delegate. The row index is carried as text in slot 0.
            string[] args = { row.ToString(), id, inputFile, outputFormat, outputSize, overwriteFile, status, statusReason };

            InvokeRowUpdate(args);
        }

        private void UpdateRow(object text)
        {
            string[] args = (string[])text;
            // args[0] is the row index that UpdateQueueRow wrote with row.ToString(), so it always
            // parses back. It must still be a valid index into audioFileList.Items, or the indexer
            // throws.
            int i = int.Parse(args[0]);
            ListViewItem vf = audioFileList.Items[i];
            // Copies the seven cells after the row index into sub-items 0 to 6. Sub-item 0 is the
            // id text and 1 to 6 are the cells AddQueueRow adds, so a row built any other way
            // throws ArgumentOutOfRangeException here.
            for (int j = 0; j < 7; j++)
            {
                vf.SubItems[j].Text = args[j + 1];
            }
            audioFileList.Invalidate();
        }

        private void InvokeRowUpdate(string[] text)
        {
            // The delegate is built again on every call and kept in the listUpdater field.
            listUpdater = new ListRowUpdater(UpdateRow);
            // Control.Invoke runs UpdateRow on the thread that owns audioFileList and blocks the
            // caller until it returns. This lets UpdateQueueRow be called from a worker thread.
            audioFileList.Invoke(listUpdater, new object[] { text });
        }

        public void AppendLog(string logText)
        {
            // Logging is conditional: when autoStartCheck2 is unchecked, all Append* methods
            // discard their text.
            if (autoStartCheck2.Checked) { logBox.AppendText(logText); }
        }

        public void AppendLine(string logMessage)
        {
            if (autoStartCheck2.Checked) { logBox.AppendText(logMessage + Environment.NewLine); }
        }

        public void AppendTimestampedLog(string logWarning)
        {
            // The fields are not zero-padded, so 9:05:03.007 prints as "[9:5:3:7] ". Each part
            // reads DateTime.Now separately, so the parts can come from different instants.
            string cTime = "[" + DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second + ":" + DateTime.Now.Millisecond + "] ";
            if (autoStartCheck2.Checked) { logBox.AppendText(cTime + logWarning + Environment.NewLine); }
        }

        public void AppendBoldLog(string logError)
        {
            if (autoStartCheck2.Checked)
            {
                // SelectionFont set at the end of a RichTextBox applies to the text appended next.
                // It is reset afterwards so that later log lines are not bold.
                logBox.SelectionFont = new Font(logBox.Font, logBox.Font.Style | FontStyle.Bold);
                logBox.AppendText(logError + Environment.NewLine);
                logBox.SelectionFont = new Font(logBox.Font, logBox.Font.Style);
            }
        }

        public void AppendErrorLog(string logAlert)
        {
            if (autoStartCheck2.Checked)
            {
                logBox.SelectionFont = new Font(logBox.Font, logBox.Font.Style | FontStyle.Bold);
                // The colour is reset to Black afterwards, not to the box's previous colour.
                logBox.SelectionColor = Color.Red;
                logBox.AppendText(logAlert + Environment.NewLine);
                logBox.SelectionFont = new Font(logBox.Font, logBox.Font.Style);
                logBox.SelectionColor = Color.Black;
            }
        }

        /// <summary>
        /// Returns filePathway unchanged when the dialog is cancelled, because BrowseForFolder then
        /// returns null.
        /// </summary>
        private string BrowseFolder(string filePathway)
        {
            // Show fileBrowser.
			Shell32.ShellClass shellObj = new Shell32.ShellClass();
			// 0 is passed as the owner window handle and as the options flags.
			Shell32.Folder2 aFolder = (Shell32.Folder2)shellObj.BrowseForFolder(0, "Select a directory.", 0, System.Reflection.Missing.Value);
			if (aFolder != null) { filePathway = aFolder.Self.Path; }

            return filePathway;
        }

        #region Get and Set Properties

		public void SetTrayText(string pathway) { trayIcon.Text = pathway; }
        public void SetTop(int coordinate) { this.Top = coordinate; }
        public void SetLeft(int coordinate) { this.Left = coordinate; }
        public void SetWidth(int size) { this.Width = size; }
        public void SetHeight(int size) { this.Height = size; }
        public void SelectPlatform(string text) { formatCombo.SelectedIndex = formatCombo.Items.IndexOf(text); }
        public void SelectProfile(string text) { bitrateCombo.SelectedIndex = bitrateCombo.Items.IndexOf(text); }
        public void SelectQuality(string text) { channelsCombo.SelectedIndex = channelsCombo.Items.IndexOf(text); }
        public void SetTitle(string text) { defaultNameBox.Text = text; }
        public void SetComment(string text) { commentBox.Text = text; }
        public void SetTrimChecked(bool condition) { powerOptionCheck.Checked = condition; }
        public void SetName(string text) { nameBox.Text = text; }
        public void SetOptionChecked(bool condition) { normalOptionCheck.Checked = condition; }
        public void SetGenre(string text) { finishedTypeCombo.Text = text; }

        public void AddRingtone(string text)
        {
            powerRateCombo.Items.Add(text);
            powerRateCombo.SelectedIndex = 0;
        }

        public void SelectFilterType(string text) { filterBox.SelectedIndex = filterBox.Items.IndexOf(text); }

        public void SelectRingtone(string text)
        {
            powerRateCombo.SelectedIndex = powerRateCombo.Items.IndexOf(text);
        }

        public void AddProfile(string text)
        {
            bitrateCombo.Items.Add(text);
            bitrateCombo.SelectedIndex = 0;
        }

        public void AddRingtoneItem(string text)
        {
            int uIndex = powerRateCombo.Items.Add(text);
            powerRateCombo.SelectedIndex = uIndex;
            // The new item is mirrored into profileCombo or bitrateCombo only when filterBox
            // currently shows the same category as that list. RenameRingtone relies on the same
            // mirroring.
            if (filterBox.Text == deviceCombo.Text) { profileCombo.Items.Add(text); }
            if (filterBox.Text == formatCombo.Text) { bitrateCombo.Items.Add(text); }
        }

        public void RenameRingtone(string text)
        {
            int uIndex = 0;
            string oldPresetText = powerRateCombo.Text;

            // Throws if nothing is selected, because SelectedIndex is then -1. Otherwise the
            // renamed entry goes to the end of the list and becomes the selection.
            powerRateCombo.Items.RemoveAt(powerRateCombo.SelectedIndex);
            uIndex = powerRateCombo.Items.Add(text);
            powerRateCombo.SelectedIndex = uIndex;

            if (filterBox.Text == deviceCombo.Text)
            {
                string wUIndex = profileCombo.Text;
                // FindStringExact returns -1 when the old name is not in this list, and
                // RemoveAt(-1) throws. The old name therefore has to be present in profileCombo
                // whenever the filters match.
                uIndex = profileCombo.FindStringExact(oldPresetText);
                profileCombo.Items.RemoveAt(uIndex);
                uIndex = profileCombo.Items.Add(text);
                // The selection moves to the new entry only if the old name was the selected one.
                // Otherwise the current choice is kept.
                if (oldPresetText == wUIndex) { profileCombo.SelectedIndex = uIndex; }
            }

            if (filterBox.Text == formatCombo.Text)
            {
                string wUIndex = bitrateCombo.Text;
                uIndex = bitrateCombo.FindStringExact(oldPresetText);
                bitrateCombo.Items.RemoveAt(uIndex);
                uIndex = bitrateCombo.Items.Add(text);
                if (oldPresetText == wUIndex)
                {
                    bitrateCombo.SelectedIndex = uIndex;
                    // When the selected profile was renamed, the profile configuration is pushed
                    // again using the new bitrateCombo text.
                    Converter.SaveSettings(defaultNameBox.Text, formatCombo.Text, bitrateCombo.Text, commentBox.Text, channelsCombo.Text, powerOptionCheck.Checked, nameBox.Text, normalOptionCheck.Checked, finishedTypeCombo.Text, deviceBox.Text, formatBox.Text, autoStartCheck.Checked);
                }
            }
        }

        public void ClearBusy()
        {
            isBusy = false;
        }

        public void SelectDevice(string text) { deviceBox.SelectedIndex = deviceBox.Items.IndexOf(text); }
        public void SelectFormat(string text) { formatBox.SelectedIndex = formatBox.Items.IndexOf(text); }
        public void SetAutoStart(bool condition) { autoStartCheck.Checked = condition; }

        // Search List Box items
        public void ClearIndexList()
        {
            indexList.Items.Clear();
            indexList.Items.Clear();
        }

        public void AddIndexRow(string id, string firstValue, string secondValue)
        {
            ListViewItem iView = new ListViewItem(id);
            ListViewItem.ListViewSubItem iItem = new ListViewItem.ListViewSubItem(iView, firstValue);
            ListViewItem.ListViewSubItem iType = new ListViewItem.ListViewSubItem(iView, secondValue);

            iView.SubItems.Add(iItem);
            iView.SubItems.Add(iType);

            indexList.Items.Add(iView);
        }

        public void ClearDeviceList()
        {
            deviceList.Items.Clear();
            deviceList.Items.Clear();
        }

        public void AddDeviceRow(string id, string firstValue, string secondValue)
        {
            ListViewItem iView = new ListViewItem(id);
            ListViewItem.ListViewSubItem iItem = new ListViewItem.ListViewSubItem(iView, firstValue);
            ListViewItem.ListViewSubItem iType = new ListViewItem.ListViewSubItem(iView, secondValue);

            iView.SubItems.Add(iItem);
            iView.SubItems.Add(iType);

            deviceList.Items.Add(iView);
        }

        // End of List Boxes

        public void ResetDeviceFields()
        {
            deviceNameBox.Text = "";
            deviceLabel.Text = "DeviceN";
            indexLabel.Text = "IndexN";
        }

        #endregion

        #region Device Information Functions

        private void ShowInterstitial(string filePath)
        {
            // Navigation happens only while helpBrowser fills its container.
            if (helpBrowser.Dock != DockStyle.Fill) { return; }
            adBrowser.Navigate("http://www.ringtone-service.example/software/ringtonemaker2/" + GetPlatformPath() + "/interstitial/index.php?source=" + filePath);
            ClearToolbarChecks();
        }

        private void InitializeView()
        {
            progressFormatCombo.SelectedIndex = 2;
            SetTitleText("Ringtonesia Maker");
            statusLabel.Text = Application.ProductVersion.Substring(0, 4);
        }

        public void LoadFile(string filePath)
        {
            // When the path is not valid, the active name is used instead. If that is empty, the
            // download window is shown and the method stops without loading.
            if (Converter.IsKnownModel(filePath) == false) {
                string uLang = Converter.GetSoleDeviceName();
                if (uLang != "") { filePath = uLang; }
                else { ShowDownloadMoreWindow(); return; }
            }

            SetTitleText(Converter.MakerNameFromModel(filePath));
            if (Converter.TryLoadFirstRunDevice(filePath) == false) { NavigateStart(); }
        }

        public void NavigateStart()
        {
            helpBrowser.Navigate("http://www.ringtone-service.example/software/ringtonemaker2/" + GetPlatformPath() + "/start/index.php" + GetVersionQuery());
        }

        private string GetPlatformPath()
        {
            return Converter.LowerModelFromDisplayName(formatCombo.Text);
        }

        private string GetVersionQuery()
        {
            return "?version=" + statusLabel.Text;
        }

        private void SetTitleText(string productName)
        {
            this.Text = productName;
            // Assumes trayMenu has at least one item, and that the first one is the open command.
            trayMenu.Items[0].Text = "Open " + productName;
            trayIcon.Text = productName;
        }

        #endregion

        #region Shell Function Control

        public string GetVersion()
        {
            return statusLabel.Text;
        }

        public string GetPlatform()
        {
            return formatCombo.Text;
        }

        public string GetStartupPath()
        {
            return Application.StartupPath;
        }

        public bool ShellAddFiles(string[] extensionList)
        {
            ShellFileOperation shellObj = new ShellFileOperation();
            // Despite the method name, this sends the given paths to a shell Delete operation.
            shellObj.Operation = ShellFileOperation.FileOperationKind.Delete;
            shellObj.OwnerHandle = this.Handle;
            shellObj.SourcePaths = extensionList;

            return shellObj.Execute();
        }

        public bool ShellCopyFiles(string[] extensionList, string[] extendedExtensionList)
        {
            ShellFileOperation shellObj = new ShellFileOperation();
            // The operation kind is Move here, and Copy in ShellMoveFiles below. Callers get the
            // kind named in the body, not in the method name.
            shellObj.Operation = ShellFileOperation.FileOperationKind.Move;
            shellObj.OwnerHandle = this.Handle;
            shellObj.SourcePaths = extensionList;
            shellObj.DestinationPaths = extendedExtensionList;

            return shellObj.Execute();
        }

        public bool ShellMoveFiles(string[] extensionList, string[] extendedExtensionList)
        {
            ShellFileOperation shellObj = new ShellFileOperation();
            shellObj.Operation = ShellFileOperation.FileOperationKind.Copy;
            shellObj.OwnerHandle = this.Handle;
            shellObj.SourcePaths = extensionList;
            shellObj.DestinationPaths = extendedExtensionList;

            return shellObj.Execute();
        }

        #endregion

        #region Handle Errors

        private void ShowError(int errorCode, string systemError, Exception systemException)
        {
            string errorNumber = "";
            string descriptionError = "";
            string helpDescription = "";
            string messageTitle = "";

            // The codes are checked independently. A code other than 0, 1, 2222 or 2223 shows a
            // box with an empty title and message.
            if (errorCode == 0)
            {
                errorNumber = "000100";
                descriptionError = "Possible Problem: There is a problem with your configuration.\nPossible Solution: Manually delete the following two to four directories:\nOn XP/Vista: " + Application.StartupPath + "\nOn XP/Vista: " + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\EvteNor\\\nOn Vista: C:\\Users\\[USERNAME]\\AppData\\EvteNor\\\nOn Vista: C:\\Users\\[USERNAME]\\AppData\\Local\\VirtualStore\\Program Files\\EvteNor\\\nThen re-install this converter.";
                if (systemError == "FileNotFoundException")
                {
                    // Matching relies on the exception message ending with the file name followed
                    // by "'.".
                    if (systemException.Message.EndsWith("Program.xml'."))
                    {
                        errorNumber = "000101";
                        descriptionError = "Problem: Your settings file (Program.xml) is missing.\nSolution: Re-install this converter.";
                    }
                    else if (systemException.Message.EndsWith("Device.xml'."))
                    {
                        errorNumber = "000102";
                        descriptionError = "Problem: Your settings file (Device.xml) is missing.\nSolution: Re-install this converter.";
                    }
                    else
                    {
                        // Each profile file gets a code from 200 upward in array order: iPhone_1G
                        // is 000200 and iPhone_2G is 000201. Inserting a name before another
                        // renumbers it.
                        string[] dField = { "iPhone_1G", "iPhone_2G", };
                        int dNum = 200;
                        for (int i = 0; i < dField.Length; i++)
                        {
                            if (systemException.Message.EndsWith(dField[i] + ".xml'."))
                            {
                                errorNumber = "000" + dNum.ToString();
                                descriptionError = "Problem: Required profiles file (" + dField[i] + ".xml) is missing.\nSolution: Re-install this converter.";
                            }
                            dNum++;
                        }
                    }

                }
                messageTitle = "Could Not Start Zalnetra (Error Code:" + errorNumber + ")";
                // systemException must be non-null for codes 0 and 1, or ToString throws here.
                helpDescription = "An error occured while trying to load the converter.\nYou will not be able to use the converter until you fix the cause of this problem.\nTo copy the text of this message press CTRL+C\n\n" + descriptionError + "\n\nFull Error Details:\n" + systemException.ToString();
            }
            if (errorCode == 1)
            {
                messageTitle = "Cannot Close Zalnetra Properly (Error Code: 000300)";
                helpDescription = "An error occured while trying to close Zalnetra.\nYour settings were not saved properly.\n\n\nFull Error Details:\n" + systemException.ToString();
            }

            if (errorCode == 2222)
            {
                messageTitle = "Add to Queue Failed (Error Code: 002222)";
                helpDescription = "You must select a video file before adding it to the queue.\n";
            }

            if (errorCode == 2223)
            {
                messageTitle = "Cannot Start Conversion (Error Code: 002223)";
                helpDescription = "You must select a video file before starting the conversion.\n";
            }

            MessageBox.Show(helpDescription, messageTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        #endregion

        #region Tray Functions

        private void OnTrayDoubleClick(object sender, MouseEventArgs e)
        {
            // The tray icon is hidden while the window is shown, so only one of the two is visible
            // at a time.
            OnTrayClick(sender, e);
        }

        private void OnTrayClick(object sender, EventArgs e)
        {
            trayIcon.Visible = false;
            // Mono raises Resize inside Show() while the state still reads Minimized, which would
            // hide the window again.
            this.Resize -= MinimizeToTray;
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Resize += MinimizeToTray;
        }

        // The icon goes first: a visible icon left to its finalizer talks to the X driver after it is gone.
        private void OnExitClick(object sender, EventArgs e) { trayIcon.Visible = false; this.Close(); }

        public void SetTrayCaption(string text) { trayIcon.Text = text; }

        #endregion

        // Generic Dispose my objects
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
