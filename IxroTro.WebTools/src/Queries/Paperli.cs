/*
 * Loads a Paper.li paper from its public page. The page's Open Graph meta tags give the title,
 * description and URL, and a script block gives the paper id. The id is then used to call the
 * site's article API and build a list of up to 60 articles with their sources. Page metadata is
 * kept in a static, lock-guarded cache keyed by page path and emptied once a day, so repeat calls
 * skip the page download and HTML parsing but always refetch articles. The nested classes only
 * hold the result data.
 */
using Majestic12;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace IxroTro.WebTools.Queries
{
    public class PaperLi
    {
        /// <summary>
        /// Finds an optionally quoted 'id' key, a colon, and an optionally quoted value of letters,
        /// digits and hyphens; group 1 is the value, which may be empty.
        /// </summary>
        private static Regex _PaperIdSettings = new Regex("\"?id\"? *: *\"?([0-9a-zA-Z\\-]*)\"?",
                                RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

        /// <summary>
        /// Time of the last full cache flush, read and written only under the _Cache lock.
        /// </summary>
        private static DateTime _LastClear = DateTime.Now;
        private static Dictionary<String, PaperLiPaper> _Cache = new Dictionary<string,PaperLiPaper>();

        public static PaperLiPaper GetPaper(string paperPath)
        {
            
            PaperLiPaper Paper = null;

            PaperLiPaper cachedPaper = null;
            bool cached;
            lock (_Cache)
            {
                // The whole cache is dropped, not single entries: if it was last cleared Monday at
                // 09:00, a call on Tuesday at 09:01 empties it.
                if (_LastClear.AddDays(1) < DateTime.Now)
                {
                    _Cache.Clear();
                    _LastClear = DateTime.Now;
                }
                cached = _Cache.TryGetValue(paperPath, out cachedPaper);
            }

            HttpWebRequest WReq;
            WebResponse WResp;
            String PageString;
            // Only the four page fields are copied into a fresh object, so cached articles are
            // never returned and a new article list is always fetched below.
            if (cached)
            {
                Paper = new PaperLiPaper();
                Paper.paperId = cachedPaper.paperId;
                Paper.description = cachedPaper.description;
                Paper.title = cachedPaper.title;
                Paper.url = cachedPaper.url;
            }
            else
            {
                // If the first request throws, an identical request is sent once more, and a
                // second failure propagates to the caller.
                try
                {
                    WReq = (HttpWebRequest)WebRequest.Create(paperPath);
                    WReq.UserAgent = "Sample Reader Bot, Paper.li Reader";
                    WResp = WReq.GetResponse();
                }
                catch (Exception)
                {
                    WReq = (HttpWebRequest)WebRequest.Create(paperPath);
                    WReq.UserAgent = "Sample Reader Bot, Paper.li Reader";
                    WResp = WReq.GetResponse();
                }

                using (StreamReader SR = new StreamReader(WResp.GetResponseStream()))
                {
                    PageString = SR.ReadToEnd();
                }

                HTMLparser hp = new HTMLparser();
                Paper = new PaperLiPaper();

                // Parser errors are swallowed, so fields read before the error are kept; the
                // parser is closed either way.
                try
                {
                    HTMLchunk CurrentChunk;
                    
                    // Hash mode gives each chunk an oParams lookup by attribute name, which the
                    // meta handling below relies on.
                    hp.SetChunkHashMode(true);
                    hp.SetEncoding(System.Text.Encoding.UTF8);
                    hp.Init(System.Text.Encoding.UTF8.GetBytes(PageString));
                    hp.SetEncoding(System.Text.Encoding.UTF8);
                    while ((CurrentChunk = hp.ParseNext()) != null)
                    {
                        switch (CurrentChunk.oType)
                        {
                            case HTMLchunkType.OpenTag:
                                switch (CurrentChunk.sTag.ToLower())
                                {
                                    case "meta":
                                        // Only meta tags with both property and content are read;
                                        // og:title, og:description and og:url fill the paper, and
                                        // other properties are ignored.
                                        if (CurrentChunk.oParams.ContainsKey("property") && CurrentChunk.oParams.ContainsKey("content"))
                                        {
                                            switch (CurrentChunk.oParams["property"].ToString())
                                            {
                                                case "og:title":
                                                    Paper.title = CurrentChunk.oParams["content"].ToString();
                                                    break;
                                                case "og:description":
                                                    Paper.description = CurrentChunk.oParams["content"].ToString();
                                                    break;
                                                case "og:url":
                                                    Paper.url = CurrentChunk.oParams["content"].ToString();
                                                    break;
                                            }
                                        }
                                        break;
                                   }
                                break;
                            case HTMLchunkType.Script:
                                // Every script chunk is searched, so when several contain a match,
                                // the last one sets paperId.
                                Match m = _PaperIdSettings.Match(CurrentChunk.oHTML);
                                if (m != null && m.Success)
                                {
                                    Paper.paperId = m.Groups[1].Value;
                                }
                                break;
                        }
                    }
                }
                catch (Exception)
                {

                }
                finally
                {
                    hp.Close();
                }
            }

            // Without an id the API URL cannot be built, so a page that yielded none, or only an
            // empty match, ends the call here.
            if (String.IsNullOrWhiteSpace(Paper.paperId))
            {
                throw new Exception("Could not find paper id");
            }
            // Requests up to 60 articles, starting at index 0.
            String url = "http://paper.li/~api/papers/" + Paper.paperId + "/articles?index=0&count=60&ver=full&headlines=true";
            WReq = (HttpWebRequest)WebRequest.Create(url);
            WReq.UserAgent = "Sample Reader Bot, Paper.li Reader";
            WResp = WReq.GetResponse();

            using (StreamReader SR = new StreamReader(WResp.GetResponseStream()))
            {
                PageString = SR.ReadToEnd();
            }

            Paper.articles = new List<PaperLiArticle>();
            JObject OParse = (JObject)JsonConvert.DeserializeObject(PageString);
            // A response without a data array leaves the article list empty.
            if (OParse["data"] != null)
            {
                foreach (JToken item in OParse["data"])
                {
                    JObject o = (JObject)item;
                    PaperLiSource theSource = null;
                    PaperLiArticle theArticle = null;

                    try
                    {
                        // The indexer returns null for an absent key, so calling ToString on a
                        // missing required field throws; name is the only optional source field.
                        // LastTimeStamp ends up as the newest source timestamp across all
                        // articles.
                        DateTime dt = DateTime.Parse(o["source"]["timestamp"].ToString());
                        if (dt > Paper.LastTimeStamp)
                            Paper.LastTimeStamp = dt;
                        theSource = new PaperLiSource()
                        {
                            avatar_url = o["source"]["avatar_url"].ToString(),
                            timestamp = dt,
                            name = o["source"]["name"] != null ? o["source"]["name"].ToString() : null,
                            username = o["source"]["username"].ToString(),
                            content = o["source"]["content"].ToString(),
                            profile_url = o["source"]["profile_url"].ToString(),
                            status_id = o["source"]["status_id"].ToString(),
                            provider = o["source"]["provider"].ToString()
                        };
                    }
                    catch (Exception)
                    {
                        // Any missing or unparsable source field aborts the whole call and
                        // discards the articles already read.
                        throw new Exception("Parameter Issue with an Article Source");
                    }

                    try
                    {
                        // tld falls back to the host of the article url, and category falls back
                        // to 'Uncategorized'. Every other field is required, and a failure here
                        // also aborts the whole call.
                        theArticle = new PaperLiArticle()
                        {
                            img = o["img"].ToString(),
                            favicon_url = o["favicon_url"].ToString(),
                            content = o["content"].ToString(),
                            title = o["title"].ToString(),
                            tld = o["tld"] != null ? o["tld"].ToString() : new Uri(o["url"].ToString()).Host,
                            url = o["url"].ToString(),
                            source = theSource,
                            id = o["id"].ToString(),
                            category = o["category"] != null ? o["category"].ToString() : "Uncategorized"
                        };
                    }
                    catch (Exception)
                    {
                        throw new Exception("Parameter Issue with an Article");
                    }

                    Paper.articles.Add(theArticle);

                }
            }

            Paper.Aquired = DateTime.Now;
            // With no articles, LastTimeStamp would stay at DateTime.MinValue, so it is set to
            // seven days before now instead.
            if (Paper.articles.Count == 0)
                Paper.LastTimeStamp = DateTime.Now.AddDays(-7);

            // Another thread may have stored the same path between the two locks, so the entry is
            // replaced rather than added, because Add would throw on a duplicate key. The stored
            // paper includes its articles.
            lock (_Cache)
            {
                if (_Cache.ContainsKey(paperPath))
                    _Cache[paperPath] = Paper;
                else
                    _Cache.Add(paperPath, Paper);
            }
        	return Paper;
        }
        /// <summary>
        /// Aquired is when this result was built; LastTimeStamp is the newest source timestamp, or
        /// seven days ago when there are no articles.
        /// </summary>
        public class PaperLiPaper
        {
            public List<PaperLiArticle> articles;
            public string title;
            public string description;
            public string url;
            public string paperId;
            public DateTime Aquired;
            public DateTime LastTimeStamp;

        }
        /// <summary>
        /// The 'source' object of one API entry; name may be null.
        /// </summary>
        public class PaperLiSource
        {
            public String avatar_url { get; set; }
            public DateTime timestamp { get; set; }
            public String name { get; set; }
            public String username { get; set; }
            public String content { get; set; }
            public String profile_url { get; set; }
            public String status_id { get; set; }
            public String provider { get; set; }
        }

        /// <summary>
        /// One article from the API; tld and category get fallback values when the API omits them.
        /// </summary>
        public class PaperLiArticle
        {
            public String img { get; set; }
            public String favicon_url { get; set; }
            public String content { get; set; }
            public String title { get; set; }
            public String tld { get; set; }
            public String url { get; set; }
            public PaperLiSource source { get; set; }
            public String id { get; set; }
            public String category { get; set; }
        }

    }

}
