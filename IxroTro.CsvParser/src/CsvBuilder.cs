/*
 * Turns values into one comma-separated line, quoting a field only when its text would otherwise
 * be misread. BuildLine joins fields through ToCsvSafeText, which formats dates with DateFormat
 * and doubles embedded quotes, while ToTabSafeText escapes tabs and line breaks with backslashes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IxroTro.CsvParser
{
	public class CsvBuilder
	{
		/// <summary>
		/// The separator that BuildLine writes between fields.
		/// </summary>
		public const string CsvSeperator = ",";
		public const string DateFormat = @"yyyy'-'MM'-'dd HH':'mm':'ss";

		public static string BuildLine( IEnumerable<object> items )
		{
			StringBuilder sb = new StringBuilder();

			bool first = true;

			foreach( object obj in items )
			{

				// No separator goes before the first field, so an empty sequence yields an empty
				// string.
				if( first ) first = false;
				else sb.Append( CsvSeperator );

				sb.Append( ToCsvSafeText( obj ) );
			}


			return sb.ToString();
		}

		public static string ToCsvSafeText( object value )
		{
			return ToCsvSafeText( value, false );
		}

		public static string ToTabSafeText( string text )
		{
			if( text == null ) return string.Empty;

			return text.Replace( "\t", "\\t" ).Replace( "\n", "\\n" ).Replace( "\r", "\\r" );
		}

		public static string ToCsvSafeText( object val, bool alwaysQuote )
		{
			if( val == null )
			{
				if( !alwaysQuote )
					return string.Empty;
				else
					return "\"\"";
			}

			string text = null;
			if( val is DateTime )
				text = ((DateTime)val).ToString( DateFormat );
			else
				text = val.ToString();

			bool quote = alwaysQuote;

			// Edge spaces force quoting too, so they survive; e.g. a,b becomes "a,b" and say "hi"
			// becomes "say ""hi""", with any CR dropped.
			if( text.StartsWith( " " ) ||
			    text.EndsWith( " " ) ||
			    text.Contains( "," ) ||
			    text.Contains( "\"" ) ||
			    text.Contains( "\n" ) ||
			    text.Contains( "\r" ) )
				quote = true;

			if( quote )
				return "\"" + text.Replace( "\"", "\"\"" ).Replace( "\r", "" ) + "\"";
			else
				return text;
		}
	}
}
