using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using IxroTro.WebRequester;

namespace IxroTro.WebTools.Queries
{
    /// <summary>
    /// Looks a site up in the DMOZ open directory: the directory categories that list it.
    /// </summary>
    public static class DMozCategories
    {
        /// <summary>
        /// The directory's address; its search page is "search?q=".
        /// </summary>
        public static string BaseUrl = "http://www.dmoz.org/";

        // A listing: the site's link, then (in the listing's "ref" line) the link to its category.
        private static readonly Regex _Listing = new Regex("<a +href=\"(?<site>https?://[^\"]*)\"[^>]*>(?<title>.*?)</a>.*?<a +href=\"(?<path>/[^\"]*/)\"[^>]*>(?<category>.*?)</a>",
            RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);

        /// <summary>
        /// The categories that list domain, each with the address of its directory page. Throws
        /// when the directory cannot be reached.
        /// </summary>
        public static Dictionary<string, string> GetResult(string domain)
        {
            string standardised = domain.StandardiseDomain();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(BaseUrl + "search?q=" + HttpUtility.UrlEncode(standardised));
            request.UserAgent = WebRequestManager.DefaultUserAgent;
            string html = request.RequestText();

            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (Match m in _Listing.Matches(html))
            {
                Uri site;
                if (!Uri.TryCreate(m.Groups["site"].Value, UriKind.Absolute, out site) || site.Host.StandardiseDomain() != standardised)
                    continue;
                string category = HttpUtility.HtmlDecode(Regex.Replace(m.Groups["category"].Value, "<[^>]*>", string.Empty)).Trim();
                if (!result.ContainsKey(category))
                    result.Add(category, new Uri(new Uri(BaseUrl), m.Groups["path"].Value).ToString());
            }
            return result;
        }
    }
}
