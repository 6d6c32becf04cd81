/*
 * Keeps a project's monthly figures in a typed DataTable keyed on project, year, month, code and
 * item, and moves them to and from the SQLite table monthly_data. GetDataByProjectYearMonth fills
 * a new table with one project-month's rows. Callers then look rows up with FindByKey, add rows
 * with Addmonthly_dataRow, or change extra and value through the row's setters, which are the row
 * class's only setters. Update then writes added rows as INSERTs and changed rows as UPDATEs. The
 * adapter's Connection must be set before either call.
 */
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace IxroTro.WebTools
{
    /// <summary>
    /// The project database's tables as typed data tables (the table monthly_data; schema in
    /// IxroTroDatabase.sql).
    /// </summary>
    public class ixrotroDataSet : DataSet
    {
        /// <summary>
        /// Figures per project and month: one row a metric code and item.
        /// </summary>
        public class monthly_dataDataTable : TypedTableBase<monthly_dataRow>
        {
            public monthly_dataDataTable()
            {
                TableName = "monthly_data";
                Columns.Add("project_id", typeof(int));
                Columns.Add("year", typeof(int));
                Columns.Add("month", typeof(int));
                Columns.Add("code", typeof(int));
                // item is part of the primary key, and a DataTable forbids DBNull in key columns,
                // so a metric without an item is stored as an empty string. Addmonthly_dataRow and
                // FindByKey both turn a null item into "" so that such rows can be added and
                // found.
                Columns.Add("item", typeof(string)).DefaultValue = string.Empty;
                Columns.Add("extra", typeof(string));
                Columns.Add("value", typeof(double));
                // Every column except extra rejects DBNull, so adding a row that lacks a key part
                // or a value throws.
                foreach (DataColumn column in Columns)
                    column.AllowDBNull = column.ColumnName == "extra";
                // Rows.Find in FindByKey needs this key. Adding a second row with the same five
                // values throws a ConstraintException.
                PrimaryKey = new[] { Columns["project_id"], Columns["year"], Columns["month"], Columns["code"], Columns["item"] };
            }

            public monthly_dataRow Addmonthly_dataRow(int project_id, int year, int month, int code, string item, string extra, double value)
            {
                monthly_dataRow row = (monthly_dataRow)NewRow();
                // The values must follow the column order set in the constructor. The cast to
                // object lets ?? choose between a string and DBNull, so a null extra is stored as
                // DBNull. For example, (7, 5, 3, 10, null, null, 2.5) stores item "" and extra
                // DBNull.
                row.ItemArray = new object[] { project_id, year, month, code, item ?? string.Empty, (object)extra ?? DBNull.Value, value };
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// The row of this metric and item, or null.
            /// </summary>
            public monthly_dataRow FindByKey(int project_id, int year, int month, int code, string item)
            {
                // Gives null when no row has this key. The item is mapped to "" as in
                // Addmonthly_dataRow, so passing null finds a row that was added without an item.
                return (monthly_dataRow)Rows.Find(new object[] { project_id, year, month, code, item ?? string.Empty });
            }

            /// <summary>
            /// NewRow and the adapter's Fill build rows through this override, so every row is a
            /// monthly_dataRow and the casts in Addmonthly_dataRow and FindByKey hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new monthly_dataRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(monthly_dataRow);
            }
        }

        public class monthly_dataRow : DataRow
        {
            internal monthly_dataRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int project_id { get { return (int)this["project_id"]; } }
            public int year { get { return (int)this["year"]; } }
            public int month { get { return (int)this["month"]; } }
            public int code { get { return (int)this["code"]; } }
            public string item { get { return (string)this["item"]; } }

            public string extra
            {
                // Maps DBNull to null when reading and null to DBNull when writing, matching how
                // Addmonthly_dataRow stores extra.
                get { return IsNull("extra") ? null : (string)this["extra"]; }
                set { this["extra"] = (object)value ?? DBNull.Value; }
            }

            public double value
            {
                get { return (double)this["value"]; }
                set { this["value"] = value; }
            }
        }
    }
}

namespace IxroTro.WebTools.ixrotroDataSetTableAdapters
{
    /// <summary>
    /// Reads a project's month of monthly_data and writes the rows added or changed back, through
    /// Connection (which it opens and closes as needed).
    /// </summary>
    public class monthly_dataTableAdapter
    {
        /// <summary>
        /// DbDataAdapter opens this connection for Fill and Update when it is closed and closes it
        /// afterwards; a connection that is already open stays open.
        /// </summary>
        public SqliteConnection Connection { get; set; }

        public ixrotroDataSet.monthly_dataDataTable GetDataByProjectYearMonth(int project_id, int year, int month)
        {
            ixrotroDataSet.monthly_dataDataTable table = new ixrotroDataSet.monthly_dataDataTable();
            // The filter values go in as parameters, not as text joined into the SQL.
            SqliteCommand select = new SqliteCommand(
                "SELECT project_id, year, month, code, item, extra, value FROM monthly_data WHERE project_id = @project_id AND year = @year AND month = @month",
                Connection);
            select.Parameters.AddWithValue("@project_id", project_id);
            select.Parameters.AddWithValue("@year", year);
            select.Parameters.AddWithValue("@month", month);
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(select))
            {
                // Fill accepts the rows it loads, which leaves them unchanged, so a later Update
                // writes only rows that were added or changed after this call.
                adapter.Fill(table);
            }
            return table;
        }

        /// <summary>
        /// Inserts the added rows and updates the changed ones; returns how many rows were written.
        /// </summary>
        public int Update(ixrotroDataSet.monthly_dataDataTable table)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter())
            {
                // The UPDATE finds the row by all five key columns and changes only extra and
                // value. After writing, the adapter accepts each row, so calling Update a second
                // time with no new changes writes 0 rows.
                adapter.InsertCommand = Command("INSERT INTO monthly_data (project_id, year, month, code, item, extra, value) VALUES (@project_id, @year, @month, @code, @item, @extra, @value)",
                    "project_id", "year", "month", "code", "item", "extra", "value");
                adapter.UpdateCommand = Command("UPDATE monthly_data SET extra = @extra, value = @value WHERE project_id = @project_id AND year = @year AND month = @month AND code = @code AND item = @item",
                    "project_id", "year", "month", "code", "item", "extra", "value");
                return adapter.Update(table);
            }
        }

        /// <summary>
        /// Each parameter is named "@" plus the column and has SourceColumn set to that column, so
        /// for every row the adapter copies that row's current value of the column into the
        /// parameter. The parameter types are not set and come from the values.
        /// </summary>
        private SqliteCommand Command(string sql, params string[] columns)
        {
            SqliteCommand command = new SqliteCommand(sql, Connection);
            foreach (string column in columns)
            {
                SqliteParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@" + column;
                parameter.SourceColumn = column;
                command.Parameters.Add(parameter);
            }
            return command;
        }
    }
}
