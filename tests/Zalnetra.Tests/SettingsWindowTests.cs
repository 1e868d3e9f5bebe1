/*
 * Drives MainForm's Settings tab, the profile editor and the window's tray and bounds by reaching
 * private fields and protected methods through reflection. Each test starts MainForm with
 * "-iPhone_1G", changes controls, raises clicks and checks both the controls and the XML files in
 * the user folder. Some tests check what was saved by starting a second MainForm. Message boxes
 * are answered by a timer that polls the open forms, because a box blocks the call that shows it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zalnetra.Conversion.Audio;
using Zalnetra.Settings;
using Zalnetra.XML.RootTypes;

namespace Zalnetra.Tests
{
    /// <summary>
    /// The Settings tab, the profile editor it opens, and the window's bounds and tray, on a fresh
    /// per-user folder whose device is iPhone_1G ("iPhone (2G)").
    /// </summary>
    public class SettingsWindowTests
    {
        /// <summary>
        /// This runs before the constructor body, so SaveDevice writes into this instance's folder;
        /// xUnit builds a new class instance for each test, so every test gets its own folder.
        /// </summary>
        private readonly ProgramHome home = new ProgramHome();

        public SettingsWindowTests()
        {
            // Argument and model are both iPhone_1G, the same name Profiles() uses to pick
            // Profiles/iPhone_1G.xml.
            home.SaveDevice("iPhone_1G", "iPhone_1G", "VideoWizard");
        }

        private static T Get<T>(object owner, string field) { return ProgramHome.Get<T>(owner, field); }

        /// <summary>Raises a control's Click as a mouse click does.</summary>
        private static void Click(object control, string field)
        {
            object c = Get<object>(control, field);
            // Calling the protected OnClick raises Click directly, so the form never has to be
            // shown on screen.
            c.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs the action, answers the message box it shows and returns the box's caption.</summary>
        private static string Answer(DialogResult answer, Action action)
        {
            // caption stays null if no box appears, which makes the caller's Assert.Equal fail.
            string caption = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // The forms are copied first, because setting DialogResult closes the box and
                // changes OpenForms during the loop.
                foreach (Form f in new ArrayList(Application.OpenForms))
                    if (f.GetType().Name == "MessageBoxForm") { caption = f.Text; f.DialogResult = answer; }
            };
            timer.Start();
            // The box's modal loop keeps pumping messages, so the timer ticks while the action is
            // blocked, and setting DialogResult ends the box with the given answer.
            action();
            timer.Dispose();
            return caption;
        }

        private static Playlist Editor(MainForm form)
        {
            // The editor is reached through the private Converter and playlist fields and is
            // re-read after each click, because Edit can create a new editor (see the NotSame
            // check later).
            return Get<Playlist>(Get<Core.ConversionBridge>(form, "Converter"), "playlist");
        }

        private Hashtable Profiles()
        {
            // The file is read again on each call, so the checks see what is on disk.
            return ProfileList.loadProfileList(home.UserFolder, "Profiles/iPhone_1G.xml");
        }

        private static string[] Items(MainForm form, string combo)
        {
            ComboBox box = Get<ComboBox>(form, combo);
            string[] items = new string[box.Items.Count];
            box.Items.CopyTo(items, 0);
            return items;
        }

        [Fact]
        public void SavedSettingsAreShownByTheNextMainForm()
        {
            // The first form is disposed before the second starts, so the second can only learn
            // the values from Program.xml.
            using (MainForm form = ProgramHome.Start("-iPhone_1G"))
            {
                Get<TextBox>(form, "outputFolderBox").Text = "/tmp/out";
                // Setting SelectedItem selects only an item equal to the string; an unknown string
                // leaves the combo unchanged, and the later Text check fails.
                Get<ComboBox>(form, "defaultDeviceCombo").SelectedItem = "iPhone 3G";
                Get<ComboBox>(form, "defaultProfileCombo").SelectedItem = "WAV Conversion";
                Get<TextBox>(form, "deviceFolderBox").Text = "/tmp/dev";
                Get<ComboBox>(form, "cpuUsageCombo").SelectedItem = "Low";
                Get<CheckBox>(form, "autoItunesAddCheck").Checked = true;
                Get<TextBox>(form, "downloadFolderBox").Text = "/tmp/down";
                Get<CheckBox>(form, "autoConvertDownloadsCheck").Checked = true;
                Get<ComboBox>(form, "firmwareCombo").SelectedItem = "5.00";
                Get<ComboBox>(form, "normalStepsCombo").SelectedItem = "Skip Step 2";
                Get<ComboBox>(form, "creatorModeCombo").SelectedItem = "Power";
                Get<CheckBox>(form, "hideToTrayCheck").Checked = true;
                Click(form, "saveSettingsButton");
            }

            // Program.xml is read from the same folder, so every Text and Checked value below must
            // have been written by the save click.
            using (MainForm form = ProgramHome.Start("-iPhone_1G"))
            {
                Assert.Equal("/tmp/out", Get<TextBox>(form, "outputFolderBox").Text);
                Assert.Equal("iPhone 3G", Get<ComboBox>(form, "defaultDeviceCombo").Text);
                Assert.Equal("WAV Conversion", Get<ComboBox>(form, "defaultProfileCombo").Text);
                Assert.Equal("/tmp/dev", Get<TextBox>(form, "deviceFolderBox").Text);
                Assert.Equal("Low", Get<ComboBox>(form, "cpuUsageCombo").Text);
                Assert.True(Get<CheckBox>(form, "autoItunesAddCheck").Checked);
                Assert.Equal("/tmp/down", Get<TextBox>(form, "downloadFolderBox").Text);
                Assert.True(Get<CheckBox>(form, "autoConvertDownloadsCheck").Checked);
                Assert.Equal("5.00", Get<ComboBox>(form, "firmwareCombo").Text);
                Assert.Equal("Skip Step 2", Get<ComboBox>(form, "normalStepsCombo").Text);
                Assert.Equal("Power", Get<ComboBox>(form, "creatorModeCombo").Text);
                Assert.True(Get<CheckBox>(form, "hideToTrayCheck").Checked);
            }
        }

        [Fact]
        public void AProfileIsAddedEditedRenamedAndRemovedInTheFileAndEveryList()
        {
            using (MainForm form = ProgramHome.Start("-iPhone_1G"))
            {
                // New opens an empty editor; saving it writes the profile to the file and adds it
                // to all three profile combos.
                Click(form, "newProfileButton");
                Playlist editor = Editor(form);
                Get<TextBox>(editor, "txtName").Text = "Loud";
                // The bitrate is typed as text "256" and comes back from the file as the int 256.
                Get<ComboBox>(editor, "cmbBitrate").Text = "256";
                Click(editor, "cmdSave");
                Assert.Equal(256, ((AudioProfile)Profiles()["Loud"]).AudioBitrate());
                Assert.Equal("Loud", Get<ComboBox>(form, "encodingProfileCombo").Text);
                Assert.Contains("Loud", Items(form, "defaultProfileCombo"));
                Assert.Contains("Loud", Items(form, "profileCombo"));

                // Edit reopens the stored profile, so the bitrate box shows "256" before it is
                // changed to 64.
                Click(form, "editProfileButton");
                editor = Editor(form);
                Assert.Equal("256", Get<ComboBox>(editor, "cmbBitrate").Text);
                Get<ComboBox>(editor, "cmbBitrate").Text = "64";
                Click(editor, "cmdSave");
                Assert.Equal(64, ((AudioProfile)Profiles()["Loud"]).AudioBitrate());

                Click(form, "editProfileButton");
                editor = Editor(form);
                // Saving under a new name replaces the old key: "Loud" is gone from the file and
                // from all three combos, and "Quiet" keeps bitrate 64.
                Get<TextBox>(editor, "txtName").Text = "Quiet";
                Click(editor, "cmdSave");
                Assert.False(Profiles().ContainsKey("Loud"));
                Assert.Equal(64, ((AudioProfile)Profiles()["Quiet"]).AudioBitrate());
                foreach (string combo in new[] { "encodingProfileCombo", "defaultProfileCombo", "profileCombo" })
                {
                    Assert.Contains("Quiet", Items(form, combo));
                    Assert.DoesNotContain("Loud", Items(form, combo));
                }

                // Remove acts on the profile selected in encodingProfileCombo, here "Quiet" from
                // the rename. It asks first, with the caption "Delete Profile", and Yes deletes
                // it.
                Assert.Equal("Delete Profile", Answer(DialogResult.Yes, () => Click(form, "removeProfileButton")));
                Assert.False(Profiles().ContainsKey("Quiet"));
                foreach (string combo in new[] { "encodingProfileCombo", "defaultProfileCombo", "profileCombo" })
                    Assert.DoesNotContain("Quiet", Items(form, combo));
            }
        }

        [Fact]
        public void TheEditorAndRemoveProfileRefuseWhatTheyMust()
        {
            using (MainForm form = ProgramHome.Start("-iPhone_1G"))
            {
                Click(form, "newProfileButton");
                Playlist editor = Editor(form);
                // "Preview" already exists in the shipped profile file (it is deleted below), so
                // saving a new profile with that name is refused.
                Get<TextBox>(editor, "txtName").Text = "Preview";
                Assert.Equal("Cannot Save Profile", Answer(DialogResult.OK, () => Click(editor, "cmdSave")));
                Get<TextBox>(editor, "txtName").Text = "Loud";
                // A bitrate of 384 is refused with the same caption, and nothing reaches the file.
                Get<ComboBox>(editor, "cmbBitrate").Text = "384";
                Assert.Equal("Cannot Save Profile", Answer(DialogResult.OK, () => Click(editor, "cmdSave")));
                Assert.False(Profiles().ContainsKey("Loud"));
                // Edit is refused while an editor is still open.
                Assert.Equal("Cannot Add/Edit Profile", Answer(DialogResult.OK, () => Click(form, "editProfileButton")));
                Click(editor, "cmdCancel");
                Click(form, "editProfileButton");
                // After Cancel, Edit builds a different editor object.
                Assert.NotSame(editor, Editor(form));
                Click(Editor(form), "cmdCancel");

                ComboBox profiles = Get<ComboBox>(form, "encodingProfileCombo");
                profiles.SelectedItem = "VideoWizard";
                // With VideoWizard selected, deletion is refused even though the answer is Yes.
                Assert.Equal("Cannot Delete Profile", Answer(DialogResult.Yes, () => Click(form, "removeProfileButton")));
                foreach (string name in new[] { "Preview", "Ringtone Stereo/192kbps", "WAV Conversion" })
                {
                    profiles.SelectedItem = name;
                    // Each of the other three profiles asks for confirmation and is deleted.
                    Assert.Equal("Delete Profile", Answer(DialogResult.Yes, () => Click(form, "removeProfileButton")));
                }
                // After those three deletions, removal is refused again.
                Assert.Equal("Cannot Delete Profile", Answer(DialogResult.Yes, () => Click(form, "removeProfileButton")));
                // Only VideoWizard is left, so the shipped file held exactly these four profiles.
                Assert.Equal(new[] { "VideoWizard" }, new ArrayList(Profiles().Keys).ToArray());
            }
        }

        [Fact]
        public void ExitFromTheTraySavesTheBoundsTheNextStartRestores()
        {
            using (MainForm form = ProgramHome.Start("-iPhone_1G"))
            {
                form.Show();
                // Bounds are x 60, y 50, width 880 and height 640; the form is shown first so the
                // bounds apply to a live window.
                form.Bounds = new Rectangle(60, 50, 880, 640);
                // An icon still shown at close hangs Mono's shutdown.
                NotifyIcon tray = Get<NotifyIcon>(form, "trayIcon");
                // The icon is made visible, and the FormClosed handler records its state, so the
                // assertion below requires the form to hide it before closing.
                tray.Visible = true;
                bool iconAtClose = true;
                form.FormClosed += delegate { iconAtClose = tray.Visible; };
                // The tray menu's Exit must close and dispose the form and save its bounds.
                Get<ToolStripMenuItem>(form, "exitMenuItem").PerformClick();
                Assert.True(form.IsDisposed);
                Assert.False(iconAtClose);
            }

            // The y of 50 is stored as the window top.
            Assert.Equal(50, home.LoadSettings().GetGeneralSettings().GetWindow().GetWindowTop());
            using (MainForm form = ProgramHome.Start("-iPhone_1G"))
            {
                // The next start restores all four values.
                Assert.Equal(new Rectangle(60, 50, 880, 640), form.Bounds);
                // Windows parks a minimised window at -32000; such a position is not saved.
                form.Show();
                form.Bounds = new Rectangle(-32000, -32000, 160, 28);
                form.Close();
            }
            // The width is still 880 rather than 160, so the minimised bounds were not written.
            Assert.Equal(880, home.LoadSettings().GetGeneralSettings().GetWindow().GetWindowWidth());
        }

        [Fact]
        public void MinimisingHidesToTheTrayOnlyWithHideToTrayOn()
        {
            using (MainForm form = ProgramHome.Start("-iPhone_1G"))
            {
                NotifyIcon tray = Get<NotifyIcon>(form, "trayIcon");
                // OnResize is protected on Control and is called directly, so the check runs at a
                // known point.
                MethodInfo resize = typeof(Control).GetMethod("OnResize", BindingFlags.NonPublic | BindingFlags.Instance);

                form.WindowState = FormWindowState.Minimized;
                resize.Invoke(form, new object[] { EventArgs.Empty });
                // With hide to tray off, minimising leaves the icon hidden.
                Assert.False(tray.Visible);

                Get<CheckBox>(form, "hideToTrayCheck").Checked = true;
                // The checkbox is read when the resize happens, with no save needed: the form
                // hides and the icon shows.
                resize.Invoke(form, new object[] { EventArgs.Empty });
                Assert.True(tray.Visible);
                Assert.False(form.Visible);

                // Under Mono, Show() raises Resize while the state still reads Minimized.
                typeof(MainForm).GetMethod("OnTrayDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { tray, null });
                // This lets the events queued by the double-click handler run before the checks.
                Application.DoEvents();
                Assert.True(form.Visible && !tray.Visible);
                // The double-click also puts the window back to Normal, not just visible.
                Assert.Equal(FormWindowState.Normal, form.WindowState);
            }
        }
    }
}
