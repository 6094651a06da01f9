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
    public class T_SCALEDATA_DIGISMTableAdapter : global::System.ComponentModel.Component {

        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;

        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;

        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public T_SCALEDATA_DIGISMTableAdapter() {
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
            tableMapping.DataSetTable = "T_SCALEDATA_DIGISM";
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::ScaleExpertCommon.Data.Properties.Settings.Default.ScaleExpertDBConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[4];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT F_SCALE, LASTRETRIEVALDATE, LASTRETRIEVALSUCCESSFULL, SO_CASSETTEOPEN, SO_PAPEREND, SO_THERMALHEAD, SO_PAPERJAM, SO_PEELSENSORERROR, SO_LABELRECEIPTSWITCH, SO_SPANSWITCH, SO_RAMTEST FROM T_SCALEDATA_DIGISM", this.Connection);
            this._commandCollection[1] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("INSERT INTO T_SCALEDATA_DIGISM (F_SCALE, LASTRETRIEVALDATE, LASTRETRIEVALSUCCESSFULL, SO_CASSETTEOPEN, SO_PAPEREND, SO_THERMALHEAD, SO_PAPERJAM, SO_PEELSENSORERROR, SO_LABELRECEIPTSWITCH, SO_SPANSWITCH, SO_RAMTEST) VALUES (@F_SCALE, @LASTRETRIEVALDATE, @LASTRETRIEVALSUCCESSFULL, @SO_CASSETTEOPEN, @SO_PAPEREND, @SO_THERMALHEAD, @SO_PAPERJAM, @SO_PEELSENSORERROR, @SO_LABELRECEIPTSWITCH, @SO_SPANSWITCH, @SO_RAMTEST)", this.Connection);
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_SCALE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LASTRETRIEVALDATE", DbType = global::System.Data.DbType.DateTime });
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LASTRETRIEVALSUCCESSFULL", DbType = global::System.Data.DbType.Int16 });
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SO_CASSETTEOPEN", DbType = global::System.Data.DbType.Int16 });
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SO_PAPEREND", DbType = global::System.Data.DbType.Int16 });
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SO_THERMALHEAD", DbType = global::System.Data.DbType.Int16 });
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SO_PAPERJAM", DbType = global::System.Data.DbType.Int16 });
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SO_PEELSENSORERROR", DbType = global::System.Data.DbType.Int16 });
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SO_LABELRECEIPTSWITCH", DbType = global::System.Data.DbType.Int16 });
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SO_SPANSWITCH", DbType = global::System.Data.DbType.Int16 });
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SO_RAMTEST", DbType = global::System.Data.DbType.Int16 });
            this._commandCollection[2] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("UPDATE T_SCALEDATA_DIGISM SET LASTRETRIEVALDATE = @LASTRETRIEVALDATE, LASTRETRIEVALSUCCESSFULL = @LASTRETRIEVALSUCCESSFULL, SO_CASSETTEOPEN = @SO_CASSETTEOPEN, SO_PAPEREND = @SO_PAPEREND, SO_THERMALHEAD = @SO_THERMALHEAD, SO_PAPERJAM = @SO_PAPERJAM, SO_PEELSENSORERROR = @SO_PEELSENSORERROR, SO_LABELRECEIPTSWITCH = @SO_LABELRECEIPTSWITCH, SO_SPANSWITCH = @SO_SPANSWITCH, SO_RAMTEST = @SO_RAMTEST WHERE F_SCALE = @Original_F_SCALE", this.Connection);
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LASTRETRIEVALDATE", DbType = global::System.Data.DbType.DateTime });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LASTRETRIEVALSUCCESSFULL", DbType = global::System.Data.DbType.Int16 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SO_CASSETTEOPEN", DbType = global::System.Data.DbType.Int16 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SO_PAPEREND", DbType = global::System.Data.DbType.Int16 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SO_THERMALHEAD", DbType = global::System.Data.DbType.Int16 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SO_PAPERJAM", DbType = global::System.Data.DbType.Int16 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SO_PEELSENSORERROR", DbType = global::System.Data.DbType.Int16 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SO_LABELRECEIPTSWITCH", DbType = global::System.Data.DbType.Int16 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SO_SPANSWITCH", DbType = global::System.Data.DbType.Int16 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SO_RAMTEST", DbType = global::System.Data.DbType.Int16 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_F_SCALE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM T_SCALEDATA_DIGISM WHERE F_SCALE = @Original_F_SCALE", this.Connection);
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_F_SCALE", DbType = global::System.Data.DbType.Int32 });
        }

        public virtual int Fill(ScaleDataSet.T_SCALEDATA_DIGISMDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Insert(int F_SCALE, global::System.Nullable<global::System.DateTime> LASTRETRIEVALDATE, short LASTRETRIEVALSUCCESSFULL, short SO_CASSETTEOPEN, short SO_PAPEREND, short SO_THERMALHEAD, short SO_PAPERJAM, short SO_PEELSENSORERROR, short SO_LABELRECEIPTSWITCH, short SO_SPANSWITCH, short SO_RAMTEST) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = F_SCALE;
            command.Parameters[1].Value = ((object)(LASTRETRIEVALDATE)) ?? global::System.DBNull.Value;
            command.Parameters[2].Value = LASTRETRIEVALSUCCESSFULL;
            command.Parameters[3].Value = SO_CASSETTEOPEN;
            command.Parameters[4].Value = SO_PAPEREND;
            command.Parameters[5].Value = SO_THERMALHEAD;
            command.Parameters[6].Value = SO_PAPERJAM;
            command.Parameters[7].Value = SO_PEELSENSORERROR;
            command.Parameters[8].Value = SO_LABELRECEIPTSWITCH;
            command.Parameters[9].Value = SO_SPANSWITCH;
            command.Parameters[10].Value = SO_RAMTEST;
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

        public virtual int Update(global::System.Nullable<global::System.DateTime> LASTRETRIEVALDATE, short LASTRETRIEVALSUCCESSFULL, short SO_CASSETTEOPEN, short SO_PAPEREND, short SO_THERMALHEAD, short SO_PAPERJAM, short SO_PEELSENSORERROR, short SO_LABELRECEIPTSWITCH, short SO_SPANSWITCH, short SO_RAMTEST, int Original_F_SCALE) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = ((object)(LASTRETRIEVALDATE)) ?? global::System.DBNull.Value;
            command.Parameters[1].Value = LASTRETRIEVALSUCCESSFULL;
            command.Parameters[2].Value = SO_CASSETTEOPEN;
            command.Parameters[3].Value = SO_PAPEREND;
            command.Parameters[4].Value = SO_THERMALHEAD;
            command.Parameters[5].Value = SO_PAPERJAM;
            command.Parameters[6].Value = SO_PEELSENSORERROR;
            command.Parameters[7].Value = SO_LABELRECEIPTSWITCH;
            command.Parameters[8].Value = SO_SPANSWITCH;
            command.Parameters[9].Value = SO_RAMTEST;
            command.Parameters[10].Value = Original_F_SCALE;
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

        public virtual int Delete(int Original_F_SCALE) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = Original_F_SCALE;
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
