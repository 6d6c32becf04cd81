/*
 * Signs in to Google with an email and password, keeps the returned auth token, and uses it to
 * read Webmaster Tools data: the verified sites, exports saved to files, and search-query totals.
 * Login must run first, because while Auth is null GetData sends nothing and returns null. Every
 * authenticated request goes through GetData, which adds the token header. An export needs two
 * requests: a tools page is scraped with a regex for a security token, and that token is appended
 * to the download URL whose body is saved to the given path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Net;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IxroTro.WebTools.Queries
{
    public class GoogleWebmasterToolsData
    {
        /// <summary>
        /// GetData puts this in front of every relative path, so callers pass paths that start with
        /// a slash.
        /// </summary>
        const string Host = "https://www.google.com";

        /// <summary>
        /// Token captured by Login; it stays null until then, and every data method checks it
        /// before sending a request.
        /// </summary>
        private string Auth;

        // Regular expressions for getting relevant data from HTML
        static Regex LoginAuthRegex = new Regex(@"Auth=(.*)");
        /// <summary>
        /// Matches a td whose class starts with property and captures the run of digits, commas and
        /// hyphens right after a &gt;. The lazy gap can extend past the first &gt; on the same line
        /// until such a run appears.
        /// </summary>
        static Regex TotalsRegex = new Regex("<td class=\"property.*?>([0-9,-]+)");

        /// <summary>
        /// Sent as the hl parameter on every tools URL built here.
        /// </summary>
        public string Language = "en";

        #region loginthings

        /// <summary>
        /// Posts the ClientLogin form with the URL-encoded email and password and stores the value
        /// that follows Auth= in the response. It returns true whenever the request itself
        /// succeeds, so a missing token shows only as Auth staying null. An HTTP error status
        /// surfaces as the rethrown WebException.
        /// </summary>
        public bool Login(string email, string password)
        {
            string postUrl = "https://www.google.com/accounts/ClientLogin";
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(postUrl);

            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";

            StreamWriter writer = new StreamWriter(request.GetRequestStream());

            writer.Write("accountType=HOSTED_OR_GOOGLE");
            writer.Write("&");
            writer.Write("Email=" + HttpUtility.UrlEncode(email));
            writer.Write("&");
            writer.Write("Passwd=" + HttpUtility.UrlEncode(password));
            writer.Write("&");
            writer.Write("service=sitemaps");
            writer.Write("&");
            writer.Write("source=GoogleWebmasterToolsData.Net-0.1");

            // Closing the writer finishes the request body, which must be complete before
            // GetResponse sends the request.
            writer.Close();

            // 30 seconds, i.e. 30000 milliseconds.
            request.Timeout = (int)new TimeSpan(0, 0, 30).TotalMilliseconds;

            WebResponse response = null;
            try
            {
                response = request.GetResponse();
            }
            catch (WebException e)
            {
                // The error body is read and disposed, and then throw; rethrows the original
                // exception with its stack trace intact.
                if (e.Response != null)
                {
                    using (Stream responseStream = e.Response.GetResponseStream())
                    {

                        using (StreamReader reader = new StreamReader(responseStream))
                        {
                            reader.ReadToEnd();
                        }
                    }
                }
                throw;
            }

            using (Stream responseStream = response.GetResponseStream())
            {
                using (StreamReader reader = new StreamReader(responseStream))
                {
                    string final = reader.ReadToEnd();

                    // Search the response string for the auth token
                    Match authMatch = LoginAuthRegex.Match(final);
                    // Dot does not match a newline, so the capture takes only the rest of the Auth
                    // line.
                    if (authMatch != null && authMatch.Success)
                    {
                        Auth = authMatch.Groups[1].Value;
                    }
                    
                }
            }
            return true;
        }

        /// <summary>
        /// Generic authenticated webrequest return function. Pass in the url after the host. Must be Login()'ed
        /// </summary>
        private WebResponse GetData(string url)
        {
            // Returns null without sending anything when not logged in; otherwise the caller owns
            // the returned response and reads its stream.
            if (Auth == null) return null; // We're not logged in
            string theUrl = Host + url;

            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(theUrl);
            // Both headers go on every call: the GoogleLogin token and GData version 2.
            request.Headers.Add("Authorization: GoogleLogin auth=" + Auth);
            // Set the GData version
            request.Headers.Add("GData-Version: 2");

            WebResponse response = null;
            try
            {
                response = request.GetResponse();
            }
            catch (WebException e)
            {
                if (e.Response != null)
                {
                    using (Stream responseStream = e.Response.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(responseStream))
                        {
                            reader.ReadToEnd();
                        }
                    }
                }
                throw;
            }
            return response;
        }

        #endregion

        #region get sites

        /// <summary>
        /// Reads the sites Atom feed and returns the titles of entries whose wt:verified text is
        /// exactly "true"; unverified sites are skipped. It returns null when not logged in. An
        /// entry without a verified or title element makes InnerText throw a
        /// NullReferenceException.
        /// </summary>
        public List<string> GetSites()
        {
            if (Auth != null) // We're logged in
            {
                WebResponse response = GetData("/webmasters/tools/feeds/sites/");
                if (response != null)
                {
                    List<string> sites = new List<string>();
                    XmlDocument doc = new XmlDocument();
                    doc.Load(response.GetResponseStream());

                    // The prefixes are local to this query and map to the feed's Atom,
                    // webmaster-tools and GData namespaces; the XPath needs them because the
                    // elements are namespaced.
                    XmlNamespaceManager xmlns = new XmlNamespaceManager(doc.NameTable);
                    xmlns.AddNamespace("atom", "http://www.w3.org/2005/Atom");
                    xmlns.AddNamespace("wt", "http://schemas.google.com/webmasters/tools/2007");
                    xmlns.AddNamespace("gd", "http://schemas.google.com/g/2005");
                    foreach (XmlElement node in doc.SelectNodes("//atom:entry", xmlns))
                    {
                        string verified = node.SelectSingleNode("wt:verified", xmlns).InnerText;
                        if (verified == "true")
                        {
                            sites.Add(node.SelectSingleNode("atom:title", xmlns).InnerText);
                        }
                    }
                    return sites;
                }
            }
            return null;
        }
        #endregion

        #region getstuff

        /// <summary>
        /// Selects an export in DownloadFile; CrawlErrors has no case there and falls to the
        /// default branch, which throws.
        /// </summary>
        public enum DownloadType
        {
            Backlinks,
            TopSearchQueries,
            TopSearchUrls,
            TopQueriesChart,
            TopUrlsChart,
            InternalLinks,
            Keywords,
            CrawlErrors
        }



        /// <summary>
        /// Fetches the downloads-list JSON for a site and maps its TOP_PAGES entry to TopSearchUrls
        /// and its TOP_QUERIES entry to TopSearchQueries, each stored as the token's string form.
        /// Absent keys are left out. It returns null when not logged in, and the cast throws if the
        /// JSON root is not an object.
        /// </summary>
        private Dictionary<DownloadType, string> GetDownloadUrls(string url)
        {
            if (Auth != null)
            {
                // Get the URL's for the top search queries
                string theUrl = "/webmasters/tools/downloads-list?hl=" + HttpUtility.UrlEncode(Language) + "&siteUrl=" + HttpUtility.UrlEncode(url);
                WebResponse response = GetData(theUrl);
                if (response != null)
                {
                    using (Stream responseStream = response.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(responseStream))
                        {
                            Dictionary<DownloadType, string> topurls = new Dictionary<DownloadType, string>();
                            string text = reader.ReadToEnd();

                            JObject json = (JObject)JsonConvert.DeserializeObject(text);
                            if (json["TOP_PAGES"] != null)
                            {
                                topurls.Add(DownloadType.TopSearchUrls, json["TOP_PAGES"].ToString());
                            }
                            if (json["TOP_QUERIES"] != null)
                            {
                                topurls.Add(DownloadType.TopSearchQueries, json["TOP_QUERIES"].ToString());
                            }
                            return topurls;
                        }
                    }
                }
            }
            return null;
        }


        #region downloadtopsearch

        /// <summary>
        /// Retrieves list of top searches. Returns false if no searches were found
        /// </summary>
        public bool DownloadTopSearchQueries(string site, DateTime dateBegin, DateTime dateEnd, string filePath)
        {
            return DownloadFile(site, DownloadType.TopSearchQueries, dateBegin, dateEnd, filePath);
        }

        public bool DownloadTopSearchUrls(string site, DateTime dateBegin, DateTime dateEnd, string filePath)
        {
            return DownloadFile(site, DownloadType.TopSearchUrls, dateBegin, dateEnd, filePath);
        }


        public bool DownloadTopQueriesChart(string site, DateTime dateBegin, DateTime dateEnd, string filePath)
        {
            return DownloadFile(site, DownloadType.TopQueriesChart, dateBegin, dateEnd, filePath);
        }

        public bool DownloadTopUrlsChart(string site, DateTime dateBegin, DateTime dateEnd, string filePath)
        {
            return DownloadFile(site, DownloadType.TopUrlsChart, dateBegin, dateEnd, filePath);
        }

        /// <summary>
        /// Undated exports pass DateTime.MinValue, which DownloadFile never reads for these types.
        /// </summary>
        public bool DownloadBacklinks(string site, string filePath)
        {
            return DownloadFile(site, DownloadType.Backlinks, DateTime.MinValue, DateTime.MinValue, filePath);
        }

        public bool DownloadInternalLinks(string site, string filePath)
        {
            return DownloadFile(site, DownloadType.InternalLinks, DateTime.MinValue, DateTime.MinValue, filePath);
        }

        public bool DownloadKeywords(string site, string filePath)
        {
            return DownloadFile(site, DownloadType.Keywords, DateTime.MinValue, DateTime.MinValue, filePath);
        }

        /// <param name="dateBegin">Ignored on all but TopSearches</param>
        /// <param name="dateEnd">Ignored on all but TopSearches</param>
        private bool DownloadFile(string site, DownloadType downloadType, DateTime dateBegin, DateTime dateEnd, string filePath)
        {
            // Each export takes two requests: the tools page named by url is scraped for a
            // security token, then the download endpoint is fetched with that token and its body
            // overwrites filePath. Returns true after a saved download, and false when not logged
            // in or when the page reports no data.
            if (Auth != null)
            {
                string url;
                string downloadUrl = null, tokenRegex, pagination, query;

                // After the literal text security_token, the pattern expects a backslash, an
                // optional 0 and 75, then lazily captures characters up to the next single quote
                // or backslash. Each case puts the download name in front, so the token found is
                // one that follows that name in the page.
                string RegexSecurityToken = ".*security_token\\\\0?75([^'\\\\]*?)['\\\\]";

                // Get the URL of the file to download
                switch (downloadType)
                {
                    // Each case sets the download endpoint, the page holding its token, the query
                    // type and the trailing parameters; Backlinks and InternalLinks ask for CSV,
                    // and Keywords adds nothing.
                    case DownloadType.Backlinks:
                        downloadUrl = "backlinks-all-dl";
                        url = "external-links-domain";
                        query = string.Empty;
                        pagination = "&format=csv";
                        tokenRegex = downloadUrl + RegexSecurityToken;
                        break;
                    case DownloadType.InternalLinks:
                        downloadUrl = "internal-links-dl";
                        url = "internal-links";
                        query = string.Empty;
                        pagination = "&format=csv";
                        tokenRegex = downloadUrl + RegexSecurityToken;
                        break;
                    case DownloadType.Keywords:
                        downloadUrl = "content-words-dl";
                        url = "keywords";
                        query = string.Empty;
                        pagination = string.Empty;
                        tokenRegex = downloadUrl + RegexSecurityToken;
                        break;
                    case DownloadType.TopSearchQueries:
                        downloadUrl = "top-search-queries-dl";
                        url = "top-search-queries";
                        query = "&type=queries";
                        // Dates go in as yyyyMMdd, eight digits with no separators; prop=ALL and
                        // more=true are sent with every dated export.
                        pagination = "&prop=ALL&db=" + dateBegin.ToString("yyyyMMdd") + "&de=" + dateEnd.ToString("yyyyMMdd") + "&more=true";
                        tokenRegex = downloadUrl + RegexSecurityToken;
                        break;
                    case DownloadType.TopQueriesChart:
                        downloadUrl = "top-queries-chart-dl";
                        url = "top-search-queries";
                        query = "&type=queries";
                        pagination = "&prop=ALL&db=" + dateBegin.ToString("yyyyMMdd") + "&de=" + dateEnd.ToString("yyyyMMdd") + "&more=true";
                        tokenRegex = downloadUrl + RegexSecurityToken;
                        break;
                    case DownloadType.TopSearchUrls:
                        downloadUrl = "top-search-urls-dl";
                        url = "top-search-queries";
                        query = "&type=urls";
                        pagination = "&prop=ALL&db=" + dateBegin.ToString("yyyyMMdd") + "&de=" + dateEnd.ToString("yyyyMMdd") + "&more=true";
                        tokenRegex = downloadUrl + RegexSecurityToken;
                        break;
                    case DownloadType.TopUrlsChart:
                        downloadUrl = "top-urls-chart-dl";
                        url = "top-search-queries";
                        query = "&type=urls";
                        pagination = "&prop=ALL&db=" + dateBegin.ToString("yyyyMMdd") + "&de=" + dateEnd.ToString("yyyyMMdd") + "&more=true";
                        tokenRegex = downloadUrl + RegexSecurityToken;
                        break;

                    default:
                        // Reached by CrawlErrors, the only enum value without a case.
                        throw new Exception("Don't know how to handle table " + downloadType.ToString());
                }

                // Get the security token to make the GET request
                string theUrl = "/webmasters/tools/" + url + "?hl=" + HttpUtility.UrlEncode(Language) + "&siteUrl=" + HttpUtility.UrlEncode(site) + query;
                // GetToken returns either the no-data marker, which starts with **, or the
                // captured token, and throws when the page has neither.
                string token = GetToken(theUrl, tokenRegex);
                if (token == null) throw new Exception("Could not obtain Security Token for the " + downloadType.ToString() + " file for " + site);
                // The marker text itself is saved to filePath so the file still exists, and false
                // tells the caller that no data was downloaded.
                if (token.StartsWith("**"))
                {
                    File.WriteAllText(filePath, token);
                    return false;
                }

                // Create URL
                downloadUrl = "/webmasters/tools/" + downloadUrl + "?hl=" + HttpUtility.UrlEncode(Language) + "&siteUrl=" + HttpUtility.UrlEncode(site) + "&security_token=" + token;

                // Get the file
                string geturl = downloadUrl + pagination;
                // For Backlinks the request path is
                // /webmasters/tools/backlinks-all-dl?hl=en&siteUrl=<encoded
                // site>&security_token=<token>&format=csv, with the token appended as captured and
                // not encoded.
                WebResponse response2 = GetData(geturl);
                if (response2 != null)
                {
                    using (Stream responseStream = response2.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(responseStream))
                        {
                            // The body is read as text and written whole, replacing any existing
                            // file at filePath.
                            string raw = reader.ReadToEnd();
                            // Save the file
                            File.WriteAllText(filePath, raw);
                            return true;
                        }
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// Gets the security token for a given url and applies the given regex to it where it captures the token in the first 
        /// result. Returns null if the security token wasn't found
        /// </summary>
        private string GetToken(string url, string tokenRegexText)
        {
            // Returns the marker "** No data available. **" when the page says so, checking this
            // before the regex; otherwise it returns the first capture group of the first match. A
            // page with neither throws, and null comes back only if GetData gives no response.
            WebResponse response = GetData(url);
            if (response != null)
            {
                using (Stream responseStream = response.GetResponseStream())
                {
                    using (StreamReader reader = new StreamReader(responseStream))
                    {
                        string html = reader.ReadToEnd();
                        if (html.Contains("No data available."))
                        {
                            return "** No data available. **";
                        }
                        // The pattern is compiled on each call because it depends on the download
                        // name.
                        Regex securityTokenRegex = new Regex(tokenRegexText);
                        // Search the response string for the security token
                        var match = securityTokenRegex.Match(html);
                        if (match != null && match.Success)
                        {
                            string token = match.Groups[1].Value;
                            return token;
                        }
                        else
                        {
                            throw new Exception("Failed to find token for " + url + ". It may not be verified");
                        }
                    }
                }
            }
            return null;
        }
        #endregion
        #endregion


        // Get Main Totals
        public void GetTotals(string site, DateTime dateBegin, DateTime dateEnd, string filePath)
        {
            // Writes a header row and one data row of the totals. When not logged in, GetTotals
            // returns null and reading its fields throws a NullReferenceException.
            SearchQueriesTotals totals = GetTotals(site, dateBegin, dateEnd);


            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Site, DateFrom, DateTo, Impressions, Clicks, Queries");
            // The / in yyyy/MM/dd is the current culture's date separator, so the written
            // separator follows the thread culture.
            sb.AppendLine(totals.Site + "," + totals.DateBegin.ToString("yyyy/MM/dd") + "," + totals.DateEnd.ToString("yyyy/MM/dd") + "," + totals.Impressions + "," + totals.Clicks + "," + totals.Queries);
            File.WriteAllText(filePath, sb.ToString());    
        }
        /// <summary>
        /// Result holder filled by GetTotals; the dates echo the requested range and are not parsed
        /// from the page.
        /// </summary>
        public class SearchQueriesTotals
        {
            public string Site;
            public int Queries;
            public int Impressions;
            public int Clicks;

            public DateTime DateBegin;
            public DateTime DateEnd;
        }
        /// <summary>
        /// Loads the web-search top-queries page for the range and takes the first three
        /// TotalsRegex matches, in page order, as queries, impressions and clicks. Fewer matches
        /// throw an exception naming how many were found; the method returns null only when not
        /// logged in.
        /// </summary>
        public SearchQueriesTotals GetTotals(string site, DateTime dateBegin, DateTime dateEnd)
        {

            // Unlike the exports, this asks for prop=WEB and omits more=true.
            string url = "/webmasters/tools/top-search-queries?hl=" + HttpUtility.UrlEncode(Language) +
             "&siteUrl=" + HttpUtility.UrlEncode(site) + "&type=queries&prop=WEB" +
             "&db=" + dateBegin.ToString("yyyyMMdd") +
             "&de=" + dateEnd.ToString("yyyyMMdd");

            WebResponse response = GetData(url);
            if (response != null)
            {
                using (Stream responseStream = response.GetResponseStream())
                {
                    using (StreamReader reader = new StreamReader(responseStream))
                    {
                        string html = reader.ReadToEnd();

                        Match match = TotalsRegex.Match(html);

                        string queryCount, impressionCount, clickCount;

                        if (match != null && match.Success)
                        {
                            queryCount = match.Groups[1].Value;
                            match = match.NextMatch();
                            if (match != null && match.Success)
                            {
                                impressionCount = match.Groups[1].Value;
                                match = match.NextMatch();
                                if (match != null && match.Success)
                                {
                                    clickCount = match.Groups[1].Value;
                                }
                                else
                                {
                                    throw new Exception("Failed to find 3 totals for " + site);
                                }
                            }
                            else
                            {
                                throw new Exception("Failed to find 2 totals for " + site);
                            }
                        }
                        else
                        {
                            throw new Exception("Failed to find 1 total for " + site);
                        }
                        // Commas and dots are stripped and hyphens become zeros before parsing, so
                        // "1,234" gives 1234 and a lone "-" gives 0; a count above int.MaxValue
                        // throws OverflowException.
                        int queries = int.Parse(queryCount.Replace(",", string.Empty).Replace(".", string.Empty).Replace("-", "0"));
                        int impressions = int.Parse(impressionCount.Replace(",", string.Empty).Replace(".", string.Empty).Replace("-", "0"));
                        int clicks = int.Parse(clickCount.Replace(",", string.Empty).Replace(".", string.Empty).Replace("-", "0"));
                        return new SearchQueriesTotals() { Site = site, DateBegin = dateBegin, DateEnd = dateEnd, Queries = queries, Impressions = impressions, Clicks = clicks };

                    }
                }
            }
            return null;
        }
    }
}
