/*
 * Runs a command-line session's passes one process at a time. The constructor starts pass 1
 * immediately. For each pass it asks the session for the executable and arguments and launches a
 * ConsoleProcess in the output folder. Every stdout and stderr line then goes back to the session
 * for logging and parsing. When a process finishes, or ChangeState is called from outside, the
 * session's flow returns the next pass. A result of -1 leaves things as they are, 0 completes the
 * session, and any other number starts that pass. Both cancel and completion end with the
 * session's callback followed by Release.
 */
using System;
using System.Windows.Forms;
using Zalnetra.CommandLine;
using Zalnetra.ShellProcess;

namespace Zalnetra.ShellProcess
{
    class EncoderProcess
    {
        /// <summary>
        /// Current pass number, starting at 1 and set to 0 once the session has ended.
        /// </summary>
        int sessionPass;
        
        CommandLineSession _flowSession;
        ConsoleProcess _jobprocess;

        public EncoderProcess(CommandLineSession commandLineSession)
        {
            sessionPass = 1;
            _flowSession = commandLineSession;
            StartCommandLineProcess();
        }

        private void StartCommandLineProcess()
        {
            string executable = _flowSession.GetExecutable(sessionPass);
            string arguments = _flowSession.GetExecutableArgs(sessionPass);

            _flowSession.LogStatus("EXEC: " + executable + " " + arguments + Environment.NewLine);

            // A new ConsoleProcess is built for each pass, replacing the previous reference, and
            // is given the main form.
            _jobprocess = new ConsoleProcess(_flowSession.GetMainWindow().GetMainForm());
            _jobprocess.ExecutablePath = executable;
            _jobprocess.Arguments = arguments;
            _jobprocess.WorkingDirectory = _flowSession.GetOutputPath();
            _jobprocess.OutputReceived += new ConsoleLineHandler(jobProcess_ConsoleUpdate);
            // stdout and stderr share one handler, so both are logged and parsed the same way.
            _jobprocess.ErrorReceived += new ConsoleLineHandler(jobProcess_ConsoleUpdate);
            _jobprocess.Finished += new EventHandler(jobProcess_Finished);
            _jobprocess.Canceled += new EventHandler(jobProcess_Canceled);
            _jobprocess.RunCommand();
        }

        public void Cancel()
        {
            if (_jobprocess != null)
            {
                _jobprocess.Cancel();
            }
        }

        public void SetProcessPriority(string priority)
        {
            if (_jobprocess != null)
            {
                _jobprocess.PassCommandLine(priority);
            }
        }

        public void ChangeState(int pass)
        {
            // Same next-pass rule as jobProcess_Finished, but counted from the pass the caller
            // gives.
            sessionPass = _flowSession.ChangeState(pass);
            if (sessionPass != -1)
            {
                if (sessionPass == 0)
                {
                    CompleteSession();
                    return;
                }
                StartCommandLineProcess();
            }
        }

        private void jobProcess_ConsoleUpdate(object sender, TextEventArgs e)
        {
            _flowSession.LogLine(e.Text);
            // The parser receives the current pass and executable, so the flow can tell which run
            // produced the line.
            _flowSession.ParseOutput(sessionPass,_jobprocess.ExecutablePath, e.Text);
        }

        void jobProcess_Finished(object sender, EventArgs e)
        {
            // Example: after pass 1 the flow may return 2, which launches a second process; 0
            // completes the session and -1 starts nothing.
            sessionPass = _flowSession.ChangeState(sessionPass);
            if (sessionPass != -1)
            {
                if (sessionPass == 0)
                {
                    CompleteSession();
                    return;
                }
                StartCommandLineProcess();
            }
        }

        void jobProcess_Canceled(object sender, EventArgs e)
        {
            // The pass is marked ended before the session's cancel callback and Release run.
            sessionPass = 0;
            _flowSession.OnCanceled();
            _flowSession.Release();
        }

        private void CompleteSession()
        {
            sessionPass = 0;
            _flowSession.OnFinished();
            _flowSession.Release();
        }
    }
}
