/*
 * Checks that the XML save and load methods keep every value. Each test writes objects into a new
 * temp folder, reads the file back with the matching load method and compares each getter with
 * what went in.
 */
using System.Collections;
using System.IO;
using Xunit;
using Zalnetra.Conversion.Audio;
using Zalnetra.Settings;
using Zalnetra.XML.RootTypes;

namespace Zalnetra.Tests
{
    public class SettingsFilesTests
    {
        /// <summary>
        /// A new random folder per test keeps separate tests' files apart; it is not removed
        /// afterwards.
        /// </summary>
        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void ProgramXmlRoundTripKeepsEveryValue()
        {
            string folder = NewFolder();
            // In order, the arguments are window top 10, left 20, width 800 and height 600, then
            // steps, creator mode, hide to tray, process priority, output folder, device folder,
            // iTunes add, download folder, auto convert and firmware, as the asserts below read
            // them back.
            AppSettings saved = new AppSettings(10, 20, 800, 600, "Skip Step 2", "Power", true, "High",
                "/out", "/dev", true, "/down", true, "5.00");
            XML.RootTypes.Settings.saveSettings(new XML.RootTypes.Settings(saved), folder, "Program.xml");

            // This is a fresh load from disk, so a value passes only if it was written to the
            // file.
            AppSettings read = XML.RootTypes.Settings.loadSettings(folder, "Program.xml").getSettings();

            Assert.Equal(10, read.GetGeneralSettings().GetWindow().GetWindowTop());
            Assert.Equal(20, read.GetGeneralSettings().GetWindow().GetWindowLeft());
            Assert.Equal(800, read.GetGeneralSettings().GetWindow().GetWindowWidth());
            Assert.Equal(600, read.GetGeneralSettings().GetWindow().GetWindowHeight());
            Assert.Equal("Skip Step 2", read.GetGeneralSettings().GetVideo().GetVideoFile().GetVideoFileSteps());
            Assert.Equal("Power", read.GetGeneralSettings().GetVideo().GetVideoFile().GetVideoFileMode());
            Assert.True(read.GetGeneralSettings().GetTray().GetHideToSystemTray());
            Assert.Equal("High", read.GetAdvancedSettings().GetOutput().GetProcessPriority());
            Assert.Equal("/out", read.GetAdvancedSettings().GetOutput().GetOutputFolder());
            Assert.Equal("/dev", read.GetAdvancedSettings().GetOutput().GetDeviceFolder());
            Assert.True(read.GetAdvancedSettings().GetOutput().GetAutoItunesAdd());
            Assert.Equal("/down", read.GetAdvancedSettings().GetDownload().GetDownloadFolder());
            Assert.True(read.GetAdvancedSettings().GetDownload().GetDownloadAutoConvert());
            Assert.Equal("5.00", read.GetAdvancedSettings().GetFirmware().GetFirmware());
        }

        [Fact]
        public void ProfileAndDeviceFilesRoundTrip()
        {
            string folder = NewFolder();
            Hashtable profiles = new Hashtable();
            // After the name come flow, position 5 and duration 30, then the AviSynth enabled and
            // auto-fps flags, manual fps 29.97, the convert-fps flag, and then codec, encode mode,
            // bitrate 192, channels 2, sample rate 44100, volume 256 and extra command-line text.
            profiles.Add("Preview", new AudioProfile("Preview", "Sox", 5, 30, true, false, 29.97, true,
                "MP3", "CBR", 192, 2, 44100, 256, "-x"));
            ProfileList.saveProfileList(profiles, folder, "p.xml");
            // The loaded list is keyed by profile name; a missing key gives null, and the getters
            // below would then throw.
            AudioProfile p = (AudioProfile)ProfileList.loadProfileList(folder, "p.xml")["Preview"];
            Assert.Equal("Sox", p.EncoderFlow());
            Assert.Equal(5, p.Position());
            Assert.Equal(30, p.Duration());
            Assert.True(p.VideoAviSynthEnabled());
            Assert.False(p.VideoAviSynthAutoFps());
            // The comparison of doubles is exact, so 29.97 must come back unchanged from its
            // stored form.
            Assert.Equal(29.97, p.VideoAviSynthManualFps());
            Assert.True(p.VideoAviSynthConvertFps());
            Assert.Equal("MP3", p.AudioCodec());
            Assert.Equal("CBR", p.AudioEncodeMode());
            Assert.Equal(192, p.AudioBitrate());
            Assert.Equal(2, p.AudioChannels());
            Assert.Equal(44100, p.AudioSampleRate());
            Assert.Equal(256, p.AudioVolume());
            Assert.Equal("-x", p.AudioCli());

            Hashtable devices = new Hashtable();
            // The key and model are "iPhone 3G" while the argument is "iPhone_2G", so a swap of
            // argument and model fails the assertions below.
            devices.Add("iPhone 3G", new DeviceEntry("iPhone_2G", "iPhone 3G", "VideoWizard"));
            DeviceList.saveDeviceList(devices, folder, "d.xml");
            DeviceEntry d = (DeviceEntry)DeviceList.loadDeviceList(folder, "d.xml")["iPhone 3G"];
            Assert.Equal("iPhone_2G", d.GetArgument());
            Assert.Equal("VideoWizard", d.GetProfile());
        }
    }
}
