/*
 * Adds one converted file to the iTunes library by running a single helper executable and reading
 * its console output. The caller asks for the executable and arguments of state 1 and feeds every
 * output line to ParseConsoleLine. When the process exits, ChangeState maps 1 to 0, so the flow
 * ends after one run. Any line starting with Failed sets m_show_error, and Finished later turns
 * that flag into a message box.
 */
using System;

namespace Zalnetra.CommandLine.ToolFlows.Tools
{
    class ITunesToolFlow : ConsoleEncoderBase
    {
        private CommandLineSession m_session;
        private Zalnetra.CommandLine.ToolItems.Tools.FileToolItem m_tool;
        /// <summary>
        /// Only output parsing sets this, and only OnFinished reads it. It starts false, so a run
        /// that prints no Failed line shows no message.
        /// </summary>
        private bool m_show_error;

        public ITunesToolFlow(CommandLineSession session) : base()
        {
            m_session = session;
            // The session's tool item is cast to FileToolItem, and its file is the path handed to
            // the helper.
            m_tool = (Zalnetra.CommandLine.ToolItems.Tools.FileToolItem)session.GetToolItem();
            m_show_error = false;
        }

        public override string getExecutable( int state )
        {
            string return_val = "";
            switch (state)
            {
                case 1:
                    // Any state other than 1 gives an empty path.
                    return_val = m_session.GetStartupPath() + "\\Tools\\AddToItunes\\AddToItunes.exe";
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
                    // State 1 is the only step, so its exit returns 0. Any other state comes back
                    // unchanged.
                    return_val = 0;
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
                    return GeneratePlugInAddItunesArgs();
                default:
                    break;
            }

            return "";
        }

        public override void ParseConsoleLine( int state, string filename, string line )
        {
            // Output from AddToItunes.exe is parsed as state 1, whatever state was passed in.
            if (filename.EndsWith("AddToItunes.exe"))
            {
                state = 1;
            }

            switch (state)
            {
                case 1:
                    CapturePlugInAddItunesData(line);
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
            if (m_show_error)
            {
                string msg = "Your converted video could not be added to your iTunes Library.\n";
                msg += "Please see the Troubleshooting section in the Help menu for more details.\n";
                m_session.ShowMessageBox( "Failed to Add Video to iTunes", msg,  "OK", "Exclamation" );
            }
        }

        private string GeneratePlugInAddItunesArgs()
        {
            string generated_arguements = "-add \"<%inputfile%>\"";
            // The path is wrapped in quotes so that a path containing spaces stays one argument,
            // for example -add "C:\My Videos\a.mp4".
            generated_arguements = generated_arguements.Replace("<%inputfile%>", this.m_tool.GetFile() );
            return generated_arguements;
        }

        private void CapturePlugInAddItunesData(string line)
        {
            if (line.StartsWith("Failed"))
            {
                m_show_error = true;
            }
        }
    }
}
