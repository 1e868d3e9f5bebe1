/*
 * Downloads one DownloadItem on request and reports the outcome through the Completed event,
 * passing progress on to StatusChanged handlers.
 */
namespace Zalnetra.Download.Web
{
    public class DownloadNotifier
    {
        private DownloadItem m_item;

        private DownloadStateHandler m_completed;
        public event DownloadStateHandler Completed
        {
            // Synchronized on an instance accessor locks on the object, so adding and removing
            // handlers from several threads happen one at a time.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                m_completed += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                m_completed -= value;
            }
        }

        private DownloadProgressHandler m_statusChanged;
        public event DownloadProgressHandler StatusChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                m_statusChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                m_statusChanged -= value;
            }
        }

        public DownloadNotifier( DownloadItem downloadItem )
        {
            m_item = downloadItem;
        }

        public void DownloadAndNotify()
        {
            // Nothing is downloaded unless a Completed handler is attached and the URL is
            // non-empty.
            if (m_completed != null && m_item.GetUrl() != "")
            {
                WebDownloader downloader = new WebDownloader(m_item);
                // The StatusChanged handlers are passed as they stand at this moment. A handler
                // added after this call is not seen by the download.
                downloader.Download(m_item.GetUrl(), m_statusChanged);
                m_completed?.Invoke(m_item, downloader.HasFailed());
            }
        }
    }
}
