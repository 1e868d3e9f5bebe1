/*
 * Stores one firmware string, which is set and read back without checks.
 */
namespace Zalnetra.Settings
{
	public class FirmwareSettings
	{
		private string _Firmware;

		public string GetFirmware()
		{
			return _Firmware;
		}

		public void SetFirmware(string v)
		{
			_Firmware = v;
		}
	}
}
