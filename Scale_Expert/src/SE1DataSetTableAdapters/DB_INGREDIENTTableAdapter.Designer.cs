namespace Scale_Expert.SE1DataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class DB_INGREDIENTTableAdapter : global::System.ComponentModel.Component {
        
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;

        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;

        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;

        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public DB_INGREDIENTTableAdapter() {
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        protected internal global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        protected global::FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DB_INGREDIENT";
            tableMapping.ColumnMappings.Add("NUM", "NUM");
            tableMapping.ColumnMappings.Add("UP_GROUPSCALE", "UP_GROUPSCALE");
            tableMapping.ColumnMappings.Add("NAME", "NAME");
            tableMapping.ColumnMappings.Add("FONT", "FONT");
            tableMapping.ColumnMappings.Add("DOWNLOAD", "DOWNLOAD");
            tableMapping.ColumnMappings.Add("HEIGHT", "HEIGHT");
            tableMapping.ColumnMappings.Add("WIDTH", "WIDTH");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"DB_INGREDIENT\" WHERE ((\"NUM\" = @Original_NUM) AND (\"UP_GROUPSCALE" +
                "\" = @Original_UP_GROUPSCALE) AND (\"NAME\" = @Original_NAME) AND ((@IsNull_FONT =" +
                " 1 AND \"FONT\" IS NULL) OR (\"FONT\" = @Original_FONT)) AND (\"DOWNLOAD\" = @Origina" +
                "l_DOWNLOAD) AND ((@IsNull_HEIGHT = 1 AND \"HEIGHT\" IS NULL) OR (\"HEIGHT\" = @Origin" +
                "al_HEIGHT)) AND ((@IsNull_WIDTH = 1 AND \"WIDTH\" IS NULL) OR (\"WIDTH\" = @Original_" +
                "WIDTH)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@Original_NUM";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "NUM";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@Original_UP_GROUPSCALE";
            FbParameter.Size = 25;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "UP_GROUPSCALE";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@Original_NAME";
            FbParameter.Size = 1545;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "NAME";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@IsNull_FONT";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 20;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "FONT";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            FbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@Original_FONT";
            FbParameter.Size = 20;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "FONT";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@Original_DOWNLOAD";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "DOWNLOAD";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@IsNull_HEIGHT";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "HEIGHT";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            FbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@Original_HEIGHT";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "HEIGHT";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@IsNull_WIDTH";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "WIDTH";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            FbParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@Original_WIDTH";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "WIDTH";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(FbParameter);
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO ""DB_INGREDIENT"" (""NUM"", ""UP_GROUPSCALE"", ""NAME"", ""FONT"", ""DOWNLOAD"", ""HEIGHT"", ""WIDTH"") VALUES (@NUM, @UP_GROUPSCALE, @NAME, @FONT, @DOWNLOAD, @HEIGHT, @WIDTH)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@NUM";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "NUM";
            this._adapter.InsertCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@UP_GROUPSCALE";
            FbParameter.Size = 25;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "UP_GROUPSCALE";
            this._adapter.InsertCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@NAME";
            FbParameter.Size = 1545;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "NAME";
            this._adapter.InsertCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@FONT";
            FbParameter.Size = 20;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "FONT";
            this._adapter.InsertCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@DOWNLOAD";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "DOWNLOAD";
            this._adapter.InsertCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@HEIGHT";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "HEIGHT";
            this._adapter.InsertCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@WIDTH";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "WIDTH";
            this._adapter.InsertCommand.Parameters.Add(FbParameter);
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE \"DB_INGREDIENT\" SET \"NUM\" = @NUM, \"UP_GROUPSCALE\" = @UP_GROUPSCALE, \"NA" +
                "ME\" = @NAME, \"FONT\" = @FONT, \"DOWNLOAD\" = @DOWNLOAD, \"HEIGHT\" = @HEIGHT, \"WIDTH" +
                "\" = @WIDTH WHERE ((\"NUM\" = @Original_NUM) AND (\"UP_GROUPSCALE\" = @Original_UP_G" +
                "ROUPSCALE) AND (\"NAME\" = @Original_NAME) AND ((@IsNull_FONT = 1 AND \"FONT\" IS NUL" +
                "L) OR (\"FONT\" = @Original_FONT)) AND (\"DOWNLOAD\" = @Original_DOWNLOAD) AND ((@IsNu" +
                "ll_HEIGHT = 1 AND \"HEIGHT\" IS NULL) OR (\"HEIGHT\" = @Original_HEIGHT)) AND ((@IsNul" +
                "l_WIDTH = 1 AND \"WIDTH\" IS NULL) OR (\"WIDTH\" = @Original_WIDTH)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@NUM";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "NUM";
            this._adapter.UpdateCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@UP_GROUPSCALE";
            FbParameter.Size = 25;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "UP_GROUPSCALE";
            this._adapter.UpdateCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@NAME";
            FbParameter.Size = 1545;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "NAME";
            this._adapter.UpdateCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@FONT";
            FbParameter.Size = 20;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "FONT";
            this._adapter.UpdateCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@DOWNLOAD";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "DOWNLOAD";
            this._adapter.UpdateCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@HEIGHT";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "HEIGHT";
            this._adapter.UpdateCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@WIDTH";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "WIDTH";
            this._adapter.UpdateCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@Original_NUM";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "NUM";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@Original_UP_GROUPSCALE";
            FbParameter.Size = 25;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "UP_GROUPSCALE";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@Original_NAME";
            FbParameter.Size = 1545;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "NAME";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@IsNull_FONT";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 20;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "FONT";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            FbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@Original_FONT";
            FbParameter.Size = 20;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "FONT";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@Original_DOWNLOAD";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "DOWNLOAD";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@IsNull_HEIGHT";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "HEIGHT";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            FbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@Original_HEIGHT";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "HEIGHT";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@IsNull_WIDTH";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "WIDTH";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            FbParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(FbParameter);
            FbParameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            FbParameter.ParameterName = "@Original_WIDTH";
            FbParameter.DbType = global::System.Data.DbType.Int32;
            FbParameter.Size = 4;
            FbParameter.IsNullable = true;
            FbParameter.SourceColumn = "WIDTH";
            FbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(FbParameter);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = Scale_Expert.Properties.Settings.Default.SE1DBConnectionString;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT     NUM, UP_GROUPSCALE, NAME, FONT, DOWNLOAD, HEIGHT, WIDTH\r\nFROM     " +
                "    DB_INGREDIENT\r\nORDER BY NUM";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(SE1DataSet.DB_INGREDIENTDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual SE1DataSet.DB_INGREDIENTDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            SE1DataSet.DB_INGREDIENTDataTable dataTable = new SE1DataSet.DB_INGREDIENTDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(SE1DataSet.DB_INGREDIENTDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(SE1DataSet dataSet) {
            return this.Adapter.Update(dataSet, "DB_INGREDIENT");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_NUM, string Original_UP_GROUPSCALE, string Original_NAME, string Original_FONT, global::System.Nullable<int> Original_DOWNLOAD, global::System.Nullable<int> Original_HEIGHT, global::System.Nullable<int> Original_WIDTH) {
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((int)(Original_NUM));
            if ((Original_UP_GROUPSCALE == null)) {
                throw new global::System.ArgumentNullException("Original_UP_GROUPSCALE");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((string)(Original_UP_GROUPSCALE));
            }
            if ((Original_NAME == null)) {
                throw new global::System.ArgumentNullException("Original_NAME");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((string)(Original_NAME));
            }
            if ((Original_FONT == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((string)(Original_FONT));
            }
            if ((Original_DOWNLOAD.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((int)(Original_DOWNLOAD.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((Original_HEIGHT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((int)(Original_HEIGHT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((Original_WIDTH.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((int)(Original_WIDTH.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int NUM, string UP_GROUPSCALE, string NAME, string FONT, global::System.Nullable<int> DOWNLOAD, global::System.Nullable<int> HEIGHT, global::System.Nullable<int> WIDTH) {
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(NUM));
            if ((UP_GROUPSCALE == null)) {
                throw new global::System.ArgumentNullException("UP_GROUPSCALE");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((string)(UP_GROUPSCALE));
            }
            if ((NAME == null)) {
                throw new global::System.ArgumentNullException("NAME");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((string)(NAME));
            }
            if ((FONT == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(FONT));
            }
            if ((DOWNLOAD.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((int)(DOWNLOAD.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((HEIGHT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((int)(HEIGHT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((WIDTH.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((int)(WIDTH.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int NUM, string UP_GROUPSCALE, string NAME, string FONT, global::System.Nullable<int> DOWNLOAD, global::System.Nullable<int> HEIGHT, global::System.Nullable<int> WIDTH, int Original_NUM, string Original_UP_GROUPSCALE, string Original_NAME, string Original_FONT, global::System.Nullable<int> Original_DOWNLOAD, global::System.Nullable<int> Original_HEIGHT, global::System.Nullable<int> Original_WIDTH) {
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((int)(NUM));
            if ((UP_GROUPSCALE == null)) {
                throw new global::System.ArgumentNullException("UP_GROUPSCALE");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((string)(UP_GROUPSCALE));
            }
            if ((NAME == null)) {
                throw new global::System.ArgumentNullException("NAME");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((string)(NAME));
            }
            if ((FONT == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(FONT));
            }
            if ((DOWNLOAD.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((int)(DOWNLOAD.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((HEIGHT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((int)(HEIGHT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((WIDTH.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((int)(WIDTH.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((int)(Original_NUM));
            if ((Original_UP_GROUPSCALE == null)) {
                throw new global::System.ArgumentNullException("Original_UP_GROUPSCALE");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((string)(Original_UP_GROUPSCALE));
            }
            if ((Original_NAME == null)) {
                throw new global::System.ArgumentNullException("Original_NAME");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((string)(Original_NAME));
            }
            if ((Original_FONT == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((string)(Original_FONT));
            }
            if ((Original_DOWNLOAD.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((int)(Original_DOWNLOAD.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((Original_HEIGHT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((int)(Original_HEIGHT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((Original_WIDTH.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((int)(Original_WIDTH.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string NAME, string FONT, global::System.Nullable<int> DOWNLOAD, global::System.Nullable<int> HEIGHT, global::System.Nullable<int> WIDTH, int Original_NUM, string Original_UP_GROUPSCALE, string Original_NAME, string Original_FONT, global::System.Nullable<int> Original_DOWNLOAD, global::System.Nullable<int> Original_HEIGHT, global::System.Nullable<int> Original_WIDTH) {
            return this.Update(Original_NUM, Original_UP_GROUPSCALE, NAME, FONT, DOWNLOAD, HEIGHT, WIDTH, Original_NUM, Original_UP_GROUPSCALE, Original_NAME, Original_FONT, Original_DOWNLOAD, Original_HEIGHT, Original_WIDTH);
        }
    }
}

#pragma warning restore 1591
