// Stand-in for the browser engine behind System.Windows.Forms.WebBrowser, which Mono lacks here. Only the
// members PronunciationDownloader uses: Navigate fetches the page over HTTP and raises DocumentCompleted
// later on the caller's (UI) thread; the document's All holds the whole page as one element. Dispose comes
// from Component.
using System.ComponentModel;
using System.Net;

namespace System.Windows.Forms
{
    public class WebBrowser : Component
    {
        public event WebBrowserDocumentCompletedEventHandler DocumentCompleted;

        public HtmlDocument Document { get; private set; }

        public void Navigate(string urlString)
        {
            Uri url = new Uri(urlString);
            WebClient client = new WebClient();
            client.DownloadStringCompleted += (sender, e) =>
            {
                Document = new HtmlDocument(e.Error == null ? e.Result : "");
                client.Dispose();
                if (DocumentCompleted != null)
                    DocumentCompleted(this, new WebBrowserDocumentCompletedEventArgs(url));
            };
            client.DownloadStringAsync(url);
        }
    }

    public class HtmlDocument
    {
        public HtmlDocument(string page)
        {
            All = new[] { new HtmlElement(page) };
        }

        public HtmlElement[] All { get; private set; }
    }

    public class HtmlElement
    {
        public HtmlElement(string innerHtml)
        {
            InnerHtml = innerHtml;
        }

        public string InnerHtml { get; private set; }
    }
}
