/*
 * Character source with lookahead and one pushback; -1 marks end of input.
 */
namespace IxroTro.CsvParser
{
	public interface ICharTokenizer
	{
		int Peek();
		int Read();
		void Unread( int c );
	}
}
