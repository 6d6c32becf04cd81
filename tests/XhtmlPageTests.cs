/*
 * Checks XhtmlPage on loose HTML: it is turned into well-formed XML under a wrapper element, and
 * each repair is listed in Errors in the order it was made. The last test loads a live response
 * from LocalWebServer to check that its charset header picks the decoding.
 */
using System.Net;
using System.Text;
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

            // Expected repairs: the existing &amp; is escaped again, script text is wrapped in
            // CDATA, bare attribute values are quoted and void tags self-closed. The unclosed li
            // elements nest and are closed at </ul>, and b and p are closed at </body>.
            Assert.Equal("<wrapper>\n<html><head><title>Fish &amp;amp; Chips</title>" +
                "<script type=\"text/javascript\"><![CDATA[if (a < b) go();]]></script></head>\n" +
                "<body><!-- menu --><p class=\"intro\">Hello <b>world<br /><img src=\"a.png\" />\n" +
                "<ul><li>one<li>two</li></li></ul>bye</b></p></body></html></wrapper>", page.FormattedXml());
            Assert.Equal(new[] { "Blank Tag", "Param: DOCTYPE=html", "Unhandled doctype",
                "Tag MISSMATCH: got <ul> and expected <li>", "Tag missmatch: li",
                "Tag MISSMATCH: got <body> and expected <b>", "Tag missmatch: p" }, page.Errors);
        }

        [Fact]
        public void Load_SkipsACloseTagWithNoOpenElementAndNamesThatAreNotXml()
        {
            var page = new XhtmlPage();

            page.Load("<div>one</span>two</div><p @click=\"go()\" class=a>three</p><script async @x=1>go();</script><b>four</b><x@y>five</x@y>",
                System.Text.Encoding.Unicode);

            // The stray </span> is dropped, and so are the attributes named with @. The bare async
            // gets an empty value, and the x@y tags vanish while their text stays.
            Assert.Equal("<wrapper><div>onetwo</div><p class=\"a\">three</p><script async=\"\"><![CDATA[go();]]></script><b>four</b>five</wrapper>",
                page.FormattedXml());
            Assert.Equal(new[] { "Tag MISSMATCH: got <span> and expected <div>", "Invalid attribute name: @click in <p>",
                "Invalid attribute name: @x in <script>", "Invalid tag name: <x@y>", "Tag MISSMATCH: got <x@y> and expected <wrapper>" },
                page.Errors);
        }

        [Fact]
        public void Load_OfAResponse_DecodesTheBodyWithTheCharsetOfItsHeader()
        {
            // The body is written in ISO-8859-1, where é is one byte that is not valid UTF-8, so
            // the test passes only if the header's charset is used to decode it.
            using (var server = new LocalWebServer(request => new LocalWebServer.Response
                { ContentType = "text/html; charset=iso-8859-1", Encoding = Encoding.GetEncoding("iso-8859-1"), Body = "<p>Caf\u00e9</p>" }))
            using (var response = (HttpWebResponse)WebRequest.Create(server.Url).GetResponse())
            {
                var page = new XhtmlPage();

                page.Load(response);

                Assert.Equal("<wrapper><p>Caf\u00e9</p></wrapper>", page.FormattedXml());
            }
        }
    }
}
