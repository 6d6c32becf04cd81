/*
 * Tests the htaccess and Zeus redirect script builders on one set of comma-separated mappings: a
 * plain page, a page with a query string, a repeated source and a source with no target. Both
 * builders must write a rule for each usable mapping and flag the repeated source in a comment.
 * They must also leave out the repeated source's second target and the mapping with the empty
 * target.
 */
using System;
using IxroTro.WebTools.ServerScripts;
using Xunit;

namespace IxroTro.Tests
{
    public class ServerScriptsTests
    {
        const string Mapping = "/old-page.html,/new-page/\n/shop?id=5,http://www.example.com/products/5\n/old-page.html,/other/\n/nowhere,";

        static string Lines(string text)
        {
            // Gives the mapping text the platform's line break, the same break the assertions
            // expect in the output.
            return text.Replace("\n", Environment.NewLine);
        }

        [Fact]
        public void HtAccessBuilder_WritesOneRulePerMappingAndFlagsDuplicates()
        {
            var builder = new HtAccessBuilder();
            builder.ImportMappings(Lines(Mapping));
            builder.DomainMappings.Add(new RedirectMapping("old.example.com", "www.example.com"));

            string script = builder.GetContents();

            Assert.Contains("RewriteCond %{http_host} ^old\\.example\\.com$ [NC]" + Environment.NewLine + "RewriteRule ^(.*)$ http://www.example.com/$1 [R=301,NC,L]", script);
            Assert.Contains("RewriteRule ^old-page\\.html$ /new-page/? [R=301,NE,NC,L]", script);
            // The query part of "/shop?id=5" becomes its own RewriteCond, and the trailing "?" on
            // the target makes mod_rewrite drop the incoming query.
            Assert.Contains("RewriteCond %{QUERY_STRING}  ^id=5$ [NC]" + Environment.NewLine + "RewriteRule ^shop$ http://www.example.com/products/5? [R=301,NE,NC,L]", script);
            Assert.Contains("# ERROR duplicate source detected: /old-page.html", script);
            Assert.DoesNotContain("/other/", script);
            Assert.DoesNotContain("nowhere", script);
        }

        [Fact]
        public void HtAccessBuilder_PassOnExtraQueryStringsAppendsTheCapturedQuery()
        {
            var builder = new HtAccessBuilder { PassOnExtraQueryStrings = true, Verbose = false };
            builder.ImportMapping("/a?x=1\t/b?y=2");

            string script = builder.GetContents();

            Assert.Contains("RewriteCond %{QUERY_STRING}  ^x=1(&.*)?$ [NC]", script);
            // %1 is the "(&.*)" group, so "/a?x=1&z=3" is sent to "/b?y=2&z=3".
            Assert.Contains("RewriteRule ^a$ /b?y=2%1 [R=301,NE,NC,L]", script);
            Assert.DoesNotContain("# 301 Redirect 1", script);
        }

        [Fact]
        public void ZeusBuilder_WritesMatchBlocksWithHostChecks()
        {
            var builder = new ZeusBuilder();
            builder.ImportMappings(Lines(Mapping + "\nhttp://old.example.com/a,/b"));
            builder.DomainMappings.Add(new RedirectMapping("old.example.com", "www.example.com"));

            string script = builder.GetContents();

            // A relative target gets the request's own host, which is captured from IN:Host into
            // %1.
            Assert.Contains("insensitive match URL into $ with ^/old-page\\.html$" + Environment.NewLine + "if matched" + Environment.NewLine + "match IN:Host into % with ^(.*)$" + Environment.NewLine + "set OUT:Location = http://%1/new-page/", script);
            Assert.Contains("set OUT:Location = http://www.example.com/products/5", script);
            Assert.Contains("set URL = http://www.example.com/$1" + Environment.NewLine + "set OUT:Location = %{URL}", script);
            Assert.Contains("# ERROR duplicate source detected: /old-page.html", script);
            Assert.Contains("insensitive match IN:Host into $ with ^old\\.example\\.com$", script);
            // Each "if matched" block must be closed by an "endif".
            Assert.Equal(Count(script, "if matched"), Count(script, "endif"));
            Assert.Throws<Exception>(() => new ZeusBuilder { EnforceHTTPS = true }.GetContents());
        }

        static int Count(string text, string part)
        {
            // Splitting on the part yields one more piece than there are matches: "a,b,c" split on
            // "," gives three pieces, so two matches.
            return text.Split(new[] { part }, StringSplitOptions.None).Length - 1;
        }
    }
}
