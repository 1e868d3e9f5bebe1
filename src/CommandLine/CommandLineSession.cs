/*
 * Ties one command-line tool run to the GUI. The constructor picks a tool flow by the tool item's
 * name through ToolFlowFactory, then creates an EncoderProcess, which starts the first pass at
 * once. EncoderProcess calls back into this class for each pass: it asks for the executable, the
 * arguments and the working folder, sends console lines to be logged and parsed, and asks the flow
 * for the next pass. The other methods forward straight to the flow, the process or the
 * ConversionBridge.
 */
using Zalnetra.CommandLine.ToolItems;
using Zalnetra.ShellProcess;

namespace Zalnetra.CommandLine
{
    class CommandLineSession
    {
        //GUI Referances
        private Core.ConversionBridge _zalnetraGUI;
        private Core.MainController _zalnetraSettings;
        //Dragged Item
        private ToolItem _toolItem;
        //Shell Interaction
        private EncoderProcess _consoleSession;
        /// <summary>
        /// The flow decides executables, arguments and pass transitions, while _consoleSession runs
        /// the actual processes.
        /// </summary>
        private ConsoleEncoderBase _flowSession;

        public CommandLineSession(Core.ConversionBridge zalnetraGUI,Core.MainController zalnetra, ToolItem toolItem)
        {
            _zalnetraGUI = zalnetraGUI;
            _zalnetraSettings = zalnetra;
            _toolItem = toolItem;
            // With no tool item, or below with no flow for its name, construction stops early and
            // no process is created, leaving the later fields null.
            if (_toolItem == null)
                return;

            // The flow must be assigned before EncoderProcess is built, because its constructor
            // immediately asks this session for pass 1's executable and arguments.
            _flowSession = Zalnetra.CommandLine.ToolFlows.ToolFlowFactory.CreateTool(_toolItem.getName(), this);
            if (_flowSession == null)
                return;

            // Construction itself therefore launches the tool's first pass.
            _consoleSession = new EncoderProcess(this);
        }

        //***********************************     GUI SHORTCUTS
        public void ShowMessage(string label)
        {
            _zalnetraGUI.AppendLog(label);
        }

        public void LogLine(string label)
        {
            _zalnetraGUI.AppendLogLine(label);
        }

        public void LogStatus(string info)
        {
            _zalnetraGUI.AppendBoldLog(info);
        }

        /// <summary>
        /// Errors go through the same bold log call as status text.
        /// </summary>
        public void LogError(string info)
        {
            _zalnetraGUI.AppendBoldLog(info);
        }

        public void ShowMessageBox(string caption, string text, string buttons, string icon)
        {
            _zalnetraGUI.ShowMessage(caption, text, buttons, icon);
        }

        //***********************************     NEW PASS SANITY 
        public string GetExecutable(int currentPass)
        {
            return _flowSession.getExecutable(currentPass);
        }

        public string GetExecutableArgs(int currentPass)
        {
            return _flowSession.getExecutableArguements(currentPass);
        }

        //***********************************     SESSION PASS STARTUP
        public Core.ConversionBridge GetMainWindow()
        {
            return _zalnetraGUI;
        }

        public string GetOutputPath()
        {
            // EncoderProcess uses this folder as the working directory of every process it
            // launches.
            return _zalnetraSettings.GetRingtoneFolder();
        }

        public ToolItem GetToolItem()
        {
            return _toolItem;
        }

        public void ParseOutput(int pass,string exec, string console)
        {
            _flowSession.ParseConsoleLine(pass,exec, console);
        }

        public int ChangeState(int currentPass)
        {
            // Returns the flow's next pass number; EncoderProcess treats 0 as finished, -1 as no
            // further action and any other value as a pass to start.
            return _flowSession.ChangeState(currentPass);
        }
        //***********************************     SHELL EVENT INTERCEPTORS
        public void ChangeProcessState(int startingPass)
        {
            // Drives the process from outside: EncoderProcess asks the flow, through ChangeState
            // above, for the pass after startingPass and then starts or completes it.
            _consoleSession.ChangeState(startingPass);
        }

        /// <summary>
        /// Has no body; EncoderProcess calls it after OnCanceled or OnFinished.
        /// </summary>
        public void Release()
        {

        }

        public void OnCanceled()
        {
            _flowSession.Canceled();
        }

        public void OnFinished()
        {
            _flowSession.Finished();
        }
        //***********************************     CONTROLS
        public void CancelProcess()
        {
            // OnCanceled is reached when the running ConsoleProcess raises its Canceled event,
            // which EncoderProcess handles.
            _consoleSession.Cancel();
        }

        public void SetProcessPriority(string priority)
        {
            // The priority string is handed to ConsoleProcess.PassCommandLine without being parsed
            // here.
            _consoleSession.SetProcessPriority(priority);
        }

        //***********************************     GUI CONTROL METHODS
        public string GetStartupPath()
        {
            return _zalnetraGUI.GetStartupPath();
        }

        public void ReportFileInfo(string container, string videoCodec, string audioCodec, string length, string width, string height, string aspect)
        {
            _zalnetraGUI.ShowConversionDetails(container, videoCodec, audioCodec, length, width, height, aspect);
        }
    }
}
