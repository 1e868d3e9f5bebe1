/*
 * Chains three external runs. Sox edits the audio first. The converter from ResolveConverterPath
 * then runs twice: once with GetInputSwitch, then with the full conversion arguments built for
 * NAME. ChangeState steps 1 to 2 to 3 to 0, and getPath and getArguements give the matching
 * executable and arguments, with empty strings for any other state. Console lines are routed by
 * state: sox output is ignored, step 2 output goes to ParseFFmpegVersion and step 3 output to
 * ParseProgressOutput. On finish, the two intermediate WAV files in the session temp folder are
 * deleted before the shared flow cleans up.
 */
#region Using Directives
using System;
#endregion
namespace Zalnetra.Conversion.Audio.EncoderFlows.Generic {
    class SoxFfmpegEncoderFlow : Zalnetra.Conversion.EncoderFlowBase {
        private const string NAME = "Generic - Sox FFmpeg";

        private AudioEncodingSession session;
        private AudioConversionFlow conversionFlow;

        #region Construction
        public SoxFfmpegEncoderFlow(AudioEncodingSession session) {
            this.session = session;
            this.conversionFlow = new AudioConversionFlow(session);
        }
        #endregion
        #region Methods
        public override string getExecutable(int state) {
            return this.getPath(state);
        }
        public override string getExecutableArguements(int state) {
            return this.getArguements(state);
        }
        public override int ChangeState(int state) {
            return this.getNextState(state);
        }
        public override void ParseConsoleLine(int state, string filename, string line) {
            this.doParseConsoleOutput(state, filename, line);
        }
        public override void CanceledEncoding() {
            this.conversionFlow.DeleteOutputFile();
        }
        public override void FinishedEncoding() {
            // Both intermediate files are logged as warnings before deletion. If the first delete
            // throws, the second is not attempted, and the catch logs both paths under code 000401
            // with the exception text. A file that is already gone does not throw, since
            // File.Delete ignores missing files.
            string tempPath = session.GetTempPath();

            try {
                session.LogWarning("DELETE: " + tempPath + @"\ConvertedAudio.wav");
                session.LogWarning("DELETE: " + tempPath + @"\EditedAudio.wav");
                ShellProcess.ShellRunner.DeleteFile(tempPath + @"\ConvertedAudio.wav");
                ShellProcess.ShellRunner.DeleteFile(tempPath + @"\EditedAudio.wav");
            }catch(Exception myerror) {
                session.LogStatus("Error Code: 000401 - Could not delete the following file: " + tempPath + @"\ConvertedAudio.wav");
                session.LogStatus("Error Code: 000401 - Could not delete the following file: " + tempPath + @"\EditedAudio.wav");
                session.LogStatus("Exception raised: " + Environment.NewLine + myerror);
            }
            // Runs whether or not the deletes succeeded, because the catch does not rethrow.
            this.conversionFlow.CleanUp();
        }
        #endregion
        #region States
        private string getPath(int state) {
            string exe = "";
            switch(state) {
                case 1: //Sox
                    exe = this.session.GetStartupPath() + @"\Tools\Sox\sox.exe";
                    break;
                case 2:
                    exe = this.conversionFlow.ResolveConverterPath();
                    break;
                case 3:
                    exe = this.conversionFlow.ResolveConverterPath();
                    break;
            }
            return exe;
        }
        private string getArguements(int state) {
            string arg = "";
            switch(state) {
                case 1: //Sox
                    arg = this.mapArguments(state);
                    break;
                case 2:
                    arg = this.mapArguments(state);
                    break;
                case 3:
                    arg = this.mapArguments(state);
                    break;
            }
            return arg;
        }
        #region Next State
        private int getNextState(int state) {
            switch(state) {
                case 1: //Sox
                    return 2;
                case 2:
                    return 3;
                case 3:
                    return 0;
                default:
                    return state;
            }
        }
        #endregion
        #region Sox
        private string mapArguments(int state) {
            switch(state) {
                case 1: //Sox
                    return this.conversionFlow.BuildEditArguments();
                case 2:
                    return this.conversionFlow.GetInputSwitch();
                case 3:
                    // Step 3 passes this flow's NAME, so the conversion arguments are built for
                    // its own label.
                    return this.conversionFlow.BuildConversionArguments(NAME, 0);
                default:
                    return "";
            }
        }
        #endregion
        #endregion
        #region Error Handling
        private void doParseConsoleOutput(int state, string filename, string console) {
            #region Detection
            //Sox Write Error Checks
            if(filename.EndsWith("sox.exe")) { state = 1; }
            #endregion
            // Only sox.exe is detected by filename. Lines from the two converter runs rely on the
            // state the caller passes to tell version output (2) from progress output (3).
            switch(state) {
                case 1:
                    this.conversionFlow.HandleIgnoredLine(console);
                    break;
                case 2:
                    this.conversionFlow.ParseFFmpegVersion(console);
                    break;
                case 3:
                    //Check for errors
                    this.conversionFlow.ParseProgressOutput(console, 0);
                    break;
            }
            this.conversionFlow.ReportElapsedTime();
        }
        #endregion
    }
}
