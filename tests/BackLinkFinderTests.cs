/*
 * Drives the BackLinkFinder window without a user by reading its private controls through
 * FormDriver's Field and pressing its buttons through Click. Three checks run: a backlink checker
 * CSV import fills the tab titles, the pages grid and the report by source; text in the patterns
 * box becomes the project's duplicate page patterns; and the Bing query button prints stats and
 * links got from a local SOAP server. That last test runs the window in a second AppDomain,
 * because the window builds its client from the configuration file of the domain it runs in.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using IxroTro.WebTools.Forms;
using Xunit;
using static IxroTro.Tests.FormDriver;

namespace IxroTro.Tests
{
    /// <summary>
    /// The BackLinkFinder in each fact is disposed by its using block, so no window outlives its
    /// test.
    /// </summary>
    public class BackLinkFinderTests
    {
        // Some of the columns of the backlink checker's CSV export, as ImportFromBackLinkChecker reads them.
        const string ExportedCsv =
            "BackLinkPage.URL,BackLinkDomain.Name,BackLinkPage.Google,BackLinkPage.Bing,BackLinkPage.SEOmoz,BackLinkPage.MajesticFresh,BackLinkPage.Title,BackLinkPage.ValidatedBackLinkCount,BackLink.DestinationURL,BackLink.LinkText,BackLink.Follow\n" +
            "http://a.example.org/links.html,a.example.org,True,False,False,False,Links,1,http://shop.test/,shoes,True\n" +
            "http://a.example.org/old.html,a.example.org,False,True,False,False,Old,0,,,\n" +
            "http://b.example.net/,b.example.net,False,False,True,True,Home,1,http://shop.test/boots,boots,False\n";

        /// <summary>
        /// The CSV has two domains and three pages. Only two rows name a destination, and those
        /// destinations differ, so two backlinks and two destinations are expected.
        /// </summary>
        [Fact]
        public void ImportedCsv_FillsTheGridsAndTheReportBySource()
        {
            // The import reads a file path, so the CSV text is written to a temporary file first.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, ExportedCsv);
            using (var form = new BackLinkFinder())
            {
                // The form is shown before the import starts, so it is fully set up when the
                // worker's results come back.
                form.Show();
                // What the Import CSV button does with the files its dialog gives.
                var worker = Field<BackgroundWorker>(form, "backgroundWorker1");
                // Binding is suspended before the worker starts, and the loop below waits for the
                // form to clear bindingSuspended again. That clearing is the last visible step of
                // the import.
                form.SuspendBinding();
                worker.RunWorkerAsync(new[] { path });
                // Application.DoEvents pumps this thread's messages, so the worker's completion
                // can run here while the test waits. The 20 second limit stops a hung import from
                // blocking the run, and the assertions below then report what is missing.
                for (var clock = Stopwatch.StartNew(); (worker.IsBusy || Field<bool>(form, "bindingSuspended")) && clock.Elapsed < TimeSpan.FromSeconds(20); )
                    Application.DoEvents();

                // The old.html row has an empty destination, so the links tab counts 2 backlinks,
                // not 3.
                Assert.Equal("BackLinking Domains (2)", Field<TabPage>(form, "tabPageDomains").Text);
                Assert.Equal("BackLinking Pages (3)", Field<TabPage>(form, "tabPagePages").Text);
                Assert.Equal("BackLinks (2)", Field<TabPage>(form, "tabPageLinks").Text);
                Assert.Equal("BackLink Destinations (2)", Field<TabPage>(form, "tabPageDestinations").Text);
                // The grid holds one row for each page, 3 in all.
                Assert.Equal(3, Field<DataGridView>(form, "dataGridViewPages").Rows.Count);

                // button2 writes the report into textBoxReport, one line for each source after a
                // header line.
                Click(form, "button2");
                var report = Field<TextBox>(form, "textBoxReport").Lines;
                // The All row reads: 2 domains, 2 of them with a working link (100.00), 3 pages, 2
                // of them validated. So 2 / 3 × 100 = 66.67; old.html has ValidatedBackLinkCount
                // 0.
                Assert.Equal("All\t2\t2\t100.00\t3\t2\t66.67", report[1]);
                Assert.Equal("Google\t1\t1\t100.00\t1\t1\t100.00", report[2]);
                // Only old.html is marked Bing, and it validates nothing, so its pages percentage
                // is 0 / 1 = 0.00.
                Assert.Equal("Bing\t1\t1\t100.00\t1\t0\t0.00", report[3]);
                Assert.Equal("Paid\t1\t1\t100.00\t1\t1\t100.00", report[10]);
                Assert.Equal("Only Private\t1\t1\t100.00\t2\t1\t50.00", report[12]);
            }
            File.Delete(path);
        }

        /// <summary>
        /// Setting the text alone is enough; no button is pressed.
        /// </summary>
        [Fact]
        public void PatternLines_BecomeTheProjectsDuplicatePagePatterns()
        {
            using (var form = new BackLinkFinder())
            {
                // Two lines are given. The first has a comma, so its host and its path are split
                // there.
                Field<TextBox>(form, "textBoxPatterns").Text = "www.A.example.org, /links/.*\r\nb.example.net";

                var patterns = form.BackLinkProject.BackLinkPageDuplicatePatternCollection;
                Assert.Equal(new[] { "a.example.org", "b.example.net" }, patterns.Keys.OrderBy(k => k));
                Assert.Equal("/links/.*", patterns["a.example.org"].Single().Path);
                // A line with no comma gets an empty path.
                Assert.Equal("", patterns["b.example.net"].Single().Path);
            }
        }

        /// <summary>
        /// The SOAP server of BingWebmasterApiTests answers each call by the end of its SOAPAction.
        /// </summary>
        [Fact]
        public void BingQuery_PrintsTheDomainsRecentStatsAndEveryPageOfLinks()
        {
            // Two days back keeps the recent row clearly inside any recent period. The other row
            // is two months older, and the expected output leaves it out.
            DateTime recent = DateTime.Today.AddDays(-2);
            using (var server = new BingWebmasterApiTests.SoapStandIn(request =>
            {
                // Each stats row is written with the "s" sortable format, so its date is parsed
                // the same in any culture.
                if (request.Action.EndsWith("/GetRankAndTrafficStats"))
                    return BingWebmasterApiTests.Reply("GetRankAndTrafficStats",
                        "<a:RankAndTrafficStats><a:Clicks>1</a:Clicks><a:Date>" + recent.AddMonths(-2).ToString("s") + "</a:Date><a:Impressions>9</a:Impressions></a:RankAndTrafficStats>" +
                        "<a:RankAndTrafficStats><a:Clicks>7</a:Clicks><a:Date>" + recent.ToString("s") + "</a:Date><a:Impressions>120</a:Impressions></a:RankAndTrafficStats>");
                if (request.Action.EndsWith("/GetLinkCounts"))
                    return BingWebmasterApiTests.Reply("GetLinkCounts",
                        "<a:Links><a:LinkCount><a:Count>12</a:Count><a:Url>http://shop.test/a</a:Url></a:LinkCount></a:Links><a:TotalPages>2</a:TotalPages>");
                // Every other action, here GetUrlLinks, gets a single page holding one link.
                return BingWebmasterApiTests.Reply("GetUrlLinks",
                    "<a:Details><a:LinkDetail><a:AnchorText>shoes</a:AnchorText><a:Url>http://other.org/</a:Url></a:LinkDetail></a:Details><a:TotalPages>1</a:TotalPages>");
            }))
            {
                // The window builds its client from the program's config: run it where that config points at the stand-in.
                string configPath = BingWebmasterApiTests.ConfigWithEndpoint(server.Url);
                // ApplicationBase is the test's own folder, so the new domain loads the same
                // assemblies but reads the given configuration file.
                var domain = AppDomain.CreateDomain("finder", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = configPath });
                try
                {
                    // DoCallBack takes a static method, so the output comes back as a string
                    // through the domain's data slots.
                    domain.DoCallBack(ClickBingQuery);
                    Assert.Equal(new[]
                    {
                        "Date\tImpressions\tClicks", recent.ToShortDateString() + "\t120\t7",
                        "http://shop.test/a 12", "http://shop.test/a 12", "http://other.org/ shoes",
                    }, ((string)domain.GetData("Console")).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
                }
                finally
                {
                    // Unloading in finally removes the domain and its temporary configuration even
                    // when an assertion above fails.
                    AppDomain.Unload(domain);
                    File.Delete(configPath);
                }

                // The namespace of the Bing API's data members in the recorded request bodies.
                const string Api = "http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api";
                // The calls must come in this order: stats first, then the two link count pages,
                // then the URL links.
                Assert.Equal(new[] { "GetRankAndTrafficStats", "GetLinkCounts", "GetLinkCounts", "GetUrlLinks" }, server.Requests.Select(r => r.Action.Split('/').Last()));
                Assert.All(server.Requests, r => Assert.Equal("http://shop.test/", (string)r.Body.Descendants(XName.Get("siteUrl", Api)).Single()));
                // After the stats call, the two GetLinkCounts requests ask for page 0 and then
                // page 1.
                Assert.Equal(new[] { "0", "1" }, server.Requests.Skip(1).Take(2).Select(r => (string)r.Body.Descendants(XName.Get("page", Api)).Single()));
            }
        }

        /// <summary>
        /// Runs inside the second domain. Console.SetOut there changes only that domain's Console,
        /// so the test runner's output is left alone.
        /// </summary>
        static void ClickBingQuery()
        {
            var console = new StringWriter();
            Console.SetOut(console);
            using (var form = new BackLinkFinder())
            {
                Field<TextBox>(form, "textBoxDomain").Text = "shop.test";
                // button11 is the button that runs the Bing query.
                Click(form, "button11");
            }
            // The captured text is stored under "Console" for the test to read with GetData.
            AppDomain.CurrentDomain.SetData("Console", console.ToString());
        }
    }
}
