#pragma warning disable 1591

namespace ScaleExpertCommon.Data.ScaleDataSetTableAdapters {


    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
    public class T_KEYTableAdapter : global::System.ComponentModel.Component {

        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;

        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;

        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public T_KEYTableAdapter() {
            this.ClearBeforeFill = true;
        }

        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        public global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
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

        protected global::FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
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
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "T_KEY";
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM T_KEY WHERE NUM = @Original_NUM AND F_SCALE = @Original_F_SCALE", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_NUM", DbType = global::System.Data.DbType.Int32, SourceColumn = "NUM", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_F_SCALE", DbType = global::System.Data.DbType.Int32, SourceColumn = "F_SCALE", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand("INSERT INTO T_KEY (NUM, F_SCALE, F_CLERK, F_GROUP, F_DEPART, F_GS_PLU, FUNCT, GROUPKEY, FONT, NAME, F_IMAGE) VALUES (@NUM, @F_SCALE, @F_CLERK, @F_GROUP, @F_DEPART, @F_GS_PLU, @FUNCT, @GROUPKEY, @FONT, @NAME, @F_IMAGE)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NUM", DbType = global::System.Data.DbType.Int32, SourceColumn = "NUM" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_SCALE", DbType = global::System.Data.DbType.Int32, SourceColumn = "F_SCALE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_CLERK", DbType = global::System.Data.DbType.Int32, SourceColumn = "F_CLERK" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GROUP", DbType = global::System.Data.DbType.Int32, SourceColumn = "F_GROUP" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_DEPART", DbType = global::System.Data.DbType.Int32, SourceColumn = "F_DEPART" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GS_PLU", DbType = global::System.Data.DbType.Int32, SourceColumn = "F_GS_PLU" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FUNCT", DbType = global::System.Data.DbType.Int32, SourceColumn = "FUNCT" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@GROUPKEY", DbType = global::System.Data.DbType.Int32, SourceColumn = "GROUPKEY" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FONT", DbType = global::System.Data.DbType.Int32, SourceColumn = "FONT" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME", SourceColumn = "NAME" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_IMAGE", DbType = global::System.Data.DbType.Int32, SourceColumn = "F_IMAGE" });
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand("UPDATE T_KEY SET NUM = @NUM, F_SCALE = @F_SCALE, F_CLERK = @F_CLERK, F_GROUP = @F_GROUP, F_DEPART = @F_DEPART, F_GS_PLU = @F_GS_PLU, FUNCT = @FUNCT, GROUPKEY = @GROUPKEY, FONT = @FONT, NAME = @NAME, F_IMAGE = @F_IMAGE WHERE NUM = @Original_NUM AND F_SCALE = @Original_F_SCALE", this.Connection);
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NUM", DbType = global::System.Data.DbType.Int32, SourceColumn = "NUM" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_SCALE", DbType = global::System.Data.DbType.Int32, SourceColumn = "F_SCALE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_CLERK", DbType = global::System.Data.DbType.Int32, SourceColumn = "F_CLERK" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GROUP", DbType = global::System.Data.DbType.Int32, SourceColumn = "F_GROUP" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_DEPART", DbType = global::System.Data.DbType.Int32, SourceColumn = "F_DEPART" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GS_PLU", DbType = global::System.Data.DbType.Int32, SourceColumn = "F_GS_PLU" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FUNCT", DbType = global::System.Data.DbType.Int32, SourceColumn = "FUNCT" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@GROUPKEY", DbType = global::System.Data.DbType.Int32, SourceColumn = "GROUPKEY" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FONT", DbType = global::System.Data.DbType.Int32, SourceColumn = "FONT" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME", SourceColumn = "NAME" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_IMAGE", DbType = global::System.Data.DbType.Int32, SourceColumn = "F_IMAGE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_NUM", DbType = global::System.Data.DbType.Int32, SourceColumn = "NUM", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_F_SCALE", DbType = global::System.Data.DbType.Int32, SourceColumn = "F_SCALE", SourceVersion = global::System.Data.DataRowVersion.Original });
        }

        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::ScaleExpertCommon.Data.Properties.Settings.Default.ScaleExpertDBConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[2];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT NUM, F_SCALE, F_CLERK, F_GROUP, F_DEPART, F_GS_PLU, FUNCT, GROUPKEY, FONT, NAME, F_IMAGE FROM T_KEY", this.Connection);
            this._commandCollection[1] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM T_KEY WHERE F_SCALE = @F_SCALE", this.Connection);
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_SCALE", DbType = global::System.Data.DbType.Int32 });
        }

        public virtual int Fill(ScaleDataSet.T_KEYDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Delete(int Original_NUM, int Original_F_SCALE) {
            this.Adapter.DeleteCommand.Parameters[0].Value = Original_NUM;
            this.Adapter.DeleteCommand.Parameters[1].Value = Original_F_SCALE;
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                return this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }

        public virtual int Insert(int NUM, int F_SCALE, global::System.Nullable<int> F_CLERK, global::System.Nullable<int> F_GROUP, global::System.Nullable<int> F_DEPART, global::System.Nullable<int> F_GS_PLU, global::System.Nullable<int> FUNCT, global::System.Nullable<int> GROUPKEY, global::System.Nullable<int> FONT, string NAME, global::System.Nullable<int> F_IMAGE) {
            this.Adapter.InsertCommand.Parameters[0].Value = NUM;
            this.Adapter.InsertCommand.Parameters[1].Value = F_SCALE;
            this.Adapter.InsertCommand.Parameters[2].Value = ((object)(F_CLERK)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[3].Value = ((object)(F_GROUP)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[4].Value = ((object)(F_DEPART)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[5].Value = ((object)(F_GS_PLU)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[6].Value = ((object)(FUNCT)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[7].Value = ((object)(GROUPKEY)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[8].Value = ((object)(FONT)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[9].Value = ((object)(NAME)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[10].Value = ((object)(F_IMAGE)) ?? global::System.DBNull.Value;
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                return this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }

        public virtual int DeleteByScaleID(int F_SCALE) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = F_SCALE;
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                return command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        public virtual int Update(ScaleDataSet.T_KEYDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(ScaleDataSet dataSet) {
            return this.Adapter.Update(dataSet, "T_KEY");
        }

        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }

        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}

#pragma warning restore 1591
