/*
 * A tree of XML-serializable classes that each copy a group of values out of an AppSettings store.
 * Each store-taking constructor reads its values through the store's getters and builds its nested
 * parts the same way. The parameterless constructors let XmlSerializer create objects while
 * reading a file. UserInterface groups window, make and general values; Maker groups defaults,
 * download and PSP values. Values are copied once at construction, so later changes to the store
 * are not seen.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Zalnetra.Settings;

namespace Zalnetra.XML.ElementTypes
{
    public class UserInterface
    {
        /// <summary>
        /// The attribute strings set the XML tag names, so renaming a field leaves the format as it
        /// is. Changing a tag string means files written with the old tag no longer fill that
        /// field.
        /// </summary>
        [XmlElement("WindowState")]
        public WindowState windowState;
        [XmlElement("Make")]
        public Make make;
        [XmlElement("General")]
        public General general;
        /// <summary>
        /// This constructor leaves all three parts null; when a file lacks an element, its field
        /// stays null after loading.
        /// </summary>
        public UserInterface()
        { }
        public UserInterface(AppSettings store)
        {
            windowState = new WindowState(store);
            make = new Make(store);
            general = new General(store);
        }
    }
    public class WindowState
    {
        [XmlElement("Top")]
        public int Top;
        [XmlElement("Left")]
        public int Left;
        [XmlElement("Width")]
        public int Width;
        [XmlElement("Height")]
        public int Height;
        public WindowState()
        { }
        /// <summary>
        /// Each of the four values is read through the same chain of getters on the store's general
        /// settings.
        /// </summary>
        public WindowState(AppSettings store)
        {
            Top = store.GetGeneralSettings().GetWindow().GetWindowTop();
            Left = store.GetGeneralSettings().GetWindow().GetWindowLeft();
            Width = store.GetGeneralSettings().GetWindow().GetWindowWidth();
            Height = store.GetGeneralSettings().GetWindow().GetWindowHeight();
        }
    }
    public class Make
    {
        [XmlElement("RingtoneFile")]
        public RingtoneFile ringtoneFile;
        public Make()
        { }
        public Make(AppSettings store)
        {
            ringtoneFile = new RingtoneFile(store);
        }
    }
    public class RingtoneFile
    {
        [XmlElement("Steps")]
        public string Steps;
        [XmlElement("Mode")]
        public string Mode;
        public RingtoneFile()
        { }
        public RingtoneFile(AppSettings store)
        {
            // The ringtone steps and mode are read from the store's video-file getters.
            Steps = store.GetGeneralSettings().GetVideo().GetVideoFile().GetVideoFileSteps();
            Mode = store.GetGeneralSettings().GetVideo().GetVideoFile().GetVideoFileMode();
        }
    }
    public class General
    {
        [XmlElement("HideToSystemTray")]
        public bool HideToSystemTray;
        public General()
        { }
        public General(AppSettings store)
        {
            HideToSystemTray = store.GetGeneralSettings().GetTray().GetHideToSystemTray();
        }
    }
    /// <summary>
    /// Maker is not nested in UserInterface; it groups values taken from the store's advanced
    /// settings.
    /// </summary>
    public class Maker
    {
        [XmlElement("Defaults")]
        public Defaults defaults;
        [XmlElement("Download")]
        public Download download;
        [XmlElement("PSP")]
        public PSP psp;
        public Maker()
        { }
        public Maker(AppSettings store)
        {
            defaults = new Defaults(store);
            download = new Download(store);
            psp = new PSP(store);
        }
    }
    public class Defaults
    {
        [XmlElement("ProcessPriority")]
        public string ProcessPriority;
        [XmlElement("OutputFolder")]
        public string OutputFolder;
        [XmlElement("DeviceFolder")]
        public string DeviceFolder;
        /// <summary>
        /// XmlSerializer writes bool fields as "true" or "false".
        /// </summary>
        [XmlElement("AutoItunesAdd")]
        public bool AutoItunesAdd;
        public Defaults()
        { }
        public Defaults(AppSettings store)
        {
            ProcessPriority = store.GetAdvancedSettings().GetOutput().GetProcessPriority();
            OutputFolder = store.GetAdvancedSettings().GetOutput().GetOutputFolder();
            DeviceFolder = store.GetAdvancedSettings().GetOutput().GetDeviceFolder();
            AutoItunesAdd = store.GetAdvancedSettings().GetOutput().GetAutoItunesAdd();
        }
    }
    public class Download
    {
        [XmlElement("Folder")]
        public string Folder;
        [XmlElement("AutoConvert")]
        public bool AutoConvert;
        public Download()
        { }
        public Download(AppSettings store)
        {
            Folder = store.GetAdvancedSettings().GetDownload().GetDownloadFolder();
            AutoConvert = store.GetAdvancedSettings().GetDownload().GetDownloadAutoConvert();
        }
    }
    public class PSP
    {
        [XmlElement("Firmware")]
        public string Firmware;
        public PSP()
        { }
        public PSP(AppSettings store)
        {
            Firmware = store.GetAdvancedSettings().GetFirmware().GetFirmware();
        }
    }
}
