/*
 * Sets up an isolated per-user settings folder and starts MainForm on it. The constructor points
 * XDG_CONFIG_HOME at a new random temp folder and copies the build output's Settings and Profiles
 * XML files into it. SaveDevice, SaveSettings and LoadSettings then write and read that folder's
 * Device.xml and Program.xml with the program's own XML classes. The variable is process-wide, so
 * a form started after a second ProgramHome sees the second folder.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Zalnetra.Settings;
using Zalnetra.XML.RootTypes;

namespace Zalnetra.Tests
{
    /// <summary>
    /// A fresh per-user settings folder (XDG_CONFIG_HOME) holding the shipped settings, and a
    /// MainForm built on it with a device argument, as Program builds it.
    /// </summary>
    public class ProgramHome
    {
        public readonly string UserFolder;

        public ProgramHome()
        {
            // A random name gives each instance an empty folder, and nothing here deletes it.
            string config = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            UserFolder = Path.Combine(config, "EvteNor/RingtoneMakerApp2");
            foreach (string folder in new[] { "Settings", "Profiles" })
            {
                Directory.CreateDirectory(Path.Combine(UserFolder, folder));
                // Only *.xml files are copied, and File.Copy cannot meet an existing name in the
                // new folder.
                foreach (string file in Directory.GetFiles(Path.Combine(Application.StartupPath, folder), "*.xml"))
                    File.Copy(file, Path.Combine(UserFolder, folder, Path.GetFileName(file)));
            }
        }

        public void SaveDevice(string arg, string model, string profile)
        {
            Hashtable devices = new Hashtable();
            // The list is saved whole, so Device.xml then holds just this entry, keyed by model.
            devices.Add(model, new DeviceEntry(arg, model, profile));
            DeviceList.saveDeviceList(devices, UserFolder, "Settings/Device.xml");
        }

        public void SaveSettings(AppSettings settings)
        {
            XML.RootTypes.Settings.saveSettings(new XML.RootTypes.Settings(settings), UserFolder, "Settings/Program.xml");
        }

        public AppSettings LoadSettings()
        {
            return XML.RootTypes.Settings.loadSettings(UserFolder, "Settings/Program.xml").getSettings();
        }

        public static MainForm Start(params string[] args)
        {
            Skybound.Gecko.Xpcom.Initialize(Application.StartupPath);
            return new MainForm(args);
        }

        /// <summary>Pumps the window events until done holds, for at most 30 seconds.</summary>
        public static void WaitFor(Func<bool> done)
        {
            // done is checked before each pump, with 20 ms sleeps between checks; if it is still
            // false after 30 s, the assertion below fails.
            for (DateTime end = DateTime.Now.AddSeconds(30); !done() && DateTime.Now < end; System.Threading.Thread.Sleep(20)) Application.DoEvents();
            Xunit.Assert.True(done());
        }

        public static T Get<T>(object owner, string field)
        {
            // An unknown name makes GetField return null, which ends in a NullReferenceException;
            // a wrong T ends in an InvalidCastException.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
