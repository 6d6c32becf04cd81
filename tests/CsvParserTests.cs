/*
 * Tests the CSV layer: single-line parsing in normal and lenient modes, the errors for malformed
 * quoting, building a table from a header record and CRLF-separated records, and lines from
 * CsvBuilder that must parse back to the same values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IxroTro.CsvParser;
using Xunit;

namespace IxroTro.Tests
{
    public class CsvParserTests
    {
        /// <summary>
        /// A quoted comma is kept, a doubled quote becomes one quote, a trailing comma gives an
        /// empty last field, and unquoted fields are trimmed while spaces inside quotes are kept.
        /// </summary>
        [Theory]
        [InlineData("a,\"b,c\",d", new[] { "a", "b,c", "d" })]
        [InlineData("\"say \"\"hi\"\"\",x", new[] { "say \"hi\"", "x" })]
        [InlineData("a,,b,", new[] { "a", "", "b", "" })]
        [InlineData("  a , b  ,\"  c \"", new[] { "a", "b", "  c " })]
        public void ParseLine_SplitsFields(string line, string[] expected)
        {
            Assert.Equal(expected, StringArrayCsvConsumer.ParseLine(line));
        }

        /// <summary>
        /// With the second argument true, a quote ends a field only when a comma, the end of the
        /// line or the end of input follows it. A bare quote inside a field, as in the last case,
        /// therefore stays part of the text.
        /// </summary>
        [Theory]
        [InlineData("\"a\",\"b\"", new[] { "a", "b" })]
        [InlineData("a,\"b\"", new[] { "a", "b" })]
        [InlineData("\"\"", new[] { "" })]
        [InlineData("\"http://x.example/\",\"5\",\"He said \"yes\" to it\"", new[] { "http://x.example/", "5", "He said \"yes\" to it" })]
        public void ParseLine_HackModeEndsFieldsAtCommaLineEndAndEndOfInput(string line, string[] expected)
        {
            Assert.Equal(expected, StringArrayCsvConsumer.ParseLine(line, true));
        }

        [Fact]
        public void Parse_BadQuotingThrows()
        {
            // An opening quote that never closes and text after a closing quote each raise their
            // own exception type.
            Assert.Throws<CsvParserNoTermQuoteException>(() => StringArrayCsvConsumer.ParseLine("\"open"));
            Assert.Throws<CsvParserTooMuchDataException>(() => StringArrayCsvConsumer.ParseLine("\"a\"b"));
        }

        [Fact]
        public void DataTableConsumer_HeaderGivesColumnsAndCrLfRecordsGiveRows()
        {
            var consumer = new DataTableCsvConsumer();
            // The first record names the columns. The CRLF inside quotes comes back as a single
            // \n, and each CRLF outside quotes ends a record.
            new IxroTro.CsvParser.CsvParser().Parse(new StringCharTokenizer("h1,h2\r\n1,\"two\r\nlines\"\r\n3,4"), consumer);

            Assert.Equal(new[] { "h1", "h2" }, new[] { consumer.Table.Columns[0].ColumnName, consumer.Table.Columns[1].ColumnName });
            Assert.Equal(2, consumer.Table.Rows.Count);
            Assert.Equal("two\nlines", consumer.Table.Rows[0]["h2"]);
            Assert.Equal("4", consumer.Table.Rows[1]["h2"]);
        }

        [Fact]
        public void CsvBuilder_LineReadsBackThroughParser()
        {
            var values = new object[] { "plain", " padded ", "comma,inside", "quote\"inside", "two\nlines", null, 42, new DateTime(2024, 1, 5, 13, 7, 9) };

            string line = CsvBuilder.BuildLine(values);

            // Null becomes an empty field, and numbers and dates are written as text. The padded,
            // comma, quote and newline values must be quoted so they survive the round trip,
            // because unquoted fields are trimmed.
            Assert.Equal(new[] { "plain", " padded ", "comma,inside", "quote\"inside", "two\nlines", "", "42", "2024-01-05 13:07:09" },
                StringArrayCsvConsumer.ParseLine(line));
        }

        [Fact]
        public void ToTabSafeText_EscapesTabsAndLineBreaks()
        {
            // Tab, CR and LF become backslash escapes, and null gives an empty string.
            Assert.Equal("a\\tb\\r\\nc", CsvBuilder.ToTabSafeText("a\tb\r\nc"));
            Assert.Equal("", CsvBuilder.ToTabSafeText(null));
        }
    }
}
