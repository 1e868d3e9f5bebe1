// Stand-in for Skybound.Gecko.GeckoWebBrowser of the GeckoFX browser (Gecko rendering engine).
// A plain browser: it loads the document with System.Net.WebRequest (http_proxy and file:// work as
// WebRequest handles them), takes its <title> and shows the title and the page's links as
// clickable links that navigate.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace Skybound.Gecko
{
    /// <summary>
    /// Browser control: Navigate, history (GoBack, GoForward, Refresh), Url, DocumentTitle and
    /// DocumentTitleChanged, raised on the thread that navigated.
    /// </summary>
    public class GeckoWebBrowser : Control
    {
        private static readonly Regex TitlePattern = new Regex(@"<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex LinkPattern = new Regex(@"<a\s[^>]*?href\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+))[^>]*>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex TagPattern = new Regex(@"<[^>]*>");

        private readonly List<string> m_history = new List<string>();
        private int m_historyIndex = -1;
        private int m_loadNumber;
        private Uri m_url = new Uri("about:blank");
        private string m_title = "";
        private readonly FlowLayoutPanel m_page = new FlowLayoutPanel();

        public event EventHandler DocumentTitleChanged;

        public GeckoWebBrowser()
        {
            m_page.Dock = DockStyle.Fill;
            m_page.FlowDirection = FlowDirection.TopDown;
            m_page.WrapContents = false;
            m_page.AutoScroll = true;
            Controls.Add(m_page);
        }

        public Uri Url { get { return m_url; } }

        public string DocumentTitle { get { return m_title; } }

        public void Navigate(string url)
        {
            // Forward history is dropped, as a browser does when a new page is opened.
            m_history.RemoveRange(m_historyIndex + 1, m_history.Count - m_historyIndex - 1);
            m_history.Add(url);
            m_historyIndex = m_history.Count - 1;
            Load(url);
        }

        public void GoBack()
        {
            if (m_historyIndex > 0) { m_historyIndex--; Load(m_history[m_historyIndex]); }
        }

        public void GoForward()
        {
            if (m_historyIndex < m_history.Count - 1) { m_historyIndex++; Load(m_history[m_historyIndex]); }
        }

        // Hides Control.Refresh, so only the callers' reload reads the page again.
        public new void Refresh()
        {
            if (m_historyIndex >= 0) { Load(m_history[m_historyIndex]); }
        }

        private void Load(string url)
        {
            int number = ++m_loadNumber;
            m_url = new Uri(url);
            // The page is read on a worker thread and shown through the navigating thread's context,
            // so the event is raised on the UI thread after Navigate has returned.
            SynchronizationContext context = SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext();
            Uri requested = m_url;
            if (requested.ToString() == "about:blank")
            {
                context.Post(delegate { Show(number, requested, "", null); }, null);
                return;
            }
            ThreadPool.QueueUserWorkItem(delegate
            {
                Uri address = requested;
                string html = "";
                string error = null;
                try { html = Read(ref address); }
                catch (Exception ex) { error = ex.Message; }
                context.Post(delegate { Show(number, address, html, error); }, null);
            });
        }

        private static string Read(ref Uri address)
        {
            WebResponse response;
            try { response = WebRequest.Create(address).GetResponse(); }
            catch (WebException ex)
            {
                // Error pages (404 and the like) are shown as any other page.
                if (ex.Response == null) { throw; }
                response = ex.Response;
            }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                address = response.ResponseUri ?? address;
                return reader.ReadToEnd();
            }
        }

        private void Show(int number, Uri address, string html, string error)
        {
            // A later navigation replaces this one.
            if (number != m_loadNumber) { return; }
            m_url = address;
            Match title = TitlePattern.Match(html);
            string newTitle = title.Success ? WebUtility.HtmlDecode(title.Groups[1].Value).Trim() : "";

            m_page.SuspendLayout();
            m_page.Controls.Clear();
            Label heading = new Label();
            heading.AutoSize = true;
            heading.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            heading.Text = newTitle;
            m_page.Controls.Add(heading);
            if (error != null)
            {
                // A page that could not be read shows why, with an empty title.
                Label message = new Label();
                message.AutoSize = true;
                message.Text = error;
                m_page.Controls.Add(message);
            }
            foreach (Match link in LinkPattern.Matches(html))
            {
                string href = WebUtility.HtmlDecode(link.Groups[1].Value + link.Groups[2].Value + link.Groups[3].Value);
                Uri target;
                if (!Uri.TryCreate(address, href, out target)) { continue; }
                string caption = WebUtility.HtmlDecode(TagPattern.Replace(link.Groups[4].Value, "")).Trim();
                LinkLabel label = new LinkLabel();
                label.AutoSize = true;
                label.Text = caption.Length > 0 ? caption : target.ToString();
                label.Tag = target.ToString();
                label.LinkClicked += delegate(object sender, LinkLabelLinkClickedEventArgs e) { Navigate((string)((LinkLabel)sender).Tag); };
                m_page.Controls.Add(label);
            }
            m_page.ResumeLayout();

            if (newTitle != m_title)
            {
                m_title = newTitle;
                if (DocumentTitleChanged != null) { DocumentTitleChanged(this, EventArgs.Empty); }
            }
        }
    }
}
