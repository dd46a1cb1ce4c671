// Stand-in for the Jet 4.0 OLE DB provider (System.Data.OleDb.OleDbConnection): the program's .mdb
// files are SQLite files here, opened through Mono.Data.Sqlite.
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// A connection to the file named by Data Source in a Jet connection string; the other keys
    /// (Provider) are not used. A missing file fails on Open, as with Jet, instead of creating an
    /// empty database. Close frees the SQLite commands and readers made on the connection, so the
    /// file is not held open between uses.
    /// </summary>
    public class OleDbConnection : IDisposable
    {
        private SqliteConnection m_Sqlite;
        private readonly List<IDisposable> m_Opened = new List<IDisposable>();

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return m_Sqlite == null ? ConnectionState.Closed : m_Sqlite.State; }
        }

        public void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            Close();
            m_Sqlite = new SqliteConnection("Data Source=" + DataSourceFile(ConnectionString) + ";FailIfMissing=True");
            m_Sqlite.Open();
        }

        /// <summary>
        /// Does nothing on a connection that is not open.
        /// </summary>
        public void Close()
        {
            for (int i = m_Opened.Count - 1; i >= 0; i--)
                m_Opened[i].Dispose();
            m_Opened.Clear();
            if (m_Sqlite != null)
            {
                m_Sqlite.Dispose();
                m_Sqlite = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// "Tables" (restrictions: catalog, schema, table name, table type) and "COLUMNS", both read
        /// from sqlite_master and pragma table_info; table names match without regard to case.
        /// </summary>
        public DataTable GetSchema(string collectionName)
        {
            return Sqlite.GetSchema(collectionName);
        }

        public DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            return Sqlite.GetSchema(collectionName, restrictionValues);
        }

        internal SqliteConnection Sqlite
        {
            get
            {
                if (State != ConnectionState.Open)
                    throw new InvalidOperationException("The connection is not open.");
                return m_Sqlite;
            }
        }

        /// <summary>
        /// Keeps a command or reader made on this connection, to be disposed on Close.
        /// </summary>
        internal T Keep<T>(T item) where T : IDisposable
        {
            m_Opened.Add(item);
            return item;
        }

        /// <summary>
        /// The file of "Data Source=..." with the Windows separators of the program's paths made
        /// native, e.g. "/opt/bro\DataBases\BROdeLuxe.mdb" becomes "/opt/bro/DataBases/BROdeLuxe.mdb".
        /// </summary>
        internal static string DataSourceFile(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                int pos = part.IndexOf('=');
                if (pos > 0 && part.Substring(0, pos).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    return NativePath(part.Substring(pos + 1).Trim());
            }
            throw new ArgumentException("The connection string names no Data Source: " + connectionString);
        }

        internal static string NativePath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
