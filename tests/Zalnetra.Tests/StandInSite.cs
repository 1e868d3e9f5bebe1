using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Zalnetra.Tests
{
    /// <summary>
    /// The stand-in vendor site (stubs/site/site.py) on a free 127.0.0.1 port, with the program's web
    /// requests sent through it as the start command does with http_proxy. Requests holds the
    /// request lines it logged. Dispose stops it and restores the proxy.
    /// </summary>
    public class StandInSite : IDisposable
    {
        public readonly List<string> Requests = new List<string>();
        private readonly IWebProxy proxy = WebRequest.DefaultWebProxy;
        private readonly Process site;

        public StandInSite()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string script = Path.GetFullPath(Path.Combine(Application.StartupPath, "../../../../../stubs/site/site.py"));
            site = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" " + port)
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            site.ErrorDataReceived += delegate(object sender, DataReceivedEventArgs e) { lock (Requests) Requests.Add(e.Data); };
            site.BeginErrorReadLine();
            site.StandardOutput.ReadLine();
            ProgramHome.WaitFor(delegate { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } });
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
        }

        /// <summary>How many requests asked for an address ending with the path.</summary>
        public int Asked(string path)
        {
            lock (Requests) return Requests.FindAll(r => r != null && r.Contains(path + " HTTP")).Count;
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = proxy;
            site.Kill();
        }

    }
}
