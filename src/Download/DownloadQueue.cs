using System;
using System.Collections;

namespace Zalnetra.Download
{
    /// <summary>
    /// Ordered list of download items; indexes shift after RemoveItem, so an index from IndexOfItem
    /// is only valid until the next removal.
    /// </summary>
    class DownloadQueue
    {
        private ArrayList m_items;

        /// <summary>
        /// Initialize the Download Item Queue.
        /// </summary>
        public DownloadQueue()
        {
            this.m_items = new ArrayList();
        }

        /// <summary>
        /// Returns TRUE if the Download Queue is empty and FALSE if it is not.
        /// </summary>
        /// <returns></returns>
        public bool IsEmpty()
        {
            if (this.m_items.Count > 0)
                return false;

            return true;
        }

        /// <summary>
        /// Returns the Selected Download Item from the Download Queue.
        /// </summary>
        /// <param name="index">Index of the Selected Download Item</param>
        /// <returns>The Selected Download Item</returns>
        public DownloadItem GetItem(int index)
        {
            // Throws ArgumentOutOfRangeException for an index outside 0..Count-1, and
            // InvalidCastException if the list holds a non-DownloadItem.
            return (DownloadItem)this.m_items[index];
        }
        
        /// <summary>
        /// Locates a Download Item in the Download Queue and returns the position
        /// of the Download Item.
        /// </summary>
        /// <param name="d_item">Download Item</param>
        /// <returns>Index of the Selected Download Item</returns>
        public int IndexOfItem( DownloadItem d_item )
        {
            for (int i = 0; i < this.m_items.Count; i++)
            {
                DownloadItem c_item = (DownloadItem)this.m_items[i];
                // Matches by reference: two downloads of the same file can be equal field by field,
                // and each must find its own row.
                if (d_item == c_item)
                    return i;
            }

            // -1 means no item matched.
            return -1;
        }

        /// <summary>
        /// Add a Download Item to the Download Queue
        /// </summary>
        /// <param name="video_url">URL to the Video.</param>
        /// <param name="destDir">Folder to Download the Video into.</param>
        /// <param name="filename">File Name of the Downloaded Video.</param>
        /// <returns>The Newly Created Download Item.</returns>
        public DownloadItem AddItem( string video_url, string destDir, string filename )
        {
            DownloadItem item = new DownloadItem(video_url, destDir, filename);
            // Duplicates are not rejected; the same URL can be queued twice.
            this.m_items.Add(item);

            return item;
        }

        /// <summary>
        /// Remove a Download Item from the Download Queue at the Select Position.
        /// </summary>
        /// <param name="index">Index of the Download Item.</param>
        public void RemoveItem( int index )
        {
            this.m_items.RemoveAt(index);
        }
    }
}
