/*
 * Maps a tool name to the ConsoleEncoderBase flow that runs it, and lists the names the tool menu
 * can offer.
 */
using System.Windows.Forms;
using Zalnetra.CommandLine.ToolFlows;
using Zalnetra.ShellProcess;

namespace Zalnetra.CommandLine.ToolFlows
{
    class ToolFlowFactory
    {
        private const string ITunesToolName = "Add File To iTunes";
        private const string VideoInfoToolName = "VideoInfo";

        public static ConsoleEncoderBase CreateTool(string toolName, CommandLineSession session)
        {
            ConsoleEncoderBase flow = null;
            // Exact, case-sensitive match; an unknown name leaves flow null, which
            // CommandLineSession checks before starting a process.
            if (toolName == ITunesToolName)
            {
                flow = new Zalnetra.CommandLine.ToolFlows.Tools.ITunesToolFlow(session);
            }
            if (toolName == VideoInfoToolName)
            {
                flow = new Zalnetra.CommandLine.ToolFlows.Tools.VideoInfoToolFlow(session);
            }
            return flow;
        }

        /// <summary>
        /// These strings repeat the constants above, and a listed name only yields a flow if it
        /// matches one of them.
        /// </summary>
        static string[] toolNames = { "Add File To iTunes", "VideoInfo" };
        public static string[] GetToolNames()
        {
            return toolNames;
        }
    }
}
