using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using IxroTro.WebRequester;
using IxroTro.WebTools;
using IxroTro.WebTools.Forms;
using IxroTro.WebTools.HtmlParsers;
using Xunit;
using static IxroTro.Tests.FormDriver;

namespace IxroTro.Tests
{
    /// <summary>
    /// The key-phrase window driven through its buttons: a project file opened, imported into and
    /// saved, a report into the pad, the Excel export, and Google results fetched from 127.0.0.1.
    /// </summary>
    public class KeyPhraseFormTests : IDisposable
    {
        readonly CultureInfo _Culture = Thread.CurrentThread.CurrentCulture;
        readonly string _Dir = Path.Combine(Path.GetTempPath(), "kpf-" + Guid.NewGuid().ToString("N"));
        readonly KeyPhraseForm _Form = new KeyPhraseForm();

        public KeyPhraseFormTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Directory.CreateDirectory(_Dir);
            // Mono's file dialog opens in the folder it used last, else on the desktop, and will not
            // save while the folder it shows is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        }

        public void Dispose()
        {
            _Form.Dispose();
            Thread.CurrentThread.CurrentCulture = _Culture;
            Directory.Delete(_Dir, true);
        }

        /// <summary>
        /// The project of KeyPhraseData (blue, red and green widgets on mysite.test), opened in the window.
        /// </summary>
        string OpenProject()
        {
            string path = Path.Combine(_Dir, "KeyWords.xml");
            KeyPhraseData.ScoredProject().SaveAs(path);
            _Form.LoadFile(path);
            _Form.Show();
            return path;
        }

        List<string> GridPhrases()
        {
            return Field<DataGridView>(_Form, "dataGridViewPhrases").Rows.Cast<DataGridViewRow>().Select(r => ((KeyPhrase)r.DataBoundItem).Phrase).ToList();
        }

        /// <summary>
        /// Brings the button's tab of the tool area to the front (a button on a hidden tab takes
        /// no click) and presses it.
        /// </summary>
        static void Press(Form form, string button)
        {
            form.Show();
            for (Control c = Field<Button>(form, button); c != null; c = c.Parent)
                if (c is TabPage)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            Click(form, button);
        }

        /// <summary>
        /// Answers the file dialogs that the click opens with paths, one each in turn, as a user
        /// types the name and presses the dialog's Open/Save button.
        /// </summary>
        static void ClickAnsweringFileDialogs(Form form, string button, params string[] paths)
        {
            var answers = new Queue<string>(paths);
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialogForm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm" && f.Visible);
                if (dialogForm == null || answers.Count == 0)
                    return;
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                var dialog = (FileDialog)dialogForm.GetType().GetField("owner", flags).GetValue(dialogForm);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = answers.Dequeue();
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
            };
            timer.Start();
            try
            {
                Press(form, button);
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Runs the window and kicks the request queue until done holds (for up to 30 s), then lets
        /// the window show the last changes.
        /// </summary>
        static void PumpUntil(Func<bool> done)
        {
            for (var clock = Stopwatch.StartNew(); !done() && clock.Elapsed < TimeSpan.FromSeconds(30); Thread.Sleep(20))
            {
                Application.DoEvents();
                WebRequestManager.Instance.KickStart();
            }
            Application.DoEvents();
        }

        [Fact]
        public void Project_OpenedImportedIntoAndSaved()
        {
            string path = OpenProject();
            Assert.Equal(new[] { "blue widgets", "red widgets", "green widgets" }, GridPhrases());
            Assert.Equal("mysite.test", Field<TextBox>(_Form, "textBoxDomain").Text);
            Assert.Equal("My Shop", Field<TextBox>(_Form, "textBoxPlacesName").Text);
            string csv = Path.Combine(_Dir, "kwt.csv");
            File.WriteAllText(csv, "Keyword\tCompetition\tAvg. Monthly Searches\tAvg CPC\nBlue Widgets\t0.85\t1,300\t$1.20\nwidget repair\t0.1\t90\t$0.50\n");

            ClickAnsweringFileDialogs(_Form, "buttonImport", csv);
            Field<TextBox>(_Form, "textBoxPageRank").Text = "4";
            Field<TextBox>(_Form, "textBoxPageRank").Text = "4x";
            Press(_Form, "buttonSave");

            Assert.Equal("NEW By ExactGlobalSearches" + Environment.NewLine + "widget repair", Field<TextBox>(_Form, "textBoxWords").Text);
            Assert.Equal(new[] { "blue widgets", "red widgets", "green widgets", "widget repair" }, GridPhrases());
            KeyPhraseCollection saved = new KeyPhraseCollection();
            saved.Load(path);
            Assert.Equal(1300, saved.FindByPhrase("blue widgets").LocalMonthlySearches);
            Assert.Equal(90, saved.FindByPhrase("widget repair").LocalMonthlySearches);
            Assert.Equal(new[] { "mysite.test" }, saved.DomainNames);
            Assert.True(saved.PropertyViews["Phrase"].Visible);
            Assert.Equal(4, saved.PageRank);
        }

        [Fact]
        public void WordList_OfTheSelectedFilteredRows_GoesToThePad()
        {
            OpenProject();
            Field<TextBox>(_Form, "textBoxPhrase").Text = "-blue";

            Press(_Form, "buttonSelectAll");
            Press(_Form, "buttonWordList");

            Assert.Equal(new[] { "red widgets", "green widgets" }, GridPhrases());
            // green widgets has no conversion rate, so only red widgets' words are scored.
            Assert.Equal(new[] { "red", "widgets" }, Field<TextBox>(_Form, "textBoxWords").Lines.Where(l => l.Length > 0).OrderBy(l => l));
        }

        [Fact]
        public void Notes_OfASelectedPhraseWithNone_AreTheWordsAlone()
        {
            OpenProject();
            Field<TextBox>(_Form, "textBoxPhrase").Text = "red";
            Press(_Form, "buttonSelectAll");
            Field<TextBox>(_Form, "textBoxNotes").Text = "accessory";

            Press(_Form, "buttonNotesSelected");

            DataGridViewRow row = Field<DataGridView>(_Form, "dataGridViewPhrases").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal("accessory", row.Cells["notesDataGridViewTextBoxColumn"].Value);
        }

        [Fact]
        public void SelectedPhrases_AdvertisersAndLocalRatio_PassOverWhatIsNotUsable()
        {
            OpenProject();
            _Form.Collection.FindByPhrase("blue widgets").SearchResult = GoogleSearchResultParser.Parse(
                "<a id=\"pa1\" href=\"/aclk?adurl=http://ads.test/shop\">Widgets</a> <a id=\"pa2\" href=\"/aclk?adurl=http://bad.test:80x/\">Bad</a>");
            Press(_Form, "buttonSelectAll");

            Press(_Form, "buttonAdvertisers");
            Field<TextBox>(_Form, "textBoxLocalRatioSelected").Text = "half";
            Press(_Form, "buttonLocalRatioSelected");

            Assert.Equal(new[] { "ADVERTISERS", "ads.test" }, Field<TextBox>(_Form, "textBoxWords").Lines.Where(l => l.Length > 0));
            Assert.All(_Form.Collection, p => Assert.Null(p.LocalRatio));
            Field<TextBox>(_Form, "textBoxLocalRatioSelected").Text = "0.5";
            Press(_Form, "buttonLocalRatioSelected");
            Assert.All(_Form.Collection, p => Assert.Equal(0.5, p.LocalRatio));
        }

        [Fact]
        public void ExcelExport_WritesTheFilteredRows()
        {
            OpenProject();
            Field<CheckBox>(_Form, "checkBoxNoConversionScore").Checked = true;
            string path = Path.Combine(_Dir, "export.xml");

            ClickAnsweringFileDialogs(_Form, "buttonExport", path);

            string xml = File.ReadAllText(path);
            Assert.Contains("urn:schemas-microsoft-com:office:spreadsheet", xml);
            Assert.Contains(">green widgets<", xml);
            Assert.DoesNotContain(">blue widgets<", xml);
        }

        [Fact]
        public void GephiExport_WritesTheSelectedPhrasesAsNodesAndTheirWordLinksAsEdges()
        {
            OpenProject();
            Field<TextBox>(_Form, "textBoxWords").Text = "blue widgets sale";
            Press(_Form, "buttonAdd");
            string nodes = Path.Combine(_Dir, "nodes.csv"), edges = Path.Combine(_Dir, "edges.csv");

            Press(_Form, "buttonSelectAll");
            ClickAnsweringFileDialogs(_Form, "buttonSaveGephi", nodes, edges);

            string[] nodeLines = File.ReadAllLines(nodes);
            Assert.Equal("Id,Label,ExactLocalSearches,ClicksPerSearch,ExactSearchPotential,PlacesCount,Position,SearchScore,SuperScore", nodeLines[0]);
            Assert.Equal(new[] { "blue widgets", "red widgets", "green widgets", "blue widgets sale" }, nodeLines.Skip(1).Select(l => l.Split(',')[0]));
            Assert.Equal(new[] { "Source,Target", "blue widgets sale,blue widgets" }, File.ReadAllLines(edges));
        }

        [Fact]
        public void GoogleResults_ForAllPhrases_AreFetchedFromTheGoogleHostAndScored()
        {
            using (var google = new GoogleQueriesTests.TlsServer(uri => HttpUtility.ParseQueryString(uri.Query)["q"] == "blue widgets"
                ? Tuple.Create(200, KeyPhraseData.ResultsPage) : Tuple.Create(503, "unavailable")))
            {
                Host host = WebRequestManager.Instance.Hosts.GetHost("127.0.0.1");
                host.HonourRobotsTxt = false;
                host.MinCrawlDelayMilliseconds = 0;
                host.RandomDelayMilliseconds = 0;
                _Form.Show();
                Field<TextBox>(_Form, "textBoxGoogle").Text = google.Host;
                Field<TextBox>(_Form, "textBoxDomain").Text = "mysite.test";
                Field<TextBox>(_Form, "textBoxWords").Text = "blue widgets,,9";
                Press(_Form, "buttonAdd");
                KeyPhrase blue = _Form.Collection.FindByPhrase("blue widgets");
                // The request's callbacks change the phrase on the queue's threads; the grid must hear of it on its own.
                var listChangedOn = new List<int>();
                Field<BindingSource>(_Form, "bindingSource1").ListChanged += (s, e) => listChangedOn.Add(Thread.CurrentThread.ManagedThreadId);
                GoogleQueriesTests.WaitForQueueRun();

                Press(_Form, "buttonReGetCompetition");
                // The handler clears the status last, after the scores (which wait for the window's thread).
                PumpUntil(() => blue.Status == "");

                Assert.Equal("/search?q=blue+widgets&num=100&ie=UTF-8&oe=UTF-8", google.Requests.Single()["Path"]);
                Assert.Equal(3, blue.Position);
                Assert.Equal(1230, blue.CompetingWebsites);
                DataGridViewRow row = Field<DataGridView>(_Form, "dataGridViewPhrases").Rows[0];
                Assert.Equal(3, row.Cells["positionDataGridViewTextBoxColumn"].Value);
                Assert.True(blue.ClicksPerSearch > 0);
                Assert.NotEmpty(listChangedOn);
                Assert.All(listChangedOn, id => Assert.Equal(Thread.CurrentThread.ManagedThreadId, id));
            }
        }

        [Fact]
        public void GoogleResults_FromAHostThatFails_EndErroredAgainWhenAskedAgain()
        {
            Host host = WebRequestManager.Instance.Hosts.GetHost("localhost");
            host.HonourRobotsTxt = false;
            host.MinCrawlDelayMilliseconds = 0;
            host.RandomDelayMilliseconds = 0;
            _Form.Show();
            Field<TextBox>(_Form, "textBoxGoogle").Text = "localhost:" + WebRequesterTests.ClosedPort();
            Field<TextBox>(_Form, "textBoxWords").Lines = new[] { "blue widgets", "red widgets", "green widgets" };
            Press(_Form, "buttonAdd");
            Press(_Form, "buttonSelectAll");
            var rows = Field<DataGridView>(_Form, "dataGridViewPhrases").Rows.Cast<DataGridViewRow>().ToList();
            Assert.Equal(3, rows.Count);

            // The second press queues phrases while the queue ends the failed host's requests: the
            // window's thread must not wait for the queue's lock while a request's thread waits for the window.
            for (int press = 0; press < 2; press++)
            {
                GoogleQueriesTests.WaitForQueueRun();
                Press(_Form, "buttonUpdateSelected");
                PumpUntil(() => _Form.Collection.All(p => p.Status == "Errored"));
                Assert.All(rows, row => Assert.Equal("Errored", row.Cells["statusDataGridViewTextBoxColumn"].Value));
            }
            Assert.NotNull(host.HostwideException);
        }
    }
}
