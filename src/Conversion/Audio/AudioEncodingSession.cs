/*
 * Runs one audio conversion job and relays its progress to the GUI. The constructor looks up the
 * job's AudioProfile by device and profile name. It then builds the encoder flow the profile
 * names, and finally a ConversionRunner. If any of these is missing, construction stops and leaves
 * the later fields null. Pass methods such as GetExecutable, ParseOutput and ChangeState forward
 * to the flow. The setters forward progress values to the ConversionBridge. Cancel sets a flag
 * that silences elapsed-time updates, then stops the runner.
 */
using System.IO;
using Zalnetra.Conversion.Audio.EncoderFlows;
using Zalnetra.Core;
using Zalnetra.ShellProcess;

namespace Zalnetra.Conversion.Audio
{
    class AudioEncodingSession
    {
        //GUI Referances
        private ConversionBridge _zalnetraGUI;
        private MainController _controller;
        //Model Referances
        private AudioConversionJob _queueItem;
        private AudioProfile _conversionProfile;

        private ConversionRunner _jobprocess;
        private EncoderFlowBase _encodingFlow;
        //Set Once The Encoding Is Canceled
        bool encodingCanceled;

        public AudioEncodingSession(ConversionBridge zalnetraGUI, MainController zalnetra, AudioConversionJob queueItem)
        {
            //Referances
            _zalnetraGUI = zalnetraGUI;
            _controller = zalnetra;
            _queueItem = queueItem;

            // Starts false; only Cancel sets it, and no method of this class clears it, so a
            // canceled session stays silent for elapsed time.
            encodingCanceled = false;

            if (_queueItem == null)
                return;

            // A null profile for this device and profile pair ends construction before any flow or
            // runner exists.
            _conversionProfile = zalnetra.GetAudioProfile(_queueItem.GetDevice(), _queueItem.GetProfile());
            if (_conversionProfile == null)
                return;

            // The profile's EncoderFlow string selects the flow class; it is set up before the
            // runner because every pass method here forwards to it.
            _encodingFlow = EncoderFlowFactory.Create(_conversionProfile.EncoderFlow(), this);
            if (_encodingFlow == null)
                return;
            _jobprocess = new ConversionRunner(this);
        }

        //***********************************     PROPERTIES
        public ConversionBridge GetMainWindow()
        {
            return _zalnetraGUI;
        }
        //***********************************     GUI SHORTCUTS
        public void LogInfo(string text)
        {
            _zalnetraGUI.AppendLog(text);
        }

        public void LogLine(string text)
        {
            _zalnetraGUI.AppendLogLine(text);
        }

        public void LogWarning(string text)
        {
            // Warnings and status use the same bold log call.
            _zalnetraGUI.AppendBoldLog(text);
        }

        public void LogStatus(string text)
        {
            _zalnetraGUI.AppendBoldLog(text);
        }
        
        public void ShowMessageBox(string caption, string text, string buttons, string icon)
        {
            _zalnetraGUI.ShowMessage(caption, text, buttons, icon);
        }
        //***********************************     NEW PASS SANITY 
        public string GetExecutable(int pass)
        {
            return _encodingFlow.getExecutable(pass);
        }

        public string GetExecutableArgs(int pass)
        {
            return _encodingFlow.getExecutableArguements(pass);
        }

        //***********************************     SESSION PASS STARTUP
        public void StartNextEncode()
        {
            _controller.StartNextEncode();
        }

        public bool IsQueueEmpty()
        {
            // Reports the controller's encoder-idle state, not a count of queued jobs.
            return _controller.IsEncoderIdle();
        }

        public string GetOutputPath()
        {
            // Output goes to the controller's ringtone folder, while GetTempPath gives its
            // separate working folder.
            return _controller.GetRingtoneFolder();
        }

        public string GetTempPath()
        {
            return _controller.GetWorkingFolder();
        }

        public AudioProfile GetAudioProfile()
        {
            return _conversionProfile;
        }

        public AudioConversionJob GetQueueItem()
        {
            return _queueItem;
        }
        //***********************************     PARSING CONSOLE LINES INTO PROGRESS
        public void ParseOutput(int pass, string exec, string console)
        {
            _encodingFlow.ParseConsoleLine(pass, exec, console);
        }

        public bool IsAutoItunesAddEnabled()
        {
            return _controller.IsAutoItunesAddEnabled();
        }

        public double GetFirmwareVersion()
        {
            return _controller.GetFirmwareVersion();
        }
        //***********************************     STATE CHANGE
        public int ChangeState(int pass)
        {
            // The runner receives the flow's next pass number from here.
            return _encodingFlow.ChangeState(pass);
        }
        //***********************************     SHELL EVENT INTERCEPTORS
        public void RunShellCommand(int startingPass)
        {
            // Lets a caller drive the runner from a given pass through its HandleStateChange.
            _jobprocess.HandleStateChange(startingPass);
        }

        /// <summary>
        /// The flag is set before stopping the runner so that detail text arriving during shutdown
        /// is dropped by SetTimeElapsed.
        /// </summary>
        public void Cancel()
        {
            encodingCanceled = true;
            _jobprocess.Stop();
        }

        public void OnEncodingCanceled()
        {
            // The canceled and finished callbacks only forward to the flow's CanceledEncoding and
            // FinishedEncoding.
            _encodingFlow.CanceledEncoding();
        }

        public void OnEncodingFinished()
        {
            _encodingFlow.FinishedEncoding();
        }
        //***********************************     CONTROLS
        public void SetProcessPriority(string priority)
        {
            _jobprocess.SetProcessPriority(priority);
        }

        //***********************************     GUI CONTROL METHODS
        public string GetStartupPath()
        {
            return _zalnetraGUI.GetStartupPath();
        }

        public string GetVersion()
        {
            return _zalnetraGUI.GetVersion();
        }

        public string GetDeviceModel()
        {
            return _zalnetraGUI.GetSelectedModel();
        }

        public void LogConversionStats()
        {
            _zalnetraGUI.LogConversionStats();
        }

        public void FinishProgress()
        {
            // Clears the GUI's active-conversion display.
            _zalnetraGUI.ShowNoActiveConversion();
        }     

        public void SetTitle(string value)
        {
            _zalnetraGUI.SetCurrentStatus(value);
        }

        public void SetPercent(int value)
        {
            _zalnetraGUI.SetProgress(value);
        }

        public void SetFileSize(string value)
        {
            _zalnetraGUI.SetFileSizeText(value);
        }

        public void SetBitrate(string value)
        {
            _zalnetraGUI.SetBitrateText(value);
        }

        public void SetTimeElapsed(string value)
        {
            // Only elapsed time is gated by the flag; every other setter still passes values
            // through after a cancel.
            if (encodingCanceled)
                return;

            _zalnetraGUI.SetElapsedTimeText(value);
        }

        public void SetTimeProcessed(string value)
        {
            _zalnetraGUI.SetProcessedTimeText(value);
        }

        public void SetAudioLength(string value)
        {
            _zalnetraGUI.SetAudioLengthText(value);
        }

        public void SetTimeLeft(string value)
        {
            _zalnetraGUI.SetTimeLeftText(value);
        }

        public void SetCaption(string value)
        {
            // SetCaption and SetTitle reach different GUI calls: DisplayStatus here,
            // SetCurrentStatus for the title.
            _zalnetraGUI.DisplayStatus(value);
        }

        public void ShowConvertPage(string value)
        {
            _zalnetraGUI.ShowConvertPage(value);
        }

        public void LoadPreviewSound(string value)
        {
            // The value is handed to the GUI's PlaySound.
            _zalnetraGUI.PlaySound(value);
        }
        //End Of Class
    }
}
