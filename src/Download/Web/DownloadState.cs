/*
 * Carries one download's request, response stream, read buffer, byte counts and progress callback
 * through the asynchronous callbacks as their AsyncState. TotalBytes stays at -1, meaning unknown
 * length, until a Content-Length header sets it.
 */
using System.Net;
using System.IO;
using System.Collections;

namespace Zalnetra.Download.Web
{
    public class DownloadState
    {
        /// <summary>
        /// The read buffer is 1024 bytes, the same count WebDownloader passes to BeginRead.
        /// </summary>
        private const int BufferSize = 1024;
        public byte[] buffer;
        public bool isReady;
        public byte[] payload;
        public ArrayList chunks;
        public int TotalBytes;
        public int BytesReceived;
        public WebRequest request;
        public Stream responseStream;
        public DownloadProgressHandler ProgressChanged;
        
        public DownloadState()
        {
            buffer = new byte[BufferSize];
            request = null;
            TotalBytes = -1;
            BytesReceived = 0;
            isReady = true;
        }        
    }
}
