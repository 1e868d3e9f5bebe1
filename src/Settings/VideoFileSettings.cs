/*
 * Holds the video file steps and mode as plain strings, stored by the setters without checks and
 * returned unchanged.
 */
namespace Zalnetra.Settings
{
	public class VideoFileSettings
	{
		private string _FileSteps;

		private string _Mode;

		public string GetVideoFileSteps()
		{
			return _FileSteps;
		}

		public string GetVideoFileMode()
		{
			return _Mode;
		}

		public void SetVideoFileSteps(string v)
		{
			_FileSteps = v;
		}

		public void SetVideoFileMode(string v)
		{
			_Mode = v;
		}
	}
}
