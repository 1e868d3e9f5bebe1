/*
 * Settings record for one device: an argument string, a display name and a profile name, with the
 * name serving as DeviceList's table key.
 */
namespace Zalnetra.Settings
{
    public class DeviceEntry
    {
        private string _argument;
        private string _name;
        private string _profile;

        /// <summary>
        /// The parameterless constructor leaves all three fields null.
        /// </summary>
        public DeviceEntry()
        {
        }

        public DeviceEntry(string arg, string name, string profile)
        {
            _argument = arg;
            _name = name;
            _profile = profile;
        }

        /// <summary>
        /// The argument has no setter, so only the three-argument constructor sets it.
        /// </summary>
        public string GetArgument()
        {
            return _argument;
        }

        public string GetName()
        {
            return _name;
        }

        public string GetProfile()
        {
            return _profile;
        }

        public void SetName(string name)
        {
            _name = name;
        }

        public void SetProfile(string profile)
        {
            _profile = profile;
        }
    }
}
