// Stand-in for the Jet 4.0 OLE DB provider (System.Data.OleDb.OleDbDataReader): reads the rows of
// a query on SQLite.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Forward-only reader over the rows of OleDbCommand.ExecuteReader. Columns are addressed by
    /// position (0 is the first, the ID in every table of the program).
    /// </summary>
    public class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader m_Reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            m_Reader = reader;
        }

        public bool HasRows
        {
            get { return m_Reader.HasRows; }
        }

        public object this[int ordinal]
        {
            get { return m_Reader[ordinal]; }
        }

        public bool Read()
        {
            return m_Reader.Read();
        }

        public double GetDouble(int ordinal)
        {
            return m_Reader.GetDouble(ordinal);
        }

        public object GetValue(int ordinal)
        {
            return m_Reader.GetValue(ordinal);
        }

        public void Close()
        {
            m_Reader.Close();
        }

        public void Dispose()
        {
            m_Reader.Dispose();
        }
    }
}
