/*
 * Drives the verifier window through a whole crawl against a local web server, then checks the
 * locations grid, the links grid of the selected page, the broken-links report and a Re-Try from
 * the grid's menu. Controls are reached by field name through FormDriver, and each wait is given
 * Application.DoEvents so the window's messages can be pumped while it waits.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using IxroTro.WebTools;
using IxroTro.WebTools.Forms;
using Xunit;
using static IxroTro.Tests.FormDriver;

namespace IxroTro.Tests
{
    public class VerifierWindowTests
    {
        [Fact]
        public void Play_FillsTheGrids_TheSelectedLocationShowsItsLinks_ReportAndReTryWork()
        {
            // The server's lambda captures this local, so setting it to true later makes the
            // missing page answer on the Re-Try.
            bool missingFound = false;
            using (var server = new LocalWebServer(VerifierSite.Serve(() => missingFound)))
            using (var form = new VerifierForm())
            {
                form.Show();
                // Set before Play so the verifier's requests for the test host go to the local
                // server.
                form.Verifier.Proxy = new WebProxy(server.Url);
                Field<TextBox>(form, "textBoxAddress").Text = "http://www.verifier-window.test/";
                Click(form, "buttonPlay");
                Verifier verifier = form.Verifier;
                VerifierSite.WaitFor(verifier, () => VerifierSite.Done(verifier), Application.DoEvents);

                var locationGrid = Field<LocationGridView>(form, "locationGridView");
                DataGridView locations = Field<DataGridView>(locationGrid, "dataGridView1");
                // Column 1 holds the address and column 3 the status text.
                Assert.Equal(6, locations.Rows.Count);
                Assert.Contains(locations.Rows.Cast<DataGridViewRow>(), r => "http://www.verifier-window.test/about.html".Equals(r.Cells[1].FormattedValue) && "Complete".Equals(r.Cells[3].FormattedValue));

                // Selecting the home page lists its five links below.
                int home = locations.Rows.Cast<DataGridViewRow>().Single(r => r.DataBoundItem == VerifierSite.At(verifier, "/")).Index;
                locations.CurrentCell = locations.Rows[home].Cells[1];
                // Lets the selection change reach the links grid before that grid is read.
                Application.DoEvents();
                DataGridView links = Field<DataGridView>(Field<LocationLinkGridView>(form, "locationLinkGridView"), "dataGridView");
                Assert.Equal(5, links.Rows.Count);
                Assert.Contains(links.Rows.Cast<DataGridViewRow>(), r => "About us".Equals(r.Cells[4].Value) && "Anchor Link".Equals(r.Cells[0].Value));

                string report = VerifierSite.ShowReport(() => Click(form, "buttonBrokenLinks"));
                // The tab after the address shows that the report writes the address as a
                // tab-separated field.
                Assert.Contains("http://www.verifier-window.test/missing.html\t", report);

                // Re-Try from the grid's menu, once the page is there.
                missingFound = true;
                Location missing = VerifierSite.At(verifier, "/missing.html");
                // Sets the non-public ContextMenuLocation, the row the menu's Re-Try acts on,
                // without needing a right-click.
                typeof(LocationGridView).GetField("ContextMenuLocation", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(locationGrid, missing);
                Field<ToolStripMenuItem>(locationGrid, "reTryToolStripMenuItem").PerformClick();
                VerifierSite.WaitFor(verifier, () => missing.Status == LocationStatus.Complete, Application.DoEvents);
                Assert.Equal("Found at last", missing.Title);
                Assert.Empty(verifier.Locations.Where(l => l.Status == LocationStatus.DestinationNotFound));
            }
        }
    }
}
