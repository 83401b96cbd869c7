#pragma warning disable 1591

namespace ToolManager {
    
    
    /// <summary>
    /// The part of the typed DataSet the tool library, fixture and supplier windows use: the tool
    /// list (GetTools) and the tool groups (ToolFavorites). The other tables of the designer file
    /// are not part of the build.
    /// </summary>
    public partial class FendaVo_DBDataSet : global::System.Data.DataSet {
        
        private GetToolsDataTable tableGetTools;
        
        private ToolFavoritesDataTable tableToolFavorites;
        
        public FendaVo_DBDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GetToolsDataTable GetTools {
            get {
                return this.tableGetTools;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ToolFavoritesDataTable ToolFavorites {
            get {
                return this.tableToolFavorites;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            // The fields set by the clone's constructor do not point at the copied tables, so they
            // are looked up again by name. If the clone has no table of that name, ?. leaves the
            // field null.
            FendaVo_DBDataSet cln = ((FendaVo_DBDataSet)(base.Clone()));
            cln.tableGetTools = ((GetToolsDataTable)(cln.Tables["GetTools"]));
            cln.tableGetTools?.InitVars();
            cln.tableToolFavorites = ((ToolFavoritesDataTable)(cln.Tables["ToolFavorites"]));
            cln.tableToolFavorites?.InitVars();
            return cln;
        }
        
        private void InitClass() {
            this.DataSetName = "FendaVo_DBDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/FendaVo_DBDataSet.xsd";
            // With constraints on, a second row with the same ToolFavoriteID throws a
            // ConstraintException.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableGetTools = new GetToolsDataTable();
            base.Tables.Add(this.tableGetTools);
            this.tableToolFavorites = new ToolFavoritesDataTable();
            base.Tables.Add(this.tableToolFavorites);
        }
        
        public partial class GetToolsDataTable : global::System.Data.TypedTableBase<GetToolsRow> {
            
            public GetToolsDataTable() {
                this.TableName = "GetTools";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Valid indexes run from 0 to Count - 1. Anything else throws from Rows.
            /// </summary>
            public GetToolsRow this[int index] {
                get {
                    return ((GetToolsRow)(this.Rows[index]));
                }
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new GetToolsDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GetToolsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(GetToolsRow);
            }
        }
        
        public partial class GetToolsRow : global::System.Data.DataRow {
            
            internal GetToolsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        [global::System.Serializable()]
        public partial class ToolFavoritesDataTable : global::System.Data.TypedTableBase<ToolFavoritesRow> {
            
            private global::System.Data.DataColumn columnToolFavoriteID;
            
            private global::System.Data.DataColumn columnName;
            
            public ToolFavoritesDataTable() {
                this.TableName = "ToolFavorites";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ToolFavoriteIDColumn {
                get {
                    return this.columnToolFavoriteID;
                }
            }
            
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public ToolFavoritesRow this[int index] {
                get {
                    return ((ToolFavoritesRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Returns null when no row has this ID. Rows.Find works only because Constraint1 makes
            /// ToolFavoriteID the primary key.
            /// </summary>
            public ToolFavoritesRow FindByToolFavoriteID(int ToolFavoriteID) {
                return ((ToolFavoritesRow)(this.Rows.Find(new object[] {
                            ToolFavoriteID})));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ToolFavoritesDataTable();
            }
            
            /// <summary>
            /// Points the column fields at the columns of this instance by name. A missing column
            /// leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnToolFavoriteID = base.Columns["ToolFavoriteID"];
                this.columnName = base.Columns["Name"];
            }
            
            private void InitClass() {
                this.columnToolFavoriteID = new global::System.Data.DataColumn("ToolFavoriteID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToolFavoriteID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                // The true argument makes this constraint the primary key. Find and merging during
                // Fill depend on it.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnToolFavoriteID}, true));
                // Rows added locally get IDs -1, -2, -3 and so on, counting down from the seed.
                this.columnToolFavoriteID.AutoIncrement = true;
                this.columnToolFavoriteID.AutoIncrementSeed = -1;
                this.columnToolFavoriteID.AutoIncrementStep = -1;
                this.columnToolFavoriteID.AllowDBNull = false;
                // ReadOnly blocks changes once a row is in the table. Rows loaded by Fill still
                // get their values, and the row class offers no setter.
                this.columnToolFavoriteID.ReadOnly = true;
                this.columnToolFavoriteID.Unique = true;
                // Assigning a Name longer than 256 characters throws an ArgumentException.
                this.columnName.MaxLength = 256;
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ToolFavoritesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ToolFavoritesRow);
            }
        }
        
        public partial class ToolFavoritesRow : global::System.Data.DataRow {
            
            private ToolFavoritesDataTable tableToolFavorites;
            
            internal ToolFavoritesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableToolFavorites = ((ToolFavoritesDataTable)(this.Table));
            }
            
            public int ToolFavoriteID {
                get {
                    // AllowDBNull is false on this column, so the cast to int never meets DBNull.
                    return ((int)(this[this.tableToolFavorites.ToolFavoriteIDColumn]));
                }
            }
            
            public string Name {
                get {
                    // Returns null for DBNull, where a direct cast would throw.
                    return this.IsNameNull() ? null : ((string)(this[this.tableToolFavorites.NameColumn]));
                }
                set {
                    this[this.tableToolFavorites.NameColumn] = value;
                }
            }
            
            public bool IsNameNull() {
                return this.IsNull(this.tableToolFavorites.NameColumn);
            }
        }
    }
}

namespace ToolManager.FendaVo_DBDataSetTableAdapters {
    
    
    /// <summary>
    /// Reads the tool groups (dbo.ToolFavorites) into FendaVo_DBDataSet.ToolFavorites.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class ToolFavoritesTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private bool _clearBeforeFill;
        
        public ToolFavoritesTableAdapter() {
            // By default each Fill first empties the table.
            this.ClearBeforeFill = true;
        }
        
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                // The adapter is built on first use. The Connection setter also goes through here,
                // so SelectCommand exists before it is assigned.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// Until a caller sets it, the connection is the one the program's settings name.
        /// </summary>
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    // The first read builds the connection from the program's settings. Later
                    // reads return the same object until a caller sets another one.
                    global::ToolManager.Database.SQLServer server = new global::ToolManager.Database.SQLServer();
                    server.ReadFromConfig();
                    this._connection = server.NewConnection;
                }
                return this._connection;
            }
            set {
                this._connection = value;
                this.Adapter.SelectCommand.Connection = value;
            }
        }
        
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the name the adapter gives the first result set. Without this mapping the
            // rows would not go into ToolFavorites.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ToolFavorites";
            tableMapping.ColumnMappings.Add("ToolFavoriteID", "ToolFavoriteID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.SelectCommand = new global::System.Data.SqlClient.SqlCommand();
            // The command has no WHERE clause, so every group in the table is read.
            this._adapter.SelectCommand.CommandText = "SELECT ToolFavoriteID, Name FROM dbo.ToolFavorites";
            this._adapter.SelectCommand.CommandType = global::System.Data.CommandType.Text;
        }
        
        public virtual int Fill(FendaVo_DBDataSet.ToolFavoritesDataTable dataTable) {
            // Assigned on every call so a connection set through Connection is also used here. If
            // the connection is closed, the adapter opens it and closes it again.
            this.Adapter.SelectCommand.Connection = this.Connection;
            if ((this.ClearBeforeFill == true)) {
                // If ClearBeforeFill is off, rows are merged by primary key: rows with a matching
                // ID are overwritten, and rows no longer in the database stay in the table.
                dataTable.Clear();
            }
            // Returns the number of rows added or refreshed. It is 0 for an empty database table.
            return this.Adapter.Fill(dataTable);
        }
        
        public virtual FendaVo_DBDataSet.ToolFavoritesDataTable GetData() {
            // The returned table is new on every call and belongs to no DataSet.
            FendaVo_DBDataSet.ToolFavoritesDataTable dataTable = new FendaVo_DBDataSet.ToolFavoritesDataTable();
            this.Fill(dataTable);
            return dataTable;
        }
    }
}

#pragma warning restore 1591
