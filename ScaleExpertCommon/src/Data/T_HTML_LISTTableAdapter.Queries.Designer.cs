#pragma warning disable 1591

namespace ScaleExpertCommon.Data.ScaleDataSetTableAdapters {


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
    public partial class T_HTML_LISTTableAdapter : global::System.ComponentModel.Component {

        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;

        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;

        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public T_HTML_LISTTableAdapter() {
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

        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::ScaleExpertCommon.Data.Properties.Settings.Default.ScaleExpertDBConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[4];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT NUM, F_GROUPSCALE, ISSCREENSAVER, PERIOD1, SCROLLPERIOD1, DELTA1, FILENAME1, F_HTML1, PERIOD2, SCROLLPERIOD2, DELTA2, FILENAME2, F_HTML2, PERIOD3, SCROLLPERIOD3, DELTA3, FILENAME3, F_HTML3, PERIOD4, SCROLLPERIOD4, DELTA4, FILENAME4, F_HTML4, PERIOD5, SCROLLPERIOD5, DELTA5, FILENAME5, F_HTML5, PERIOD6, SCROLLPERIOD6, DELTA6, FILENAME6, F_HTML6, PERIOD7, SCROLLPERIOD7, DELTA7, FILENAME7, F_HTML7, PERIOD8, SCROLLPERIOD8, DELTA8, FILENAME8, F_HTML8, PERIOD9, SCROLLPERIOD9, DELTA9, FILENAME9, F_HTML9, PERIOD10, SCROLLPERIOD10, DELTA10, FILENAME10, F_HTML10, PERIOD11, SCROLLPERIOD11, DELTA11, FILENAME11, F_HTML11, PERIOD12, SCROLLPERIOD12, DELTA12, FILENAME12, F_HTML12, PERIOD13, SCROLLPERIOD13, DELTA13, FILENAME13, F_HTML13, PERIOD14, SCROLLPERIOD14, DELTA14, FILENAME14, F_HTML14, PERIOD15, SCROLLPERIOD15, DELTA15, FILENAME15, F_HTML15, PERIOD16, SCROLLPERIOD16, DELTA16, FILENAME16, F_HTML16, PERIOD17, SCROLLPERIOD17, DELTA17, FILENAME17, F_HTML17, PERIOD18, SCROLLPERIOD18, DELTA18, FILENAME18, F_HTML18, PERIOD19, SCROLLPERIOD19, DELTA19, FILENAME19, F_HTML19, PERIOD20, SCROLLPERIOD20, DELTA20, FILENAME20, F_HTML20, DOWNLOAD FROM T_HTML_LIST", this.Connection);
            this._commandCollection[1] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT GEN_ID(GEN_T_HTML_LIST_ID, 0) FROM RDB$DATABASE", this.Connection);
            this._commandCollection[2] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT CAST(COUNT(*) AS INTEGER) FROM T_HTML_LIST", this.Connection);
            this._commandCollection[3] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SET GENERATOR GEN_T_HTML_LIST_ID TO 0", this.Connection);
        }

        public virtual int Fill(ScaleDataSet.T_HTML_LISTDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Delete(int Original_NUM, int Original_F_GROUPSCALE, int Original_ISSCREENSAVER) {
            this.Adapter.DeleteCommand.Parameters[0].Value = Original_NUM;
            this.Adapter.DeleteCommand.Parameters[1].Value = Original_F_GROUPSCALE;
            this.Adapter.DeleteCommand.Parameters[2].Value = Original_ISSCREENSAVER;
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

        public virtual int Update(global::System.Nullable<int> PERIOD1, global::System.Nullable<int> SCROLLPERIOD1, global::System.Nullable<int> DELTA1, string FILENAME1, global::System.Nullable<int> F_HTML1, global::System.Nullable<int> PERIOD2, global::System.Nullable<int> SCROLLPERIOD2, global::System.Nullable<int> DELTA2, string FILENAME2, global::System.Nullable<int> F_HTML2, global::System.Nullable<int> PERIOD3, global::System.Nullable<int> SCROLLPERIOD3, global::System.Nullable<int> DELTA3, string FILENAME3, global::System.Nullable<int> F_HTML3, global::System.Nullable<int> PERIOD4, global::System.Nullable<int> SCROLLPERIOD4, global::System.Nullable<int> DELTA4, string FILENAME4, global::System.Nullable<int> F_HTML4, global::System.Nullable<int> PERIOD5, global::System.Nullable<int> SCROLLPERIOD5, global::System.Nullable<int> DELTA5, string FILENAME5, global::System.Nullable<int> F_HTML5, global::System.Nullable<int> PERIOD6, global::System.Nullable<int> SCROLLPERIOD6, global::System.Nullable<int> DELTA6, string FILENAME6, global::System.Nullable<int> F_HTML6, global::System.Nullable<int> PERIOD7, global::System.Nullable<int> SCROLLPERIOD7, global::System.Nullable<int> DELTA7, string FILENAME7, global::System.Nullable<int> F_HTML7, global::System.Nullable<int> PERIOD8, global::System.Nullable<int> SCROLLPERIOD8, global::System.Nullable<int> DELTA8, string FILENAME8, global::System.Nullable<int> F_HTML8, global::System.Nullable<int> PERIOD9, global::System.Nullable<int> SCROLLPERIOD9, global::System.Nullable<int> DELTA9, string FILENAME9, global::System.Nullable<int> F_HTML9, global::System.Nullable<int> PERIOD10, global::System.Nullable<int> SCROLLPERIOD10, global::System.Nullable<int> DELTA10, string FILENAME10, global::System.Nullable<int> F_HTML10, global::System.Nullable<int> PERIOD11, global::System.Nullable<int> SCROLLPERIOD11, global::System.Nullable<int> DELTA11, string FILENAME11, global::System.Nullable<int> F_HTML11, global::System.Nullable<int> PERIOD12, global::System.Nullable<int> SCROLLPERIOD12, global::System.Nullable<int> DELTA12, string FILENAME12, global::System.Nullable<int> F_HTML12, global::System.Nullable<int> PERIOD13, global::System.Nullable<int> SCROLLPERIOD13, global::System.Nullable<int> DELTA13, string FILENAME13, global::System.Nullable<int> F_HTML13, global::System.Nullable<int> PERIOD14, global::System.Nullable<int> SCROLLPERIOD14, global::System.Nullable<int> DELTA14, string FILENAME14, global::System.Nullable<int> F_HTML14, global::System.Nullable<int> PERIOD15, global::System.Nullable<int> SCROLLPERIOD15, global::System.Nullable<int> DELTA15, string FILENAME15, global::System.Nullable<int> F_HTML15, global::System.Nullable<int> PERIOD16, global::System.Nullable<int> SCROLLPERIOD16, global::System.Nullable<int> DELTA16, string FILENAME16, global::System.Nullable<int> F_HTML16, global::System.Nullable<int> PERIOD17, global::System.Nullable<int> SCROLLPERIOD17, global::System.Nullable<int> DELTA17, string FILENAME17, global::System.Nullable<int> F_HTML17, global::System.Nullable<int> PERIOD18, global::System.Nullable<int> SCROLLPERIOD18, global::System.Nullable<int> DELTA18, string FILENAME18, global::System.Nullable<int> F_HTML18, global::System.Nullable<int> PERIOD19, global::System.Nullable<int> SCROLLPERIOD19, global::System.Nullable<int> DELTA19, string FILENAME19, global::System.Nullable<int> F_HTML19, global::System.Nullable<int> PERIOD20, global::System.Nullable<int> SCROLLPERIOD20, global::System.Nullable<int> DELTA20, string FILENAME20, global::System.Nullable<int> F_HTML20, global::System.Nullable<int> DOWNLOAD, int Original_NUM, int Original_F_GROUPSCALE, int Original_ISSCREENSAVER) {
            return this.Update(Original_NUM, Original_F_GROUPSCALE, Original_ISSCREENSAVER, PERIOD1, SCROLLPERIOD1, DELTA1, FILENAME1, F_HTML1, PERIOD2, SCROLLPERIOD2, DELTA2, FILENAME2, F_HTML2, PERIOD3, SCROLLPERIOD3, DELTA3, FILENAME3, F_HTML3, PERIOD4, SCROLLPERIOD4, DELTA4, FILENAME4, F_HTML4, PERIOD5, SCROLLPERIOD5, DELTA5, FILENAME5, F_HTML5, PERIOD6, SCROLLPERIOD6, DELTA6, FILENAME6, F_HTML6, PERIOD7, SCROLLPERIOD7, DELTA7, FILENAME7, F_HTML7, PERIOD8, SCROLLPERIOD8, DELTA8, FILENAME8, F_HTML8, PERIOD9, SCROLLPERIOD9, DELTA9, FILENAME9, F_HTML9, PERIOD10, SCROLLPERIOD10, DELTA10, FILENAME10, F_HTML10, PERIOD11, SCROLLPERIOD11, DELTA11, FILENAME11, F_HTML11, PERIOD12, SCROLLPERIOD12, DELTA12, FILENAME12, F_HTML12, PERIOD13, SCROLLPERIOD13, DELTA13, FILENAME13, F_HTML13, PERIOD14, SCROLLPERIOD14, DELTA14, FILENAME14, F_HTML14, PERIOD15, SCROLLPERIOD15, DELTA15, FILENAME15, F_HTML15, PERIOD16, SCROLLPERIOD16, DELTA16, FILENAME16, F_HTML16, PERIOD17, SCROLLPERIOD17, DELTA17, FILENAME17, F_HTML17, PERIOD18, SCROLLPERIOD18, DELTA18, FILENAME18, F_HTML18, PERIOD19, SCROLLPERIOD19, DELTA19, FILENAME19, F_HTML19, PERIOD20, SCROLLPERIOD20, DELTA20, FILENAME20, F_HTML20, DOWNLOAD, Original_NUM, Original_F_GROUPSCALE, Original_ISSCREENSAVER);
        }

        public virtual global::System.Nullable<long> GetLastInsertedHTMLListID() {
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
                return new global::System.Nullable<long>();
            }
            return new global::System.Nullable<long>(((long)(returnValue)));
        }

        public virtual global::System.Nullable<int> GetRowCount() {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[2];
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

        public virtual int ZeroizeIDGenerator() {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[3];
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
