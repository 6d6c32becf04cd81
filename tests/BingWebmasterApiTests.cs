/*
 * Tests WebmasterApiClient against a local SOAP 1.1 server. SoapStandIn records each request's
 * action and body and returns whatever envelope the test's handler builds with Reply or Fault. The
 * tests round-trip three calls, check that a fault surfaces as FaultException<ApiFault>, and check
 * that the async call raises its completed event. The last test runs the parameterless constructor
 * in a separate AppDomain loaded with a rewritten copy of the program's config, since a domain's
 * config file is fixed when the domain is created.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;
using IxroTro.WebTools.BingWebmasterApi;
using Xunit;

namespace IxroTro.Tests
{
    public class BingWebmasterApiTests
    {
        /// <summary>
        /// Namespace of the request elements and response wrappers. Interfaces, bound to the a:
        /// prefix, qualifies the result fields.
        /// </summary>
        const string Api = "http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api";
        const string Interfaces = Api + ".Interfaces";

        [Fact]
        public void Client_RoundTripsTheCallsBackLinkFinderMakes()
        {
            // Picks the reply by the end of the SOAPAction. Any action other than
            // GetRankAndTrafficStats or GetLinkCounts gets the GetUrlLinks reply.
            using (var server = new SoapStandIn(request =>
            {
                if (request.Action.EndsWith("/GetRankAndTrafficStats"))
                    return Reply("GetRankAndTrafficStats",
                        "<a:RankAndTrafficStats><a:Clicks>7</a:Clicks><a:Date>2020-03-01T00:00:00</a:Date><a:Impressions>120</a:Impressions></a:RankAndTrafficStats>");
                if (request.Action.EndsWith("/GetLinkCounts"))
                    return Reply("GetLinkCounts",
                        "<a:Links><a:LinkCount><a:Count>12</a:Count><a:Url>http://example.com/a</a:Url></a:LinkCount></a:Links><a:TotalPages>3</a:TotalPages>");
                return Reply("GetUrlLinks",
                    "<a:Details><a:LinkDetail><a:AnchorText>shoes</a:AnchorText><a:Url>http://other.org/</a:Url></a:LinkDetail></a:Details><a:TotalPages>1</a:TotalPages>");
            }))
            {
                var client = new WebmasterApiClient(new BasicHttpBinding(), new EndpointAddress(server.Url));

                // Single requires exactly one stats entry, matching the one RankAndTrafficStats
                // element in the reply.
                var stats = client.GetRankAndTrafficStats("http://example.com/").Single();
                Assert.Equal(new DateTime(2020, 3, 1), stats.Date);
                Assert.Equal(120, stats.Impressions);
                Assert.Equal(7, stats.Clicks);

                var counts = client.GetLinkCounts("http://example.com/", 2);
                Assert.Equal("http://example.com/a", counts.Links.Single().Url);
                Assert.Equal(12, counts.Links.Single().Count);
                Assert.Equal(3, counts.TotalPages);

                // The null second argument must still serialize into a request the call completes
                // with.
                var details = client.GetUrlLinks("http://example.com/", null, 0);
                Assert.Equal("shoes", details.Details.Single().AnchorText);

                // Requests[1] is the second call, GetLinkCounts. Its action is the Api namespace
                // plus contract and operation, and its body holds siteUrl and page as
                // Api-namespaced elements, with page written as text 2.
                Assert.Equal(Api + "/IWebmasterApi/GetLinkCounts", server.Requests[1].Action);
                var body = server.Requests[1].Body.Element(XName.Get("GetLinkCounts", Api));
                Assert.Equal("http://example.com/", (string)body.Element(XName.Get("siteUrl", Api)));
                Assert.Equal("2", (string)body.Element(XName.Get("page", Api)));
            }
        }

        [Fact]
        public void Client_ThrowsTheServicesApiFault()
        {
            // Every request gets a fault, sent with status 500 because it contains <s:Fault>. The
            // exception's Message must equal the faultstring.
            using (var server = new SoapStandIn(request => Fault("The API key is not valid.")))
            {
                var client = new WebmasterApiClient(new BasicHttpBinding(), new EndpointAddress(server.Url));

                var ex = Assert.Throws<FaultException<ApiFault>>(() => client.GetRankAndTrafficStats("http://example.com/"));
                Assert.Equal("The API key is not valid.", ex.Message);
            }
        }

        [Fact]
        public void AsyncCall_RaisesItsCompletedEventWithTheResult()
        {
            using (var server = new SoapStandIn(request => Reply("GetLinkCounts", "<a:TotalPages>4</a:TotalPages>")))
            {
                var client = new WebmasterApiClient(new BasicHttpBinding(), new EndpointAddress(server.Url));
                // The completed event may arrive on another thread, so the test blocks on a
                // ManualResetEvent. WaitOne returns false if 20 seconds pass first.
                var done = new ManualResetEvent(false);
                GetLinkCountsCompletedEventArgs result = null;
                client.GetLinkCountsCompleted += (s, e) => { result = e; done.Set(); };

                client.GetLinkCountsAsync("http://example.com/", 0, "state");

                Assert.True(done.WaitOne(20000));
                Assert.Null(result.Error);
                // UserState echoes the third argument passed to GetLinkCountsAsync.
                Assert.Equal("state", result.UserState);
                Assert.Equal(4, result.Result.TotalPages);
            }
        }

        [Fact]
        public void DefaultClient_TakesItsEndpointFromTheProgramsConfig()
        {
            using (var server = new SoapStandIn(request => Reply("GetLinkCounts", "<a:TotalPages>5</a:TotalPages>")))
            {
                string configPath = ConfigWithEndpoint(server.Url);
                // The new domain shares the test's base directory, so it finds the same
                // assemblies, but reads the rewritten config file.
                var domain = AppDomain.CreateDomain("bing", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = configPath });
                try
                {
                    // CallWithDefaultClient runs inside the new domain and hands TotalPages back
                    // through SetData. GetData returns it boxed as an int, which Assert.Equal
                    // compares with 5.
                    domain.DoCallBack(CallWithDefaultClient);
                    Assert.Equal(5, domain.GetData("TotalPages"));
                }
                finally
                {
                    // The domain is unloaded before its config file is deleted, and both run even
                    // if the call or assertion throws.
                    AppDomain.Unload(domain);
                    File.Delete(configPath);
                }
            }
        }

        /// <summary>
        /// A copy of the program's own config, with only the address (and, for http, the security mode) changed.
        /// </summary>
        internal static string ConfigWithEndpoint(string url)
        {
            // Single throws unless exactly one endpoint has the BingWebmasterApi.IWebmasterApi
            // contract. Setting every security mode to None lets the client speak plain http to
            // the local server.
            var config = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IxroTro.WebTools.Forms.exe.config"));
            config.Descendants("endpoint").Single(e => (string)e.Attribute("contract") == "BingWebmasterApi.IWebmasterApi")
                .SetAttributeValue("address", url);
            foreach (var security in config.Descendants("security"))
                security.SetAttributeValue("mode", "None");
            // A GUID in the name gives each call its own file. The caller deletes it.
            string configPath = Path.Combine(Path.GetTempPath(), "bing-" + Guid.NewGuid().ToString("N") + ".config");
            config.Save(configPath);
            return configPath;
        }

        /// <summary>
        /// Runs in the created domain, so the parameterless constructor reads that domain's config.
        /// The count returns through domain data because the two domains share no objects.
        /// </summary>
        static void CallWithDefaultClient()
        {
            var client = new WebmasterApiClient();
            AppDomain.CurrentDomain.SetData("TotalPages", client.GetLinkCounts("http://example.com/", 0).TotalPages);
        }

        /// <summary>
        /// Builds the envelope a WCF data-contract service returns: OperationResponse in the Api
        /// namespace wraps OperationResult, and result is inserted raw. For example,
        /// Reply("GetLinkCounts", "&lt;a:TotalPages&gt;4&lt;/a:TotalPages&gt;") yields a result
        /// whose TotalPages is 4.
        /// </summary>
        internal static string Reply(string operation, string result)
        {
            return "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                "<" + operation + "Response xmlns=\"" + Api + "\">" +
                "<" + operation + "Result xmlns:a=\"" + Interfaces + "\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\">" + result +
                "</" + operation + "Result></" + operation + "Response></s:Body></s:Envelope>";
        }

        /// <summary>
        /// The message is inserted unescaped. The empty ApiFault element in the detail, in the
        /// Interfaces namespace, is what the client maps to FaultException&lt;ApiFault&gt;.
        /// </summary>
        static string Fault(string message)
        {
            return "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><s:Fault>" +
                "<faultcode>s:Client</faultcode><faultstring xml:lang=\"en-US\">" + message + "</faultstring>" +
                "<detail><ApiFault xmlns=\"" + Interfaces + "\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"/></detail>" +
                "</s:Fault></s:Body></s:Envelope>";
        }

        internal class SoapRequest
        {
            /// <summary>
            /// Action holds the SOAPAction header with its quotes trimmed. Body is the envelope's
            /// Body element, not its first child.
            /// </summary>
            public string Action;
            public XElement Body;
        }

        /// <summary>
        /// A SOAP 1.1 service on 127.0.0.1: records each request's SOAPAction and body and answers
        /// with the envelope the handler returns (a fault envelope goes back with status 500).
        /// </summary>
        internal class SoapStandIn : IDisposable
        {
            readonly LocalWebServer server;
            /// <summary>
            /// Filled from the server's request handler under a lock on the list. The tests read it
            /// after their calls have returned.
            /// </summary>
            public readonly System.Collections.Generic.List<SoapRequest> Requests = new System.Collections.Generic.List<SoapRequest>();
            public readonly string Url;

            public SoapStandIn(Func<SoapRequest, string> handler)
            {
                server = new LocalWebServer(http =>
                {
                    // A missing SOAPAction header becomes an empty string. XDocument.Parse throws
                    // if the body is not XML.
                    var request = new SoapRequest
                    {
                        Action = (http.Headers["SOAPAction"] ?? "").Trim('"'),
                        Body = XDocument.Parse(http.Body).Root.Element(XName.Get("Body", "http://schemas.xmlsoap.org/soap/envelope/")),
                    };
                    lock (Requests) Requests.Add(request);
                    string reply = handler(request);
                    // Any reply containing the literal <s:Fault> goes out as 500, as SOAP 1.1
                    // expects for faults; every other reply goes out as 200.
                    return new LocalWebServer.Response { Status = reply.Contains("<s:Fault>") ? 500 : 200, Body = reply };
                });
                // The server's base URL already ends in a slash, so the service path is appended
                // without one.
                Url = server.Url + "webmaster/api.svc/soap";
            }

            public void Dispose()
            {
                server.Dispose();
            }
        }
    }
}
