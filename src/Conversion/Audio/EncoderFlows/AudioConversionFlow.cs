/*
 * Builds the command-line arguments for one audio conversion job and turns the external tools'
 * output lines back into session state. The constructor fixes the output path from the profile
 * codec, device, title and output folder. The edit arguments write EditedAudio.wav into the temp
 * folder, and the conversion arguments read that same file unless the title is "ConvertedAudio",
 * in which case they read the source file or an .avs script. The add arguments then point at the
 * finished file. The Parse methods are fed output one line at a time and share durationSeconds,
 * where -1 means not yet read and 0 makes ParseProgressOutput take the length from the converter's
 * Duration line. ParseFFmpegVersion sets the revision that BuildConversionArguments uses to choose
 * the AAC encoder, and CleanUp reports any error code or library failure gathered along the way.
 */
using System;
using System.Text.RegularExpressions;
using Zalnetra.ShellProcess;
using System.IO;

namespace Zalnetra.Conversion.Audio.EncoderFlows
{
    class AudioConversionFlow
    {
        /// <summary>
        /// Supplies the profile, the queue item, the paths and every UI and log sink; all of this
        /// class's reads and writes go through it.
        /// </summary>
        private AudioEncodingSession session;

        /// <summary>
        /// Set once in the constructor, so both the elapsed time and the time-left estimate are
        /// measured from construction, not from when a tool starts.
        /// </summary>
        private DateTime startTime;

        /// <summary>
        /// Fixed in the constructor and never changed; it is both the conversion target and the
        /// base for the .avs script path.
        /// </summary>
        private string outputPath;

        /// <summary>
        /// Stays 0 until ParseErrorLine or SetErrorCode sets it; any positive value makes CleanUp
        /// show the failure dialog.
        /// </summary>
        private int errorCode;

        /// <summary>
        /// Stays 0 when no version line was parsed, and 0 falls below the AAC threshold in
        /// BuildConversionArguments, so libfaac is chosen in that case.
        /// </summary>
        private int ffmpegRevision;

        /// <summary>
        /// Holds -1 until a length is read, 0 when a read failed or after DONE normalises it, and
        /// otherwise a length in whole seconds that is the denominator for the progress percentage.
        /// </summary>
        private double durationSeconds;

        /// <summary>
        /// Uses the same -1 sentinel as durationSeconds; it is only used to log the rate and to
        /// write the automatic fps into the .avs script.
        /// </summary>
        private double frameRate;

        /// <summary>
        /// Set true only when ParseVideoInfo sees the DONE line; nothing in this class clears it
        /// again.
        /// </summary>
        private bool done;

        /// <summary>
        /// Set from outside through SetOutOfOrder; when DONE arrives with it set, it is cleared and
        /// a shell command is started.
        /// </summary>
        private bool outOfOrder;

        /// <summary>
        /// Set when the library tool prints a line starting with "Failed"; CleanUp shows a separate
        /// dialog for it.
        /// </summary>
        private bool iTunesFailed;

        /// <summary>
        /// These four strings are compared with the profile's AudioCodec() value to choose the
        /// extension, the -f format flag and the -acodec encoder.
        /// </summary>
        private const string CodecAac = "AAC-LC";

        private const string CodecMp3 = "MP3";

        private const string CodecWav = "WAV";

        private const string CodecWma = "WMA";

        public AudioConversionFlow(AudioEncodingSession session)
        {
            // The checks run in sequence, so the later ones win. AAC for an iPhone device gives
            // .m4r, MP3 gives .mp3, and the "ConvertedAudio" title, which is always decoded to PCM,
            // overrides everything with .wav.
            string extension = "";
            // With AAC alone the extension is .m4a. A codec that matches none of the four
            // constants leaves the extension empty.
            if (session.GetAudioProfile().AudioCodec() == CodecAac)
            {
                extension = ".m4a";
            }
            if (session.GetAudioProfile().AudioCodec() == CodecWav)
            {
                extension = ".wav";
            }
            if (session.GetAudioProfile().AudioCodec() == CodecWma)
            {
                extension = ".wma";
            }
            this.session = session;
            startTime = DateTime.Now;
            if (session.GetAudioProfile().AudioCodec() == CodecAac && this.session.GetQueueItem().GetDevice().StartsWith("iPhone"))
            {
                extension = ".m4r";
            }
            if (session.GetAudioProfile().AudioCodec() == CodecMp3)
            {
                extension = ".mp3";
            }
            if (this.session.GetQueueItem().GetTitle() == "ConvertedAudio")
            {
                extension = ".wav";
            }
            // An empty output setting sends the file to the temp folder. For example, output
            // "D:\Out", title "Song" and codec MP3 give "D:\Out\Song.mp3".
            if (this.session.GetQueueItem().GetOutput() == "")
            {
                outputPath = this.session.GetTempPath() + "\\" + this.session.GetQueueItem().GetTitle() + extension;
            }
            else
            {
                outputPath = this.session.GetQueueItem().GetOutput() + "\\" + this.session.GetQueueItem().GetTitle() + extension;
            }
            errorCode = 0;
            ffmpegRevision = 0;
            // -1 marks duration and frame rate as not yet read, so ParseVideoInfo can tell whether
            // an AudioDuration line should fill the duration in.
            durationSeconds = -1d;
            frameRate = -1d;
            done = false;
            outOfOrder = false;
            iTunesFailed = false;
        }

        public string GetOutputPath()
        {
            return outputPath;
        }

        public int GetErrorCode()
        {
            return errorCode;
        }

        public bool IsDone()
        {
            return done;
        }

        public void SetErrorCode(int value)
        {
            errorCode = value;
        }

        public void SetOutOfOrder(bool value)
        {
            outOfOrder = value;
        }

        /// <summary>
        /// Removes the converted file. A failed delete is logged with the exception and is not
        /// rethrown, so the caller carries on.
        /// </summary>
        public void DeleteOutputFile()
        {
            string text = outputPath;
            try
            {
                session.LogWarning("DELETE: " + text);
                ShellRunner.DeleteFile(text);
            }
            catch (Exception e)
            {
                session.LogStatus("Error Code: 0000401 - Could not delete the following file: " + text);
                session.LogStatus("Exception raised: " + Environment.NewLine + e);
            }
        }

        /// <summary>
        /// Removes the .avs script written during the DONE step, then shows any error dialogs. The
        /// script path swaps the last four characters of outputPath, so "C:\tmp\Song.mp3" becomes
        /// "C:\tmp\Song.avs".
        /// </summary>
        public void CleanUp()
        {
            if (session.GetAudioProfile().VideoAviSynthEnabled())
            {
                string text = outputPath;
                text = text.Substring(0, text.Length - 4) + ".avs";
                try
                {
                    session.LogWarning("DELETE: " + text);
                    ShellRunner.DeleteFile(text);
                }
                catch (Exception e)
                {
                    session.LogStatus("Error Code: 000401 - Could not delete the following file: " + text);
                    session.LogStatus("Exception raised: " + Environment.NewLine + e);
                }
            }
            // Both failure kinds are checked, so a library failure is reported even when the
            // conversion itself set no error code.
            if (errorCode > 0 || iTunesFailed)
            {
                ShowConversionErrors();
            }
        }

        /// <summary>
        /// Looks for ffmpeg.exe under the startup folder's Tools\FFmpeg, then tries the same path
        /// with the nested app folders removed. When neither file exists, the user is warned but
        /// the path is still returned, so the caller gets a path that does not exist.
        /// </summary>
        public string ResolveConverterPath()
        {
            string text = session.GetStartupPath() + "\\Tools\\FFmpeg\\ffmpeg.exe";
            // For example, a startup path of "X\Sample Studio\Video Converter App" gives "X\Sample
            // Studio\Video Converter App\Tools\FFmpeg\ffmpeg.exe", and this fallback becomes
            // "X\FFmpeg\ffmpeg.exe".
            string fallbackPath = text.Replace("Sample Studio\\Video Converter App\\Tools\\", "");
            if (!ShellRunner.FileExists(text))
            {
                text = fallbackPath;
            }
            if (!ShellRunner.FileExists(text))
            {
                string message = "The conversion core could not be found.";
                session.LogLine("MSG - Converter - Error Code: 100010");
                session.ShowMessageBox("Failed to Convert Video (Error Code: 100010)", message, "OK", "Exclamation");
            }
            return text;
        }

        /// <summary>
        /// Builds one dialog for the error code and another for the library failure, so both can
        /// appear one after the other. Only codes 100326 and 100503 get an extra explanatory line.
        /// </summary>
        private void ShowConversionErrors()
        {
            if (errorCode > 0)
            {
                string text = "Your video failed to convert. Error Code: " + errorCode + "\n";
                if (errorCode == 100326)
                {
                    text += "Your converted video could not be created in the specified directory.\n";
                }
                if (errorCode == 100503)
                {
                    text += "Your video could not be converted due to a bad bitrate, framerate or resolution setting.\n";
                }
                text += "Please check the Troubleshooting area in the Help section for more details.\n";
                session.LogLine("MSG - Converter - Error Code: " + errorCode);
                session.ShowMessageBox("Failed to Convert Video (Error Code: " + errorCode + ")", text, "OK", "Exclamation");
            }
            if (iTunesFailed)
            {
                string message = "Your converted video could not be added to your iTunes Library.\n";
                message += "Please see the Troubleshooting section in the Help menu for more details.\n";
                session.LogLine("MSG - Converter - Error Code: 400000");
                session.ShowMessageBox("Failed to Add Video to iTunes", message, "OK", "Exclamation");
            }
        }

        /// <summary>
        /// Formats the time since construction as two-digit fields, for example "01h 05m 09s".
        /// Hours come from TimeSpan.Hours, so whole days are not counted.
        /// </summary>
        public void ReportElapsedTime()
        {
            TimeSpan timeSpan = DateTime.Now.Subtract(startTime);
            string[] array = new string[6];
            array[0] = timeSpan.Hours.ToString("00");
            array[1] = "h ";
            array[2] = timeSpan.Minutes.ToString("00");
            array[3] = "m ";
            array[4] = timeSpan.Seconds.ToString("00");
            array[5] = "s";
            session.SetTimeElapsed(string.Concat(array));
        }

        /// <summary>
        /// Wraps the queue item's source file in double quotes so that a path with spaces stays one
        /// argument.
        /// </summary>
        public string BuildInputArgument()
        {
            string text = "\"<%inputfile%>\"";
            text = text.Replace("<%inputfile%>", session.GetQueueItem().GetFile());
            return text;
        }

        public string GetInputSwitch()
        {
            return "-i";
        }

        /// <summary>
        /// Builds the converter command by first assembling a template with &lt;%name%&gt;
        /// placeholders and then filling in every placeholder in one pass at the end. The switches
        /// are added only when their profile value differs from the default.
        /// </summary>
        public string BuildConversionArguments(string flowName, int passNumber)
        {
            string text = "-y -i \"<%inputfile%>\" ";
            // WMA gets no -f flag, so the converter picks the container from the output file's
            // .wma extension.
            if (session.GetAudioProfile().AudioCodec() == CodecAac)
            {
                text += "-f mp4 ";
            }
            else if (session.GetAudioProfile().AudioCodec() == CodecMp3)
            {
                text += "-f mp3 ";
            }
            else if (session.GetAudioProfile().AudioCodec() == CodecWav)
            {
                text += "-f wav ";
            }
            // en-US fixes the timestamp's digits and separators, whatever the current culture is.
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("en-US");
            if (session.GetAudioProfile().AudioCodec() == CodecAac)
            {
                text = text + "-metadata title=\"<%title%>\" -timestamp \"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", provider) + "\" ";
            }
            text += "-vn ";
            if (session.GetAudioProfile().Position() != 0)
            {
                text += "-ss <%position%> ";
            }
            if (session.GetAudioProfile().Duration() != 0)
            {
                text += "-t <%duration%> ";
            }
            // The encoder depends on the revision read by ParseFFmpegVersion, so that parse has to
            // run before this method for the newer "aac" encoder to be chosen.
            if (session.GetAudioProfile().AudioCodec() == CodecAac)
            {
                if (ffmpegRevision < 19375)
                {
                    text += "-acodec libfaac ";
                }
                else
                {
                    text += "-acodec aac ";
                }
            }
            else
            {
                if (session.GetAudioProfile().AudioCodec() == CodecWav)
                {
                    text += "-acodec pcm_s16le ";
                }
                else
                {
                    if (session.GetAudioProfile().AudioCodec() == CodecMp3)
                    {
                        text += "-acodec libmp3lame ";
                    }
                    else
                    {
                        if (session.GetAudioProfile().AudioCodec() == CodecWma)
                        {
                            text += "-acodec wmav2 ";
                        }
                    }
                }
            }
            if (session.GetAudioProfile().AudioChannels() != 0)
            {
                text += "-ac <%stereo%> ";
            }
            if (session.GetAudioProfile().AudioSampleRate() != 0)
            {
                text += "-ar <%samplerate%> ";
            }
            // The bitrate switch is always added, with a "k" suffix, so a profile bitrate of 128
            // becomes "-ab 128k".
            text += "-ab <%abitrate%>k ";
            if (session.GetAudioProfile().AudioVolume() != 100)
            {
                text += "-vol <%volume%> ";
            }
            if (session.GetAudioProfile().AudioCli() != "")
            {
                text += "<%audiocli%> ";
            }
            text += "\"<%outputfile%>\"";
            // The "ConvertedAudio" title throws away the template built above and decodes straight
            // to 16-bit PCM WAV. Its input is the .avs script when AviSynth is enabled, and the
            // source file otherwise.
            if (session.GetQueueItem().GetTitle() == "ConvertedAudio")
            {
                text = "-y -i \"<%inputfile%>\" -acodec pcm_s16le \"<%outputfile%>\"";
                if (session.GetAudioProfile().VideoAviSynthEnabled())
                {
                    string value = GetOutputPath();
                    value = value.Substring(0, value.Length - 4) + ".avs";
                    text = text.Replace("<%inputfile%>", value);
                }
                else
                {
                    text = text.Replace("<%inputfile%>", session.GetQueueItem().GetFile());
                }
            }
            else
            {
                // Every other title reads the EditedAudio.wav that BuildEditArguments writes into
                // the temp folder, so the edit pass has to finish before this conversion runs.
                text = text.Replace("<%inputfile%>", session.GetTempPath() + "\\EditedAudio.wav");
            }
            // Embedded double quotes in the title are backslash-escaped, so they do not close the
            // quoted metadata value early.
            text = text.Replace("<%title%>", session.GetQueueItem().GetTitle().Replace("\"", "\\\""));
            text = text.Replace("<%position%>", session.GetAudioProfile().Position().ToString());
            text = text.Replace("<%duration%>", session.GetAudioProfile().Duration().ToString());
            text = text.Replace("<%abitrate%>", session.GetAudioProfile().AudioBitrate().ToString());
            text = text.Replace("<%stereo%>", session.GetAudioProfile().AudioChannels().ToString());
            text = text.Replace("<%samplerate%>", session.GetAudioProfile().AudioSampleRate().ToString());
            // Maps a percentage onto a scale where 100 equals 256. For example, 50 gives 128 and
            // 150 gives 384. The switch is only present when the volume is not 100.
            double volumeVal = session.GetAudioProfile().AudioVolume() / 100.0 * 256.0;
            text = text.Replace("<%volume%>", ((int)volumeVal).ToString());
            text = text.Replace("<%audiocli%>", session.GetAudioProfile().AudioCli());
            text = text.Replace("<%outputfile%>", GetOutputPath());
            return text;
        }

        /// <summary>
        /// Builds the arguments for the editing tool: trim, then optional volume, fade and padding,
        /// with the output written to EditedAudio.wav in the temp folder. It also resets
        /// durationSeconds to 0, so the next converter run takes its length from the converter's
        /// own Duration line.
        /// </summary>
        public string BuildEditArguments()
        {
            session.SetTitle("Editing Audio - Please Wait");
            durationSeconds = 0d;
            string editedFile = session.GetTempPath() + "\\EditedAudio.wav";
            string arguments = "\"<%inputfile%>\" ";
            arguments += "\"<%outputfile%>\" ";
            // The trim length uses the same <%duration%> placeholder as the fade-out's middle
            // field, so both get the queue item's duration.
            arguments += "trim <%start%> <%duration%> ";
            if (session.GetQueueItem().GetVolume() != 0d)
            {
                arguments += "vol <%volume%> ";
            }
            // With both fades the fade-out is placed against the full duration. With only a
            // fade-out, the fade-in is written as 0.
            if (session.GetQueueItem().GetFadeIn() != 0d)
            {
                if (session.GetQueueItem().GetFadeOut() != 0d)
                {
                    arguments += "fade p <%fadein%> <%duration%> <%fadeout%> ";
                }
                else
                {
                    arguments += "fade p <%fadein%> ";
                }
            }
            else if (session.GetQueueItem().GetFadeOut() != 0d)
            {
                arguments += "fade p 0 <%duration%> <%fadeout%> ";
            }
            // Each optional clause ends in a space. When there is no pad clause the trailing space
            // is cut instead, so the string never ends with a space.
            if (session.GetQueueItem().GetGap() != 0d)
            {
                arguments += "pad 0 <%gap%>";
            }
            else
            {
                arguments = arguments.Substring(0, arguments.Length - 1);
            }
            // The queue values are doubles, and en-US forces a '.' decimal point, so 1,5 in a
            // comma culture is still written as 1.5.
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("en-US");
            arguments = arguments.Replace("<%inputfile%>", session.GetQueueItem().GetFile());
            arguments = arguments.Replace("<%outputfile%>", editedFile);
            arguments = arguments.Replace("<%start%>", session.GetQueueItem().GetStart().ToString(provider));
            arguments = arguments.Replace("<%duration%>", session.GetQueueItem().GetDuration().ToString(provider));
            arguments = arguments.Replace("<%fadein%>", session.GetQueueItem().GetFadeIn().ToString(provider));
            arguments = arguments.Replace("<%fadeout%>", session.GetQueueItem().GetFadeOut().ToString(provider));
            arguments = arguments.Replace("<%gap%>", session.GetQueueItem().GetGap().ToString(provider));
            arguments = arguments.Replace("<%volume%>", session.GetQueueItem().GetVolume().ToString(provider));
            return arguments;
        }

        /// <summary>
        /// Points the library tool at the finished output file, in quotes.
        /// </summary>
        public string BuildAddArguments()
        {
            string text = "-add \"<%inputfile%>\"";
            text = text.Replace("<%inputfile%>", outputPath);
            return text;
        }

        /// <summary>
        /// Reads one "Key=value" line from the media info tool. Duration and frame-rate lines fill
        /// the shared fields, and the DONE line logs the results, normalises the sentinels and
        /// writes the .avs script.
        /// </summary>
        public void ParseVideoInfo(string line)
        {
            Match match;
            if (line.StartsWith("VideoDuration"))
            {
                session.SetTitle("Accessing Video Properties");
                // The '.' in the pattern is unescaped, and the fractional group is ignored.
                // "VideoDuration=01:02:03.50" gives 3600 + 120 + 3 = 3723 seconds.
                match = Regex.Match(line, "VideoDuration=(\\d+):(\\d+):(\\d+).(\\d+)", RegexOptions.Compiled);
                try
                {
                    // When the line does not match, the groups are empty, double.Parse throws and
                    // the catch stores 0.
                    durationSeconds = double.Parse(match.Groups[1].Value) * 60.0 * 60.0 + double.Parse(match.Groups[2].Value) * 60.0 + double.Parse(match.Groups[3].Value);
                }
                catch (Exception)
                {
                    session.LogLine("MSG - VideoInfo - Video Duration could not be read");
                    durationSeconds = 0d;
                }
                // A nonzero profile duration replaces the measured length, because the conversion
                // is cut to that many seconds with -t.
                if (session.GetAudioProfile().Duration() != 0)
                {
                    durationSeconds = session.GetAudioProfile().Duration();
                }
            }
            if (line.StartsWith("VideoFrameRate"))
            {
                match = Regex.Match(line, "VideoFrameRate=(\\d+).(\\d+)", RegexOptions.Compiled);
                try
                {
                    // Whole part plus scaled fraction: "VideoFrameRate=29.97" gives 29 + 0.97 =
                    // 29.97.
                    frameRate = double.Parse(match.Groups[1].Value) + ToFraction(match.Groups[2].Value);
                }
                catch (Exception)
                {
                    session.LogLine("MSG - VideoInfo - Video Framerate could not be read");
                    frameRate = 0d;
                }
            }
            if (line.StartsWith("AudioDuration"))
            {
                match = Regex.Match(line, "AudioDuration=(\\d+):(\\d+):(\\d+).(\\d+)", RegexOptions.Compiled);
                try
                {
                    // The audio length is used only when no video duration was stored before it. A
                    // failed video parse leaves 0, not -1, so it blocks this line as well.
                    if (durationSeconds == -1d)
                    {
                        durationSeconds = double.Parse(match.Groups[1].Value) * 60.0 * 60.0 + double.Parse(match.Groups[2].Value) * 60.0 + double.Parse(match.Groups[3].Value);
                    }
                }
                catch (Exception)
                {
                    session.LogLine("MSG - VideoInfo - Audio Duration could not be read");
                    durationSeconds = 0d;
                }
            }
            if (line.StartsWith("DONE"))
            {
                session.SetTitle("Converting " + session.GetQueueItem().GetTitle());
                session.SetPercent(0);
                session.LogLine("MSG - OS - Version: " + Environment.OSVersion.ToString());
                session.LogLine("MSG - Converter - Version: " + session.GetVersion());
                session.LogLine("MSG - Converter - Device: " + session.GetDeviceModel());
                session.LogLine("MSG - Converter - Profile: " + session.GetAudioProfile().Name());
                // The lengths are logged before the -1 sentinels are turned into 0, so the log can
                // show -1 for a value that was never read.
                session.LogLine("MSG - VideoInfo - Length: " + durationSeconds + "s");
                session.LogLine("MSG - VideoInfo - Framerate: " + frameRate + " fps");
                if (durationSeconds == -1d)
                {
                    durationSeconds = 0d;
                }
                if (frameRate == -1d)
                {
                    frameRate = 0d;
                }
                // 0 means the length is unknown, and in that case the length display is left
                // unchanged.
                if (durationSeconds != 0d)
                {
                    session.SetAudioLength(durationSeconds + "s");
                }
                if (session.GetAudioProfile().VideoAviSynthEnabled())
                {
                    WriteAviSynthScript();
                }
                done = true;
                // The shell command is started at most once per set flag, because the flag is
                // cleared before the call.
                if (outOfOrder)
                {
                    session.LogLine("MSG - Converter - Out of Order Execution Detected");
                    outOfOrder = false;
                    session.RunShellCommand(1);
                }
            }
        }

        /// <summary>
        /// Divides the digits by 10 to the power of their count, so "97" gives 0.97 and a leading
        /// zero counts: "05" gives 0.05.
        /// </summary>
        private double ToFraction(string digits)
        {
            return double.Parse(digits) / Math.Pow(10d, digits.Length);
        }

        public void ParseFFmpegVersion(string line)
        {
            if (line.StartsWith("FFmpeg"))
            {
                session.SetTitle("Detecting Conversion Core Version");
                try
                {
                    string[] array = line.Split(',');
                    array = array[0].Split(' ');
                    array = array[2].Split('-');
                    string value = array[1].Substring(1);
                    ffmpegRevision = int.Parse(value);
                    session.LogLine("MSG - FFmpeg - Revision: " + ffmpegRevision);
                }
                catch (Exception)
                {
                    // A banner in any other shape throws somewhere in the chain of splits. The
                    // exception is only logged, and ffmpegRevision keeps its previous value.
                    session.LogLine("MSG - FFmpeg - Revision could not be read from FFmpeg");
                }
            }
        }

        /// <summary>
        /// Handles one line of converter output. It updates the title, reads the length once when
        /// it is still 0, and turns "size=" progress lines into size, time, bitrate, percent and
        /// time-left displays. Every line that does not start with "size" is passed on to the
        /// error-code matcher.
        /// </summary>
        public void ParseProgressOutput(string line, int passNumber)
        {
            if (line.StartsWith("FFmpeg"))
            {
                if (session.GetQueueItem().GetTitle() == "ConvertedAudio")
                {
                    session.SetTitle("Convert Audio Into Editing Format");
                }
                else
                {
                    session.SetTitle("Converting " + session.GetQueueItem().GetTitle());
                }
            }
            // The length is read only while durationSeconds is 0. BuildEditArguments and the DONE
            // normalisation are the steps in this class that leave it at 0.
            if (durationSeconds == 0d && line.StartsWith("  Duration"))
            {
                Match match = Regex.Match(line, "Duration:\\s*(\\d\\d):(\\d\\d):(\\d\\d)", RegexOptions.Compiled);
                try
                {
                    durationSeconds = double.Parse(match.Groups[1].Value) * 60.0 * 60.0 + double.Parse(match.Groups[2].Value) * 60.0 + double.Parse(match.Groups[3].Value);
                }
                catch (Exception)
                {
                    session.LogLine("MSG - FFmpeg - Video Length could not be read from FFmpeg");
                    // A failed read falls back to 7200 seconds, so the percentage still has a
                    // nonzero denominator.
                    durationSeconds = 7200d;
                }
                if (session.GetAudioProfile().Duration() != 0)
                {
                    durationSeconds = session.GetAudioProfile().Duration();
                }
                if (durationSeconds != 0d)
                {
                    session.SetAudioLength(durationSeconds + "s");
                }
                session.LogLine("MSG - FFmpeg - Video Length is " + durationSeconds + "s");
            }
            if (line.StartsWith("size"))
            {
                try
                {
                    Match match = Regex.Match(line, "size=\\s*(\\d+)kB", RegexOptions.Compiled);
                    session.SetFileSize(match.Groups[1].Value + " KB");
                    // Only one fractional digit is captured. "time=12.34" gives 12 + 3 × 0.1 =
                    // 12.3 seconds.
                    match = Regex.Match(line, "time=\\s*(\\d+).(\\d)", RegexOptions.Compiled);
                    session.SetTimeProcessed(match.Groups[1].Value + "." + match.Groups[2].Value + "s");
                    double processedSeconds = double.Parse(match.Groups[1].Value) + double.Parse(match.Groups[2].Value) * 0.1;
                    match = Regex.Match(line, "bitrate=\\s*(\\d+).(\\d)kbits/s", RegexOptions.Compiled);
                    session.SetBitrate(match.Groups[1].Value + "." + match.Groups[2].Value + " kbps");
                    // Clamping to the length caps the percentage at 100, and 100 is then shown as
                    // 99, so the bar never reads complete while output is still arriving.
                    if (processedSeconds > durationSeconds)
                    {
                        processedSeconds = durationSeconds;
                    }
                    // For example, 12.3 seconds processed of 60 gives 20.5, which truncates to 20.
                    int percent = (int)(processedSeconds / durationSeconds * 100.0);
                    if (percent == 100)
                    {
                        percent = 99;
                    }
                    session.SetPercent(percent);
                    string text = "Converting: ";
                    // Titles longer than 30 characters are cut to their first 30 characters in the
                    // caption.
                    if (session.GetQueueItem().GetTitle().Length > 30)
                    {
                        text += session.GetQueueItem().GetTitle().Substring(0, 30);
                    }
                    else
                    {
                        text += session.GetQueueItem().GetTitle();
                    }
                    text = text + " - " + percent + "%";
                    session.SetCaption(text);
                    TimeSpan elapsed = DateTime.Now.Subtract(startTime);
                    double remainingSeconds = durationSeconds - processedSeconds;
                    // Scales the elapsed time by the ratio of remaining to processed work. For
                    // example, 47.7 seconds left, 12.3 processed and 10 seconds elapsed give
                    // 38.78, which truncates to 38, so the display reads "00h 00m 38s".
                    int secondsLeft = (int)(remainingSeconds / processedSeconds * elapsed.TotalSeconds);
                    TimeSpan timeLeft = new TimeSpan(0, 0, secondsLeft);
                    string[] array = new string[6];
                    array[0] = timeLeft.Hours.ToString("00");
                    array[1] = "h ";
                    array[2] = timeLeft.Minutes.ToString("00");
                    array[3] = "m ";
                    array[4] = timeLeft.Seconds.ToString("00");
                    array[5] = "s";
                    session.SetTimeLeft(string.Concat(array));
                }
                catch (Exception ex)
                {
                    // Any parse or arithmetic failure on a progress line is logged and ignored, so
                    // a single bad line does not stop the conversion.
                    session.LogLine("Error Code: 000400 - Exception raised: " + ex.ToString());
                }
            }
            else
            {
                ParseErrorLine(line);
            }
        }

        public void HandleIgnoredLine(string line)
        {
        }

        /// <summary>
        /// Reads the library tool's output. Its banner sets the window title, and any line starting
        /// with "Failed" sets the flag that CleanUp reports.
        /// </summary>
        public void ParseITunesOutput(string line)
        {
            if (line.StartsWith("iTunes Library Tool"))
            {
                session.SetTitle("Adding Ringtone to iTunes Library");
            }
            if (line.StartsWith("Failed"))
            {
                iTunesFailed = true;
            }
        }

        /// <summary>
        /// Writes a single-statement .avs script next to the output file, which the
        /// "ConvertedAudio" conversion then uses as its input. An automatic fps uses the detected
        /// rate only when it is nonzero; otherwise a nonzero manual fps from the profile is used.
        /// For example, "in.mp4" at 29.97 fps with convertfps gives DirectShowSource("in.mp4",
        /// fps=29.97, convertfps=true).
        /// </summary>
        private void WriteAviSynthScript()
        {
            string scriptPath = outputPath;
            string[] lines = new string[5];
            scriptPath = scriptPath.Substring(0, scriptPath.Length - 4) + ".avs";
            lines[0] = "DirectShowSource(\"" + session.GetQueueItem().GetFile() + "\"";
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("en-US");
            // en-US number formatting writes the fps with a '.' decimal separator.
            System.Globalization.NumberFormatInfo numberFormat = provider.NumberFormat;
            string fps = frameRate.ToString(numberFormat);
            if (session.GetAudioProfile().VideoAviSynthAutoFps() && frameRate != 0d)
            {
                lines[0] += ", fps=" + fps;
            }
            if (!session.GetAudioProfile().VideoAviSynthAutoFps() && session.GetAudioProfile().VideoAviSynthManualFps() != 0d)
            {
                fps = session.GetAudioProfile().VideoAviSynthManualFps().ToString(numberFormat);
                lines[0] += ", fps=" + fps;
            }
            if (session.GetAudioProfile().VideoAviSynthConvertFps())
            {
                lines[0] += ", convertfps=true";
            }
            lines[0] += ")";
            lines[1] = "";
            session.LogWarning("WRITE: " + scriptPath);
            StreamWriter streamWriter = new StreamWriter(scriptPath);
            // Only the first entry is filled in, and empty entries are neither logged nor written,
            // so the file holds one line.
            for (int i = 0; i < lines.Length; i++)
            {
                if (!string.IsNullOrEmpty(lines[i]))
                {
                    session.LogLine("Line: " + lines[i]);
                }
                if (!string.IsNullOrEmpty(lines[i]))
                {
                    streamWriter.WriteLine(lines[i]);
                }
            }
            streamWriter.Close();
        }

        /// <summary>
        /// Maps one output line to an error code. The first character picks a group of known
        /// message prefixes, then a fixed list of suffixes is checked on every line, whatever its
        /// first character. A later match overwrites an earlier one, so "Could not find input
        /// stream matching output stream" ends with 100322, not 100321.
        /// </summary>
        private void ParseErrorLine(string line)
        {
            if (line.StartsWith("A"))
            {
                if (line.StartsWith("At least one output file must be specified"))
                {
                    errorCode = 100101;
                }
            }
            else if (line.StartsWith("B"))
            {
                if (line.StartsWith("Bottom crop size must be a multiple of 2"))
                {
                    errorCode = 100201;
                }
                else if (line.StartsWith("Bottom pad size must be a multiple of 2"))
                {
                    errorCode = 100202;
                }
            }
            else if (line.StartsWith("C"))
            {
                if (line.StartsWith("Cannot"))
                {
                    if (line.StartsWith("Cannot allocate temp picture, check pix fmt"))
                    {
                        errorCode = 100301;
                    }
                    if (line.StartsWith("Cannot get resampling context"))
                    {
                        errorCode = 100302;
                    }
                }
                else if (line.StartsWith("Could"))
                {
                    if (line.StartsWith("Could not find input stream"))
                    {
                        errorCode = 100321;
                    }
                    if (line.StartsWith("Could not find input stream matching output stream"))
                    {
                        errorCode = 100322;
                    }
                    if (line.StartsWith("Could not find sync stream"))
                    {
                        errorCode = 100323;
                    }
                    if (line.StartsWith("Could not allocate log buffer"))
                    {
                        errorCode = 100324;
                    }
                    if (line.StartsWith("Could not write header for output file"))
                    {
                        errorCode = 100325;
                    }
                    if (line.StartsWith("Could not open"))
                    {
                        errorCode = 100326;
                    }
                    if (line.StartsWith("Could not alloc stream"))
                    {
                        errorCode = 100327;
                    }
                    if (line.StartsWith("Could not read stream parameters"))
                    {
                        errorCode = 100328;
                    }
                    if (line.StartsWith("Could not determine norm"))
                    {
                        errorCode = 100329;
                    }
                }
                else if (line.StartsWith("Codec type mismatch for mapping"))
                {
                    errorCode = 100303;
                }
            }
            else if (line.StartsWith("E") || line.StartsWith("e"))
            {
                if (line.StartsWith("error parsing rc_override"))
                {
                    errorCode = 100501;
                }
                if (line.StartsWith("Error while opening codec for input stream"))
                {
                    errorCode = 100502;
                }
                if (line.StartsWith("Error while opening codec for output stream"))
                {
                    errorCode = 100503;
                }
                if (line.StartsWith("Expected number for threads but found: auto"))
                {
                    errorCode = 100504;
                }
            }
            else if (line.StartsWith("F"))
            {
                if (line.StartsWith("Failed to add video hook function"))
                {
                    errorCode = 100601;
                }
                if (line.StartsWith("Frame size must be a multiple of 2"))
                {
                    errorCode = 100602;
                }
            }
            else if (line.StartsWith("H"))
            {
                if (line.StartsWith("Horizontal crop dimensions are outside the range of the original image"))
                {
                    errorCode = 100801;
                }
            }
            else if (line.StartsWith("I"))
            {
                if (line.StartsWith("Incorrect aspect ratio specification"))
                {
                    errorCode = 100901;
                }
                if (line.StartsWith("Incorrect bottom crop size"))
                {
                    errorCode = 100902;
                }
                if (line.StartsWith("Incorrect bottom pad size"))
                {
                    errorCode = 100903;
                }
                if (line.StartsWith("Incorrect frame rate"))
                {
                    errorCode = 100904;
                }
                if (line.StartsWith("Incorrect frame size"))
                {
                    errorCode = 100905;
                }
                if (line.StartsWith("Incorrect left crop size"))
                {
                    errorCode = 100906;
                }
                if (line.StartsWith("Incorrect left pad size"))
                {
                    errorCode = 100907;
                }
                if (line.StartsWith("Incorrect right crop size"))
                {
                    errorCode = 100908;
                }
                if (line.StartsWith("Incorrect right pad size"))
                {
                    errorCode = 100909;
                }
                if (line.StartsWith("Incorrect top crop size"))
                {
                    errorCode = 100910;
                }
                if (line.StartsWith("Incorrect top pad size"))
                {
                    errorCode = 100911;
                }
            }
            else if (line.StartsWith("L"))
            {
                if (line.StartsWith("Left crop size must be a multiple of 2"))
                {
                    errorCode = 101201;
                }
                if (line.StartsWith("Left pad size must be a multiple of 2"))
                {
                    errorCode = 101202;
                }
            }
            else if (line.StartsWith("M"))
            {
                if (line.StartsWith("Must supply at least one output file"))
                {
                    errorCode = 101301;
                }
                if (line.StartsWith("Must supply at least one input file"))
                {
                    errorCode = 101302;
                }
            }
            else if (line.StartsWith("N"))
            {
                if (line.StartsWith("Number of stream maps must match number of output streams"))
                {
                    errorCode = 101401;
                }
                if (line.StartsWith("Not overwriting - exiting"))
                {
                    errorCode = 101402;
                }
            }
            else if (line.StartsWith("O"))
            {
                if (line.StartsWith("Output file does not contain any stream"))
                {
                    errorCode = 101501;
                }
            }
            else if (line.StartsWith("p"))
            {
                if (line.StartsWith("pass number can be only 1 or 2"))
                {
                    errorCode = 101601;
                }
            }
            else if (line.StartsWith("q"))
            {
                if (line.StartsWith("qdiff must be >= 1 and <= 31"))
                {
                    errorCode = 101701;
                }
                if (line.StartsWith("qscale must be > 0.0 and <= 255"))
                {
                    errorCode = 101702;
                }
            }
            else if (line.StartsWith("R"))
            {
                if (line.StartsWith("Received signal"))
                {
                    errorCode = 101801;
                }
                if (line.StartsWith("Right crop size must be a multiple of 2"))
                {
                    errorCode = 101802;
                }
                if (line.StartsWith("Right pad size must be a multiple of 2"))
                {
                    errorCode = 101803;
                }
                if (line.StartsWith("Resampling with input channels greater than 2 unsupported"))
                {
                    errorCode = 101804;
                }
            }
            else if (line.StartsWith("S"))
            {
                if (line.StartsWith("Syntax error in matrix"))
                {
                    errorCode = 101901;
                }
            }
            else if (line.StartsWith("T"))
            {
                if (line.StartsWith("Top crop size must be a multiple of 2"))
                {
                    errorCode = 102001;
                }
                if (line.StartsWith("Top pad size must be a multiple of 2"))
                {
                    errorCode = 102002;
                }
            }
            else if (line.StartsWith("U"))
            {
                if (line.StartsWith("Unable to find a suitable output format for"))
                {
                    errorCode = 102101;
                }
                if (line.StartsWith("Unknown input or output format"))
                {
                    errorCode = 102102;
                }
                if (line.StartsWith("Unknown target"))
                {
                    errorCode = 102103;
                }
                if (line.StartsWith("Unknown bitstream filter"))
                {
                    errorCode = 102104;
                }
                if (line.StartsWith("Unknown codec"))
                {
                    errorCode = 102105;
                }
                if (line.StartsWith("Unknown encoder"))
                {
                    errorCode = 102106;
                }
            }
            else if (line.StartsWith("V"))
            {
                if (line.StartsWith("Vertical crop dimensions are outside the range of the original image"))
                {
                    errorCode = 102201;
                }
                if (line.StartsWith("Video encoding failed"))
                {
                    errorCode = 102202;
                }
            }
            else if (line.StartsWith("-"))
            {
                if (line.StartsWith("-vcodec copy and -vhook are incompatible"))
                {
                    errorCode = 102701;
                }
            }
            // These suffix checks run after the prefix groups, so a suffix match replaces any code
            // the prefix groups set for the same line.
            if (line.EndsWith(": could not find codec parameters"))
            {
                errorCode = 102801;
            }
            if (line.EndsWith(": Invalid encoding parameters"))
            {
                errorCode = 102802;
            }
            if (line.EndsWith("already exists. Exiting."))
            {
                errorCode = 102901;
            }
            if (line.EndsWith(": Incorrect image filename syntax"))
            {
                errorCode = 102811;
            }
            if (line.EndsWith(": Error while parsing header"))
            {
                errorCode = 102812;
            }
            if (line.EndsWith(": Unknown format"))
            {
                errorCode = 102813;
            }
            if (line.EndsWith(": I/O error occured"))
            {
                errorCode = 102814;
            }
            if (line.EndsWith(": memory allocation error occured"))
            {
                errorCode = 102815;
            }
            if (line.EndsWith(": no such file or directory"))
            {
                errorCode = 102816;
            }
            if (line.EndsWith(": Error while opening file"))
            {
                errorCode = 102817;
            }
            // errorCode is never cleared in this method, so once any line sets it, this log entry
            // is written again for each later line passed in.
            if (errorCode > 0)
            {
                session.LogLine("MSG - FFmpeg - Conversion Failed (Code: " + errorCode + ")");
            }
        }
    }
}
