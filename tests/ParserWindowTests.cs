/*
 * Drives the parser window from start to finish: it loads a page from a LocalWebServer through the
 * proxy and checks what each tab shows. A timer closes any message box and notes its caption, and
 * the progress bar's captions are recorded. The loop pumps window messages until the caption reads
 * Done, so the window can update while the request runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using IxroTro.WebTools.Forms.Dx;
using Xunit;
using static IxroTro.Tests.FormDriver;

namespace IxroTro.Tests
{
    public class ParserWindowTests
    {
        /// <summary>
        /// The &lt;b&gt; is never closed before &lt;/p&gt;, so the XML check has a mismatch to
        /// report.
        /// </summary>
        const string Page = "<html><head><title>Parser test</title></head>\n<body><p>Hello <b>world</p></body></html>\n";

        [Fact]
        public void Load_FetchesThePageThroughTheQueueAndFillsItsTabs()
        {
            // robots.txt is served as well, because it is requested before the page, as the
            // Requests check below expects.
            using (var server = new LocalWebServer(request => request.Uri.AbsolutePath == "/robots.txt"
                ? new LocalWebServer.Response { ContentType = "text/plain", Body = "User-agent: *\nDisallow: /private/\n" }
                : new LocalWebServer.Response { ContentType = "text/html; charset=utf-8", Body = Page, ExtraHeaders = "X-Test: parser\r\n" }))
            using (server.UseAsProxy())
            using (var form = new XtraFormParser())
            {
                form.Show();
                // An error message box would wait for a click: note its caption and close it.
                var boxes = new List<string>();
                // This is a Windows Forms timer, so its Tick runs on this thread while the loop
                // below calls DoEvents.
                var closer = new Timer { Interval = 500 };
                // ToList takes a copy first, because closing a box changes Application.OpenForms
                // while the loop is still running over it.
                closer.Tick += (s, e) => { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) { boxes.Add(box.Text); box.Close(); } };
                closer.Start();
                form.Disposed += (s, e) => closer.Dispose();
                var progress = Field<BarEditItem>(form, "barEditItemProgress");
                // The window sets the bar's value before its caption, so each change notes the caption shown until then.
                var captions = new List<string>();
                progress.EditValueChanged += (s, e) => captions.Add(progress.Caption);
                Field<BarEditItem>(form, "barEditItemAddress").EditValue = "http://parser.test/page.html";

                // The stand-in shows the bar as a menu strip in the top dock; its Load item raises ItemClick.
                Field<BarDockControl>(form, "barDockControlTop").Controls.OfType<MenuStrip>().Single()
                    .Items.Cast<ToolStripItem>().Single(i => i.Text == "Load").PerformClick();
                // Waits at most 40 seconds; a timeout then shows up as a wrong caption in the
                // checks below.
                for (var clock = Stopwatch.StartNew(); progress.Caption != "Done" && clock.Elapsed < TimeSpan.FromSeconds(40); )
                    Application.DoEvents();

                // Stopped before the checks, so boxes gets no more entries while they run.
                closer.Dispose();
                Assert.Empty(boxes);
                Assert.Equal("Done", progress.Caption);
                Assert.Equal(new[] { "/robots.txt", "/page.html" }, server.Requests.ConvertAll(r => r.Uri.AbsolutePath));
                Assert.Equal(Page, Field<RichTextBox>(form, "richEditControlHtml").Text);
                Assert.Contains("<wrapper><html>", Field<RichTextBox>(form, "richEditControlXML").Text);
                Assert.Contains("Tag MISSMATCH: got <p> and expected <b>", Field<RichTextBox>(form, "richEditControlXmlErrors").Text);
                // The X-Test header that the server adds must reach the headers tab; \s+ allows
                // any spacing between the name and the value.
                Assert.Matches(@"X-Test:\s+parser", Field<RichTextBox>(form, "richEditControlHeaders").Text);
                Assert.Matches(@"StatusCode:\s+OK", Field<RichTextBox>(form, "richEditControlHeaders").Text);
                // The pattern accepts "Loading 100%" as well as "Loading 100 %".
                Assert.Contains(captions, c => System.Text.RegularExpressions.Regex.IsMatch(c, @"^Loading 100\s?%$"));
            }
        }
    }
}
