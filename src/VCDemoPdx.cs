/// <summary>
/// Runs a Windows Forms program that merges country rows read through an OLE DB adapter into an
/// in-memory typed table, then writes that table to a CSV file or back through the adapter. Main
/// starts Form1. Its Load button fills a fresh table from the adapter and, depending on the checked
/// radio button, appends, overwrites or removes rows of dsCountry1.COUNTRY by matching on Name. The
/// CSV button writes a header of column names followed by every non-deleted row, and the SQL button
/// passes only rows in the Added state to the adapter. dsCountry and its nested table, row and
/// event types give that table typed columns and accessors. Every construction, clone or schema
/// read ends in InitVars, which rebinds the cached column fields to the current Columns collection.
/// </summary>
internal class Module {
    /// <summary>
    /// Windows Forms needs a single-threaded apartment on the UI thread for features such as the
    /// clipboard, drag-and-drop and common dialogs.
    /// </summary>
    [System.STAThread]
    public static int Main() {
        // Run shows the form and blocks in the message loop until that form closes, so 0 is
        // returned only after the window is gone.
        System.Windows.Forms.Application.Run(new VCDemoPdx.Form1());
        return 0;
    }
}

namespace VCDemoPdx {
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Holds the six load-mode radio buttons whose Checked states btnLoad_Click reads; if no
        /// button matching a branch there is checked, loading changes nothing.
        /// </summary>
        private System.Windows.Forms.GroupBox gbLoadMode;
        private System.Windows.Forms.RadioButton rbAdd;
        private System.Windows.Forms.RadioButton rbUpdate;
        private System.Windows.Forms.RadioButton rbAddUpdate;
        private System.Windows.Forms.RadioButton rbDelete;
        private System.Windows.Forms.RadioButton rbCopy;
        private System.Windows.Forms.RadioButton rbAddNew;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnSaveToCSV;
        private System.Windows.Forms.Button btnSaveToSQL;
        private System.Windows.Forms.DataGrid dgRecordset;
        /// <summary>
        /// Its Fill supplies the source rows for each load, and its Update receives the Added rows
        /// when saving to SQL.
        /// </summary>
        private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter1;
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
        private System.Data.OleDb.OleDbCommand oleDbInsertCommand1;
        private System.Data.OleDb.OleDbConnection oleDbConnection1;
        /// <summary>
        /// The working COUNTRY table lives here: loading changes it and both save handlers read it.
        /// </summary>
        private dsCountry dsCountry1;
        private System.ComponentModel.Container components;
        public Form1() {
            InitializeComponent();
        }
        /// <summary>
        /// The components container is disposed only on explicit disposal and only when non-null;
        /// finalization runs just the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Reconciles each source row with the working table by Name according to the mode. Example
        /// with source {France, Peru} and working {France}: Add or Copy append both rows (Add
        /// leaves France twice); AddUpdate overwrites France's four data columns and appends Peru;
        /// AddNew appends only Peru; Update overwrites France and ignores Peru; Delete removes
        /// France and ignores Peru.
        /// </summary>
        private void btnLoad_Click(object sender, System.EventArgs e) {
            // A fresh table on every click, so rows from earlier loads never reach the source
            // side.
            dsCountry.COUNTRYDataTable source = new dsCountry.COUNTRYDataTable();
            oleDbDataAdapter1.Fill(source);
            dsCountry.COUNTRYDataTable grid = dsCountry1.COUNTRY;
            // Emptying the working table first means the loop re-adds every source row, so after a
            // Copy the working table mirrors the source.
            if (rbCopy.Checked) {
                grid.Clear();
            }
            // Each source row scans every working row, so the work grows with the product of the
            // two row counts.
            foreach (dsCountry.COUNTRYRow row in source) {
                dsCountry.COUNTRYRow match = null;
                foreach (dsCountry.COUNTRYRow gridRow in grid) {
                    // Deleted rows are skipped before any value is read, because reading their
                    // current values throws. A null Name on either side never matches. The ==
                    // comparison is ordinal, so "peru" does not match "Peru" even though the
                    // dataset's CaseSensitive is false.
                    if (gridRow.RowState != System.Data.DataRowState.Deleted && !gridRow.IsNameNull() && !row.IsNameNull() && gridRow.Name == row.Name) {
                        match = gridRow;
                        break;
                    }
                }
                // Add and Copy append unconditionally; AddUpdate and AddNew append only when no
                // row with that Name exists.
                if (rbAdd.Checked || rbCopy.Checked || (match == null && (rbAddUpdate.Checked || rbAddNew.Checked))) {
                    dsCountry.COUNTRYRow added = grid.NewCOUNTRYRow();
                    // The whole value array is copied, including the source id, so the appended
                    // row keeps that id rather than a new auto-increment value.
                    added.ItemArray = row.ItemArray;
                    grid.AddCOUNTRYRow(added);
                    // AcceptChanges leaves the appended row Unchanged, so btnSaveToSQL, which
                    // selects only Added rows, does not send rows brought in by a load.
                    added.AcceptChanges();
                } else if (match != null && rbDelete.Checked) {
                    // Rows.Remove takes the row out of the table entirely instead of marking it
                    // Deleted, so no pending delete is recorded for a later adapter Update.
                    grid.RemoveCOUNTRYRow(match);
                } else if (match != null && (rbUpdate.Checked || rbAddUpdate.Checked)) {
                    // Only Capital, Continent, Area and Population are overwritten; Name already
                    // matches and the working row keeps its own id.
                    match[grid.CapitalColumn] = row[source.CapitalColumn];
                    match[grid.ContinentColumn] = row[source.ContinentColumn];
                    match[grid.AreaColumn] = row[source.AreaColumn];
                    match[grid.PopulationColumn] = row[source.PopulationColumn];
                }
            }
        }
        /// <summary>
        /// Writes a header line of column names in Columns order, then one line per non-deleted
        /// row, each built by ToCsvLine.
        /// </summary>
        private void btnSaveToCSV_Click(object sender, System.EventArgs e) {
            // A relative path resolves against the current working directory, and append=false
            // replaces any existing file.
            System.IO.StreamWriter writer = new System.IO.StreamWriter("COUNTRY.csv", false);
            try {
                object[] names = new object[dsCountry1.COUNTRY.Columns.Count];
                for (int i = 0; i < names.Length; i++) {
                    names[i] = dsCountry1.COUNTRY.Columns[i].ColumnName;
                }
                writer.WriteLine(ToCsvLine(names));
                foreach (dsCountry.COUNTRYRow row in dsCountry1.COUNTRY) {
                    // Deleted rows are skipped because reading ItemArray from a Deleted row
                    // throws.
                    if (row.RowState != System.Data.DataRowState.Deleted) {
                        writer.WriteLine(ToCsvLine(row.ItemArray));
                    }
                }
            } finally {
                // Closing in finally flushes the buffered text and releases the file even when a
                // write throws.
                writer.Close();
            }
        }
        /// <summary>
        /// Joins values with commas. A field containing a comma or a double quote is wrapped in
        /// quotes and its quotes are doubled, so the value He said "hi", x becomes "He said ""hi"",
        /// x".
        /// </summary>
        private static string ToCsvLine(object[] values) {
            string[] fields = new string[values.Length];
            for (int i = 0; i < values.Length; i++) {
                // A DBNull value converts to an empty string here, so null columns show as empty
                // fields.
                fields[i] = values[i].ToString();
                if (fields[i].IndexOfAny(new char[] {',', '"'}) >= 0) {
                    fields[i] = "\"" + fields[i].Replace("\"", "\"\"") + "\"";
                }
            }
            return string.Join(",", fields);
        }
        /// <summary>
        /// DataAdapter.Update applies each row according to its state. Only rows currently in the
        /// Added state are passed in, so only inserts are attempted, and the adapter accepts each
        /// row it saves, which leaves that row Unchanged.
        /// </summary>
        private void btnSaveToSQL_Click(object sender, System.EventArgs e) {
            oleDbDataAdapter1.Update(dsCountry1.COUNTRY.Select(null, null, System.Data.DataViewRowState.Added));
        }
    }

    /// <summary>
    /// A typed DataSet with a single table, COUNTRY. The tableCOUNTRY field caches that table and
    /// must be rebound by InitVars whenever the Tables collection is replaced, cloned or read from
    /// XML.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItemAttribute(true)]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    public class dsCountry : System.Data.DataSet {
        private dsCountry.COUNTRYDataTable tableCOUNTRY;
        /// <summary>
        /// Deserialization constructor. When a schema string was stored, the table and dataset
        /// settings are rebuilt from it; otherwise the fixed schema from InitClass is used. Row
        /// data is then read by GetSerializationData.
        /// </summary>
        protected dsCountry(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            string strSchema = (string)info.GetValue("XmlSchema", typeof(string));
            if (strSchema != null) {
                System.Data.DataSet ds = new System.Data.DataSet();
                System.Xml.XmlTextReader schemaReader = new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema));
                // A null resolver keeps the schema reader from fetching any external resources
                // referenced in the schema text.
                schemaReader.XmlResolver = null;
                ds.ReadXmlSchema(schemaReader);
                // The plain table is replaced by a typed COUNTRYDataTable, so the casts in
                // InitVars and the typed accessors keep working.
                if (ds.Tables["COUNTRY"] != null) {
                    base.Tables.Add(new dsCountry.COUNTRYDataTable(ds.Tables["COUNTRY"]));
                }
                base.DataSetName = ds.DataSetName;
                base.Prefix = ds.Prefix;
                base.Namespace = ds.Namespace;
                base.Locale = ds.Locale;
                base.CaseSensitive = ds.CaseSensitive;
                base.EnforceConstraints = ds.EnforceConstraints;
                // Merging with MissingSchemaAction.Add copies the columns of the schema-only
                // dataset into the typed table, which its copy constructor left without columns;
                // InitVars can bind them only after this.
                base.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                InitVars();
            } else {
                InitClass();
            }
            // Reads the serialized rows into the tables that the branch above has just set up.
            base.GetSerializationData(info, context);
            // The same handler watches tables and relations so that removals trigger a rebind of
            // the cached fields.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }
        public dsCountry() {
            InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }
        /// <summary>
        /// Returns the cached typed table; this is null if the dataset holds no table named
        /// COUNTRY.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public dsCountry.COUNTRYDataTable COUNTRY {
            get {
                return tableCOUNTRY;
            }
        }
        /// <summary>
        /// base.Clone copies the schema into a new typed instance whose cached table field is still
        /// unset, so InitVars must run before the clone is handed back.
        /// </summary>
        public override System.Data.DataSet Clone() {
            dsCountry cln = (dsCountry)base.Clone();
            cln.InitVars();
            return cln;
        }
        /// <summary>
        /// Both overrides return false, so the Tables and Relations collections are reported as not
        /// needing serialization.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        /// <summary>
        /// Reset clears this dataset first. The XML is read into a plain DataSet, its COUNTRY table
        /// is rebuilt as the typed table and the dataset settings are copied over. Merge then adds
        /// the columns and rows, and InitVars rebinds the fields.
        /// </summary>
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader) {
            Reset();
            System.Data.DataSet ds = new System.Data.DataSet();
            ds.ReadXml(reader);
            if (ds.Tables["COUNTRY"] != null) {
                base.Tables.Add(new dsCountry.COUNTRYDataTable(ds.Tables["COUNTRY"]));
            }
            base.DataSetName = ds.DataSetName;
            base.Prefix = ds.Prefix;
            base.Namespace = ds.Namespace;
            base.Locale = ds.Locale;
            base.CaseSensitive = ds.CaseSensitive;
            base.EnforceConstraints = ds.EnforceConstraints;
            base.Merge(ds, false, System.Data.MissingSchemaAction.Add);
            InitVars();
        }
        /// <summary>
        /// The schema is written into a memory stream, which is rewound to position 0 before
        /// parsing, because reading from the end would find nothing.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            base.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// Rebinds the cached table and then its column fields; a missing table leaves the field
        /// null and nothing further is bound.
        /// </summary>
        internal void InitVars() {
            tableCOUNTRY = (dsCountry.COUNTRYDataTable)base.Tables["COUNTRY"];
            if (tableCOUNTRY != null) {
                tableCOUNTRY.InitVars();
            }
        }
        /// <summary>
        /// Builds the default schema. The ru-RU locale governs culture-sensitive string operations
        /// such as sorting and filter expressions, and EnforceConstraints stays on.
        /// </summary>
        private void InitClass() {
            base.DataSetName = "dsCountry";
            base.Prefix = "";
            base.Namespace = "http://www.tempuri.org/dsCountry.xsd";
            base.Locale = new System.Globalization.CultureInfo("ru-RU");
            base.CaseSensitive = false;
            base.EnforceConstraints = true;
            tableCOUNTRY = new dsCountry.COUNTRYDataTable();
            base.Tables.Add(tableCOUNTRY);
        }
        private bool ShouldSerializeCOUNTRY() {
            return false;
        }
        /// <summary>
        /// Only removals trigger a rebind, so a removed COUNTRY table leaves the cached field null
        /// instead of pointing at a detached table.
        /// </summary>
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if (e.Action == System.ComponentModel.CollectionChangeAction.Remove) {
                InitVars();
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute]
        public class COUNTRYDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            private System.Data.DataColumn columnArea;
            private System.Data.DataColumn columnCapital;
            private System.Data.DataColumn columnContinent;
            private System.Data.DataColumn columnid;
            private System.Data.DataColumn columnName;
            private System.Data.DataColumn columnPopulation;
            /// <summary>
            /// These backing delegates stay null until a handler subscribes; the On* overrides test
            /// them before raising.
            /// </summary>
            private dsCountry.COUNTRYRowChangeEventHandler countryRowChanged;
            private dsCountry.COUNTRYRowChangeEventHandler countryRowChanging;
            private dsCountry.COUNTRYRowChangeEventHandler countryRowDeleted;
            private dsCountry.COUNTRYRowChangeEventHandler countryRowDeleting;
            /// <summary>
            /// Copies a table's settings but not its columns. CaseSensitive, Locale and Namespace
            /// are copied only when they differ from the owning dataset's values, so otherwise they
            /// keep following the dataset.
            /// </summary>
            internal COUNTRYDataTable(System.Data.DataTable table) : base(table.TableName) {
                if (table.CaseSensitive != table.DataSet.CaseSensitive) {
                    base.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString()) {
                    base.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace) {
                    base.Namespace = table.Namespace;
                }
                base.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                base.DisplayExpression = table.DisplayExpression;
            }
            /// <summary>
            /// Builds the fixed six-column schema used when no stored schema is available.
            /// </summary>
            internal COUNTRYDataTable() : base("COUNTRY") {
                InitClass();
            }
            /// <summary>
            /// A shortcut for Rows.Count that includes rows marked Deleted but not yet removed.
            /// </summary>
            [System.ComponentModel.BrowsableAttribute(false)]
            public int Count {
                get {
                    return base.Rows.Count;
                }
            }
            internal System.Data.DataColumn AreaColumn {
                get {
                    return columnArea;
                }
            }
            internal System.Data.DataColumn CapitalColumn {
                get {
                    return columnCapital;
                }
            }
            internal System.Data.DataColumn ContinentColumn {
                get {
                    return columnContinent;
                }
            }
            internal System.Data.DataColumn idColumn {
                get {
                    return columnid;
                }
            }
            internal System.Data.DataColumn NameColumn {
                get {
                    return columnName;
                }
            }
            internal System.Data.DataColumn PopulationColumn {
                get {
                    return columnPopulation;
                }
            }
            /// <summary>
            /// The cast holds because NewRowFromBuilder creates every row as a COUNTRYRow.
            /// </summary>
            public dsCountry.COUNTRYRow this[int index] {
                get {
                    return (dsCountry.COUNTRYRow)base.Rows[index];
                }
            }
            /// <summary>
            /// Values follow the column order set in InitClass (Area, Capital, Continent, id, Name,
            /// Population). The null in the id position leaves id to the auto-increment column.
            /// </summary>
            public dsCountry.COUNTRYRow AddCOUNTRYRow(int Area, string Capital, string Continent, string Name, int Population) {
                dsCountry.COUNTRYRow rowCOUNTRYRow = (dsCountry.COUNTRYRow)base.NewRow();
                rowCOUNTRYRow.ItemArray = new object[] {
                    Area,
                    Capital,
                    Continent,
                    null,
                    Name,
                    Population};
                base.Rows.Add(rowCOUNTRYRow);
                return rowCOUNTRYRow;
            }
            public void AddCOUNTRYRow(dsCountry.COUNTRYRow row) {
                base.Rows.Add(row);
            }
            /// <summary>
            /// Allows foreach directly over the table, which btnLoad_Click uses with a COUNTRYRow
            /// loop variable.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return base.Rows.GetEnumerator();
            }
            /// <summary>
            /// base.Clone yields a typed table through CreateInstance, but its column fields are
            /// unset until InitVars binds them by name.
            /// </summary>
            public override System.Data.DataTable Clone() {
                dsCountry.COUNTRYDataTable cln = (dsCountry.COUNTRYDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Makes base.Clone and similar copies produce this typed class rather than a plain
            /// DataTable.
            /// </summary>
            protected override System.Data.DataTable CreateInstance() {
                return new dsCountry.COUNTRYDataTable();
            }
            /// <summary>
            /// Looks up each column by name; a column missing from the current schema leaves its
            /// field null.
            /// </summary>
            internal void InitVars() {
                columnArea = base.Columns["Area"];
                columnCapital = base.Columns["Capital"];
                columnContinent = base.Columns["Continent"];
                columnid = base.Columns["id"];
                columnName = base.Columns["Name"];
                columnPopulation = base.Columns["Population"];
            }
            /// <summary>
            /// The order of Columns.Add sets the order of ItemArray values and of the CSV header.
            /// </summary>
            private void InitClass() {
                columnArea = new System.Data.DataColumn("Area", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(columnArea);
                columnCapital = new System.Data.DataColumn("Capital", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(columnCapital);
                columnContinent = new System.Data.DataColumn("Continent", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(columnContinent);
                columnid = new System.Data.DataColumn("id", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(columnid);
                columnName = new System.Data.DataColumn("Name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(columnName);
                columnPopulation = new System.Data.DataColumn("Population", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(columnPopulation);
                // With AutoIncrement on, NewRow assigns the next id whenever a row is created
                // without an explicit id.
                columnid.AutoIncrement = true;
            }
            public dsCountry.COUNTRYRow NewCOUNTRYRow() {
                return (dsCountry.COUNTRYRow)base.NewRow();
            }
            /// <summary>
            /// Every row created through NewRow becomes a COUNTRYRow, which is what makes the casts
            /// elsewhere valid.
            /// </summary>
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new dsCountry.COUNTRYRow(builder);
            }
            protected override System.Type GetRowType() {
                return typeof(dsCountry.COUNTRYRow);
            }
            /// <summary>
            /// The base event fires first, and the typed event is built only when someone has
            /// subscribed. The same pattern applies to the Changing, Deleted and Deleting overrides
            /// below.
            /// </summary>
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if (countryRowChanged != null) {
                    raise_COUNTRYRowChanged(this, new dsCountry.COUNTRYRowChangeEvent((dsCountry.COUNTRYRow)e.Row, e.Action));
                }
            }
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if (countryRowChanging != null) {
                    raise_COUNTRYRowChanging(this, new dsCountry.COUNTRYRowChangeEvent((dsCountry.COUNTRYRow)e.Row, e.Action));
                }
            }
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if (countryRowDeleted != null) {
                    raise_COUNTRYRowDeleted(this, new dsCountry.COUNTRYRowChangeEvent((dsCountry.COUNTRYRow)e.Row, e.Action));
                }
            }
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if (countryRowDeleting != null) {
                    raise_COUNTRYRowDeleting(this, new dsCountry.COUNTRYRowChangeEvent((dsCountry.COUNTRYRow)e.Row, e.Action));
                }
            }
            /// <summary>
            /// The row is taken out of the table entirely, so no Deleted state remains for an
            /// adapter to act on.
            /// </summary>
            public void RemoveCOUNTRYRow(dsCountry.COUNTRYRow row) {
                base.Rows.Remove(row);
            }
            /// <summary>
            /// Add and remove are synchronized on the instance so that concurrent subscriptions do
            /// not lose a delegate.
            /// </summary>
            public event dsCountry.COUNTRYRowChangeEventHandler COUNTRYRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    countryRowChanged = (dsCountry.COUNTRYRowChangeEventHandler)System.Delegate.Combine(countryRowChanged, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    countryRowChanged = (dsCountry.COUNTRYRowChangeEventHandler)System.Delegate.Remove(countryRowChanged, value);
                }
            }
            /// <summary>
            /// Raising is also synchronized, so the handlers run while the table instance is
            /// locked.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            protected void raise_COUNTRYRowChanged(object sender, dsCountry.COUNTRYRowChangeEvent e) {
                if (countryRowChanged != null) {
                    countryRowChanged.Invoke(sender, e);
                }
            }
            public event dsCountry.COUNTRYRowChangeEventHandler COUNTRYRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    countryRowChanging = (dsCountry.COUNTRYRowChangeEventHandler)System.Delegate.Combine(countryRowChanging, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    countryRowChanging = (dsCountry.COUNTRYRowChangeEventHandler)System.Delegate.Remove(countryRowChanging, value);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            protected void raise_COUNTRYRowChanging(object sender, dsCountry.COUNTRYRowChangeEvent e) {
                if (countryRowChanging != null) {
                    countryRowChanging.Invoke(sender, e);
                }
            }
            public event dsCountry.COUNTRYRowChangeEventHandler COUNTRYRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    countryRowDeleted = (dsCountry.COUNTRYRowChangeEventHandler)System.Delegate.Combine(countryRowDeleted, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    countryRowDeleted = (dsCountry.COUNTRYRowChangeEventHandler)System.Delegate.Remove(countryRowDeleted, value);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            protected void raise_COUNTRYRowDeleted(object sender, dsCountry.COUNTRYRowChangeEvent e) {
                if (countryRowDeleted != null) {
                    countryRowDeleted.Invoke(sender, e);
                }
            }
            public event dsCountry.COUNTRYRowChangeEventHandler COUNTRYRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    countryRowDeleting = (dsCountry.COUNTRYRowChangeEventHandler)System.Delegate.Combine(countryRowDeleting, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    countryRowDeleting = (dsCountry.COUNTRYRowChangeEventHandler)System.Delegate.Remove(countryRowDeleting, value);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            protected void raise_COUNTRYRowDeleting(object sender, dsCountry.COUNTRYRowChangeEvent e) {
                if (countryRowDeleting != null) {
                    countryRowDeleting.Invoke(sender, e);
                }
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute]
        public class COUNTRYRow : System.Data.DataRow {
            private dsCountry.COUNTRYDataTable tableCOUNTRY;
            /// <summary>
            /// The owning table is cached at construction, so the accessors depend on that table's
            /// column fields having been bound by InitVars.
            /// </summary>
            internal COUNTRYRow(System.Data.DataRowBuilder rb) : base(rb) {
                tableCOUNTRY = (dsCountry.COUNTRYDataTable)base.Table;
            }
            /// <summary>
            /// Area, id and Population offer only setters; read them through the indexer or
            /// ItemArray.
            /// </summary>
            public int Area {
                set {
                    base[tableCOUNTRY.AreaColumn] = value;
                }
            }
            /// <summary>
            /// A DBNull value fails the string cast, which is rethrown as StrongTypingException;
            /// call IsCapitalNull first, as btnLoad_Click does with IsNameNull.
            /// </summary>
            public string Capital {
                get {
                    try {
                        return (string)base[tableCOUNTRY.CapitalColumn];
                    } catch (System.InvalidCastException ex) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", ex);
                    }
                }
                set {
                    base[tableCOUNTRY.CapitalColumn] = value;
                }
            }
            public string Continent {
                get {
                    try {
                        return (string)base[tableCOUNTRY.ContinentColumn];
                    } catch (System.InvalidCastException ex) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", ex);
                    }
                }
                set {
                    base[tableCOUNTRY.ContinentColumn] = value;
                }
            }
            public int id {
                set {
                    base[tableCOUNTRY.idColumn] = value;
                }
            }
            public string Name {
                get {
                    try {
                        return (string)base[tableCOUNTRY.NameColumn];
                    } catch (System.InvalidCastException ex) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", ex);
                    }
                }
                set {
                    base[tableCOUNTRY.NameColumn] = value;
                }
            }
            public int Population {
                set {
                    base[tableCOUNTRY.PopulationColumn] = value;
                }
            }

            /// <summary>
            /// Each Is*Null and Set*Null pair tests or stores DBNull in its column; storing DBNull
            /// is the only way to clear a value.
            /// </summary>
            public bool IsAreaNull() {
                return base.IsNull(tableCOUNTRY.AreaColumn);
            }
            public void SetAreaNull() {
                base[tableCOUNTRY.AreaColumn] = System.Convert.DBNull;
            }
            public bool IsCapitalNull() {
                return base.IsNull(tableCOUNTRY.CapitalColumn);
            }
            public void SetCapitalNull() {
                base[tableCOUNTRY.CapitalColumn] = System.Convert.DBNull;
            }
            public bool IsContinentNull() {
                return base.IsNull(tableCOUNTRY.ContinentColumn);
            }
            public void SetContinentNull() {
                base[tableCOUNTRY.ContinentColumn] = System.Convert.DBNull;
            }
            public bool IsidNull() {
                return base.IsNull(tableCOUNTRY.idColumn);
            }
            public void SetidNull() {
                base[tableCOUNTRY.idColumn] = System.Convert.DBNull;
            }
            public bool IsNameNull() {
                return base.IsNull(tableCOUNTRY.NameColumn);
            }
            public void SetNameNull() {
                base[tableCOUNTRY.NameColumn] = System.Convert.DBNull;
            }
            public bool IsPopulationNull() {
                return base.IsNull(tableCOUNTRY.PopulationColumn);
            }
            public void SetPopulationNull() {
                base[tableCOUNTRY.PopulationColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute]
        public class COUNTRYRowChangeEvent : System.EventArgs {
            private dsCountry.COUNTRYRow eventRow;
            private System.Data.DataRowAction eventAction;
            public COUNTRYRowChangeEvent(dsCountry.COUNTRYRow row, System.Data.DataRowAction action) {
                eventRow = row;
                eventAction = action;
            }
            public dsCountry.COUNTRYRow Row {
                get {
                    return eventRow;
                }
            }
            public System.Data.DataRowAction Action {
                get {
                    return eventAction;
                }
            }
        }
        /// <summary>
        /// The handler signature shared by the four typed row events of COUNTRYDataTable.
        /// </summary>
        public delegate void COUNTRYRowChangeEventHandler(object sender, dsCountry.COUNTRYRowChangeEvent e);
    }
}
