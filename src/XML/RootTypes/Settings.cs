/*
 * Serializes the program settings to and from an XML file. The file has a UserInterface element
 * and a Maker element, and each element is built from an AppSettings store. getSettings flattens
 * the loaded elements back into one AppSettings. loadSettings and saveSettings join the folder and
 * file name with a backslash.
 */
using System.IO;
using System.Xml.Serialization;
using Zalnetra.Settings;
using Zalnetra.XML.ElementTypes;

namespace Zalnetra.XML.RootTypes
{
    /// <summary>
    /// XML root of Settings\Program.xml: the UserInterface group with the Maker group beside it.
    /// </summary>
    [XmlRoot("Settings")]
    public class Settings
    {
        [XmlElement("UserInterface")]
        public UserInterface userInterface;
        [XmlElement("Maker")]
        public Maker maker;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to deserialize this type.
        /// </summary>
        public Settings()
        { }

        public Settings(AppSettings store)
        {
            userInterface = new UserInterface(store);
            maker = new Maker(store);
        }

        /// <summary>
        /// Builds the application settings from the saved elements, in the AppSettings
        /// constructor's order.
        /// </summary>
        public AppSettings getSettings()
        {
            // Throws NullReferenceException when a loaded file lacks one of the nested elements
            // read here.
            return new AppSettings(userInterface.windowState.Top, userInterface.windowState.Left,
                userInterface.windowState.Width, userInterface.windowState.Height,
                userInterface.make.ringtoneFile.Steps, userInterface.make.ringtoneFile.Mode,
                userInterface.general.HideToSystemTray, maker.defaults.ProcessPriority,
                maker.defaults.OutputFolder, maker.defaults.DeviceFolder, maker.defaults.AutoItunesAdd,
                maker.download.Folder, maker.download.AutoConvert, maker.psp.Firmware);
        }

        public static void saveSettings(Settings settings, string applicationPath, string file)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            // StreamWriter replaces any existing file.
            TextWriter writer = new StreamWriter(applicationPath + "\\" + file);
            serializer.Serialize(writer, settings);
            writer.Close();
        }

        public static Settings loadSettings(string applicationPath, string file)
        {
            XmlSerializer deserializer = new XmlSerializer(typeof(Settings));
            // Throws FileNotFoundException when the file is missing. Deserialize throws
            // InvalidOperationException on XML it cannot read.
            TextReader reader = new StreamReader(applicationPath + "\\" + file);
            Settings settings = (Settings)deserializer.Deserialize(reader);
            reader.Close();
            return settings;
        }
    }
}
