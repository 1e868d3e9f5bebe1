/*
 * Reads the media properties of one file by running a helper executable, parsing its key=value
 * output lines and reporting the result to the session. Each field starts at -1 (or "-1" for
 * strings) to mean not yet seen. A matching line replaces that value, and a value that fails to
 * parse becomes 0 with a log line. When the DONE line arrives, the values are logged, any still at
 * -1 become 0, and ReportFileInfo receives them as strings. Process exit and the DONE line may
 * arrive in either order, so ChangeState and the DONE handling share m_capture_props and
 * m_out_of_order to let the flow finish only after both have happened.
 */
using System;
using System.Text.RegularExpressions;

namespace Zalnetra.CommandLine.ToolFlows.Tools
{
    class VideoInfoToolFlow : ConsoleEncoderBase
    {
        private CommandLineSession m_session;
        private Zalnetra.CommandLine.ToolItems.Tools.FileToolItem m_tool;
        /// <summary>
        /// Length is in seconds. It stays -1 until a VideoDuration or AudioDuration line is read.
        /// </summary>
        private double m_length;
        private int m_width;
        private int m_height;
        private double m_aspect_ratio;
        private double m_framerate;
        private string m_container;
        private string m_videocodecid;
        private string m_audiocodecid;
        /// <summary>
        /// The DONE line sets this. ChangeState checks it to tell whether parsing finished before
        /// the process exited.
        /// </summary>
        private bool m_capture_props;
        /// <summary>
        /// Set when the process exited before DONE. The DONE handling clears it and hands state 1
        /// back to the session.
        /// </summary>
        private bool m_out_of_order;

        public VideoInfoToolFlow(CommandLineSession session) : base()
        {
            m_session = session;
            m_tool = (Zalnetra.CommandLine.ToolItems.Tools.FileToolItem)session.GetToolItem();
            m_length = -1;
            m_width = -1;
            m_height = -1;
            m_aspect_ratio = -1;
            m_framerate = -1;
            m_container = "-1";
            m_videocodecid = "-1";
            m_audiocodecid = "-1";
            m_capture_props = false;
            m_out_of_order = false;
        }

        public override string getExecutable( int state )
        {
            string return_val = "";
            switch (state)
            {
                case 1:
                    // The helper path is built from the session's startup folder. Any state other
                    // than 1 gives an empty path.
                    return_val = m_session.GetStartupPath() + "\\Tools\\VideoInfo\\VideoInfo.exe";
                    break;
                default:
                    break;
            }
            return return_val;
        }

        public override string getExecutableArguements(int state)
        {
            string return_val = "";
            switch (state)
            {
                case 1:
                    return_val = GeneratePlugInArguments( state );
                    break;
                default:
                    break;
            }
            return return_val;
        }

        public override int ChangeState(int state)
        {
            int return_val = state;
            switch (return_val)
            {
                case 1:
                    // Output events and the exit event can arrive in either order. If the process
                    // exits before DONE is parsed, return -1 to pause the runner and set
                    // m_out_of_order so DONE can restart it later.
                    if (!m_capture_props)
                    {
                        m_out_of_order = true;
                        return_val = -1;
                    }
                    else
                    {
                        // DONE has already been parsed, so the single step is complete.
                        return_val = 0;
                    }
                    break;
                default:
                    break;
            }
            return return_val;
        }

        private string GeneratePlugInArguments( int state )
        {
            switch (state)
            {
                case 1:
                    return GeneratePlugInVideoInfoArgs();
                default:
                    break;
            }

            return "";
        }

        public override void ParseConsoleLine( int state, string filename, string line )
        {
            // Lines from VideoInfo.exe are always handled as state 1, whatever state was passed
            // in.
            if (filename.EndsWith("VideoInfo.exe"))
            {
                state = 1;
            }

            switch (state)
            {
                case 1:
                    CapturePlugInVideoInfoData(line);
                    break;
            }
        }

        public override void Canceled()
        {
            OnCanceled();
        }

        public override void Finished()
        {
            OnFinished();
        }

        public void OnCanceled()
        {
        }

        public void OnFinished()
        {
        }

        private string GeneratePlugInVideoInfoArgs()
        {
            string generated_arguements = "\"<%inputfile%>\"";
            // The path is quoted so that spaces in it do not split the argument.
            generated_arguements = generated_arguements.Replace("<%inputfile%>", m_tool.GetFile() );
            return generated_arguements;
        }

        private void CapturePlugInVideoInfoData(string line)
        {
            Match data_match;
            // Each prefix check is a separate if, not an else-if. The order of lines from the
            // helper matters only for the duration fallback and for DONE.
            if (line.StartsWith("Container"))
            {
                // For Container=avi the captured group is avi. \w+ stops at the first character
                // that is not a letter, digit or underscore.
                data_match = Regex.Match(line, "Container=(\\w+)", RegexOptions.Compiled);

                try
                {
                    m_container = data_match.Groups[1].Value;
                }
                catch (Exception)
                {
                    m_session.LogLine("MSG - VideoInfo - Container could not be read");
                    m_container = "0";
                }
            }

            if (line.StartsWith("VideoCodecID"))
            {
                data_match = Regex.Match(line, "VideoCodecID=(\\w+)", RegexOptions.Compiled);

                try
                {
                    m_videocodecid = data_match.Groups[1].Value;
                }
                catch (Exception)
                {
                    m_session.LogLine("MSG - VideoInfo - Video Codec ID could not be read");
                    m_videocodecid = "0";
                }
            }

            if (line.StartsWith("VideoDuration"))
            {
                data_match = Regex.Match(line, "VideoDuration=(\\d+):(\\d+):(\\d+).(\\d+)", RegexOptions.Compiled);

                try
                {
                    // Hours, minutes and seconds are summed into seconds, and the fourth captured
                    // group is not added. For 01:02:03.50 the result is 3600 + 120 + 3 = 3723.
                    m_length = (Double.Parse(data_match.Groups[1].Value) * 60 * 60) + (Double.Parse(data_match.Groups[2].Value) * 60) + Double.Parse(data_match.Groups[3].Value);
                }
                catch (Exception)
                {
                    m_session.LogLine("MSG - VideoInfo - Video Duration could not be read");
                    // A failed parse stores 0, not -1, so a later AudioDuration line will not
                    // replace it.
                    m_length = 0;
                }
            }

            if (line.StartsWith("VideoWidth"))
            {
                data_match = Regex.Match(line, "VideoWidth=(\\d+)", RegexOptions.Compiled);

                try
                {
                    // If the line does not match, the group is empty and int.Parse throws. The
                    // catch turns that into 0.
                    m_width = int.Parse(data_match.Groups[1].Value);
                }
                catch (Exception)
                {
                    m_session.LogLine("MSG - VideoInfo - Video Width could not be read");
                    m_width = 0;
                }
            }

            if (line.StartsWith("VideoHeight"))
            {
                data_match = Regex.Match(line, "VideoHeight=(\\d+)", RegexOptions.Compiled);

                try
                {
                    m_height = int.Parse(data_match.Groups[1].Value);
                }
                catch (Exception)
                {
                    m_session.LogLine("MSG - VideoInfo - Video Height could not be read");
                    m_height = 0;
                }
            }

            if (line.StartsWith("VideoDisplayAspectRatio"))
            {
                data_match = Regex.Match(line, @"VideoDisplayAspectRatio=(\d+).(\d+)", RegexOptions.Compiled);

                try
                {
                    // The fraction digits are scaled to a value below 1 by ToFraction; for
                    // example "1.78" gives 1 + 0.78 = 1.78.
                    m_aspect_ratio = Double.Parse(data_match.Groups[1].Value) + ToFraction(data_match.Groups[2].Value);
                }
                catch (Exception)
                {
                    m_session.LogLine("MSG - VideoInfo - Video Display Aspect Ratio could not be read");
                    m_aspect_ratio = 0;
                }
            }

            if (line.StartsWith("VideoFrameRate"))
            {
                data_match = Regex.Match(line, "VideoFrameRate=(\\d+).(\\d+)", RegexOptions.Compiled);

                try
                {
                    // Uses the same whole-plus-fraction form as the aspect ratio: 29.97 gives 29 +
                    // 97/100 = 29.97.
                    m_framerate = Double.Parse(data_match.Groups[1].Value) + ToFraction(data_match.Groups[2].Value);
                }
                catch (Exception)
                {
                    m_session.LogLine("MSG - VideoInfo - Video Framerate could not be read");
                    m_framerate = 0;
                }
            }

            if (line.StartsWith("AudioCodecID"))
            {
                data_match = Regex.Match(line, "AudioCodecID=(\\w+)", RegexOptions.Compiled);

                try
                {
                    m_audiocodecid = data_match.Groups[1].Value;
                }
                catch (Exception)
                {
                    m_session.LogLine("MSG - VideoInfo - Audio Codec ID could not be read");
                    m_audiocodecid = "0";
                }
            }

            if (line.StartsWith("AudioDuration"))
            {
                data_match = Regex.Match(line, "AudioDuration=(\\d+):(\\d+):(\\d+).(\\d+)", RegexOptions.Compiled);

                try
                {
                    // The audio duration is only a fallback, used while no video duration has set
                    // m_length. A video duration that parses replaces it whichever of the two
                    // lines comes first.
                    if (m_length == -1)
                    {
                        m_length = (Double.Parse(data_match.Groups[1].Value) * 60 * 60) + (Double.Parse(data_match.Groups[2].Value) * 60) + Double.Parse(data_match.Groups[3].Value);
                    }
                }
                catch (Exception)
                {
                    m_session.LogLine("MSG - VideoInfo - Audio Duration could not be read");
                    m_length = 0;
                }
            }

            if (line.StartsWith("DONE"))
            {
                // The values are logged before the -1 to 0 replacement below, so the log shows -1
                // for anything the helper did not report.
                m_session.LogLine("MSG - VideoInfo - Length: " + m_length.ToString() + "s");
                m_session.LogLine("MSG - VideoInfo - Width: " + m_width.ToString() + " pixels");
                m_session.LogLine("MSG - VideoInfo - Height: " + m_height.ToString() + " pixels");
                m_session.LogLine("MSG - VideoInfo - Aspect Ratio: " + m_aspect_ratio.ToString());
                m_session.LogLine("MSG - VideoInfo - Framerate: " + m_framerate.ToString() + " fps");
                m_session.LogLine("MSG - VideoInfo - Container: " + m_container);
                m_session.LogLine("MSG - VideoInfo - Video Codec: " + m_videocodecid);
                m_session.LogLine("MSG - VideoInfo - Audio Codec: " + m_audiocodecid);

                // Values that were never reported go out as 0, so ReportFileInfo does not receive
                // the -1 sentinel.
                if (m_length == -1)
                {
                    m_length = 0;
                }

                if (m_width == -1)
                {
                    m_width = 0;
                }

                if (m_height == -1)
                {
                    m_height = 0;
                }

                if (m_aspect_ratio == -1)
                {
                    m_aspect_ratio = 0;
                }

                if (m_framerate == -1)
                {
                    m_framerate = 0;
                }

                if (m_container == "-1")
                {
                    m_container = "0";
                }

                if (m_videocodecid == "-1")
                {
                    m_videocodecid = "0";
                }

                if (m_audiocodecid == "-1")
                {
                    m_audiocodecid = "0";
                }

                // Each number goes through ToString; for example a length of 3723 is passed as
                // 3723. The frame rate is logged above but is not among these arguments.
                m_session.ReportFileInfo(m_container, m_videocodecid, m_audiocodecid,
                                    m_length.ToString(), m_width.ToString(), m_height.ToString(), m_aspect_ratio.ToString());
                // This is set before the out-of-order check, so a state change triggered below
                // already sees parsing as finished.
                m_capture_props = true;

                // The process has already exited and ChangeState returned -1 to pause. Now that
                // the properties are in, state 1 is handed back to the session, and ChangeState(1)
                // can return 0.
                if (m_out_of_order)
                {
                    m_session.LogLine("MSG - Converter - Out of Order Execution Detected");
                    m_out_of_order = false;
                    m_session.ChangeProcessState(1);
                }
            }
        }

        /// <summary>
        /// Divides the digits by 10 to the power of their count, so "78" gives 0.78 and a leading
        /// zero counts: "05" gives 0.05.
        /// </summary>
        private double ToFraction(string data)
        {
            return Double.Parse(data) / Math.Pow(10d, data.Length);
        }
    }
}
