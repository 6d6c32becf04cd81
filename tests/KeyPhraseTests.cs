/*
 * Tests the key-phrase project end to end. KeyPhraseData parses a sample results page and builds a
 * small scored three-phrase project. Each test runs under en-US culture in its own temporary
 * folder, which the constructor creates and Dispose deletes, also restoring the culture and
 * clearing the static database path. The tests cover saving and loading a project, importing the
 * various tab, CSV, zip and XML exports, scoring, the competitor and word reports, the spreadsheet
 * export, and monthly storage in the project database.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using Ionic.Zip;
using IxroTro.WebTools;
using IxroTro.WebTools.HtmlParsers;
using IxroTro.WebTools.ixrotroDataSetTableAdapters;
using Xunit;

namespace IxroTro.Tests
{
    /// <summary>
    /// Results pages in the layout GoogleSearchResultParser reads, and a small key-phrase project.
    /// </summary>
    static class KeyPhraseData
    {
        /// <summary>
        /// widgetworld.test (twice), shop.example.test, then mysite.test: mysite ranks 3rd.
        /// </summary>
        public const string ResultsPage =
            "<html><head><title>blue widgets - Google Search</title></head><body>\n" +
            "<form action=\"/search\"><input name=q value=\"blue widgets\" title=\"Search\"></form>\n" +
            "<div id=\"resultStats\">About 1,230 results</div>\n<ol>\n" +
            "<li class=\"g\"><h3 class=\"r\"><a href=\"/url?q=http://www.widgetworld.test/blue&amp;sa=U\">Blue <em>Widgets</em> at Widget World</a></h3></li>\n" +
            "<li class=\"g\"><h3 class=\"r\"><a href=\"http://shop.example.test/widgets\">Widget <b>Shop</b></a></h3></li>\n" +
            "<li class=\"g\"><h3 class=\"r\"><a href=\"http://www.widgetworld.test/other\">More widgets</a></h3></li>\n" +
            "<li class=\"g\"><h3 class=\"r\"><a href=\"http://www.mysite.test/blue-widgets\">My Site</a></h3></li>\n" +
            "</ol></body></html>";

        /// <summary>
        /// mysite.test first.
        /// </summary>
        public const string ResultsPageFirst =
            "<html><body><div>About 990 results</div><ol>\n" +
            "<li class=\"g\"><h3 class=\"r\"><a href=\"http://www.mysite.test/\">My Site</a></h3></li>\n" +
            "<li class=\"g\"><h3 class=\"r\"><a href=\"http://shop.example.test/widgets\">Widget Shop</a></h3></li>\n" +
            "</ol></body></html>";

        /// <summary>
        /// PageRank 2 (KEI power 1) and domain mysite.test; "blue widgets" (conversion rate 9, so a
        /// true rate of 1, 1000 local searches), "red widgets" (rate 4.5, true rate 0.25, 400) and
        /// "green widgets" (no rate, 100), each with the results page and scored.
        /// </summary>
        public static KeyPhraseCollection ScoredProject()
        {
            KeyPhraseCollection project = new KeyPhraseCollection();
            project.PageRank = 2;
            project.DomainNames.Add("mysite.test");
            project.PlacesName = "My Shop";
            project.Add(Phrase("blue widgets", 9, 1000, 1000));
            project.Add(Phrase("red widgets", 4.5, 400, 10000));
            project.Add(Phrase("green widgets", null, 100, 100));
            // The scoring tests expect values built from totals over all three phrases, so the
            // recalculation runs once, after the last phrase has been added.
            project.ForceRecalc();
            return project;
        }

        static KeyPhrase Phrase(string phrase, double? conversionRate, int searches, long competing)
        {
            KeyPhrase p = new KeyPhrase(phrase);
            p.ConversionRate = conversionRate;
            p.LocalMonthlySearches = searches;
            p.CompetingWebsites = competing;
            // Every phrase gets the same parsed page, so each one sees mysite.test in third place.
            p.SearchResult = GoogleSearchResultParser.Parse(ResultsPage);
            return p;
        }
    }

    public class KeyPhraseTests : IDisposable
    {
        /// <summary>
        /// Saved so that Dispose can put back whatever culture the test runner had.
        /// </summary>
        readonly CultureInfo _Culture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// The GUID gives each test instance its own folder; xUnit creates a new instance for every
        /// test, so files never collide between tests.
        /// </summary>
        readonly string _Dir = Path.Combine(Path.GetTempPath(), "kp-" + Guid.NewGuid().ToString("N"));

        public KeyPhraseTests()
        {
            // Fixing the culture makes values such as "1,300", "A$1.20", "62.5%" and the decimal
            // points in exports parse and format the same on any machine.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Directory.CreateDirectory(_Dir);
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _Culture;
            // DatabasePath is static, so it is cleared here to keep a later test from using a
            // database inside the folder that is deleted next.
            IxroTroDatabase.DatabasePath = null;
            // The recursive delete also removes the db subfolder that the database test creates.
            Directory.Delete(_Dir, true);
        }

        string WriteFile(string name, string text)
        {
            string path = Path.Combine(_Dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        static KeyPhraseCollection ProjectWith(params string[] phrases)
        {
            KeyPhraseCollection project = new KeyPhraseCollection();
            foreach (string phrase in phrases)
                project.Add(new KeyPhrase(phrase));
            return project;
        }

        [Fact]
        public void Project_SavedAndLoaded_KeepsItsSettingsPhrasesAndHistories()
        {
            KeyPhraseCollection project = new KeyPhraseCollection();
            project.PageRank = 3;
            project.DomainNames.AddRange(new[] { "mysite.test", "www.mysite2.test" });
            project.PlacesName = "My Shop";
            project.DatabaseProjectId = 12;
            project.GoogleUrl = "www.google.com.au";
            project.GoogleAnalyticsProfileId = "ga:123";
            project.GoogleCookiePrefs = "ID=1:TM=2,ID=3:TM=4";
            project.CustomLocation = "Perth WA";
            project.SetDefaultPropertyViews(true, true);
            // The padded, mixed-case text is expected back as "blue widgets", so phrases are
            // trimmed and lower-cased.
            KeyPhrase blue = new KeyPhrase("  Blue Widgets ");
            project.Add(blue);
            blue.ConversionRate = 4.5;
            blue.LocalMonthlySearches = 1000;
            // This value is larger than int.MaxValue, which checks that competing-site counts keep
            // their long range through saving and loading.
            blue.CompetingWebsites = 5000000000L;
            blue.Notes = "local";
            blue.AverageTimeOnSite = TimeSpan.FromSeconds(150);
            blue.SearchResult = GoogleSearchResultParser.Parse(KeyPhraseData.ResultsPage);
            DateTime first = new DateTime(2013, 4, 1, 10, 0, 0, DateTimeKind.Utc), second = first.AddDays(7);
            // Two history entries a week apart; the newer one has a null position.
            blue.SetPosition(first, 7, true);
            blue.SetLocalisedClicksPerSearch(first, 0.1, true);
            blue.SetPosition(second, null, true);
            blue.SetLocalisedClicksPerSearch(second, 0.05, true);
            KeyPhrase red = new KeyPhrase("red widgets");
            project.Add(red);
            red.Enabled = false;
            string path = Path.Combine(_Dir, "project.xml");
            // Saves the project and reloads it into a fresh collection, so every assertion below
            // reads only what was written to the file.
            project.SaveAs(path);

            KeyPhraseCollection loaded = new KeyPhraseCollection();
            loaded.Load(path);

            Assert.Equal(new[] { "mysite.test", "www.mysite2.test" }, loaded.DomainNames);
            Assert.Equal("My Shop", loaded.PlacesName);
            Assert.Equal(12, loaded.DatabaseProjectId);
            Assert.Equal("www.google.com.au", loaded.GoogleUrl);
            Assert.Equal("ga:123", loaded.GoogleAnalyticsProfileId);
            Assert.Equal("ID=1:TM=2,ID=3:TM=4", loaded.GoogleCookiePrefs);
            Assert.Equal("Perth WA", loaded.CustomLocation);
            Assert.Equal(3, loaded.PageRank);
            Assert.Equal(project.PropertyViews.Count, loaded.PropertyViews.Count);
            Assert.Equal(75, loaded.PropertyViews["RankingUrl"].Index);
            // Load also records the file it came from.
            Assert.Equal(path, loaded.FilePath);

            Assert.Equal(2, loaded.Count);
            KeyPhrase blue2 = loaded[0], red2 = loaded[1];
            // Loaded phrases point back to the collection that loaded them.
            Assert.Same(loaded, blue2.Container);
            Assert.Equal("blue widgets", blue2.Phrase);
            Assert.Equal(4.5, blue2.ConversionRate);
            Assert.Equal(1000, blue2.LocalMonthlySearches);
            Assert.Equal(5000000000L, blue2.CompetingWebsites);
            Assert.Equal("local", blue2.Notes);
            Assert.Equal(TimeSpan.FromSeconds(150), blue2.AverageTimeOnSite);
            // Never set before saving, so it must stay null rather than become zero.
            Assert.Null(blue2.GlobalMonthlySearches);
            // Histories come back newest first. PositionLast is 7, the entry before the newest,
            // even though the newest entry is null.
            Assert.Equal(new int?[] { null, 7 }, blue2.Positions.Select(p => p.Position));
            Assert.Equal(new[] { second, first }, blue2.Positions.Select(p => p.Date));
            Assert.Equal(7, blue2.PositionLast);
            Assert.Equal(new[] { 0.05, 0.1 }, blue2.ClicksPerSearches.Select(c => c.ClicksPerSearch));
            Assert.Equal(second, blue2.ClicksPerSearches[0].Date);
            // 1230 is the count parsed from the page's "About 1,230 results", so the search result
            // is saved along with the phrase.
            Assert.Equal(1230, blue2.SearchResult.ResultsCount);
            Assert.Equal(blue.SearchResult.ResultItems.Count, blue2.SearchResult.ResultItems.Count);
            Assert.Equal("red widgets", red2.Phrase);
            Assert.False(red2.Enabled);
            Assert.Null(red2.ConversionRate);
            // The disabled phrase has no rate and no history, and both stay empty.
            Assert.Empty(red2.Positions);
        }

        [Fact]
        public void KeywordToolImport_FromCsvAndZip_SetsTheScopesSearchesAndAddsNewPhrases()
        {
            // A tab-separated export whose phrase text differs in case from the project's, with
            // thousands separators and currency prefixes in the numbers.
            const string export = "Keyword\tCompetition\tAvg. Monthly Searches\tAvg CPC\n" +
                                  "Blue Widgets\t0.85\t1,300\tA$1.20\n" +
                                  "red widgets\t0.1\t90\t$0.50\n";
            KeyPhraseCollection project = ProjectWith("blue widgets");

            // The second argument true adds unknown phrases. Local scope fills only the local
            // searches, so the global figure stays null.
            var added = project.LoadFromAdwordsKeyWordToolCsvForExcel(WriteFile("kwt.csv", export), true, KeyPhraseCollection.PhraseScope.Local);

            // Only the new phrase is returned; "Blue Widgets" is matched to the existing "blue
            // widgets" regardless of case.
            Assert.Equal(new[] { "red widgets" }, added.Keys);
            Assert.Equal(2, project.Count);
            KeyPhrase blue = project.FindByPhrase("blue widgets");
            Assert.Equal(1300, blue.LocalMonthlySearches);
            Assert.Null(blue.GlobalMonthlySearches);
            Assert.Equal(0.85, blue.AdWordCompetition);
            // "A$1.20" comes through as 1.2 once the currency prefix is stripped.
            Assert.Equal(1.2, blue.CPC);
            Assert.NotNull(blue.KeyWordDataGathered);
            Assert.Equal(90, project.FindByPhrase("red widgets").LocalMonthlySearches);

            string zipPath = Path.Combine(_Dir, "kwt.zip");
            using (ZipFile zip = new ZipFile())
            {
                // The same rows plus one new phrase, zipped; a CSV entry inside a zip file is read
                // like a plain file.
                zip.AddEntry("global.csv", export + "green widgets\t0.5\t40\t$0.10\n");
                zip.Save(zipPath);
            }
            // Global scope with false: existing phrases get global searches while their local
            // figures stay as they were.
            added = project.LoadFromAdwordsKeyWordToolCsvForExcel(zipPath, false, KeyPhraseCollection.PhraseScope.Global);

            Assert.Equal(1300, blue.GlobalMonthlySearches);
            Assert.Equal(1300, blue.LocalMonthlySearches);
            // The new phrase is still returned with its figures but is not added, so the count
            // stays 2.
            Assert.Equal(new[] { "green widgets" }, added.Keys);
            Assert.Equal(40, added["green widgets"].GlobalMonthlySearches);
            Assert.Equal(2, project.Count);
        }

        [Fact]
        public void WebmasterToolsImport_SetsImpressionsClicksAndPosition()
        {
            // Two preamble lines come before the header row. Figures include a quoted "1,200", a
            // "<10" click count and percentage CTRs.
            string path = WriteFile("wmt.csv",
                "\"Top search queries\"\n\"http://www.mysite.test/\"\n" +
                "Query,Impressions,Clicks,CTR,Avg. position\n" +
                "Blue Widgets,\"1,200\",<10,1%,3.4\n" +
                "widget repair,300,25,8%,7.1\n");
            KeyPhraseCollection project = ProjectWith("blue widgets");

            var added = project.LoadFromWmtCsvForExcel(path, true);

            Assert.Equal(new[] { "widget repair" }, added);
            KeyPhrase blue = project.FindByPhrase("blue widgets");
            Assert.Equal(1200, blue.SearchImpressions);
            // A clicks value of "<10" is expected to come through as 2, not to fail parsing.
            Assert.Equal(2, blue.SearchClicks);
            Assert.Equal(3.4, blue.SearchPosition);
            // The second argument true adds the new query, with its own figures filled in.
            Assert.Equal(25, project.FindByPhrase("widget repair").SearchClicks);
        }

        [Fact]
        public void AnalyticsXmlImport_SetsTheVisitFiguresOfEachKeyword()
        {
            string[] columns = { "visits", "avg_pageviews", "avg_session_time", "percent_new_visitors", "bounce_rate", "goal_conversion_rate", "goal_value_per_visit" };
            // An XML report: Column elements name the fields in order, and each Row holds a Key
            // and then one Cell per column in that same order.
            StringBuilder xml = new StringBuilder("<AnalyticsReport><Report><Table>");
            foreach (string column in columns)
                xml.Append("<Column><Name>" + column + "</Name><RawName>" + column + "</RawName></Column>");
            xml.Append(Row("Blue Widgets", "1,024", "2.5", "00:02:30", "62.5%", "40%", "5%", "$1.50"));
            xml.Append(Row("widget repair", "10", "1", "00:00:10", "100%", "90%", "0%", "$0.00"));
            xml.Append("</Table></Report></AnalyticsReport>");
            KeyPhraseCollection project = ProjectWith("blue widgets");

            // False reports new keywords without adding them, so the project keeps its single
            // phrase.
            var added = project.LoadFromGAXml(WriteFile("ga.xml", xml.ToString()), false);

            Assert.Equal(new[] { "widget repair" }, added);
            Assert.Equal(1, project.Count);
            KeyPhrase blue = project[0];
            Assert.Equal(1024, blue.Visits);
            Assert.Equal(2.5, blue.AveragePagesPerVisit);
            // "00:02:30" is read as a duration: 2 × 60 + 30 = 150 seconds.
            Assert.Equal(TimeSpan.FromSeconds(150), blue.AverageTimeOnSite);
            // Percentages become ratios: 62.5% gives 0.625, 40% gives 0.4 and 5% gives 0.05, while
            // "$1.50" gives 1.5.
            Assert.Equal(0.625, blue.NewVisitorRatio);
            Assert.Equal(0.4, blue.BounceRate);
            Assert.Equal(0.05, blue.GoalConversionRate);
            Assert.Equal(1.5, blue.GoalValuePerVisit);
            Assert.NotNull(blue.GADataGathered);
        }

        /// <summary>
        /// Builds one report row with its values in column order.
        /// </summary>
        static string Row(string key, params string[] values)
        {
            return "<Row><Key>" + key + "</Key>" +
                   string.Concat(values.Select(v => "<Cell><Content><Value>" + v + "</Value></Content></Cell>")) + "</Row>";
        }

        [Fact]
        public void AdWordsImport_TakesEnabledKeywordsWithTheirMatchType()
        {
            // A title line comes before the header. Match types appear as [exact] and "phrase"
            // brackets, and one row is paused.
            string path = WriteFile("adwords.csv",
                "Keyword report\n" +
                "Keyword state\tKeyword\tCampaign\tAd group\tStatus\tMax. CPC\tQuality score\tFirst page CPC\tClicks\tImpressions\tCTR\tAvg. CPC\tCost\tAvg. position\n" +
                "enabled\t[Blue Widgets]\tWidgets\tBlue\teligible\t1.50\t7\t0.80\t12\t400\t3.00%\t1.10\t13.20\t2.1\n" +
                "enabled\t\"cheap widgets\"\tWidgets\tCheap\teligible\t0.90\t5\t0.60\t3\t150\t2.00%\t0.70\t2.10\t3.4\n" +
                "paused\twidget parts\tWidgets\tParts\teligible\t0.50\t4\t0.40\t0\t10\t0.00%\t0.00\t0.00\t0\n");
            KeyPhraseCollection project = ProjectWith("blue widgets");

            var added = project.LoadFromAdWordsCsvForExcel(path, true);

            // The paused row is neither added nor returned; only the quoted phrase is new.
            Assert.Equal(new[] { "cheap widgets" }, added);
            Assert.Equal(2, project.Count);
            KeyPhrase blue = project.FindByPhrase("blue widgets");
            // The square brackets around the keyword give the exact match type.
            Assert.Equal("exact", blue.AdType);
            // The campaign name is stored lower-cased.
            Assert.Equal("widgets", blue.AdCampaign);
            Assert.Equal(1.5, blue.AdMaxCPC);
            Assert.Equal(7, blue.AdQualityScore);
            Assert.Equal(400, blue.AdImpressions);
            // Here the CTR "3.00%" stays a percentage, 3.0, unlike the ratios from the analytics
            // import.
            Assert.Equal(3.0, blue.AdCTR);
            Assert.Equal(2.1, blue.AdAvgPosition);
            Assert.Equal("phrase", project.FindByPhrase("cheap widgets").AdType);
        }

        [Fact]
        public void OwnCsvImport_SetsEnabledNotesAndRatesAndABlankRateClearsIt()
        {
            // Columns are found by their header names; the second row leaves its notes, rate and
            // ratio blank.
            string path = WriteFile("phrases.txt",
                "Enabled\tPhrase\tNotes\tConversion Rate\tLocal Ratio\n" +
                "False\tblue widgets\tbranded\t9\t0.5\n" +
                "True\tred widgets\t\t\t\n" +
                "True\twidget repair\tlocal\t3\t\n");
            KeyPhraseCollection project = ProjectWith("blue widgets", "red widgets");
            project[1].ConversionRate = 4.5;

            var added = project.LoadFromCsv(path, true);

            Assert.Equal(new[] { "widget repair" }, added.Keys);
            KeyPhrase blue = project[0];
            Assert.False(blue.Enabled);
            Assert.Equal("branded", blue.Notes);
            Assert.Equal(9, blue.ConversionRate);
            Assert.Equal(0.5, blue.LocalRatio);
            // A blank rate clears the 4.5 set earlier, so an empty cell overwrites a value instead
            // of being skipped.
            Assert.Null(project[1].ConversionRate);
            Assert.Equal(3, project.FindByPhrase("widget repair").ConversionRate);
        }

        [Fact]
        public void Scoring_OfAKnownPhrase_FollowsItsPositionAndSearches()
        {
            KeyPhraseCollection project = KeyPhraseData.ScoredProject();
            KeyPhrase blue = project[0], green = project[2];
            // The clicks-per-search that the parser gives to mysite's result in third place;
            // several expectations below derive from it.
            double cps = blue.SearchResult.ResultItems.Single(i => i.DomainHost == "www.mysite.test").ClicksPerSearch;

            Assert.Equal(1.0, project.KEIPower);
            Assert.Equal(1.0, blue.TrueConversionRate);
            Assert.Equal(3, blue.Position);
            // RankingUrl is the full result address, compared here without its scheme.
            Assert.Equal("www.mysite.test/blue-widgets", blue.RankingUrl.Substring("http://".Length));
            Assert.Equal(LatestPositionStatus.Top5, blue.Positions.LatestPositionStatus);
            Assert.Equal(cps, blue.ClicksPerSearch);
            // SearchScore is the local searches times the site's clicks-per-search at its
            // position: 1000 × cps.
            Assert.Equal(1000 * cps, blue.SearchScore, 9);
            // SearchPotential uses the first-place rate instead, giving what the phrase would
            // score at position 1.
            Assert.Equal(1000 * GoogleSearchResultParser.ClicksPerSearchFirst, blue.SearchPotential, 9);
            // This and the exported Global KEI Exact expectation both fit 1e7 × searches /
            // competing sites at KEI power 1, here 1e7 × 1000 / 1000.
            Assert.Equal(1e7, blue.LocalMonthlyKEI.Value, 6);
            // The totals: 1500 searches, 11100 competing sites, 1000 + 400 x 0.25 = 1100 weighted searches.
            Assert.Equal(1000 * Math.Log(11100) / Math.Log(1500), blue.LocalMonthlyKER.Value, 9);
            Assert.Equal(1000 * Math.Log(11100) / Math.Log(1100), blue.LocalMonthlyKERC.Value, 9);
            // A phrase without a conversion rate keeps its plain KER; only the conversion-weighted one is 0.
            Assert.Equal(1000 * Math.Log(11100) / Math.Log(1500), green.LocalMonthlyKER.Value, 9);
            Assert.Equal(0, green.LocalMonthlyKERC);
            // Without a conversion rate, the phrase scores nothing even though the site ranks for
            // it.
            Assert.Equal(0, green.SearchScore);

            int clicksResets = 0;
            blue.ClicksPerSearches.ListChanged += (s, e) => { if (e.ListChangedType == ListChangedType.Reset) clicksResets++; };
            // Replaces the page with one where mysite is first, then records a new position, rank
            // and clicks-per-search in the histories.
            blue.SearchResult = GoogleSearchResultParser.Parse(KeyPhraseData.ResultsPageFirst);
            blue.SetPositionRankAndLocalisedClicksPerSearch(DateTime.Now, true);

            Assert.Equal(1, blue.Position);
            Assert.Equal(3, blue.PositionLast);
            // The change is the previous position minus the new one, 3 − 1 = 2, so a rise in
            // ranking is positive.
            Assert.Equal(2, blue.PositionChange);
            Assert.Equal(1, blue.PositionBest);
            Assert.Equal(GoogleSearchResultParser.ClicksPerSearchFirst, blue.ClicksPerSearch, 9);
            Assert.Equal(cps, blue.ClicksPerSearchLast);
            // Updating the clicks history is expected to raise exactly one Reset on that list.
            Assert.Equal(1, clicksResets);
        }

        [Fact]
        public void CompetitorAndWordReports_RankHostsAndWordsByScore()
        {
            KeyPhraseCollection project = KeyPhraseData.ScoredProject();
            int? myPosition;

            // The project is passed both as the caller and as the phrase source; myPosition
            // receives the site's rank among the hosts.
            var competitors = project.GetCompetitors(project, out myPosition);

            Assert.Equal(3, myPosition);
            // The first entry is a summary line for the own domain, followed by the hosts in score
            // order.
            Assert.StartsWith("YOUR DOMAIN = 3 / 3 (", competitors[0].Host);
            Assert.Equal(new[] { "www.widgetworld.test", "shop.example.test", "www.mysite.test" }, competitors.Skip(1).Select(c => c.Host));
            Assert.Equal(competitors[3].Score, competitors[0].Score);
            // Only phrases with a conversion rate count: 1000 x 1 + 400 x 0.25 searches.
            double mysiteCps = project[0].ClicksPerSearch;
            Assert.Equal(1100 * mysiteCps, competitors[3].Score, 9);
            // The top-100 text marks the own host with a leading "* ".
            Assert.Contains("* www.mysite.test", project.GetCompetitionTop100());

            var words = project.GetWordList();

            // Words are scored from the phrases that contain them, using searches times true
            // conversion rate: widgets 1000 + 100 = 1100, blue 1000, red 400 × 0.25 = 100. Green
            // has no rate and adds nothing.
            Assert.Equal(new[] { "widgets", "blue", "red" }, words.Select(w => w.Name));
            Assert.Equal(new[] { 1100.0, 1000.0, 100.0 }, words.Select(w => w.Score));
        }

        [Fact]
        public void ExcelExport_ReadsBackAsThreeSheetsOfCells()
        {
            KeyPhraseCollection project = KeyPhraseData.ScoredProject();
            project[0].AverageTimeOnSite = TimeSpan.FromSeconds(150);
            project[0].CompetingWebsites = 1234567;
            project[0].ExactGlobalSearches = 5000;
            string path = Path.Combine(_Dir, "export.xml");

            project.ExportToExcelXml(path, project);

            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("s", "urn:schemas-microsoft-com:office:spreadsheet");
            Assert.Equal(new[] { "Key Phrases", "Competition", "Words" },
                doc.SelectNodes("/s:Workbook/s:Worksheet/@s:Name", ns).Cast<XmlNode>().Select(n => n.Value));
            // Rows may hold only cells and whitespace, never bare text.
            Assert.Empty(doc.SelectNodes("//s:Row/text()[normalize-space()]", ns).Cast<XmlNode>());

            XmlNodeList rows = doc.SelectNodes("/s:Workbook/s:Worksheet[1]/s:Table/s:Row", ns);
            // One header row plus the three phrases.
            Assert.Equal(4, rows.Count);
            var headers = rows[0].SelectNodes("s:Cell/s:Data", ns).Cast<XmlNode>().Select(n => n.InnerText).ToList();
            // Cells are found through their 1-based ss:Index attribute, which is the header's
            // 0-based position plus one, because rows can skip empty columns.
            Func<string, XmlNode> blueCell = header =>
                rows[1].SelectSingleNode("s:Cell[@s:Index='" + (headers.IndexOf(header) + 1) + "']/s:Data", ns);
            Assert.Equal("blue widgets", blueCell("Phrase").InnerText);
            Assert.Equal("DateTime", blueCell("Average Time On Site").Attributes["ss:Type"].Value);
            // The 150-second time on site is written as a DateTime cell whose time of day is
            // 00:02:30.
            Assert.Equal("1899-12-31T00:02:30", blueCell("Average Time On Site").InnerText);
            Assert.Equal("1000", blueCell("Local Monthly Searches").InnerText);
            // Large counts are written as plain integers, without thousands separators.
            Assert.Equal("1234567", blueCell("Competing Websites").InnerText);
            Assert.Equal("Number", blueCell("Global KEI Exact").Attributes["ss:Type"].Value);
            // Numbers are written with four decimals in invariant culture.
            Assert.Equal((1e7 * 5000 / 1234567).ToString("0.0000", CultureInfo.InvariantCulture), blueCell("Global KEI Exact").InnerText);

            XmlNodeList competition = doc.SelectNodes("/s:Workbook/s:Worksheet[2]/s:Table/s:Row", ns);
            // In the Competition sheet, the row after the header is the own-domain summary,
            // followed by the hosts by score.
            Assert.StartsWith("YOUR DOMAIN = 3 / 3", competition[1].SelectSingleNode("s:Cell/s:Data", ns).InnerText);
            Assert.Equal("www.widgetworld.test", competition[2].SelectSingleNode("s:Cell/s:Data", ns).InnerText);
            XmlNodeList words = doc.SelectNodes("/s:Workbook/s:Worksheet[3]/s:Table/s:Row", ns);
            Assert.Equal("widgets", words[1].SelectSingleNode("s:Cell/s:Data", ns).InnerText);
            // The Words sheet lists the top word with its score of 1100 from the word report.
            Assert.Equal("1100", words[1].SelectSingleNode("s:Cell[2]/s:Data", ns).InnerText);
        }

        [Fact]
        public void UpdateFromKeywords_StoresTheMonthsScoresInTheProjectDatabase()
        {
            // The db subfolder does not exist yet, so the database code must create the path.
            IxroTroDatabase.DatabasePath = Path.Combine(_Dir, "db", "ixrotro.sqlite");
            KeyPhraseCollection project = KeyPhraseData.ScoredProject();
            // Only blue is given a LastChecked time before the monthly scores are stored.
            project[0].LastChecked = DateTime.Now;

            // Arguments are the project id 5 and the year and month to store under.
            IxroTroDatabase.UpdateFromKeywords(5, project, 2014, 3);

            monthly_dataTableAdapter adapter = new monthly_dataTableAdapter();
            adapter.Connection = IxroTroDatabase.GetAlwaysLocalConnection();
            var rows = adapter.GetDataByProjectYearMonth(5, 2014, 3);
            // The three rows are two with an empty phrase and one for blue widgets, each found by
            // project, year, month, field code and phrase.
            Assert.Equal(3, rows.Rows.Count);
            Assert.Equal(project[0].SearchScore, rows.FindByKey(5, 2014, 3, 24, "").value, 9);
            Assert.Equal(project.SearchPotential, rows.FindByKey(5, 2014, 3, 25, "").value, 9);
            Assert.Equal("3/98", rows.FindByKey(5, 2014, 3, 26, "blue widgets").extra);
            // Nothing is written for any month other than the one requested.
            Assert.Equal(0, adapter.GetDataByProjectYearMonth(5, 2014, 4).Rows.Count);
        }
    }
}
