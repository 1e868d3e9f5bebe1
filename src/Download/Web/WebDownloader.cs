/*
 * Downloads one URL into a file in the item's destination folder and blocks the caller until the
 * asynchronous callbacks finish. Download starts BeginGetResponse and waits on completedEvent.
 * OnResponse settles the file name, creates the file and starts the first read. OnRead writes each
 * chunk and queues the next read until the stream ends, the item is cancelled or an error occurs.
 * Every ending path sets completedEvent, with failed set where needed. Download then closes the
 * file and deletes it on failure. Errors reach the caller as status text on the item and through
 * HasFailed.
 */
using System;

using System.Threading;
using System.Net;
using System.IO;
using Zalnetra.Conversion.Audio;

namespace Zalnetra.Download.Web
{
    public class WebDownloader
    {
        private const int BufferSize = 1024;
        private DownloadItem item;
        private string fileName;
        private DateTime startTime;
        private int lastUpdateTick;
        private bool failed;
        private FileStream fileStream;
        private BinaryWriter writer;
        
        /// <summary>
        /// Download waits on this with no timeout, so each ending path in OnResponse and OnRead
        /// must call Set.
        /// </summary>
        public ManualResetEvent completedEvent = new ManualResetEvent(false);

        public WebDownloader(DownloadItem downloadItem)
        {
            item = downloadItem;
            fileName = downloadItem.GetFileName();
        }
             
        public void Download(String address, DownloadProgressHandler progressHandler)
        {
            completedEvent.Reset();
            
            // A malformed address throws here, before any request or wait, and the exception goes
            // to Download's caller.
            Uri url = new Uri(address);
            WebRequest webRequest = WebRequest.Create(url);

            DownloadState state = new DownloadState();
            state.request = webRequest;
            state.ProgressChanged += progressHandler;

            webRequest.BeginGetResponse(new AsyncCallback(OnResponse), state);
            completedEvent.WaitOne();

            // Both stay null when OnResponse failed before creating the file.
            if (writer != null && fileStream != null)
            {
                writer.Close();
                fileStream.Close();
            }

            // On failure the partial file is removed, only if this download created it (an existing
            // file is never touched); delete errors are ignored so the failure status set earlier stays.
            if (failed == false || fileStream == null)
                return;
            
            try
            {
                File.Delete(item.GetDestDir() + "\\" + fileName);
            }
            catch (Exception) { }
            return;            
        }
        private void OnResponse(IAsyncResult ar)
        {
            WebResponse pResp = null;
            try
            {
                DownloadState state = (DownloadState)ar.AsyncState;
                WebRequest pReq = state.request;
                pResp = pReq.EndGetResponse(ar);

                string disp = pResp.Headers["Content-Disposition"];

                if (disp != null && disp.IndexOf("filename=") != -1)
                {
                    // Takes the value after "filename=": a quoted one to its closing quote, else to the
                    // next semicolon; then strips quotes and semicolons. Without it the name stays.
                    fileName = disp.Substring(disp.IndexOf("filename=") + 9, disp.Length - disp.IndexOf("filename=") - 9);
                    fileName = fileName.StartsWith("\"") ? fileName.Substring(1).Split('"')[0] : fileName.Split(';')[0];
                    fileName = fileName.Trim(new char[] { '\'', '\"',';' });
                    // Path.GetFileName keeps only the part after the last separator; e.g.
                    // "a%2Fb.mp3" decodes to "a/b.mp3" and becomes "b.mp3".
                    fileName = Path.GetFileName(percentEncodingFix(fileName));
                    item.SetFileName(fileName);
                }

                // Speed is measured from when the response arrived, not from when the request was
                // sent.
                startTime = DateTime.Now;
                lastUpdateTick = Environment.TickCount;

                if (File.Exists(item.GetDestDir() + "\\" + fileName))
                {
                    // The catch below matches this message by its exact text, so the two strings
                    // must stay identical.
                    throw new Exception("File Already Exists");
                }
                else
                {
                    fileStream = new FileStream(item.GetDestDir() + "\\" + fileName, FileMode.Create);
                    writer = new BinaryWriter(fileStream);
                }

                string contentLength = pResp.Headers["Content-Length"];

                if (contentLength != null)
                {
                    // A trailing semicolon is trimmed before parsing. Text that is not a number,
                    // or a value above int.MaxValue, throws into the general catch; the file
                    // already exists by then, so Download deletes it.
                    if (contentLength.EndsWith(";"))
                    {
                        contentLength = contentLength.TrimEnd(';');
                    }

                    state.TotalBytes = Convert.ToInt32(contentLength);
                }

                Stream responseStream = pResp.GetResponseStream();
                state.responseStream = responseStream;

                // Only one read is outstanding at a time; each OnRead queues the next, so the
                // single buffer is reused safely for every chunk.
                responseStream.BeginRead(state.buffer, 0, BufferSize, new AsyncCallback(OnRead), state);
            }
            catch (WebException webEx)
            {
                item.SetStatus("Unknown Web Download Error");

                // ProtocolError means the server answered with an error status; the response's
                // status description is shown, and a 404 gets its own text.
                if (webEx.Status == WebExceptionStatus.ProtocolError)
                {
                    HttpStatusCode statusCode = ((HttpWebResponse)(webEx.Response)).StatusCode;
                    item.SetStatus("Error: " + ((HttpWebResponse)(webEx.Response)).StatusDescription);
                    if (statusCode == HttpStatusCode.NotFound)
                    {
                        item.SetStatus("File Not Found (404)");
                    }
                }

                failed = true;
                completedEvent.Set();
            }
            catch (Exception Ex)
            {
                item.SetStatus("Unknown Download Error");

                if (Ex.Message == "File Already Exists")
                {
                    item.SetStatus("File Already Exists");
                }

                // An unread response would keep its connection, and later requests would wait for it.
                if (pResp != null)
                    pResp.Close();
                failed = true;
                completedEvent.Set();
            }
        }
        private void OnRead(IAsyncResult ar)
        {
            DownloadState state = (DownloadState)ar.AsyncState;
            Stream responseStream = state.responseStream;
            try
            {
                int read = responseStream.EndRead(ar);

                if(read > 0)
                {
                    // Only the bytes this read returned are written; the rest of the buffer may
                    // hold older data.
                    writer.Write(state.buffer, 0, read);

                    state.BytesReceived += read;

                    TimeSpan elapsed = DateTime.Now.Subtract(startTime);
                    // This is the average since the response arrived, not the current rate; e.g.
                    // 500,000 bytes after 4 s gives 125,000 bytes/s.
                    double bytesSpeed = state.BytesReceived / elapsed.TotalSeconds;

                    bool update = false;

                    // Advancing by whole seconds instead of resetting to now keeps updates on a steady
                    // one-second grid, also after a stall.
                    if (Environment.TickCount - lastUpdateTick > 1000)
                    {
                        update = true;
                        // E.g. lastUpdateTick 10,000 and now 12,500: 2,500 / 1000 * 1000 = 2,000,
                        // so the mark moves to 12,000.
                        lastUpdateTick += (Environment.TickCount - lastUpdateTick) / 1000 * 1000;
                    }

                    // if cancelled
                    if (item.GetStatus() == "Cancelled")
                    {                  
                        // Cancellation is checked after each chunk is written, so the file is
                        // partial; marking failed makes Download delete it.
                        failed = true;
                        responseStream.Close();
                        completedEvent.Set();
                        return;
                    }

                    // The handler runs on every chunk; update only says whether this chunk also
                    // falls on a once-per-second display refresh.
                    if(state.ProgressChanged != null)
                        state.ProgressChanged.Invoke(state.BytesReceived, state.TotalBytes, item, bytesSpeed, update);

                    responseStream.BeginRead(state.buffer, 0, BufferSize, new AsyncCallback(OnRead), state);
                }
                else
                {
                    // A stream that ends short of its Content-Length was cut off.
                    if (state.TotalBytes != -1 && state.BytesReceived < state.TotalBytes)
                    {
                        item.SetStatus("Unknown Download Error");
                        failed = true;
                    }
                    // A read of zero bytes marks the end of the stream, so the download ends here
                    // whether or not the size check marked it failed.
                    responseStream.Close();
                    completedEvent.Set();
                }
            }
            catch (Exception)
            {
                // A dropped connection or a failed write ends the download as failed.
                item.SetStatus("Unknown Download Error");
                failed = true;
                completedEvent.Set();
            }
        }

        public bool HasFailed()
        {
            return failed;
        }        
        /// <summary>
        /// Only this fixed set of upper-case escapes is replaced, in this order; lower-case forms
        /// such as "%2f" and any other escape stay as they are. The double-encoded forms are not
        /// changed by the earlier lines, because "%25" is never replaced; e.g. "%255B" becomes "[".
        /// </summary>
        private string percentEncodingFix(string url)
        {
            url = url.Replace("%20", " ");
            url = url.Replace("%26", "&");
            url = url.Replace("%27", "'");
            url = url.Replace("%28", "(");
            url = url.Replace("%29", ")");
            url = url.Replace("%2F", "/");
            url = url.Replace("%3A", ":");
            url = url.Replace("%3D", "=");
            url = url.Replace("%3F", "?");
            url = url.Replace("%5B", "[");
            url = url.Replace("%5D", "]");
            url = url.Replace("%255B", "[");
            url = url.Replace("%255D", "]");
            url = url.Replace("%2520", " ");
            return url;
        }
    }
}
