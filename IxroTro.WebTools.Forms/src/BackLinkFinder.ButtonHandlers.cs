/*
 * Button and event handlers for the backlink form. They open report pages in the browser, build a
 * tab-separated coverage report from the project's domains and pages, and import checker CSV files
 * on a background worker. They also rebuild duplicate-page patterns from a text box, print Bing
 * Webmaster data to the console, and export Gephi edge and node CSVs. Nearly all of them read the
 * domain from textBoxDomain and work on the shared BackLinkProject. An import must call
 * SuspendBinding before the worker starts, and the worker's completion calls ResumeBinding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using IxroTro.WebTools;
using IxroTro.WebTools.BackLinks;
using IxroTro.WebTools.BingWebmasterApi;
using IxroTro.WebTools.Forms;

namespace IxroTro.WebTools.Forms
{
    public partial class BackLinkFinder : Form
    {
        private void button7_Click(object sender, EventArgs e)
        {
            // The domain text goes into the query string exactly as typed, without encoding.
            Browse(string.Format(
                "https://www.majesticseo.com/reports/search?folder=&q={0}", textBoxDomain.Text));
        }

        private void button8_Click(object sender, EventArgs e)
        {
            Browse("http://www.backlinkwatch.com/");
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            Browse(string.Format("http://{0}", textBoxDomain.Text));
        }

        private void button9_Click(object sender, EventArgs e)
        {
            Browse(string.Format("http://ahrefs.com/site-explorer/domain/{0}",
                textBoxDomain.Text));
        }

        /// <summary>
        /// Opens address in the user's browser; where none can be started, says so instead.
        /// </summary>
        private void Browse(string address)
        {
            try
            {
                // Starting a URL relies on the system's handler for that scheme; when none can be
                // started, Process.Start throws Win32Exception.
                System.Diagnostics.Process.Start(address);
            }
            catch (Win32Exception ex)
            {
                // Only Win32Exception is caught here; any other exception from Process.Start
                // propagates to the click handler.
                MessageBox.Show(this, string.Format("No browser could be started for {0}: {1}", address, ex.Message));
            }
        }

        /// <summary>
        /// Holds the counts for one row of the coverage report: every domain and page that passed a
        /// filter, and how many of those were validated.
        /// </summary>
        public class AggregateData
        {
            public int Domains { get; set; }
            public int ValidatedDomains { get; set; }

            public int Pages { get; set; }
            public int ValidatedPages { get; set; }

            /// <summary>
            /// Column order must match the order of values in GenerateRow.
            /// </summary>
            public static string GenerateHeadingRow()
            {
                return "Source\tDomains\tValidated\tPercent\tPages\tValidated\tPercent";
            }

            /// <summary>
            /// Percentages are computed in double, so 10 validated of 40 domains formats as 25.00;
            /// zero domains or pages gives 0.0/0, which formats as NaN rather than throwing.
            /// </summary>
            public string GenerateRow(string heading, AggregateData all)
            {
                return string.Format("{0}\t{1}\t{2}\t{3:f2}\t{4}\t{5}\t{6:f2}",
                    heading, Domains, ValidatedDomains, 100.00 * ValidatedDomains / Domains,
                    Pages, ValidatedPages, 100.00 * ValidatedPages / Pages);
            }
        }

        /// <summary>
        /// A null filter leaves that collection unfiltered. Domain and page filters apply
        /// independently, so a row's domain and page counts can come from different subsets.
        /// </summary>
        public AggregateData GetAggreate(Func<BackLinkDomain, bool> domainFilter, Func<BackLinkPage, bool> pageFilter)
        {
            var ad = new AggregateData();

            IEnumerable<BackLinkDomain> domains = BackLinkProject.BackLinkDomains;
            IEnumerable<BackLinkPage> pages = BackLinkProject.BackLinkPages;

            if (domainFilter != null) { domains = domains.Where(domainFilter); }
            if (pageFilter != null) { pages = pages.Where(pageFilter); }

            ad.Domains = domains.Count();
            // A domain counts as validated when it has at least one validated page; the filtered
            // sequence is lazy and is enumerated once for each Count.
            ad.ValidatedDomains = domains.Where(w => w.ValidatedPageCount > 0).Count();

            ad.Pages = pages.Count();
            // A page counts as validated when it has at least one validated backlink.
            ad.ValidatedPages = pages.Where(w => w.ValidatedBackLinkCount > 0).Count();

            return ad;
        }

        // Booleans
        private bool Public(BackLinkDomain d)
        {
            // Domain overloads test per-source counts above zero, while page overloads test
            // per-source flags, so the same grouping gives matching domain and page columns.
            // Public is SEOmoz alone.
            return d.SEOmoz > 0;
        }

        private bool Public(BackLinkPage p)
        {
            return p.SEOmoz;
        }

        private bool Paid(BackLinkDomain d)
        {
            // Paid groups MajesticFresh, RavenFresh and RavenHistoric.
            return d.MajesticFresh > 0 || d.RavenFresh > 0 || d.RavenHistoric > 0;
        }

        private bool Paid(BackLinkPage p)
        {
            return p.MajesticFresh || p.RavenFresh || p.RavenHistoric;
        }

        private bool Private(BackLinkDomain d)
        {
            // Private groups Google, Bing and MajesticHistoric.
            return d.Google > 0 || d.Bing > 0 || d.MajesticHistoric > 0;
        }

        private bool Private(BackLinkPage p)
        {
            return p.Google || p.Bing || p.MajesticHistoric;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            var sb = new StringBuilder();

            sb.AppendLine(AggregateData.GenerateHeadingRow());

            // The unfiltered totals are computed once and passed to every row.
            AggregateData all = GetAggreate(null, null);
            sb.AppendLine(all.GenerateRow("All", all));

            // Each single-source row pairs the domain's count for that source with the page's flag
            // for the same source.
            sb.AppendLine(GetAggreate(d => d.Google > 0, p => p.Google).GenerateRow("Google", all));
            sb.AppendLine(GetAggreate(d => d.Bing > 0, p => p.Bing).GenerateRow("Bing", all));

            sb.AppendLine(GetAggreate(d => d.MajesticFresh > 0, p => p.MajesticFresh).GenerateRow("Majestic Fresh", all));
            sb.AppendLine(GetAggreate(d => d.RavenFresh > 0, p => p.RavenFresh).GenerateRow("Raven Fresh", all));

            sb.AppendLine(GetAggreate(d => d.MajesticHistoric > 0, p => p.MajesticHistoric).GenerateRow("Majestic Historic", all));
            sb.AppendLine(GetAggreate(d => d.RavenHistoric > 0, p => p.RavenHistoric).GenerateRow("Raven Historic", all));

            sb.AppendLine(GetAggreate(d => d.SEOmoz > 0, p => p.SEOmoz).GenerateRow("SEOmoz", all));

            // The group rows can overlap: a domain seen by both Google and SEOmoz counts under
            // Public and under Private.
            sb.AppendLine(GetAggreate(d => Public(d), p => Public(p)).GenerateRow("Public", all));
            sb.AppendLine(GetAggreate(d => Paid(d), p => Paid(p)).GenerateRow("Paid", all));
            sb.AppendLine(GetAggreate(d => Private(d), p => Private(p)).GenerateRow("Private", all));
            // Keeps items that are in the Private group but in neither of the other two, so that
            // Google-plus-SEOmoz domain is left out of this row.
            sb.AppendLine(GetAggreate(d => Private(d) && !Public(d) && !Paid(d), 
                p => Private(p) && !Public(p) && !Paid(p)).GenerateRow("Only Private", all));

            sb.AppendLine();

            // Replaces the report box's whole text instead of appending to it.
            textBoxReport.Text = sb.ToString();
        }

        private void button10_Click(object sender, EventArgs e)
        {
            // Hands the current domain text to the other tools form.
            OnlineWebsiteToolsForm.Open(textBoxDomain.Text);
        }

        /// <summary>
        /// Imports the CSV files the backlink checker exported: the worker reads them while the
        /// grids are detached, and its completion binds them again.
        /// </summary>
        private void buttonImportCsv_Click(object sender, EventArgs e)
        {
            // Ignores the click while an import is still running; calling RunWorkerAsync on a busy
            // worker throws.
            if (backgroundWorker1.IsBusy) { return; }

            var ofd = new OpenFileDialog
            {
                Title = "Select the CSV files to import",
                DefaultExt = "csv",
                Multiselect = true,
                Filter = string.Format("Backlink Checker Files (BackLinks-{0}*.csv)|BackLinks-{0}*.csv|CSV Files (*.csv)|*.csv|All Files (*.*)|*.*",
                    textBoxDomain.Text)
            };

            if (ofd.ShowDialog(this) != DialogResult.OK) { return; }

            // The grids are detached before the worker changes the project from another thread,
            // and ResumeBinding in RunWorkerCompleted reattaches them.
            SuspendBinding();
            // The selected paths travel as a string array, which DoWork casts back.
            backgroundWorker1.RunWorkerAsync(ofd.FileNames);
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            foreach (string p in (string[])e.Argument)
            {
                try
                {
                    // Each file is imported on its own, so a failing file is reported and the rest
                    // are still imported.
                    BackLinkProject.ImportFromBackLinkChecker(p);
                }
                catch (Exception ex)
                {
                    // Invoke blocks the worker until the message box is closed, so the import
                    // pauses on each error.
                    this.Invoke((MethodInvoker)delegate { MessageBox.Show(string.Format("Error: {0}", ex.Message)); });
                }
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Because DoWork catches exceptions per file, this runs after every file has been
            // tried.
            ResumeBinding();
        }

        private void textBoxPatterns_TextChanged(object sender, EventArgs e)
        {
            // The pattern collection is cleared and rebuilt from all lines on every text change.
            BackLinkProject.BackLinkPageDuplicatePatternCollection.Clear();

            foreach (string p in textBoxPatterns.Lines)
            {
                // A line without a comma becomes an untrimmed name with an empty target. Only the
                // first comma splits the line, so "a, b,c" gives name "a" and target "b,c".
                string name = p, target = string.Empty;

                if (p.Contains(","))
                {
                    name = p.Substring(0, p.IndexOf(",")).Trim();
                    target = p.Substring(p.IndexOf(",") + 1).Trim();
                }

                BackLinkProject.AddBackLinkPageDuplicatePattern(name, target);
            }
        }

        private void button11_Click(object sender, EventArgs e)
        {
            // Under Mono a service call made on the window's thread can resume through the window's
            // synchronization context, which is waiting for that call: the calls run without it.
            SynchronizationContext windowContext = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            // The finally block restores the window's context even when a service call throws.
            try { QueryBingToConsole(); }
            finally { SynchronizationContext.SetSynchronizationContext(windowContext); }
        }

        private void QueryBingToConsole()
        {
            var client = new WebmasterApiClient();

            try
            {
                // Only stats dated strictly after this local time one month ago are kept, printed
                // in ascending date order.
                DateTime oneMonthAgo = DateTime.Now.AddMonths(-1);

                IOrderedEnumerable<RankAndTrafficStats> rankAndTrafficStats =
                    from s in client.GetRankAndTrafficStats(string.Format("http://{0}/", textBoxDomain.Text))
                    where s.Date > oneMonthAgo
                    orderby s.Date
                    select s;

                #region Full Print of Rank And Traffic Stats
                Console.WriteLine("Date\tImpressions\tClicks");
                foreach (var stat in rankAndTrafficStats)
                {
                    Console.WriteLine("{0}\t{1}\t{2}", stat.Date.ToShortDateString(),
                        stat.Impressions,
                        stat.Clicks);
                }
                #endregion
            }
            catch (FaultException<ApiFault> ex)
            {
                // An API fault from the stats call is printed, and the link listings below still
                // run; any other exception propagates.
                Console.WriteLine("Failed to add site: {0}", ex.Message);
            }

            // The index counts result pages from zero; faults in the two loops below are not
            // caught here.
            short linkCountsPageIndex = 0;

            while (true)
            {
                LinkCounts linkCounts = client.GetLinkCounts(string.Format("http://{0}/", textBoxDomain.Text), linkCountsPageIndex);

                // Print the details
                foreach (var link in linkCounts.Links)
                {
                    Console.WriteLine("{0} {1}", link.Url, link.Count);
                }

                // The index is incremented before the comparison, so TotalPages 3 fetches pages 0,
                // 1 and 2. TotalPages 0 still fetches page 0 once.
                if (++linkCountsPageIndex >= linkCounts.TotalPages) { break; }
            }

            // The same counter is reused and reset for the per-URL link listing.
            linkCountsPageIndex = 0;

            while (true)
            {
                LinkDetails linkDetails = client.GetUrlLinks(string.Format("http://{0}/", textBoxDomain.Text), null, linkCountsPageIndex);

                // Print the details
                foreach (var linkDetail in linkDetails.Details)
                {
                    Console.WriteLine("{0} {1}", linkDetail.Url, linkDetail.AnchorText);
                }

                if (++linkCountsPageIndex >= linkDetails.TotalPages) { break; }
            }
        }

        private void button12_Click(object sender, EventArgs e)
        {
            // The suggested file name combines the domain and today's date as yyyy-MM-dd; the
            // filter shows earlier exports for the same domain.
            var sfd = new SaveFileDialog
            {
                Title = "Select the CSV file to export",
                DefaultExt = "csv",
                AddExtension = true,
                FileName = string.Format("BackLinks-Gephi-Edges-{0}-{1}.csv", textBoxDomain.Text, DateTime.Now.ToString("yyyy-MM-dd")),
                Filter = string.Format("Backlink Gephi Files (BackLinks-Gephi-Edges-{0}*.csv)|BackLinks-Gephi-Edges-{0}*.csv|CSV Files (*.csv)|*.csv|All Files (*.*)|*.*",
                    textBoxDomain.Text)
            };

            if (sfd.ShowDialog(this) != DialogResult.OK) { return; }

            // Runs only after the dialog is confirmed; cancelling exports nothing.
            BackLinkProject.ExportToGephiEdgesCsv(sfd.FileName);
        }

        private void button13_Click(object sender, EventArgs e)
        {
            var sfd = new SaveFileDialog
            {
                Title = "Select the CSV file to export",
                DefaultExt = "csv",
                AddExtension = true,
                FileName = string.Format("BackLinks-Gephi-Nodes-{0}-{1}.csv", textBoxDomain.Text, DateTime.Now.ToString("yyyy-MM-dd")),
                Filter = string.Format("Backlink Gephi Files (BackLinks-Gephi-Nodes-{0}*.csv)|BackLinks-Gephi-Nodes-{0}*.csv|CSV Files (*.csv)|*.csv|All Files (*.*)|*.*",
                    textBoxDomain.Text)
            };

            if (sfd.ShowDialog(this) != DialogResult.OK) { return; }

            // Same dialog flow as the edges export, but it writes the node list.
            BackLinkProject.ExportToGephiNodesCsv(sfd.FileName);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, never from the
            // finalizer path, and the base form is disposed afterwards either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
