// Stand-in for the System.Data.OleDb classes that Form1 calls, and only their members that it calls.
// Mono does not implement OleDb (its constructors throw NotImplementedException), so these types are
// compiled into the program, where they take the place of System.Data's, and hand the same SQL on to
// SQLite through Mono.Data.Sqlite: the connection string names the SQLite file.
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
            Mono.Data.Sqlite.SqliteCommand command = new Mono.Data.Sqlite.SqliteCommand(CommandText, new Mono.Data.Sqlite.SqliteConnection(Connection.ConnectionString));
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
