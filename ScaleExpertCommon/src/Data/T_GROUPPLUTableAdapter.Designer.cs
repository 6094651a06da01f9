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
    public class T_GROUPPLUTableAdapter : global::System.ComponentModel.Component {

        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;

        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;

        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public T_GROUPPLUTableAdapter() {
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
            tableMapping.DataSetTable = "T_GROUPPLU";
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::ScaleExpertCommon.Data.Properties.Settings.Default.ScaleExpertDBConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[10];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT NUM, NUMLEVEL, NAME, F_GROUPPLU, DEF_IMAGEKEY, COLOR, NAME1, NAME2, NAME3, NAME4 FROM T_GROUPPLU", this.Connection);
            this._commandCollection[1] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT G.NUM, G.NUMLEVEL, G.NAME, G.F_GROUPPLU, G.DEF_IMAGEKEY, G.COLOR, G.NAME1, G.NAME2, G.NAME3, G.NAME4 FROM T_GROUPPLU G INNER JOIN C_USER_GROUPPLU U ON U.F_GROUPPLU = G.NUM WHERE U.F_USER = @UserID", this.Connection);
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@UserID", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT NUM, NUMLEVEL, NAME, F_GROUPPLU, DEF_IMAGEKEY, COLOR, NAME1, NAME2, NAME3, NAME4 FROM T_GROUPPLU WHERE NUM = @NUM", this.Connection);
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NUM", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("INSERT INTO T_GROUPPLU (NUMLEVEL, NAME, F_GROUPPLU, DEF_IMAGEKEY, COLOR, NAME1, NAME2, NAME3, NAME4) VALUES (@NUMLEVEL, @NAME, @F_GROUPPLU, @DEF_IMAGEKEY, @COLOR, @NAME1, @NAME2, @NAME3, @NAME4)", this.Connection);
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NUMLEVEL", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GROUPPLU", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DEF_IMAGEKEY", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@COLOR", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME1" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME2" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME3" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME4" });
            this._commandCollection[4] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("INSERT INTO T_GROUPPLU (NUM, NUMLEVEL, NAME, F_GROUPPLU, DEF_IMAGEKEY, COLOR) VALUES (@NUM, @NUMLEVEL, @NAME, @F_GROUPPLU, @DEF_IMAGEKEY, @COLOR)", this.Connection);
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NUM", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NUMLEVEL", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME" });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GROUPPLU", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DEF_IMAGEKEY", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@COLOR", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("UPDATE T_GROUPPLU SET NUM = @NUM, NUMLEVEL = @NUMLEVEL, NAME = @NAME, F_GROUPPLU = @F_GROUPPLU, DEF_IMAGEKEY = @DEF_IMAGEKEY, COLOR = @COLOR, NAME1 = @NAME1, NAME2 = @NAME2, NAME3 = @NAME3, NAME4 = @NAME4 WHERE NUM = @Original_NUM", this.Connection);
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NUM", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NUMLEVEL", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME" });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GROUPPLU", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DEF_IMAGEKEY", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@COLOR", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME1" });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME2" });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME3" });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME4" });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_NUM", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[6] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM T_GROUPPLU WHERE NUM = @Original_NUM", this.Connection);
            this._commandCollection[6].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_NUM", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[7] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT GEN_ID(GEN_T_GROUPPLU_ID, 0) FROM RDB$DATABASE", this.Connection);
            this._commandCollection[8] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT CAST(COUNT(*) AS INTEGER) FROM T_GROUPPLU", this.Connection);
            this._commandCollection[9] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SET GENERATOR GEN_T_GROUPPLU_ID TO 0", this.Connection);
        }

        public virtual int Fill(ScaleDataSet.T_GROUPPLUDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int FillByUser(ScaleDataSet.T_GROUPPLUDataTable dataTable, int UserID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = UserID;
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual ScaleDataSet.T_GROUPPLUDataTable GetDataByGroupPLUID(int NUM) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = NUM;
            ScaleDataSet.T_GROUPPLUDataTable dataTable = new ScaleDataSet.T_GROUPPLUDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual object InsertRetObj(int NUMLEVEL, string NAME, global::System.Nullable<int> F_GROUPPLU, global::System.Nullable<int> DEF_IMAGEKEY, global::System.Nullable<int> COLOR, string NAME1, string NAME2, string NAME3, string NAME4) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = NUMLEVEL;
            command.Parameters[1].Value = ((object)(NAME)) ?? global::System.DBNull.Value;
            command.Parameters[2].Value = ((object)(F_GROUPPLU)) ?? global::System.DBNull.Value;
            command.Parameters[3].Value = ((object)(DEF_IMAGEKEY)) ?? global::System.DBNull.Value;
            command.Parameters[4].Value = ((object)(COLOR)) ?? global::System.DBNull.Value;
            command.Parameters[5].Value = ((object)(NAME1)) ?? global::System.DBNull.Value;
            command.Parameters[6].Value = ((object)(NAME2)) ?? global::System.DBNull.Value;
            command.Parameters[7].Value = ((object)(NAME3)) ?? global::System.DBNull.Value;
            command.Parameters[8].Value = ((object)(NAME4)) ?? global::System.DBNull.Value;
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
                return null;
            }
            return ((object)(returnValue));
        }

        public virtual int InsertWithID(int NUM, int NUMLEVEL, string NAME, global::System.Nullable<int> F_GROUPPLU, global::System.Nullable<int> DEF_IMAGEKEY, global::System.Nullable<int> COLOR) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = NUM;
            command.Parameters[1].Value = NUMLEVEL;
            command.Parameters[2].Value = ((object)(NAME)) ?? global::System.DBNull.Value;
            command.Parameters[3].Value = ((object)(F_GROUPPLU)) ?? global::System.DBNull.Value;
            command.Parameters[4].Value = ((object)(DEF_IMAGEKEY)) ?? global::System.DBNull.Value;
            command.Parameters[5].Value = ((object)(COLOR)) ?? global::System.DBNull.Value;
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

        public virtual int Update(int NUM, int NUMLEVEL, string NAME, global::System.Nullable<int> F_GROUPPLU, global::System.Nullable<int> DEF_IMAGEKEY, global::System.Nullable<int> COLOR, string NAME1, string NAME2, string NAME3, string NAME4, int Original_NUM) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[5];
            command.Parameters[0].Value = NUM;
            command.Parameters[1].Value = NUMLEVEL;
            command.Parameters[2].Value = ((object)(NAME)) ?? global::System.DBNull.Value;
            command.Parameters[3].Value = ((object)(F_GROUPPLU)) ?? global::System.DBNull.Value;
            command.Parameters[4].Value = ((object)(DEF_IMAGEKEY)) ?? global::System.DBNull.Value;
            command.Parameters[5].Value = ((object)(COLOR)) ?? global::System.DBNull.Value;
            command.Parameters[6].Value = ((object)(NAME1)) ?? global::System.DBNull.Value;
            command.Parameters[7].Value = ((object)(NAME2)) ?? global::System.DBNull.Value;
            command.Parameters[8].Value = ((object)(NAME3)) ?? global::System.DBNull.Value;
            command.Parameters[9].Value = ((object)(NAME4)) ?? global::System.DBNull.Value;
            command.Parameters[10].Value = Original_NUM;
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

        public virtual int Delete(int Original_NUM) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[6];
            command.Parameters[0].Value = Original_NUM;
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

        public virtual global::System.Nullable<long> GetLastInsertedID() {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[7];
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
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[8];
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
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[9];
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
