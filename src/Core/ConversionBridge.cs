/*
 * Sits between the main window and MainController in both directions. UI handlers call its
 * forwarding methods, many of which first map a device display name to a model id through
 * DeviceCatalog before calling the controller. The controller is handed this bridge in the
 * constructor, and the bridge's Show, Set, Add and Append methods write to the main form, the
 * playlist or the first-run form. Profile fields arrive as UI strings, are parsed into an
 * AudioProfile on save, and are turned back into labels on read, with 0 standing for "Original".
 * The playlist and first-run form are attached later through setters, so calls that use them
 * depend on that order. Settings changes are made on the object from GetAppSettings and then
 * persisted with SaveAppSettings.
 */
using Zalnetra.Conversion.Audio;
using Zalnetra.Settings;



namespace Zalnetra.Core
{
    /// <summary>
    /// Forwards calls from the main window to MainController and pushes controller updates back to
    /// the form.
    /// </summary>
    public class ConversionBridge
    {
       
        /// <summary>
        /// Target of every form update in this class; it is assigned once in the constructor and
        /// never replaced.
        /// </summary>
        private MainForm mainForm;
        /// <summary>
        /// Stays null until SetFirstRunForm runs. Only TryLoadFirstRunDevice reads it, and it
        /// checks for null first.
        /// </summary>
        private FirstRunForm firstRunForm;
        /// <summary>
        /// Stays null until SetPlaylist runs. The Add* list methods use it without a null check, so
        /// SetPlaylist must come before any of them or they throw NullReferenceException.
        /// </summary>
        private Playlist playlist;
        /// <summary>
        /// Built in the constructor with this bridge as its argument, so the controller and the
        /// bridge refer to each other.
        /// </summary>
        private MainController controller;

        public ConversionBridge(MainForm mainForm)
        {
            // Assigned before the controller is created, so the form is already in place if the
            // controller calls back through the bridge while it is being constructed.
            this.mainForm = mainForm;

            controller = new MainController(this);
        }
        /// <summary>
        /// Passes the name through unchanged. Unlike most forwarding methods here, it does not map
        /// a display name to a model id.
        /// </summary>
        public void LoadDevice(string deviceName)
        {
            controller.LoadDevice(deviceName);
        }

        /// <summary>
        /// Until this is called, TryLoadFirstRunDevice returns false and delivers nothing.
        /// </summary>
        public void SetFirstRunForm(FirstRunForm form)
        {
            firstRunForm = form;
        }

        public void SetPlaylist(Playlist playlist)
        {
            this.playlist = playlist;
        }


        /// <summary>
        /// LoadConversionProfiles, LoadProfiles and LoadPrimaryProfiles differ only in the mode number (0, 1, 2) passed with
        /// the model id. The display name is mapped to a model first, because the controller takes
        /// model ids.
        /// </summary>
        public void LoadConversionProfiles(string device)
        {
            device = DeviceCatalog.ModelFromDisplayName(device);
            controller.ShowProfilesForDevice(device, 0);
        }

        public void LoadProfiles(string device)
        {
            device = DeviceCatalog.ModelFromDisplayName(device);
            controller.ShowProfilesForDevice(device, 1);
        }

        public void LoadPrimaryProfiles(string device)
        {
            device = DeviceCatalog.ModelFromDisplayName(device);
            controller.ShowProfilesForDevice(device, 2);
        }

        /// <summary>
        /// Returns false and does nothing until SetFirstRunForm has supplied a form, so callers can tell
        /// whether the command was delivered.
        /// </summary>
        public bool TryLoadFirstRunDevice(string model)
        {
            if (firstRunForm == null)
                return false;

            firstRunForm.LoadDevice(model);
            return true;
        }

        public void SaveDevice(string argument, string model, string profileName)
        {
            // The controller stores the choice first, and then the form is updated. Passing null
            // settings makes ShowConversionItem change only the device and profile selectors,
            // leaving the folder and firmware fields as they are.
            controller.SaveDevice(argument, model, profileName);
            ShowConversionItem(model, profileName, null);
        }

        public void SaveDeviceWithSettings(string argument, string model, string profileName, string deviceFolder, 
            string firmware)
        {
            controller.SaveDevice(argument, model, profileName);


            // The device folder and firmware are written to the settings object after the device
            // is saved and before SaveAppSettings, so they are part of what gets saved. The same
            // object then goes to ShowConversionItem, so the form shows those two values.
            AppSettings settings = controller.GetAppSettings();
            settings.GetAdvancedSettings().GetOutput().SetDeviceFolder(deviceFolder);
            settings.GetAdvancedSettings().GetFirmware().SetFirmware(firmware);

            controller.SaveAppSettings();
            ShowConversionItem(model, profileName, settings);
        }

        public string[] GetDeviceDisplayNames()
        {
            return controller.GetDeviceDisplayNames();
        }

        /// <summary>
        /// Reads model ids straight from the catalog, while GetDeviceDisplayNames goes through the
        /// controller.
        /// </summary>
        public string[] GetModelIds()
        {
            return DeviceCatalog.GetModelIds();
        }

        /// <summary>
        /// ModelFromDisplayName through IsKnownModel are thin wrappers over DeviceCatalog lookups between
        /// display names, model ids and maker names.
        /// </summary>
        public string ModelFromDisplayName(string displayName)
        {
            return DeviceCatalog.ModelFromDisplayName(displayName);
        }

        public string DisplayNameFromModel(string model)
        {
            return DeviceCatalog.DisplayNameFromModel(model);
        }

        public string LowerModelFromDisplayName(string displayName)
        {
            return DeviceCatalog.LowerModelFromDisplayName(displayName);
        }

        public string LowerModelFromModel(string model)
        {
            return DeviceCatalog.LowerModelFromModel(model);
        }

        public string MakerNameFromModel(string model)
        {
            return DeviceCatalog.MakerNameFromModel(model);
        }

        public bool IsKnownModel(string model)
        {
            return DeviceCatalog.IsKnownModel(model);
        }

        /// <summary>
        /// Queue indexes are passed on unchecked. Their valid range is whatever the controller's
        /// encode queue accepts.
        /// </summary>
        public void UpdateQueuedEncode(int index, string device, string profileName, string title)
        {
            controller.UpdateQueuedEncode(index, device, profileName, title);
        }

        public void RemoveAt(int index)
        {
            // Removes from the encode queue, not from a library or download list.
            controller.RemoveQueuedEncode(index);
        }

        public void MoveQueuedEncodeUp(int index)
        {
            controller.MoveQueuedEncodeUp(index);
        }

        public void MoveQueuedEncodeDown(int index)
        {
            controller.MoveQueuedEncodeDown(index);
        }

        public void CancelConversion()
        {
            controller.CancelCurrentEncode();
        }

        public void SetConversionPriority(string priority)
        {
            controller.SetEncodePriority(priority);
        }

        public void ShowVideoInfo(string sourceFilePath)
        {
            controller.ShowVideoInfo(sourceFilePath);
        }

        public bool UsesAlternateDecoder(string decoderMode)
        {
            return controller.UsesAlternateDecoder(decoderMode);
        }

        public bool IsAlternateDecoderOneSelected(string decoderMode)
        {
            return controller.IsAlternateDecoderOneSelected(decoderMode);
        }

        public bool IsAlternateDecoderOneActive(string decoderMode)
        {
            return controller.IsAlternateDecoderOneActive(decoderMode);
        }

        public string GetClipLengthSeconds(string clipLength)
        {
            return controller.GetClipLengthSeconds(clipLength);
        }

        /// <summary>
        /// Takes only the source path. No device or profile is passed, and no display-name mapping
        /// happens.
        /// </summary>
        public void QueueDefaultEncode(string sourceFilePath)
        {
            controller.QueueDefaultEncode(sourceFilePath);
        }

        /// <summary>
        /// Both overloads map the display name to a model id and queue the encode rather than
        /// running it here. The second overload adds the start, duration, fade, gap and volume
        /// values, which are passed on as doubles without change.
        /// </summary>
        public void StartConversion(string sourceFilePath, string device, string profileName, string title, string outputFolder)
        {
            device = DeviceCatalog.ModelFromDisplayName(device);
            controller.QueueProfileEncode(sourceFilePath, device, profileName, title, outputFolder);
        }

        public void StartConversion(string sourceFilePath, string device, string profileName, string title, string outputFolder, double start,
			double duration, double fadeIn, double fadeOut, double gap, double volume)
        {
            device = DeviceCatalog.ModelFromDisplayName(device);
            controller.QueueProfileEncode(sourceFilePath, device, profileName, title, outputFolder, start, duration, fadeIn, fadeOut, gap, volume);
        }

        /// <summary>
        /// Download indexes given to CancelDownload and RemoveDownload are passed unchecked to the
        /// controller.
        /// </summary>
        public void StartDownload(string url, string fileName)
        {
            controller.StartDownload(url, fileName);
        }

        public void CancelDownload(int index)
        {
            controller.CancelDownload(index);
        }

        public void RemoveDownload(int index)
        {
            controller.RemoveDownload(index);
        }

        /// <summary>
        /// The profile name is passed as given; only the device is mapped to a model id.
        /// </summary>
        public void DeleteProfile(string device, string profileName)
        {
            device = DeviceCatalog.ModelFromDisplayName(device);
            controller.DeleteProfile(device, profileName);
        }

        /// <summary>
        /// Turns the UI strings into an AudioProfile and adds it for the device. "Original" for
        /// the bitrate or sample rate becomes 0. int.Parse and double.Parse throw on any other
        /// non-numeric text, and nothing is added then. unusedName is not used here.
        /// </summary>
        public void AddProfile(string device, string unusedName, string name, string encoderFlow, string position, string duration, bool videoAviSynthEnabled,
			bool videoAviSynthAutoFps, string videoAviSynthManualFps, bool videoAviSynthConvertFps, string audioCodec, string audioEncodeMode, string audioBitrate, string audioChannels,
			string audioSampleRate, string audioVolume, string audioCli)
		{
			// Stays 0 for any channel label other than "Mono" or "Stereo", including "Original".
			// GetAudioChannelLabel later turns 0 back into "Original".
			int channelCount = 0;
			device = DeviceCatalog.ModelFromDisplayName(device);

			// For example, a bitrate of "Original" becomes "0" and parses to 0, which
			// GetAudioBitrateLabel shows as "Original". A bitrate of "128" parses to 128 and reads
			// back as "128".
			if (audioBitrate == "Original")
				audioBitrate = "0";

			if (audioChannels == "Mono")
				channelCount = 1;
			if (audioChannels == "Stereo")
				channelCount = 2;

			// A sample rate of "Original" becomes "0" in the same way, while something like
			// "44100" is parsed as it stands.
			if (audioSampleRate == "Original")
				audioSampleRate = "0";

			// Every field is parsed before the constructor runs, so one bad value stops the whole
			// call. int.Parse and double.Parse use the current culture, so the manual fps text
			// must use that culture's decimal separator.
			AudioProfile setting = new AudioProfile(name, encoderFlow, int.Parse(position),
				int.Parse(duration), videoAviSynthEnabled, videoAviSynthAutoFps, double.Parse(videoAviSynthManualFps), videoAviSynthConvertFps, audioCodec, audioEncodeMode, int.Parse(audioBitrate), channelCount,
				int.Parse(audioSampleRate), int.Parse(audioVolume), audioCli);

			// The device is already a model id here, because it was mapped at the top of the
			// method.
			controller.AddProfile(device, setting);
		}

		/// <summary>
		/// Edits an existing profile in place when the name is unchanged (oldName equals
		/// name). Otherwise it builds a new profile under name and renames from
		/// oldName. Parsing follows the same rules as AddProfile.
		/// </summary>
		public void SaveProfile(string device, string oldName, string name, string encoderFlow, string position, string duration, bool videoAviSynthEnabled,
			bool videoAviSynthAutoFps, string videoAviSynthManualFps, bool videoAviSynthConvertFps, string audioCodec, string audioEncodeMode, string audioBitrate, string audioChannels,
			string audioSampleRate, string audioVolume, string audioCli)
		{
			int channelCount = 0;
			device = DeviceCatalog.ModelFromDisplayName(device);

			if (audioBitrate == "Original")
				audioBitrate = "0";

			if (audioChannels == "Mono")
				channelCount = 1;
			if (audioChannels == "Stereo")
				channelCount = 2;

			if (audioSampleRate == "Original")
				audioSampleRate = "0";

			// This is plain string equality, so a name that differs only in letter case is treated
			// as a rename.
			if (oldName == name)
			{
				// Fetches the stored profile, lets Update change its fields, and then hands the
				// same object to SaveProfile. The arguments are parsed before Update is called, so
				// a parse failure leaves the fetched profile untouched.
				AudioProfile setting = controller.GetAudioProfile(device, name);
				
                setting.Update(encoderFlow, int.Parse(position), int.Parse(duration), videoAviSynthEnabled, videoAviSynthAutoFps, double.Parse(videoAviSynthManualFps), videoAviSynthConvertFps,
                    audioCodec, audioEncodeMode, int.Parse(audioBitrate), channelCount, int.Parse(audioSampleRate), int.Parse(audioVolume), audioCli);
				controller.SaveProfile(device, setting);
				return;
			}

			// The new profile already carries the new name. RenameProfile receives both the old
			// name and this complete profile.
			AudioProfile set = new AudioProfile(name, encoderFlow, int.Parse(position),
				int.Parse(duration), videoAviSynthEnabled, videoAviSynthAutoFps, double.Parse(videoAviSynthManualFps), videoAviSynthConvertFps, audioCodec, audioEncodeMode, int.Parse(audioBitrate), channelCount,
				int.Parse(audioSampleRate), int.Parse(audioVolume), audioCli);
			controller.RenameProfile(device, oldName, set);
		}

		public bool HasProfile(string device, string profileName)
		{
			device = DeviceCatalog.ModelFromDisplayName(device);
			// Treats a null result from GetAudioProfile as a missing profile. The getters below
			// use the result without this check, so they need the profile to exist.
			if (controller.GetAudioProfile(device, profileName) == null)
				return false;

			return true;
		}

		public void ShowEncoderFlows()
		{
			controller.ShowEncoderFlows();
		}

		public void ShowCodecOptions(string device)
		{
			device = DeviceCatalog.ModelFromDisplayName(device);
			controller.ShowCodecOptions(device);
		}

		public void ShowEncodeOptions(string device, string codec)
		{
			device = DeviceCatalog.ModelFromDisplayName(device);
			controller.ShowEncodeOptions(device, codec);
		}

		/// <summary>
		/// Each getter below maps the display name again and fetches the profile again. Numeric
		/// values are returned through ToString in the current culture, so a manual fps of 23.976
		/// can read back as "23,976" under a culture that uses a comma.
		/// </summary>
		public string GetEncoderFlow(string device, string profileName)
		{
			device = DeviceCatalog.ModelFromDisplayName(device);
            AudioProfile setting = controller.GetAudioProfile(device, profileName);

			return setting.EncoderFlow();
		}

		public string GetPosition(string device, string profileName)
		{
			device = DeviceCatalog.ModelFromDisplayName(device);
            AudioProfile setting = controller.GetAudioProfile(device, profileName);

			return setting.Position().ToString();
		}

		public string GetDuration(string device, string profileName)
		{
			device = DeviceCatalog.ModelFromDisplayName(device);
            AudioProfile setting = controller.GetAudioProfile(device, profileName);
			return setting.Duration().ToString();
		}

		public bool IsVideoAviSynthEnabled(string device, string profileName)
		{
			device = DeviceCatalog.ModelFromDisplayName(device);
            AudioProfile setting = controller.GetAudioProfile(device, profileName);
			return setting.VideoAviSynthEnabled();
		}

		public bool IsVideoAviSynthAutoFps(string device, string profileName)
		{
			device = DeviceCatalog.ModelFromDisplayName(device);
            AudioProfile setting = controller.GetAudioProfile(device, profileName);



			return setting.VideoAviSynthAutoFps();
		}

		public string GetVideoAviSynthManualFps(string device, string profileName)
		{
			device = DeviceCatalog.ModelFromDisplayName(device);
            AudioProfile setting = controller.GetAudioProfile(device, profileName);
			return setting.VideoAviSynthManualFps().ToString();
		}

		public bool IsVideoAviSynthConvertFps(string device, string profileName)
		{
			device = DeviceCatalog.ModelFromDisplayName(device);
            AudioProfile setting = controller.GetAudioProfile(device, profileName);
			return setting.VideoAviSynthConvertFps();
		}

		public string GetAudioCodec(string device, string profileName)
		{
			device = DeviceCatalog.ModelFromDisplayName(device);
            AudioProfile setting = controller.GetAudioProfile(device, profileName);
			return setting.AudioCodec();
		}

		public string GetAudioEncodeMode(string device, string profileName)
		{
			device = DeviceCatalog.ModelFromDisplayName(device);
            AudioProfile setting = controller.GetAudioProfile(device, profileName);
			return setting.AudioEncodeMode();
		}

		public string GetAudioBitrateLabel(string device, string profileName)
		{
			device = DeviceCatalog.ModelFromDisplayName(device);
            AudioProfile setting = controller.GetAudioProfile(device, profileName);

			// This mirrors AddProfile: a stored 0 is shown as "Original", and any other bitrate is
			// shown as its number.
			if (setting.AudioBitrate() == 0)
				return "Original";

			return setting.AudioBitrate().ToString();
		}

		public string GetAudioChannelLabel(string device, string profileName)
		{
			device = DeviceCatalog.ModelFromDisplayName(device);
            AudioProfile setting = controller.GetAudioProfile(device, profileName);
			// Only 1 and 2 get named labels. A stored 0, or any other channel count, is shown as
			// "Original".
			if (setting.AudioChannels() == 1)
				return "Mono";
			if (setting.AudioChannels() == 2)
				return "Stereo";

			return "Original";
		}

		public string GetAudioSampleRateLabel(string device, string profileName)
		{
			device = DeviceCatalog.ModelFromDisplayName(device);
            AudioProfile setting = controller.GetAudioProfile(device, profileName);
			// A stored 0 is shown as "Original", and any other rate is shown as its number,
			// matching how AddProfile stored it.
			if (setting.AudioSampleRate() == 0)
				return "Original";

			return setting.AudioSampleRate().ToString();
		}

		public string GetAudioVolume(string device, string profileName)
		{
			device = DeviceCatalog.ModelFromDisplayName(device);
            AudioProfile setting = controller.GetAudioProfile(device, profileName);
			return setting.AudioVolume().ToString();
		}

		public string GetAudioCli(string device, string profileName)
		{
			device = DeviceCatalog.ModelFromDisplayName(device);
            AudioProfile setting = controller.GetAudioProfile(device, profileName);
			return setting.AudioCli();
		}

		public bool IsBitrateSupported(string device, string bitrate)
		{
			device = DeviceCatalog.ModelFromDisplayName(device);
			// Returns exactly the controller's answer for the mapped model id.
			if (controller.IsBitrateSupported(device, bitrate))
				return true;

			return false;
		}

		public void LoadPcFolder(string folder)
		{
			// The PC folder loads the song library and the device folder loads the ringtone
			// library, matching the song and ringtone transfer calls below.
			controller.LoadSongLibrary(folder);
		}

		public void LoadDeviceFolder(string folder)
		{
			controller.LoadRingtoneLibrary(folder);
		}

		/// <summary>
		/// The boolean chooses the library: false for the PC library, true for the device library.
		/// The same flag drives the paired rename, remove and transfer calls below.
		/// </summary>
		public string GetPcFilePath(int index)
		{
			return controller.GetLibraryItemPath(false, index);
		}

		public string GetDeviceFilePath(int index)
		{
			return controller.GetLibraryItemPath(true, index);
		}

		public void RenamePcFile(string folder, int index, string newName)
		{
			controller.RenameLibraryItem(false, folder, index, newName);
		}

		public void RenameDeviceFile(string folder, int index, string newName)
		{
			controller.RenameLibraryItem(true, folder, index, newName);
		}

		public void DeletePcFiles(string folder, int[] indices)
		{
			controller.RemoveLibraryItems(false, folder, indices);
		}

		public void DeleteDeviceFiles(string folder, int[] indices)
		{
			controller.RemoveLibraryItems(true, folder, indices);
		}

		public void MoveDeviceFilesToPc(string deviceFolder, string pcFolder, int[] indices)
		{
			// In the four transfer methods, the first argument is true in the Move methods and
			// false in the Copy methods. Device-to-PC goes through TransferRingtones and
			// PC-to-device through TransferSongs, with the source folder given before the
			// destination folder in each case.
			controller.TransferRingtones(true, deviceFolder, pcFolder, indices);
		}

		public void CopyDeviceFilesToPc(string deviceFolder, string pcFolder, int[] indices)
		{
			controller.TransferRingtones(false, deviceFolder, pcFolder, indices);
		}

		public void MovePcFilesToDevice(string pcFolder, string deviceFolder, int[] indices)
		{
			controller.TransferSongs(true, pcFolder, deviceFolder, indices);
		}

		public void CopyPcFilesToDevice(string pcFolder, string deviceFolder, int[] indices)
		{
			controller.TransferSongs(false, pcFolder, deviceFolder, indices);
		}

		public void SaveSettings(string outputFolder, string device, string profileName, string deviceFolder, string processPriority, bool autoItunesAdd, string downloadFolder,
			bool downloadAutoConvert, string firmware, string videoFileSteps, string videoFileMode, bool hideToSystemTray)
		{
			// Only the device is mapped to a model id. Every other value is stored exactly as the
			// form supplied it.
			device = DeviceCatalog.ModelFromDisplayName(device);
            // All setters run on the settings object before either save call below, so every new
            // value is included when SaveAppSettings runs.
            AppSettings settings = controller.GetAppSettings();
            settings.GetAdvancedSettings().GetOutput().SetProcessPriority(processPriority);
            settings.GetAdvancedSettings().GetOutput().SetOutputFolder(outputFolder);
            settings.GetAdvancedSettings().GetOutput().SetDeviceFolder(deviceFolder);
            settings.GetAdvancedSettings().GetOutput().SetAutoItunesAdd(autoItunesAdd);
            settings.GetAdvancedSettings().GetDownload().SetDownloadFolder(downloadFolder);
            settings.GetAdvancedSettings().GetDownload().SetDownloadAutoConvert(downloadAutoConvert);
            settings.GetAdvancedSettings().GetFirmware().SetFirmware(firmware);

            settings.GetGeneralSettings().GetVideo().GetVideoFile().SetVideoFileSteps(videoFileSteps);
            settings.GetGeneralSettings().GetVideo().GetVideoFile().SetVideoFileMode(videoFileMode);
            settings.GetGeneralSettings().GetTray().SetHideToSystemTray(hideToSystemTray);


			// Uses the two-argument SaveDevice, unlike SaveDevice and SaveDeviceWithSettings
			// above, which pass three arguments.
			controller.SaveDevice(device, profileName);
			controller.SaveAppSettings();
		}

		public void SetWindowBounds(int top, int left, int width, int height)
		{
			AppSettings settings = controller.GetAppSettings();
            // When top is -32000, none of the four bounds is stored. SaveAppSettings still runs,
            // so the bounds stored earlier are kept.
            if (top != -32000)
            {
                settings.GetGeneralSettings().GetWindow().SetWindowTop(top);
                settings.GetGeneralSettings().GetWindow().SetWindowLeft(left);
                settings.GetGeneralSettings().GetWindow().SetWindowWidth(width);
                settings.GetGeneralSettings().GetWindow().SetWindowHeight(height);
            }
			


			controller.SaveAppSettings();
		}

		public string GetSoleDeviceName()
		{
			return controller.GetSoleDeviceName();
		}

		public void DisplayStatus(string text)
		{
			// Writes to the tray caption. SetCurrentStatus is the method that writes the status
			// message.
			mainForm.SetTrayCaption(text);
		}

		public void AddDeviceName(string displayName)
		{
			mainForm.AddDeviceName(displayName);
		}

		public void ReportByKind(string profileName, int kind)
		{
			// Each kind is checked on its own. 0 adds to the item list, 1 to the encoding profiles
			// and 2 to the default profiles. Any other value adds nothing.
			if (kind == 0)
				mainForm.AddItem(profileName);
			if (kind == 1)
				mainForm.AddEncodingProfile(profileName);
			if (kind == 2)
				mainForm.AddDefaultProfile(profileName);
		}

		public void ShowFirstRunWindow()
		{
			mainForm.ShowFirstRunWindow();
		}

		public void SetMainFormEnabled(bool enabled)
		{
			mainForm.SetFormEnabled(enabled);
		}

		public void SelectDevice(string device)
		{
			// The selection is made first, and the profile name, settings and selected device are
			// read after it. The form loads the device last, after ApplyProfile has set the window
			// and the selectors.
			controller.SelectDeviceByDisplayName(device);
			ApplyProfile(device, controller.GetDeviceProfileName(), controller.GetAppSettings());
			mainForm.LoadDevice(controller.GetSelectedDevice());
		}

		public void SetCurrentStatus(string text)
		{
			mainForm.SetStatusMessage(text);
		}

		public void SetTimeLeftText(string text)
		{
			mainForm.SetTimeRemainingText(text);
		}

		public void SetProgress(int num)
		{
			mainForm.SetProgressValue(num);
		}

		public void SetFileSizeText(string text)
		{
			mainForm.SetFileSizeText(text);
		}

		public void SetBitrateText(string text)
		{
			mainForm.SetBitrateText(text);
		}

		public void SetElapsedTimeText(string text)
		{
			mainForm.SetTimeElapsedText(text);
		}

		public void SetProcessedTimeText(string text)
		{
			mainForm.SetProcessedText(text);
		}

		public void SetAudioLengthText(string text)
		{
			mainForm.SetAudioLengthText(text);
		}

		public void LogConversionStats()
		{
			mainForm.LogConversionStats();
		}

		public void ShowNoActiveConversion()
		{
			// Resets the same eight outputs that the Set* methods above write: the status message
			// to "No Active Conversion", the progress to 0 and every text to empty.
			mainForm.SetStatusMessage("No Active Conversion");
			mainForm.SetTimeRemainingText("");
			mainForm.SetProgressValue(0);
			mainForm.SetFileSizeText("");
			mainForm.SetBitrateText("");
			mainForm.SetTimeElapsedText("");
			mainForm.SetProcessedText("");
			mainForm.SetAudioLengthText("");
		}

		public void ShowConversionDetails(string container, string videoCodec, string audioCodec, string length, 
			string width, string height, string aspect)
		{
			// All seven details are passed in order, with no conversion, to the form's wizard
			// navigation.
			mainForm.NavigateToWizardStep(container, videoCodec, audioCodec,
				length, width, height, aspect);
		}

		public void ShowConvertPage(string filePath)
		{
			mainForm.ShowConvertPage(filePath);
		}

		public void PlaySound(string filePath)
		{
			mainForm.PlaySound(filePath);
		}

		public void ShowDownload(Zalnetra.Download.DownloadItem download)
		{
			// ShowDownload adds a row, and UpdateDownload rewrites the row at index. Both pass the
			// same seven values in the same order, so they must stay in step with the form's row
			// layout.
			mainForm.AddDownloadRow(
				download.GetFileName(),
				download.GetSize(),
				download.GetDownloaded(),
				download.GetStatus(),
				download.GetProgressText(),
				download.GetRateText(),
				download.GetRemainingTime()
				);
		}

		public void UpdateDownload(int index, Zalnetra.Download.DownloadItem download)
		{
			mainForm.UpdateDownloadRow(index,
				download.GetFileName(), download.GetSize(),
				download.GetDownloaded(),
				download.GetStatus(),
				download.GetProgressText(),
				download.GetRateText(),
				download.GetRemainingTime());
		}

		public void AppendLog(string text)
		{
			mainForm.AppendLog(text);
		}

		public void AppendLogLine(string text)
		{
			// Forwards to the form's AppendLine. AppendLog, AppendBoldLog and AppendErrorLog each
			// forward to the form method of the same name.
			mainForm.AppendLine(text);
		}

		public void AppendBoldLog(string text)
		{
			mainForm.AppendBoldLog(text);
		}

		public void AppendErrorLog(string text)
		{
			mainForm.AppendErrorLog(text);
		}

		public void AddEncoderFlows(string[] flowNames)
		{
			// Items are added one at a time in array order. An empty array adds nothing, and a
			// null array makes foreach throw.
			foreach (string flowName in flowNames)
			{
				playlist.AddEncoderFlow(flowName);
			}
		}

		public void AddCodecs(string[] codecs)
		{
			foreach (string codec in codecs)
			{
				playlist.AddCodec(codec);
			}
		}

		public void AddEncodeModes(string[] modes)
		{
			foreach (string mode in modes)
			{
				playlist.AddEncodeMode(mode);
			}
		}

		public void AddBitrates(string[] bitrates)
		{
			foreach (string bitrate in bitrates)
			{
				playlist.AddBitrate(bitrate);
			}
		}

		public void AddChannelChoices(string[] choices)
		{
			foreach (string choice in choices)
			{
				playlist.AddChannelChoice(choice);
			}
		}

		public void AddSampleRates(string[] sampleRates)
		{
			foreach (string sampleRate in sampleRates)
			{
				playlist.AddSampleRate(sampleRate);
			}
		}

		public void ShowAddedProfile(string profileName)
		{
			// Both profile notices only forward the name. ShowRenamedProfile passes the new name
			// and not the old one.
			mainForm.AddNewProfile(profileName);
		}

		public void ShowRenamedProfile(string newName)
		{
			mainForm.RenameProfile(newName);
		}

		public void ClearBusy()
		{
			mainForm.ClearBusy();
		}

		public void ClearPcLibrary()
		{
			mainForm.ClearPcList();
		}

		public void AddPcLibraryTrack(Zalnetra.Library.Audio.AudioFileInfo track)
		{
			// Passes the track's name, size and date as one row. AddDeviceLibraryTrack sends the
			// same three values to the device list.
			mainForm.AddPcRow(track.GetName(),
				track.GetSize(), track.GetDate());
		}

		public void ClearDeviceLibrary()
		{
			mainForm.ClearDeviceList();
		}

		public void AddDeviceLibraryTrack(Zalnetra.Library.Audio.AudioFileInfo track)
		{
			mainForm.AddDeviceRow(track.GetName(),
				track.GetSize(), track.GetDate());
		}

		public bool DeleteFiles(string[] paths)
		{
			// The form carries out the shell file operation, and its boolean result is returned
			// unchanged. The bridge does no file work itself.
			return mainForm.ShellDeleteFiles(paths);
		}

		public bool MoveFiles(string[] sourcePaths, string[] destinationPaths)
		{
			return mainForm.ShellMoveFiles(sourcePaths, destinationPaths);
		}

		public bool CopyFiles(string[] sourcePaths, string[] destinationPaths)
		{
			return mainForm.ShellCopyFiles(sourcePaths, destinationPaths);
		}

		public void ShowMessage(string caption, string text, string buttons, string icon)
		{
			mainForm.ShowMessage(caption, text, buttons, icon);
		}

		public string GetVersion()
		{
			return mainForm.GetVersion();
		}

		public string GetSelectedModel()
		{
			// Reads the display name of the platform currently selected in the form and maps it to
			// a model id.
			return DeviceCatalog.ModelFromDisplayName(mainForm.GetPlatform());
		}

		public string GetStartupPath()
		{
			return mainForm.GetStartupPath();
		}

		public MainForm GetMainForm()
		{
			return mainForm;
		}

		/// <summary>
		/// Pushes the saved window bounds, output, naming, tag and device defaults into the form.
		/// model is a model id and is shown by its display name.
		/// </summary>
		public void ApplyProfile(string model, string profileName,
			AppSettings settings)
		{
			// This one display name feeds the platform, power and encoding selectors below.
			string displayName = DeviceCatalog.DisplayNameFromModel(model);


			// The window position and size are applied before any selector or field.
			mainForm.SetTop(settings.GetGeneralSettings().GetWindow().GetWindowTop());
			mainForm.SetLeft(settings.GetGeneralSettings().GetWindow().GetWindowLeft());
			mainForm.SetWidth(settings.GetGeneralSettings().GetWindow().GetWindowWidth());
			mainForm.SetHeight(settings.GetGeneralSettings().GetWindow().GetWindowHeight());
			// Each of the three device selectors is followed by its profile selector, all given
			// the same profileName.
			mainForm.SelectPlatform(displayName);
			mainForm.SelectProfile(profileName);
			// Process priority, folders, the iTunes flag, download options and firmware all come
			// from the advanced settings.
			mainForm.SelectCpuUsage(settings.GetAdvancedSettings().GetOutput().GetProcessPriority());
			mainForm.SetOutputFolder(settings.GetAdvancedSettings().GetOutput().GetOutputFolder());
			mainForm.SetDeviceFolder(settings.GetAdvancedSettings().GetOutput().GetDeviceFolder());
			mainForm.SetAutoItunesAdd(settings.GetAdvancedSettings().GetOutput().GetAutoItunesAdd());
			mainForm.SetDownloadFolder(settings.GetAdvancedSettings().GetDownload().GetDownloadFolder());
			mainForm.SetDownloadAutoConvert(settings.GetAdvancedSettings().GetDownload().GetDownloadAutoConvert());
			mainForm.SetFirmware(settings.GetAdvancedSettings().GetFirmware().GetFirmware());
			mainForm.SelectPowerDevice(displayName);
			mainForm.SelectPowerProfile(profileName);
			mainForm.SelectEncodingDevice(displayName);
			mainForm.SelectEncodingProfile(profileName);
			// The video-file steps, the mode and the tray flag come from the general settings.
			mainForm.SelectNormalSteps(
			settings.GetGeneralSettings().GetVideo().GetVideoFile().GetVideoFileSteps());
			mainForm.SelectCreatorMode(settings.GetGeneralSettings().GetVideo().GetVideoFile().
			GetVideoFileMode());
			mainForm.SetHideToTray(
			settings.GetGeneralSettings().GetTray().GetHideToSystemTray());
		}

		public void ShowConversionItem(string model, string profileName, AppSettings settings)
		{
			// This is a subset of ApplyProfile. The three device and profile selector pairs are
			// always set, while the device folder and firmware are set only when settings is not
			// null. NavigateStart runs last, after all these updates.
			string displayName = DeviceCatalog.DisplayNameFromModel(model);
			mainForm.SelectPlatform(displayName);
			mainForm.SelectProfile(profileName);
			mainForm.SelectPowerDevice(displayName);
			mainForm.SelectPowerProfile(profileName);
			mainForm.SelectEncodingDevice(displayName);
			mainForm.SelectEncodingProfile(profileName);

			if (settings != null)
			{
				mainForm.SetDeviceFolder(settings.GetAdvancedSettings().GetOutput().GetDeviceFolder());
				mainForm.SetFirmware(settings.GetAdvancedSettings().GetFirmware().GetFirmware());
			}
			mainForm.NavigateStart();
		}
    }
}
