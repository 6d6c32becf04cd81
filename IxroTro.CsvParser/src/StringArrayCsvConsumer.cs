using System.Collections.Generic;

namespace IxroTro.CsvParser
{
	public class StringArrayCsvConsumer : ICsvConsumer
	{
		public List<string> StringArray = new List<string>();

		/// <summary>
		/// Parses one line into its fields, including fields from any later records.
		/// </summary>
		public static List<string> ParseLine( string line )
		{
			return ParseLine( line, false );
		}

		/// <summary>
		/// With the flag set, a quote inside a quoted field is kept as text unless a comma, a line
		/// break or the end of the line follows it.
		/// </summary>
		public static List<string> ParseLine( string line, bool useUnEscapedDoubleQuotesHack )
		{
			CsvParser parser = new CsvParser();
			parser.UseUnEscapedDoubleQuotesHack = useUnEscapedDoubleQuotesHack;

			StringCharTokenizer tokenizer = new StringCharTokenizer( line );

			StringArrayCsvConsumer stringArrayCsvConsumer = new StringArrayCsvConsumer();

			parser.Parse( tokenizer, stringArrayCsvConsumer );

			return stringArrayCsvConsumer.StringArray;
		}

		public StringArrayCsvConsumer()
		{
		}

		#region ICsvConsumer Members

		public void ConsumeField( string s )
		{
			StringArray.Add( s );
		}

		/// <summary>
		/// Record boundaries are ignored, so several records end up in one flat list.
		/// </summary>
		public void SignalEndOfRecord()
		{

		}

		public void SignalEndOfFile()
		{

		}
		#endregion
	}
}
