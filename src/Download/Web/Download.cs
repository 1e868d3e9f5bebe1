/*
 * Declares the callback types for download progress (bytes read, total bytes, item, speed and
 * whether to refresh the GUI) and for state changes with an abort flag.
 */
using System.Windows.Forms;
using Zalnetra.Download;

namespace Zalnetra.Download.Web
{
    public delegate void DownloadProgressHandler(int bytesRead, int totalBytes, DownloadItem item, double speed, bool updateGUI);
    public delegate void DownloadStateHandler(DownloadItem downloadItem, bool abort);
}
