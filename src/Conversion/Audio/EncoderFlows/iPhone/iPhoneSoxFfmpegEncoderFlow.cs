/*
 * Extends the sox-then-converter chain with checks on the produced file and an optional fourth
 * step that runs the bundled AddToItunes tool. The states run 1 (sox edit), 2 (converter with the
 * input switch) and 3 (conversion). State 4 follows only when the session has automatic iTunes
 * adding enabled, and 0 comes after the last step. ChangeState validates the results: it records
 * an error code in the shared AudioConversionFlow and jumps to 0 when the output is missing or too
 * small. Console lines are dispatched by state, with filename detection overriding it for sox.exe
 * and AddToItunes.exe.
 */
#region Using Directives
using System;
using System.IO;
#endregion
namespace Zalnetra.Conversion.Audio.EncoderFlows.iPhone {
    class iPhoneSoxFfmpegEncoderFlow : Zalnetra.Conversion.EncoderFlowBase {
        private const string NAME = "iPhone - Sox FFmpeg";

        private AudioEncodingSession session;
        private AudioConversionFlow conversionFlow;

        #region Construction
        public iPhoneSoxFfmpegEncoderFlow(AudioEncodingSession session) {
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
        /// <summary>
        /// Cancel only asks the shared flow to delete its output file; this class removes the temp
        /// WAV files only in FinishedEncoding.
        /// </summary>
        public override void CanceledEncoding() {
            this.conversionFlow.DeleteOutputFile();
        }
        public override void FinishedEncoding() {
          // Deletes the two intermediate WAV files in the session temp folder. If the first delete
          // throws, the second is skipped, yet the catch still logs both paths under code 000401.
          // CleanUp then runs either way.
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
                case 4:
                    // AddToItunes.exe is resolved under the startup path the same way as sox.exe.
                    exe = this.session.GetStartupPath() + @"\Tools\AddToItunes\AddToItunes.exe";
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
                case 4:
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
                case 3: //M4A
                    // An error already recorded during the run ends the flow before the file is
                    // checked. Otherwise a missing output sets 100000 and an output under 1000
                    // bytes sets 100001. For example, an 800-byte file stops here with 100001 and
                    // step 4 never runs.
                    if(this.conversionFlow.GetErrorCode() > 0) {
                        return 0;
                    }else {
                        string m4apath = this.conversionFlow.GetOutputPath();
                        if(File.Exists(m4apath) == false) {
                            this.conversionFlow.SetErrorCode(100000);
                            return 0;
                        }else {
                            FileInfo fi = new FileInfo(m4apath);
                            if(fi.Length < 1000) {
                                this.conversionFlow.SetErrorCode(100001);
                                return 0;
                            }
                        }
                        
                        // Step 4 only runs when adding to iTunes is on; otherwise the flow ends after
                        // conversion.
                        if(this.session.IsAutoItunesAddEnabled()) {
                            return 4;
                        }else {
                            return 0;
                        }
                    }
                case 4:
                    // Repeats the existence and size checks on the output path, setting 300000 for
                    // a missing file and 300001 for one under 1000 bytes. When adding is disabled
                    // no check is made, and every branch returns 0.
                    if(this.session.IsAutoItunesAddEnabled()) {
                        //Let's see if everything went properly
                        if(!File.Exists(this.conversionFlow.GetOutputPath())) {
                            this.conversionFlow.SetErrorCode(300000);
                            return 0;
                        }
                        FileInfo fi = new FileInfo(this.conversionFlow.GetOutputPath());
                        if(fi.Length < 1000) {
                            this.conversionFlow.SetErrorCode(300001);
                            return 0;
                        }
                    }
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
                    return this.conversionFlow.BuildConversionArguments(NAME, 0);
                case 4:
                    return this.conversionFlow.BuildAddArguments();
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
            if(filename.EndsWith("AddToItunes.exe")) { state = 4; }
            #endregion
            // The filename checks run in order, so a name ending in AddToItunes.exe forces state 4
            // and one ending in sox.exe forces state 1. The converter steps 2 and 3 depend on the
            // state passed in. ReportElapsedTime is called after every line.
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
                case 4:
                    this.conversionFlow.ParseITunesOutput(console);
                    break;
            }
            this.conversionFlow.ReportElapsedTime();
        }
        #endregion
    }
}
