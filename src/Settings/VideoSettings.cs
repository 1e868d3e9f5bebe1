/*
 * Wraps one VideoFileSettings, which is created in the constructor, so GetVideoFile never returns
 * null.
 */
namespace Zalnetra.Settings
{
	public class VideoSettings
	{
		private VideoFileSettings _VideoFileSettings;

		public VideoFileSettings GetVideoFile()
		{
			return _VideoFileSettings;
		}

		public VideoSettings()
		{
			_VideoFileSettings = new VideoFileSettings();
		}
	}
}
