using Zalnetra.Conversion.Audio;
using Zalnetra.Settings;



namespace Zalnetra.Core
{
    /// <summary>
    /// Forwards calls from the main window to MainController and pushes controller updates back to
    /// the form. Most UI-facing names say nothing about what they do. Read the target call before
    /// changing a caller.
    /// </summary>
    public class ConversionBridge
    {
       
        private MainForm mainForm;
        private FirstRunForm firstRunForm;
        private Playlist playlist;
        private MainController controller;

        /// <summary>
        /// The controller is built last and receives this bridge, so it can call back into mainForm
        /// from then on. mainForm must already be set when that happens.
        /// </summary>
        public ConversionBridge(MainForm mainForm)
        {
            this.mainForm = mainForm;

            controller = new MainController(this);
        }
        public void RemoveSource(string deviceName)
        {
            controller.LoadDevice(deviceName);
        }

        public void SetLogger(FirstRunForm form)
        {
            firstRunForm = form;
        }

        public void SetPlaylist(Playlist playlist)
        {
            this.playlist = playlist;
        }


        /// <summary>
        /// AddFile, AppendFile and InsertFile differ only in the mode number (0, 1, 2) passed with
        /// the model id. The display name is mapped to a model first, because the controller takes
        /// model ids.
        /// </summary>
        public void AddFile(string url)
        {
            url = DeviceCatalog.ModelFromDisplayName(url);
            controller.ShowProfilesForDevice(url, 0);
        }

        public void AppendFile(string path)
        {
            path = DeviceCatalog.ModelFromDisplayName(path);
            controller.ShowProfilesForDevice(path, 1);
        }

        public void InsertFile(string directory)
        {
            directory = DeviceCatalog.ModelFromDisplayName(directory);
            controller.ShowProfilesForDevice(directory, 2);
        }

        /// <summary>
        /// Returns false and does nothing until SetLogger has supplied a form, so callers can tell
        /// whether the command was delivered.
        /// </summary>
        public bool TryLogMessage(string command)
        {
            if (firstRunForm == null)
                return false;

            firstRunForm.LoadDevice(command);
            return true;
        }

        /// <summary>
        /// Saves first and then refreshes the selection controls. Passing null settings makes
        /// ShowConversionItem leave the comment and genre fields alone.
        /// </summary>
        public void AddItem(string topRingtone, string sourceType, string sourceType2)
        {
            controller.SaveDevice(topRingtone, sourceType, sourceType2);
            ShowConversionItem(sourceType, sourceType2, null);
        }

        /// <summary>
        /// Writes the comment and genre into the shared settings and persists them before the view
        /// is refreshed. The form then shows exactly what was saved.
        /// </summary>
        public void AddItemWithProfile(string topRingtone, string sourceType, string sourceType2, string ringtoneOutput, 
            string singleOutput)
        {
            controller.SaveDevice(topRingtone, sourceType, sourceType2);


            AppSettings settings = controller.GetAppSettings();
            settings.GetAdvancedSettings().GetOutput().SetDeviceFolder(ringtoneOutput);
            settings.GetAdvancedSettings().GetFirmware().SetFirmware(singleOutput);

            controller.SaveAppSettings();
            ShowConversionItem(sourceType, sourceType2, settings);
        }

        public string[] GetFileNames()
        {
            return controller.GetDeviceDisplayNames();
        }

        public string[] GetSupportedFormats()
        {
            return DeviceCatalog.GetModelIds();
        }

        /// <summary>
        /// NormalizePath through IsValidPath are thin wrappers over DeviceCatalog lookups between
        /// display names, model ids and maker names.
        /// </summary>
        public string NormalizePath(string url)
        {
            return DeviceCatalog.ModelFromDisplayName(url);
        }

        public string ResolveName(string url)
        {
            return DeviceCatalog.DisplayNameFromModel(url);
        }

        public string FormatPath(string path)
        {
            return DeviceCatalog.LowerModelFromDisplayName(path);
        }

        public string GetDisplayName(string path)
        {
            return DeviceCatalog.LowerModelFromModel(path);
        }

        public string GetExtension(string text)
        {
            return DeviceCatalog.MakerNameFromModel(text);
        }

        public bool IsValidPath(string text)
        {
            return DeviceCatalog.IsKnownModel(text);
        }

        public void UpdateEntry(int index, string title, string number, string drader)
        {
            controller.UpdateQueuedEncode(index, title, number, drader);
        }

        public void RemoveAt(int index)
        {
            controller.RemoveQueuedEncode(index);
        }

        public void MoveEntry(int index)
        {
            controller.MoveQueuedEncodeUp(index);
        }

        public void SetActiveIndex(int index)
        {
            controller.MoveQueuedEncodeDown(index);
        }

        public void ClearAll()
        {
            controller.CancelCurrentEncode();
        }

        public void RemoveByName(string setting)
        {
            controller.SetEncodePriority(setting);
        }

        public void SelectByName(string fileExtensionType)
        {
            controller.ShowVideoInfo(fileExtensionType);
        }

        public bool HasEntry(string search)
        {
            return controller.UsesAlternateDecoder(search);
        }

        public bool IsQueued(string sourceType)
        {
            return controller.IsAlternateDecoderOneSelected(sourceType);
        }

        public bool IsCompleted(string ext)
        {
            return controller.IsAlternateDecoderOneActive(ext);
        }

        public string GetEntryStatus(string whatWanted)
        {
            return controller.GetClipLengthSeconds(whatWanted);
        }

        public void DeleteEntry(string sourceType)
        {
            controller.QueueDefaultEncode(sourceType);
        }

        /// <summary>
        /// The device arrives as a display name and is converted to a model id before it reaches
        /// the controller.
        /// </summary>
        public void UpdateProfile(string sourceType, string url, string title, string number, string drader)
        {
            url = DeviceCatalog.ModelFromDisplayName(url);
            controller.QueueProfileEncode(sourceType, url, title, number, drader);
        }

        public void UpdateProfileGeometry(string sourceType, string url, string title, string number, string drader, double pitch,
			double tempo, double bas, double mid, double tre, double gain)
        {
            url = DeviceCatalog.ModelFromDisplayName(url);
            controller.QueueProfileEncode(sourceType, url, title, number, drader, pitch, tempo, bas, mid, tre, gain);
        }

        public void RenameEntry(string fileExtensionType, string fileExtension)
        {
            controller.StartDownload(fileExtensionType, fileExtension);
        }

        public void PromoteEntry(int index)
        {
            controller.CancelDownload(index);
        }

        public void DemoteEntry(int index)
        {
            controller.RemoveDownload(index);
        }

        public void SetOutputPath(string url, string drader)
        {
            url = DeviceCatalog.ModelFromDisplayName(url);
            controller.DeleteProfile(url, drader);
        }

        /// <summary>
        /// Turns the UI strings into an AudioProfile and adds it for the device. "Original" for
        /// channels or max file size becomes 0. int.Parse and double.Parse throw on any other
        /// non-numeric text, and nothing is added then. fileExt is not used here.
        /// </summary>
        public void QueueAudioConversion(string single, string fileExt, string fileExtType, string convertType, string codec, string bitRate, bool adjustVolume,
			bool maxVolume, string volPer, bool resample, string sampleRate, string vbr, string channels, string channelOutput,
			string maxFileSize, string tag, string tagSong)
		{
			int tempChannel = 0;
			single = DeviceCatalog.ModelFromDisplayName(single);

			if (channels == "Original")
				channels = "0";

			// The channel output label maps to a count: Mono becomes 1, Stereo becomes 2, and any
			// other text stays 0.
			if (channelOutput == "Mono")
				tempChannel = 1;
			if (channelOutput == "Stereo")
				tempChannel = 2;

			if (maxFileSize == "Original")
				maxFileSize = "0";

			AudioProfile setting = new AudioProfile(fileExtType, convertType, int.Parse(codec),
				int.Parse(bitRate), adjustVolume, maxVolume, double.Parse(volPer), resample, sampleRate, vbr, int.Parse(channels), tempChannel,
				int.Parse(maxFileSize), int.Parse(tag), tagSong);

			controller.AddProfile(single, setting);
		}

		/// <summary>
		/// Edits an existing profile in place when the name is unchanged (fileExt equals
		/// fileExtType). Otherwise it builds a new profile under fileExtType and renames from
		/// fileExt. Parsing follows the same rules as QueueAudioConversion.
		/// </summary>
		public void SaveAudioConversion(string single, string fileExt, string fileExtType, string convertType, string codec, string bitRate, bool adjustVolume,
			bool maxVolume, string volPer, bool resample, string sampleRate, string vbr, string channels, string channelOutput,
			string maxFileSize, string tag, string tagSong)
		{
			int tempChannel = 0;
			single = DeviceCatalog.ModelFromDisplayName(single);

			if (channels == "Original")
				channels = "0";

			if (channelOutput == "Mono")
				tempChannel = 1;
			if (channelOutput == "Stereo")
				tempChannel = 2;

			if (maxFileSize == "Original")
				maxFileSize = "0";

			if (fileExt == fileExtType)
			{
				// Update is called on the result without a null check, so the profile must already
				// exist for this device and name.
				AudioProfile setting = controller.GetAudioProfile(single, fileExtType);
				
                setting.Update(convertType, int.Parse(codec), int.Parse(bitRate), adjustVolume, maxVolume, double.Parse(volPer), resample,
                    sampleRate, vbr, int.Parse(channels), tempChannel, int.Parse(maxFileSize), int.Parse(tag), tagSong);
				controller.SaveProfile(single, setting);
				return;
			}

			AudioProfile set = new AudioProfile(fileExtType, convertType, int.Parse(codec),
				int.Parse(bitRate), adjustVolume, maxVolume, double.Parse(volPer), resample, sampleRate, vbr, int.Parse(channels), tempChannel,
				int.Parse(maxFileSize), int.Parse(tag), tagSong);
			controller.RenameProfile(single, fileExt, set);
		}

		/// <summary>
		/// Only this getter checks for a missing profile. The getters below dereference the lookup
		/// result directly and expect the profile to exist.
		/// </summary>
		public bool HasAudioConversion(string single, string fileExt)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
			if (controller.GetAudioProfile(single, fileExt) == null)
				return false;

			return true;
		}

		public void ClearAudioConversions()
		{
			controller.ShowEncoderFlows();
		}

		public void RemoveAudioConversion(string single)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
			controller.ShowCodecOptions(single);
		}

		public void RenameAudioConversion(string single, string fileExtType)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
			controller.ShowEncodeOptions(single, fileExtType);
		}

		public string GetAudioFormat(string single, string fileExtType)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
            AudioProfile setting = controller.GetAudioProfile(single, fileExtType);

			return setting.EncoderFlow();
		}

		public string GetAudioBitrate(string single, string fileExtType)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
            AudioProfile setting = controller.GetAudioProfile(single, fileExtType);

			return setting.Position().ToString();
		}

		public string GetAudioSampleRate(string single, string fileExtType)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
            AudioProfile setting = controller.GetAudioProfile(single, fileExtType);
			return setting.Duration().ToString();
		}

		public bool IsAudioEnabled(string single, string fileExtType)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
            AudioProfile setting = controller.GetAudioProfile(single, fileExtType);
			return setting.VideoAviSynthEnabled();
		}

		public bool IsAudioNormalized(string single, string fileExtType)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
            AudioProfile setting = controller.GetAudioProfile(single, fileExtType);



			return setting.VideoAviSynthAutoFps();
		}

		public string GetAudioVolume(string single, string fileExtType)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
            AudioProfile setting = controller.GetAudioProfile(single, fileExtType);
			return setting.VideoAviSynthManualFps().ToString();
		}

		public bool IsAudioCopy(string single, string fileExtType)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
            AudioProfile setting = controller.GetAudioProfile(single, fileExtType);
			return setting.VideoAviSynthConvertFps();
		}

		public string GetAudioProfile(string single, string fileExtType)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
            AudioProfile setting = controller.GetAudioProfile(single, fileExtType);
			return setting.AudioCodec();
		}

		public string GetAudioCodecOptions(string single, string fileExtType)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
            AudioProfile setting = controller.GetAudioProfile(single, fileExtType);
			return setting.AudioEncodeMode();
		}

		/// <summary>
		/// A stored bitrate of 0 is shown as "Original", which mirrors how the save path stores
		/// "Original".
		/// </summary>
		public string GetAudioBitrateLabel(string single, string fileExtType)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
            AudioProfile setting = controller.GetAudioProfile(single, fileExtType);

			if (setting.AudioBitrate() == 0)
				return "Original";

			return setting.AudioBitrate().ToString();
		}

		/// <summary>
		/// Any channel count other than 1 or 2, including 0, is shown as "Original".
		/// </summary>
		public string GetAudioChannelLabel(string single, string fileExtType)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
            AudioProfile setting = controller.GetAudioProfile(single, fileExtType);
			if (setting.AudioChannels() == 1)
				return "Mono";
			if (setting.AudioChannels() == 2)
				return "Stereo";

			return "Original";
		}

		/// <summary>
		/// A sample rate of 0 is shown as "Original".
		/// </summary>
		public string GetAudioQualityLabel(string single, string fileExtType)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
            AudioProfile setting = controller.GetAudioProfile(single, fileExtType);
			if (setting.AudioSampleRate() == 0)
				return "Original";

			return setting.AudioSampleRate().ToString();
		}

		public string GetAudioDepth(string single, string fileExtType)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
            AudioProfile setting = controller.GetAudioProfile(single, fileExtType);
			return setting.AudioVolume().ToString();
		}

		public string GetAudioName(string single, string fileExtType)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
            AudioProfile setting = controller.GetAudioProfile(single, fileExtType);
			return setting.AudioCli();
		}

		public bool IsAudioNameTaken(string single, string fileExtType)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
			if (controller.IsBitrateSupported(single, fileExtType))
				return true;

			return false;
		}

		public void RemoveAudioFile(string single)
		{
			controller.LoadSongLibrary(single);
		}

		public void ResetAudioFile(string single)
		{
			controller.LoadRingtoneLibrary(single);
		}

		/// <summary>
		/// The boolean chooses the library: false for the output name, true for the source name.
		/// The same flag drives the paired rename, remove and transfer calls below.
		/// </summary>
		public string GetOutputName(int index)
		{
			return controller.GetLibraryItemPath(false, index);
		}

		public string GetSourceName(int index)
		{
			return controller.GetLibraryItemPath(true, index);
		}

		public void SetOutputName(string ext, int index, string fileExtType)
		{
			controller.RenameLibraryItem(false, ext, index, fileExtType);
		}

		public void SetSourceName(string ext, int index, string fileExtType)
		{
			controller.RenameLibraryItem(true, ext, index, fileExtType);
		}

		public void SetOutputIndices(string ext, int[] iSetting)
		{
			controller.RemoveLibraryItems(false, ext, iSetting);
		}

		public void SetSourceIndices(string ext, int[] iSetting)
		{
			controller.RemoveLibraryItems(true, ext, iSetting);
		}

		public void SetSourceIndicesByName(string fileExtType, string ext, int[] iSetting)
		{
			controller.TransferRingtones(true, fileExtType, ext, iSetting);
		}

		public void SetOutputIndicesByName(string fileExtType, string ext, int[] iSetting)
		{
			controller.TransferRingtones(false, fileExtType, ext, iSetting);
		}

		public void SetTrackIndices(string ext, string fileExtType, int[] iSettings)
		{
			controller.TransferSongs(true, ext, fileExtType, iSettings);
		}

		public void SetTrackOutputIndices(string ext, string fileExtType, int[] iSetting)
		{
			controller.TransferSongs(false, ext, fileExtType, iSetting);
		}

		/// <summary>
		/// Copies every field into the shared settings, saves the device choice, then persists the
		/// settings. The settings are written only after all fields are set.
		/// </summary>
		public void ConfigureProfile(string url, string single, string fileExt, string fileExtType, string ring, bool bRingList, string inName,
			bool bInputName, string inFix, string outSub, string outPre, bool bOutName)
		{
			single = DeviceCatalog.ModelFromDisplayName(single);
            AppSettings settings = controller.GetAppSettings();
            settings.GetAdvancedSettings().GetOutput().SetProcessPriority(ring);
            settings.GetAdvancedSettings().GetOutput().SetOutputFolder(url);
            settings.GetAdvancedSettings().GetOutput().SetDeviceFolder(fileExtType);
            settings.GetAdvancedSettings().GetOutput().SetAutoItunesAdd(bRingList);
            settings.GetAdvancedSettings().GetDownload().SetDownloadFolder(inName);
            settings.GetAdvancedSettings().GetDownload().SetDownloadAutoConvert(bInputName);
            settings.GetAdvancedSettings().GetFirmware().SetFirmware(inFix);

            settings.GetGeneralSettings().GetVideo().GetVideoFile().SetVideoFileSteps(outSub);
            settings.GetGeneralSettings().GetVideo().GetVideoFile().SetVideoFileMode(outPre);
            settings.GetGeneralSettings().GetTray().SetHideToSystemTray(bOutName);


			controller.SaveDevice(single, fileExt);
			controller.SaveAppSettings();
		}

		/// <summary>
		/// Window position is saved only when top is not -32000. Settings are still persisted
		/// either way.
		/// </summary>
		public void SetWindowBounds(int top, int left, int width, int height)
		{
			AppSettings settings = controller.GetAppSettings();
            if (top != -32000)
            {
                settings.GetGeneralSettings().GetWindow().SetWindowTop(top);
                settings.GetGeneralSettings().GetWindow().SetWindowLeft(left);
                settings.GetGeneralSettings().GetWindow().SetWindowWidth(width);
                settings.GetGeneralSettings().GetWindow().SetWindowHeight(height);
            }
			


			controller.SaveAppSettings();
		}

		public string GetActiveName()
		{
			return controller.GetSoleDeviceName();
		}

		public void DisplayStatus(string text)
		{
			mainForm.SetTrayCaption(text);
		}

		public void ShowError(string text)
		{
			mainForm.AddProfileName(text);
		}

		/// <summary>
		/// Picks the form list by kind: 0 for items, 1 for ringtones, 2 for profiles. Any other
		/// value is ignored.
		/// </summary>
		public void ReportByKind(string id, int i)
		{
			if (i == 0)
				mainForm.AddItem(id);
			if (i == 1)
				mainForm.AddRingtone(id);
			if (i == 2)
				mainForm.AddProfile(id);
		}

		public void ResetView()
		{
			mainForm.ShowLibraryWindow();
		}

		public void SetBusy(bool b)
		{
			mainForm.SetFormEnabled(b);
		}

		/// <summary>
		/// Selects the device before reading its profile name and settings, because both depend on
		/// the current selection. The form is loaded with the selected device afterwards.
		/// </summary>
		public void LoadProfile(string s)
		{
			controller.SelectDeviceByDisplayName(s);
			string ring = controller.GetDeviceProfileName();
			ApplyProfile(s, ring, controller.GetAppSettings());
			mainForm.LoadFile(controller.GetSelectedDevice());
		}

		public void SetCurrentStatus(string text)
		{
			mainForm.SetStatusMessage(text);
		}

		public void SetTitle(string text)
		{
			mainForm.SetFirstStatText(text);
		}

		public void SetProgress(int num)
		{
			mainForm.SetProgressValue(num);
		}

		public void SetSourcePath(string text)
		{
			mainForm.SetSecondStatText(text);
		}

		public void SetDuration(string text)
		{
			mainForm.SetThirdStatText(text);
		}

		public void SetCodecName(string text)
		{
			mainForm.SetFourthStatText(text);
		}

		public void SetBitrateText(string text)
		{
			mainForm.SetFifthStatText(text);
		}

		public void SetChannelText(string text)
		{
			mainForm.SetSixthStatText(text);
		}

		public void ResetDisplay()
		{
			mainForm.LogConversionStats();
		}

		/// <summary>
		/// Blanks every status field and sets progress to 0, with a fixed "No Active Conversion"
		/// message.
		/// </summary>
		public void ShowNoActiveConversion()
		{
			mainForm.SetStatusMessage("No Active Conversion");
			mainForm.SetFirstStatText("");
			mainForm.SetProgressValue(0);
			mainForm.SetSecondStatText("");
			mainForm.SetThirdStatText("");
			mainForm.SetFourthStatText("");
			mainForm.SetFifthStatText("");
			mainForm.SetSixthStatText("");
		}

		public void ShowConversionDetails(string label, string x, string y, string fname, 
			string bitRate, string context, string samplingRate)
		{
			mainForm.NavigateToWizardStep(label, x, y,
				fname, bitRate, context, samplingRate);
		}

		public void SetLogText(string text)
		{
			mainForm.ShowConvertPage(text);
		}

		public void AppendLogText(string text)
		{
			mainForm.PlaySound(text);
		}

		public void ShowDownload(Zalnetra.Download.DownloadItem destinationFileInformation)
		{
			mainForm.AddQueueRow(
				destinationFileInformation.GetFileName(),
				destinationFileInformation.GetSize(),
				destinationFileInformation.GetDownloaded(),
				destinationFileInformation.GetStatus(),
				destinationFileInformation.GetProgressText(),
				destinationFileInformation.GetRateText(),
				destinationFileInformation.GetRemainingTime()
				);
		}

		public void UpdateDownload(int lastRingtone, Zalnetra.Download.DownloadItem destinationFileInformation)
		{
			mainForm.UpdateQueueRow(lastRingtone,
				destinationFileInformation.GetFileName(), destinationFileInformation.GetSize(),
				destinationFileInformation.GetDownloaded(),
				destinationFileInformation.GetStatus(),
				destinationFileInformation.GetProgressText(),
				destinationFileInformation.GetRateText(),
				destinationFileInformation.GetRemainingTime());
		}

		public void SetDownloadFolder(string totalTime)
		{
			mainForm.AppendLog(totalTime);
		}

		public void SetDownloadStatus(string playerpath)
		{
			mainForm.AppendLine(playerpath);
		}

		public void SetDownloadUrl(string text)
		{
			mainForm.AppendBoldLog(text);
		}

		public void ShowBalloon(string type)
		{
			mainForm.AppendErrorLog(type);
		}

		/// <summary>
		/// The playlist loops require SetPlaylist to have been called. A null playlist throws on
		/// the first element, and an empty array does nothing.
		/// </summary>
		public void AddPlaylistFiles(string[] files)
		{
			foreach (string file in files)
			{
				playlist.AddFile(file);
			}
		}

		public void AddPlaylistFolders(string[] files)
		{
			foreach (string file in files)
			{
				playlist.AddFolder(file);
			}
		}

		public void RemovePlaylistFiles(string[] files)
		{
			foreach (string file in files)
			{
				playlist.RemoveFile(file);
			}
		}

		public void RemovePlaylistFolders(string[] files)
		{
			foreach (string file in files)
			{
				playlist.RemoveFolder(file);
			}
		}

		public void AddPlaylistItems(string[] files)
		{
			foreach (string file in files)
			{
				playlist.AddItem(file);
			}
		}

		public void RemovePlaylistItems(string[] files)
		{
			foreach (string file in files)
			{
				playlist.RemoveItem(file);
			}
		}

		public void SetErrorText(string error)
		{
			mainForm.AddRingtoneItem(error);
		}

		public void SetStatusText(string text)
		{
			mainForm.RenameRingtone(text);
		}

		public void HideProgress()
		{
			mainForm.ClearBusy();
		}

		public void ShowCompleted()
		{
			mainForm.ClearIndexList();
		}

		public void AddLibraryTrack(Zalnetra.Library.Audio.AudioFileInfo destinationFileInformation)
		{
			mainForm.AddIndexRow(destinationFileInformation.GetName(),
				destinationFileInformation.GetSize(), destinationFileInformation.GetDate());
		}

		public void ClearLibrary()
		{
			mainForm.ClearDeviceList();
		}

		public void UpdateLibraryTrack(Zalnetra.Library.Audio.AudioFileInfo destinationFileInformation)
		{
			mainForm.AddDeviceRow(destinationFileInformation.GetName(),
				destinationFileInformation.GetSize(), destinationFileInformation.GetDate());
		}

		public bool CanAcceptFiles(string[] browseFolderName)
		{
			return mainForm.ShellAddFiles(browseFolderName);
		}

		public bool CanMoveFiles(string[] extensionList, string[] file)
		{
			return mainForm.ShellCopyFiles(extensionList, file);
		}

		public bool CanCopyFiles(string[] names, string[] extensions)
		{
			return mainForm.ShellMoveFiles(names, extensions);
		}

		public void SetItemDetails(string path, string title, string context, string drader)
		{
			mainForm.ShowMessage(path, title, context, drader);
		}

		public string GetSelectedItem()
		{
			return mainForm.GetVersion();
		}

		/// <summary>
		/// The form returns a display name, and it is converted to a model id before being
		/// returned.
		/// </summary>
		public string GetSelectedPath()
		{
			string url = mainForm.GetPlatform();
			url = DeviceCatalog.ModelFromDisplayName(url);
			return url;
		}

		public string GetSelectedFolder()
		{
			return mainForm.GetStartupPath();
		}

		public MainForm GetMainForm()
		{
			return mainForm;
		}

		/// <summary>
		/// Pushes the saved window bounds, output, naming, tag and device defaults into the form.
		/// topRing is a model id and is shown by its display name.
		/// </summary>
		public void ApplyProfile(string topRing, string secondRing,
			AppSettings settings)
		{
			string fName = DeviceCatalog.DisplayNameFromModel(topRing);


			mainForm.SetTop(settings.GetGeneralSettings().GetWindow().GetWindowTop());
			mainForm.SetLeft(settings.GetGeneralSettings().GetWindow().GetWindowLeft());
			mainForm.SetWidth(settings.GetGeneralSettings().GetWindow().GetWindowWidth());
			mainForm.SetHeight(settings.GetGeneralSettings().GetWindow().GetWindowHeight());
			mainForm.SelectPlatform(fName);
			mainForm.SelectProfile(secondRing);
			mainForm.SelectQuality(settings.GetAdvancedSettings().GetOutput().GetProcessPriority());
			mainForm.SetTitle(settings.GetAdvancedSettings().GetOutput().GetOutputFolder());
			mainForm.SetComment(settings.GetAdvancedSettings().GetOutput().GetDeviceFolder());
			mainForm.SetTrimChecked(settings.GetAdvancedSettings().GetOutput().GetAutoItunesAdd());
			mainForm.SetName(settings.GetAdvancedSettings().GetDownload().GetDownloadFolder());
			mainForm.SetOptionChecked(settings.GetAdvancedSettings().GetDownload().GetDownloadAutoConvert());
			mainForm.SetGenre(settings.GetAdvancedSettings().GetFirmware().GetFirmware());
			mainForm.SelectMediaType(fName);
			mainForm.SelectFilter(secondRing);
			mainForm.SelectFilterType(fName);
			mainForm.SelectRingtone(secondRing);
			mainForm.SelectDevice(
			settings.GetGeneralSettings().GetVideo().GetVideoFile().GetVideoFileSteps());
			mainForm.SelectFormat(settings.GetGeneralSettings().GetVideo().GetVideoFile().
			GetVideoFileMode());
			mainForm.SetAutoStart(
			settings.GetGeneralSettings().GetTray().GetHideToSystemTray());
		}

		/// <summary>
		/// Refreshes only the device and profile selectors, plus comment and genre when settings
		/// are given, then returns the form to its start page.
		/// </summary>
		public void ShowConversionItem(string topRing, string secondRing, AppSettings settings)
		{
			string fName = DeviceCatalog.DisplayNameFromModel(topRing);
			mainForm.SelectPlatform(fName);
			mainForm.SelectProfile(secondRing);
			mainForm.SelectMediaType(fName);
			mainForm.SelectFilter(secondRing);
			mainForm.SelectFilterType(fName);
			mainForm.SelectRingtone(secondRing);

			if (settings != null)
			{
				mainForm.SetComment(settings.GetAdvancedSettings().GetOutput().GetDeviceFolder());
				mainForm.SetGenre(settings.GetAdvancedSettings().GetFirmware().GetFirmware());
			}
			mainForm.NavigateStart();
		}
    }
}
