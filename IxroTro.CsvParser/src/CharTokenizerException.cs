/*
 * Signals misuse of a character tokenizer, such as a second pushback.
 */
using System;

namespace IxroTro.CsvParser
{
	public class CharTokenizerException : Exception
	{
		public CharTokenizerException(string msg) : base(msg)
		{
		}
	}
}
