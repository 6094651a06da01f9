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
    public class T_SCALETRANSACTIONTableAdapter : global::System.ComponentModel.Component {

        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;

        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;

        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public T_SCALETRANSACTIONTableAdapter() {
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
            tableMapping.DataSetTable = "T_SCALETRANSACTION";
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::ScaleExpertCommon.Data.Properties.Settings.Default.ScaleExpertDBConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[5];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT F_SCALE, RETRIEVALDATE, TRANSACTIONNUMBER, TRANSACTIONDATE, F_PLU, ITEMNAME, PRICE, WEIGHT, QUANTITY, TOTALPRICE FROM T_SCALETRANSACTION", this.Connection);
            this._commandCollection[1] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT F_SCALE, RETRIEVALDATE, TRANSACTIONNUMBER, TRANSACTIONDATE, F_PLU, ITEMNAME, PRICE, WEIGHT, QUANTITY, TOTALPRICE FROM T_SCALETRANSACTION WHERE TRANSACTIONDATE BETWEEN @StartDate AND @EndDate", this.Connection);
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@StartDate", DbType = global::System.Data.DbType.DateTime });
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@EndDate", DbType = global::System.Data.DbType.DateTime });
            this._commandCollection[2] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("INSERT INTO T_SCALETRANSACTION (F_SCALE, RETRIEVALDATE, TRANSACTIONNUMBER, TRANSACTIONDATE, F_PLU, ITEMNAME, PRICE, WEIGHT, QUANTITY, TOTALPRICE) VALUES (@F_SCALE, @RETRIEVALDATE, @TRANSACTIONNUMBER, @TRANSACTIONDATE, @F_PLU, @ITEMNAME, @PRICE, @WEIGHT, @QUANTITY, @TOTALPRICE)", this.Connection);
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_SCALE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@RETRIEVALDATE", DbType = global::System.Data.DbType.DateTime });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TRANSACTIONNUMBER", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TRANSACTIONDATE", DbType = global::System.Data.DbType.DateTime });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_PLU", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@ITEMNAME" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PRICE", DbType = global::System.Data.DbType.Decimal });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@WEIGHT", DbType = global::System.Data.DbType.Decimal });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@QUANTITY", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TOTALPRICE", DbType = global::System.Data.DbType.Decimal });
            this._commandCollection[3] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM T_SCALETRANSACTION WHERE F_SCALE = @F_SCALE", this.Connection);
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_SCALE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM T_SCALETRANSACTION", this.Connection);
        }

        public virtual int Fill(ScaleDataSet.T_SCALETRANSACTIONDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int FillByDate(ScaleDataSet.T_SCALETRANSACTIONDataTable dataTable, global::System.DateTime StartDate, global::System.DateTime EndDate) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = StartDate;
            this.Adapter.SelectCommand.Parameters[1].Value = EndDate;
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Insert(int F_SCALE, global::System.DateTime RETRIEVALDATE, int TRANSACTIONNUMBER, global::System.DateTime TRANSACTIONDATE, int F_PLU, string ITEMNAME, decimal PRICE, decimal WEIGHT, int QUANTITY, decimal TOTALPRICE) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = F_SCALE;
            command.Parameters[1].Value = RETRIEVALDATE;
            command.Parameters[2].Value = TRANSACTIONNUMBER;
            command.Parameters[3].Value = TRANSACTIONDATE;
            command.Parameters[4].Value = F_PLU;
            command.Parameters[5].Value = ((object)(ITEMNAME)) ?? global::System.DBNull.Value;
            command.Parameters[6].Value = PRICE;
            command.Parameters[7].Value = WEIGHT;
            command.Parameters[8].Value = QUANTITY;
            command.Parameters[9].Value = TOTALPRICE;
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

        public virtual int DeleteByScaleID(int F_SCALE) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[3];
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

        public virtual int DeleteAll() {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[4];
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
