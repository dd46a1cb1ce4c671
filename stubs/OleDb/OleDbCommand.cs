// Stand-in for the Jet 4.0 OLE DB provider (System.Data.OleDb.OleDbCommand): runs the program's
// Access SQL on SQLite, translating the few Access forms that SQLite does not know.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// A statement on a connection that must be open when it runs. Parameters are bound in the
    /// order they were added, to "?" markers or to "@name" markers of the same name. Text that
    /// SQLite would reject is translated first:
    /// - CREATE TABLE: "ID AUTOINCREMENT Primary Key" becomes "ID INTEGER PRIMARY KEY AUTOINCREMENT",
    ///   and text columns compare without regard to case, as in Jet (COLLATE NOCASE);
    /// - a date literal #MM-dd-yy# becomes the text SQLite holds a date as, e.g. #03-15-24# gives
    ///   '2024-03-15 00:00:00' (two-digit years up to 29 are 20xx, the others 19xx);
    /// - INSERT INTO t (columns) SELECT F1, F2, ... FROM [Text;...;DATABASE=folder].[file.csv], the
    ///   Jet text driver, reads the file itself: one row per line, fields separated by ';', Fn being
    ///   the n-th field and an empty field NULL; a field between double quotes may hold ';' and
    ///   doubled quotes.
    /// </summary>
    public class OleDbCommand
    {
        private static readonly Regex s_AutoIncrement = new Regex(@"\bAUTOINCREMENT\s+Primary\s+Key\b", RegexOptions.IgnoreCase);
        private static readonly Regex s_TextColumn = new Regex(@"\b(TEXT\s*\(\s*\d+\s*\)|LONGTEXT)", RegexOptions.IgnoreCase);
        // A quoted string is matched as a whole and kept, so a '#' inside one is never read as a date.
        private static readonly Regex s_DateLiteral = new Regex(@"'(?:[^']|'')*'|#(\d{1,2}-\d{1,2}-\d{2})#");
        private static readonly Regex s_TextImport = new Regex(
            @"^\s*INSERT\s+INTO\s+(?<table>\S+)\s*\((?<columns>[^)]*)\)\s*SELECT\s+(?<fields>.*?)\s+FROM\s+\[Text;(?<options>[^\]]*)\]\.\[(?<file>[^\]]+)\]\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly string m_CommandText;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            m_CommandText = cmdText;
            Connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public OleDbParameterCollection Parameters { get; }

        internal OleDbConnection Connection { get; }

        public int ExecuteNonQuery()
        {
            Match import = s_TextImport.Match(m_CommandText);
            if (import.Success)
                return ImportTextFile(import);
            return Prepare().ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Connection.Keep(Prepare().ExecuteReader()));
        }

        /// <summary>
        /// Integers that fit come back as Int32, as Jet gives COUNT(*); SQLite gives all integers as Int64.
        /// </summary>
        public object ExecuteScalar()
        {
            object value = Prepare().ExecuteScalar();
            if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue)
                return (int)(long)value;
            return value;
        }

        /// <summary>
        /// The translated statement with its parameters, on the open connection.
        /// </summary>
        internal SqliteCommand Prepare()
        {
            SqliteCommand command = Connection.Keep(new SqliteCommand(Translate(m_CommandText), Connection.Sqlite));
            foreach (OleDbParameter parameter in Parameters.Items)
                command.Parameters.Add(new SqliteParameter(parameter.Name, parameter.Value));
            return command;
        }

        private static string Translate(string sql)
        {
            if (sql.TrimStart().StartsWith("CREATE TABLE", StringComparison.OrdinalIgnoreCase))
            {
                sql = s_AutoIncrement.Replace(sql, "INTEGER PRIMARY KEY AUTOINCREMENT");
                sql = s_TextColumn.Replace(sql, "$1 COLLATE NOCASE");
            }
            return s_DateLiteral.Replace(sql, m => m.Groups[1].Success
                ? "'" + DateTime.ParseExact(m.Groups[1].Value, "M-d-yy", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd HH:mm:ss") + "'"
                : m.Value);
        }

        private int ImportTextFile(Match import)
        {
            string folder = "";
            foreach (string option in import.Groups["options"].Value.Split(';'))
                if (option.Trim().StartsWith("DATABASE=", StringComparison.OrdinalIgnoreCase))
                    folder = option.Trim().Substring("DATABASE=".Length);
            string file = Path.Combine(OleDbConnection.NativePath(folder), import.Groups["file"].Value);

            string[] fields = import.Groups["fields"].Value.Split(',');
            int[] fieldIndex = new int[fields.Length];
            string[] markers = new string[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                // F1 is the first field of a line.
                fieldIndex[i] = int.Parse(fields[i].Trim().Substring(1)) - 1;
                markers[i] = "?";
            }

            int rows = 0;
            using (SqliteTransaction transaction = Connection.Sqlite.BeginTransaction())
            using (SqliteCommand insert = new SqliteCommand("INSERT INTO " + import.Groups["table"].Value + " (" + import.Groups["columns"].Value + ") VALUES (" + string.Join(", ", markers) + ")", Connection.Sqlite, transaction))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    if (line.Length == 0)
                        continue;
                    List<string> values = SplitLine(line);
                    insert.Parameters.Clear();
                    foreach (int index in fieldIndex)
                        insert.Parameters.Add(new SqliteParameter { Value = index < values.Count && values[index].Length > 0 ? values[index] : (object)DBNull.Value });
                    rows += insert.ExecuteNonQuery();
                }
                transaction.Commit();
            }
            return rows;
        }

        private static List<string> SplitLine(string line)
        {
            List<string> values = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                if (quoted && line[i] == '"' && i + 1 < line.Length && line[i + 1] == '"')
                    field.Append(line[++i]);
                else if (line[i] == '"' && (quoted || field.Length == 0))
                    quoted = !quoted;
                else if (line[i] == ';' && !quoted)
                {
                    values.Add(field.ToString());
                    field.Clear();
                }
                else
                    field.Append(line[i]);
            }
            values.Add(field.ToString());
            return values;
        }
    }
}
