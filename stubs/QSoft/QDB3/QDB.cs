// Stands in for the maker's database access QSoft.QDB3.QDB: queries on the program's SQLite database (through
// Mono.Data.Sqlite). The database file is created with the schema file's tables when it does not exist.
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace QSoft.QDB3
{
    public class QDB
    {
        /// <summary>
        /// The database file (set at the start from the settings); a new one gets the tables of Xtream.sql beside the program.
        /// </summary>
        public static string FileDatabase = "Xtream.db";

        private readonly SqliteConnection connessione;
        private SqliteCommand comando;
        private DataTable tabella;

        public QDB()
        {
            bool nuovo = !File.Exists(FileDatabase);
            connessione = new SqliteConnection("Data Source=" + FileDatabase);
            connessione.Open();
            if (nuovo)
            {
                SetQuery(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Xtream.sql")));
                Esegui();
            }
        }

        public void SetQuery(string query)
        {
            comando = new SqliteCommand(query, connessione);
            tabella = null;
        }

        public void AddParametro(string nome, object valore) { comando.Parameters.AddWithValue(nome, valore); }

        /// <summary>
        /// Runs a query that returns no rows; the number of rows it changed.
        /// </summary>
        public int Esegui() { return comando.ExecuteNonQuery(); }

        /// <summary>
        /// The rows of the query (read once).
        /// </summary>
        public DataTable GetDataTable()
        {
            if (tabella == null)
            {
                tabella = new DataTable();
                using (IDataReader r = comando.ExecuteReader()) tabella.Load(r);
            }
            return tabella;
        }

        public string GetRecordString(int riga, string campo) { return Convert.ToString(GetDataTable().Rows[riga][campo]); }

        public void Close() { connessione.Close(); }
    }
}
