using System.Net;

namespace IxroTro.WebRequester
{
    /// <summary>
    /// Hands out the browsing session for the next request and makes requests that carry it.
    /// There is one session, with the program's own user agent.
    /// </summary>
    public class WebBrowserFactory
    {
        private WebBrowser _WebBrowser;

        public WebBrowser GetNextWebBrowser()
        {
            lock (this)
            {
                if (_WebBrowser == null) _WebBrowser = new WebBrowser(WebRequestManager.DefaultUserAgent);
                return _WebBrowser;
            }
        }

        /// <summary>
        /// A request for url with the session's user agent and cookies, and its last address as
        /// referer; url becomes the session's last address.
        /// </summary>
        public HttpWebRequest GetWebRequest(string url, WebBrowser webBrowser)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.UserAgent = webBrowser.UserAgent;
            request.CookieContainer = webBrowser.CookieContainer;
            if (!string.IsNullOrEmpty(webBrowser.LastUrl)) request.Referer = webBrowser.LastUrl;
            webBrowser.LastUrl = url;
            return request;
        }
    }
}
