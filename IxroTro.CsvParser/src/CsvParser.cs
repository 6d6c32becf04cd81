using System;
using System.Linq;
using System.Text;

namespace IxroTro.CsvParser
{
	public class CsvParser
	{
		public bool UseUnEscapedDoubleQuotesHack;

		public void Parse( ICharTokenizer reader, ICsvConsumer consumer )
		{
			parseCsvFile( reader, consumer );
		}

		/// <summary>
		/// An empty input gives no records, only the end-of-file signal.
		/// </summary>
		private void parseCsvFile( ICharTokenizer reader, ICsvConsumer consumer )
		{
			while( reader.Peek() != -1 )
				parseCsvRecord( reader, consumer );

			consumer.SignalEndOfFile();
		}

		private void parseCsvRecord( ICharTokenizer reader, ICsvConsumer consumer )
		{
			parseCsvStringList( reader, consumer );

			int ch = reader.Read();

			// End of input ends the last record; -1 is pushed back so the loop in parseCsvFile
			// sees it and stops.
			if (ch == -1)
			{
				reader.Unread(ch);
				ch = '\n';
			}

			// Any other character here means text followed the closing quote, as in "a"b.
			if (ch != '\n' )
				throw new CsvParserTooMuchDataException("End of record was expected but more data exists.");

			consumer.SignalEndOfRecord();
		}

		private void parseCsvStringList( ICharTokenizer reader, ICsvConsumer consumer )
		{
			parseRawString( reader, consumer );

			int ch;
			// The character that stopped the list is pushed back so parseCsvRecord can check it.
			while( ( ch = reader.Read() ) == ',' )
				parseRawString( reader, consumer );

			reader.Unread( ch );
		}

		private bool isSpace( int c )
		{
			return ( c == ' ' || c == '\t' );
		}

		private void parseOptionalSpaces( ICharTokenizer reader )
		{
			int ch;

			while( isSpace( ( ch = reader.Read() ) ) )
			{
			}

			reader.Unread( ch );
		}

		private void parseRawString( ICharTokenizer reader, ICsvConsumer consumer )
		{
			parseOptionalSpaces( reader );

			// Spaces after an empty field were already read by the first call.
			if( parseRawField( reader, consumer ) )
				parseOptionalSpaces( reader );
		}

		private bool parseRawField( ICharTokenizer reader, ICsvConsumer consumer )
		{
			string field;

			if( parseQuotedField( reader, out field ) )
			{
				consumer.ConsumeField( field );
				return true;
			}

			if( parseSimpleField( reader, out field ) )
			{
				consumer.ConsumeField( field );
				return true;
			}

			// An empty field still counts, so "a,,b" gives three fields.
			consumer.ConsumeField( string.Empty );
			return false;
		}

		private bool parseQuotedField( ICharTokenizer reader, out string field )
		{
			// Either the first character in the field is a double quote or we get nothing.

			int ch = reader.Read();

			if( ch != '"' )
			{
				reader.Unread( ch );
				field = null;
				return false;
			}

			field = parseEscapedField( reader );

			// parseEscapedField leaves the closing quote unread, so it is read and checked here.
			ch = reader.Read();
			if( ch != '"' )
			{
				reader.Unread( ch );
				throw new CsvParserNoTermQuoteException( "Quoted field has no terminating double quote" );
			}

			return true;
		}

		private string parseEscapedField( ICharTokenizer reader )
		{
			if( UseUnEscapedDoubleQuotesHack ) return parseEscapedFieldUnEscapedDoubleQuotesHack( reader );

			/* This is the real meat of CSV, where embedded double quotes are
			 * protected by doubling them.  If we see a double quote in the field
			 * we accept it if the next character is also a double quote.
			*/

			var sb = new StringBuilder();

			parseSubField( reader, sb );

			int ch;

			// A pair of quotes becomes one quote; a single quote ends the field and is pushed
			// back.
			while( ( ch = reader.Read() ) == '"' && reader.Peek() == '"' )
			{
				reader.Read();
				sb.Append( '"' );
				parseSubField( reader, sb );
			}

			reader.Unread( ch );

			return sb.ToString();
		}

		private string parseEscapedFieldUnEscapedDoubleQuotesHack( ICharTokenizer reader )
		{
			var sb = new StringBuilder();

			parseSubField( reader, sb );

			int ch;


			// In this mode the field ends only at a quote followed by a comma, a line break or end
			// of input; any other quote is kept as text.
			while( ( ch = reader.Read() ) == '"' && reader.Peek() != ',' && reader.Peek() != '\n' && reader.Peek() != -1 )
			{
				sb.Append( (char)ch );
				parseSubField( reader, sb );
			}

			reader.Unread( ch );

			return sb.ToString();
		}

		private void parseSubField( ICharTokenizer reader, StringBuilder sb )
		{
			int ch;

			// Line breaks are kept, so a quoted field may span several lines.
			while( ( ch = reader.Read() ) != '"' && ch != -1 )
				sb.Append( (Char)ch );

			reader.Unread( ch );
		}

		private bool isBadSimpleFieldChar( int c )
		{
			return ( c == ',' || c == '\n' || c == -1 );
		}

		/// <summary>
		/// Spaces inside the field are kept; trailing ones are taken off here.
		/// </summary>
		private bool parseSimpleField( ICharTokenizer reader, out string field )
		{
			StringBuilder sb = null;
			bool gotone = false;

			int ch;

			while( !isBadSimpleFieldChar( ( ch = reader.Read() ) ) )
			{
				if( !gotone )
				{
					sb = new StringBuilder();
					gotone = true;
				}

				sb.Append( (char)ch );
			}

			reader.Unread( ch );

			if( gotone )
				field = sb.ToString().TrimEnd( ' ', '\t' );
			else
				field = null;

			return gotone;
		}
	}
}
