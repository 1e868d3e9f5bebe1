/*
 * Saves a device and settings, starts the main form, and checks that start-up restores the window
 * bounds and selects the saved device, profile, step mode and CPU setting in their combos.
 */
using System.Windows.Forms;
using Xunit;
using Zalnetra.Settings;

namespace Zalnetra.Tests
{
    public class MainFormStartTests
    {
        [Fact]
        public void StartSelectsTheSavedDeviceAndAppliesTheSavedBounds()
        {
            ProgramHome home = new ProgramHome();
            home.SaveDevice("iPhone_1G", "iPhone_2G", "Ringtone Stereo/192kbps");
            // 30 and 40 are the first two settings values, and the 900 by 700 size follows them.
            home.SaveSettings(new AppSettings(30, 40, 900, 700, "Skip Step 2", "Normal", false, "High",
                "/tmp", "/tmp", false, "/tmp", false, "6.31"));

            using (MainForm form = ProgramHome.Start("-iPhone_1G"))
            {
                // The first saved value becomes the top and the second the left, so (30, 40) gives
                // a window at X 40, Y 30.
                Assert.Equal(new System.Drawing.Rectangle(40, 30, 900, 700), form.Bounds);
                // The saved model iPhone_2G is shown by its display name, iPhone 3G.
                Assert.Equal("iPhone 3G", ProgramHome.Get<ComboBox>(form, "defaultDeviceCombo").Text);
                Assert.Equal("Ringtone Stereo/192kbps", ProgramHome.Get<ComboBox>(form, "defaultProfileCombo").Text);
                Assert.Equal("iPhone 3G", ProgramHome.Get<ComboBox>(form, "deviceCombo").Text);
                Assert.Equal("Skip Step 2", ProgramHome.Get<ComboBox>(form, "normalStepsCombo").Text);
                Assert.Equal("High", ProgramHome.Get<ComboBox>(form, "cpuUsageCombo").Text);
            }
        }
    }
}
