using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using IxroTro.WebTools.ixrotroDataSetTableAdapters;
using Mono.Data.Sqlite;

namespace IxroTro.WebTools
{
    /// <summary>
    /// The project database: monthly figures per project (Google Analytics reports, key-phrase
    /// scores) in a local SQLite file. The file and its tables are made on first use, from the
    /// schema IxroTroDatabase.sql that ships inside this assembly.
    /// </summary>
    public static partial class IxroTroDatabase
    {
        private static string _DatabasePath;

        /// <summary>
        /// The database file: the appSettings value "IxroTroDatabasePath" of the program's
        /// configuration when there is one, else "IxroTro/ixrotro.sqlite" in the user's application
        /// data folder. Setting it points every later connection at another file.
        /// </summary>
        public static string DatabasePath
        {
            get
            {
                if (_DatabasePath == null)
                {
                    _DatabasePath = ConfigurationManager.AppSettings["IxroTroDatabasePath"];
                    if (string.IsNullOrEmpty(_DatabasePath))
                        _DatabasePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "IxroTro", "ixrotro.sqlite");
                }
                return _DatabasePath;
            }
            set { _DatabasePath = value; }
        }

        /// <summary>
        /// A closed connection to the database file at DatabasePath, which is made, with its
        /// tables, if it is not there yet.
        /// </summary>
        public static SqliteConnection GetAlwaysLocalConnection()
        {
            string path = DatabasePath;
            string directory = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(directory);
            SqliteConnection connection = new SqliteConnection("Data Source=" + path + ";Version=3;");
            connection.Open();
            try
            {
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("IxroTro.WebTools.IxroTroDatabase.sql"))
                using (StreamReader reader = new StreamReader(stream))
                using (SqliteCommand schema = new SqliteCommand(reader.ReadToEnd(), connection))
                {
                    schema.ExecuteNonQuery();
                }
            }
            finally
            {
                connection.Close();
            }
            return connection;
        }

        /// <summary>
        /// Sets the month's total of a metric (code) in table, a project's month of monthly_data.
        /// </summary>
        public static void UpdateYearMonthReportTable(ixrotroDataSet.monthly_dataDataTable table, int projectId, int year, int month, int code, double value, bool replace)
        {
            UpdateYearMonthReportTable(table, projectId, year, month, code, string.Empty, null, value, replace);
        }

        /// <summary>
        /// Sets the figure of a metric (code) for one item (key) with its note (extra) in table. A
        /// figure already there is overwritten only when replace is set; otherwise it is kept, so a
        /// month can be filled in without changing what it holds.
        /// </summary>
        public static void UpdateYearMonthReportTable(ixrotroDataSet.monthly_dataDataTable table, int projectId, int year, int month, int code, string key, string extra, double value, bool replace)
        {
            ixrotroDataSet.monthly_dataRow row = table.FindByKey(projectId, year, month, code, key);
            if (row == null)
            {
                table.Addmonthly_dataRow(projectId, year, month, code, key, extra, value);
            }
            else if (replace)
            {
                row.extra = extra;
                row.value = value;
            }
        }

        /// <summary>
        /// Stores the key-phrase project's figures for a month: its search score (code 24) and
        /// search potential (25), and the search score of each enabled phrase that has been
        /// searched (26, with "position/change" as the note). Figures already there are replaced.
        /// </summary>
        public static void UpdateFromKeywords(int projectId, KeyPhraseCollection keyPhrases, int year, int month)
        {
            monthly_dataTableAdapter adapter = new monthly_dataTableAdapter();
            adapter.Connection = GetAlwaysLocalConnection();
            ixrotroDataSet.monthly_dataDataTable table = adapter.GetDataByProjectYearMonth(projectId, year, month);

            keyPhrases.CalcScores();
            UpdateYearMonthReportTable(table, projectId, year, month, 24, keyPhrases.SearchScore, true);
            UpdateYearMonthReportTable(table, projectId, year, month, 25, keyPhrases.SearchPotential, true);
            foreach (KeyPhrase phrase in keyPhrases)
            {
                if (phrase.Enabled && phrase.LastChecked.HasValue)
                {
                    string positionChange = (phrase.Position.HasValue ? phrase.Position.Value.ToString() : "-") + "/" + (phrase.PositionChange.HasValue ? phrase.PositionChange.Value.ToString() : "-");
                    UpdateYearMonthReportTable(table, projectId, year, month, 26, phrase.Phrase, positionChange, phrase.SearchScore, true);
                }
            }
            adapter.Update(table);
        }
    }
}
