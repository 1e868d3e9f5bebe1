/*
 * Contract every encoder flow implements: for each integer state, the executable and its
 * arguments, the next state and console-line parsing, plus cancel and finish hooks.
 */
namespace Zalnetra.Conversion {
    abstract class EncoderFlowBase {
        #region Methods
        public abstract string getExecutable(int state);
        public abstract string getExecutableArguements(int state);
        public abstract int ChangeState(int state);
        public abstract void ParseConsoleLine(int state, string filename, string line);
        public abstract void CanceledEncoding();
        public abstract void FinishedEncoding();
        #endregion
    }
}
