/*
 * Runs a one-step audio edit with the bundled sox tool as an EncoderFlowBase. The caller passes an
 * integer state. State 1 maps to sox.exe under the startup path, with arguments from
 * AudioConversionFlow.BuildEditArguments. ChangeState moves 1 to 0, and 0 maps to an empty
 * executable and empty arguments. Console lines, cancel cleanup and the output path for the
 * preview all go through one AudioConversionFlow built in the constructor, so that object holds
 * the conversion state across every call.
 */
#region Using Directives
using System;
#endregion
namespace Zalnetra.Conversion.Audio.EncoderFlows.Generic {
    class SoxEncoderFlow : Zalnetra.Conversion.EncoderFlowBase {
        private const string NAME = "Generic - Sox";

        /// <summary>
        /// Session given at construction; it supplies the startup path and receives the finished
        /// output for preview.
        /// </summary>
        private AudioEncodingSession session;
        private AudioConversionFlow conversionFlow;

        #region Construction
        public SoxEncoderFlow(AudioEncodingSession session) {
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
        /// <summary>
        /// CleanUp runs first, and only then is the output path read from the same conversionFlow
        /// and passed to LoadPreviewSound.
        /// </summary>
        public override void FinishedEncoding() {
            this.conversionFlow.CleanUp();
            this.session.LoadPreviewSound(this.conversionFlow.GetOutputPath());
        }
        #endregion
        #region States
        private string getPath(int state) {
            string exe = "";
            switch(state) {
                case 1: //Sox
                    // The tool path is GetStartupPath plus a fixed relative folder, so sox.exe
                    // must sit under Tools\Sox there.
                    exe = this.session.GetStartupPath() + @"\Tools\Sox\sox.exe";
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
            }
            return arg;
        }
        #region Next State
        /// <summary>
        /// Any state other than 1, including 0, comes back unchanged, so calls after the single
        /// step stay at 0.
        /// </summary>
        private int getNextState(int state) {
            switch(state) {
                case 1: //Sox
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
            // A filename ending in sox.exe forces state 1, so its lines go to HandleIgnoredLine
            // whatever state the caller passed. ReportElapsedTime runs for every line, matched or
            // not.
            switch(state) {
                case 1:
                    this.conversionFlow.HandleIgnoredLine(console);
                    break;
            }
            this.conversionFlow.ReportElapsedTime();
        }
        #endregion
    }
}
