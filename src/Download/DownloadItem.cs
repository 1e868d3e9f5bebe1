/*
 * Mutable record of one download: the source URL, destination folder and file name given at
 * construction. It also holds display strings for size, amount downloaded, status, progress, rate
 * and remaining time. Every field is a string with a matching get and set pair, so values are
 * stored as already formatted text rather than numbers.
 */
namespace Zalnetra.Download
{
    public class DownloadItem
    {
        private string url;
        private string destDir;
        private string filename;
        /// <summary>
        /// _size and _downloaded hold text, not byte counts; nothing in this class converts them.
        /// </summary>
        private string _size;
        private string _downloaded;
        private string status;
        private string prog;
        private string rate;
        private string remainingTime;

        public DownloadItem(string url,
                              string destdir,
                              string filename)
        {
            this.url = url;
            this.destDir = destdir;
            this.filename = filename;
            // Display fields start empty and status starts as "Connecting...", so a new item has
            // text to show before any progress is reported.
            this._size = "";
            this._downloaded = "";
            this.status = "Connecting...";
            this.prog = "";
            this.rate = "";
            this.remainingTime = "";
        }

        public string GetUrl()
        {
            return url;
        }
        public string GetDestDir()
        {
            return destDir;
        }
        public string GetFileName()
        {
            return filename;
        }
        public string GetSize()
        {
            return _size;
        }
        public string GetDownloaded()
        {
            return _downloaded;
        }
        public string GetStatus()
        {
            return status;
        }
        public string GetProgressText()
        {
            return prog;
        }
        public string GetRateText()
        {
            return rate;
        }
        public string GetRemainingTime()
        {
            return remainingTime;
        }
        /// <summary>
        /// Each setter stores the value exactly as given, with no checks, null included.
        /// </summary>
        public void SetUrl(string value)
        {
            this.url = value;
        }
        public void SetDestDir(string value)
        {
            this.destDir = value;
        }
        public void SetFileName(string value)
        {
            this.filename = value;
        }
        public void SetSize(string value)
        {
            this._size = value;
        }
        public void SetDownloaded(string value)
        {
            this._downloaded = value;
        }
        public void SetStatus(string value)
        {
            this.status = value;
        }
        public void SetProgressText(string value)
        {
            this.prog = value;
        }
        public void SetRateText(string value)
        {
            this.rate = value;
        }
        public void SetRemainingTime(string value)
        {
            this.remainingTime = value;
        }

    }
}
