/*
 * Reads a string one character at a time, reporting both \r and \r\n as a single \n and -1 past
 * the end. A single pushed-back character, held in haveUnreadChar and unreadChar, is returned by
 * Peek and Read before the string resumes.
 */
namespace IxroTro.CsvParser
{
	public class StringCharTokenizer : ICharTokenizer
	{
		private string s;
		private int index;
		private bool haveUnreadChar;
		private int unreadChar;

		public StringCharTokenizer( string s )
		{
			this.s = s;
			this.index = 0;
			this.haveUnreadChar = false;
		}

		#region ICharTokenizer members

		public int Peek()
		{
			if( haveUnreadChar )
				return unreadChar;

			if( index < s.Length )
			{
				// Peek steps over the CR of a CRLF so the following Read returns the LF itself;
				// e.g. "a\r\nb" reads a, \n, b.
				if( s[index] == '\r' )
				{
					if( index + 1 < s.Length && s[index + 1] == '\n' )
						index += 1;

					return '\n';
				}
				else
					return s[index];
			}
			else
				return -1;
		}

		public int Read()
		{
			if( haveUnreadChar )
			{
				haveUnreadChar = false;
				return unreadChar;
			}

			if( index < s.Length )
			{
				if( s[index] == '\r' )
				{
					index += 1;

					if( index < s.Length && s[index] == '\n' )
						return s[index++];
					else
						return '\n';
				}
				else
					return s[index++];
			}
			else
			{
				index += 1;
				return -1;
			}
		}

		public void Unread( int c )
		{
			if( haveUnreadChar )
				throw new CharTokenizerException( "Unread() cannot accept more than one pushed back character" );

			haveUnreadChar = true;
			unreadChar = c;
		}
		#endregion
	}
}
