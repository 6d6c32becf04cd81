/*
 * Thrown when a quoted field ends without its closing double quote.
 */
using System;

namespace IxroTro.CsvParser
{
	public class CsvParserNoTermQuoteException : Exception
	{
		public CsvParserNoTermQuoteException( string msg )
			: base( msg )
		{

		}
	}
}
