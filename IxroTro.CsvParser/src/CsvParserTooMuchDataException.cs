/*
 * Thrown when a record has extra data before its line break.
 */
using System;

namespace IxroTro.CsvParser
{
	public class CsvParserTooMuchDataException : Exception
	{
		public CsvParserTooMuchDataException(string msg)
			: base( msg )
		{

		}
	}
}
