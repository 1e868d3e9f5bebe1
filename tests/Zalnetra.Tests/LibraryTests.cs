/*
 * Builds a PC folder and a device folder under the temporary path, writes an mp3 and a text file
 * into the first and an m4r into the second, and saves settings that point at both. The Library
 * tab is opened by invoking the form's non-public ShowLibraryTab handler through reflection. Each
 * test selects a row in pcList or deviceList, clicks a button, and then checks both the files on
 * disk and the two lists.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zalnetra.Settings;

namespace Zalnetra.Tests
{
    /// <summary>
    /// The Library tab on a PC folder and a device folder: the lists, and the file buttons through the
    /// bridge, the controller and the shell32 stand-in.
    /// </summary>
    public class LibraryTests : IDisposable
    {
        private readonly string pc = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        private readonly string device = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        private readonly MainForm form;

        public LibraryTests()
        {
            ProgramHome home = new ProgramHome();
            home.SaveDevice("iPhone_1G", "iPhone_2G", "Ringtone Stereo/192kbps");
            // pc is passed before device, and pc also fills the later folder slot.
            home.SaveSettings(new AppSettings(0, 0, 1024, 740, "Show All Steps", "Prompt", false, "Normal",
                pc, device, false, pc, false, "6.31"));
            File.WriteAllText(Path.Combine(pc, "a.mp3"), "aa");
            // notes.txt is never listed, which shows that the lists hold ringtone files only.
            File.WriteAllText(Path.Combine(pc, "notes.txt"), "n");
            File.WriteAllText(Path.Combine(device, "b.m4r"), "bbb");
            form = ProgramHome.Start("-iPhone_1G");
            form.Show();
            // The handler is private, so it is called by reflection with a null sender and
            // EventArgs.Empty, as a click would call it.
            form.GetType().GetMethod("ShowLibraryTab", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private ListView List(string name)
        {
            return ProgramHome.Get<ListView>(form, name);
        }

        private static string[] Names(ListView list)
        {
            // Names are sorted so that assertions do not depend on the order in which the list was
            // filled.
            return list.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n).ToArray();
        }

        private void Select(string list, string name)
        {
            // First throws if no row has that text, which fails the test before any button is
            // clicked.
            List(list).Items.Cast<ListViewItem>().First(i => i.Text == name).Selected = true;
        }

        [Fact]
        public void ListsTheRingtoneFilesOfBothFolders()
        {
            Assert.Equal(new[] { "a.mp3" }, Names(List("pcList")));
            // A 2-byte file is shown as 1 KB in the second column.
            Assert.Equal("1 KB", List("pcList").Items[0].SubItems[1].Text);
            Assert.Equal(new[] { "b.m4r" }, Names(List("deviceList")));
        }

        [Fact]
        public void ApplyRenamesTheSelectedFileKeepingItsExtension()
        {
            Select("pcList", "a.mp3");
            Assert.Equal("a.mp3", ProgramHome.Get<TextBox>(form, "editNameBox").Text);
            // Only the base name is typed; Apply keeps .mp3 on its own, giving tone.mp3.
            ProgramHome.Get<TextBox>(form, "editNameBox").Text = "tone";
            ProgramHome.Get<Button>(form, "editNameApplyButton").PerformClick();

            Assert.False(File.Exists(Path.Combine(pc, "a.mp3")));
            Assert.True(File.Exists(Path.Combine(pc, "tone.mp3")));
            Assert.Equal(new[] { "tone.mp3" }, Names(List("pcList")));
        }

        [Fact]
        public void DeleteFileDeletesTheSelection()
        {
            Select("deviceList", "b.m4r");
            ProgramHome.Get<Button>(form, "deleteFileButton").PerformClick();

            Assert.False(File.Exists(Path.Combine(device, "b.m4r")));
            Assert.Empty(List("deviceList").Items);
            // Deleting from the device list leaves the PC list as it was.
            Assert.Equal(new[] { "a.mp3" }, Names(List("pcList")));
        }

        /// <summary>
        /// Each case names a button, the direction (true means PC to device) and whether the source
        /// file must disappear.
        /// </summary>
        [Theory]
        [InlineData("moveToDeviceButton", true, true)]   // Move to Device
        [InlineData("copyToDeviceButton", true, false)]   // Copy to Device
        [InlineData("moveToPcButton", false, true)] // Move to PC
        [InlineData("copyToPcButton", false, false)]    // Copy to PC
        public void TransfersMoveOrCopyTheSelectionAndBothListsFollow(string button, bool fromPc, bool move)
        {
            // The direction picks the file, its source and target folders, and the matching lists.
            string file = fromPc ? "a.mp3" : "b.m4r", from = fromPc ? pc : device, to = fromPc ? device : pc;
            string source = fromPc ? "pcList" : "deviceList", target = fromPc ? "deviceList" : "pcList";
            Select(source, file);
            ProgramHome.Get<Button>(form, button).PerformClick();

            Assert.True(File.Exists(Path.Combine(to, file)));
            // The source file remains only for a copy; a move must remove it.
            Assert.Equal(!move, File.Exists(Path.Combine(from, file)));
            Assert.Contains(file, Names(List(target)));
            Assert.Equal(!move, Names(List(source)).Contains(file));
        }
    }
}
