/*
 * Receives each parsed field in order, then end-of-record and end-of-file signals.
 */
namespace IxroTro.CsvParser
{
	public interface ICsvConsumer
	{
		void ConsumeField( string s );
		void SignalEndOfRecord();
		void SignalEndOfFile();
	}
}
