/*
 * Builds the full application settings tree from flat values. A GeneralSettings holds the window
 * bounds, video file steps and mode, and tray behavior, and an AdvancedSettings holds the output,
 * download and firmware options. Both are created in the constructor before any setter runs,
 * because the setters are reached through the sub-objects that those constructors create.
 */
namespace Zalnetra.Settings
{
	public class AppSettings
	{
		private GeneralSettings _GeneralSettings;

		private AdvancedSettings _AdvancedSettings;

		/// <summary>
		/// Every value is stored as given, with no checks. String values such as processPriority
		/// and videoFileMode stay as text, so a null argument is stored as null.
		/// </summary>
		public AppSettings(int windowTop, int windowLeft, int windowWidth, int windowHeight, string videoFileSteps, string videoFileMode, bool hideToSystemTray, string processPriority, string outputFolder, string deviceFolder, bool autoItunesAdd, string downloadFolder, bool downloadAutoConvert, string firmware)
		{
			_GeneralSettings = new GeneralSettings();
			_GeneralSettings.GetWindow().SetWindowTop(windowTop);
			_GeneralSettings.GetWindow().SetWindowLeft(windowLeft);
			_GeneralSettings.GetWindow().SetWindowWidth(windowWidth);
			_GeneralSettings.GetWindow().SetWindowHeight(windowHeight);
			_GeneralSettings.GetVideo().GetVideoFile()
				.SetVideoFileSteps(videoFileSteps);
			_GeneralSettings.GetVideo().GetVideoFile()
				.SetVideoFileMode(videoFileMode);
			_GeneralSettings.GetTray().SetHideToSystemTray(hideToSystemTray);
			_AdvancedSettings = new AdvancedSettings();
			_AdvancedSettings.GetOutput().SetProcessPriority(processPriority);
			_AdvancedSettings.GetOutput().SetOutputFolder(outputFolder);
			_AdvancedSettings.GetOutput().SetDeviceFolder(deviceFolder);
			_AdvancedSettings.GetOutput().SetAutoItunesAdd(autoItunesAdd);
			_AdvancedSettings.GetDownload().SetDownloadFolder(downloadFolder);
			_AdvancedSettings.GetDownload().SetDownloadAutoConvert(downloadAutoConvert);
			_AdvancedSettings.GetFirmware().SetFirmware(firmware);
		}

		public GeneralSettings GetGeneralSettings()
		{
			return _GeneralSettings;
		}

		public AdvancedSettings GetAdvancedSettings()
		{
			return _AdvancedSettings;
		}
	}
}
