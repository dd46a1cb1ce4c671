// Stand-in for the Jet 4.0 OLE DB provider (System.Data.OleDb.OleDbDataAdapter): fills DataSets and
// DataTables from SQLite through Mono.Data.Sqlite's adapter.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Fills from its SelectCommand. A closed connection is opened for the fill and closed again
    /// after it; an open one stays open. Filling a table that already has rows adds the new rows
    /// after them, and columns it lacks are added.
    /// </summary>
    public class OleDbDataAdapter
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; }

        public int Fill(DataTable dataTable)
        {
            return Fill(adapter => adapter.Fill(dataTable));
        }

        /// <summary>
        /// Fills the table named "Table".
        /// </summary>
        public int Fill(DataSet dataSet)
        {
            return Fill(adapter => adapter.Fill(dataSet));
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return Fill(adapter => adapter.Fill(dataSet, srcTable));
        }

        private int Fill(Func<SqliteDataAdapter, int> fill)
        {
            OleDbConnection connection = SelectCommand.Connection;
            bool closed = connection.State != ConnectionState.Open;
            if (closed)
                connection.Open();
            try
            {
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(SelectCommand.Prepare()))
                    return fill(adapter);
            }
            finally
            {
                if (closed)
                    connection.Close();
            }
        }
    }
}
