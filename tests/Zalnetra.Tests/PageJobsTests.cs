/*
 * Drives a shown MainForm against StandInSite and checks what page titles and addresses make the
 * form do: move its browsers, switch tabs, show or hide toolbar items, save devices and launch the
 * Downloader App. Open saves a device and settings in ProgramHome's user folder before Start and
 * waits for the start page title. The first-run and device-choice tests call Start with nothing
 * saved and find their dialog among form.OwnedForms. F reads non-public form fields by name, Call
 * invokes non-public instance methods, and Show writes a local HTML page whose title is the signal
 * under test. StandInSite's Asked count of requests to a path stands in for a title wherever a
 * reload leaves the title unchanged.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Skybound.Gecko;
using Xunit;
using Zalnetra.Settings;
using Zalnetra.XML.RootTypes;
using static Zalnetra.Tests.ProgramHome;

namespace Zalnetra.Tests
{
    /// <summary>
    /// The jobs the web pages drive through their titles, with the stand-in site: Home and Help, the
    /// wizard, the interstitial page, first run, device choice and the Downloader App button; then
    /// the rules they rest on, with pages on local files.
    /// </summary>
    public class PageJobsTests : IDisposable
    {
        /// <summary>
        /// The address that the site's own links are built from; the help and wizard pages for the
        /// saved iPhone 3G sit under its iphone_2g folder.
        /// </summary>
        private const string Site = "http://www.app-vendor.example/software/ringtonemaker2/";
        private static readonly string Version = "?version=" + Application.ProductVersion.Substring(0, 4);
        private readonly StandInSite site = new StandInSite();
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        private readonly ProgramHome home = new ProgramHome();
        private MainForm form;

        public void Dispose()
        {
            // form can still be null here, because some tests create only a FirstRunForm.
            form?.Dispose();
            site.Dispose();
        }

        /// <summary>The main window on a saved iPhone 3G, once its start page has shown.</summary>
        private void Open(string mode = "Prompt")
        {
            // Saved before Start, because the form reads the device and settings during start-up;
            // mode fills the slot that the Normal wizard tests set to Normal.
            home.SaveDevice("iPhone_1G", "iPhone_2G", "Ringtone Stereo/192kbps");
            home.SaveSettings(new AppSettings(0, 0, 1024, 740, "Show All Steps", mode, false, "Normal",
                folder, folder, false, folder, false, "6.31"));
            Start("-iPhone_1G");
            // The start page's title marks the point at which the form is ready for input.
            WaitFor(() => Help.DocumentTitle == "Pritator Maker");
        }

        private void Start(string arg)
        {
            form = ProgramHome.Start(arg);
            form.Show();
        }

        private T F<T>(string field) => ProgramHome.Get<T>(form, field);

        private GeckoWebBrowser Help => F<GeckoWebBrowser>("helpBrowser");
        private GeckoWebBrowser Video => F<GeckoWebBrowser>("videoBrowser");
        private GeckoWebBrowser Ad => F<GeckoWebBrowser>("adBrowser");

        private static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>A local page with the title, opened in the browser once it shows; returns its address.</summary>
        private string Show(GeckoWebBrowser browser, string title)
        {
            string page = new Uri(Path.Combine(folder, Path.GetRandomFileName() + ".html")).ToString();
            File.WriteAllText(new Uri(page).LocalPath, "<html><head><title>" + title + "</title></head></html>");
            browser.Navigate(page);
            WaitFor(() => browser.DocumentTitle == title);
            // Callers compare this address with Url to see whether the title moved the browser
            // somewhere else.
            return page;
        }

        /// <summary>
        /// Returns the raw XML text, so the tests match attribute strings inside it.
        /// </summary>
        private string Devices => File.ReadAllText(Path.Combine(home.UserFolder, "Settings/Device.xml"));

        [Fact]
        public void HomeShowsTheStartPageAndTheHelpToolbarAndPageSignalsWork()
        {
            Open();
            Assert.True(Help.Visible);
            // The video browser fills its area even while the help browser is the visible one.
            Assert.Equal(DockStyle.Fill, Video.Dock);

            F<ToolStripButton>("helpModeButton").PerformClick();
            WaitFor(() => Help.DocumentTitle == "Pritator Maker Help");
            F<ToolStripButton>("helpBackButton").PerformClick();
            WaitFor(() => Help.DocumentTitle == "Pritator Maker");
            F<ToolStripButton>("helpForwardButton").PerformClick();
            WaitFor(() => Help.DocumentTitle == "Pritator Maker Help");
            F<ToolStripButton>("helpReloadButton").PerformClick();
            // Reload leaves the title unchanged, so it is confirmed by the help page's request
            // count reaching 3.
            WaitFor(() => site.Asked("/iphone_2g/help/index.php" + Version) == 3);
            F<ToolStripButton>("helpTabButton").PerformClick();
            F<ToolStripButton>("helpHomeButton").PerformClick();
            WaitFor(() => Help.DocumentTitle == "Pritator Maker");

            Help.Navigate(Site + "iphone_2g/redirect/help.php");
            WaitFor(() => Help.DocumentTitle == "Pritator Maker Help");
            // The redirect page ends on help/index.php, without the version query.
            Assert.Equal(Site + "iphone_2g/help/index.php", Help.Url.ToString());

            // Both addresses go to the system, which has nothing here to open them with.
            Call(F<LinkLabel>("donateLink"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
            // The donate redirect takes the RedirectEx: branch instead, so the browser stays on
            // donate.php.
            Help.Navigate(Site + "iphone_2g/redirect/donate.php");
            WaitFor(() => Help.DocumentTitle.StartsWith("RedirectEx:"));
            Assert.EndsWith("/redirect/donate.php", Help.Url.ToString());

            Help.Navigate(Site + "iphone_2g/go/makeringtone.php");
            // go/makeringtone.php opens the wizard's index, selects the Convert and Wizard tabs
            // and checks the Convert tool button.
            WaitFor(() => Video.DocumentTitle == "VideoWizard - Index");
            Assert.Same(F<TabPage>("convertTab"), F<TabControl>("mainTabs").SelectedTab);
            Assert.Same(F<TabPage>("wizardPage"), F<TabControl>("convertTabs").SelectedTab);
            Assert.True(F<ToolStripButton>("convertToolButton").Checked);
        }

        [Fact]
        public void NormalWizardTakesTheFileThroughItsStepsToTheWavConversion()
        {
            Open("Normal");
            F<ToolStripButton>("convertToolButton").PerformClick();
            WaitFor(() => Video.DocumentTitle == "VideoWizard - Normal - 1");
            Button select = F<Button>("normalSelectFileButton");
            Assert.True(select.Visible);
            // The Select File button's right edge has to fall inside the form's client width, so
            // the button is fully on screen.
            Assert.InRange(form.RectangleToClient(select.RectangleToScreen(select.ClientRectangle)).Right, 0, form.ClientSize.Width);

            // What Select File sets once the file is chosen.
            string tone = Path.Combine(folder, "tone.wav");
            // Makes a real 3-second sine WAV with ffmpeg, which has to be reachable to start.
            Process.Start("ffmpeg", "-loglevel error -f lavfi -i sine=duration=3 \"" + tone + "\"").WaitForExit();
            F<Label>("fileLabel").Text = tone;
            F<TextBox>("normalOutputDirBox").Text = folder;
            ProgramHome.Get<Core.ConversionBridge>(form, "Converter").ShowVideoInfo(tone);
            WaitFor(() => Video.DocumentTitle == "VideoWizard - Normal - 2");
            // ShowVideoInfo reads the tone and opens step 2 with length=3, the tone's seconds, and
            // con=wav.
            Assert.Contains("/normal/2.php" + Version + "&length=3&con=wav&vco=", Video.Url.ToString());
            Assert.Equal(Color.AliceBlue, F<Panel>("normalTwoPanel").BackColor);

            // Step 3 is reached by editing the step 2 address, keeping its query.
            Video.Navigate(Video.Url.ToString().Replace("/2.php", "/3.php"));
            WaitFor(() => F<Panel>("normalThreePanel").Visible);
            F<Button>("normalNextButton").PerformClick();
            // Next switches to the progress tab at once, before step 4 is requested.
            Assert.Same(F<TabPage>("progressTab"), F<TabControl>("makerTabs").SelectedTab);
            WaitFor(() => site.Asked("/iphone_2g/videowizard/normal/4.php" + Version) == 1);
            // The conversion ends by opening the editor on the WAV file it made.
            WaitFor(() => F<TabControl>("makerTabs").SelectedTab == F<TabPage>("selectionTab"));
            Assert.True(File.Exists(Path.Combine(folder, "ConvertedAudio.wav")));
        }

        [Fact]
        public void WizardToolbarButtonsDoWhatTheirHandlersSay()
        {
            Open("Normal");
            F<ToolStripButton>("convertToolButton").PerformClick();
            WaitFor(() => Video.DocumentTitle == "VideoWizard - Normal - 1");
            Video.Navigate(Site + "iphone_2g/videowizard/normal/2.php");
            WaitFor(() => Video.DocumentTitle == "VideoWizard - Normal - 2");

            F<ToolStripButton>("wizardBackButton").PerformClick();
            WaitFor(() => Video.DocumentTitle == "VideoWizard - Normal - 1");
            F<ToolStripButton>("wizardForwardButton").PerformClick();
            WaitFor(() => Video.DocumentTitle == "VideoWizard - Normal - 2");
            F<ToolStripButton>("wizardReloadButton").PerformClick();
            // Reload is confirmed by the third request for step 2, after the direct navigation and
            // Forward.
            WaitFor(() => site.Asked("/normal/2.php") == 3);

            TabControl steps = F<TabControl>("makerTabs");
            F<ToolStripButton>("progressToolButton").PerformClick();
            // Switching to progress labels the mode as Normal Mode.
            Assert.Equal("Normal Mode", F<Label>("modeLabel").Text);
            Assert.Same(F<TabPage>("progressTab"), steps.SelectedTab);
            F<ToolStripButton>("troubleshootToolButton").PerformClick();
            Assert.Same(F<TabPage>("troubleshootTab"), steps.SelectedTab);
            F<Button>("troubleshootNormalModeButton").PerformClick();
            Assert.Same(F<TabPage>("normalTab"), steps.SelectedTab);
            F<ToolStripButton>("newFileToolButton").PerformClick();
            WaitFor(() => Video.DocumentTitle == "VideoWizard - Normal - 1");
        }

        [Fact]
        public void InterstitialHidesTheToolsAndItsClosePagesOpenTheirTabs()
        {
            Open();
            Video.Navigate(Site + "iphone_2g/videowizard/normal/5.php");
            WaitFor(() => Video.DocumentTitle == "VideoWizard - Normal - 5");
            // Calls the non-public ShowInterstitial with "CN" as its argument.
            Call(form, "ShowInterstitial", "CN");
            WaitFor(() => Ad.DocumentTitle == "Interstitial");
            // While the interstitial shows, the tool buttons are hidden and only the title label
            // is available.
            Assert.False(F<ToolStripButton>("convertToolButton").Available);
            Assert.True(F<ToolStripLabel>("toolStripTitle").Available);
            Assert.Same(F<TabPage>("interstitialTab"), F<TabControl>("mainTabs").SelectedTab);

            // The close pages sit on another host; each one opens its tab and leaves the ad
            // browser on about:blank.
            string close = "http://www.ringtone-service.example/software/ringtonemaker2/iphone_2g/close/";
            Ad.Navigate(close + "makeringtone.php");
            WaitFor(() => F<TabControl>("makerTabs").SelectedTab == F<TabPage>("progressTab") && Ad.Url.ToString() == "about:blank");
            Assert.Same(F<TabPage>("convertTab"), F<TabControl>("mainTabs").SelectedTab);
            Assert.True(F<ToolStripButton>("convertToolButton").Available);
            Assert.False(F<ToolStripLabel>("toolStripTitle").Available);
            Ad.Navigate(close + "openlibrary.php");
            WaitFor(() => F<TabControl>("mainTabs").SelectedTab == F<TabPage>("libraryTab") && Ad.Url.ToString() == "about:blank");
            Ad.Navigate(close + "downloadprogress.php");
            WaitFor(() => F<TabControl>("convertTabs").SelectedTab == F<TabPage>("downloadsTab") && Ad.Url.ToString() == "about:blank");
            Assert.Same(F<TabPage>("convertTab"), F<TabControl>("mainTabs").SelectedTab);
            Ad.Navigate(close + "downloadmore.php");
            WaitFor(() => F<TabControl>("mainTabs").SelectedTab == F<TabPage>("helpTab") && Ad.Url.ToString() == "about:blank");
        }

        [Fact]
        public void FirstRunPagePicksTheAppleModelAndSavesItWithItsDefaultProfile()
        {
            Start("-iPhone_1G");
            // Nothing has been saved in this test's home, so starting shows the first-run dialog
            // as the first owned form and disables the main form.
            Form firstRun = form.OwnedForms[0];
            GeckoWebBrowser page = ProgramHome.Get<GeckoWebBrowser>(firstRun, "webHome");
            Assert.Equal("tabApple", ProgramHome.Get<TabControl>(firstRun, "tabFirstRun").SelectedTab.Name);
            WaitFor(() => page.DocumentTitle == "Ringtonesia Maker - First Run");
            Assert.False(form.Enabled);

            // The model query iphone_3g is saved as name iPhone_3G and shown as iPhone 3GS, while
            // the argument stays iPhone_1G.
            page.Navigate("http://www.vendor.example/software/ringtonemaker2/iphone_1g/firstrun/1.php?model=iphone_3g");
            WaitFor(() => form.Enabled && firstRun.IsDisposed);
            Assert.Contains("arg=\"iPhone_1G\" name=\"iPhone_3G\" profile=\"Ringtone Stereo/192kbps\"", Devices);
            Assert.Equal("iPhone 3GS", F<ComboBox>("defaultDeviceCombo").Text);
            Assert.Equal("Ringtone Stereo/192kbps", F<ComboBox>("defaultProfileCombo").Text);
            Assert.Equal("iPhone 3GS", F<ComboBox>("deviceCombo").Text);
            WaitFor(() => Help.DocumentTitle == "Pritator Maker");
            Assert.Contains("/iphone_3g/start/", Help.Url.ToString());
        }

        [Fact]
        public void FirstRunFinishSavesTheModelOfAnotherMaker()
        {
            // An argument of a Nokia model opens the first-run dialog on its Nokia tab.
            Start("-NOK-N95");
            Form firstRun = form.OwnedForms[0];
            Assert.Equal("tabNokia", ProgramHome.Get<TabControl>(firstRun, "tabFirstRun").SelectedTab.Name);
            ProgramHome.Get<ComboBox>(firstRun, "cmbNokia").Text = "N97";
            // The main form is disabled after the dialog appears, so this waits for that before
            // clicking Finish.
            WaitFor(() => !form.Enabled);

            ProgramHome.Get<Button>(firstRun, "cmdNokia").PerformClick();
            Assert.True(form.Enabled && firstRun.IsDisposed);
            // The saved name is the chosen N97 with the NOK- prefix, and the argument stays
            // NOK-N95.
            Assert.Contains("arg=\"NOK-N95\" name=\"NOK-N97\" profile=\"Ringtone Stereo/192kbps\"", Devices);
            Assert.Equal("N97", F<ComboBox>("defaultDeviceCombo").Text);
        }

        [Fact]
        public void DeviceChoiceListsTheSavedDevicesAndSelectLoadsTheChosenOne()
        {
            // The table is keyed by each entry's name, so the nameless entry sits under the empty
            // key.
            Hashtable devices = new Hashtable();
            devices.Add("iPhone_2G", new DeviceEntry("iPhone_1G", "iPhone_2G", "Ringtone Stereo/192kbps"));
            devices.Add("NOK-N95", new DeviceEntry("NOK-N95", "NOK-N95", "Ringtone Stereo/192kbps"));
            // As the shipped Device.xml holds it: no name yet, so it is listed by its argument.
            devices.Add("", new DeviceEntry("iPhone_1G", "", ""));
            DeviceList.saveDeviceList(devices, home.UserFolder, "Settings/Device.xml");
            foreach (string[] pick in new[] { new[] { "iPhone (2G)", "/iphone_1g/start/" }, new[] { "N95", "/nok-n95/start/" } })
            {
                form?.Dispose();
                // A bare "-" argument opens the device choice on the saved list.
                Start("-");
                Form choice = form.OwnedForms[0];
                ComboBox list = ProgramHome.Get<ComboBox>(choice, "cmbDevice");
                // The nameless iPhone_1G entry is listed as iPhone (2G), next to the display names
                // of the two named entries.
                Assert.Equal(new[] { "iPhone (2G)", "iPhone 3G", "N95" }, list.Items.Cast<string>().OrderBy(s => s));
                WaitFor(() => !form.Enabled);

                list.SelectedItem = pick[0];
                ProgramHome.Get<Button>(choice, "cmdDevice").PerformClick();
                Assert.True(form.Enabled && choice.IsDisposed);
                Assert.Equal(pick[0], F<ComboBox>("defaultDeviceCombo").Text);
                WaitFor(() => Help.DocumentTitle == "Pritator Maker");
                // Each pick loads the start page of its own model.
                Assert.Contains(pick[1], Help.Url.ToString());
                Assert.Empty(form.OwnedForms);
            }
            // An unknown device with no saved devices still opens the choice, with an empty list.
            DeviceList.saveDeviceList(new Hashtable(), home.UserFolder, "Settings/Device.xml");
            // Starts again with no saved devices and an argument that matches no model.
            form.Dispose();
            Start("-Xfoo");
            Assert.Empty(ProgramHome.Get<ComboBox>(form.OwnedForms.OfType<DeviceForm>().Single(), "cmbDevice").Items);
        }

        [Fact]
        public void DownloaderAppButtonStartsTheStandInBesideTheProgramFolderOrSaysWhereItLooked()
        {
            Open();
            // With the console on, the launch command is written to logBox as an EXEC: line.
            F<CheckBox>("consoleEnabledCheck").Checked = true;
            string app = Path.Combine(Path.GetDirectoryName(Application.StartupPath), "Downloader App");
            string log = Path.Combine(app, "DownloaderApp.log");
            File.Delete(log);
            string box = null;
            // A Windows Forms timer ticks on the UI thread even while a modal message box is open;
            // it records the title of any other open form and closes it, so the click does not
            // block.
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += delegate
            {
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                if (shown != null) { box = shown.Text; shown.Close(); }
            };
            closer.Start();
            try
            {
                F<ToolStripButton>("downloaderToolButton").PerformClick();
                WaitFor(() => File.Exists(log));
                Assert.Equal("Downloader App stand-in started for device iphone_2g\n", File.ReadAllText(log));
                Assert.Null(box);

                // Moving the folder away makes the second click fail to find the app and show its
                // message box.
                Directory.Move(app, app + " moved");
                F<ToolStripButton>("downloaderToolButton").PerformClick();
            }
            finally
            {
                closer.Dispose();
                if (Directory.Exists(app + " moved")) Directory.Move(app + " moved", app);
            }
            Assert.Equal("Downloader App Not Found", box);
            // The logged path is joined with backslashes after the parent folder.
            Assert.Contains("EXEC: " + Path.GetDirectoryName(app) + "\\Downloader App\\DownloaderApp.exe", F<RichTextBox>("logBox").Text);
        }

        [Fact]
        public void RedirectTitleIsFollowedOnlyToAnAbsoluteHttpAddress()
        {
            Open();
            // Empty, relative, ftp and file addresses are all ignored, so the browser stays on the
            // page that Show opened.
            foreach (string address in new[] { "", "help/index.php", "ftp://www.app-vendor.example/help/", "file:///tmp/help.html" })
                Assert.Equal(Show(Help, "Redirect:" + address), Help.Url.ToString());
            Show(Help, "Redirect:https://www.app-vendor.example/help/");
            // An https address counts as http and is followed.
            Assert.Equal("https://www.app-vendor.example/help/", Help.Url.ToString());
        }

        [Fact]
        public void EachWizardTitleSelectsItsStep()
        {
            Open();
            F<TabControl>("mainTabs").SelectedTab = F<TabPage>("convertTab");
            TabControl steps = F<TabControl>("makerTabs");
            Panel one = F<Panel>("normalPanel"), two = F<Panel>("normalTwoPanel"), three = F<Panel>("normalThreePanel");
            // Set beforehand so that the 1R title can be seen to clear it.
            F<TextBox>("inputFileNameBox").Text = "tone.wav";

            Show(Video, "VideoWizard - Power - 1");
            Assert.Same(F<TabPage>("powerWizardTab"), steps.SelectedTab);
            Show(Video, "VideoWizard - Index");
            Assert.Same(F<TabPage>("normalTab"), steps.SelectedTab);
            Show(Video, "VideoWizard - Normal - 1");
            // Step 1 shows its panel highlighted in AliceBlue and makes Troubleshoot available.
            Assert.True(one.Visible && one.BackColor == Color.AliceBlue && F<ToolStripButton>("troubleshootToolButton").Available);
            Show(Video, "VideoWizard - Normal - 2");
            Assert.True(two.Visible && two.BackColor == Color.AliceBlue && one.BackColor == Color.Transparent);
            Show(Video, "VideoWizard - Normal - 3");
            Assert.True(three.Visible && three.BackColor == Color.AliceBlue && two.BackColor == Color.Transparent);
            Show(Video, "VideoWizard - Normal - 4");
            // Step 4 removes the step 3 highlight and hides Troubleshoot.
            Assert.True(three.BackColor == Color.Transparent && !F<ToolStripButton>("troubleshootToolButton").Available);
            Show(Video, "VideoWizard - Power - 1R");
            // A title ending in R resets the Normal panels and the input name before it selects
            // its tab.
            Assert.True(!one.Visible && !two.Visible && !three.Visible && F<TextBox>("inputFileNameBox").Text == "");
            Assert.Same(F<TabPage>("powerWizardTab"), steps.SelectedTab);
            Show(Video, "VideoWizard - Normal - 1R");
            Assert.True(one.Visible && one.BackColor == Color.AliceBlue && !two.Visible);
            Assert.Same(F<TabPage>("normalTab"), steps.SelectedTab);
        }

        [Fact]
        public void SkipStep2GoesFromTheFileStraightToStep3()
        {
            Open();
            F<TabControl>("mainTabs").SelectedTab = F<TabPage>("convertTab");
            F<ComboBox>("normalStepsCombo").Text = "Skip Step 2";
            // With Skip Step 2 chosen, the length argument 6 opens step 3 directly, as
            // length=6&skip=O, on the wizard host.
            form.NavigateToWizardStep("mp3", "0", "mp3", "6", "0", "0", "0");
            Assert.Equal("http://www.ringtone-wizard.example/software/ringtonemaker2/iphone_2g/videowizard/normal/3.php" + Version + "&length=6&skip=O", Video.Url.ToString());
            // The step 2 panel stays visible even though its page was skipped.
            Assert.True(F<Panel>("normalTwoPanel").Visible);
        }

        [Fact]
        public void FirstRunModelComesFromTheAddressModelQueryOrElseFromTheList()
        {
            // Built without being shown, only to call its non-public getModel.
            FirstRunForm firstRun = new FirstRunForm();
            // A model query in the address wins over the first argument: iphone_4g gives iPhone 4
            // and nok-n97 gives N97.
            Assert.Equal("iPhone 4", Call(firstRun, "getModel", "iPhone 3G", "http://h/firstrun/1.php?model=iphone_4g"));
            Assert.Equal("N97", Call(firstRun, "getModel", "N95", "http://h/firstrun/1.php?model=nok-n97"));
            // With no query, or with a query other than model, the first argument is returned as
            // it stands.
            Assert.Equal("iPhone 3G", Call(firstRun, "getModel", "iPhone 3G", "http://h/firstrun/1.php"));
            Assert.Equal("iPhone 3G", Call(firstRun, "getModel", "iPhone 3G", "http://h/firstrun/1.php?device=iphone_4g"));
            firstRun.Dispose();
        }
    }
}
