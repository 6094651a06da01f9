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
    public class T_VIDEO_LISTTableAdapter : global::System.ComponentModel.Component {

        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;

        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;

        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public T_VIDEO_LISTTableAdapter() {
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
            tableMapping.DataSetTable = "T_VIDEO_LIST";
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::ScaleExpertCommon.Data.Properties.Settings.Default.ScaleExpertDBConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[7];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT NUM, F_GROUPSCALE, FILENAME1, F_VIDEO1, FILENAME2, F_VIDEO2, FILENAME3, F_VIDEO3, FILENAME4, F_VIDEO4, FILENAME5, F_VIDEO5, FILENAME6, F_VIDEO6, FILENAME7, F_VIDEO7, FILENAME8, F_VIDEO8, FILENAME9, F_VIDEO9, FILENAME10, F_VIDEO10, FILENAME11, F_VIDEO11, FILENAME12, F_VIDEO12, FILENAME13, F_VIDEO13, FILENAME14, F_VIDEO14, FILENAME15, F_VIDEO15, FILENAME16, F_VIDEO16, FILENAME17, F_VIDEO17, FILENAME18, F_VIDEO18, FILENAME19, F_VIDEO19, FILENAME20, F_VIDEO20, DOWNLOAD FROM T_VIDEO_LIST", this.Connection);
            this._commandCollection[1] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM T_VIDEO_LIST WHERE NUM = @Original_NUM AND F_GROUPSCALE = @Original_F_GROUPSCALE", this.Connection);
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_NUM", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_F_GROUPSCALE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("INSERT INTO T_VIDEO_LIST (F_GROUPSCALE, FILENAME1, F_VIDEO1, FILENAME2, F_VIDEO2, FILENAME3, F_VIDEO3, FILENAME4, F_VIDEO4, FILENAME5, F_VIDEO5, FILENAME6, F_VIDEO6, FILENAME7, F_VIDEO7, FILENAME8, F_VIDEO8, FILENAME9, F_VIDEO9, FILENAME10, F_VIDEO10, FILENAME11, F_VIDEO11, FILENAME12, F_VIDEO12, FILENAME13, F_VIDEO13, FILENAME14, F_VIDEO14, FILENAME15, F_VIDEO15, FILENAME16, F_VIDEO16, FILENAME17, F_VIDEO17, FILENAME18, F_VIDEO18, FILENAME19, F_VIDEO19, FILENAME20, F_VIDEO20, DOWNLOAD) VALUES (@F_GROUPSCALE, @FILENAME1, @F_VIDEO1, @FILENAME2, @F_VIDEO2, @FILENAME3, @F_VIDEO3, @FILENAME4, @F_VIDEO4, @FILENAME5, @F_VIDEO5, @FILENAME6, @F_VIDEO6, @FILENAME7, @F_VIDEO7, @FILENAME8, @F_VIDEO8, @FILENAME9, @F_VIDEO9, @FILENAME10, @F_VIDEO10, @FILENAME11, @F_VIDEO11, @FILENAME12, @F_VIDEO12, @FILENAME13, @F_VIDEO13, @FILENAME14, @F_VIDEO14, @FILENAME15, @F_VIDEO15, @FILENAME16, @F_VIDEO16, @FILENAME17, @F_VIDEO17, @FILENAME18, @F_VIDEO18, @FILENAME19, @F_VIDEO19, @FILENAME20, @F_VIDEO20, @DOWNLOAD)", this.Connection);
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GROUPSCALE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME1" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO1", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME2" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO2", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME3" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO3", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME4" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO4", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME5" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO5", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME6" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO6", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME7" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO7", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME8" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO8", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME9" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO9", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME10" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO10", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME11" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO11", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME12" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO12", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME13" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO13", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME14" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO14", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME15" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO15", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME16" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO16", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME17" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO17", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME18" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO18", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME19" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO19", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME20" });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO20", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DOWNLOAD", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("UPDATE T_VIDEO_LIST SET NUM = @NUM, F_GROUPSCALE = @F_GROUPSCALE, FILENAME1 = @FILENAME1, F_VIDEO1 = @F_VIDEO1, FILENAME2 = @FILENAME2, F_VIDEO2 = @F_VIDEO2, FILENAME3 = @FILENAME3, F_VIDEO3 = @F_VIDEO3, FILENAME4 = @FILENAME4, F_VIDEO4 = @F_VIDEO4, FILENAME5 = @FILENAME5, F_VIDEO5 = @F_VIDEO5, FILENAME6 = @FILENAME6, F_VIDEO6 = @F_VIDEO6, FILENAME7 = @FILENAME7, F_VIDEO7 = @F_VIDEO7, FILENAME8 = @FILENAME8, F_VIDEO8 = @F_VIDEO8, FILENAME9 = @FILENAME9, F_VIDEO9 = @F_VIDEO9, FILENAME10 = @FILENAME10, F_VIDEO10 = @F_VIDEO10, FILENAME11 = @FILENAME11, F_VIDEO11 = @F_VIDEO11, FILENAME12 = @FILENAME12, F_VIDEO12 = @F_VIDEO12, FILENAME13 = @FILENAME13, F_VIDEO13 = @F_VIDEO13, FILENAME14 = @FILENAME14, F_VIDEO14 = @F_VIDEO14, FILENAME15 = @FILENAME15, F_VIDEO15 = @F_VIDEO15, FILENAME16 = @FILENAME16, F_VIDEO16 = @F_VIDEO16, FILENAME17 = @FILENAME17, F_VIDEO17 = @F_VIDEO17, FILENAME18 = @FILENAME18, F_VIDEO18 = @F_VIDEO18, FILENAME19 = @FILENAME19, F_VIDEO19 = @F_VIDEO19, FILENAME20 = @FILENAME20, F_VIDEO20 = @F_VIDEO20, DOWNLOAD = @DOWNLOAD WHERE NUM = @Original_NUM AND F_GROUPSCALE = @Original_F_GROUPSCALE", this.Connection);
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NUM", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GROUPSCALE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME1" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO1", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME2" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO2", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME3" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO3", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME4" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO4", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME5" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO5", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME6" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO6", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME7" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO7", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME8" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO8", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME9" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO9", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME10" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO10", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME11" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO11", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME12" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO12", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME13" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO13", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME14" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO14", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME15" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO15", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME16" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO16", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME17" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO17", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME18" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO18", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME19" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO19", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILENAME20" });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_VIDEO20", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DOWNLOAD", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_NUM", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_F_GROUPSCALE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT GEN_ID(GEN_T_VIDEO_LIST_ID, 0) FROM RDB$DATABASE", this.Connection);
            this._commandCollection[5] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT CAST(COUNT(*) AS INTEGER) FROM T_VIDEO_LIST", this.Connection);
            this._commandCollection[6] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SET GENERATOR GEN_T_VIDEO_LIST_ID TO 0", this.Connection);
        }

        public virtual int Fill(ScaleDataSet.T_VIDEO_LISTDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Delete(int Original_NUM, int Original_F_GROUPSCALE) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = Original_NUM;
            command.Parameters[1].Value = Original_F_GROUPSCALE;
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

        public virtual int Insert(int F_GROUPSCALE, string FILENAME1, global::System.Nullable<int> F_VIDEO1, string FILENAME2, global::System.Nullable<int> F_VIDEO2, string FILENAME3, global::System.Nullable<int> F_VIDEO3, string FILENAME4, global::System.Nullable<int> F_VIDEO4, string FILENAME5, global::System.Nullable<int> F_VIDEO5, string FILENAME6, global::System.Nullable<int> F_VIDEO6, string FILENAME7, global::System.Nullable<int> F_VIDEO7, string FILENAME8, global::System.Nullable<int> F_VIDEO8, string FILENAME9, global::System.Nullable<int> F_VIDEO9, string FILENAME10, global::System.Nullable<int> F_VIDEO10, string FILENAME11, global::System.Nullable<int> F_VIDEO11, string FILENAME12, global::System.Nullable<int> F_VIDEO12, string FILENAME13, global::System.Nullable<int> F_VIDEO13, string FILENAME14, global::System.Nullable<int> F_VIDEO14, string FILENAME15, global::System.Nullable<int> F_VIDEO15, string FILENAME16, global::System.Nullable<int> F_VIDEO16, string FILENAME17, global::System.Nullable<int> F_VIDEO17, string FILENAME18, global::System.Nullable<int> F_VIDEO18, string FILENAME19, global::System.Nullable<int> F_VIDEO19, string FILENAME20, global::System.Nullable<int> F_VIDEO20, global::System.Nullable<int> DOWNLOAD) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = F_GROUPSCALE;
            command.Parameters[1].Value = ((object)(FILENAME1)) ?? global::System.DBNull.Value;
            command.Parameters[2].Value = ((object)(F_VIDEO1)) ?? global::System.DBNull.Value;
            command.Parameters[3].Value = ((object)(FILENAME2)) ?? global::System.DBNull.Value;
            command.Parameters[4].Value = ((object)(F_VIDEO2)) ?? global::System.DBNull.Value;
            command.Parameters[5].Value = ((object)(FILENAME3)) ?? global::System.DBNull.Value;
            command.Parameters[6].Value = ((object)(F_VIDEO3)) ?? global::System.DBNull.Value;
            command.Parameters[7].Value = ((object)(FILENAME4)) ?? global::System.DBNull.Value;
            command.Parameters[8].Value = ((object)(F_VIDEO4)) ?? global::System.DBNull.Value;
            command.Parameters[9].Value = ((object)(FILENAME5)) ?? global::System.DBNull.Value;
            command.Parameters[10].Value = ((object)(F_VIDEO5)) ?? global::System.DBNull.Value;
            command.Parameters[11].Value = ((object)(FILENAME6)) ?? global::System.DBNull.Value;
            command.Parameters[12].Value = ((object)(F_VIDEO6)) ?? global::System.DBNull.Value;
            command.Parameters[13].Value = ((object)(FILENAME7)) ?? global::System.DBNull.Value;
            command.Parameters[14].Value = ((object)(F_VIDEO7)) ?? global::System.DBNull.Value;
            command.Parameters[15].Value = ((object)(FILENAME8)) ?? global::System.DBNull.Value;
            command.Parameters[16].Value = ((object)(F_VIDEO8)) ?? global::System.DBNull.Value;
            command.Parameters[17].Value = ((object)(FILENAME9)) ?? global::System.DBNull.Value;
            command.Parameters[18].Value = ((object)(F_VIDEO9)) ?? global::System.DBNull.Value;
            command.Parameters[19].Value = ((object)(FILENAME10)) ?? global::System.DBNull.Value;
            command.Parameters[20].Value = ((object)(F_VIDEO10)) ?? global::System.DBNull.Value;
            command.Parameters[21].Value = ((object)(FILENAME11)) ?? global::System.DBNull.Value;
            command.Parameters[22].Value = ((object)(F_VIDEO11)) ?? global::System.DBNull.Value;
            command.Parameters[23].Value = ((object)(FILENAME12)) ?? global::System.DBNull.Value;
            command.Parameters[24].Value = ((object)(F_VIDEO12)) ?? global::System.DBNull.Value;
            command.Parameters[25].Value = ((object)(FILENAME13)) ?? global::System.DBNull.Value;
            command.Parameters[26].Value = ((object)(F_VIDEO13)) ?? global::System.DBNull.Value;
            command.Parameters[27].Value = ((object)(FILENAME14)) ?? global::System.DBNull.Value;
            command.Parameters[28].Value = ((object)(F_VIDEO14)) ?? global::System.DBNull.Value;
            command.Parameters[29].Value = ((object)(FILENAME15)) ?? global::System.DBNull.Value;
            command.Parameters[30].Value = ((object)(F_VIDEO15)) ?? global::System.DBNull.Value;
            command.Parameters[31].Value = ((object)(FILENAME16)) ?? global::System.DBNull.Value;
            command.Parameters[32].Value = ((object)(F_VIDEO16)) ?? global::System.DBNull.Value;
            command.Parameters[33].Value = ((object)(FILENAME17)) ?? global::System.DBNull.Value;
            command.Parameters[34].Value = ((object)(F_VIDEO17)) ?? global::System.DBNull.Value;
            command.Parameters[35].Value = ((object)(FILENAME18)) ?? global::System.DBNull.Value;
            command.Parameters[36].Value = ((object)(F_VIDEO18)) ?? global::System.DBNull.Value;
            command.Parameters[37].Value = ((object)(FILENAME19)) ?? global::System.DBNull.Value;
            command.Parameters[38].Value = ((object)(F_VIDEO19)) ?? global::System.DBNull.Value;
            command.Parameters[39].Value = ((object)(FILENAME20)) ?? global::System.DBNull.Value;
            command.Parameters[40].Value = ((object)(F_VIDEO20)) ?? global::System.DBNull.Value;
            command.Parameters[41].Value = ((object)(DOWNLOAD)) ?? global::System.DBNull.Value;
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

        public virtual int Update(int NUM, int F_GROUPSCALE, string FILENAME1, global::System.Nullable<int> F_VIDEO1, string FILENAME2, global::System.Nullable<int> F_VIDEO2, string FILENAME3, global::System.Nullable<int> F_VIDEO3, string FILENAME4, global::System.Nullable<int> F_VIDEO4, string FILENAME5, global::System.Nullable<int> F_VIDEO5, string FILENAME6, global::System.Nullable<int> F_VIDEO6, string FILENAME7, global::System.Nullable<int> F_VIDEO7, string FILENAME8, global::System.Nullable<int> F_VIDEO8, string FILENAME9, global::System.Nullable<int> F_VIDEO9, string FILENAME10, global::System.Nullable<int> F_VIDEO10, string FILENAME11, global::System.Nullable<int> F_VIDEO11, string FILENAME12, global::System.Nullable<int> F_VIDEO12, string FILENAME13, global::System.Nullable<int> F_VIDEO13, string FILENAME14, global::System.Nullable<int> F_VIDEO14, string FILENAME15, global::System.Nullable<int> F_VIDEO15, string FILENAME16, global::System.Nullable<int> F_VIDEO16, string FILENAME17, global::System.Nullable<int> F_VIDEO17, string FILENAME18, global::System.Nullable<int> F_VIDEO18, string FILENAME19, global::System.Nullable<int> F_VIDEO19, string FILENAME20, global::System.Nullable<int> F_VIDEO20, global::System.Nullable<int> DOWNLOAD, int Original_NUM, int Original_F_GROUPSCALE) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = NUM;
            command.Parameters[1].Value = F_GROUPSCALE;
            command.Parameters[2].Value = ((object)(FILENAME1)) ?? global::System.DBNull.Value;
            command.Parameters[3].Value = ((object)(F_VIDEO1)) ?? global::System.DBNull.Value;
            command.Parameters[4].Value = ((object)(FILENAME2)) ?? global::System.DBNull.Value;
            command.Parameters[5].Value = ((object)(F_VIDEO2)) ?? global::System.DBNull.Value;
            command.Parameters[6].Value = ((object)(FILENAME3)) ?? global::System.DBNull.Value;
            command.Parameters[7].Value = ((object)(F_VIDEO3)) ?? global::System.DBNull.Value;
            command.Parameters[8].Value = ((object)(FILENAME4)) ?? global::System.DBNull.Value;
            command.Parameters[9].Value = ((object)(F_VIDEO4)) ?? global::System.DBNull.Value;
            command.Parameters[10].Value = ((object)(FILENAME5)) ?? global::System.DBNull.Value;
            command.Parameters[11].Value = ((object)(F_VIDEO5)) ?? global::System.DBNull.Value;
            command.Parameters[12].Value = ((object)(FILENAME6)) ?? global::System.DBNull.Value;
            command.Parameters[13].Value = ((object)(F_VIDEO6)) ?? global::System.DBNull.Value;
            command.Parameters[14].Value = ((object)(FILENAME7)) ?? global::System.DBNull.Value;
            command.Parameters[15].Value = ((object)(F_VIDEO7)) ?? global::System.DBNull.Value;
            command.Parameters[16].Value = ((object)(FILENAME8)) ?? global::System.DBNull.Value;
            command.Parameters[17].Value = ((object)(F_VIDEO8)) ?? global::System.DBNull.Value;
            command.Parameters[18].Value = ((object)(FILENAME9)) ?? global::System.DBNull.Value;
            command.Parameters[19].Value = ((object)(F_VIDEO9)) ?? global::System.DBNull.Value;
            command.Parameters[20].Value = ((object)(FILENAME10)) ?? global::System.DBNull.Value;
            command.Parameters[21].Value = ((object)(F_VIDEO10)) ?? global::System.DBNull.Value;
            command.Parameters[22].Value = ((object)(FILENAME11)) ?? global::System.DBNull.Value;
            command.Parameters[23].Value = ((object)(F_VIDEO11)) ?? global::System.DBNull.Value;
            command.Parameters[24].Value = ((object)(FILENAME12)) ?? global::System.DBNull.Value;
            command.Parameters[25].Value = ((object)(F_VIDEO12)) ?? global::System.DBNull.Value;
            command.Parameters[26].Value = ((object)(FILENAME13)) ?? global::System.DBNull.Value;
            command.Parameters[27].Value = ((object)(F_VIDEO13)) ?? global::System.DBNull.Value;
            command.Parameters[28].Value = ((object)(FILENAME14)) ?? global::System.DBNull.Value;
            command.Parameters[29].Value = ((object)(F_VIDEO14)) ?? global::System.DBNull.Value;
            command.Parameters[30].Value = ((object)(FILENAME15)) ?? global::System.DBNull.Value;
            command.Parameters[31].Value = ((object)(F_VIDEO15)) ?? global::System.DBNull.Value;
            command.Parameters[32].Value = ((object)(FILENAME16)) ?? global::System.DBNull.Value;
            command.Parameters[33].Value = ((object)(F_VIDEO16)) ?? global::System.DBNull.Value;
            command.Parameters[34].Value = ((object)(FILENAME17)) ?? global::System.DBNull.Value;
            command.Parameters[35].Value = ((object)(F_VIDEO17)) ?? global::System.DBNull.Value;
            command.Parameters[36].Value = ((object)(FILENAME18)) ?? global::System.DBNull.Value;
            command.Parameters[37].Value = ((object)(F_VIDEO18)) ?? global::System.DBNull.Value;
            command.Parameters[38].Value = ((object)(FILENAME19)) ?? global::System.DBNull.Value;
            command.Parameters[39].Value = ((object)(F_VIDEO19)) ?? global::System.DBNull.Value;
            command.Parameters[40].Value = ((object)(FILENAME20)) ?? global::System.DBNull.Value;
            command.Parameters[41].Value = ((object)(F_VIDEO20)) ?? global::System.DBNull.Value;
            command.Parameters[42].Value = ((object)(DOWNLOAD)) ?? global::System.DBNull.Value;
            command.Parameters[43].Value = Original_NUM;
            command.Parameters[44].Value = Original_F_GROUPSCALE;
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

        public virtual int Update(string FILENAME1, global::System.Nullable<int> F_VIDEO1, string FILENAME2, global::System.Nullable<int> F_VIDEO2, string FILENAME3, global::System.Nullable<int> F_VIDEO3, string FILENAME4, global::System.Nullable<int> F_VIDEO4, string FILENAME5, global::System.Nullable<int> F_VIDEO5, string FILENAME6, global::System.Nullable<int> F_VIDEO6, string FILENAME7, global::System.Nullable<int> F_VIDEO7, string FILENAME8, global::System.Nullable<int> F_VIDEO8, string FILENAME9, global::System.Nullable<int> F_VIDEO9, string FILENAME10, global::System.Nullable<int> F_VIDEO10, string FILENAME11, global::System.Nullable<int> F_VIDEO11, string FILENAME12, global::System.Nullable<int> F_VIDEO12, string FILENAME13, global::System.Nullable<int> F_VIDEO13, string FILENAME14, global::System.Nullable<int> F_VIDEO14, string FILENAME15, global::System.Nullable<int> F_VIDEO15, string FILENAME16, global::System.Nullable<int> F_VIDEO16, string FILENAME17, global::System.Nullable<int> F_VIDEO17, string FILENAME18, global::System.Nullable<int> F_VIDEO18, string FILENAME19, global::System.Nullable<int> F_VIDEO19, string FILENAME20, global::System.Nullable<int> F_VIDEO20, global::System.Nullable<int> DOWNLOAD, int Original_NUM, int Original_F_GROUPSCALE) {
            return this.Update(Original_NUM, Original_F_GROUPSCALE, FILENAME1, F_VIDEO1, FILENAME2, F_VIDEO2, FILENAME3, F_VIDEO3, FILENAME4, F_VIDEO4, FILENAME5, F_VIDEO5, FILENAME6, F_VIDEO6, FILENAME7, F_VIDEO7, FILENAME8, F_VIDEO8, FILENAME9, F_VIDEO9, FILENAME10, F_VIDEO10, FILENAME11, F_VIDEO11, FILENAME12, F_VIDEO12, FILENAME13, F_VIDEO13, FILENAME14, F_VIDEO14, FILENAME15, F_VIDEO15, FILENAME16, F_VIDEO16, FILENAME17, F_VIDEO17, FILENAME18, F_VIDEO18, FILENAME19, F_VIDEO19, FILENAME20, F_VIDEO20, DOWNLOAD, Original_NUM, Original_F_GROUPSCALE);
        }

        public virtual global::System.Nullable<long> GetLastInsertedVideoListID() {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[4];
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
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[5];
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
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[6];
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
