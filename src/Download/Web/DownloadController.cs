using System;
using System.Threading;
using Zalnetra.Conversion.Audio;
using Zalnetra.Core;
using Zalnetra.Conversion.Audio.EncoderFlows;

namespace Zalnetra.Download.Web
{
    /// <summary>
    /// Starts one download on its own thread and turns notifier callbacks into display text on the
    /// item.
    /// </summary>
    class DownloadController
    {
        private MainController controller;
        public DownloadController(MainController zalnetra, DownloadItem downloadItem)
        {
            controller = zalnetra;
            DownloadNotifier webDownloader= new DownloadNotifier(downloadItem);
            webDownloader.Completed += new DownloadStateHandler(OnDownloadCompleted);
            webDownloader.StatusChanged += new DownloadProgressHandler(OnDownloadProgress);
          
            // The constructor returns at once; all item updates arrive later on the downloader
            // thread.
            Thread downloaderThread = new Thread(new ThreadStart(webDownloader.RaiseCompleted));
            downloaderThread.SetApartmentState(ApartmentState.STA);
            downloaderThread.Start();
        }
              
        /// <summary>
        /// Sizes and speed use 1000 bytes per KB, e.g. 2,500,000 bytes shows as "2,500.0 KB".
        /// </summary>
        private void OnDownloadProgress(int bytesRead, int totalBytes, DownloadItem item, double speed, bool update)
        {
            double kbBytesRead = bytesRead / 1000d;
            // The time-left field holds the bytes read so far; the completion handler later copies
            // it into the size field.
            item.SetTimeLeft(kbBytesRead.ToString("#,###,##0.0") + " KB");

            speed /= 1000d;
            item.SetRateText(speed.ToString("###,##0.00") + " KB/s");
            
            // TotalBytes stays -1 when the server sent no Content-Length, so no percentage or
            // remaining time can be worked out.
            if (totalBytes != -1) 
            {
                double kbTotalBytes = totalBytes / 1000d;
                item.SetSize(kbTotalBytes.ToString("#,###,##0.0") + " KB");
                item.SetStatus("Downloading...");

                int precentComplete = (int)(kbBytesRead / kbTotalBytes * 100);
                item.SetProgressText(precentComplete.ToString() + "%");

                // Remaining KB over KB/s, e.g. 1,000 KB left at 250 KB/s gives 4 seconds; the
                // remaining time is written into the error field.
                int secondsRemaining = (int)((kbTotalBytes - kbBytesRead) / speed);

                TimeSpan ts = new TimeSpan(0, 0, secondsRemaining);
                item.SetError(ts.Hours.ToString("00") + ":" + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00"));
            }
            else
                item.SetSize("Unknown");

            // Only redraws when the downloader flagged a tick, about once a second.
            if(update)
                controller.ShowDownload(item);
        }
        private void OnDownloadCompleted(DownloadItem item, bool errorDownloading)
        {
            if (!errorDownloading)
            {
                // The final size is the byte count last written into the time-left field.
                item.SetSize(item.GetTimeLeft());
                item.SetStatus("Download Complete");
                item.SetRateText("");
                item.SetError("");
                controller.ShowDownload(item);
            }
            else
            {
                item.SetSize("");
                item.SetTimeLeft("");
                item.SetProgressText("");
                item.SetRateText("");
                item.SetError("");
                controller.ShowDownload(item);
            }
        }
    }
}
