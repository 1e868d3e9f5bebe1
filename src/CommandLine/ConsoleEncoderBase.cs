/*
 * Declares the steps a console encoder supplies: an executable and arguments for each state, state
 * changes, output-line parsing, and cancel and finish handling.
 */
namespace Zalnetra.CommandLine
{
	internal abstract class ConsoleEncoderBase
	{
		public abstract string getExecutable(int state);

		public abstract string getExecutableArguements(int state);

		public abstract int ChangeState(int state);

		public abstract void ParseConsoleLine(int state, string filename, string line);

		public abstract void Canceled();

		public abstract void Finished();
	}
}
