// Stand-in for the System.Data.OleDb classes that Form1 calls, and only their members that it calls.
// Mono does not implement OleDb (its constructors throw NotImplementedException), so these types are
// compiled into the program, where they take the place of System.Data's, and hand the same SQL on to
// SQLite through Mono.Data.Sqlite. As with Jet's Paradox driver, the connection string names a Provider and, as its
// Data Source, the folder of the COUNTRY table's file country.db, which here is an SQLite file.
namespace System.Data.OleDb {
    public enum OleDbType {
        Integer,
        VarWChar
    }

    public class OleDbConnection {
        public string ConnectionString { get; set; }
    }

    public class OleDbParameter {
        internal System.Data.DbType DbType;
        internal string SourceColumn;
        /// <summary>
        /// This stub ignores the name and size, whereas System.Data's OleDbParameter keeps them as
        /// ParameterName and Size.
        /// </summary>
        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn) {
            DbType = dataType == OleDbType.Integer ? System.Data.DbType.Int32 : System.Data.DbType.String;
            SourceColumn = srcColumn;
        }
    }

    public class OleDbCommand {
        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public System.Collections.Generic.List<OleDbParameter> Parameters = new System.Collections.Generic.List<OleDbParameter>();

        internal Mono.Data.Sqlite.SqliteCommand ToSqlite() {
            System.Data.Common.DbConnectionStringBuilder settings = new System.Data.Common.DbConnectionStringBuilder();
            settings.ConnectionString = Connection.ConnectionString;
            if (!settings.ContainsKey("Provider")) {
                throw new System.ArgumentException("The connection string names no OLE DB Provider.");
            }
            Mono.Data.Sqlite.SqliteCommand command = new Mono.Data.Sqlite.SqliteCommand(CommandText, new Mono.Data.Sqlite.SqliteConnection("Data Source=" + System.IO.Path.Combine((string)settings["Data Source"], "country.db")));
            foreach (OleDbParameter parameter in Parameters) {
                // OleDb binds its '?' parameters by position, as SQLite does with unnamed ones.
                command.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter(parameter.DbType, parameter.SourceColumn));
            }
            return command;
        }
    }

    public class OleDbDataAdapter {
        public OleDbCommand SelectCommand { get; set; }
        public OleDbCommand InsertCommand { get; set; }

        public int Fill(System.Data.DataTable dataTable) {
            return new Mono.Data.Sqlite.SqliteDataAdapter(SelectCommand.ToSqlite()).Fill(dataTable);
        }
        public int Update(System.Data.DataRow[] dataRows) {
            Mono.Data.Sqlite.SqliteDataAdapter adapter = new Mono.Data.Sqlite.SqliteDataAdapter();
            adapter.InsertCommand = InsertCommand.ToSqlite();
            return adapter.Update(dataRows);
        }
    }
}
