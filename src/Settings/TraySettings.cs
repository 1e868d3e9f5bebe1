/*
 * Stores a single flag for whether the window hides to the system tray.
 */
namespace Zalnetra.Settings
{
	public class TraySettings
	{
		private bool _HideToSystemTray;

		public bool GetHideToSystemTray()
		{
			return _HideToSystemTray;
		}

		public void SetHideToSystemTray(bool v)
		{
			_HideToSystemTray = v;
		}
	}
}
