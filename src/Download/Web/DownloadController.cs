/*
 * Starts a download on its own thread and turns its progress and completion callbacks into display
 * text on the download item, then asks the main controller to redraw that item. Both handlers are
 * subscribed before the thread starts, so no event can be raised before they are attached.
 */
using System;
using System.Threading;
using Zalnetra.Conversion.Audio;
using Zalnetra.Core;
using Zalnetra.Conversion.Audio.EncoderFlows;

namespace Zalnetra.Download.Web
{
    class DownloadController
    {
        private MainController controller;
        public DownloadController(MainController zalnetra, DownloadItem downloadItem)
        {
            controller = zalnetra;
            DownloadNotifier notifier= new DownloadNotifier(downloadItem);
            notifier.Completed += new DownloadStateHandler(OnDownloadCompleted);
            notifier.StatusChanged += new DownloadProgressHandler(OnDownloadProgress);
          
            // The thread is not stored; nothing here can join or stop it, and it runs until
            // DownloadAndNotify returns.
            Thread downloaderThread = new Thread(new ThreadStart(notifier.DownloadAndNotify));
            downloaderThread.SetApartmentState(ApartmentState.STA);
            downloaderThread.Start();
        }
              
        private void OnDownloadProgress(int bytesRead, int totalBytes, DownloadItem item, double speed, bool update)
        {
            // Sizes use 1000 bytes per KB; e.g. 1,234,567 bytes becomes 1234.567 and is shown as
            // "1,234.6 KB".
            double kbBytesRead = bytesRead / 1000d;
            // The completion handler later copies the bytes read so far into the size field.
            item.SetDownloaded(kbBytesRead.ToString("#,###,##0.0") + " KB");

            speed /= 1000d;
            item.SetRateText(speed.ToString("###,##0.00") + " KB/s");
            
            // -1 means the total size is unknown (DownloadState starts TotalBytes at -1), so no
            // percentage or remaining time can be computed.
            if (totalBytes != -1) 
            {
                double kbTotalBytes = totalBytes / 1000d;
                item.SetSize(kbTotalBytes.ToString("#,###,##0.0") + " KB");
                item.SetStatus("Downloading...");

                // The cast truncates; e.g. 512.9 of 1,000 KB is 51.29 and shows as "51%".
                int percentComplete = (int)(kbBytesRead / kbTotalBytes * 100);
                item.SetProgressText(percentComplete.ToString() + "%");

                // Remaining KB over KB/s, e.g. 1,000 KB left at 250 KB/s gives 4 seconds.
                int secondsRemaining = (int)((kbTotalBytes - kbBytesRead) / speed);

                TimeSpan ts = new TimeSpan(0, 0, secondsRemaining);
                // Only the hours, minutes and seconds parts are shown; whole days are not
                // included.
                item.SetRemainingTime(ts.Hours.ToString("00") + ":" + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00"));
            }
            else
                item.SetSize("Unknown");

            // The update flag decides whether this call also redraws; the shown WebDownloader sets
            // it at most about once per second.
            if(update)
                controller.ShowDownload(item);
        }
        private void OnDownloadCompleted(DownloadItem item, bool errorDownloading)
        {
            if (!errorDownloading)
            {
                // The final size is the byte count last written into the downloaded field.
                item.SetSize(item.GetDownloaded());
                item.SetStatus("Download Complete");
                item.SetRateText("");
                item.SetRemainingTime("");
                controller.ShowDownload(item);
            }
            else
            {
                // On error the numeric fields are cleared, but the status is not touched, so any
                // status text already set on the item stays.
                item.SetSize("");
                item.SetDownloaded("");
                item.SetProgressText("");
                item.SetRateText("");
                item.SetRemainingTime("");
                controller.ShowDownload(item);
            }
        }
    }
}
