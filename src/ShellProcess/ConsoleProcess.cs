using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Zalnetra.ShellProcess
{
    /// <summary>
    /// Runs one console tool with hidden window and redirected streams. Every event is raised on
    /// the invoke target's thread: one OutputReceived or ErrorReceived per line, then Finished once
    /// the process has exited and both streams are read, or Canceled instead after Cancel.
    /// </summary>
    public class ConsoleProcess
    {
        private Control _invokeTarget;
        private Process _process;
        private volatile bool _canceled;

        public string ExecutablePath = "";
        public string Arguments = "";
        public string WorkingDirectory = "";

        public event ConsoleLineHandler OutputReceived;
        public event ConsoleLineHandler ErrorReceived;
        public event EventHandler Finished;
        public event EventHandler Canceled;

        public ConsoleProcess(Control invokeTarget)
        {
            _invokeTarget = invokeTarget;
        }

        public void RunCommand()
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(ExecutablePath, Arguments);
            startInfo.WorkingDirectory = WorkingDirectory;
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;
            startInfo.RedirectStandardInput = true;

            _process = Process.Start(startInfo);

            Thread watcher = new Thread(WatchProcess);
            watcher.IsBackground = true;
            watcher.Start();
        }

        /// <summary>
        /// Kills the running process; Canceled is raised once its streams are closed.
        /// </summary>
        public void Cancel()
        {
            if (_process == null)
            {
                return;
            }
            _canceled = true;
            try
            {
                _process.Kill();
            }
            catch (InvalidOperationException)
            {
                // Already exited: the watcher raises Canceled all the same.
            }
        }

        /// <summary>
        /// The text is the CPU-usage choice (Low, BelowNormal, Normal, AboveNormal, High) and sets
        /// the running process's priority.
        /// </summary>
        public void PassCommandLine(string text)
        {
            if (_process == null)
            {
                return;
            }
            ProcessPriorityClass priority = text == "Low"
                ? ProcessPriorityClass.Idle
                : (ProcessPriorityClass)Enum.Parse(typeof(ProcessPriorityClass), text);
            try
            {
                _process.PriorityClass = priority;
            }
            catch (InvalidOperationException)
            {
                // The process has already exited.
            }
            catch (Win32Exception)
            {
                // The system refused the priority (raising it needs privileges on some systems).
            }
        }

        /// <summary>
        /// Reads standard error on a second thread and standard output here, then waits for the
        /// exit, so the end event is queued after every line.
        /// </summary>
        private void WatchProcess()
        {
            Process process = _process;
            Thread errorReader = new Thread(delegate() { ReadLines(process.StandardError, false); });
            errorReader.IsBackground = true;
            errorReader.Start();
            ReadLines(process.StandardOutput, true);
            errorReader.Join();
            process.WaitForExit();
            process.Close();
            RaiseEnd();
        }

        /// <summary>
        /// Tools print progress lines ended by a lone carriage return, so "\r", "\n" and "\r\n"
        /// each end a line, and a line is raised as soon as its end arrives.
        /// </summary>
        private void ReadLines(StreamReader reader, bool output)
        {
            StringBuilder line = new StringBuilder();
            char[] buffer = new char[4096];
            bool afterReturn = false;
            int count;
            while ((count = reader.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    char c = buffer[i];
                    if (c == '\n' && afterReturn)
                    {
                        afterReturn = false;
                        continue;
                    }
                    afterReturn = (c == '\r');
                    if (c == '\r' || c == '\n')
                    {
                        RaiseLine(line.ToString(), output);
                        line.Length = 0;
                    }
                    else
                    {
                        line.Append(c);
                    }
                }
            }
            if (line.Length > 0)
            {
                RaiseLine(line.ToString(), output);
            }
        }

        private void RaiseLine(string text, bool output)
        {
            _invokeTarget.BeginInvoke(new MethodInvoker(delegate()
            {
                // Lines still queued after Cancel are dropped, so no flow reacts to them.
                if (_canceled)
                {
                    return;
                }
                ConsoleLineHandler handler = output ? OutputReceived : ErrorReceived;
                if (handler != null)
                {
                    handler(this, new TextEventArgs(text));
                }
            }));
        }

        private void RaiseEnd()
        {
            _invokeTarget.BeginInvoke(new MethodInvoker(delegate()
            {
                EventHandler handler = _canceled ? Canceled : Finished;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }));
        }
    }
}
