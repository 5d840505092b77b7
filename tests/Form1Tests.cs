/*
 * Drives Form1 only through its controls: each test picks a load mode, clicks Load or a save
 * button, then checks the COUNTRY table bound to the grid, the CSV file, or the database file. The
 * constructor switches the current directory to a new temp folder before seeding it, so Query's
 * relative "country.db" and the connection string's Data Source "." both point at the same file.
 * EditGrid calls Load itself, so it must run before the mode under test is loaded or saved.
 */
namespace VCDemoPdx.Tests {
    // Each test runs Form1 on a fresh country.db made from the shipped src/country.sql, in a folder of its own.
    public class Form1Tests : System.IDisposable {
        private readonly VCDemoPdx.Form1 form;
        public Form1Tests() {
            string script = System.IO.File.ReadAllText(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "country.sql"));
            // This must come before Query(script), because the relative path would otherwise
            // create and seed country.db in the previous folder.
            System.Environment.CurrentDirectory = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString("N"))).FullName;
            Query(script);
            form = new VCDemoPdx.Form1();
            // The form is shown because PerformClick raises Click only when the button can be
            // selected, and a button on a hidden form cannot be.
            form.Show();
        }
        public void Dispose() {
            form.Dispose();
        }
        private static object Query(string sql) {
            using (Mono.Data.Sqlite.SqliteConnection connection = new Mono.Data.Sqlite.SqliteConnection("Data Source=country.db")) {
                connection.Open();
                // ExecuteScalar returns the first column of the first row, so SQLite's COUNT comes
                // back as a long, which is why the tests compare with 8L.
                return new Mono.Data.Sqlite.SqliteCommand(sql, connection).ExecuteScalar();
            }
        }
        private T Find<T>(string name) where T : System.Windows.Forms.Control {
            // Searching all children finds the radio buttons inside gbLoadMode; a missing name
            // throws on [0] rather than returning null.
            return (T)form.Controls.Find(name, true)[0];
        }
        private VCDemoPdx.dsCountry.COUNTRYDataTable Grid {
            get { return ((VCDemoPdx.dsCountry)Find<System.Windows.Forms.DataGrid>("dgRecordset").DataSource).COUNTRY; }
        }
        private void Load(string mode) {
            // Checking one radio button unchecks the others in the group, so exactly one mode is
            // set.
            Find<System.Windows.Forms.RadioButton>(mode).Checked = true;
            Find<System.Windows.Forms.Button>("btnLoad").PerformClick();
        }
        // The grid as a user leaves it after Load (Copy): a Capital edited, a row deleted, two rows typed, one with no Name.
        private void EditGrid() {
            Load("rbCopy");
            Grid.Select("Name = 'Argentina'")[0]["Capital"] = "Changed";
            Grid.Select("Name = 'Japan'")[0].Delete();
            Grid.AddCOUNTRYRow(1, "Atlantis City", null, "Atlantis", 2);
            Grid.AddCOUNTRYRow(Grid.NewCOUNTRYRow());
        }

        [Xunit.Fact]
        public void OpensWithTheLoadModesAndTheGridBoundToCountry() {
            string texts = "";
            foreach (System.Windows.Forms.RadioButton mode in Find<System.Windows.Forms.GroupBox>("gbLoadMode").Controls) {
                texts += mode.Text + (mode.Checked ? "*" : "") + " ";
            }
            Xunit.Assert.Equal("Add* Update AddUpdate Delete Copy AddNew ", texts);
            Xunit.Assert.Equal("COUNTRY", Find<System.Windows.Forms.DataGrid>("dgRecordset").DataMember);
            Xunit.Assert.Empty(Grid.Rows);
        }

        [Xunit.Fact]
        public void LoadCopyShowsEveryRowAndAddAppendsThemAgain() {
            Load("rbCopy");
            // The seeded table has six rows; a second Add loads them again to 12, and the appended
            // rows are Unchanged, so they are not pending inserts.
            Xunit.Assert.Equal(6, Grid.Rows.Count);
            Xunit.Assert.Equal("Washington, D.C.", Grid.Select("Name = 'United States'")[0]["Capital"]);
            Load("rbAdd");
            Xunit.Assert.Equal(12, Grid.Rows.Count);
            Xunit.Assert.Equal(System.Data.DataRowState.Unchanged, Grid[11].RowState);
        }

        [Xunit.Theory]
        [Xunit.InlineData("rbUpdate", 7, "Buenos Aires", 0)]
        [Xunit.InlineData("rbAddUpdate", 8, "Buenos Aires", 1)]
        [Xunit.InlineData("rbDelete", 2, "", 0)]
        [Xunit.InlineData("rbAddNew", 8, "Changed", 1)]
        [Xunit.InlineData("rbCopy", 6, "Buenos Aires", 1)]
        public void LoadAppliesTheTableToTheGridInEachMode(string mode, int rows, string argentinaCapital, int japans) {
            EditGrid();
            Load(mode);
            // Select() skips deleted rows. After EditGrid the grid shows 7 rows (6, minus Japan,
            // plus 2 typed); Update keeps those 7, AddUpdate and AddNew bring back Japan for 8.
            Xunit.Assert.Equal(rows, Grid.Select().Length);
            System.Data.DataRow[] argentina = Grid.Select("Name = 'Argentina'");
            Xunit.Assert.Equal(argentinaCapital, argentina.Length == 0 ? "" : argentina[0]["Capital"]);
            Xunit.Assert.Equal(japans, Grid.Select("Name = 'Japan'").Length);
        }

        [Xunit.Fact]
        public void SaveToCsvWritesTheShownRowsQuotedWhereNeeded() {
            System.IO.File.WriteAllText("COUNTRY.csv", "older file");
            EditGrid();
            Grid.Select("Name = 'Atlantis'")[0]["Name"] = "Say \"Hi\"";
            Find<System.Windows.Forms.Button>("btnSaveToCSV").PerformClick();
            string[] lines = System.IO.File.ReadAllLines("COUNTRY.csv");
            // There is a header plus 7 rows, because the deleted Japan row is left out and the
            // older file is replaced.
            Xunit.Assert.Equal(8, lines.Length);
            Xunit.Assert.Equal("Area,Capital,Continent,id,Name,Population", lines[0]);
            Xunit.Assert.Equal("2780400,Changed,South America,1,Argentina,45808747", lines[1]);
            Xunit.Assert.Equal("9833520,\"Washington, D.C.\",North America,6,United States,331893745", lines[5]);
            Xunit.Assert.StartsWith("1,Atlantis City,,", lines[6]);
            // Quotes inside a field are doubled and the field is wrapped in quotes.
            Xunit.Assert.EndsWith(",\"Say \"\"Hi\"\"\",2", lines[6]);
        }

        [Xunit.Fact]
        public void SaveToSqlInsertsTheTypedRowsOnce() {
            EditGrid();
            Find<System.Windows.Forms.Button>("btnSaveToSQL").PerformClick();
            Find<System.Windows.Forms.Button>("btnSaveToSQL").PerformClick();
            // The total is 6 seeded rows plus the 2 typed ones, inserted once across both clicks;
            // the edited Capital and the deleted Japan are not written.
            Xunit.Assert.Equal(8L, Query("SELECT COUNT(*) FROM COUNTRY"));
            Xunit.Assert.Equal(7L, Query("SELECT id FROM COUNTRY WHERE Name = 'Atlantis' AND Capital = 'Atlantis City' AND Continent IS NULL AND Area = 1 AND Population = 2"));
            Xunit.Assert.Equal("Buenos Aires", Query("SELECT Capital FROM COUNTRY WHERE Name = 'Argentina'"));
        }
    }
}
