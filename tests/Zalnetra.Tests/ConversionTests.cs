/*
 * Runs the program's audio conversion jobs end to end through its main window, then checks the
 * rules of the conversion flows on sessions built by hand. Every test first calls Open, which sets
 * the shared folder, home and form fields that F, At, Status, EditorOpen and Controller all read,
 * and the window is disposed by the test's using block. Controls are reached by field name and
 * driven with Click and Drag. Long jobs are awaited with WaitFor on a condition, and the files
 * they produce are checked with ffprobe and sox run as external processes. A message box is
 * answered by calling Answer before the click that opens it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Skybound.Gecko;
using Bar = ToolStripBarExControl.ToolStripBarEx;
using Xunit;
using Zalnetra.Conversion.Audio;
using Zalnetra.Conversion.Audio.EncoderFlows;
using Zalnetra.Conversion.Audio.EncoderFlows.Generic;
using Zalnetra.Conversion.Audio.EncoderFlows.iPhone;
using Zalnetra.Core;
using Zalnetra.Settings;
using Zalnetra.ShellProcess;
using static Zalnetra.Tests.ProgramHome;

namespace Zalnetra.Tests
{
    /// <summary>
    /// The conversion jobs as a user runs them from the main window, on generated audio, through the
    /// tools in the program's Tools folder; then the rules the jobs rest on.
    /// </summary>
    public class ConversionTests
    {
        /// <summary>
        /// A fresh random folder under the temp path; xUnit makes a new instance for each test, so
        /// each test keeps its inputs and outputs in its own folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private ProgramHome home;
        private MainForm form;

        /// <summary>The main window on the device, with the folder as output folder and the console on.</summary>
        private MainForm Open(string model, string mode, bool iTunes)
        {
            // The folder must exist before the settings name it as output and target folder; the
            // mode and the iTunes flag are the only settings a test chooses.
            Directory.CreateDirectory(folder);
            home = new ProgramHome();
            // The device's profile is saved under the name "VideoWizard", which the power-mode
            // test expects in the profile combo and the troubleshoot test reads back from the
            // profile list.
            home.SaveDevice(model, model, "VideoWizard");
            home.SaveSettings(new AppSettings(0, 0, 1024, 740, "Show All Steps", mode, false, "Normal",
                folder, folder, iTunes, folder, false, "6.31"));
            // The returned window becomes the field that F and the other helpers read, so no
            // helper can be used before Open.
            form = Start("-" + model);
            form.Show();
            // Switched on for the tests that search logBox for tool lines.
            F<CheckBox>("consoleEnabledCheck").Checked = true;
            return form;
        }

        /// <summary>
        /// Reads the named field of the open window, so a renamed control field breaks a test only
        /// when it runs.
        /// </summary>
        private T F<T>(string field) => Get<T>(form, field);

        /// <summary>
        /// Path.Combine joins with '/' here, while the program's own paths join with '\\', which is
        /// why some assertions replace or add backslashes.
        /// </summary>
        private string At(string name) => Path.Combine(folder, name);

        /// <summary>
        /// The label reads "Conversion Complete" also after a failed job, as the console test
        /// shows, so waiting on it does not prove success.
        /// </summary>
        private string Status => F<Label>("progressBarLabel").Text;

        private bool EditorOpen => F<TabControl>("makerTabs").SelectedTab == F<TabPage>("selectionTab");

        /// <summary>Raises the wired handler, also for a button on a tab that is not shown.</summary>
        private static void Click(Control control, string handler = "OnClick", EventArgs e = null)
        {
            // MethodInfo.Invoke dispatches virtually, so naming the Control method reaches the
            // overrides in NumericUpDown or the bar; calling OnClick directly raises Click even
            // for a hidden button, which PerformClick would ignore.
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e ?? EventArgs.Empty });
        }

        private static void Drag(Control bar, params int[] xs)
        {
            // The three x values go to press, move and release in that order, so xs needs at least
            // three items. With width W, Drag(bar, W/2, W/3, W/6) anchors at W/2 and releases at
            // W/6, selecting W/6 to W/2, which is 1 to 3 seconds on a 6-second file.
            string[] steps = { "OnMouseDown", "OnMouseMove", "OnMouseUp" };
            for (int i = 0; i < 3; i++) Click(bar, steps[i], new MouseEventArgs(MouseButtons.Left, 1, xs[i], 10, 0));
        }

        private static string Run(string exe, string args)
        {
            // Standard output is read to its end before standard error, so the result holds the
            // two streams one after the other, not interleaved; Peak needs the standard error
            // part, where sox stat writes its figures.
            using (Process p = Process.Start(new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
                return p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
        }

        /// <summary>"codec,format,seconds" of the file's audio, as ffprobe reads it back.</summary>
        private static string Probe(string file)
        {
            // With nw=1:nk=1 ffprobe prints bare values one per line: the stream's codec, then the
            // container's format name and duration. Only the first name of the comma-separated
            // format list is kept, and the duration is rounded to one place, so 6.000 becomes "6"
            // and the result reads "pcm_s16le,wav,6". double.Parse uses the current culture, so
            // callers must probe under a culture with a decimal point.
            string[] v = Run("ffprobe", "-v error -select_streams a:0 -show_entries stream=codec_name:format=format_name,duration -of default=nw=1:nk=1 \"" + file + "\"").Split('\n');
            return v[0] + "," + v[1].Split(',')[0] + "," + Math.Round(double.Parse(v[2]), 1);
        }

        private static double Peak(string file)
        {
            // Only the number after "Maximum amplitude:" is taken, so files are compared by their
            // absolute peak alone.
            return double.Parse(Regex.Match(Run("sox", "\"" + file + "\" -n stat"), @"Maximum amplitude:\s*([\d.]+)").Groups[1].Value);
        }

        private string Tone(string name, int seconds)
        {
            // A 440 Hz sine, stereo, 16-bit, 44100 Hz, lasting whole seconds; six seconds give 6 ×
            // 44100 × 4 = 1,058,400 bytes of samples, about 1034 KB, the size the power-mode test
            // expects on the result tab.
            Run("sox", "-n -r 44100 -c 2 -b 16 \"" + At(name) + "\" synth " + seconds + " sine 440");
            return At(name);
        }

        /// <summary>Answers the next message box with the button; the holder gets its caption.</summary>
        private static string[] Answer(string button)
        {
            // The caption stays null until the box is answered, so a caller can wait on caption[0]
            // != null, as the damaged-file loop does.
            string[] caption = new string[1];
            // A Forms timer ticks on the UI thread, also inside the modal loop of a box being
            // shown, so the box is found and clicked while the click that opened it is still
            // blocked.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100, Enabled = true };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms)
                    foreach (Control c in box.Controls)
                        if (!(box is MainForm) && c.Text.Replace("&", "") == button)
                        {
                            timer.Stop();
                            caption[0] = box.Text;
                            ((Button)c).PerformClick();
                            return;
                        }
            };
            return caption;
        }

        /// <summary>The editor on a WAV file, as the end of power mode's WAV conversion leaves it.</summary>
        private void OpenEditor(string wav)
        {
            F<Label>("modeLabel").Text = "Power Mode";
            F<TextBox>("targetPathBox").Text = folder;
            F<ConversionBridge>("Converter").ShowConvertPage(wav);
        }

        /// <summary>Records every "name=text" that the control and the controls in it show.</summary>
        private static HashSet<string> Watch(Control control, HashSet<string> seen = null)
        {
            // One set is passed down the whole tree, so every descendant adds into the same
            // result, and each text a control takes stays recorded after it changes again.
            // Controls added after the call are not watched.
            HashSet<string> into = seen = seen ?? new HashSet<string>();
            control.TextChanged += delegate { into.Add(control.Name + "=" + control.Text); };
            foreach (Control child in control.Controls) Watch(child, seen);
            return seen;
        }

        [Fact]
        public void PowerModeNextConvertsToWavAndOpensTheEditor()
        {
            using (Open("iPhone_1G", "Power", false))
            {
                // Watching starts before the click, so the labels' texts during the run are
                // caught; Superset then only requires the expected pairs to be among them.
                HashSet<string> shown = Watch(F<TabPage>("progressTab"));
                Click(F<Button>("powerModeButton"));
                Assert.Same(F<TabPage>("powerWizardTab"), F<TabControl>("makerTabs").SelectedTab);
                Assert.Equal("iPhone (2G)", F<ComboBox>("deviceCombo").Text);
                Assert.Equal("VideoWizard", F<ComboBox>("profileCombo").Text);
                // What Select File fills in, and the default target folder.
                F<TextBox>("fileNameBox").Text = Tone("song.wav", 6);
                F<TextBox>("targetPathBox").Text = folder;

                Click(F<Button>("powerNextButton"));
                WaitFor(() => EditorOpen);

                // The converted file keeps the tone's 16-bit PCM format and its six-second length.
                Assert.Equal("pcm_s16le,wav,6", Probe(At("ConvertedAudio.wav")));
                Assert.Equal("Conversion Complete", Status);
                Assert.Superset(new HashSet<string> { "lblC1PDescription=Convert Audio Into Editing Format", "lblC1PVCompleted=99%",
                    "lblC1PVS1=1034 KB", "lblC1PVS2=1411.3 kbps", "lblC1PVS4=6.0s", "lblC1PVS5=6s", "lblC1PVTimeLeft=00h 00m 00s" }, shown);
                Assert.Contains("Bitrate: 1411.3 kbps", F<RichTextBox>("logBox").Text);
                // The program's path uses backslashes, so they are turned to '/' before comparing
                // with At.
                Assert.Equal(At("ConvertedAudio.wav"), F<Bar>("playerBar").FileName.Replace('\\', '/'));
                // 6 seconds at 44100 frames per second are 264600 frames, and frames divided by
                // the rate make the bar's length exactly 6.0.
                Assert.Equal(6.0, Get<double>(F<Bar>("playerBar"), "length"));
            }
        }

        [Fact]
        public void EditorSelectionFollowsTheBarAndTheBoxes()
        {
            using (Open("iPhone_1G", "Power", false))
            {
                OpenEditor(Tone("ConvertedAudio.wav", 6));
                Bar bar = F<Bar>("playerBar");
                NumericUpDown start = F<NumericUpDown>("startSecondsBox"), end = F<NumericUpDown>("endSecondsBox"), length = F<NumericUpDown>("durationBox");
                int width = bar.Width;
                // Pixel positions come from integer division of the width, so the seconds are only
                // close to 1 and 3; the asserts compare to one decimal place.
                Drag(bar, width / 2, width / 3, width / 6);
                Assert.Equal(1.0, (double)start.Value, 1);
                Assert.Equal(3.0, (double)end.Value, 1);
                Assert.Equal(2.0, (double)length.Value, 1);

                // Setting Start and then Length derives End as their sum, 2 + 3 = 5, and the bar's
                // selection follows both edges.
                start.Value = 2;
                length.Value = 3;
                Assert.Equal(5, end.Value);
                Assert.Equal(2.0, Get<double>(bar, "selStart"));
                Assert.Equal(5.0, Get<double>(bar, "selEnd"));
                // A typed End moves the bar, and the bar's event brings Length along.
                end.Value = 4.5m;
                // End 4.5 minus Start 2 gives Length 2.5.
                Assert.Equal(2.5m, length.Value);
                // Length's text stayed "3", which Mono's box takes as its own update; passing through changes
                // nothing, a number typed next still counts.
                Click(length, "OnLeave");
                Assert.Equal(4.5m, end.Value);
                // Typing 4 and leaving gives End = 2 + 4 = 6, the end of the file.
                length.Text = "4";
                Click(length, "OnLeave");
                Assert.Equal(6, end.Value);
                Assert.Equal(6.0, Get<double>(bar, "selEnd"));

                // Three decimal places set both the step, 0.001, and the places shown by each
                // number box.
                F<NumericUpDown>("decimalPlacesBox").Value = 3;
                Assert.Equal(0.001m, start.Increment);
                Assert.Equal(3, length.DecimalPlaces);

                // The bar was fitted to its parent's view on load, so zoom in doubles W to 2W and
                // zoom out gives max(2W / 2, min(2W, W)) = W.
                Click(F<Button>("zoomInButton"));
                Assert.Equal(2 * width, bar.Width);
                Click(F<Button>("zoomOutButton"));
                Assert.Equal(width, bar.Width);
            }
        }

        [Fact]
        public void PreviewEditsTheSelectionIntoEditedAudioAndPlaysIt()
        {
            using (Open("iPhone_1G", "Power", false))
            {
                OpenEditor(Tone("ConvertedAudio.wav", 6));
                F<NumericUpDown>("startSecondsBox").Value = 1;
                F<NumericUpDown>("durationBox").Value = 2;
                F<NumericUpDown>("fadeInBox").Value = 0.5m;
                F<NumericUpDown>("fadeOutBox").Value = 0.5m;
                F<NumericUpDown>("volumeBox").Value = 0.5m;
                Button preview = F<Button>("previewButton");

                // Sox takes its numbers with a point also where the user's decimal separator is a comma.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                Click(preview);
                // Without a sound card Mono plays into a silent device, so the play succeeds here.
                WaitFor(() => Status == "Conversion Complete" && preview.Text == "Stop");
                // Restored before Probe and Peak, whose double.Parse would misread "2.500000"
                // under a comma culture.
                Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                Assert.Equal("pcm_s16le,wav,2.5", Probe(At("EditedAudio.wav")));
                // A volume of 0.5 should halve the amplitude, so the edited file's peak over the
                // source's peak is compared with 0.5 to two places.
                Assert.Equal(0.5, Peak(At("EditedAudio.wav")) / Peak(At("ConvertedAudio.wav")), 2);
                // A second click on the button, now labelled Stop, ends playback and restores its
                // label.
                Click(preview);
                Assert.Equal("Preview", preview.Text);
            }
        }

        [Fact]
        public void CreateRingtoneMakesAnM4rForAppleAddsItToItunesAndRestartsTheWizard()
        {
            using (Open("iPhone_1G", "Power", true))
            {
                OpenEditor(Tone("ConvertedAudio.wav", 6));
                // The start page leaves the help browser filling its tab, which the interstitial asks for.
                F<GeckoWebBrowser>("helpBrowser").Dock = DockStyle.Fill;
                F<TextBox>("outputTitleBox").Text = "My Tone";
                F<NumericUpDown>("startSecondsBox").Value = 1;
                F<NumericUpDown>("durationBox").Value = 3;

                Click(F<Button>("createRingtoneButton"));
                Assert.Contains("/interstitial/index.php?source=CPC", F<GeckoWebBrowser>("adBrowser").Url.ToString());
                Assert.Contains("/videowizard/power/1.php", F<GeckoWebBrowser>("videoBrowser").Url.ToString());
                // Checked before waiting: the wizard has already restarted while the ringtone job
                // still runs.
                Assert.Equal("", F<TextBox>("fileNameBox").Text);
                WaitFor(() => Status == "Conversion Complete");

                Assert.Equal("aac,mov,3.5", Probe(At("My Tone.m4r")));
                // The same file is expected under HOME's Music/iTunes folder, with the iTunes flag
                // set in Open.
                Assert.Equal("aac,mov,3.5", Probe(Environment.GetEnvironmentVariable("HOME") + "/Music/iTunes/My Tone.m4r"));
                // Both working WAV files are removed once the ringtone is made.
                Assert.False(File.Exists(At("ConvertedAudio.wav")));
                Assert.False(File.Exists(At("EditedAudio.wav")));
            }
        }

        [Fact]
        public void ProgressTabSetsThePriorityQueuesTheNextAndCancelDeletesThePartialOutput()
        {
            using (Open("iPhone_1G", "Power", false))
            {
                string song = Tone("song.wav", 6), fifo = At("slow.wav");
                // mkfifo makes a named pipe, so the program reads from a source that never reaches
                // end of file while the writer waits.
                Run("mkfifo", "\"" + fifo + "\"");
                // A source that stalls: the start of a WAV file, then nothing until the test ends.
                ManualResetEvent ended = new ManualResetEvent(false);
                new Thread(delegate()
                {
                    try
                    {
                        // Opening a pipe for writing blocks until a reader opens it, so this
                        // thread waits here until the preview's sox starts reading.
                        using (FileStream pipe = new FileStream(fifo, FileMode.Open, FileAccess.Write))
                        {
                            // 200000 bytes are the WAV header and about 1.1 s of the stereo 16-bit
                            // tone, at 44100 × 4 = 176400 bytes per second.
                            pipe.Write(File.ReadAllBytes(song), 0, 200000);
                            pipe.Flush();
                            // Holding the pipe open keeps sox waiting for more input; the
                            // IOException catch covers the pipe breaking once the reader is gone.
                            ended.WaitOne();
                        }
                    }
                    catch (IOException) { }
                }) { IsBackground = true }.Start();
                OpenEditor(song);
                F<TextBox>("fileNameBox").Text = fifo;
                Click(F<Button>("previewButton"));
                // More than 100000 bytes of EditedAudio.wav show that sox is running and has
                // written output from the pipe.
                WaitFor(() => File.Exists(At("EditedAudio.wav")) && new FileInfo(At("EditedAudio.wav")).Length > 100000);

                F<ComboBox>("progressCpuUsageCombo").Text = "Low";
                // "Low" is expected to give the running sox a nice value of 19.
                Assert.Equal("19", NiceOf(fifo));

                F<TextBox>("fileNameBox").Text = song;
                Click(F<Button>("powerNextButton"));
                // The new WAV job must wait behind the running preview, so no VideoInfo.exe line
                // has reached the log yet.
                Assert.DoesNotContain("VideoInfo.exe", F<RichTextBox>("logBox").Text);

                // Answer is set up before Cancel so that the confirmation box Cancel opens is
                // answered Yes.
                string[] asked = Answer("Yes");
                Click(F<Button>("progressCancelButton"));
                // The caption is already filled when Click returns, so the box was answered inside
                // the cancel click.
                Assert.Equal("Abort Conversion", asked[0]);
                WaitFor(() => File.Exists(At("ConvertedAudio.wav")) && Status == "Conversion Complete");
                // After the abort the queued job runs to completion, the partial edit is deleted
                // and no sox reads the pipe any longer.
                Assert.False(File.Exists(At("EditedAudio.wav")));
                Assert.Equal("none", NiceOf(fifo));
                // Releases the writer thread, which then closes its end of the pipe.
                ended.Set();
            }
        }

        /// <summary>The nice value of the running sox that reads the file, or "none".</summary>
        private static string NiceOf(string file)
        {
            // Each numeric folder in /proc is a process; entries such as /proc/sys have no cmdline
            // file, and processes may end during the scan, and the IOException either throws is
            // caught so the entry is skipped.
            foreach (string process in Directory.GetDirectories("/proc"))
            {
                try
                {
                    string command = File.ReadAllText(process + "/cmdline");
                    // cmdline separates arguments with NUL, so "sox\0" matches a program started
                    // as exactly "sox". In stat the command name sits in parentheses, and the text
                    // after ')' starts with a space, so item 0 is empty, item 1 is field 3 and
                    // item 17 is field 19, the nice value.
                    if (command.StartsWith("sox\0") && command.Contains(file))
                        return File.ReadAllText(process + "/stat").Split(')')[1].Split(' ')[17];
                }
                catch (IOException) { }
            }
            return "none";
        }

        [Fact]
        public void ConsoleLogsToolLinesCopiesThemWithoutFrameLinesAndAnErrorLineShowsItsCode()
        {
            using (Open("iPhone_1G", "Power", false))
            {
                F<TextBox>("fileNameBox").Text = At("missing.wav");
                F<TextBox>("targetPathBox").Text = folder;
                string[] caption = Answer("OK");
                Click(F<Button>("powerNextButton"));
                WaitFor(() => Status == "Conversion Complete");

                // A missing input is expected to give 102816, the same code the error-line test
                // gets from a "no such file or directory" line.
                Assert.Equal("Failed to Convert Video (Error Code: 102816)", caption[0]);
                RichTextBox log = F<RichTextBox>("logBox");
                // The logged command names the tool by a Windows-style Tools\FFmpeg path, and the
                // tool's own error line follows it.
                Assert.Contains("\\Tools\\FFmpeg\\ffmpeg.exe -y -i \"" + At("missing.wav") + "\" -acodec pcm_s16le", log.Text);
                Assert.Contains("missing.wav: no such file or directory", log.Text);
                Assert.False(EditorOpen);

                F<ConversionBridge>("Converter").AppendLogLine("frame=   25 fps=0.0 q=0.0 size=       0kB");
                Click(F<Button>("copyConsoleButton"));
                Assert.Contains("missing.wav: no such file or directory", Clipboard.GetText());
                // Copy keeps the error line but leaves out frame lines.
                Assert.DoesNotContain("frame=", Clipboard.GetText());
                Click(F<Button>("clearConsoleButton"));
                Assert.Equal("", log.Text);
                // Frame lines alone leave nothing to copy; the clipboard keeps what it had.
                F<ConversionBridge>("Converter").AppendLogLine("frame=   50 fps=0.0 q=0.0 size=       0kB");
                Click(F<Button>("copyConsoleButton"));
                // After Clear the log holds only a frame line, and the clipboard still has the
                // earlier text, so this copy wrote nothing.
                Assert.Contains("missing.wav", Clipboard.GetText());

                // Files FFmpeg can't read fail the same way, in the bundled build's words.
                byte[] noise = new byte[20000];
                // Seed 1 makes the same noise bytes on every run, so each damaged file fails the
                // same way each time.
                new Random(1).NextBytes(noise);
                // Each pair holds a file name and the code it should give; the two noise files
                // differ only in extension.
                foreach (string[] damaged in new[] { new[] { "damaged.mp3", "102817" }, new[] { "damaged.wav", "102812" } })
                {
                    File.WriteAllBytes(At(damaged[0]), noise);
                    F<TextBox>("fileNameBox").Text = At(damaged[0]);
                    caption = Answer("OK");
                    Click(F<Button>("powerNextButton"));
                    // Status may still read "Conversion Complete" from the previous job, so the
                    // wait is on the answered caption.
                    WaitFor(() => caption[0] != null);
                    Assert.Equal("Failed to Convert Video (Error Code: " + damaged[1] + ")", caption[0]);
                    Assert.False(EditorOpen);
                }
            }
        }

        [Fact]
        public void TroubleshootChoicesGoIntoTheVideoWizardProfileAndTheClipLengthLimitsTheRingtone()
        {
            using (Open("HTC-Magic", "Normal", false))
            {
                // What Select File fills in, then the Troubleshoot tab's choices.
                F<Label>("fileLabel").Text = Tone("long.wav", 20);
                F<TextBox>("normalOutputDirBox").Text = folder;
                F<TextBox>("outputFileNameBox").Text = "long";
                F<ComboBox>("videoDecoderCombo").Text = "Alternate Decoder #2";
                F<ComboBox>("testAudioCombo").Text = "15 Seconds Long";

                // By the time the click returns, the Troubleshoot choices are saved in the
                // device's VideoWizard profile and can be read back from the user folder.
                Click(F<Button>("normalNextButton"));
                AudioProfile saved = (AudioProfile)XML.RootTypes.ProfileList.loadProfileList(home.UserFolder, "Profiles/HTC-Magic.xml")["VideoWizard"];
                // "15 Seconds Long" becomes a duration of 15; "Alternate Decoder #2" is expected
                // to turn AviSynth on with its automatic frame rate off.
                Assert.Equal(15, saved.Duration());
                Assert.True(saved.VideoAviSynthEnabled());
                Assert.False(saved.VideoAviSynthAutoFps());
                WaitFor(() => EditorOpen);

                Click(F<Button>("createRingtoneButton"));
                WaitFor(() => Status == "Conversion Complete");
                // The 20-second source gives a 15-second MP3, cut to the profile's duration.
                Assert.Equal("mp3,mp3,15", Probe(At("long.mp3")));
            }
        }

        // The rules the jobs rest on, on sessions of the window's own controller.

        private static void Set(object owner, string field, object value)
        {
            // GetField on the runtime type finds private fields declared on that type but not
            // private fields of a base class, so each named field must be declared on the exact
            // class.
            owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(owner, value);
        }

        /// <summary>
        /// Taken from the window's Converter, so sessions share the settings the window uses, as
        /// the iPhone test's iTunes switch relies on.
        /// </summary>
        private MainController Controller => Get<MainController>(F<ConversionBridge>("Converter"), "controller");

        /// <summary>A session of the job as the controller makes it, not yet started.</summary>
        private AudioEncodingSession Session(string codec, string device, string title, string output, int duration = 0, string file = "in.wav", AudioProfile profile = null)
        {
            // GetUninitializedObject runs no constructor: only the four fields set below have
            // values, and every other field of the session stays null or zero.
            AudioEncodingSession session = (AudioEncodingSession)FormatterServices.GetUninitializedObject(typeof(AudioEncodingSession));
            Set(session, "_zalnetraGUI", F<ConversionBridge>("Converter"));
            Set(session, "_controller", Controller);
            Set(session, "_queueItem", new AudioConversionJob(file, device, "p", title, output));
            // Without a given profile, the codec and the duration are the only parts a test
            // changes.
            Set(session, "_conversionProfile", profile ?? new AudioProfile("p", "flow", 0, duration, false, true, 0, true, codec, "CBR", 128, 2, 44100, 100, ""));
            return session;
        }

        [Fact]
        public void InfoAndProgressLinesFillTheResultTab()
        {
            using (Open("iPhone_1G", "Power", false))
            {
                HashSet<string> shown = Watch(F<TabPage>("progressTab"));
                AudioConversionFlow flow = new AudioConversionFlow(Session("MP3", "iPhone_1G", "tone", folder));
                // The video duration 1:05.5 is shown as 65s, and the later AudioDuration line does
                // not replace it.
                flow.ParseVideoInfo("VideoDuration=00:01:05.500");
                flow.ParseVideoInfo("AudioDuration=00:02:00.000");
                flow.ParseVideoInfo("DONE");
                // 13.04 s of 65.5 s is 19.9%, shown as 20%; the size and time are shown as 512 KB
                // and 13.0s.
                flow.ParseProgressOutput("size=     512kB time=13.04 bitrate= 321.6kbits/s", 0);
                Assert.Superset(new HashSet<string> { "lblC1PVS5=65s", "lblC1PVS1=512 KB", "lblC1PVS4=13.0s", "lblC1PVS2=321.6 kbps", "lblC1PVCompleted=20%" }, shown);

                // The encoder's Duration line counts once the edit step has reset the length; a profile duration wins.
                flow = new AudioConversionFlow(Session("MP3", "iPhone_1G", "tone", folder, 15));
                flow.BuildEditArguments();
                flow.ParseProgressOutput("  Duration: 00:00:40.00, start: 0.000000, bitrate: 1411 kb/s", 0);
                // The 40 s from the Duration line gives way to the profile's 15; then 15.02 s of
                // 15 s is shown as 99%, not more.
                Assert.Equal("15s", F<Label>("progressLengthLabel").Text);
                flow.ParseProgressOutput("size=     240kB time=15.02 bitrate= 128.1kbits/s", 0);
                Assert.Equal("99%", F<Label>("progressCompletedLabel").Text);
            }
        }

        [Fact]
        public void FrameRateGoesIntoTheAviSynthScriptThatTheWavConversionReads()
        {
            using (Open("iPhone_1G", "Power", false))
            {
                AudioConversionFlow flow = new AudioConversionFlow(Session("", "iPhone_1G", "ConvertedAudio", folder, 0, "/media/clip.mp4",
                    new AudioProfile("p", "flow", 0, 0, true, true, 0, true, "WAV", "CBR", 0, 2, 44100, 100, "")));
                flow.ParseVideoInfo("VideoFrameRate=29.970");
                flow.ParseVideoInfo("DONE");
                // "29.970" goes into the script as 29.97, and the conversion then reads the .avs,
                // joined to the folder with '\\', in place of the clip.
                Assert.Equal(new[] { "DirectShowSource(\"/media/clip.mp4\", fps=29.97, convertfps=true)" }, File.ReadAllLines(At("ConvertedAudio.avs")));
                Assert.Equal("-y -i \"" + folder + "\\ConvertedAudio.avs\" -acodec pcm_s16le \"" + folder + "\\ConvertedAudio.wav\"", flow.BuildConversionArguments("", 0));
            }
        }

        [Fact]
        public void ConverterVersionAndProfileMakeTheArguments()
        {
            using (Open("iPhone_1G", "Power", false))
            {
                AudioProfile profile = new AudioProfile("p", "flow", 5, 15, false, false, 0, false, "AAC-LC", "VBR", 128, 2, 44100, 50, "-x");
                AudioConversionFlow flow = new AudioConversionFlow(Session("", "iPhone_1G", "tone", "/out", profile: profile));
                flow.ParseFFmpegVersion("FFmpeg version SVN-r15000, Copyright (c) 2000-2008 Fabrice Bellard, et al.");
                // The input is EditedAudio.wav in the settings' folder, while the output goes to
                // the job's "/out"; only the start and end are compared, around the timestamp.
                string args = flow.BuildConversionArguments("", 0);
                Assert.StartsWith("-y -i \"" + folder + "\\EditedAudio.wav\" -f mp4 -metadata title=\"tone\" -timestamp ", args);
                // The profile's 5 and 15 become -ss 5 -t 15, and its extra "-x" comes just before
                // the output path; revision 15000 is expected to select libfaac.
                Assert.EndsWith("-vn -ss 5 -t 15 -acodec libfaac -ac 2 -ar 44100 -ab 128k -vol 128 -x \"/out\\tone.m4r\"", args);
                flow.ParseFFmpegVersion("FFmpeg version SVN-r19400, stand-in running the system ffmpeg");
                // Revision 19400 is expected to select the aac encoder instead.
                Assert.Contains(" -acodec aac ", flow.BuildConversionArguments("", 0));
            }
        }

        [Fact]
        public void ErrorLinesSetTheirCodesAndProgressLinesKeepThem()
        {
            using (Open("iPhone_1G", "Power", false))
            {
                AudioConversionFlow flow = new AudioConversionFlow(Session("MP3", "iPhone_1G", "tone", folder));
                // Each line is followed by the code it should leave; the last, a progress line,
                // must keep 102816 from the line before it rather than clear it.
                string[] lines = { "Unknown encoder 'libfaac'", "102106", "Could not find input stream matching output stream #0.0", "100322",
                    "Error while opening codec for output stream #0.0 - maybe incorrect parameters", "100503",
                    "/media/a.wav: no such file or directory", "102816", "size=       1kB time=0.50 bitrate=  16.0kbits/s", "102816" };
                for (int i = 0; i < lines.Length; i += 2)
                {
                    flow.ParseProgressOutput(lines[i], 0);
                    Assert.Equal(lines[i + 1], flow.GetErrorCode().ToString());
                }
            }
        }

        [Fact]
        public void OutputNamesFollowTheCodecTheDeviceAndTheTitle()
        {
            using (Open("iPhone_1G", "Power", false))
            {
                Func<string, string, string, string, string> name = (codec, device, title, output) =>
                    new AudioConversionFlow(Session(codec, device, title, output)).GetOutputPath();
                // AAC-LC gives .m4r for an iPhone device and .m4a otherwise; the title
                // ConvertedAudio gives .wav with both AAC-LC and MP3; an empty output folder falls
                // back to the settings' folder.
                Assert.Equal("/out\\tone.m4r", name("AAC-LC", "iPhone_2G", "tone", "/out"));
                Assert.Equal("/out\\tone.m4a", name("AAC-LC", "HTC-Magic", "tone", "/out"));
                Assert.Equal("/out\\tone.mp3", name("MP3", "iPhone_1G", "tone", "/out"));
                Assert.Equal("/out\\tone.wma", name("WMA", "HTC-Magic", "tone", "/out"));
                Assert.Equal("/out\\ConvertedAudio.wav", name("AAC-LC", "HTC-Magic", "ConvertedAudio", "/out"));
                Assert.Equal("/out\\ConvertedAudio.wav", name("MP3", "iPhone_2G", "ConvertedAudio", "/out"));
                Assert.Equal(folder + "\\tone.wav", name("WAV", "HTC-Magic", "tone", ""));
            }
        }

        [Fact]
        public void VideoInfoDoneAfterTheToolExitsResumesTheWavConversion()
        {
            using (Open("iPhone_1G", "Power", false))
            {
                // A session on the device's "WAV Conversion" profile, reading a real six-second
                // tone.
                AudioEncodingSession session = Session("", "iPhone_1G", "ConvertedAudio", folder, 0, Tone("song.wav", 6), Controller.GetAudioProfile("iPhone_1G", "WAV Conversion"));
                GenericEncoderFlow flow = new GenericEncoderFlow(session);
                // The runner is also made without a constructor and given only its session, and
                // the session is then linked to the flow and the runner.
                ConversionRunner runner = (ConversionRunner)FormatterServices.GetUninitializedObject(typeof(ConversionRunner));
                Set(runner, "m_session", session);
                Set(session, "_encodingFlow", flow);
                Set(session, "_jobprocess", runner);

                // State 1 returns -1 rather than a next state; the VideoInfo DONE line that
                // arrives afterwards carries the job on to the WAV file and the editor.
                Assert.Equal(-1, flow.ChangeState(1));
                flow.ParseConsoleLine(1, "Tools\\VideoInfo\\VideoInfo.exe", "DONE");
                WaitFor(() => EditorOpen);
                Assert.Equal("pcm_s16le,wav,6", Probe(At("ConvertedAudio.wav")));
                Assert.Equal(0, flow.ChangeState(2));
            }
        }

        [Fact]
        public void IphoneFlowChecksTheRingtoneBeforeAddingItToItunes()
        {
            using (Open("iPhone_1G", "Power", false))
            {
                iPhoneSoxFfmpegEncoderFlow flow = new iPhoneSoxFfmpegEncoderFlow(Session("AAC-LC", "iPhone_1G", "tone", folder));
                // The inner flow holds the error code that the checks below read.
                AudioConversionFlow steps = Get<AudioConversionFlow>(flow, "conversionFlow");
                Assert.Equal(2, flow.ChangeState(1));
                Assert.Equal(3, flow.ChangeState(2));
                // No file, 999 bytes and 1000 bytes give codes 100000, 100001 and 0, so 1000 bytes
                // is the smallest size that passes; with iTunes adding off, state 3 returns 0 each
                // time.
                int[] sizes = { -1, 999, 1000 }, codes = { 100000, 100001, 0 };
                for (int i = 0; i < 3; i++)
                {
                    if (sizes[i] >= 0) File.WriteAllBytes(At("tone.m4r"), new byte[sizes[i]]);
                    // Reset each round so that a code from the round before can't carry over.
                    steps.SetErrorCode(0);
                    Assert.Equal(0, flow.ChangeState(3));
                    Assert.Equal(codes[i], steps.GetErrorCode());
                }
                // Turning iTunes adding on through the controller's settings makes state 3 lead on
                // to 4.
                Controller.GetAppSettings().GetAdvancedSettings().GetOutput().SetAutoItunesAdd(true);
                Assert.Equal(4, flow.ChangeState(3));
                Assert.Equal(0, flow.ChangeState(4));
                Assert.Equal(0, steps.GetErrorCode());
                File.Delete(At("tone.m4r"));
                // With the ringtone deleted, state 4 still returns 0 but sets code 300000.
                Assert.Equal(0, flow.ChangeState(4));
                Assert.Equal(300000, steps.GetErrorCode());
            }
        }
    }
}
