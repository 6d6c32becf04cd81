/*
 * Loads tab-separated lines of phrase, impressions and clicks, then checks how the phrases link up
 * and how their counts add.
 */
using System.Linq;
using IxroTro.WebTools;
using Xunit;

namespace IxroTro.Tests
{
    public class PhraseProcessorTests
    {
        [Fact]
        public void Load_LinksShorterAndLongerPhrasesAndSumsTheirCounts()
        {
            var processor = new PhraseProcessor();
            processor.Load("red shoes\t100\t10\nred\t50\t2\ncheap red shoes\t20\t1\nRed Shoes\t5\t1\n");

            Phrase redShoes = processor.Phrases["red shoes"];
            // 100 plus 5, because "Red Shoes" merges into "red shoes".
            Assert.Equal(105, redShoes.Impressions);
            Assert.Equal(new[] { "red", "shoes" }, redShoes.ShorterPhrases.Keys.OrderBy(k => k));
            Assert.Equal(new[] { "cheap red shoes" }, redShoes.LongerPhrases.Keys);
            Assert.Equal(20, redShoes.ImpressionsLongerPhrases);
            Assert.Equal(1, redShoes.ShorterPhrasesWithImpressions);

            Phrase red = processor.Phrases["red"];
            // The longer phrases of "red" are "red shoes" (105) and "cheap red shoes" (20), giving
            // 125; their clicks, 11 and 1, give 12.
            Assert.Equal(125, red.ImpressionsLongerPhrases);
            Assert.Equal(12, red.ClicksLongerPhrases);
            Assert.False(processor.Phrases.ContainsKey(""));
        }
    }
}
