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
    public class T_GS_LOGOTableAdapter : global::System.ComponentModel.Component {

        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;

        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;

        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public T_GS_LOGOTableAdapter() {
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
            tableMapping.DataSetTable = "T_GS_LOGO";
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::ScaleExpertCommon.Data.Properties.Settings.Default.ScaleExpertDBConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[4];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT G.NUM, G.F_LOGO, G.F_GROUPSCALE, G.DOWNLOAD, E.NAME, E.DATA FROM T_GS_LOGO G INNER JOIN T_LOGO E ON E.NUM = G.F_LOGO", this.Connection);
            this._commandCollection[1] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM T_GS_LOGO WHERE F_LOGO = @Original_F_LOGO AND NUM = @Original_NUM AND F_GROUPSCALE = @Original_F_GROUPSCALE", this.Connection);
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_F_LOGO", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_NUM", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_F_GROUPSCALE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("INSERT INTO T_GS_LOGO (F_LOGO, NUM, F_GROUPSCALE, DOWNLOAD) VALUES (@F_LOGO, @NUM, @F_GROUPSCALE, @DOWNLOAD)", this.Connection);
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_LOGO", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NUM", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GROUPSCALE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DOWNLOAD", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("UPDATE T_GS_LOGO SET F_LOGO = @F_LOGO, NUM = @NUM, F_GROUPSCALE = @F_GROUPSCALE, DOWNLOAD = @DOWNLOAD WHERE F_LOGO = @Original_F_LOGO AND NUM = @Original_NUM AND F_GROUPSCALE = @Original_F_GROUPSCALE", this.Connection);
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_LOGO", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NUM", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GROUPSCALE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DOWNLOAD", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_F_LOGO", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_NUM", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_F_GROUPSCALE", DbType = global::System.Data.DbType.Int32 });
        }

        public virtual int Fill(ScaleDataSet.T_GS_LOGODataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Delete(int Original_F_LOGO, int Original_NUM, int Original_F_GROUPSCALE) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = Original_F_LOGO;
            command.Parameters[1].Value = Original_NUM;
            command.Parameters[2].Value = Original_F_GROUPSCALE;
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

        public virtual int Insert(int F_LOGO, int NUM, int F_GROUPSCALE, global::System.Nullable<int> DOWNLOAD) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = F_LOGO;
            command.Parameters[1].Value = NUM;
            command.Parameters[2].Value = F_GROUPSCALE;
            command.Parameters[3].Value = ((object)(DOWNLOAD)) ?? global::System.DBNull.Value;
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

        public virtual int Update(int F_LOGO, int NUM, int F_GROUPSCALE, global::System.Nullable<int> DOWNLOAD, int Original_F_LOGO, int Original_NUM, int Original_F_GROUPSCALE) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = F_LOGO;
            command.Parameters[1].Value = NUM;
            command.Parameters[2].Value = F_GROUPSCALE;
            command.Parameters[3].Value = ((object)(DOWNLOAD)) ?? global::System.DBNull.Value;
            command.Parameters[4].Value = Original_F_LOGO;
            command.Parameters[5].Value = Original_NUM;
            command.Parameters[6].Value = Original_F_GROUPSCALE;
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
    }
}

#pragma warning restore 1591
