/*
 * Holds the output options: process priority, output folder and device folder as strings, plus a
 * flag for adding to iTunes automatically. Values are stored as given with no checks, and the
 * priority is kept as text rather than a parsed value.
 */
namespace Zalnetra.Settings
{
	public class OutputSettings
	{
		private string _ProcessPriority;

		private string _OutputFolder;

		private string _DeviceFolder;

		private bool _AutoItunesAdd;

		public string GetProcessPriority()
		{
			return _ProcessPriority;
		}

		public string GetOutputFolder()
		{
			return _OutputFolder;
		}

		public string GetDeviceFolder()
		{
			return _DeviceFolder;
		}

		public bool GetAutoItunesAdd()
		{
			return _AutoItunesAdd;
		}

		public void SetProcessPriority(string v)
		{
			_ProcessPriority = v;
		}

		public void SetOutputFolder(string v)
		{
			_OutputFolder = v;
		}

		public void SetDeviceFolder(string v)
		{
			_DeviceFolder = v;
		}

		public void SetAutoItunesAdd(bool v)
		{
			_AutoItunesAdd = v;
		}
	}
}
