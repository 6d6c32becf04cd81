/*
 * Checks that PaperLi.GetPaper reads a paper's page and then its article list, with a
 * LocalWebServer as proxy so the fixed paper address reaches it. The handler returns the article
 * JSON only when the request path holds the id found in the page, and returns the page for any
 * other request, so the test fails if that id is read wrongly.
 */
using System;
using IxroTro.WebTools.Queries;
using Xunit;

namespace IxroTro.Tests
{
    public class PaperLiTests
    {
        /// <summary>
        /// The paper id comes from the "id" entry in the inline script, not from any meta tag.
        /// </summary>
        const string PaperPage = "<html><head><meta property=\"og:title\" content=\"The Daily Test\">" +
            "<meta property=\"og:description\" content=\"News &amp; more\"><meta property=\"og:url\" content=\"http://paper.li/test/daily\">" +
            "<script>var settings = { \"id\": \"a1b2-c3\", other: 1 };</script></head><body><p>x</p></body></html>";

        const string Articles = "{\"data\":[{\"img\":\"http://img.example/1.png\",\"favicon_url\":\"http://site.example/favicon.ico\",\"content\":\"Body one\"," +
            "\"title\":\"First\",\"url\":\"http://site.example/a/1\",\"id\":\"art1\"," +
            "\"source\":{\"avatar_url\":\"http://img.example/u.png\",\"timestamp\":\"2024-03-02T10:00:00\",\"username\":\"writer\",\"content\":\"tweet\"," +
            "\"profile_url\":\"http://social.example/writer\",\"status_id\":\"99\",\"provider\":\"twitter\"}}]}";

        [Fact]
        public void GetPaper_ReadsThePageThenItsArticles()
        {
            using (var server = new LocalWebServer(request => request.Uri.AbsolutePath.Contains("/~api/papers/a1b2-c3/articles")
                ? new LocalWebServer.Response { ContentType = "application/json", Body = Articles }
                : new LocalWebServer.Response { ContentType = "text/html; charset=utf-8", Body = PaperPage }))
            using (server.UseAsProxy())
            {
                PaperLi.PaperLiPaper paper = PaperLi.GetPaper("http://paper.li/test/daily");

                Assert.Equal("The Daily Test", paper.title);
                Assert.Equal("a1b2-c3", paper.paperId);
                Assert.Equal("http://paper.li/test/daily", paper.url);
                PaperLi.PaperLiArticle article = Assert.Single(paper.articles);
                Assert.Equal("First", article.title);
                Assert.Equal("site.example", article.tld);
                // The article JSON has no category, so this is the value GetPaper fills in when
                // none is given.
                Assert.Equal("Uncategorized", article.category);
                Assert.Equal("writer", article.source.username);
                // The paper's LastTimeStamp comes from the source timestamp of its one article.
                Assert.Equal(new DateTime(2024, 3, 2, 10, 0, 0), paper.LastTimeStamp);
            }
        }
    }
}
