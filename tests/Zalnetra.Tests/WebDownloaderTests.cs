using System;
using System.IO;
using System.Net;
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
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public WebDownloaderTests()
        {
            Directory.CreateDirectory(folder);
            prefix = "http://127.0.0.1:" + new Random().Next(20000, 40000) + "/";
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch (Exception) { return; }
                if (context.Request.Url.AbsolutePath == "/tone.mp3")
                {
                    byte[] body = Encoding.ASCII.GetBytes(new string('x', 5000));
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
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
            DownloadItem item = new DownloadItem(prefix + path, folder, "tone.mp3");
            WebDownloader downloader = new WebDownloader(item);
            downloader.Download(item.GetUrl(), null);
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

            DownloadItem again = Fetch("tone.mp3", out failed);
            Assert.True(failed);
            Assert.Equal("File Already Exists", again.GetStatus());
            Assert.True(File.Exists(Path.Combine(folder, "tone.mp3")));
        }

        [Fact]
        public void MissingFileReports404()
        {
            bool failed;
            DownloadItem item = Fetch("none.mp3", out failed);
            Assert.True(failed);
            Assert.Equal("File Not Found (404)", item.GetStatus());
            Assert.False(File.Exists(Path.Combine(folder, "tone.mp3")));
        }
    }
}
