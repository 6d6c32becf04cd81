/*
 * Runs the key-phrase queries against servers on the loopback address and checks what they parse,
 * store and report. TlsServer answers https requests with a handler's status and body and records
 * each request's path and headers, while LocalWebServer serves the plain and proxied cases. The
 * tests that use the shared WebRequestManager queue first wait out its one-second gap and then
 * poll with KickStart until their handlers finish. The Analytics helper picks a JSON reply by the
 * query each report sends, and the database test runs the report twice more to see whether figures
 * are kept or replaced.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web;
using Google.Apis.Services;
using IxroTro.WebRequester;
using IxroTro.WebTools;
using IxroTro.WebTools.HtmlParsers;
using IxroTro.WebTools.ixrotroDataSetTableAdapters;
using IxroTro.WebTools.Queries;
using Xunit;

namespace IxroTro.Tests
{
    /// <summary>
    /// The queries of the key-phrase project: the results page parser, the Google search through the
    /// request queue, PageRank, the DMOZ categories and the Analytics report, each against a server
    /// on 127.0.0.1.
    /// </summary>
    public class GoogleQueriesTests : IDisposable
    {
        /// <summary>
        /// The thread's culture when the instance is built, put back by Dispose.
        /// </summary>
        readonly CultureInfo _Culture = Thread.CurrentThread.CurrentCulture;

        public GoogleQueriesTests()
        {
            // xUnit builds a new instance for each test, so each test formats numbers in en-US,
            // which the text asserts such as "0.0250" and "2.500" need.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _Culture;
        }

        /// <summary>
        /// An https server on 127.0.0.1 (certificate tests/localhost.pfx), one request per
        /// connection, answering with the handler's status and body.
        /// </summary>
        internal sealed class TlsServer : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system pick a free port, and Host reads the chosen one back after
            /// Start.
            /// </summary>
            readonly TcpListener _Listener = new TcpListener(IPAddress.Loopback, 0);
            readonly Func<Uri, Tuple<int, string>> _Handler;
            readonly X509Certificate2 _Certificate = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "localhost.pfx"), "");
            /// <summary>
            /// The process-wide callback in force before this server, restored by Dispose.
            /// </summary>
            readonly RemoteCertificateValidationCallback _OldCallback = ServicePointManager.ServerCertificateValidationCallback;
            /// <summary>
            /// One entry per connection: the request path under "Path" and each header by name,
            /// with a repeated header keeping only its last value. Written from several threads, so
            /// it is locked.
            /// </summary>
            public readonly List<NameValueCollection> Requests = new List<NameValueCollection>();

            public TlsServer(Func<Uri, Tuple<int, string>> handler)
            {
                _Handler = handler;
                // Every certificate is accepted by every HttpWebRequest in the process until
                // Dispose, which lets the client take the pfx certificate for 127.0.0.1.
                ServicePointManager.ServerCertificateValidationCallback = (s, c, ch, e) => true;
                _Listener.Start();
                // A background thread does not keep the process alive if the test ends while it
                // blocks in AcceptTcpClient.
                new Thread(Accept) { IsBackground = true }.Start();
            }

            public string Host { get { return "127.0.0.1:" + ((IPEndPoint)_Listener.LocalEndpoint).Port; } }

            void Accept()
            {
                while (true)
                {
                    TcpClient client;
                    // Stop in Dispose makes AcceptTcpClient throw, and returning here ends the
                    // loop.
                    try { client = _Listener.AcceptTcpClient(); }
                    catch (Exception) { return; }
                    // Each connection gets its own thread, so a slow handler does not hold up the
                    // next accept.
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }

            void Serve(TcpClient client)
            {
                using (client)
                using (SslStream ssl = new SslStream(client.GetStream()))
                {
                    // TLS 1.2 only, no client certificate and no revocation check.
                    ssl.AuthenticateAsServer(_Certificate, false, System.Security.Authentication.SslProtocols.Tls12, false);
                    StreamReader reader = new StreamReader(ssl, Encoding.ASCII);
                    NameValueCollection request = new NameValueCollection();
                    // A request line such as "GET /search?q=a HTTP/1.1" splits on spaces, and
                    // element 1 is the path with its query.
                    request["Path"] = reader.ReadLine().Split(' ')[1];
                    // Headers are read up to the blank line and no body is read. The value is
                    // everything after the first colon, so "Cookie: PREF=ID=1:TM=2" keeps
                    // "PREF=ID=1:TM=2" whole.
                    for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
                        request[line.Substring(0, line.IndexOf(':'))] = line.Substring(line.IndexOf(':') + 1).Trim();
                    lock (Requests) Requests.Add(request);
                    // The handler gets an absolute https URI on this server, so tests can parse
                    // its query string.
                    Tuple<int, string> reply = _Handler(new Uri("https://" + Host + request["Path"]));
                    byte[] body = Encoding.UTF8.GetBytes(reply.Item2);
                    // Content-Length is the UTF-8 byte count of the body, not its character count,
                    // and Connection: close matches serving one request per connection.
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + reply.Item1 + " X\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: " +
                        body.Length + "\r\nConnection: close\r\n\r\n");
                    ssl.Write(head, 0, head.Length);
                    ssl.Write(body, 0, body.Length);
                    ssl.Flush();
                }
            }

            public void Dispose()
            {
                // Stopping the listener ends the Accept loop before the old validation callback is
                // put back.
                _Listener.Stop();
                ServicePointManager.ServerCertificateValidationCallback = _OldCallback;
            }
        }

        /// <summary>
        /// The queue starts a run at once only a second after its last run; sooner, a request
        /// waits for the timer. The tests queue after that second.
        /// </summary>
        internal static void WaitForQueueRun()
        {
            // GetField returns null if the private field is renamed, and GetValue then throws.
            FieldInfo lastProgress = typeof(WebRequestManager).GetField("_LastProgress", BindingFlags.Instance | BindingFlags.NonPublic);
            // 1050 ms is 50 ms past the one-second gap. If the last run was 400 ms ago, the wait
            // is 650 ms, and a run more than 1050 ms ago gives no wait.
            TimeSpan wait = ((DateTime)lastProgress.GetValue(WebRequestManager.Instance)).AddMilliseconds(1050) - DateTime.Now;
            if (wait > TimeSpan.Zero)
                Thread.Sleep(wait);
        }

        /// <summary>
        /// Waits for condition, kick-starting the queue meanwhile: a run starts one request a
        /// host, and the next run would otherwise wait for the queue's timer.
        /// </summary>
        static void WaitUntil(Func<bool> condition, string what)
        {
            // After 30 seconds the assert fails the test, naming what it waited for.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Thread.Sleep(50);
                // Polls every 50 ms and starts another run after each check.
                WebRequestManager.Instance.KickStart();
            }
        }

        [Fact]
        public void ResultsPage_ParsesToOrganicItemsPositionsAndCount()
        {
            GoogleSearchResults results = GoogleSearchResultParser.Parse(KeyPhraseData.ResultsPage);

            // 1230 is the count the page reports, not the four items parsed.
            Assert.Equal(1230, results.ResultsCount);
            Assert.Equal("blue widgets", results.SearchTerm);
            Assert.Equal(new[] { "www.widgetworld.test", "shop.example.test", "www.widgetworld.test", "www.mysite.test" },
                results.ResultItems.Select(i => i.DomainHost));
            Assert.All(results.ResultItems, i => Assert.Equal(GoogleSearchResultItemType.Organic, i.Type));
            Assert.Equal("http://www.widgetworld.test/blue", results.ResultItems[0].DomainUrl);
            Assert.Equal("Blue Widgets at Widget World", results.ResultItems[0].Title);
            Assert.Equal("Widget Shop", results.ResultItems[1].Title);
            // Compared to three decimal places.
            Assert.Equal(0.343, results.ResultItems[0].ClicksPerSearch, 3);
            GoogleSearchResultItem found;
            Assert.Equal(3, results.GetPositionRank(new List<string> { "mysite.test" }, out found));
            Assert.Equal("http://www.mysite.test/blue-widgets", found.DomainUrl);
            Assert.Null(results.GetPositionRank(new List<string> { "elsewhere.test" }, out found));
            var types = (GoogleSearchResultItemType[])Enum.GetValues(typeof(GoogleSearchResultItemType));
            // Builds one item per enum value and checks that no two share a Code.
            Assert.Equal(types.Length, types.Select(t => new GoogleSearchResultItem(0, t, 1).Code).Distinct().Count());
        }

        [Fact]
        public void CompetingWebsites_FetchedThroughTheQueueFromTheProjectsGoogleHost()
        {
            // Only the query "blue widgets" gets the results page, and any other query gets 503,
            // which drives broken's failure path.
            using (TlsServer google = new TlsServer(uri => HttpUtility.ParseQueryString(uri.Query)["q"] == "blue widgets"
                ? Tuple.Create(200, KeyPhraseData.ResultsPage) : Tuple.Create(503, "unavailable")))
            {
                Host host = WebRequestManager.Instance.Hosts.GetHost("127.0.0.1");
                host.HonourRobotsTxt = false;
                host.MinCrawlDelayMilliseconds = 0;
                host.RandomDelayMilliseconds = 0;
                KeyPhraseCollection project = new KeyPhraseCollection();
                project.DomainNames.Add("mysite.test");
                // GoogleUrl holds only host and port, and the request goes to that server over
                // https.
                project.GoogleUrl = google.Host;
                project.GoogleCookiePrefs = "ID=1:TM=2";
                project.CustomLocation = "Perth WA";
                KeyPhrase blue = new KeyPhrase("blue widgets"), broken = new KeyPhrase("broken widgets"), off = new KeyPhrase("off widgets");
                project.Add(blue);
                project.Add(broken);
                project.Add(off);
                blue.ConversionRate = 9;
                // off is disabled, and its Status is expected to stay null.
                off.Enabled = false;
                WaitForQueueRun();

                // Two is expected with one of the three phrases disabled.
                Assert.Equal(2, project.GetCompetingWebsites(false));
                // Each search's handler ends with these: blue's status cleared, broken's failure told to the project.
                WaitUntil(() => blue.Status == "" && broken.Status == "Errored" && project.LastError != DateTime.MinValue, "both searches");

                Assert.Equal(1230, blue.CompetingWebsites);
                Assert.Equal(3, blue.Position);
                // The pending request is cleared on success and on failure.
                Assert.Null(blue.GetSearchResults_Request);
                Assert.Equal(4, blue.SearchResult.ResultItems.Count);
                Assert.Null(broken.CompetingWebsites);
                Assert.Null(broken.GetSearchResults_Request);
                Assert.NotEqual(DateTime.MinValue, project.LastError);
                Assert.Null(off.Status);
                // broken's request reached the server too, so blue's is picked out by its query.
                NameValueCollection request = google.Requests.Single(r => r["Path"].Contains("q=blue+widgets"));
                Assert.StartsWith("/search?q=blue+widgets&num=100&", request["Path"]);
                Assert.Contains("&near=Perth+WA", request["Path"]);
                // The preference text is sent as the PREF cookie.
                Assert.Contains("PREF=ID=1:TM=2", request["Cookie"]);
                Assert.Equal(WebRequestManager.DefaultUserAgent, request["User-Agent"]);
            }
        }

        [Fact]
        public void PageRank_FetchedThroughTheQueueSetsTheProjectsRank()
        {
            // The toolbar reply "Rank_1:1:4" is expected to give PageRank 4, and as a proxy the
            // server sees the absolute URI with the real host.
            using (LocalWebServer toolbar = new LocalWebServer(r => new LocalWebServer.Response { ContentType = "text/plain", Body = "Rank_1:1:4\n" }))
            using (toolbar.UseAsProxy())
            {
                KeyPhraseCollection project = new KeyPhraseCollection();
                project.DomainNames.Add("mysite.test");
                WaitForQueueRun();

                project.GetPageRank(true);
                WaitUntil(() => project.PageRank != null, "the page rank");

                Assert.Equal(4, project.PageRank);
                // With rank 4, KEIPower is asserted as 1.5.
                Assert.Equal(1.5, project.KEIPower);
                LocalWebServer.Request request = toolbar.Requests.Single();
                Assert.Equal("toolbarqueries.google.com.au", request.Uri.Host);
                Assert.Equal("/tbr", request.Uri.AbsolutePath);
                // The query is "info:" with the first domain as an http URL ending in a slash.
                Assert.Equal("info:http://mysite.test/", HttpUtility.ParseQueryString(request.Uri.Query)["q"]);
                Assert.Equal(GooglePageRank.UserAgent, request.Headers["User-Agent"]);
            }
        }

        [Fact]
        public void DMozCategories_ListTheCategoriesOfTheSitesListingsOnly()
        {
            // BaseUrl is static and shared, so the finally puts it back even when an assert fails.
            string oldBase = DMozCategories.BaseUrl;
            // The dir list holds a category link with no site. Of the site listings, two are on
            // mysite.test, with and without www, and one is on other.test.
            using (LocalWebServer dmoz = new LocalWebServer(r => new LocalWebServer.Response { ContentType = "text/html", Body =
                "<ol class=\"dir\"><li><a href=\"/Shopping/Widgets/\">Shopping: Widgets</a></li></ol><ol class=\"site\">" +
                "<li><a href=\"http://www.mysite.test/\">My Site</a> - Widgets made to order." +
                "<div class=\"ref\">-- <a href=\"/Business/Widgets/\"><strong>Business</strong>: Widgets</a></div></li>" +
                "<li><a href=\"http://www.other.test/\">Other</a> - Parts.<div class=\"ref\">-- <a href=\"/Business/Parts/\">Business: Parts</a></div></li>" +
                "<li><a href=\"http://mysite.test/shop\">My Shop</a><div class=\"ref\">-- <a href=\"/Regional/Oceania/\">Regional: Oceania</a></div></li></ol>" }))
            {
                DMozCategories.BaseUrl = dmoz.Url;
                try
                {
                    var categories = DMozCategories.GetResult("www.MySite.test");

                    Assert.Equal(new[] { "Business: Widgets", "Regional: Oceania" }, categories.Keys);
                    // Category values are absolute URLs built on BaseUrl.
                    Assert.Equal(dmoz.Url + "Business/Widgets/", categories["Business: Widgets"]);
                    Assert.Equal("/search?q=mysite.test", dmoz.Requests.Single().Uri.PathAndQuery);
                }
                finally
                {
                    DMozCategories.BaseUrl = oldBase;
                }
            }
        }

        /// <summary>
        /// A stand-in of the Analytics v3 data API: the segments, and each report the monthly report
        /// asks for, told apart by its metrics, dimensions, filters and segment.
        /// </summary>
        static LocalWebServer.Response Analytics(LocalWebServer.Request request, int visits)
        {
            // Branch order matters. The segments path is checked first, then the metrics prefix,
            // then dimensions, filters and segment. The keyword report without a segment and with
            // one get different rows, and any other query gets 400.
            NameValueCollection q = HttpUtility.ParseQueryString(request.Uri.Query);
            string json;
            if (request.Uri.AbsolutePath == "/analytics/v3/management/segments")
                json = "{\"items\":[{\"name\":\"All - Visits\",\"segmentId\":\"gaid::-1\"}," +
                       "{\"name\":\"My Shop Non Branded Organic Keyword Searches\",\"segmentId\":\"gaid::7\"}," +
                       "{\"name\":\"Other Visits\",\"segmentId\":\"gaid::9\"}]}";
            else if (q["metrics"].StartsWith("ga:visits,"))
                json = Rows(new[] { visits.ToString(), "30", "12", "1500.5", "150", "2.5", "40.5" });
            else if (q["metrics"].StartsWith("ga:impressions,"))
                json = Rows(new[] { "1000", "50", "5.0", "60.5", "1.21", "4", "15.12", "2", "30.25" });
            else if (q["dimensions"] == "ga:source")
                json = Rows(new[] { "news.test", "70" }, new[] { "blog.test", "50" });
            else if (q["dimensions"] == "ga:keyword" && q["segment"] == null)
                json = Rows(new[] { "blue widgets", "90" }, new[] { "widget repair", "40" });
            else if (q["dimensions"] == "ga:keyword")
                json = Rows(new[] { "blue widgets", "60" });
            else if (q["dimensions"] == "ga:searchKeyword")
                json = Rows(new[] { "blue", "5" });
            else if (q["filters"] == "ga:medium==organic")
                json = Rows(new[] { q["segment"] == null ? "300" : "250" });
            else if (q["filters"] == "ga:medium==referral")
                json = Rows(new[] { "120" });
            else if (q["segment"] == "gaid::-1")
                json = Rows(new[] { "900" });
            else
                return new LocalWebServer.Response { Status = 400, Body = "{}" };
            return new LocalWebServer.Response { ContentType = "application/json", Body = json };
        }

        static string Rows(params string[][] rows)
        {
            // Rows(new[] { "a", "1" }) gives {"rows":[["a","1"]]}. Every value is quoted as a
            // string and nothing is escaped.
            return "{\"rows\":[" + string.Join(",", rows.Select(r => "[" + string.Join(",", r.Select(v => "\"" + v + "\"")) + "]")) + "]}";
        }

        static KeyPhraseCollection AnalyticsProject()
        {
            // Id 9 matches the project id the database test looks rows up by, and "ga:123" is the
            // ids value asserted on the totals request.
            KeyPhraseCollection project = KeyPhraseData.ScoredProject();
            project.DatabaseProjectId = 9;
            project.GoogleAnalyticsProfileId = "ga:123";
            return project;
        }

        [Fact]
        public void AnalyticsReport_AsText_ListsTheMonthsFiguresWithTrackedPositions()
        {
            string oldBase = BaseClientService.DefaultBaseUri;
            using (LocalWebServer api = new LocalWebServer(r => Analytics(r, 1200)))
            {
                BaseClientService.DefaultBaseUri = api.Url;
                try
                {
                    string report = new GoogleAnalytics().Report(AnalyticsProject());

                    // The last day of the previous month, found by taking away today's day number.
                    // If to is the 30th of a 30-day month, start-date is to plus a day minus a
                    // month, the 1st of that same month.
                    DateTime to = DateTime.Now.Date.AddDays(-DateTime.Now.Day);
                    Assert.Contains("Visits: 1200", report);
                    // 30 goals over 1200 visits is 0.025, printed to four places.
                    Assert.Contains("Goals Rate: (30.0 / 1200.0) = 0.0250", report);
                    Assert.Contains("Time On Site: 2.500", report);
                    // Only the "All - Visits" segment is reported for visits, and the non-branded
                    // segment gives the organic figure of 250.
                    Assert.Contains("Visits [All - Visits]: 900", report);
                    Assert.DoesNotContain("[Other Visits]", report);
                    Assert.Contains("Organic Visits: 300", report);
                    Assert.Contains("Organic Visits [My Shop Non Branded Organic Keyword Searches]: 250", report);
                    Assert.Contains("Referrals: 120", report);
                    Assert.Contains("news.test\t70", report);
                    Assert.Contains("blue widgets\t90\t3\t98", report);
                    // The keyword with no tracked position and rank in the project gets a dash for
                    // both fields.
                    Assert.Contains("widget repair\t40\t-\t-", report);
                    Assert.Contains("AdWords Cost: 60.50", report);
                    // The first request to the data endpoint is the totals query, which carries
                    // the profile and the month's range.
                    LocalWebServer.Request totals = api.Requests.First(r => r.Uri.AbsolutePath == "/analytics/v3/data/ga");
                    NameValueCollection q = HttpUtility.ParseQueryString(totals.Uri.Query);
                    Assert.Equal("ga:123", q["ids"]);
                    Assert.Equal(to.AddDays(1).AddMonths(-1).ToString("yyyy-MM-dd"), q["start-date"]);
                    Assert.Equal(to.ToString("yyyy-MM-dd"), q["end-date"]);
                }
                finally
                {
                    BaseClientService.DefaultBaseUri = oldBase;
                }
            }
        }

        [Fact]
        public void AnalyticsReport_IntoTheDatabase_StoresEachMetricAndKeepsOrReplacesFigures()
        {
            string oldBase = BaseClientService.DefaultBaseUri;
            // A new directory for each run, removed in the finally with everything in it.
            string dir = Path.Combine(Path.GetTempPath(), "kpdb-" + Guid.NewGuid().ToString("N"));
            int visits = 1200;
            using (LocalWebServer api = new LocalWebServer(r => Analytics(r, visits)))
            {
                BaseClientService.DefaultBaseUri = api.Url;
                // DatabasePath is static, so it is reset to null afterwards.
                IxroTroDatabase.DatabasePath = Path.Combine(dir, "ixrotro.sqlite");
                try
                {
                    KeyPhraseCollection project = AnalyticsProject();
                    DateTime from = DateTime.Now.Date.AddDays(-DateTime.Now.Day).AddDays(1).AddMonths(-1);
                    monthly_dataTableAdapter adapter = new monthly_dataTableAdapter();
                    adapter.Connection = IxroTroDatabase.GetAlwaysLocalConnection();
                    // Finds a row by project 9, the report month, metric code and item, and gives
                    // null when there is none.
                    Func<int, string, ixrotroDataSet.monthly_dataRow> stored = (code, item) =>
                        adapter.GetDataByProjectYearMonth(9, from.Year, from.Month).FindByKey(9, from.Year, from.Month, code, item);

                    // The last argument decides whether figures already stored are replaced.
                    new GoogleAnalytics().Report(project, 0, true, true);

                    Assert.Equal(1200, stored(1, "").value);
                    Assert.Equal(2.5, stored(5, "").value);
                    Assert.Equal(250, stored(8, "").value);
                    Assert.Equal(300, stored(9, "").value);
                    Assert.Equal(120, stored(10, "").value);
                    Assert.Equal(60.5, stored(14, "").value);
                    // No row is stored for code 13.
                    Assert.Null(stored(13, ""));
                    Assert.Equal(70, stored(20, "news.test").value);
                    Assert.Equal("3/98", stored(21, "blue widgets").extra);
                    // The keyword row exists, but with no tracked position its extra is null.
                    Assert.Null(stored(21, "widget repair").extra);
                    Assert.Equal(60, stored(22, "blue widgets").value);
                    Assert.Equal(5, stored(23, "blue").value);
                    Assert.Equal(21, adapter.GetDataByProjectYearMonth(9, from.Year, from.Month).Rows.Count);

                    // The handler closure reads visits when a request arrives, so later reports
                    // see 1300.
                    visits = 1300;
                    // With false, the stored 1200 is kept.
                    new GoogleAnalytics().Report(project, 0, true, false);
                    Assert.Equal(1200, stored(1, "").value);
                    new GoogleAnalytics().Report(project, 0, true, true);
                    Assert.Equal(1300, stored(1, "").value);
                    // Replacing leaves the row count at 21, so figures are overwritten, not added
                    // again.
                    Assert.Equal(21, adapter.GetDataByProjectYearMonth(9, from.Year, from.Month).Rows.Count);
                }
                finally
                {
                    BaseClientService.DefaultBaseUri = oldBase;
                    IxroTroDatabase.DatabasePath = null;
                    Directory.Delete(dir, true);
                }
            }
        }
    }
}
