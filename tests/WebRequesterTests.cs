/*
 * Tests the shared WebRequestManager singleton, its robots.txt handling and RobotsTxt parsing,
 * using a TCP server on the loopback address that the requests reach as their proxy. ProxyServer
 * logs each request's arrival time with its host and path, and answers through a per-test handler.
 * Watcher collects the status events of one request and releases the test once it ends. Because
 * the manager is shared, tests call FastHost to clear a host's own delays and WaitForQueueRun
 * before queueing, so a request starts on the queue's immediate run rather than on a later timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using IxroTro.WebRequester;
using Xunit;

namespace IxroTro.Tests
{
    /// <summary>
    /// Drives WebRequestManager against a small HTTP server on 127.0.0.1 that each request reaches
    /// as its proxy, so every test can use host names of its own (each name is one Host, with its
    /// own robots.txt and crawl delay).
    /// </summary>
    public class WebRequesterTests
    {
        /// <summary>
        /// One canned HTTP answer; the defaults give a 200 text/plain reply with an empty body.
        /// </summary>
        class Reply
        {
            public int Code = 200;
            public string ContentType = "text/plain";
            public byte[] Body = new byte[0];
        }

        sealed class ProxyServer : IDisposable
        {
            readonly TcpListener _Listener = new TcpListener(IPAddress.Loopback, 0);
            readonly Func<Uri, Reply> _Handler;
            /// <summary>
            /// Written from pool threads and read by the test, so every access takes the lock on
            /// the list.
            /// </summary>
            readonly List<Tuple<DateTime, string>> _Requests = new List<Tuple<DateTime, string>>();

            public ProxyServer(Func<Uri, Reply> handler)
            {
                _Handler = handler;
                _Listener.Start();
                new Thread(Accept) { IsBackground = true }.Start();
            }

            public int Port { get { return ((IPEndPoint)_Listener.LocalEndpoint).Port; } }

            /// <summary>Host and path of each request, in the order they arrived.</summary>
            public List<Tuple<DateTime, string>> Requests { get { lock (_Requests) return _Requests.ToList(); } }

            void Accept()
            {
                while (true)
                {
                    TcpClient client;
                    // Stop in Dispose makes AcceptTcpClient throw, and the catch ends this loop.
                    try { client = _Listener.AcceptTcpClient(); }
                    catch (Exception) { return; }
                    // Each connection is served on a pool thread so a slow one does not hold up
                    // accepting the next.
                    ThreadPool.QueueUserWorkItem(state => Serve(client));
                }
            }

            void Serve(TcpClient client)
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    // A proxied request line carries the absolute URI as its second token, so the
                    // host comes from it rather than from a Host header.
                    Uri uri = new Uri(reader.ReadLine().Split(' ')[1]);
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                    lock (_Requests) _Requests.Add(Tuple.Create(DateTime.Now, uri.Host + uri.PathAndQuery));

                    Reply reply = _Handler(uri);
                    // Any code other than 200 gets the reason text Not Found; the tests use only
                    // 200 and 404. Content-Length and Connection: close let the client read
                    // exactly the body and then see the connection end.
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + reply.Code + (reply.Code == 200 ? " OK" : " Not Found") +
                        "\r\nContent-Type: " + reply.ContentType + "\r\nContent-Length: " + reply.Body.Length + "\r\nConnection: close\r\nProxy-Connection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(reply.Body, 0, reply.Body.Length);
                    stream.Flush();
                }
            }

            public void Dispose()
            {
                _Listener.Stop();
            }
        }

        /// <summary>Records each status its request reports and signals when the request ends.</summary>
        class Watcher
        {
            public readonly List<WebRequestStatus> Statuses = new List<WebRequestStatus>();
            public readonly ManualResetEventSlim Ended = new ManualResetEventSlim();
            public object Sender;

            public void StatusChanged(object sender, EventArgs e)
            {
                WebRequestDetails details = (WebRequestDetails)sender;
                Sender = sender;
                lock (Statuses) Statuses.Add(details.Status);
                // Treats ResponseLoaded and every status after it in the enum, Errored among them
                // as the tests show, as the end of a request.
                if (details.Status >= WebRequestStatus.ResponseLoaded) Ended.Set();
            }

            public void WaitForEnd()
            {
                // Waits at most 20 seconds, then fails with the statuses seen so far, which shows
                // where the request stopped.
                bool ended = Ended.Wait(TimeSpan.FromSeconds(20));
                lock (Statuses) Assert.True(ended, "the request did not end; statuses: " + string.Join(",", Statuses));
            }
        }

        static WebRequestManager Manager { get { return WebRequestManager.Instance; } }

        static Reply Text(string body, int code = 200)
        {
            return new Reply { Code = code, Body = Encoding.UTF8.GetBytes(body) };
        }

        /// <summary>A host of the test's own with no crawl delay of its own beyond robots.txt.</summary>
        static Host FastHost(string name)
        {
            Host host = Manager.Hosts.GetHost(name);
            // With both delays at zero, the spacing test measures the robots.txt Crawl-delay
            // rather than the host's own delays.
            host.MinCrawlDelayMilliseconds = 0;
            host.RandomDelayMilliseconds = 0;
            return host;
        }

        static HttpWebRequest Request(string url, int proxyPort)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Proxy = new WebProxy("127.0.0.1", proxyPort);
            request.UserAgent = WebRequestManager.DefaultUserAgent;
            return request;
        }

        /// <summary>
        /// QueueRequest runs the queue at once only a second after its last run; sooner, the request
        /// waits for that run's timer (up to 10 s). The tests queue after that second.
        /// </summary>
        static void WaitForQueueRun()
        {
            FieldInfo lastProgress = typeof(WebRequestManager).GetField("_LastProgress", BindingFlags.Instance | BindingFlags.NonPublic);
            while (true)
            {
                // The run is due 1050 ms after the last one, a 50 ms margin past the one second.
                // If that run was 300 ms ago, the loop sleeps 750 ms, then reads the field again
                // in case another run moved it.
                TimeSpan wait = ((DateTime)lastProgress.GetValue(Manager)).AddMilliseconds(1050) - DateTime.Now;
                if (wait <= TimeSpan.Zero) return;
                Thread.Sleep(wait);
            }
        }

        static WebRequestDetails Queue(HttpWebRequest request, WebRequestPriority priority, Watcher watcher)
        {
            WaitForQueueRun();
            return Manager.QueueRequest(request, priority, watcher.StatusChanged);
        }

        [Fact]
        public void QueuedRequest_ReachesResponseLoadedWithItsBodyAndReportsEachStep()
        {
            // Encoded as ISO-8859-1, so the é is the single byte 0xE9; reading it back intact
            // needs the decoder to follow the charset.
            byte[] page = Encoding.GetEncoding("iso-8859-1").GetBytes("<html><head><meta charset=\"iso-8859-1\"></head><body>caf\u00e9</body></html>");
            // Anything but /page, robots.txt included, gets 404, which the manager records as a
            // missing robots.txt.
            using (ProxyServer server = new ProxyServer(uri => uri.AbsolutePath == "/page"
                ? new Reply { ContentType = "text/html", Body = page } : Text("no", 404)))
            {
                Host host = FastHost("loaded.test");
                Watcher watcher = new Watcher();
                int chunks = 0;
                // Built by hand rather than through the QueueRequest overload, so the DataLoaded
                // handler is attached before the request can start.
                WebRequestDetails details = new WebRequestDetails(Request("http://loaded.test/page", server.Port), WebRequestPriority.Medium, watcher.StatusChanged);
                details.DataLoaded += (s, e) => Interlocked.Increment(ref chunks);
                WaitForQueueRun();
                Manager.QueueRequest(details);
                watcher.WaitForEnd();

                Assert.Same(details, watcher.Sender);
                Assert.Equal("InQueue,RobotsTxtRequestSent,RequestSent,ResponseReceived,ResponseLoaded", string.Join(",", watcher.Statuses));
                Assert.Contains("<body>caf\u00e9</body>", details.ResponseData);
                Assert.Equal(page.Length, details.LoadedBytes);
                // LoadedBytes matches the byte length rather than the decoded character count, and
                // LoadProgress reaches 1 at the end.
                Assert.Equal(1, details.LoadProgress);
                Assert.True(chunks > 0);
                Assert.Equal(RobotsTxtStatus.Missing, host.RobotsTxtStatus);
                Assert.DoesNotContain(details, Manager.Active);
                Assert.Equal(new[] { "loaded.test/robots.txt", "loaded.test/page" }, server.Requests.Select(r => r.Item2));
            }
        }

        [Fact]
        public void RobotsTxt_DisallowStopsARequestAndCrawlDelaySpacesRequestsToOneHost()
        {
            // The robots.txt of closed.test disallows /private/ for every agent; every other host
            // gets a Crawl-delay of 2 seconds.
            using (ProxyServer server = new ProxyServer(uri =>
                uri.AbsolutePath != "/robots.txt" ? Text("page") :
                uri.Host == "closed.test" ? Text("User-agent: *\nDisallow: /private/\n") : Text("User-agent: *\nCrawl-delay: 2\n")))
            {
                FastHost("closed.test");
                Watcher closed = new Watcher();
                WebRequestDetails disallowed = Queue(Request("http://closed.test/private/a", server.Port), WebRequestPriority.Medium, closed);
                closed.WaitForEnd();
                Assert.Equal(WebRequestStatus.Errored, disallowed.Status);
                // A disallowed request ends Errored without reaching the server, and its exception
                // names robots.txt as the cause.
                Assert.Contains("robots.txt", disallowed.ErrorException.Message);

                FastHost("slow.test");
                Watcher first = new Watcher(), second = new Watcher();
                Queue(Request("http://slow.test/one", server.Port), WebRequestPriority.Medium, first);
                first.WaitForEnd();
                // Queued once the first has ended, yet it must still reach the server at least 2
                // seconds after the first.
                WebRequestDetails two = Queue(Request("http://slow.test/two", server.Port), WebRequestPriority.Medium, second);
                second.WaitForEnd();
                Assert.Equal(WebRequestStatus.ResponseLoaded, two.Status);

                List<Tuple<DateTime, string>> requests = server.Requests;
                Assert.DoesNotContain(requests, r => r.Item2 == "closed.test/private/a");
                DateTime one = requests.Single(r => r.Item2 == "slow.test/one").Item1;
                DateTime twoAt = requests.Single(r => r.Item2 == "slow.test/two").Item1;
                Assert.True(twoAt - one >= TimeSpan.FromSeconds(2), "second request came " + (twoAt - one) + " after the first");
            }
        }

        /// <summary>A port of 127.0.0.1 that nothing listens on.</summary>
        internal static int ClosedPort()
        {
            // Binding port 0 and stopping at once yields a port the system just handed out, with
            // nothing listening on it when the request runs.
            TcpListener closedPort = new TcpListener(IPAddress.Loopback, 0);
            closedPort.Start();
            int port = ((IPEndPoint)closedPort.LocalEndpoint).Port;
            closedPort.Stop();
            return port;
        }

        [Fact]
        public void NotFoundAndRefusedConnection_EndErrored()
        {
            int refusedPort = ClosedPort();

            using (ProxyServer server = new ProxyServer(uri => Text("gone", 404)))
            {
                FastHost("missing.test");
                Host refusedHost = FastHost("refused.test");
                Watcher missing = new Watcher(), refused = new Watcher();
                WebRequestDetails notFound = Queue(Request("http://missing.test/gone", server.Port), WebRequestPriority.Medium, missing);
                WebRequestDetails noServer = Queue(Request("http://refused.test/", refusedPort), WebRequestPriority.Medium, refused);
                missing.WaitForEnd();
                refused.WaitForEnd();

                Assert.Equal(WebRequestStatus.Errored, notFound.Status);
                // The 404 response stays on the details for inspection even though the request
                // ended Errored.
                Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)notFound.Response).StatusCode);
                Assert.Equal(WebRequestStatus.Errored, noServer.Status);
                Assert.Equal(WebExceptionStatus.ConnectFailure, ((WebException)noServer.ErrorException).Status);
                Assert.NotNull(refusedHost.HostwideException);
            }
        }

        [Fact]
        public void HighPriorityRequest_StartsBeforeALowOneQueuedEarlier()
        {
            using (ProxyServer server = new ProxyServer(uri => Text("x", uri.AbsolutePath == "/robots.txt" ? 404 : 200)))
            {
                FastHost("order.test");
                Watcher low = new Watcher(), high = new Watcher();
                try
                {
                    // Paused so both requests wait in the queue and the run after unpausing must
                    // choose between them.
                    Manager.Paused = true;
                    Manager.QueueRequest(Request("http://order.test/low", server.Port), WebRequestPriority.Low, low.StatusChanged);
                    Manager.QueueRequest(Request("http://order.test/high", server.Port), WebRequestPriority.High, high.StatusChanged);
                    WaitForQueueRun();
                }
                finally
                {
                    // Reset in finally because the paused flag lives on the shared manager and
                    // would stall every later test.
                    Manager.Paused = false;
                }
                low.WaitForEnd();
                high.WaitForEnd();

                // robots.txt still goes first for the new host; high then runs before low even
                // though it was queued second.
                Assert.Equal(new[] { "order.test/robots.txt", "order.test/high", "order.test/low" }, server.Requests.Select(r => r.Item2));
            }
        }

        [Fact]
        public void RobotsTxt_AppliesTheRecordOfTheUserAgentAndTheLongestRule()
        {
            // Two records: * disallows everything with a 10 second delay. The second names two
            // agents that share its rules, which block /private/ apart from /private/open and
            // paths ending in .pdf, with a 1.5 second delay. The # line is a comment.
            string text = "# rules\nUser-agent: *\nDisallow: /\nCrawl-delay: 10\n\n" +
                          "User-agent: OtherBot\nUser-agent: examplebot\nDisallow: /private/\nAllow: /private/open\nDisallow: /*.pdf$\nCrawl-delay: 1.5\n";
            RobotsTxt robots = new RobotsTxt(new MemoryStream(Encoding.UTF8.GetBytes(text)));
            // Matches the examplebot record through the ExampleBot token despite the different
            // case.
            const string agent = "Mozilla/5.0 (compatible; ExampleBot/2.1)";

            Assert.False(robots.IsDisallowed(new Uri("http://a.test/page"), agent));
            Assert.True(robots.IsDisallowed(new Uri("http://a.test/private/x"), agent));
            // Allow: /private/open is longer than Disallow: /private/, so the longer rule wins for
            // this path.
            Assert.False(robots.IsDisallowed(new Uri("http://a.test/private/open/x"), agent));
            Assert.True(robots.IsDisallowed(new Uri("http://a.test/docs/a.pdf"), agent));
            // The $ anchors the pattern at the end of path and query, so a query string after .pdf
            // escapes the rule.
            Assert.False(robots.IsDisallowed(new Uri("http://a.test/docs/a.pdf?x=1"), agent));
            Assert.Equal(1.5, robots.GetCrawlDelay(agent));

            Assert.True(robots.IsDisallowed(new Uri("http://a.test/page"), "SomeCrawler"));
            Assert.Equal(10, robots.GetCrawlDelay("SomeCrawler"));
        }
    }
}
