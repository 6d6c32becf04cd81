/*
 * Tests ClientLoginRequest.Login against a local web server. A successful POST's SID, LSID and
 * Auth lines become the token. A 403 with Error=CaptchaRequired becomes a ClientLoginException
 * that carries the captcha. When the answered captcha is set on the client, the next login sends
 * it, and the second test's server only accepts a login that includes it.
 */
using System;
using System.Linq;
using System.Web;
using Google.Accounts;
using Xunit;

namespace IxroTro.Tests
{
    public class ClientLoginTests
    {
        [Fact]
        public void Login_PostsTheFormAndReadsTheToken()
        {
            using (var server = new LocalWebServer(request => new LocalWebServer.Response
            {
                ContentType = "text/plain",
                Body = "SID=s1\nLSID=l1\nAuth=TOKEN1\n",
            }))
            {
                // The Email has no @, and the assertions expect @gmail.com appended both in the
                // posted form and in the token. The space in the password must survive form
                // encoding.
                var client = new ClientLoginRequest { Url = server.Url + "accounts/ClientLogin", Email = "me", Password = "pass word" };

                var token = client.Login();

                Assert.Equal("TOKEN1", token.Auth);
                Assert.Equal("s1", token.SID);
                Assert.Equal("l1", token.LSID);
                Assert.Equal("me@gmail.com", token.Email);
                var sent = server.Requests.Single();
                Assert.Equal("POST", sent.Method);
                Assert.Equal("/accounts/ClientLogin", sent.Uri.AbsolutePath);
                // The body is URL-encoded form data, so ParseQueryString decodes the fields.
                var form = HttpUtility.ParseQueryString(sent.Body);
                Assert.Equal("me@gmail.com", form["Email"]);
                Assert.Equal("pass word", form["Passwd"]);
                Assert.Equal(ClientLoginRequest.DefaultAccountType, form["accountType"]);
                Assert.Equal(ClientLoginRequest.DefaultService, form["service"]);
                Assert.Equal(ClientLoginRequest.DefaultSource, form["source"]);
            }
        }

        [Fact]
        public void Login_CaptchaRequired_ThrowsWithTheCaptchaAndSendsTheAnswerNextTime()
        {
            // The server accepts only a form whose logincaptcha field is brick. Every other
            // request gets a 403 with key=value error lines.
            using (var server = new LocalWebServer(request =>
                HttpUtility.ParseQueryString(request.Body)["logincaptcha"] == "brick"
                    ? new LocalWebServer.Response { ContentType = "text/plain", Body = "SID=s2\nLSID=l2\nAuth=TOKEN2\n" }
                    : new LocalWebServer.Response
                    {
                        Status = 403,
                        ContentType = "text/plain",
                        Body = "Url=https://www.google.com/accounts/ErrorMsg\nError=CaptchaRequired\n" +
                            "CaptchaToken=ctok42\nCaptchaUrl=Captcha?ctoken=ctok42\n",
                    }))
            {
                var client = new ClientLoginRequest { Url = server.Url + "accounts/ClientLogin", Email = "me@example.com", Password = "pw" };

                var error = Assert.Throws<ClientLoginException>(() => client.Login());

                Assert.Equal(ClientLoginErrorCode.CaptchaRequired, error.ErrorCode);
                Assert.Equal("https://www.google.com/accounts/ErrorMsg", error.URL);
                var captcha = error.GetCaptcha();
                Assert.Equal("ctok42", captcha.Token);
                // The relative CaptchaUrl is resolved against a fixed http accounts base, not
                // against the server's URL or the error's https Url.
                Assert.Equal(new Uri("http://www.google.com/accounts/Captcha?ctoken=ctok42"), captcha.ImageUrl);

                captcha.Answer = "brick";
                // Setting Captcha on the same client makes the next Login send the token as
                // logintoken and the answer as logincaptcha. Email is sent unchanged because it
                // already contains an @.
                client.Captcha = captcha;
                Assert.Equal("TOKEN2", client.Login().Auth);
                var form = HttpUtility.ParseQueryString(server.Requests.Last().Body);
                Assert.Equal("ctok42", form["logintoken"]);
                Assert.Equal("me@example.com", form["Email"]);
            }
        }
    }
}
