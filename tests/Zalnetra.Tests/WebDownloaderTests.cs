/*
 * Exercises WebDownloader against a local HttpListener that serves a 5000-byte tone.mp3, can add a
 * Content-Disposition header from the "cd" query value, and can cut the body short. Each test
 * calls Fetch, which runs one download on its own thread and reads back the failure flag and the
 * DownloadItem's status and file name. One test also uses a raw TCP server to reset a connection
 * mid-body.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;
using Zalnetra.Download;
using Zalnetra.Download.Web;

namespace Zalnetra.Tests
{
    public class WebDownloaderTests : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string prefix;
        /// <summary>
        /// Every test instance gets a fresh random folder under the temp path, so files from one
        /// test never satisfy another's existence checks.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public WebDownloaderTests()
        {
            Directory.CreateDirectory(folder);
            // Random.Next excludes its upper bound, so the port falls in 20000 to 39999.
            prefix = "http://127.0.0.1:" + new Random().Next(20000, 40000) + "/";
            listener.Prefixes.Add(prefix);
            listener.Start();
            // A background thread does not keep the test process alive if Dispose is never
            // reached.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                // Closing the listener in Dispose makes GetContext throw, and returning here ends
                // the serving thread.
                try { context = listener.GetContext(); } catch (Exception) { return; }
                if (context.Request.Url.AbsolutePath == "/tone.mp3")
                {
                    byte[] body = Encoding.ASCII.GetBytes(new string('x', 5000));
                    if (context.Request.QueryString["cd"] != null)
                        context.Response.AddHeader("Content-Disposition", context.Request.QueryString["cd"]);
                    // The length is declared as 5000 before writing, so a cut response looks
                    // truncated to the client rather than complete.
                    context.Response.ContentLength64 = body.Length;
                    // ?cut drops the connection after the first 1000 bytes.
                    context.Response.OutputStream.Write(body, 0, context.Request.QueryString["cut"] != null ? 1000 : body.Length);
                    if (context.Request.QueryString["cut"] != null)
                    {
                        // Abort tears the connection down instead of finishing the response, and
                        // continue skips Close, which would act on the aborted response.
                        context.Response.Abort();
                        continue;
                    }
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        private DownloadItem Fetch(string path, out bool failed)
        {
            // A relative path is resolved against the listener prefix, while an absolute address
            // such as the raw server's is used as given.
            DownloadItem item = new DownloadItem(new Uri(new Uri(prefix), path).AbsoluteUri, folder, "tone.mp3");
            WebDownloader downloader = new WebDownloader(item);
            // Running the download on its own thread lets Join put a 10-second bound on a download
            // that never returns.
            Thread download = new Thread(() => downloader.Download(item.GetUrl(), null));
            download.Start();
            Assert.True(download.Join(10000), "the download still waits after 10 s");
            failed = downloader.HasFailed();
            return item;
        }

        [Fact]
        public void FetchesIntoTheDownloadFolderThenRefusesToOverwrite()
        {
            bool failed;
            Fetch("tone.mp3", out failed);
            Assert.False(failed);
            Assert.Equal(5000, new FileInfo(Path.Combine(folder, "tone.mp3")).Length);

            // Each refusal lets its connection go, so the third one still gets an answer.
            for (int i = 0; i < 3; i++)
            {
                DownloadItem again = Fetch("tone.mp3", out failed);
                Assert.True(failed);
                Assert.Equal("File Already Exists", again.GetStatus());
            }
            Assert.True(File.Exists(Path.Combine(folder, "tone.mp3")));
        }

        [Fact]
        public void TakesOnlyTheFileNameParameterOfContentDisposition()
        {
            bool failed;
            DownloadItem item = Fetch("tone.mp3?cd=" + Uri.EscapeDataString("attachment; filename=\"ring.mp3\"; size=5000"), out failed);
            Assert.False(failed);
            Assert.Equal("ring.mp3", item.GetFileName());
            Assert.Equal(5000, new FileInfo(Path.Combine(folder, "ring.mp3")).Length);

            // Without a file name the name from the address stays.
            item = Fetch("tone.mp3?cd=inline", out failed);
            Assert.False(failed);
            Assert.Equal("tone.mp3", item.GetFileName());
            Assert.Equal(5000, new FileInfo(Path.Combine(folder, "tone.mp3")).Length);
        }

        [Fact]
        public void DroppedConnectionFailsTheDownloadAndRemovesItsFile()
        {
            // A server that sends 1000 of 5000 bytes and then resets the connection.
            TcpListener reset = new TcpListener(IPAddress.Loopback, 0);
            reset.Start();
            // This listener answers only one connection, enough for the single fetch made against
            // it.
            new Thread(delegate ()
            {
                Socket client = reset.AcceptSocket();
                client.Receive(new byte[4096]);
                // The headers promise 5000 bytes, but only 1000 follow.
                client.Send(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 5000\r\n\r\n" + new string('x', 1000)));
                Thread.Sleep(300);
                // Linger enabled with a zero timeout makes Close send a reset instead of a
                // graceful shutdown.
                client.LingerState = new LingerOption(true, 0);
                client.Close();
            }) { IsBackground = true }.Start();

            // The same failure is expected both from the raw reset server and from the
            // HttpListener's cut path.
            foreach (string address in new[] { "http://127.0.0.1:" + ((IPEndPoint)reset.LocalEndpoint).Port + "/tone.mp3", "tone.mp3?cut=1" })
            {
                bool failed;
                DownloadItem item = Fetch(address, out failed);
                Assert.True(failed);
                Assert.Equal("Unknown Download Error", item.GetStatus());
                // The partial 1000-byte file must not be left in the folder.
                Assert.False(File.Exists(Path.Combine(folder, "tone.mp3")));
            }
            reset.Stop();
        }

        [Fact]
        public void MissingFileReports404()
        {
            bool failed;
            DownloadItem item = Fetch("none.mp3", out failed);
            Assert.True(failed);
            Assert.Equal("File Not Found (404)", item.GetStatus());
            // A 404 response must not leave a file behind.
            Assert.False(File.Exists(Path.Combine(folder, "tone.mp3")));
        }
    }
}
