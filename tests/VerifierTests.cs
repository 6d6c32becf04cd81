/*
 * Crawls a small test site once, then checks what the Verifier recorded and how it saves, exports
 * and transforms the results. VerifierSite holds the site's pages and the helpers that wait for
 * the crawl, find a location and capture the text of a report window. CrawledSite is the xUnit
 * class fixture: it starts a LocalWebServer, makes it the Verifier's proxy with a host name of its
 * own, plays the crawl and waits until every location is final. Each test in VerifierTests
 * therefore reads the same finished crawl.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using IxroTro.WebRequester;
using IxroTro.WebTools;
using IxroTro.WebTools.Forms.Reports;
using Xunit;

namespace IxroTro.Tests
{
    /// <summary>
    /// A small site for the crawler, served by a LocalWebServer that the Verifier uses as its proxy,
    /// so the site can have any host name: a home page linking to a page that links back, a page
    /// robots.txt disallows, a missing page and an image.
    /// </summary>
    static class VerifierSite
    {
        /// <summary>
        /// Five links for the crawl: a page, a path that robots.txt disallows, a relative link to a
        /// page the server lacks, an image and a mailto address.
        /// </summary>
        public const string Home =
            "<html><head><title>Verifier test home page</title>" +
            "<meta name=\"description\" content=\"A small site for the site verifier tests, with pages that link to each other, a private page and a broken link.\">" +
            "</head><body><a href=\"/about.html\">About us</a> <a href=\"/private/secret.html\">Secret</a> " +
            "<a href=\"missing.html\">Missing page</a> <img src=\"/logo.png\" alt=\"Logo\"> <a href=\"mailto:someone@example.com\">Mail</a></body></html>";

        /// <summary>Serves the site; /missing.html only while missingFound says so.</summary>
        public static Func<LocalWebServer.Request, LocalWebServer.Response> Serve(Func<bool> missingFound)
        {
            return request =>
            {
                // Only the path is switched on, so the site answers for whatever host the request
                // names.
                switch (request.Uri.AbsolutePath)
                {
                    case "/robots.txt": return new LocalWebServer.Response { ContentType = "text/plain", Body = "User-agent: *\nDisallow: /private/\n" };
                    case "/": return new LocalWebServer.Response { ContentType = "text/html; charset=utf-8", Body = Home };
                    case "/about.html": return new LocalWebServer.Response { ContentType = "text/html", Body = "<html><head><title>About the test site</title></head><body><a href=\"/\">Home</a></body></html>" };
                    case "/private/secret.html": return new LocalWebServer.Response { ContentType = "text/html", Body = "<html><head><title>Secret</title></head></html>" };
                    case "/logo.png": return new LocalWebServer.Response { ContentType = "image/png", Body = "PNG" };
                    // When missingFound returns false, this case falls out of the switch to the
                    // 404 below.
                    case "/missing.html":
                        if (missingFound()) return new LocalWebServer.Response { ContentType = "text/html", Body = "<html><head><title>Found at last</title></head></html>" };
                        break;
                }
                return new LocalWebServer.Response { Status = 404, ContentType = "text/html", Body = "<html>not here</html>" };
            };
        }

        /// <summary>
        /// Done counts a location as finished only when it has one of these statuses.
        /// </summary>
        static readonly LocationStatus[] Final = { LocationStatus.Complete, LocationStatus.Excluded, LocationStatus.Errored, LocationStatus.DestinationNotFound };

        /// <summary>
        /// At least one location is needed, because All is true on an empty list before the crawl
        /// has added any; a location still holding WebRequestDetails is not done yet.
        /// </summary>
        public static bool Done(Verifier verifier)
        {
            // Under the lock that the crawl's threads take to add a location.
            lock (verifier.Locations)
                return verifier.Locations.Count > 0 && verifier.Locations.All(l => Final.Contains(l.Status) && l.WebRequestDetails == null);
        }

        /// <summary>
        /// Waits until the condition holds, running pump meanwhile and once more after (a window shows
        /// the last changes on its next turn). Once the crawl has begun, the crawl delays the Verifier
        /// gives its starting host are taken off and the queue is kicked (it runs at most once a
        /// second), so the test runs fast.
        /// </summary>
        public static void WaitFor(Verifier verifier, Func<bool> condition, Action pump)
        {
            // pump is the loop's step and runs after each failed check, so the waiting thread can
            // sleep or process window messages.
            for (var clock = Stopwatch.StartNew(); !condition() && clock.Elapsed < TimeSpan.FromSeconds(40); pump())
            {
                // The delays are reset on every turn, so they stay zero whatever the crawl sets on
                // the host in the meantime.
                if (verifier.Locations.Count > 0)
                {
                    Host host = WebRequestManager.Instance.Hosts.GetHost(verifier.StartingUri.Host);
                    host.MinCrawlDelayMilliseconds = 0;
                    host.RandomDelayMilliseconds = 0;
                    WebRequestManager.Instance.KickStart();
                }
            }
            pump();
            Assert.True(condition(), "timed out");
        }

        public static Location At(Verifier verifier, string path)
        {
            return verifier.Locations.Single(l => l.LinkAddress.UniqueUri == new Uri(verifier.StartingUri, path).AbsoluteUri);
        }

        public static string ShowReport(Action show)
        {
            // The report windows already open are noted first, so Except finds only the one that
            // show opens, and Single fails if it opened none or several.
            var before = Application.OpenForms.OfType<ReportTextForm>().ToList();
            show();
            ReportTextForm report = Application.OpenForms.OfType<ReportTextForm>().Except(before).Single();
            string text = report.ReportText;
            report.Close();
            return text;
        }
    }

    /// <summary>
    /// One crawl of the test site through the Verifier and the request queue, shared by the tests.
    /// </summary>
    public sealed class CrawledSite : IDisposable
    {
        /// <summary>
        /// missingFound is always false here, so /missing.html stays a 404 for the whole fixture.
        /// </summary>
        internal readonly LocalWebServer Server = new LocalWebServer(VerifierSite.Serve(() => false));
        public readonly Verifier Verifier = new Verifier();

        public CrawledSite()
        {
            // The host name never needs to resolve, because the proxy receives every request.
            Verifier.Proxy = new WebProxy(Server.Url);
            Verifier.StartingUri = new Uri("http://www.verifier-crawl.test/");
            Verifier.Play();
            // Sleeps between checks, since no window needs its messages processed here.
            VerifierSite.WaitFor(Verifier, () => VerifierSite.Done(Verifier), () => Thread.Sleep(50));
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }

    /// <summary>
    /// xUnit builds one CrawledSite for this class and disposes it after the last test, so all the
    /// tests share one Verifier and see whatever each of them changes on it.
    /// </summary>
    public class VerifierTests : IClassFixture<CrawledSite>
    {
        readonly CrawledSite site;
        readonly Verifier verifier;

        public VerifierTests(CrawledSite site)
        {
            this.site = site;
            verifier = site.Verifier;
        }

        [Fact]
        public void Crawl_RecordsEveryLocationAndLink_KeepsToRobotsTxt_AndReportsTheBrokenLink()
        {
            Location home = VerifierSite.At(verifier, "/");
            Assert.Equal(LocationStatus.Complete, home.Status);
            Assert.Equal("Verifier test home page", home.Title);
            Assert.Equal(LocationStatus.Complete, VerifierSite.At(verifier, "/about.html").Status);
            Assert.Equal(LocationStatus.Complete, VerifierSite.At(verifier, "/logo.png").Status);
            Assert.Equal(LocationType.Image, VerifierSite.At(verifier, "/logo.png").Type);

            Location secret = VerifierSite.At(verifier, "/private/secret.html");
            // Because robots.txt disallows it, the secret page ends as Errored without being
            // fetched, as the request check below shows.
            Assert.Equal(LocationStatus.Errored, secret.Status);
            Assert.Equal(true, secret.RobotsTxtDisallow);
            Location missing = VerifierSite.At(verifier, "/missing.html");
            Assert.Equal(LocationStatus.DestinationNotFound, missing.Status);
            Assert.StartsWith("404", missing.HttpStatus);
            // The mailto link is kept as a location with Excluded status.
            Assert.Equal(LocationStatus.Excluded, verifier.Locations.Single(l => l.LinkAddress.UniqueUri.StartsWith("mailto:")).Status);
            // Home, about, secret, missing, logo and the mailto address.
            Assert.Equal(6, verifier.Locations.Count);

            // home links to five, about links back home
            Assert.Equal(6, verifier.Links.Count);
            Assert.Equal(5, home.OutgoingLinksCount);
            Assert.Equal(1, home.IncomingLinksCount);

            // Locked in the same way as the server's own Add, because serving threads may still be
            // adding requests.
            lock (site.Server.Requests)
            {
                Assert.DoesNotContain(site.Server.Requests, r => r.Uri.AbsolutePath.StartsWith("/private/"));
                // The image is requested with HEAD.
                Assert.Contains(site.Server.Requests, r => r.Method == "HEAD" && r.Uri.AbsolutePath == "/logo.png");
                // robots.txt is read once for the host, not once per page.
                Assert.Single(site.Server.Requests, r => r.Uri.AbsolutePath == "/robots.txt");
            }

            string report = VerifierSite.ShowReport(() => new ReportBrokenLinksDialog { Verifier = verifier }.Show());
            string[] rows = report.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // Two rows in all; the second is the broken link, and Where leaves its second cell out
            // of the comparison.
            Assert.Equal(2, rows.Length);
            Assert.Equal(new[] { "http://www.verifier-crawl.test/missing.html", "http://www.verifier-crawl.test/", "Missing page" },
                rows[1].Split('\t').Where((cell, i) => i != 1));
        }

        [Fact]
        public void SaveAs_ThenLoadVerifier_GivesBackTheLocationsAndLinks_WhileTheSessionIsStillOpen()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".wlvx");
            try
            {
                // Writes the session with all three options set, then reads it back as a new
                // Verifier.
                verifier.SaveAs(path, true, true, true);
                Verifier loaded = Verifier.LoadVerifier(path);

                Assert.Equal(verifier.StartingUri, loaded.StartingUri);
                // Each side is sorted, so the check does not depend on the order the locations are
                // stored in.
                Assert.Equal(
                    verifier.Locations.Select(l => l.LinkAddress.UniqueUri + " " + l.Status + " " + l.Title + " " + l.HttpStatus).OrderBy(s => s),
                    loaded.Locations.Select(l => l.LinkAddress.UniqueUri + " " + l.Status + " " + l.Title + " " + l.HttpStatus).OrderBy(s => s));
                Assert.Equal(verifier.Links.Count, loaded.Links.Count);
                Location home = VerifierSite.At(loaded, "/");
                Assert.Equal(5, home.OutgoingLinks.Count);
                // Links must be joined up both ways on load: each outgoing link of home is also in
                // its destination's IncomingLinks.
                Assert.All(home.OutgoingLinks, link => Assert.Contains(link, link.Destination.IncomingLinks));
                // The loaded crawl has nothing pending.
                Assert.Empty(loaded.PendingLocations);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ExportToCsv_WritesALocationARow_AndTheLinksCsvDoesNotBecomeTheSessionFile()
        {
            string session = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".wlvx");
            // Both exports sit beside the session path and differ from it only in extension.
            string locations = Path.ChangeExtension(session, ".csv");
            string links = Path.ChangeExtension(session, ".links.csv");
            try
            {
                verifier.ExportToCsv(locations);
                string[] rows = File.ReadAllLines(locations);
                Assert.StartsWith("LinkAddress,Title,", rows[0]);
                // A header row plus the six locations.
                Assert.Equal(7, rows.Length);
                Assert.Contains(rows, r => r.StartsWith("http://www.verifier-crawl.test/missing.html,") && r.Contains(",DestinationNotFound,404 NotFound,"));

                // This sets FilePath on the shared Verifier, and it stays set for any test that
                // runs afterwards.
                verifier.FilePath = session;
                verifier.ExportToLinksCsv(links);
                // Save runs after the links export, so the checks below show that it wrote to
                // FilePath and left the links file as CSV.
                verifier.Save(true, true, true);
                rows = File.ReadAllLines(links);
                Assert.StartsWith("From,To,Reason,", rows[0]);
                // A header row plus the six links.
                Assert.Equal(7, rows.Length);
                Assert.True(new FileInfo(session).Length > 0);
            }
            finally
            {
                foreach (string file in new[] { session, locations, links })
                    File.Delete(file);
            }
        }

        [Fact]
        public void Transform_RunsAStylesheetThatCallsTheExtension()
        {
            string xsl = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xsl");
            try
            {
                // The stylesheet binds the prefix v to the extension's namespace and calls its
                // ToUpper and Replace on each location whose status is DestinationNotFound.
                File.WriteAllText(xsl,
                    "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\" xmlns:v=\"urn:schemas-IxroTro-com:xslt\">" +
                    "<xsl:output method=\"text\"/>" +
                    "<xsl:template match=\"/\"><xsl:for-each select=\"Verifier/Locations/Location[Status='DestinationNotFound']\">" +
                    "<xsl:value-of select=\"v:ToUpper(string(LinkAddress/UniqueUri))\"/>|<xsl:value-of select=\"v:Replace(string(HttpStatus), ' ', '_')\"/>" +
                    "</xsl:for-each></xsl:template></xsl:stylesheet>");

                // The one location that was not found: its address in upper case, then "404
                // NotFound" with the space replaced by "_".
                Assert.Equal("HTTP://WWW.VERIFIER-CRAWL.TEST/MISSING.HTML|404_NotFound", verifier.Transform(xsl));
            }
            finally
            {
                File.Delete(xsl);
            }
        }
    }
}
