/*
 * Callback type for one line of process console output, carried in TextEventArgs.
 */
using System.Windows.Forms;
using Zalnetra.CommandLine;
using Zalnetra.ShellProcess;

namespace Zalnetra.ShellProcess
{
    public delegate void ConsoleLineHandler(object sender, TextEventArgs e);
}
