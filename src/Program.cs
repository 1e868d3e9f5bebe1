/*
 * Entry point: turns on visual styles, initializes the Gecko XPCOM runtime from the application's
 * startup folder, then runs MainForm with the command-line arguments on an STA thread.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;
using Skybound.Gecko;
using Zalnetra.Core;
using ToolStripBarEx;
using Zalnetra.Settings;
using Zalnetra.ShellProcess;
using Zalnetra.Conversion.Audio;
using Zalnetra.XML.RootTypes;
using Zalnetra.XML.ElementTypes;
using Zalnetra.Win32.Taskbar;
using Zalnetra.Download.Web;
using Zalnetra.Library.Audio;
using Zalnetra.CommandLine;
using Zalnetra.CommandLine.ToolItems.Tools;
using Zalnetra.Download;

namespace Zalnetra
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            //Enable Windows XP Visual Styles
            Application.EnableVisualStyles();
            // Must run before any window is created, because WinForms throws if it is called after
            // the first window exists.
            Application.SetCompatibleTextRenderingDefault(false);

            //Initialize Gecko XPCom Support
            Xpcom.Initialize(Application.StartupPath);
            
            //Run Application
            Application.Run(new MainForm(args));
        }
    }
}
