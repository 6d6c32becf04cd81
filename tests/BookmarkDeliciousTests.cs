/*
 * Tests BookmarkDelicious.Add through a local web server used as the proxy. The server answers 401
 * with a Basic challenge until a request carries an Authorization header, then returns the current
 * answer XML. The first call checks the credentials, API path and query fields. The second call,
 * made after answer changes away from done, must return false.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using IxroTro.WebTools.Queries;
using Xunit;

namespace IxroTro.Tests
{
    public class BookmarkDeliciousTests
    {
        [Fact]
        public void Add_PostsTheBookmarkWithTheUsersCredentialsAndReadsTheAnswer()
        {
            string answer = "<result code=\"done\" />";
            using (var server = new LocalWebServer(request =>
                request.Headers["Authorization"] == null
                    ? new LocalWebServer.Response { Status = 401, ExtraHeaders = "WWW-Authenticate: Basic realm=\"del.icio.us API\"\r\n" }
                    : new LocalWebServer.Response { Body = answer }))
            using (server.UseAsProxy())
            {
                // Spaces inside each tag are removed and the tags are joined with one space. The
                // UTC time goes out as dt in ISO 8601 with a Z suffix.
                Assert.True(BookmarkDelicious.Add("me", "secret", "http://www.example.com/a?b=1", "An example", null,
                    new[] { "new york", "travel" }, new DateTime(2012, 3, 5, 10, 20, 30, DateTimeKind.Utc), false, true));

                // Last picks the request that carried credentials, whether or not a challenged
                // request came before it.
                var sent = server.Requests.Last();
                Assert.Equal("Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("me:secret")), sent.Headers["Authorization"]);
                Assert.Equal("https://api.del.icio.us/v1/posts/add", sent.Uri.GetLeftPart(UriPartial.Path));
                var query = HttpUtility.ParseQueryString(sent.Uri.Query);
                Assert.Equal("http://www.example.com/a?b=1", query["url"]);
                Assert.Equal("An example", query["description"]);
                Assert.Equal("newyork travel", query["tags"]);
                Assert.Equal("2012-03-05T10:20:30Z", query["dt"]);
                Assert.Equal("no", query["replace"]);
                Assert.Null(query["shared"]);
                Assert.Null(query["extended"]);

                // The handler lambda captures answer, so this assignment changes the next reply.
                answer = "<result code=\"something went wrong\" />";
                Assert.False(BookmarkDelicious.Add("me", "secret", "http://www.example.com/", "x", null, null, null, true, true));
            }
        }
    }
}
