// Stand-in for the ACE OLE DB provider (Microsoft.ACE.OLEDB.12.0) that reads the workbook: it is
// Windows-only, and Mono's System.Data.OleDb throws NotImplementedException. It holds only the
// members that formreport.load_data2 calls. Open reads the .xlsx named by the connection string's
// Data Source with ExcelDataReader, the first row giving the column names (HDR=YES, a '.' turned
// into '#' as ACE does), and puts each sheet into a table of an in-memory SQLite database
// (Mono.Data.Sqlite), named as ACE names the sheet. The program's SELECT then runs on SQLite.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using ExcelDataReader;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnection
    {
        private readonly string workbook;
        private readonly List<string> tables = new List<string>();
        internal readonly SqliteConnection sqlite = new SqliteConnection("Data Source=:memory:");

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(Year));
        }

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            workbook = (string)builder["Data Source"];
        }

        public void Open()
        {
            sqlite.Open();
            using (FileStream stream = File.Open(workbook, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    string table = reader.Name.Contains(" ") ? "'" + reader.Name + "$'" : reader.Name + "$";
                    tables.Add(table);
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++)
                            row[i] = reader.GetValue(i);
                        rows.Add(row);
                    }
                    Load(table, rows);
                } while (reader.NextResult());
            }
        }

        /// <summary>
        /// Makes a table of a sheet's rows, the first row its column names (an empty one is F and
        /// its column's number, as in ACE). The program writes the sheet as ['Sheet1$'], so the
        /// table's name holds the quotes. A column of dates only is a DATETIME column, of numbers
        /// only a REAL one, and any other is text, as IMEX=1 reads it.
        /// </summary>
        private void Load(string table, List<object[]> rows)
        {
            if (rows.Count == 0) return;
            string name = "['" + table.Trim('\'') + "']";
            string[] columns = new string[rows[0].Length];
            for (int i = 0; i < columns.Length; i++)
            {
                string header = Convert.ToString(rows[0][i]).Replace('.', '#');
                List<object> values = rows.Skip(1).Select(r => r[i]).Where(v => v != null).ToList();
                string type = values.Count > 0 && values.All(v => v is DateTime) ? "DATETIME"
                    : values.Count > 0 && values.All(v => v is double) ? "REAL" : "TEXT";
                if (type == "TEXT")
                    foreach (object[] row in rows.Skip(1))
                        row[i] = row[i] == null ? null : Convert.ToString(row[i]);
                columns[i] = "[" + (header.Length == 0 ? "F" + (i + 1) : header) + "] " + type + " COLLATE NOCASE";
            }
            Execute("CREATE TABLE " + name + " (" + string.Join(", ", columns) + ")");
            string insert = "INSERT INTO " + name + " VALUES (" + string.Join(", ", columns.Select(c => "?")) + ")";
            using (SqliteTransaction transaction = sqlite.BeginTransaction())
            {
                foreach (object[] row in rows.Skip(1))
                    Execute(insert, row.Select(v => v ?? DBNull.Value).ToArray());
                transaction.Commit();
            }
        }

        private void Execute(string sql, params object[] values)
        {
            using (SqliteCommand command = new SqliteCommand(sql, sqlite))
            {
                foreach (object value in values)
                    command.Parameters.Add(new SqliteParameter { Value = value });
                command.ExecuteNonQuery();
            }
        }

        public void Close()
        {
            sqlite.Close();
        }

        /// <summary>One row per sheet, with its name in TABLE_NAME.</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable result = new DataTable();
            result.Columns.Add("TABLE_NAME", typeof(string));
            foreach (string table in tables)
                result.Rows.Add(table);
            return result;
        }

        /// <summary>YEAR(x): the year of a date cell, as text, so that it compares with '2016' as in ACE.</summary>
        [SqliteFunction(Name = "YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class Year : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime date;
                return DateTime.TryParse(Convert.ToString(args[0]), out date) ? date.Year.ToString("0000") : null;
            }
        }
    }

    public class OleDbDataAdapter
    {
        public SqliteCommand SelectCommand { get; }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            SelectCommand = new SqliteCommand(selectCommandText, connection.sqlite);
        }

        public int Fill(DataTable dataTable)
        {
            return new SqliteDataAdapter(SelectCommand).Fill(dataTable);
        }
    }
}
