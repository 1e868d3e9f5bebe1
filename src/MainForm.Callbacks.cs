/*
 * Gathers the form's helper methods: setters that push settings into combos, text boxes and window
 * bounds; builders for the download queue and the PC and device file lists; writers for the rich
 * text log; shell file operations, error boxes and tray handling. Converter receives values in two
 * places, when the wizard preset is saved and when a renamed profile was the selected default, and
 * both read the current control values. Queue rows are built by AddDownloadRow and later rewritten
 * from any thread through UpdateDownloadRow, which marshals to UpdateRow and relies on the
 * seven-cell layout AddDownloadRow gives each row. Page addresses combine GetPlatformPath with the
 * version text set in InitializeView.
 */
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
        /// <summary>
        /// Signature for UpdateRow so it can go through Control.Invoke; its one object parameter
        /// carries the string[] of row index and cell texts.
        /// </summary>
        private delegate void ListRowUpdater(object row);

        /// <summary>
        /// Both combos must hold at least one item, or setting index 0 throws.
        /// </summary>
        private void ResetSelections()
        {
            videoDecoderCombo.SelectedIndex = 0;
            testAudioCombo.SelectedIndex = 0;
            troubleshootToolButton.Visible = true;
        }

        /// <summary>
        /// Reads every stored value of the "VideoWizard" preset in the group named by
        /// defaultDeviceCombo, replaces four of them with values derived from the decoder and test
        /// clip combos, and writes the full set back, so the other ten values are saved unchanged.
        /// </summary>
        private void SaveWizardProfile()
        {
            string profileGroup = defaultDeviceCombo.Text;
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

            // These four assignments overwrite values read above, so the stored values for these
            // slots are read but not saved; they come from the current combo text instead.
            audioEnabled = Converter.UsesAlternateDecoder(videoDecoderCombo.Text);
            audioNormalized = Converter.IsAlternateDecoderOneSelected(videoDecoderCombo.Text);
            audioCopy = Converter.IsAlternateDecoderOneActive(videoDecoderCombo.Text);
            audioSampleRate = Converter.GetClipLengthSeconds(testAudioCombo.Text);

            // presetName is passed twice and the arguments are positional, so their order must
            // match the parameter list of SaveProfile.
            Converter.SaveProfile(profileGroup, presetName, presetName, audioFormat, audioBitrate, audioSampleRate, audioEnabled, audioNormalized, audioVolume, audioCopy, audioProfile, codecOptions, bitrateLabel, channelLabel, qualityLabel, audioDepth, audioName);
        }

        /// <summary>
        /// SelectedIndex goes back to 0 after every add, so while the list is filled one item at a
        /// time the first item added stays selected.
        /// </summary>
        public void AddItem(string text)
        {
            profileCombo.Items.Add(text);
            profileCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// IndexOf returns -1 when the text is not in the list, and SelectedIndex = -1 clears the
        /// selection rather than throwing; the other Select* setters behave the same way.
        /// </summary>
        public void SelectPowerDevice(string text) { deviceCombo.SelectedIndex = deviceCombo.Items.IndexOf(text); }
        public void SelectPowerProfile(string text) { profileCombo.SelectedIndex = profileCombo.Items.IndexOf(text); }

        /// <summary>
        /// Entries alternate label and pattern list, separated by '|'; the first pair joins all the
        /// media extensions, so it is the filter a file dialog shows by default.
        /// </summary>
        public string GetFileFilter()
        {
            return "Media Files|*.mp3;*.wav;*.amr;*.3gp;*.3gpp;*.m4a;*.wma;*.mp4;*.m4v;*.avi;*.mpg;*.wmv;*.asf;*.vob;*.mov;*.mkv;*.flv;*.tivo;*.avs;|MP3 Files|*.mp3|WAV Files|*.wav|AMR Files|*.amr;*.3gp;*.3gpp;|M4A Files|*.m4a|WMA Files|*.wma|MP4 Files|*.mp4;*.m4v;|AVI Files|*.avi|MPEG Files|*.mpg|WMV Files|*.wmv;*.asf;|VOB Files|*.vob|QuickTime Files|*.mov|MKV Files|*.mkv|FLV Files|*.flv|TivoToGo Files|*.tivo|AviSynth Files|*.avs|All Files|*.*";
        }

        public bool IsAudioFile(string inputFile)
        {
            // GetExtension keeps the dot, and the extension is lowered first, so "song.MP3"
            // returns true. A path with no extension yields "" and returns false.
            string ext = Path.GetExtension(inputFile).ToLower();
            // Only these five extensions count as audio; .m4a, .wma and every video extension in
            // the file filter return false.
            if (ext == ".mp3") { return true; }
            if (ext == ".wav") { return true; }
            if (ext == ".amr") { return true; }
            if (ext == ".3gp") { return true; }
            if (ext == ".3gpp") { return true; }
            return false;
        }

        /// <summary>
        /// Loads the wizard page chosen by the mode label, then puts the path into both file fields
        /// and the player and switches to the selection tab. With modeLabel reading "Power Mode"
        /// the page segment is "power/4", and with any other text it is "normal/5".
        /// </summary>
        public void ShowConvertPage(string videoFile)
        {
            string mode = "normal/5";
            if (modeLabel.Text == "Power Mode") { mode = "power/4"; }

            videoBrowser.Navigate("http://www.ringtone-service.example/software/ringtonemaker2/" + GetPlatformPath() + "/videowizard/" + mode + ".php" + GetVersionQuery());
            fileLabel.Text = videoFile;
            fileNameBox.Text = videoFile;
            playerBar.FileName = videoFile;
            makerTabs.SelectedTab = selectionTab;
        }

        /// <summary>
        /// LoadAsync starts loading the file on a background thread and returns at once; this
        /// method does not itself start playback.
        /// </summary>
        public void PlaySound(string videoFile)
        {
            soundPlayer.SoundLocation = videoFile;
            soundPlayer.LoadAsync();
        }

        /// <summary>
        /// Builds a queue row of seven cells: the file name as sub-item 0, then six sub-items in
        /// column order. UpdateRow writes sub-items 0 to 6 by position, so the order and count here
        /// must stay in step with it.
        /// </summary>
        public void AddDownloadRow(string fileName, string size, string downloaded, string status, string progress, string rate, string remainingTime)
        {
            ListViewItem iView = new ListViewItem(fileName);

            ListViewItem.ListViewSubItem sizeCell = new ListViewItem.ListViewSubItem(iView, size);
            ListViewItem.ListViewSubItem downloadedCell = new ListViewItem.ListViewSubItem(iView, downloaded);
            ListViewItem.ListViewSubItem statusCell = new ListViewItem.ListViewSubItem(iView, status);
            ListViewItem.ListViewSubItem progressCell = new ListViewItem.ListViewSubItem(iView, progress);
            ListViewItem.ListViewSubItem rateCell = new ListViewItem.ListViewSubItem(iView, rate);
            ListViewItem.ListViewSubItem remainingTimeCell = new ListViewItem.ListViewSubItem(iView, remainingTime);

            iView.SubItems.Add(sizeCell);
            iView.SubItems.Add(downloadedCell);
            iView.SubItems.Add(statusCell);
            iView.SubItems.Add(progressCell);
            iView.SubItems.Add(rateCell);
            iView.SubItems.Add(remainingTimeCell);

            downloadList.Items.Add(iView);
        }

        /// <summary>
        /// Writes all seven cells of an existing queue row, marshalled to the UI thread. For
        /// example, row 3 with file name "7" sets item 3's cells to "7", size, downloaded,
        /// status, progress, rate and remainingTime.
        /// </summary>
        public void UpdateDownloadRow(int row, string fileName, string size, string downloaded, string status, string progress, string rate, string remainingTime)
        {
            // Packs the row index as text in slot 0 followed by the seven cell texts, giving an
            // array of eight strings for UpdateRow to unpack.
            string[] args = { row.ToString(), fileName, size, downloaded, status, progress, rate, remainingTime };

            InvokeRowUpdate(args);
        }

        /// <summary>
        /// Runs on the UI thread through InvokeRowUpdate; the object is the eight-string array from
        /// UpdateDownloadRow.
        /// </summary>
        private void UpdateRow(object text)
        {
            string[] args = (string[])text;
            // args[0] is the row index that UpdateDownloadRow wrote with row.ToString(), so it always
            // parses back. It must still be a valid index into downloadList.Items, or the indexer
            // throws.
            int i = int.Parse(args[0]);
            ListViewItem item = downloadList.Items[i];
            // Copies the seven cells after the row index into sub-items 0 to 6. Sub-item 0 is the
            // id text and 1 to 6 are the cells AddDownloadRow adds, so a row built any other way
            // throws ArgumentOutOfRangeException here.
            for (int j = 0; j < 7; j++)
            {
                item.SubItems[j].Text = args[j + 1];
            }
            downloadList.Invalidate();
        }

        private void InvokeRowUpdate(string[] text)
        {
            // A new delegate is made and stored in listUpdater on each call. The array is wrapped
            // in an object[] so Invoke passes it as UpdateRow's one argument; passed bare, a
            // string[] would be taken as the argument list itself and split into eight arguments.
            listUpdater = new ListRowUpdater(UpdateRow);
            // Control.Invoke runs UpdateRow on the thread that owns downloadList and blocks the
            // caller until it returns. This lets UpdateDownloadRow be called from a worker thread.
            downloadList.Invoke(listUpdater, new object[] { text });
        }

        public void AppendLog(string logText)
        {
            // Logging is conditional: when consoleEnabledCheck is unchecked, all Append* methods
            // discard their text.
            if (consoleEnabledCheck.Checked) { logBox.AppendText(logText); }
        }

        public void AppendLine(string logMessage)
        {
            if (consoleEnabledCheck.Checked) { logBox.AppendText(logMessage + Environment.NewLine); }
        }

        public void AppendTimestampedLog(string logWarning)
        {
            // The parts are not zero-padded, so a log line at 9:05:03.007 starts with "[9:5:3:7]
            // ".
            string cTime = "[" + DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second + ":" + DateTime.Now.Millisecond + "] ";
            if (consoleEnabledCheck.Checked) { logBox.AppendText(cTime + logWarning + Environment.NewLine); }
        }

        public void AppendBoldLog(string logError)
        {
            if (consoleEnabledCheck.Checked)
            {
                // SelectionFont set while the caret is at the end applies to the text appended
                // next; resetting it afterwards keeps later log text in the regular style. Each
                // call creates two new Font objects.
                logBox.SelectionFont = new Font(logBox.Font, logBox.Font.Style | FontStyle.Bold);
                logBox.AppendText(logError + Environment.NewLine);
                logBox.SelectionFont = new Font(logBox.Font, logBox.Font.Style);
            }
        }

        public void AppendErrorLog(string logAlert)
        {
            if (consoleEnabledCheck.Checked)
            {
                logBox.SelectionFont = new Font(logBox.Font, logBox.Font.Style | FontStyle.Bold);
                // The colour is reset to Black, not to the colour in effect before, so text after
                // an error line is black.
                logBox.SelectionColor = Color.Red;
                logBox.AppendText(logAlert + Environment.NewLine);
                logBox.SelectionFont = new Font(logBox.Font, logBox.Font.Style);
                logBox.SelectionColor = Color.Black;
            }
        }

        /// <summary>
        /// Shows the shell folder picker and returns the chosen path; a cancelled dialog makes
        /// BrowseForFolder return null, and the folder passed in comes back unchanged, so callers
        /// can pass the current value as the default.
        /// </summary>
        private string BrowseFolder(string folder)
        {
            // Show fileBrowser.
			Shell32.ShellClass shellObj = new Shell32.ShellClass();
			// The first 0 is the owner window handle and the second the option flags;
			// Missing.Value leaves the root folder at the shell default.
			Shell32.Folder2 chosenFolder = (Shell32.Folder2)shellObj.BrowseForFolder(0, "Select a directory.", 0, System.Reflection.Missing.Value);
			if (chosenFolder != null) { folder = chosenFolder.Self.Path; }

            return folder;
        }

        #region Get and Set Properties

		/// <summary>
		/// Setting Text, Checked or SelectedIndex in these setters raises the control's change
		/// event just as a user edit would, so any handler attached to it runs as well.
		/// </summary>
		public void SetTrayText(string text) { trayIcon.Text = text; }
        public void SetTop(int coordinate) { this.Top = coordinate; }
        public void SetLeft(int coordinate) { this.Left = coordinate; }
        public void SetWidth(int size) { this.Width = size; }
        public void SetHeight(int size) { this.Height = size; }
        public void SelectPlatform(string text) { defaultDeviceCombo.SelectedIndex = defaultDeviceCombo.Items.IndexOf(text); }
        public void SelectProfile(string text) { defaultProfileCombo.SelectedIndex = defaultProfileCombo.Items.IndexOf(text); }
        public void SelectCpuUsage(string text) { cpuUsageCombo.SelectedIndex = cpuUsageCombo.Items.IndexOf(text); }
        public void SetOutputFolder(string text) { outputFolderBox.Text = text; }
        public void SetDeviceFolder(string text) { deviceFolderBox.Text = text; }
        public void SetAutoItunesAdd(bool condition) { autoItunesAddCheck.Checked = condition; }
        public void SetDownloadFolder(string text) { downloadFolderBox.Text = text; }
        public void SetDownloadAutoConvert(bool condition) { autoConvertDownloadsCheck.Checked = condition; }
        public void SetFirmware(string text) { firmwareCombo.Text = text; }

        /// <summary>
        /// Like AddItem, this re-selects index 0 after each add.
        /// </summary>
        public void AddEncodingProfile(string text)
        {
            encodingProfileCombo.Items.Add(text);
            encodingProfileCombo.SelectedIndex = 0;
        }

        public void SelectEncodingDevice(string text) { encodingDeviceCombo.SelectedIndex = encodingDeviceCombo.Items.IndexOf(text); }

        public void SelectEncodingProfile(string text)
        {
            encodingProfileCombo.SelectedIndex = encodingProfileCombo.Items.IndexOf(text);
        }

        public void AddDefaultProfile(string text)
        {
            defaultProfileCombo.Items.Add(text);
            defaultProfileCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// Items.Add returns the index the new item landed at, which also holds for a sorted list,
        /// so the new profile ends up selected.
        /// </summary>
        public void AddNewProfile(string text)
        {
            int index = encodingProfileCombo.Items.Add(text);
            encodingProfileCombo.SelectedIndex = index;
            // The new item is mirrored into profileCombo or defaultProfileCombo only when encodingDeviceCombo
            // currently shows the same category as that list. RenameProfile relies on the same
            // mirroring.
            if (encodingDeviceCombo.Text == deviceCombo.Text) { profileCombo.Items.Add(text); }
            if (encodingDeviceCombo.Text == defaultDeviceCombo.Text) { defaultProfileCombo.Items.Add(text); }
        }

        /// <summary>
        /// Renames the profile selected in encodingProfileCombo by removing it and adding the new
        /// text, which places it where Items.Add puts it. In each mirrored list the old name is
        /// located with FindStringExact and replaced the same way, and that list's selection
        /// follows only if the old name was selected there. encodingProfileCombo needs a selection
        /// and each mirrored list needs the old name, since RemoveAt(-1) throws.
        /// </summary>
        public void RenameProfile(string text)
        {
            int index = 0;
            // Captured before removal, because the combo's text no longer shows the old name once
            // its item is removed.
            string oldPresetText = encodingProfileCombo.Text;

            encodingProfileCombo.Items.RemoveAt(encodingProfileCombo.SelectedIndex);
            index = encodingProfileCombo.Items.Add(text);
            encodingProfileCombo.SelectedIndex = index;

            if (encodingDeviceCombo.Text == deviceCombo.Text)
            {
                // The selection is read before RemoveAt, because removing the selected item clears
                // it.
                string selectedProfile = profileCombo.Text;
                index = profileCombo.FindStringExact(oldPresetText);
                profileCombo.Items.RemoveAt(index);
                index = profileCombo.Items.Add(text);
                if (oldPresetText == selectedProfile) { profileCombo.SelectedIndex = index; }
            }

            if (encodingDeviceCombo.Text == defaultDeviceCombo.Text)
            {
                string selectedProfile = defaultProfileCombo.Text;
                index = defaultProfileCombo.FindStringExact(oldPresetText);
                defaultProfileCombo.Items.RemoveAt(index);
                index = defaultProfileCombo.Items.Add(text);
                if (oldPresetText == selectedProfile)
                {
                    defaultProfileCombo.SelectedIndex = index;
                    // When the selected profile was renamed, the profile configuration is pushed
                    // again using the new defaultProfileCombo text.
                    Converter.SaveSettings(outputFolderBox.Text, defaultDeviceCombo.Text, defaultProfileCombo.Text, deviceFolderBox.Text, cpuUsageCombo.Text, autoItunesAddCheck.Checked, downloadFolderBox.Text, autoConvertDownloadsCheck.Checked, firmwareCombo.Text, normalStepsCombo.Text, creatorModeCombo.Text, hideToTrayCheck.Checked);
                }
            }
        }

        /// <summary>
        /// Only resets the isBusy flag and touches no control.
        /// </summary>
        public void ClearBusy()
        {
            isBusy = false;
        }

        public void SelectNormalSteps(string text) { normalStepsCombo.SelectedIndex = normalStepsCombo.Items.IndexOf(text); }
        public void SelectCreatorMode(string text) { creatorModeCombo.SelectedIndex = creatorModeCombo.Items.IndexOf(text); }
        public void SetHideToTray(bool condition) { hideToTrayCheck.Checked = condition; }

        // Search List Box items
        public void ClearPcList()
        {
            pcList.Items.Clear();
        }

        /// <summary>
        /// Builds a three-column row: the id as sub-item 0, then size and date. AddDeviceRow builds
        /// the same layout for deviceList.
        /// </summary>
        public void AddPcRow(string id, string size, string date)
        {
            ListViewItem iView = new ListViewItem(id);
            ListViewItem.ListViewSubItem iItem = new ListViewItem.ListViewSubItem(iView, size);
            ListViewItem.ListViewSubItem iType = new ListViewItem.ListViewSubItem(iView, date);

            iView.SubItems.Add(iItem);
            iView.SubItems.Add(iType);

            pcList.Items.Add(iView);
        }

        public void ClearDeviceList()
        {
            deviceList.Items.Clear();
        }

        public void AddDeviceRow(string id, string size, string date)
        {
            ListViewItem iView = new ListViewItem(id);
            ListViewItem.ListViewSubItem iItem = new ListViewItem.ListViewSubItem(iView, size);
            ListViewItem.ListViewSubItem iType = new ListViewItem.ListViewSubItem(iView, date);

            iView.SubItems.Add(iItem);
            iView.SubItems.Add(iType);

            deviceList.Items.Add(iView);
        }

        // End of List Boxes

        public void ResetDeviceFields()
        {
            // Empties the name box and puts the two labels back to their placeholder texts.
            editNameBox.Text = "";
            editNameListLabel.Text = "DeviceN";
            indexLabel.Text = "IndexN";
        }

        #endregion

        #region Device Information Functions

        /// <summary>
        /// Navigates adBrowser only while helpBrowser is docked to fill; in any other docking state
        /// it returns before navigating or clearing the toolbar checks. The source text goes into
        /// the query string as given.
        /// </summary>
        private void ShowInterstitial(string source)
        {
            if (helpBrowser.Dock != DockStyle.Fill) { return; }
            adBrowser.Navigate("http://www.ringtone-service.example/software/ringtonemaker2/" + GetPlatformPath() + "/interstitial/index.php?source=" + source);
            ClearToolbarChecks();
        }

        private void InitializeView()
        {
            progressCpuUsageCombo.SelectedIndex = 2;
            SetTitleText("Ringtonesia Maker");
            versionLabel.Text = Application.ProductVersion.Substring(0, 4);
        }

        /// <summary>
        /// Resolves the model in order: the given model if Converter knows it, otherwise the sole
        /// device name when Converter returns a non-empty one, otherwise the device window is shown
        /// and nothing else happens. For a resolved model the title is set, and the start page
        /// loads only when TryLoadFirstRunDevice returns false.
        /// </summary>
        public void LoadDevice(string model)
        {
            if (Converter.IsKnownModel(model) == false) {
                string soleDevice = Converter.GetSoleDeviceName();
                if (soleDevice != "") { model = soleDevice; }
                else { ShowDeviceWindow(); return; }
            }

            SetTitleText(Converter.MakerNameFromModel(model));
            if (Converter.TryLoadFirstRunDevice(model) == false) { NavigateStart(); }
        }

        public void NavigateStart()
        {
            helpBrowser.Navigate("http://www.ringtone-service.example/software/ringtonemaker2/" + GetPlatformPath() + "/start/index.php" + GetVersionQuery());
        }

        /// <summary>
        /// Turns the platform display name in defaultDeviceCombo into the path segment used in each
        /// page address built in this form.
        /// </summary>
        private string GetPlatformPath()
        {
            return Converter.LowerModelFromDisplayName(defaultDeviceCombo.Text);
        }

        private string GetVersionQuery()
        {
            return "?version=" + versionLabel.Text;
        }

        /// <summary>
        /// Keeps the window caption, the first tray menu item and the tray tooltip in step;
        /// trayMenu needs at least one item, and NotifyIcon.Text throws on text longer than 63
        /// characters.
        /// </summary>
        private void SetTitleText(string productName)
        {
            this.Text = productName;
            trayMenu.Items[0].Text = "Open " + productName;
            trayIcon.Text = productName;
        }

        #endregion

        #region Shell Function Control

        public string GetVersion()
        {
            return versionLabel.Text;
        }

        public string GetPlatform()
        {
            return defaultDeviceCombo.Text;
        }

        public string GetStartupPath()
        {
            return Application.StartupPath;
        }

        /// <summary>
        /// The form's handle is given as owner so any dialog the shell operation shows is parented
        /// to this window; the result is whatever Execute returns.
        /// </summary>
        public bool ShellDeleteFiles(string[] sourcePaths)
        {
            ShellFileOperation shellObj = new ShellFileOperation();
            shellObj.Operation = ShellFileOperation.FileOperationKind.Delete;
            shellObj.OwnerHandle = this.Handle;
            shellObj.SourcePaths = sourcePaths;

            return shellObj.Execute();
        }

        public bool ShellMoveFiles(string[] sourcePaths, string[] destinationPaths)
        {
            ShellFileOperation shellObj = new ShellFileOperation();
            // The operation kind is Move here, and Copy in ShellCopyFiles below.
            shellObj.Operation = ShellFileOperation.FileOperationKind.Move;
            shellObj.OwnerHandle = this.Handle;
            shellObj.SourcePaths = sourcePaths;
            shellObj.DestinationPaths = destinationPaths;

            return shellObj.Execute();
        }

        public bool ShellCopyFiles(string[] sourcePaths, string[] destinationPaths)
        {
            ShellFileOperation shellObj = new ShellFileOperation();
            shellObj.Operation = ShellFileOperation.FileOperationKind.Copy;
            shellObj.OwnerHandle = this.Handle;
            shellObj.SourcePaths = sourcePaths;
            shellObj.DestinationPaths = destinationPaths;

            return shellObj.Execute();
        }

        #endregion

        #region Handle Errors

        /// <summary>
        /// Picks a title and body by errorCode and shows a single box. Codes 0 and 1 append
        /// systemException.ToString(), so they need a non-null exception; 2222 and 2223 ignore the
        /// last two arguments; any other code leaves the title and text empty.
        /// </summary>
        private void ShowError(int errorCode, string systemError, Exception systemException)
        {
            string errorNumber = "";
            string descriptionError = "";
            string helpDescription = "";
            string messageTitle = "";

            // For a load failure the number starts at "000100" and changes only when systemError
            // is "FileNotFoundException" and the message ends with a known file name followed by
            // "'.".
            if (errorCode == 0)
            {
                errorNumber = "000100";
                descriptionError = "Possible Problem: There is a problem with your configuration.\nPossible Solution: Manually delete the following two to four directories:\nOn XP/Vista: " + Application.StartupPath + "\nOn XP/Vista: " + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\EvteNor\\\nOn Vista: C:\\Users\\[USERNAME]\\AppData\\EvteNor\\\nOn Vista: C:\\Users\\[USERNAME]\\AppData\\Local\\VirtualStore\\Program Files\\EvteNor\\\nThen re-install this converter.";
                if (systemError == "FileNotFoundException")
                {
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
                        // Each name in profileModels gets the next number from 200 upwards, and
                        // the counter grows on every pass whether or not it matched: the second
                        // name matches after the counter has gone from 200 to 201, giving
                        // "000201".
                        string[] profileModels = { "iPhone_1G", "iPhone_2G", };
                        int profileErrorCode = 200;
                        for (int i = 0; i < profileModels.Length; i++)
                        {
                            if (systemException.Message.EndsWith(profileModels[i] + ".xml'."))
                            {
                                errorNumber = "000" + profileErrorCode.ToString();
                                descriptionError = "Problem: Required profiles file (" + profileModels[i] + ".xml) is missing.\nSolution: Re-install this converter.";
                            }
                            profileErrorCode++;
                        }
                    }

                }
                messageTitle = "Could Not Start Zalnetra (Error Code:" + errorNumber + ")";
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

            // Shown modally with one OK button; the method returns once the box is closed.
            MessageBox.Show(helpDescription, messageTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        #endregion

        #region Tray Functions

        /// <summary>
        /// Single and double clicks do the same thing; the MouseEventArgs is passed on as plain
        /// EventArgs.
        /// </summary>
        private void OnTrayDoubleClick(object sender, MouseEventArgs e)
        {
            OnTrayClick(sender, e);
        }

        private void OnTrayClick(object sender, EventArgs e)
        {
            // The tray icon is hidden while the window is shown.
            trayIcon.Visible = false;
            // Mono raises Resize inside Show() while the state still reads Minimized, which would
            // hide the window again.
            this.Resize -= MinimizeToTray;
            this.Show();
            this.WindowState = FormWindowState.Normal;
            // Reattached only after WindowState is Normal, so a later minimize hides the window to
            // the tray again.
            this.Resize += MinimizeToTray;
        }

        // The icon goes first: a visible icon left to its finalizer talks to the X driver after it is gone.
        private void OnExitClick(object sender, EventArgs e) { trayIcon.Visible = false; this.Close(); }

        /// <summary>
        /// Changes only the tray tooltip, the same as SetTrayText, not the window caption as
        /// SetTitleText does.
        /// </summary>
        public void SetTrayCaption(string text) { trayIcon.Text = text; }

        #endregion

        // Generic Dispose my objects
        protected override void Dispose(bool disposing) {
            // The components container is disposed only on an explicit Dispose, not from the
            // finalizer; Form then releases its own resources.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
