// Stand-in for LumenWorks.Framework.IO.Csv.CsvReader (outside library, not to be had here): the
// reading is done by CsvHelper.
using System;
using System.IO;
using System.Linq;

namespace LumenWorks.Framework.IO.Csv
{
    /// <summary>
    /// Reads comma-separated records from a text reader, one at a time, optionally after a header line.
    /// </summary>
    public class CsvReader : IDisposable
    {
        private readonly CsvHelper.CsvReader _Reader;
        private readonly bool _HasHeaders;
        private string[] _Record;

        public CsvReader(TextReader reader, bool hasHeaders)
        {
            _HasHeaders = hasHeaders;
            _Reader = CsvHelper.CsvReader.Create(reader, new CsvHelper.CsvReaderOptions { Separator = ',', HasHeader = hasHeaders }, false);
        }

        /// <summary>
        /// The fields of the current record; before the first record, the number of headers.
        /// </summary>
        public int FieldCount
        {
            get { return _Record != null ? _Record.Length : GetFieldHeaders().Length; }
        }

        /// <summary>
        /// The header names (empty when the reader was made without headers).
        /// </summary>
        public string[] GetFieldHeaders()
        {
            return _HasHeaders && _Reader.Headers != null ? _Reader.Headers.ToArray() : new string[0];
        }

        /// <summary>
        /// Moves to the next record; false at the end of the data.
        /// </summary>
        public bool ReadNextRecord()
        {
            _Record = null;
            if (!_Reader.Read())
            {
                return false;
            }
            _Record = new string[_Reader.FieldCount];
            for (int i = 0; i < _Record.Length; i++)
            {
                _Record[i] = _Reader.GetString(i);
            }
            return true;
        }

        /// <summary>
        /// A field of the current record.
        /// </summary>
        public string this[int field]
        {
            get
            {
                if (_Record == null)
                {
                    throw new InvalidOperationException("No current record.");
                }
                return _Record[field];
            }
        }

        public void Dispose()
        {
            _Reader.Dispose();
        }
    }
}
