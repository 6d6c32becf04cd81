/*
 * Drives the back-link checker window end to end. A local web server, set as the proxy, answers
 * the page requests. The test enters a domain and two linking-page URLs, clicks the import button,
 * then pumps the message loop until the project reports both pages and both destinations checked.
 * It then checks the four grids, the row colours from the form's private cell-style handler, the
 * reports summary, and the request monitor opened from the Tools menu. A timer closes any other
 * window that opens and records its title, so a message box cannot stall the wait.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using IxroTro.WebTools.BackLinks;
using IxroTro.WebTools.Forms.Dx;
using Xunit;
using static IxroTro.Tests.FormDriver;

namespace IxroTro.Tests
{
    public class BackLinkWindowTests
    {
        [Fact]
        public void UserImport_ChecksThePagesAndFillsTheGridsReportsAndMonitor()
        {
            using (var server = new LocalWebServer(request => BackLinkTests.Serve(request, false)))
            using (server.UseAsProxy())
            using (var form = new XtraFormBackLinkChecker())
            {
                BackLinkTests.FastHosts("linker.test", "nolink.test", "site.test", "www.site.test");
                form.Show();
                var boxes = new List<string>();
                var closer = new Timer { Interval = 500 };
                // Closes every open form except the checker and the request monitor, keeping each
                // title in boxes. Being a Windows Forms timer, it only ticks while the loop below
                // pumps messages with Application.DoEvents.
                closer.Tick += (s, e) => { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form && !(f is XtraFormWebRequestMonitor)).ToList()) { boxes.Add(box.Text); box.Close(); } };
                closer.Start();
                // Tying the timer's disposal to the form stops it from ticking after a failed
                // assertion ends the using block early.
                form.Disposed += (s, e) => closer.Dispose();

                // The scrollable panel starts hidden, and setting the URL editor's value is what
                // makes it visible.
                Assert.False(Field<XtraScrollableControl>(form, "xtraScrollableControl1").Visible);
                Field<BarEditItem>(form, "barEditItemUrl").EditValue = "site.test";
                Assert.True(Field<XtraScrollableControl>(form, "xtraScrollableControl1").Visible);
                Field<MemoEdit>(form, "memoEditUserData").Text = "http://linker.test/page.html\r\nhttp://nolink.test/page.html";
                Click(form, "simpleButtonUserImport");

                BackLinkProject project = form.BackLinkProject;
                Assert.Equal("site.test", project.DomainName);
                // Polls for at most 60 seconds, pumping messages, sleeping 20 ms and calling
                // KickStart on each pass. It stops once two pages and two destinations all pass
                // BackLinkTests.Checked. If time runs out the loop simply ends, and the assertions
                // below fail instead.
                for (var clock = Stopwatch.StartNew(); clock.Elapsed < TimeSpan.FromSeconds(60); )
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                    IxroTro.WebRequester.WebRequestManager.Instance.KickStart();
                    if (project.BackLinkPages.Count == 2 && project.BackLinkPages.All(BackLinkTests.Checked)
                        && project.BackLinkDestinations.Count == 2 && project.BackLinkDestinations.All(BackLinkTests.Checked))
                        break;
                }
                // A last pump lets pending grid updates and timer ticks run before the timer is
                // disposed and boxes is checked.
                Application.DoEvents();
                closer.Dispose();
                Assert.Empty(boxes);

                // Single throws unless the grid control holds exactly one DataGridView, so every
                // row count below is read from that inner view.
                Func<string, DataGridView> grid = name => Field<GridControl>(form, name).Controls.OfType<DataGridView>().Single();
                Assert.Equal(2, grid("gridControlDomains").Rows.Count);
                Assert.Equal(2, grid("gridControlPages").Rows.Count);
                Assert.Equal(2, grid("gridControlLinks").Rows.Count);
                Assert.Equal(2, grid("gridControlDestinations").Rows.Count);
                // The cells show the values, not only the rows.
                Func<string, string[]> cells = name => grid(name).Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.Value)).ToArray();
                Assert.Contains("linker.test", cells("gridControlDomains"));
                Assert.Contains("http://linker.test/page.html", cells("gridControlPages"));
                Assert.Contains("http://linker.test/page.html", cells("gridControlLinks"));
                Assert.Contains(project.BackLinkDestinations[0].URL, cells("gridControlDestinations"));

                // Working links show green, broken ones red.
                var links = Field<GridView>(form, "gridViewLinks");
                // The handler is private, so reflection finds it, and it is called directly for
                // rows 0 and 1 instead of painting the grid.
                MethodInfo style = typeof(XtraFormBackLinkChecker).GetMethod("gridView_RowCellStyle", BindingFlags.Instance | BindingFlags.NonPublic);
                var colours = new List<Color>();
                for (int row = 0; row < 2; row++)
                {
                    var args = new RowCellStyleEventArgs(row, links.Columns[0], null);
                    style.Invoke(form, new object[] { links, args });
                    colours.Add(args.Appearance.BackColor);
                }
                // Sorting by colour name makes the check independent of row order: exactly one row
                // must be Honeydew and one MistyRose.
                Assert.Equal(new[] { Color.Honeydew, Color.MistyRose }, colours.OrderBy(c => c.Name));

                // The summary fills once the reports tab is selected and messages are pumped. Its
                // counts agree with the one Honeydew and one MistyRose row above.
                Field<XtraTabControl>(form, "xtraTabControlMain").SelectedTabPage = Field<XtraTabPage>(form, "xtraTabPageReports");
                Application.DoEvents();
                Assert.Contains("Linking pages: 2, with a working link: 1", Field<MemoEdit>(form, "memoEditSummary").Text);

                // The menu item is found by its visible text under Tools, in the MenuStrip inside
                // the top dock. PerformClick raises Click as a user's click would.
                Field<BarDockControl>(form, "barDockControlTop").Controls.OfType<MenuStrip>().Single().Items.Cast<ToolStripMenuItem>()
                    .Single(i => i.Text == "Tools").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Monitor Requests...").PerformClick();
                Application.DoEvents();
                // Assert.Same requires the monitor grid to be bound to the project's own
                // WebRequestLists object. Disposing the monitor closes it before the checker form
                // goes.
                using (XtraFormWebRequestMonitor monitor = Application.OpenForms.OfType<XtraFormWebRequestMonitor>().Single())
                    Assert.Same(project.WebRequestLists, Field<GridControl>(monitor, "gridControl1").DataSource);
                project.Stop();
            }
        }
    }
}
