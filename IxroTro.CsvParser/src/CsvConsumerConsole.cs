/*
 * Prints each field in square brackets on its own console line, plus markers at end of record and
 * end of file.
 */
using System;

namespace IxroTro.CsvParser
{
	public class CsvConsumerConsole : ICsvConsumer
	{
		public void ConsumeField( string s )
		{
			Console.WriteLine( '[' + s + ']' );
		}

		public void SignalEndOfRecord()
		{
			Console.WriteLine( "[end of record]" );
		}

		public void SignalEndOfFile()
		{
			Console.WriteLine( "[end of file]" );
		}
	}
}
