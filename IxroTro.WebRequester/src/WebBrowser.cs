using System.Net;

namespace IxroTro.WebRequester
{
    /// <summary>
    /// A browsing session for repeated requests to one site: the user agent sent, the cookies
    /// kept, and the last address asked for (sent as the referer of the next).
    /// </summary>
    public class WebBrowser
    {
        public WebBrowser(string userAgent)
        {
            UserAgent = userAgent;
            CookieContainer = new CookieContainer();
        }

        public string UserAgent { get; set; }
        public string LastUrl { get; set; }
        public bool GooglePrefsCookieSet { get; set; }
        public CookieContainer CookieContainer { get; private set; }
    }
}
