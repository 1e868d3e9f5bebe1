/*
 * Drives a chain of console processes for one audio encoding session as a small state machine. The
 * session supplies the executable and arguments for the current state and receives every output
 * line for parsing. On each exit it maps the old state to the next one: 0 finishes and starts the
 * next queued encode, -1 waits, and any other value launches the next process. HandleStateChange
 * lets the session resume a waiting run with a state of its choosing.
 */
using System;
using System.Collections.Generic;

namespace Zalnetra.ShellProcess
{
    class ConversionRunner
    {
        /// <summary>
        /// Starts at 1. A value of 0 means done, and -1 means paused until HandleStateChange is
        /// called.
        /// </summary>
        private int m_state;
        private Conversion.Audio.AudioEncodingSession m_session;
        private ConsoleProcess m_launcher;

        public ConversionRunner( Conversion.Audio.AudioEncodingSession audioConversionSession )
        {
            m_state = 1;
            m_session = audioConversionSession;
            m_session.SetTitle("Starting Conversion");
            StartCommandLineProcess();
        }

        private void StartCommandLineProcess()
        {
            string executable = m_session.GetExecutable(m_state);
            string arguements = m_session.GetExecutableArgs(m_state);

            m_session.LogWarning("EXEC: " + executable + " " + arguements + Environment.NewLine);

            m_launcher = new ConsoleProcess(m_session.GetMainWindow().GetMainForm());
            m_launcher.ExecutablePath = executable;
            m_launcher.Arguments = arguements;
            m_launcher.WorkingDirectory = m_session.GetOutputPath();
            // Standard output and standard error share one handler, so the session's parser sees
            // both streams under the same state.
            m_launcher.OutputReceived += new ConsoleLineHandler(m_launcher_OnData);
            m_launcher.ErrorReceived += new ConsoleLineHandler(m_launcher_OnData);
            m_launcher.Finished += new EventHandler(m_launcher_OnExit);
            m_launcher.Canceled += new EventHandler(m_launcher_OnCancel);
            m_launcher.RunCommand();
        }

        private void m_launcher_OnData(object sender, TextEventArgs e)
        {
            ConsoleProcess process = (ConsoleProcess)sender;
            m_session.LogLine(e.Text);
            // m_state is read as each line arrives, so output is parsed under the state of the
            // process that is running.
            m_session.ParseOutput(m_state, process.ExecutablePath, e.Text);
        }

        private void m_launcher_OnExit(object sender, EventArgs e)
        {
            m_state = m_session.ChangeState(m_state);

            // On -1 nothing is started, and m_launcher keeps the exited process until
            // HandleStateChange runs.
            if (m_state != -1)
            {
                if (m_state == 0)
                {
                    m_session_OnComplete();
                }
                else
                {
                    StartCommandLineProcess();
                }
            }
        }

        private void m_launcher_OnCancel(object sender, EventArgs e)
        {
            this.m_state = 0;
            this.m_session.OnEncodingCanceled();
            this.m_session.FinishProgress();
            this.m_session.SetTitle("Conversion Canceled");
            this.m_session.StartNextEncode();
            // Unlike completion, a cancel always sets this caption, whether or not a next encode
            // started.
            this.m_session.SetCaption("Converter Queue Empty");
        }

        public void Stop()
        {
            if (m_launcher != null)
            {
                m_launcher.Cancel();
            }
        }

        public void SetProcessPriority( string priority )
        {
            if (m_launcher != null)
            {
                m_launcher.PassCommandLine(priority);
            }
        }

        private void m_session_OnComplete()
        {
            this.m_state = 0;
            this.m_session.OnEncodingFinished();
            this.m_session.LogConversionStats();
            this.m_session.FinishProgress();
            this.m_session.SetTitle("Conversion Complete");
            this.m_session.StartNextEncode();
            // The queue caption is only reset when the queue is empty after StartNextEncode.
            if (this.m_session.IsQueueEmpty())
            {
                this.m_session.SetCaption("Converter Queue Empty");
            }
        }

        public void HandleStateChange( int state )
        {
            // Applies the same transitions as a process exit, but starts from the given state
            // rather than from m_state.
            m_state = m_session.ChangeState(state);

            if (m_state != -1)
            {
                if (m_state == 0)
                {
                    m_session_OnComplete();
                }
                else
                {
                    StartCommandLineProcess();
                }
            }
        }
    }
}
