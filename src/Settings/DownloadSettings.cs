/*
 * Holds the download folder and whether downloads are converted automatically. The setters store
 * values without checks, and the getters return them as stored.
 */
namespace Zalnetra.Settings
{
	public class DownloadSettings
	{
		private string _DownloadFolder;

		private bool _DownloadAutoConvert;

		public string GetDownloadFolder()
		{
			return _DownloadFolder;
		}

		public bool GetDownloadAutoConvert()
		{
			return _DownloadAutoConvert;
		}

		public void SetDownloadFolder(string v)
		{
			_DownloadFolder = v;
		}

		public void SetDownloadAutoConvert(bool v)
		{
			_DownloadAutoConvert = v;
		}
	}
}
