/*
 * Drives the web-tool forms as a user would, through FormDriver: designer fields are filled by
 * name, a button is clicked and the output box is read. The assembly attribute in FormDriver turns
 * off test parallelisation, so these form tests never run side by side.
 */
using System;
using System.Windows.Forms;
using IxroTro.WebTools.Forms;
using Xunit;
using static IxroTro.Tests.FormDriver;

namespace IxroTro.Tests
{
    public class FormsTests
    {
        [Theory]
        [InlineData(0, "RewriteRule ^old\\.html$ /new/ [R=301,NE,NC,L]")]
        [InlineData(1, "RewriteRule ^old\\.html$ http://www.example.com/new/? [R=301,NE,NC,L]")]
        [InlineData(2, "<match url=\"^old\\.html$\" />")]
        [InlineData(3, "insensitive match URL into $ with ^/old\\.html$")]
        public void HtAccessBuilder_GeneratesEachFormat(int generator, string expected)
        {
            using (var form = new HtAccessBuilder())
            {
                // The source line is an old,new address pair. The generator index picks the output
                // format, and each case checks for one expected fragment.
                Field<TextBox>(form, "textBoxSource").Text = "http://www.example.com/old.html,http://www.example.com/new/";
                Field<ComboBox>(form, "comboBoxGenerator").SelectedIndex = generator;

                Click(form, "buttonGenerate");

                Assert.Contains(expected, Field<TextBox>(form, "textBoxDestination").Text);
            }
        }

        [Fact]
        public void HtAccessBuilder_IisRuleForAnAddressWithAnApostrophe_KeepsItsXmlWellFormed()
        {
            using (var form = new HtAccessBuilder())
            {
                // Both apostrophes must come out as &#39;, in the URL match and in the separate
                // QUERY_STRING condition that the query part is split into.
                Field<TextBox>(form, "textBoxSource").Text = "http://www.example.com/it's.html?id='5',http://www.example.com/new/";
                Field<ComboBox>(form, "comboBoxGenerator").SelectedIndex = 2;

                Click(form, "buttonGenerate");

                Assert.Contains("<match url=\"^it&#39;s\\.html$\" />", Field<TextBox>(form, "textBoxDestination").Text);
                Assert.Contains("<add input=\"{QUERY_STRING}\" pattern=\"id=&#39;5&#39;\" />", Field<TextBox>(form, "textBoxDestination").Text);
            }
        }

        [Fact]
        public void PhraseBuilder_JoinsEveryPhraseOfEachList()
        {
            using (var form = new PhraseBuilder())
            {
                // The output is every combination that takes one phrase from each list, with the
                // first list outermost. The trailing blank line adds nothing, and a bracketed
                // phrase in the first list brackets the whole combined phrase.
                Field<PhraseList>(form, "phraseList1").Text = "red\r\n[blue]\r\n";
                Field<PhraseList>(form, "phraseList2").Text = "cheap\r\n";
                Field<PhraseList>(form, "phraseList3").Text = "shoes\r\nboots";

                Click(form, "buttonGo");

                Assert.Equal(new[] { "red cheap shoes", "red cheap boots", "[blue cheap shoes]", "[blue cheap boots]" },
                    Field<PhraseList>(form, "phraseListDesitination").Lines);
            }
        }
    }
}
