/*
 * Base parser error type that carries only a message string.
 */
using System;

namespace IxroTro.CsvParser
{
	public class CsvParserException : Exception
	{
		public CsvParserException(string msg) : base(msg)
		{
		}
	}
}
