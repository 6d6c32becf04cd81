/*
 * Tests the backlink checker model against LocalWebServer, whose handler answers by host and path.
 * The fixture CheckedProject builds and checks one project of site.test once. The Check, Reports
 * and Exports facts then read that finished state and do not change it. The other facts, and
 * BackLinkRetryTests, make their own server and project. The WebRequestManager singleton is shared
 * by all of them. So each test sets up its proxy and host delays before it imports, and any test
 * that pauses the manager unpauses it in finally.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using IxroTro.WebRequester;
using IxroTro.WebTools.BackLinks;
using Xunit;

namespace IxroTro.Tests
{
    /// <summary>
    /// The backlink checker's model: imports of each service's export, the check of linking pages
    /// and destinations through the request queue (a 127.0.0.1 server is every request's proxy),
    /// the reports, the exports and the settings file.
    /// </summary>
    public class BackLinkTests : IClassFixture<BackLinkTests.CheckedProject>
    {
        /// <summary>
        /// Hosts, queues and Paused all belong to the one instance, so a change made here reaches
        /// every test in the process.
        /// </summary>
        static WebRequestManager Manager { get { return WebRequestManager.Instance; } }

        /// <summary>Hosts of the tests' own with no crawl delay beyond robots.txt.</summary>
        internal static void FastHosts(params string[] names)
        {
            // Each named host gets both delays set to zero. Names not given keep their default
            // delays.
            foreach (string name in names)
            {
                Host host = Manager.Hosts.GetHost(name);
                host.MinCrawlDelayMilliseconds = 0;
                host.RandomDelayMilliseconds = 0;
            }
        }

        /// <summary>
        /// A page's check has ended once its request is let go, after its title, links and counts.
        /// </summary>
        internal static bool Checked(BackLinkPage page)
        {
            // Both parts are needed. Broken is set before the request is let go, so Broken alone
            // would count a page whose request is still held.
            return page.Broken != null && page.WebRequestDetails == null;
        }

        /// <summary>
        /// A destination's check has ended once its verdict reached its links (Progress is set last)
        /// and its status text is written (a broken one's comes after the verdict).
        /// </summary>
        internal static bool Checked(BackLinkDestination destination)
        {
            // A destination whose status starts with "<" is counted as still being checked.
            return destination.Broken != null && destination.Progress == 1 && !destination.DestinationStatus.StartsWith("<");
        }

        /// <summary>
        /// Polls every 100 ms for up to 60 seconds and fails with what it waited for. done is
        /// checked before the clock, so a condition already met returns at once. KickStart on each
        /// turn pushes the manager's queues on while the test waits.
        /// </summary>
        internal static void WaitUntil(Func<bool> done, string what)
        {
            for (var clock = Stopwatch.StartNew(); !done(); Thread.Sleep(100))
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(60), "timed out waiting for " + what);
                Manager.KickStart();
            }
        }

        const string LinkerPage = "<html><head><title>Linker &amp; Co</title></head><body>" +
            "<a href=\"http://site.test/ok\">Our <b>friend</b></a> <a href=\"http://www.site.test/gone\" rel=\"external nofollow\"><img alt=\"old logo\"></a> " +
            "<a href=\"http://other.test/\">other</a> <a href=\"/local\">local</a></body></html>";

        /// <summary>
        /// Pages on linker.test link to the site followed (a page that works) and nofollow (one
        /// that is gone); nolink.test does not link to it; down.test answers 404; of the pages of
        /// dup.test under /tag/ only the first is fetched.
        /// </summary>
        internal static LocalWebServer.Response Serve(LocalWebServer.Request request, bool goneIsBack)
        {
            // Only the host and path choose the answer, so any query string is ignored.
            string url = request.Uri.Host + request.Uri.AbsolutePath;
            switch (url)
            {
                case "linker.test/page.html":
                // Both dup.test pages serve the linker page. If the skipped one were fetched, it
                // would add its own links.
                case "dup.test/tag/a":
                case "dup.test/tag/b":
                    return new LocalWebServer.Response { ContentType = "text/html; charset=utf-8", Body = LinkerPage };
                case "nolink.test/page.html":
                    return new LocalWebServer.Response { ContentType = "text/html", Body = "<html><head><title>No link</title></head><body><a href=\"http://other.test/\">x</a></body></html>" };
                case "site.test/ok":
                    return new LocalWebServer.Response { ContentType = "text/html", Body = "ok" };
                case "www.site.test/gone":
                    // goneIsBack lets the retry test bring the gone page back without a new
                    // server.
                    return goneIsBack ? new LocalWebServer.Response { ContentType = "text/html", Body = "back" } : new LocalWebServer.Response { Status = 404, Body = "gone" };
                // Requests for robots.txt land here as well and get 404.
                default:
                    return new LocalWebServer.Response { Status = 404, ContentType = "text/plain", Body = "not here" };
            }
        }

        /// <summary>
        /// A project of site.test whose user-entered pages have been checked.
        /// </summary>
        public class CheckedProject : IDisposable
        {
            /// <summary>
            /// xUnit makes one CheckedProject for the test class, shares it with every fact, and
            /// disposes it after the last one.
            /// </summary>
            public readonly BackLinkProject Project = new BackLinkProject();
            readonly LocalWebServer Server;
            readonly IDisposable _Proxy;

            public CheckedProject()
            {
                Server = new LocalWebServer(request => Serve(request, false));
                // The proxy is set before any import, so every check request reaches this server.
                _Proxy = Server.UseAsProxy();
                FastHosts("linker.test", "nolink.test", "down.test", "dup.test", "site.test", "www.site.test");
                Project.DomainName = "Site.test";
                // Added before the import, so the second dup.test page under /tag/ is skipped as a
                // duplicate.
                Project.AddBackLinkPageDuplicatePattern("dup.test", "/tag/");
                Project.ImportFromUserData(new[] { "http://linker.test/page.html", "nolink.test/page.html", "", "http://down.test/page.html",
                    "http://dup.test/tag/a", "http://dup.test/tag/b", "http://www.site.test/own-page" });
                WaitUntil(() => Project.BackLinkPages.All(p => Checked(p) || p.Title.StartsWith("[DUPLICATE"))
                    && Project.BackLinkDestinations.Count == 2 && Project.BackLinkDestinations.All(Checked), "the check");
            }

            public void Dispose()
            {
                // The proxy is let go before the server it points at is closed.
                _Proxy.Dispose();
                Server.Dispose();
            }
        }

        readonly CheckedProject _Checked;

        public BackLinkTests(CheckedProject checkedProject)
        {
            _Checked = checkedProject;
        }

        static string WriteFile(string name, string text)
        {
            // The fixed prefix and name mean each run overwrites the same temporary files.
            string path = Path.Combine(Path.GetTempPath(), "backlinktests-" + name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void Imports_ReadEachServicesExportAndSkipTheSitesOwnPages()
        {
            // Every request gets 404, so any check an import starts ends quickly and never leaves
            // the machine.
            using (var server = new LocalWebServer(request => new LocalWebServer.Response { Status = 404, Body = "" }))
            using (server.UseAsProxy())
            {
                var project = new BackLinkProject { DomainName = "mine.test" };
                project.ImportFromGoogleWebmasterTools(WriteFile("google.csv", "Links,Discovered\nhttp://g.test/a,2013-01-01\nhttp://www.mine.test/self,2013-01-01\n"));
                project.ImportFromBingWebmasterTools(WriteFile("bing.csv", "Target Page,Source Page,Title\nhttp://mine.test/,http://b.test/a,Bing page\n"));
                // The importer reads rows that start with an address, the linking page third.
                string majestic = "TargetURL,FirstSeen,SourceURL,ACRank,AnchorText\nhttp://mine.test/,2012-01-01,http://mf.test/a,5,Majestic anchor\n";
                // The Majestic Fresh import reads a gzip file, so the CSV is compressed first.
                string gz = Path.Combine(Path.GetTempPath(), "backlinktests-majestic.csv.gz");
                using (var file = File.Create(gz))
                using (var zip = new GZipStream(file, CompressionMode.Compress))
                    zip.Write(Encoding.UTF8.GetBytes(majestic), 0, Encoding.UTF8.GetByteCount(majestic));
                project.ImportFromMajesticFresh(gz);
                // Historic reads the same layout uncompressed. Replacing the host keeps its page
                // apart from the fresh one.
                project.ImportFromMajesticHistoric(WriteFile("majestic.csv", majestic.Replace("mf.test", "mh.test")));
                project.ImportFromRavenFresh(WriteFile("ravenf.csv", "URL,Authority,Anchor\nhttp://rf.test/a,7,Raven anchor\n"));
                project.ImportFromRavenHistoric(WriteFile("ravenh.csv", "URL,Authority,Anchor\nhttp://rh.test/a,8,\n"));
                // A quoted field may hold a line break: "moz anch\nor" is read back as "moz
                // anchor". The second row's empty fields are allowed.
                project.ImportFromSEOMozOpenSiteExplorer(WriteFile("moz.csv", "URL,Title,Anchor Text,Page Authority,Domain Authority\n" +
                    "\"http://sm.test/a\",\"A title\",\"moz anch\nor\",35,40\nhttp://sm.test/b,B,,,41\n"));
                project.ImportFromCognitiveSEO(WriteFile("cognitive.csv", "InBound Link,To,Link Anchor Text,Link Authority,Domain Authority\n" +
                    "http://c.test/a,http://mine.test/,cognitive anchor,12,34\n"));
                project.ImportFromUserData(new[] { "u.test/a", "http://g.test/a" });
                // Stop ends the checks the imports started before the results are read.
                project.Stop();

                BackLinkDomainCollection domains = project.BackLinkDomains;
                // SEOmoz counts 2 because both moz rows are on sm.test. The own-site rows of
                // Google, Bing and CognitiveSEO add nothing.
                Assert.Equal(new[] { 1, 1, 2, 1, 1, 1, 1, 1 }, new[] { domains.Google, domains.Bing, domains.SEOmoz, domains.MajesticFresh,
                    domains.MajesticHistoric, domains.RavenFresh, domains.RavenHistoric, domains.CognitiveSEO });
                // Domains keep the order of the imports that first added them.
                Assert.Equal(new[] { "g.test", "b.test", "mf.test", "mh.test", "rf.test", "rh.test", "sm.test", "c.test", "u.test" }, domains.Select(d => d.Name));
                // Ten pages: one each for g, b, mf, mh, rf, rh, c and u, plus two for sm.test.
                Assert.Equal(10, project.BackLinkPages.Count);
                Assert.DoesNotContain(project.BackLinkPages, p => p.URL.Contains("mine.test"));

                Func<string, BackLinkPage> page = url => project.BackLinkPages.Single(p => p.URL == url);
                Assert.True(page("http://g.test/a").Google && page("http://g.test/a").User);
                Assert.Equal("Bing page", page("http://b.test/a").LinkText);
                Assert.Equal(5, page("http://mf.test/a").ACRank);
                Assert.Equal("Majestic anchor", page("http://mh.test/a").LinkText);
                Assert.Equal(7, page("http://rf.test/a").ACRank);
                Assert.True(page("http://rh.test/a").RavenHistoric);
                Assert.Equal("moz anchor", page("http://sm.test/a").LinkText);
                Assert.Equal(35, page("http://sm.test/a").SEOmozPageAuthority);
                Assert.Equal(41, domains.Single(d => d.Name == "sm.test").SEOmozDomainAuthority);
                Assert.Equal("cognitive anchor", page("http://c.test/a").LinkText);
                Assert.Equal("34", domains.Single(d => d.Name == "c.test").CognitiveSEODomainAuthority);
                Assert.True(page("http://u.test/a").User);
                Assert.Equal(1, domains.Single(d => d.Name == "g.test").User);
            }
        }

        [Fact]
        public void Check_FindsTheLinksOfEachPageAndTheStateOfEachDestination()
        {
            BackLinkProject project = _Checked.Project;
            BackLinkPage linker = project.BackLinkPages.Single(p => p.URL == "http://linker.test/page.html");
            Assert.Equal("Linker & Co", linker.Title);
            // The /local link is relative, so only three links count as external.
            Assert.Equal(3, linker.ExternalLinks);
            // One followed link to the site is enough for the page to count as Follow.
            Assert.Equal(true, linker.Follow);
            Assert.Equal(false, linker.Broken);
            // The page's link text is the text of its followed link.
            Assert.Equal("Our friend", linker.LinkText);

            BackLink followed = linker.BackLinks.Single(l => l.DestinationURL == "http://site.test/ok");
            BackLink nofollow = linker.BackLinks.Single(l => l.DestinationURL == "http://www.site.test/gone");
            Assert.True(followed.Follow);
            Assert.False(nofollow.Follow);
            Assert.Equal("old logo", nofollow.LinkText);
            Assert.Equal("Linker & Co", followed.SourceTitle);

            BackLinkDestination ok = project.BackLinkDestinations.Single(d => d.URL == "http://site.test/ok");
            Assert.Equal(false, ok.Broken);
            // The status is trimmed of '<' and spaces before it is compared.
            Assert.StartsWith("Success OK", ok.DestinationStatus.TrimStart('<', ' '));
            Assert.Equal(false, followed.Broken);

            BackLinkPage nolink = project.BackLinkPages.Single(p => p.URL == "http://nolink.test/page.html");
            Assert.Equal("No link", nolink.Title);
            Assert.Equal(false, nolink.Follow);
            Assert.Empty(nolink.BackLinks);
            BackLinkPage down = project.BackLinkPages.Single(p => p.URL == "http://down.test/page.html");
            Assert.Equal(true, down.Broken);
            // A page that answers 404 gets a title starting "!Failed (404)" and is marked broken.
            Assert.StartsWith("!Failed (404)", down.Title);

            // Of the two dup.test pages under /tag/, one was fetched and one skipped.
            Assert.Single(project.BackLinkPages, p => p.Title == "[DUPLICATE PAGE - SKIPPED]");
            Assert.Single(project.BackLinkPages, p => p.Domain == "dup.test" && p.Title == "Linker & Co");
            // The site's own page was dropped at import and never checked.
            Assert.DoesNotContain(project.BackLinkPages, p => p.URL.Contains("site.test/own"));

            // A page counts as validated by its working links, a domain by its validated pages.
            Assert.Equal(1, linker.ValidatedBackLinkCount);
            // Only the link to site.test/ok works, because the gone page answers 404.
            Assert.Equal(1, linker.BackLinkDomain.ValidatedPageCount);
            // Once the check ends, no request for the site's destinations is left in the project's
            // lists.
            Assert.Equal(0, project.WebRequestLists.Count(d => d.RequestUri.Host.EndsWith("site.test")));
        }

        [Fact]
        public void Reports_SummariseTheCheck()
        {
            BackLinkProject project = _Checked.Project;
            // Pages with a working link are linker.test and the one fetched dup.test page. Both
            // serve the same page. That gives 2 of 5 pages and 2 of 4 domains.
            string summary = project.GetSummary();
            Assert.Contains("Domain: site.test (also www.site.test)", summary);
            Assert.Contains("Linking domains: 4, with a working link: 2", summary);
            Assert.Contains("Linking pages: 5, with a working link: 2", summary);
            Assert.Contains("Destinations: 2", summary);
            Assert.Equal("dup.test\r\nlinker.test\r\n".Replace("\r\n", Environment.NewLine), project.GetValidDomains());

            // The first line is a header. Each page that links to the gone destination adds one
            // line: linker.test and the fetched dup.test page, 3 lines in all.
            string[] broken = project.GetBrokenLinks().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(3, broken.Length);
            Assert.All(broken.Skip(1), line => Assert.StartsWith("http://www.site.test/gone\tFailed (404)", line));
            Assert.Contains(broken, line => line.EndsWith("\thttp://linker.test/page.html\told logo"));

            string[] analysis = project.GetAnalysis().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // Every page was entered by the user, so the User row and the All row both show 4
            // domains, 5 pages and 2 of each with a working link.
            string[] user = analysis.Single(line => line.StartsWith("User\t")).Split('\t');
            Assert.Equal(new[] { "4", "5", "2", "2" }, user.Skip(1).Take(4));
            Assert.StartsWith("All\t4\t5\t2\t2\t", analysis.Last());
        }

        [Fact]
        public void Exports_WriteCsvThatImportsBackAndGephiAndExcelTables()
        {
            BackLinkProject project = _Checked.Project;
            string csv = Path.Combine(Path.GetTempPath(), "backlinktests-export.csv");
            project.ExportToCsv(csv);
            var copy = new BackLinkProject { DomainName = "site.test" };
            // The copy is filled only from the CSV; its WebRequestsTotal of 0 shows the import
            // started no requests.
            copy.ImportFromBackLinkChecker(csv);

            Assert.Equal(project.BackLinkPages.Select(p => p.URL + "|" + p.Title + "|" + p.Follow + "|" + p.Broken + "|" + p.ValidatedBackLinkCount).OrderBy(s => s),
                copy.BackLinkPages.Select(p => p.URL + "|" + p.Title + "|" + p.Follow + "|" + p.Broken + "|" + p.ValidatedBackLinkCount).OrderBy(s => s));
            Assert.Equal(project.BackLinks.Select(l => l.SourceURL + ">" + l.DestinationURL + "|" + l.Follow + "|" + l.LinkText + "|" + l.Broken).OrderBy(s => s),
                copy.BackLinks.Select(l => l.SourceURL + ">" + l.DestinationURL + "|" + l.Follow + "|" + l.LinkText + "|" + l.Broken).OrderBy(s => s));
            Assert.Equal(project.GetValidDomains(), copy.GetValidDomains());
            Assert.Equal(project.BackLinkDestinations.Select(d => d.DestinationStatus).OrderBy(s => s), copy.BackLinkDestinations.Select(d => d.DestinationStatus).OrderBy(s => s));
            Assert.Equal(0, copy.WebRequestsTotal);

            string edges = Path.Combine(Path.GetTempPath(), "backlinktests-edges.csv"), nodes = Path.Combine(Path.GetTempPath(), "backlinktests-nodes.csv");
            project.ExportToGephiEdgesCsv(edges);
            project.ExportToGephiNodesCsv(nodes);
            // One edge line for each backlink, after a header line.
            Assert.Equal(project.BackLinks.Count + 1, File.ReadAllLines(edges).Length);
            Assert.Contains("http://linker.test/page.html,http://www.site.test/gone,Directed,old logo,False,True", File.ReadAllLines(edges));
            // One node line for each page and each destination, after a header line.
            Assert.Equal(project.BackLinkPages.Count + project.BackLinkDestinations.Count + 1, File.ReadAllLines(nodes).Length);
            // A destination's Domain is its own, also in a project with no domain (the finder's).
            var finder = new BackLinkProject();
            finder.ImportFromBackLinkChecker(csv);
            finder.ExportToGephiNodesCsv(nodes);
            Assert.Contains("http://www.site.test/gone,http://www.site.test/gone,Destination,site.test,,,False,True", File.ReadAllLines(nodes));

            string xml = Path.Combine(Path.GetTempPath(), "backlinktests.xml");
            project.ExportToExcelXml(xml);
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            var sheets = XDocument.Load(xml).Root.Elements(ss + "Worksheet").ToDictionary(w => (string)w.Attribute(ss + "Name"), w => w.Descendants(ss + "Row").Count());
            // Each sheet has one header row. That gives 4 domains + 1 = 5, 5 pages + 1 = 6 and 2
            // destinations + 1 = 3.
            Assert.Equal(new Dictionary<string, int> { { "Domains", 5 }, { "Pages", 6 }, { "Links", project.BackLinks.Count + 1 }, { "Destinations", 3 } }, sheets);
        }

        [Fact]
        public void Stop_EndsTheProjectsRequests()
        {
            using (var server = new LocalWebServer(request => new LocalWebServer.Response { ContentType = "text/html", Body = "<html></html>" }))
            using (server.UseAsProxy())
            {
                var project = new BackLinkProject { DomainName = "stopped.test" };
                try
                {
                    // While the manager is paused, requests are queued but never sent, so the
                    // server should see none.
                    Manager.Paused = true;
                    // Stop comes as the second page's request starts, before the queue has it: that one ends at once.
                    project.PropertyChanged += (s, e) => { if (e.PropertyName == "WebRequestsTotal" && project.WebRequestsTotal == 2) project.Stop(); };
                    // The handler stops the project while this import is still running, so the
                    // second page is already aborted when the call returns.
                    project.ImportFromUserData(new[] { "http://stop1.test/a", "http://stop2.test/b" });
                    Assert.Equal("!Status: Aborted", project.BackLinkPages.Single(p => p.URL == "http://stop2.test/b").Title);
                }
                finally
                {
                    // The manager is a singleton, so it is unpaused even on failure; otherwise it
                    // would hold every later test's requests.
                    Manager.Paused = false;
                }
                // Aborted requests still have to leave the queue before the project's counters
                // reach zero.
                WaitUntil(() => project.WebRequestsActive == 0, "the aborted requests to end");
                Assert.Empty(project.WebRequestLists);
                Assert.All(project.BackLinkPages, page => Assert.Equal("!Status: Aborted", page.Title));
                Assert.All(project.BackLinkDomains, domain => Assert.Equal(0, domain.ActiveRequests));
                // Nothing reached the server, because the manager was paused until after Stop.
                Assert.Empty(server.Requests);
            }
        }

        [Fact]
        public void Check_EndsAPageThatRobotsTxtDisallowsAndItsRequests()
        {
            // robots.txt disallows /private/ for every agent; all other requests are answered by
            // Serve.
            using (var server = new LocalWebServer(request => request.Uri.AbsolutePath == "/robots.txt"
                ? new LocalWebServer.Response { ContentType = "text/plain", Body = "User-agent: *\nDisallow: /private/\n" } : Serve(request, false)))
            using (server.UseAsProxy())
            {
                FastHosts("robots.test");
                var project = new BackLinkProject { DomainName = "site.test" };
                project.ImportFromUserData(new[] { "http://robots.test/private/a" });
                BackLinkPage page = project.BackLinkPages.Single();
                // Waiting also for the domain's Progress to reach 1 shows that the domain's share
                // of the check ended as well.
                WaitUntil(() => Checked(page) && page.BackLinkDomain.Progress == 1, "the check");
                Assert.StartsWith("!Error: Disallowed by robots.txt", page.Title);
                Assert.Equal(0, project.WebRequestsActive);
                Assert.Empty(project.WebRequestLists);
                Assert.Equal(0, page.BackLinkDomain.ActiveRequests);
                Assert.Equal(1, page.BackLinkDomain.Progress);
                // The disallowed page itself was never requested; only robots.txt was.
                Assert.DoesNotContain(server.Requests, r => r.Uri.AbsolutePath.StartsWith("/private/"));
            }
        }

        [Fact]
        public void Settings_SaveAndLoadTheDomainServicesAndDuplicatePatterns()
        {
            var project = new BackLinkProject { DomainName = "www.saved.test", GoogleUseAlternateURL = true, BingCustomURL = "http://bing.example/x",
                MajesticFreshBulkGoto = true, CognitiveSEOCustomURL = "http://cognitive.example/y" };
            // The host is stored lower case without www, as "blog.test".
            project.AddBackLinkPageDuplicatePattern("WWW.Blog.test", "/page/\\d+");
            project.AddBackLinkPageDuplicatePattern("forum.test", "");
            // "(" is not a valid pattern, and the loaded settings hold no key for bad.test.
            project.AddBackLinkPageDuplicatePattern("bad.test", "(");
            string file = Path.Combine(Path.GetTempPath(), "backlinktests-settings.xml");
            project.SaveSettings(file);

            var loaded = new BackLinkProject();
            loaded.LoadSettings(file);
            Assert.Equal("www.saved.test", loaded.DomainName);
            Assert.Equal("saved.test", loaded.DomainNameAlternate);
            Assert.Contains("siteUrl=http://saved.test/", loaded.GoogleGotoURL);
            Assert.Contains("q=www.saved.test&", loaded.MajesticFreshGotoURL);
            Assert.Equal("http://bing.example/x", loaded.BingCustomURL);
            // A fresh project checks that CognitiveSEO's bulk goto uses its custom URL.
            Assert.Equal(new[] { "http://cognitive.example/y" }, new BackLinkProject { CognitiveSEOCustomURL = "http://cognitive.example/y", CognitiveSEOBulkGoto = true }.GetBulkGotoURLs());
            Assert.Equal(new[] { loaded.MajesticFreshGotoURL }, loaded.GetBulkGotoURLs());
            Assert.Equal(file, loaded.SettingsFileName);
            Assert.Equal(new[] { "blog.test", "forum.test" }, loaded.BackLinkPageDuplicatePatternCollection.Keys);
            // The stored pattern matches the full address of a numbered page under /page/.
            Assert.Matches(loaded.BackLinkPageDuplicatePatternCollection["blog.test"].Single().RegexPattern, "http://blog.test/page/12");
        }
    }

    /// <summary>
    /// Retry on a destination: its check runs again, also after a check that timed out.
    /// </summary>
    public class BackLinkRetryTests
    {
        [Fact]
        public void Retry_ChecksADestinationAgainAlsoAfterATimeOut()
        {
            // The handler reads back through the lambda, so setting it later changes the server's
            // answer without a new server.
            bool back = false;
            using (var server = new LocalWebServer(request => BackLinkTests.Serve(request, back)))
            using (server.UseAsProxy())
            {
                WebRequestManager manager = WebRequestManager.Instance;
                BackLinkTests.FastHosts("linker.test", "site.test", "www.site.test");
                var project = new BackLinkProject { DomainName = "site.test" };
                project.ImportFromUserData(new[] { "http://linker.test/page.html" });
                // At first the gone page answers 404, so only one of the page's two links
                // validates.
                BackLinkTests.WaitUntil(() => project.BackLinkDestinations.Count == 2 && project.BackLinkDestinations.All(BackLinkTests.Checked), "the check");
                BackLinkDestination gone = project.BackLinkDestinations.Single(d => d.URL == "http://www.site.test/gone");
                BackLinkPage linker = project.BackLinkPages.Single();
                Assert.Equal(true, gone.Broken);
                Assert.Equal(1, linker.ValidatedBackLinkCount);

                back = true;
                try
                {
                    // The queue's time limit ends the first retry: it leaves the queue as TimedOut.
                    manager.Paused = true;
                    // The manager is paused, so the retry's request stays in the queue, where the
                    // test can take it.
                    gone.GetDestinationStatus(project, true);
                    WebRequestDetails first = project.WebRequestLists.Single();
                    // Removing the request from its priority queue and setting TimedOut does what
                    // the queue's time limit would do, without waiting for it.
                    manager.Queues[first.Priority].Remove(first);
                    first.Status = WebRequestStatus.TimedOut;
                    Assert.StartsWith("Failed: Timed Out", gone.DestinationStatus);
                    manager.Paused = false;

                    // The second retry goes out after the manager is unpaused, and the server now
                    // answers 200 for the gone page.
                    gone.GetDestinationStatus(project, true);
                    BackLinkTests.WaitUntil(() => BackLinkTests.Checked(gone), "the retry");
                }
                finally
                {
                    manager.Paused = false;
                }
                Assert.Equal(false, gone.Broken);
                Assert.All(gone.BackLinks, link => Assert.Equal(false, link.Broken));
                // Both links now work, so the page's count rises from 1 to 2.
                Assert.Equal(2, linker.ValidatedBackLinkCount);
                // No request of the project is left once the retry's check has ended.
                Assert.Empty(project.WebRequestLists);
            }
        }
    }
}
