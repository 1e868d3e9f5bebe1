/*
 * Groups the window, video and tray settings. Each part is created once in the constructor, and
 * the getters hand out those shared instances for callers to change.
 */
namespace Zalnetra.Settings
{
	public class GeneralSettings
	{
		private WindowSettings _WindowSettings;

		private VideoSettings _VideoSettings;

		private TraySettings _TraySettings;

		public GeneralSettings()
		{
			_WindowSettings = new WindowSettings();
			_VideoSettings = new VideoSettings();
			_TraySettings = new TraySettings();
		}

		public WindowSettings GetWindow()
		{
			return _WindowSettings;
		}

		public VideoSettings GetVideo()
		{
			return _VideoSettings;
		}

		public TraySettings GetTray()
		{
			return _TraySettings;
		}
	}
}
