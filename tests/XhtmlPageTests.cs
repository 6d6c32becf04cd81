using IxroTro.WebTools;
using Xunit;

namespace IxroTro.Tests
{
    public class XhtmlPageTests
    {
        [Fact]
        public void Load_TurnsLooseHtmlIntoXmlUnderWrapperAndListsWhatItCouldNotMatch()
        {
            var page = new XhtmlPage();

            page.Load("<!DOCTYPE html>\n<html><head><title>Fish &amp; Chips</title>" +
                "<script type=\"text/javascript\">if (a < b) go();</script></head>\n" +
                "<body><!-- menu --><p class=intro>Hello <b>world<br><img src=\"a.png\">\n" +
                "<ul><li>one<li>two</ul>bye</body></html>", System.Text.Encoding.Unicode);

            // Expected: doctype dropped, &amp; escaped again, script in CDATA, attributes quoted,
            // br and img self-closed, unclosed tags closed innermost first at the end.
            Assert.Equal("<wrapper>\n<html><head><title>Fish &amp;amp; Chips</title>" +
                "<script type=\"text/javascript\"><![CDATA[if (a < b) go();]]></script></head>\n" +
                "<body><!-- menu --><p class=\"intro\">Hello <b>world<br /><img src=\"a.png\" />\n" +
                "<ul><li>one<li>two</li></li></ul>bye</b></p></body></html></wrapper>", page.FormattedXml());
            // Errors are listed in the order they were found, spelled exactly as the page reports
            // them.
            Assert.Equal(new[] { "Blank Tag", "Param: DOCTYPE=html", "Unhandled doctype",
                "Tag MISSMATCH: got <ul> and expected <li>", "Tag missmatch: li",
                "Tag MISSMATCH: got <body> and expected <b>", "Tag missmatch: p" }, page.Errors);
        }
    }
}
