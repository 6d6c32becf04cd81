/*
 * Builds a DataTable from parser callbacks: the first record's fields become string columns, and
 * each later record fills one row by field position.
 */
using System.Data;

namespace IxroTro.CsvParser
{
	public class DataTableCsvConsumer : ICsvConsumer
	{
		public DataTable Table = new DataTable();

		private DataRow CurrentDataRow;

		private int fieldIndex;
		private int rowIndex;

		public DataTableCsvConsumer()
		{
		}

		#region ICsvConsumer Members

		public void ConsumeField( string s )
		{
			if( rowIndex == 0 )
				Table.Columns.Add( s, typeof( string ) );
			else
			{
				// The row is created at a record's first field and added at end of record, then
				// cleared.
				if( CurrentDataRow == null )
					CurrentDataRow = Table.NewRow();

				CurrentDataRow[fieldIndex] = s;
			}

			fieldIndex += 1;
		}

		public void SignalEndOfRecord()
		{
			if( CurrentDataRow != null )
			{
				Table.Rows.Add( CurrentDataRow );
				CurrentDataRow = null;
			}

			rowIndex += 1;
			fieldIndex = 0;
		}

		public void SignalEndOfFile()
		{
		}
		#endregion
	}
}
