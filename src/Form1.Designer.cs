namespace VCDemoPdx {
    public partial class Form1 {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gbLoadMode = new System.Windows.Forms.GroupBox();
            this.rbAdd = new System.Windows.Forms.RadioButton();
            this.rbUpdate = new System.Windows.Forms.RadioButton();
            this.rbAddUpdate = new System.Windows.Forms.RadioButton();
            this.rbDelete = new System.Windows.Forms.RadioButton();
            this.rbCopy = new System.Windows.Forms.RadioButton();
            this.rbAddNew = new System.Windows.Forms.RadioButton();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSaveToCSV = new System.Windows.Forms.Button();
            this.btnSaveToSQL = new System.Windows.Forms.Button();
            this.dgRecordset = new System.Windows.Forms.DataGrid();
            this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
            this.dsCountry1 = new VCDemoPdx.dsCountry();
            this.gbLoadMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRecordset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCountry1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbLoadMode
            // 
            this.gbLoadMode.Controls.Add(this.rbAdd);
            this.gbLoadMode.Controls.Add(this.rbUpdate);
            this.gbLoadMode.Controls.Add(this.rbAddUpdate);
            this.gbLoadMode.Controls.Add(this.rbDelete);
            this.gbLoadMode.Controls.Add(this.rbCopy);
            this.gbLoadMode.Controls.Add(this.rbAddNew);
            this.gbLoadMode.Location = new System.Drawing.Point(8, 8);
            this.gbLoadMode.Name = "gbLoadMode";
            this.gbLoadMode.Size = new System.Drawing.Size(112, 184);
            this.gbLoadMode.TabIndex = 0;
            this.gbLoadMode.TabStop = false;
            this.gbLoadMode.Text = "Load mode";
            // 
            // rbAdd
            // 
            this.rbAdd.Checked = true;
            this.rbAdd.Location = new System.Drawing.Point(12, 20);
            this.rbAdd.Name = "rbAdd";
            this.rbAdd.Size = new System.Drawing.Size(90, 24);
            this.rbAdd.TabIndex = 0;
            this.rbAdd.TabStop = true;
            this.rbAdd.Text = "Add";
            // 
            // rbUpdate
            // 
            this.rbUpdate.Location = new System.Drawing.Point(12, 46);
            this.rbUpdate.Name = "rbUpdate";
            this.rbUpdate.Size = new System.Drawing.Size(90, 24);
            this.rbUpdate.TabIndex = 1;
            this.rbUpdate.Text = "Update";
            // 
            // rbAddUpdate
            // 
            this.rbAddUpdate.Location = new System.Drawing.Point(12, 72);
            this.rbAddUpdate.Name = "rbAddUpdate";
            this.rbAddUpdate.Size = new System.Drawing.Size(90, 24);
            this.rbAddUpdate.TabIndex = 2;
            this.rbAddUpdate.Text = "AddUpdate";
            // 
            // rbDelete
            // 
            this.rbDelete.Location = new System.Drawing.Point(12, 98);
            this.rbDelete.Name = "rbDelete";
            this.rbDelete.Size = new System.Drawing.Size(90, 24);
            this.rbDelete.TabIndex = 3;
            this.rbDelete.Text = "Delete";
            // 
            // rbCopy
            // 
            this.rbCopy.Location = new System.Drawing.Point(12, 124);
            this.rbCopy.Name = "rbCopy";
            this.rbCopy.Size = new System.Drawing.Size(90, 24);
            this.rbCopy.TabIndex = 4;
            this.rbCopy.Text = "Copy";
            // 
            // rbAddNew
            // 
            this.rbAddNew.Location = new System.Drawing.Point(12, 150);
            this.rbAddNew.Name = "rbAddNew";
            this.rbAddNew.Size = new System.Drawing.Size(90, 24);
            this.rbAddNew.TabIndex = 5;
            this.rbAddNew.Text = "AddNew";
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(8, 200);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(112, 24);
            this.btnLoad.TabIndex = 1;
            this.btnLoad.Text = "Load";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSaveToCSV
            // 
            this.btnSaveToCSV.Location = new System.Drawing.Point(8, 232);
            this.btnSaveToCSV.Name = "btnSaveToCSV";
            this.btnSaveToCSV.Size = new System.Drawing.Size(112, 24);
            this.btnSaveToCSV.TabIndex = 2;
            this.btnSaveToCSV.Text = "Save to CSV";
            this.btnSaveToCSV.Click += new System.EventHandler(this.btnSaveToCSV_Click);
            // 
            // btnSaveToSQL
            // 
            this.btnSaveToSQL.Location = new System.Drawing.Point(8, 264);
            this.btnSaveToSQL.Name = "btnSaveToSQL";
            this.btnSaveToSQL.Size = new System.Drawing.Size(112, 24);
            this.btnSaveToSQL.TabIndex = 3;
            this.btnSaveToSQL.Text = "Save to SQL";
            this.btnSaveToSQL.Click += new System.EventHandler(this.btnSaveToSQL_Click);
            // 
            // dgRecordset
            // 
            this.dgRecordset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.dgRecordset.DataMember = "COUNTRY";
            this.dgRecordset.DataSource = this.dsCountry1;
            this.dgRecordset.Location = new System.Drawing.Point(128, 8);
            this.dgRecordset.Name = "dgRecordset";
            this.dgRecordset.Size = new System.Drawing.Size(496, 280);
            this.dgRecordset.TabIndex = 4;
            // 
            // oleDbDataAdapter1
            // 
            this.oleDbDataAdapter1.InsertCommand = this.oleDbInsertCommand1;
            this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
            // 
            // oleDbSelectCommand1
            // 
            this.oleDbSelectCommand1.CommandText = "SELECT Area, Capital, Continent, id, Name, Population FROM COUNTRY";
            this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
            // 
            // oleDbInsertCommand1
            // 
            this.oleDbInsertCommand1.CommandText = "INSERT INTO COUNTRY (Area, Capital, Continent, Name, Population) VALUES (?, ?, ?, ?, ?)";
            this.oleDbInsertCommand1.Connection = this.oleDbConnection1;
            this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Area", System.Data.OleDb.OleDbType.Integer, 0, "Area"));
            this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Capital", System.Data.OleDb.OleDbType.VarWChar, 50, "Capital"));
            this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Continent", System.Data.OleDb.OleDbType.VarWChar, 50, "Continent"));
            this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Name", System.Data.OleDb.OleDbType.VarWChar, 50, "Name"));
            this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Population", System.Data.OleDb.OleDbType.Integer, 0, "Population"));
            // 
            // oleDbConnection1
            // 
            this.oleDbConnection1.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=.;Extended Properties=Paradox 5.x";
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(632, 296);
            this.Controls.Add(this.gbLoadMode);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnSaveToCSV);
            this.Controls.Add(this.btnSaveToSQL);
            this.Controls.Add(this.dgRecordset);
            this.Name = "Form1";
            this.Text = "VCDemoPdx";
            this.gbLoadMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgRecordset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCountry1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
