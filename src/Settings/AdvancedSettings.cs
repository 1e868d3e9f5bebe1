/*
 * Groups the output, download and firmware settings. The constructor creates each part once, and
 * the getters return those same instances, so callers change settings through them.
 */
namespace Zalnetra.Settings
{
	public class AdvancedSettings
	{
		private OutputSettings _OutputSettings;

		private DownloadSettings _DownloadSettings;

		private FirmwareSettings _FirmwareSettings;

		public AdvancedSettings()
		{
			_OutputSettings = new OutputSettings();
			_DownloadSettings = new DownloadSettings();
			_FirmwareSettings = new FirmwareSettings();
		}

		public OutputSettings GetOutput()
		{
			return _OutputSettings;
		}

		public DownloadSettings GetDownload()
		{
			return _DownloadSettings;
		}

		public FirmwareSettings GetFirmware()
		{
			return _FirmwareSettings;
		}
	}
}
