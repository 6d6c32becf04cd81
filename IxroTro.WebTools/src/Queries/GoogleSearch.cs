using System.Text;
using System.Web;

namespace IxroTro.WebTools.Queries
{
    /// <summary>
    /// Addresses of Google result pages.
    /// </summary>
    public static class GoogleSearch
    {
        /// <summary>
        /// The https address of the results for phrase on googleHost (a host name such as
        /// "www.google.com.au", with a port if it needs one), num results to the page, as seen from
        /// customLocation when one is given. The user agent and the browser's last address are sent
        /// with the request itself (header and referer), so they do not change the address.
        /// </summary>
        public static string GetURL(string googleHost, string phrase, string userAgent, string lastUrl, int num, string customLocation)
        {
            StringBuilder url = new StringBuilder("https://" + googleHost + "/search?q=" + HttpUtility.UrlEncode(phrase));
            url.Append("&num=" + num);
            url.Append("&ie=UTF-8&oe=UTF-8");
            if (!string.IsNullOrWhiteSpace(customLocation))
            {
                url.Append("&near=" + HttpUtility.UrlEncode(customLocation.Trim()));
            }
            return url.ToString();
        }
    }
}
