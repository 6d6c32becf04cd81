/*
 * Points the service clients at a local web server and checks both sides of each exchange: the
 * values the client reads from a canned reply and the request the server captured. The two SOAP
 * tests set the client's Url directly. The webmaster-tools test instead routes the client through
 * the server as a proxy and answers by path, so one handler plays sign-in, feed, report page and
 * download in turn.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Xml.Linq;
using IxroTro.WebTools.Queries;
using IxroTro.WebTools.Services;
using Xunit;

namespace IxroTro.Tests
{
    public class WebServiceClientTests
    {
        /// <summary>
        /// Namespaces of the SOAP envelope and of the two services, used to build replies and to
        /// find elements in captured requests.
        /// </summary>
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Awis = "http://webservices.amazon.com/AWSAlexa/2005-07-11";
        const string Fex = "http://schemas.microsoft.com/MSNSearch/2005/09/fex";

        [Fact]
        public void AWSAlexa_CategoryBrowse_SendsTheRequestAndReadsTheCategories()
        {
            using (var server = new LocalWebServer(request => SoapReply(
                "<CategoryBrowseResponse xmlns=\"" + Awis + "\"><CategoryBrowseResult>" +
                "<Request><IsValid>True</IsValid></Request>" +
                "<Alexa><CategoryBrowse><Categories><Category><Path>Top/Arts/Movies</Path><Title>Movies</Title>" +
                "<SubCategoryCount>4</SubCategoryCount></Category></Categories></CategoryBrowse></Alexa>" +
                "</CategoryBrowseResult></CategoryBrowseResponse>")))
            {
                // The client takes the service address from Url, so the call lands on the local
                // server.
                var client = new AWSAlexa { Url = server.Url + "onca/soap?Service=AlexaWebInfoService" };

                var response = client.CategoryBrowse(new CategoryBrowse
                {
                    AWSAccessKeyId = "key",
                    Signature = "sig",
                    Shared = new CategoryBrowseRequest { ResponseGroup = "Categories", Path = "Top/Arts" },
                });

                // CategoryBrowseResult is a collection on the response; the reply holds one.
                var result = response.CategoryBrowseResult.Single();
                Assert.Equal("True", result.Request.IsValid);
                var category = result.Alexa.CategoryBrowse.Categories.Single();
                Assert.Equal("Movies", category.Title);
                // Counts come back as strings, just as written in the reply.
                Assert.Equal("4", category.SubCategoryCount);

                var sent = server.Requests.Single();
                // The header value may be quoted, so quotes are trimmed before comparing.
                Assert.Equal("http://awis.amazonaws.com", sent.Headers["SOAPAction"].Trim('"'));
                var body = SoapBody(sent).Element(XName.Get("CategoryBrowse", Awis));
                Assert.Equal("key", (string)body.Element(XName.Get("AWSAccessKeyId", Awis)));
                // Path is nested under Shared, following the shape of the request object.
                Assert.Equal("Top/Arts", (string)body.Element(XName.Get("Shared", Awis)).Element(XName.Get("Path", Awis)));
            }
        }

        [Fact]
        public void MSNSearch_Search_SendsTheQueryAndReadsTheResults()
        {
            using (var server = new LocalWebServer(request => SoapReply(
                "<SearchResponse xmlns=\"" + Fex + "\"><Response><Responses><SourceResponse>" +
                "<Source>Web</Source><Offset>0</Offset><Total>120</Total>" +
                "<Results><Result><Title>Red shoes</Title><Url>http://shoes.example/red</Url></Result></Results>" +
                "</SourceResponse></Responses></Response></SearchResponse>")))
            {
                var client = new MSNSearchService { Url = server.Url + "webservices.asmx" };

                var response = client.Search(new SearchRequest
                {
                    AppID = "app",
                    Query = "red shoes",
                    CultureInfo = "en-US",
                    Requests = new[] { new SourceRequest { Count = 5, ResultFields = ResultFieldMask.Title | ResultFieldMask.Url } },
                });

                var source = response.Responses.Single();
                // Source and Total are typed on the response, so Web becomes the enum value and
                // 120 an int.
                Assert.Equal(SourceType.Web, source.Source);
                Assert.Equal(120, source.Total);
                Assert.Equal("http://shoes.example/red", source.Results.Single().Url);

                var sent = server.Requests.Single();
                Assert.Equal(Fex + "/Search", sent.Headers["SOAPAction"].Trim('"'));
                var request = SoapBody(sent).Element(XName.Get("Search", Fex)).Element(XName.Get("Request", Fex));
                Assert.Equal("red shoes", (string)request.Element(XName.Get("Query", Fex)));
                var sourceRequest = request.Element(XName.Get("Requests", Fex)).Element(XName.Get("SourceRequest", Fex));
                Assert.Equal("5", (string)sourceRequest.Element(XName.Get("Count", Fex)));
                // The flags value is written as its member names separated by a space, which is
                // the XML serializer's form for a flags enum.
                Assert.Equal("Title Url", (string)sourceRequest.Element(XName.Get("ResultFields", Fex)));
            }
        }

        [Fact]
        public void WebmasterToolsData_SignsInAndReadsSitesReportAndTotals()
        {
            using (var server = new LocalWebServer(request =>
            {
                string path = request.Uri.AbsolutePath;
                var query = HttpUtility.ParseQueryString(request.Uri.Query);
                if (path == "/accounts/ClientLogin")
                    return new LocalWebServer.Response { ContentType = "text/plain", Body = "SID=s1\nLSID=l1\nAuth=TOKEN1\n" };
                // Every call after sign-in must carry the Auth value from the ClientLogin reply,
                // or it gets 401.
                if (request.Headers["Authorization"] != "GoogleLogin auth=TOKEN1")
                    return new LocalWebServer.Response { Status = 401 };
                // Of the two sites, only the one marked verified should come back from GetSites.
                if (path == "/webmasters/tools/feeds/sites/")
                    return new LocalWebServer.Response
                    {
                        Body = "<feed xmlns=\"http://www.w3.org/2005/Atom\" xmlns:wt=\"http://schemas.google.com/webmasters/tools/2007\">" +
                            "<entry><title>http://www.example.com/</title><wt:verified>true</wt:verified></entry>" +
                            "<entry><title>http://other.example/</title><wt:verified>false</wt:verified></entry></feed>",
                    };
                // With prop=WEB the page has the totals cells: 1,234 queries, 56,789 impressions
                // and a dash for clicks.
                if (path == "/webmasters/tools/top-search-queries" && query["prop"] == "WEB")
                    // the totals cells of the queries page, all on one line
                    return new LocalWebServer.Response
                    {
                        ContentType = "text/html",
                        Body = "<table><tr><td class=\"property\">1,234</td><td class=\"property\">56,789</td><td class=\"property\">-</td></tr></table>",
                    };
                // Without it, the page holds the download link in a script string; the client must
                // take the security token tok42 from it for the download request below to match.
                if (path == "/webmasters/tools/top-search-queries")
                    return new LocalWebServer.Response
                    {
                        ContentType = "text/html",
                        Body = "<script>var dl = 'top-search-queries-dl?hl\\075en\\46security_token\\075tok42\\46prop\\075ALL';</script>",
                    };
                if (path == "/webmasters/tools/top-search-queries-dl" && query["security_token"] == "tok42")
                    return new LocalWebServer.Response { ContentType = "text/csv", Body = "Query,Impressions\nshoes,100\n" };
                return new LocalWebServer.Response { Status = 404 };
            }))
            using (server.UseAsProxy())
            {
                // No address is given to the client; its calls reach the handler through the proxy
                // set above.
                var data = new GoogleWebmasterToolsData();
                // GetTempFileName creates an empty file, and finally deletes it whatever the
                // asserts do.
                string file = Path.GetTempFileName();
                try
                {
                    // Sign-in comes first because every other handler branch checks its token.
                    Assert.True(data.Login("me@example.com", "pass word"));
                    var login = server.Requests.First();
                    Assert.Equal("https://www.google.com/accounts/ClientLogin", login.Uri.ToString());
                    // The form body decodes back to the same fields, so the space in the password
                    // survives encoding.
                    var form = HttpUtility.ParseQueryString(login.Body);
                    Assert.Equal("me@example.com", form["Email"]);
                    Assert.Equal("pass word", form["Passwd"]);
                    Assert.Equal("sitemaps", form["service"]);

                    Assert.Equal(new[] { "http://www.example.com/" }, data.GetSites());

                    Assert.True(data.DownloadTopSearchQueries("http://www.example.com/", new DateTime(2012, 3, 5), new DateTime(2012, 4, 4), file));
                    Assert.Equal("Query,Impressions\nshoes,100\n", File.ReadAllText(file));
                    // The download is the last request; its db and de carry the start and end days
                    // as year, month and day digits.
                    var download = HttpUtility.ParseQueryString(server.Requests.Last().Uri.Query);
                    Assert.Equal("http://www.example.com/", download["siteUrl"]);
                    Assert.Equal("20120305", download["db"]);
                    Assert.Equal("20120404", download["de"]);

                    var totals = data.GetTotals("http://www.example.com/", new DateTime(2012, 3, 5), new DateTime(2012, 4, 4));
                    // The thousands separator is dropped and the dash becomes 0.
                    Assert.Equal(1234, totals.Queries);
                    Assert.Equal(56789, totals.Impressions);
                    Assert.Equal(0, totals.Clicks);
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        /// <summary>
        /// Wraps a reply body in a SOAP envelope for the handler to return.
        /// </summary>
        static LocalWebServer.Response SoapReply(string body)
        {
            return new LocalWebServer.Response
            {
                Body = "<soap:Envelope xmlns:soap=\"" + Soap + "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>",
            };
        }

        /// <summary>
        /// Parses the captured request and returns its SOAP Body, whose child is the operation
        /// element.
        /// </summary>
        static XElement SoapBody(LocalWebServer.Request request)
        {
            return XDocument.Parse(request.Body).Root.Element(XName.Get("Body", Soap));
        }
    }
}
