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
    public class T_REPORTDEPARTTableAdapter : global::System.ComponentModel.Component {

        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;

        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;

        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public T_REPORTDEPARTTableAdapter() {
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
            tableMapping.DataSetTable = "T_REPORTDEPART";
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::ScaleExpertCommon.Data.Properties.Settings.Default.ScaleExpertDBConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[5];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT DATETIMEDOWNLOAD, F_SCALE, F_DEPART, DAILYCUSTOMER, DAILYPCS, DAILYACTUALPRICE, DAILYPLANNEDPRICE, DAILYWEIGHT, DAILYPROFIT, MONTHLYCUSTOMER, MONTHLYPCS, MONTHLYACTUALPRICE, MONTHLYPLANNEDPRICE, MONTHLYWEIGHT, MONTHLYPROFIT, TERMCUSTOMER, TERMPCS, TERMACTUALPRICE, TERMPLANNEDPRICE, TERMWEIGHT, TERMPROFIT, LASTMONTHCUSTOMER, LASTMONTHPCS, LASTMONTHACTUALPRICE, LASTMONTHPLANNEDPRICE, LASTMONTHWEIGHT, LASTMONTHPROFIT, LASTACTDATE, DEPARTNAME, SCALEPROPERTY FROM T_REPORTDEPART", this.Connection);
            this._commandCollection[1] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT CAST(COUNT(*) AS INTEGER) FROM T_REPORTDEPART", this.Connection);
            this._commandCollection[2] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("INSERT INTO T_REPORTDEPART (DATETIMEDOWNLOAD, F_SCALE, F_DEPART, DAILYCUSTOMER, DAILYPCS, DAILYACTUALPRICE, DAILYPLANNEDPRICE, DAILYWEIGHT, DAILYPROFIT, MONTHLYCUSTOMER, MONTHLYPCS, MONTHLYACTUALPRICE, MONTHLYPLANNEDPRICE, MONTHLYWEIGHT, MONTHLYPROFIT, TERMCUSTOMER, TERMPCS, TERMACTUALPRICE, TERMPLANNEDPRICE, TERMWEIGHT, TERMPROFIT, LASTMONTHCUSTOMER, LASTMONTHPCS, LASTMONTHACTUALPRICE, LASTMONTHPLANNEDPRICE, LASTMONTHWEIGHT, LASTMONTHPROFIT, LASTACTDATE, DEPARTNAME, SCALEPROPERTY) VALUES (@DATETIMEDOWNLOAD, @F_SCALE, @F_DEPART, @DAILYCUSTOMER, @DAILYPCS, @DAILYACTUALPRICE, @DAILYPLANNEDPRICE, @DAILYWEIGHT, @DAILYPROFIT, @MONTHLYCUSTOMER, @MONTHLYPCS, @MONTHLYACTUALPRICE, @MONTHLYPLANNEDPRICE, @MONTHLYWEIGHT, @MONTHLYPROFIT, @TERMCUSTOMER, @TERMPCS, @TERMACTUALPRICE, @TERMPLANNEDPRICE, @TERMWEIGHT, @TERMPROFIT, @LASTMONTHCUSTOMER, @LASTMONTHPCS, @LASTMONTHACTUALPRICE, @LASTMONTHPLANNEDPRICE, @LASTMONTHWEIGHT, @LASTMONTHPROFIT, @LASTACTDATE, @DEPARTNAME, @SCALEPROPERTY)", this.Connection);
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DATETIMEDOWNLOAD", DbType = global::System.Data.DbType.DateTime });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_SCALE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_DEPART", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DAILYCUSTOMER", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DAILYPCS", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DAILYACTUALPRICE", DbType = global::System.Data.DbType.Double });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DAILYPLANNEDPRICE", DbType = global::System.Data.DbType.Double });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DAILYWEIGHT", DbType = global::System.Data.DbType.Double });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DAILYPROFIT", DbType = global::System.Data.DbType.Double });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MONTHLYCUSTOMER", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MONTHLYPCS", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MONTHLYACTUALPRICE", DbType = global::System.Data.DbType.Double });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MONTHLYPLANNEDPRICE", DbType = global::System.Data.DbType.Double });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MONTHLYWEIGHT", DbType = global::System.Data.DbType.Double });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MONTHLYPROFIT", DbType = global::System.Data.DbType.Double });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TERMCUSTOMER", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TERMPCS", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TERMACTUALPRICE", DbType = global::System.Data.DbType.Double });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TERMPLANNEDPRICE", DbType = global::System.Data.DbType.Double });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TERMWEIGHT", DbType = global::System.Data.DbType.Double });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TERMPROFIT", DbType = global::System.Data.DbType.Double });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LASTMONTHCUSTOMER", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LASTMONTHPCS", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LASTMONTHACTUALPRICE", DbType = global::System.Data.DbType.Double });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LASTMONTHPLANNEDPRICE", DbType = global::System.Data.DbType.Double });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LASTMONTHWEIGHT", DbType = global::System.Data.DbType.Double });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LASTMONTHPROFIT", DbType = global::System.Data.DbType.Double });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LASTACTDATE", DbType = global::System.Data.DbType.DateTime });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DEPARTNAME" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SCALEPROPERTY" });
            this._commandCollection[3] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM T_REPORTDEPART WHERE DATETIMEDOWNLOAD < @DATETIMEDOWNLOAD", this.Connection);
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DATETIMEDOWNLOAD", DbType = global::System.Data.DbType.DateTime });
            this._commandCollection[4] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SET GENERATOR GEN_T_REPORTDEPART_ID TO 0", this.Connection);
        }

        public virtual int Fill(ScaleDataSet.T_REPORTDEPARTDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual global::System.Nullable<int> GetRowCount() {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[1];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            return new global::System.Nullable<int>(((int)(returnValue)));
        }

        public virtual int Insert(global::System.DateTime DATETIMEDOWNLOAD, int F_SCALE, int F_DEPART, int DAILYCUSTOMER, int DAILYPCS, double DAILYACTUALPRICE, double DAILYPLANNEDPRICE, double DAILYWEIGHT, double DAILYPROFIT, int MONTHLYCUSTOMER, int MONTHLYPCS, double MONTHLYACTUALPRICE, double MONTHLYPLANNEDPRICE, double MONTHLYWEIGHT, double MONTHLYPROFIT, int TERMCUSTOMER, int TERMPCS, double TERMACTUALPRICE, double TERMPLANNEDPRICE, double TERMWEIGHT, double TERMPROFIT, int LASTMONTHCUSTOMER, int LASTMONTHPCS, double LASTMONTHACTUALPRICE, double LASTMONTHPLANNEDPRICE, double LASTMONTHWEIGHT, double LASTMONTHPROFIT, global::System.DateTime LASTACTDATE, string DEPARTNAME, string SCALEPROPERTY) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = DATETIMEDOWNLOAD;
            command.Parameters[1].Value = F_SCALE;
            command.Parameters[2].Value = F_DEPART;
            command.Parameters[3].Value = DAILYCUSTOMER;
            command.Parameters[4].Value = DAILYPCS;
            command.Parameters[5].Value = DAILYACTUALPRICE;
            command.Parameters[6].Value = DAILYPLANNEDPRICE;
            command.Parameters[7].Value = DAILYWEIGHT;
            command.Parameters[8].Value = DAILYPROFIT;
            command.Parameters[9].Value = MONTHLYCUSTOMER;
            command.Parameters[10].Value = MONTHLYPCS;
            command.Parameters[11].Value = MONTHLYACTUALPRICE;
            command.Parameters[12].Value = MONTHLYPLANNEDPRICE;
            command.Parameters[13].Value = MONTHLYWEIGHT;
            command.Parameters[14].Value = MONTHLYPROFIT;
            command.Parameters[15].Value = TERMCUSTOMER;
            command.Parameters[16].Value = TERMPCS;
            command.Parameters[17].Value = TERMACTUALPRICE;
            command.Parameters[18].Value = TERMPLANNEDPRICE;
            command.Parameters[19].Value = TERMWEIGHT;
            command.Parameters[20].Value = TERMPROFIT;
            command.Parameters[21].Value = LASTMONTHCUSTOMER;
            command.Parameters[22].Value = LASTMONTHPCS;
            command.Parameters[23].Value = LASTMONTHACTUALPRICE;
            command.Parameters[24].Value = LASTMONTHPLANNEDPRICE;
            command.Parameters[25].Value = LASTMONTHWEIGHT;
            command.Parameters[26].Value = LASTMONTHPROFIT;
            command.Parameters[27].Value = LASTACTDATE;
            command.Parameters[28].Value = ((object)(DEPARTNAME)) ?? global::System.DBNull.Value;
            command.Parameters[29].Value = ((object)(SCALEPROPERTY)) ?? global::System.DBNull.Value;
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

        public virtual int DeleteByDate(global::System.DateTime DATETIMEDOWNLOAD) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = DATETIMEDOWNLOAD;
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

        public virtual int ZeroizeIDGenerator() {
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
