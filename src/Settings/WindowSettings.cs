/*
 * Holds the window position and size as four integers that are set and read one at a time. No
 * range checks are made, so negative or zero values are stored as given, and a new instance starts
 * at all zeros.
 */
namespace Zalnetra.Settings
{
	public class WindowSettings
	{
		private int _WindowTop;

		private int _WindowLeft;

		private int _WindowWidth;

		private int _WindowHeight;

		public int GetWindowTop()
		{
			return _WindowTop;
		}

		public int GetWindowLeft()
		{
			return _WindowLeft;
		}

		public int GetWindowWidth()
		{
			return _WindowWidth;
		}

		public int GetWindowHeight()
		{
			return _WindowHeight;
		}

		public void SetWindowTop(int v)
		{
			_WindowTop = v;
		}

		public void SetWindowLeft(int v)
		{
			_WindowLeft = v;
		}

		public void SetWindowWidth(int v)
		{
			_WindowWidth = v;
		}

		public void SetWindowHeight(int v)
		{
			_WindowHeight = v;
		}
	}
}
