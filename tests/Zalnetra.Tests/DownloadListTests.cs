/*
 * Runs a real MainForm against an HttpListener on a random loopback port and downloads into a
 * fresh temporary folder, then reads the downloadList rows for status text, sizes and percentages
 * and checks what is left on disk. Each test builds its own listener, folder and form in the
 * constructor. Dispose closes the form first and the listener last, and closing the listener makes
 * the blocked GetContext in Serve throw, so its thread returns. The Start helper calls the form's
 * ConversionBridge directly, while the help-page test goes through the page title. WaitFor holds
 * each step until the form has caught up.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Skybound.Gecko;
using Xunit;
using static Zalnetra.Tests.ProgramHome;
using Zalnetra.Settings;

namespace Zalnetra.Tests
{
    /// <summary>
    /// The Downloads list: a download started by the help page's "Download:" title from a local
    /// server, and the Cancel, Remove and Remove All buttons on its rows.
    /// </summary>
    public class DownloadListTests : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string prefix = "http://127.0.0.1:" + new Random().Next(20000, 40000) + "/";
        /// <summary>
        /// One temporary folder is passed in every folder slot of the saved settings, so each
        /// download lands where the tests look.
        /// </summary>
        private readonly string downloads = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        private readonly MainForm form;

        public DownloadListTests()
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            // A background thread, so a Serve loop still waiting in GetContext does not keep the
            // test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
            ProgramHome home = new ProgramHome();
            // The device and settings are saved before Start, because the form reads them while it
            // starts.
            home.SaveDevice("iPhone_1G", "iPhone_2G", "Ringtone Stereo/192kbps");
            home.SaveSettings(new AppSettings(0, 0, 1024, 740, "Show All Steps", "Prompt", false, "Normal",
                downloads, downloads, false, downloads, false, "6.31"));
            form = ProgramHome.Start("-iPhone_1G");
            form.Show();
            ProgramHome.Get<TabControl>(form, "mainTabs").SelectedTab = ProgramHome.Get<TabPage>(form, "convertTab");
            // The Downloads tab is selected so that its rows exist and update like those of a
            // visible list.
            ProgramHome.Get<TabControl>(form, "convertTabs").SelectedTab = ProgramHome.Get<TabPage>(form, "downloadsTab");
        }

        public void Dispose()
        {
            form.Dispose();
            listener.Close();
        }

        /// <summary>
        /// /page carries the download signal, /tone.wav is 3000 bytes, /slow.wav 40 chunks of 1000
        /// bytes 100 ms apart; anything else is 404.
        /// </summary>
        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                // Once Dispose closes the listener, GetContext throws, and returning ends the
                // serving thread.
                try { context = listener.GetContext(); } catch (Exception) { return; }
                // Each request is answered on a pool thread, so slow.wav's stream of about four
                // seconds does not hold up the requests that follow it.
                ThreadPool.QueueUserWorkItem(delegate
                {
                    string path = context.Request.Url.AbsolutePath;
                    try
                    {
                        // Any other path, such as none.wav, gets a 404 with no body, which the
                        // Remove test expects to see as File Not Found (404); exceptions are
                        // swallowed, since a cancelled download can drop the connection in the
                        // middle of a write.
                        if (path == "/page")
                            Send(context, Encoding.ASCII.GetBytes("<html><head><title>Download:" + prefix + "tone.wav</title></head></html>"), 1);
                        else if (path == "/tone.wav")
                            Send(context, new byte[3000], 1);
                        else if (path == "/slow.wav")
                            Send(context, new byte[1000], 40);
                        else
                            context.Response.StatusCode = 404;
                        context.Response.Close();
                    }
                    catch (Exception) { }
                });
            }
        }

        private static void Send(HttpListenerContext context, byte[] chunk, int count)
        {
            // The length is set before anything is written, so the client knows the total at once:
            // 1000 × 40 = 40000 bytes for slow.wav and 3000 × 1 for tone.wav.
            context.Response.ContentLength64 = chunk.Length * count;
            for (int i = 0; i < count; i++)
            {
                context.Response.OutputStream.Write(chunk, 0, chunk.Length);
                context.Response.OutputStream.Flush();
                // Only multi-chunk replies pause, so slow.wav takes about 40 × 100 ms = 4 s, long
                // enough to be cancelled or removed while it still reads Downloading....
                if (count > 1) Thread.Sleep(100);
            }
        }

        private ListView Rows
        {
            get { return ProgramHome.Get<ListView>(form, "downloadList"); }
        }

        private string[] Row(int index)
        {
            // Returns the texts of every column of one row; the tests read index 1 for a size and
            // index 3 for the status.
            return Rows.Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        private void Start(string file)
        {
            // Skips the browser and starts a download through the form's bridge, giving the
            // address and the file name to save as.
            ProgramHome.Get<Core.ConversionBridge>(form, "Converter").StartDownload(prefix + file, file);
        }

        [Fact]
        public void HelpPageDownloadTitleFetchesTheFileIntoTheDownloadFolder()
        {
            ProgramHome.Get<GeckoWebBrowser>(form, "helpBrowser").Navigate(prefix + "page");
            WaitFor(() => Rows.Items.Count == 1 && Row(0)[3] == "Download Complete");

            // The finished row shows 3000 bytes as 3.0 KB in both size columns, with 100% and the
            // last two columns empty.
            Assert.Equal(new[] { "tone.wav", "3.0 KB", "3.0 KB", "Download Complete", "100%", "", "" }, Row(0));
            Assert.Equal(3000, new FileInfo(Path.Combine(downloads, "tone.wav")).Length);
        }

        [Fact]
        public void CancelStopsARunningDownloadAndRemovesOnlyTheFileItMade()
        {
            string file = Path.Combine(downloads, "slow.wav");
            Start("slow.wav");
            WaitFor(() => Row(0)[3] == "Downloading...");
            Rows.Items[0].Selected = true;
            ProgramHome.Get<Button>(form, "downloadCancelButton").PerformClick();
            // The size column going blank is the sign that the cancel has reached the row.
            WaitFor(() => Row(0)[1] == "");

            Assert.Equal(new[] { "slow.wav", "", "", "Cancelled", "", "", "" }, Row(0));
            // Removing the partial file can lag behind the row update, so this waits instead of
            // checking once.
            WaitFor(() => !File.Exists(file));

            // The cancelled file is gone, so it downloads again; a third and fourth try keep the
            // finished file, each refusal shown on its own row.
            Start("slow.wav");
            WaitFor(() => Row(1)[3] == "Download Complete");
            Start("slow.wav");
            WaitFor(() => Row(2)[3] == "File Already Exists");
            Start("slow.wav");
            WaitFor(() => Row(3)[3] == "File Already Exists");
            // 40000 bytes shows that the two refused tries left the finished file whole.
            Assert.Equal(40000, new FileInfo(file).Length);
        }

        [Fact]
        public void RemoveDropsFinishedAndFailedRowsWithTheirQueueEntries()
        {
            Start("tone.wav");
            WaitFor(() => Row(0)[3] == "Download Complete");
            Start("none.wav");
            WaitFor(() => Row(1)[3] == "File Not Found (404)");
            Start("slow.wav");
            WaitFor(() => Row(2)[3] == "Downloading...");

            // Only the failed 404 row is selected, so Remove must keep the finished row and the
            // running one in their order.
            Rows.Items[1].Selected = true;
            ProgramHome.Get<Button>(form, "downloadRemoveButton").PerformClick();
            Assert.Equal(new[] { "tone.wav", "slow.wav" }, Rows.Items.Cast<ListViewItem>().Select(i => i.Text));
            // Remove All drops the finished row but keeps the download that is still running.
            ProgramHome.Get<Button>(form, "downloadRemoveAllButton").PerformClick();
            Assert.Equal("slow.wav", Rows.Items.Cast<ListViewItem>().Single().Text);

            // The running download still finds its own row once the rows before it are gone.
            WaitFor(() => Row(0)[3] == "Download Complete");
            // The running row, now at index 0, ends with 40000 bytes shown as 40.0 KB.
            Assert.Equal("40.0 KB", Row(0)[1]);
        }
    }
}
