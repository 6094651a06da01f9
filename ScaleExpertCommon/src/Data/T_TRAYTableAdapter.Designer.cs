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
    public class T_TRAYTableAdapter : global::System.ComponentModel.Component {

        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;

        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;

        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public T_TRAYTableAdapter() {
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
            tableMapping.DataSetTable = "T_TRAY";
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM T_TRAY WHERE NUM = @Original_NUM", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_NUM", DbType = global::System.Data.DbType.Int32, SourceColumn = "NUM", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand("INSERT INTO T_TRAY (NAME, TARE, WRAPPERTARE, TRAYTYPE, WIDTH, HEIGHT, DEPTH, FILMLENGTH, TENTION, WRAPPINGSPEEDLOW, HEATERLEVEL, LABELMETODMANUAL, LABELPOSITION, CONTINIOUS, PRESTRETCH, TENTIONFRONT, TENTIONLR, ANGLE, LABELTIME, LABELPOSRIGHT, LABELPOSHEIGHT, INFEEDPOS, ARMBLAKE, LABELINGPRIORITY, HEATERSPEEDSLOW, PRESSERUSE, HEATERSTOPPOS) VALUES (@NAME, @TARE, @WRAPPERTARE, @TRAYTYPE, @WIDTH, @HEIGHT, @DEPTH, @FILMLENGTH, @TENTION, @WRAPPINGSPEEDLOW, @HEATERLEVEL, @LABELMETODMANUAL, @LABELPOSITION, @CONTINIOUS, @PRESTRETCH, @TENTIONFRONT, @TENTIONLR, @ANGLE, @LABELTIME, @LABELPOSRIGHT, @LABELPOSHEIGHT, @INFEEDPOS, @ARMBLAKE, @LABELINGPRIORITY, @HEATERSPEEDSLOW, @PRESSERUSE, @HEATERSTOPPOS)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME", SourceColumn = "NAME" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TARE", DbType = global::System.Data.DbType.Int32, SourceColumn = "TARE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@WRAPPERTARE", DbType = global::System.Data.DbType.Int32, SourceColumn = "WRAPPERTARE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TRAYTYPE", DbType = global::System.Data.DbType.Int32, SourceColumn = "TRAYTYPE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@WIDTH", DbType = global::System.Data.DbType.Int32, SourceColumn = "WIDTH" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@HEIGHT", DbType = global::System.Data.DbType.Int32, SourceColumn = "HEIGHT" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DEPTH", DbType = global::System.Data.DbType.Int32, SourceColumn = "DEPTH" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILMLENGTH", DbType = global::System.Data.DbType.Int32, SourceColumn = "FILMLENGTH" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TENTION", DbType = global::System.Data.DbType.Int32, SourceColumn = "TENTION" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@WRAPPINGSPEEDLOW", DbType = global::System.Data.DbType.Int32, SourceColumn = "WRAPPINGSPEEDLOW" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@HEATERLEVEL", DbType = global::System.Data.DbType.Int32, SourceColumn = "HEATERLEVEL" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LABELMETODMANUAL", DbType = global::System.Data.DbType.Int32, SourceColumn = "LABELMETODMANUAL" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LABELPOSITION", DbType = global::System.Data.DbType.Int32, SourceColumn = "LABELPOSITION" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@CONTINIOUS", DbType = global::System.Data.DbType.Int32, SourceColumn = "CONTINIOUS" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PRESTRETCH", DbType = global::System.Data.DbType.Int32, SourceColumn = "PRESTRETCH" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TENTIONFRONT", DbType = global::System.Data.DbType.Int32, SourceColumn = "TENTIONFRONT" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TENTIONLR", DbType = global::System.Data.DbType.Int32, SourceColumn = "TENTIONLR" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@ANGLE", DbType = global::System.Data.DbType.Int32, SourceColumn = "ANGLE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LABELTIME", DbType = global::System.Data.DbType.Int32, SourceColumn = "LABELTIME" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LABELPOSRIGHT", DbType = global::System.Data.DbType.Int32, SourceColumn = "LABELPOSRIGHT" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LABELPOSHEIGHT", DbType = global::System.Data.DbType.Int32, SourceColumn = "LABELPOSHEIGHT" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@INFEEDPOS", DbType = global::System.Data.DbType.Int32, SourceColumn = "INFEEDPOS" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@ARMBLAKE", DbType = global::System.Data.DbType.Int32, SourceColumn = "ARMBLAKE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LABELINGPRIORITY", DbType = global::System.Data.DbType.Int32, SourceColumn = "LABELINGPRIORITY" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@HEATERSPEEDSLOW", DbType = global::System.Data.DbType.Int32, SourceColumn = "HEATERSPEEDSLOW" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PRESSERUSE", DbType = global::System.Data.DbType.Int32, SourceColumn = "PRESSERUSE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@HEATERSTOPPOS", DbType = global::System.Data.DbType.Int32, SourceColumn = "HEATERSTOPPOS" });
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand("UPDATE T_TRAY SET NUM = @NUM, NAME = @NAME, TARE = @TARE, WRAPPERTARE = @WRAPPERTARE, TRAYTYPE = @TRAYTYPE, WIDTH = @WIDTH, HEIGHT = @HEIGHT, DEPTH = @DEPTH, FILMLENGTH = @FILMLENGTH, TENTION = @TENTION, WRAPPINGSPEEDLOW = @WRAPPINGSPEEDLOW, HEATERLEVEL = @HEATERLEVEL, LABELMETODMANUAL = @LABELMETODMANUAL, LABELPOSITION = @LABELPOSITION, CONTINIOUS = @CONTINIOUS, PRESTRETCH = @PRESTRETCH, TENTIONFRONT = @TENTIONFRONT, TENTIONLR = @TENTIONLR, ANGLE = @ANGLE, LABELTIME = @LABELTIME, LABELPOSRIGHT = @LABELPOSRIGHT, LABELPOSHEIGHT = @LABELPOSHEIGHT, INFEEDPOS = @INFEEDPOS, ARMBLAKE = @ARMBLAKE, LABELINGPRIORITY = @LABELINGPRIORITY, HEATERSPEEDSLOW = @HEATERSPEEDSLOW, PRESSERUSE = @PRESSERUSE, HEATERSTOPPOS = @HEATERSTOPPOS WHERE NUM = @Original_NUM", this.Connection);
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NUM", DbType = global::System.Data.DbType.Int32, SourceColumn = "NUM" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME", SourceColumn = "NAME" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TARE", DbType = global::System.Data.DbType.Int32, SourceColumn = "TARE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@WRAPPERTARE", DbType = global::System.Data.DbType.Int32, SourceColumn = "WRAPPERTARE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TRAYTYPE", DbType = global::System.Data.DbType.Int32, SourceColumn = "TRAYTYPE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@WIDTH", DbType = global::System.Data.DbType.Int32, SourceColumn = "WIDTH" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@HEIGHT", DbType = global::System.Data.DbType.Int32, SourceColumn = "HEIGHT" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DEPTH", DbType = global::System.Data.DbType.Int32, SourceColumn = "DEPTH" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FILMLENGTH", DbType = global::System.Data.DbType.Int32, SourceColumn = "FILMLENGTH" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TENTION", DbType = global::System.Data.DbType.Int32, SourceColumn = "TENTION" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@WRAPPINGSPEEDLOW", DbType = global::System.Data.DbType.Int32, SourceColumn = "WRAPPINGSPEEDLOW" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@HEATERLEVEL", DbType = global::System.Data.DbType.Int32, SourceColumn = "HEATERLEVEL" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LABELMETODMANUAL", DbType = global::System.Data.DbType.Int32, SourceColumn = "LABELMETODMANUAL" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LABELPOSITION", DbType = global::System.Data.DbType.Int32, SourceColumn = "LABELPOSITION" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@CONTINIOUS", DbType = global::System.Data.DbType.Int32, SourceColumn = "CONTINIOUS" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PRESTRETCH", DbType = global::System.Data.DbType.Int32, SourceColumn = "PRESTRETCH" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TENTIONFRONT", DbType = global::System.Data.DbType.Int32, SourceColumn = "TENTIONFRONT" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TENTIONLR", DbType = global::System.Data.DbType.Int32, SourceColumn = "TENTIONLR" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@ANGLE", DbType = global::System.Data.DbType.Int32, SourceColumn = "ANGLE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LABELTIME", DbType = global::System.Data.DbType.Int32, SourceColumn = "LABELTIME" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LABELPOSRIGHT", DbType = global::System.Data.DbType.Int32, SourceColumn = "LABELPOSRIGHT" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LABELPOSHEIGHT", DbType = global::System.Data.DbType.Int32, SourceColumn = "LABELPOSHEIGHT" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@INFEEDPOS", DbType = global::System.Data.DbType.Int32, SourceColumn = "INFEEDPOS" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@ARMBLAKE", DbType = global::System.Data.DbType.Int32, SourceColumn = "ARMBLAKE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LABELINGPRIORITY", DbType = global::System.Data.DbType.Int32, SourceColumn = "LABELINGPRIORITY" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@HEATERSPEEDSLOW", DbType = global::System.Data.DbType.Int32, SourceColumn = "HEATERSPEEDSLOW" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PRESSERUSE", DbType = global::System.Data.DbType.Int32, SourceColumn = "PRESSERUSE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@HEATERSTOPPOS", DbType = global::System.Data.DbType.Int32, SourceColumn = "HEATERSTOPPOS" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_NUM", DbType = global::System.Data.DbType.Int32, SourceColumn = "NUM", SourceVersion = global::System.Data.DataRowVersion.Original });
        }

        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::ScaleExpertCommon.Data.Properties.Settings.Default.ScaleExpertDBConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[3];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT NUM, NAME, TARE, WRAPPERTARE, TRAYTYPE, WIDTH, HEIGHT, DEPTH, FILMLENGTH, TENTION, WRAPPINGSPEEDLOW, HEATERLEVEL, LABELMETODMANUAL, LABELPOSITION, CONTINIOUS, PRESTRETCH, TENTIONFRONT, TENTIONLR, ANGLE, LABELTIME, LABELPOSRIGHT, LABELPOSHEIGHT, INFEEDPOS, ARMBLAKE, LABELINGPRIORITY, HEATERSPEEDSLOW, PRESSERUSE, HEATERSTOPPOS FROM T_TRAY", this.Connection);
            this._commandCollection[1] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT CAST(COUNT(*) AS INTEGER) FROM T_TRAY", this.Connection);
            this._commandCollection[2] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SET GENERATOR GEN_T_TRAY_ID TO 0", this.Connection);
        }

        public virtual int Fill(ScaleDataSet.T_TRAYDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int Delete(int Original_NUM) {
            this.Adapter.DeleteCommand.Parameters[0].Value = Original_NUM;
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

        public virtual int Insert(string NAME, global::System.Nullable<int> TARE, global::System.Nullable<int> WRAPPERTARE, global::System.Nullable<int> TRAYTYPE, global::System.Nullable<int> WIDTH, global::System.Nullable<int> HEIGHT, global::System.Nullable<int> DEPTH, global::System.Nullable<int> FILMLENGTH, global::System.Nullable<int> TENTION, global::System.Nullable<int> WRAPPINGSPEEDLOW, global::System.Nullable<int> HEATERLEVEL, global::System.Nullable<int> LABELMETODMANUAL, global::System.Nullable<int> LABELPOSITION, global::System.Nullable<int> CONTINIOUS, global::System.Nullable<int> PRESTRETCH, global::System.Nullable<int> TENTIONFRONT, global::System.Nullable<int> TENTIONLR, global::System.Nullable<int> ANGLE, global::System.Nullable<int> LABELTIME, global::System.Nullable<int> LABELPOSRIGHT, global::System.Nullable<int> LABELPOSHEIGHT, global::System.Nullable<int> INFEEDPOS, global::System.Nullable<int> ARMBLAKE, global::System.Nullable<int> LABELINGPRIORITY, global::System.Nullable<int> HEATERSPEEDSLOW, global::System.Nullable<int> PRESSERUSE, global::System.Nullable<int> HEATERSTOPPOS) {
            this.Adapter.InsertCommand.Parameters[0].Value = ((object)(NAME)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[1].Value = ((object)(TARE)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[2].Value = ((object)(WRAPPERTARE)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[3].Value = ((object)(TRAYTYPE)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[4].Value = ((object)(WIDTH)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[5].Value = ((object)(HEIGHT)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[6].Value = ((object)(DEPTH)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[7].Value = ((object)(FILMLENGTH)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[8].Value = ((object)(TENTION)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[9].Value = ((object)(WRAPPINGSPEEDLOW)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[10].Value = ((object)(HEATERLEVEL)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[11].Value = ((object)(LABELMETODMANUAL)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[12].Value = ((object)(LABELPOSITION)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[13].Value = ((object)(CONTINIOUS)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[14].Value = ((object)(PRESTRETCH)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[15].Value = ((object)(TENTIONFRONT)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[16].Value = ((object)(TENTIONLR)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[17].Value = ((object)(ANGLE)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[18].Value = ((object)(LABELTIME)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[19].Value = ((object)(LABELPOSRIGHT)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[20].Value = ((object)(LABELPOSHEIGHT)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[21].Value = ((object)(INFEEDPOS)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[22].Value = ((object)(ARMBLAKE)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[23].Value = ((object)(LABELINGPRIORITY)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[24].Value = ((object)(HEATERSPEEDSLOW)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[25].Value = ((object)(PRESSERUSE)) ?? global::System.DBNull.Value;
            this.Adapter.InsertCommand.Parameters[26].Value = ((object)(HEATERSTOPPOS)) ?? global::System.DBNull.Value;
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

        public virtual int Update(int NUM, string NAME, global::System.Nullable<int> TARE, global::System.Nullable<int> WRAPPERTARE, global::System.Nullable<int> TRAYTYPE, global::System.Nullable<int> WIDTH, global::System.Nullable<int> HEIGHT, global::System.Nullable<int> DEPTH, global::System.Nullable<int> FILMLENGTH, global::System.Nullable<int> TENTION, global::System.Nullable<int> WRAPPINGSPEEDLOW, global::System.Nullable<int> HEATERLEVEL, global::System.Nullable<int> LABELMETODMANUAL, global::System.Nullable<int> LABELPOSITION, global::System.Nullable<int> CONTINIOUS, global::System.Nullable<int> PRESTRETCH, global::System.Nullable<int> TENTIONFRONT, global::System.Nullable<int> TENTIONLR, global::System.Nullable<int> ANGLE, global::System.Nullable<int> LABELTIME, global::System.Nullable<int> LABELPOSRIGHT, global::System.Nullable<int> LABELPOSHEIGHT, global::System.Nullable<int> INFEEDPOS, global::System.Nullable<int> ARMBLAKE, global::System.Nullable<int> LABELINGPRIORITY, global::System.Nullable<int> HEATERSPEEDSLOW, global::System.Nullable<int> PRESSERUSE, global::System.Nullable<int> HEATERSTOPPOS, int Original_NUM) {
            this.Adapter.UpdateCommand.Parameters[0].Value = NUM;
            this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(NAME)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(TARE)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(WRAPPERTARE)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(TRAYTYPE)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(WIDTH)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(HEIGHT)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(DEPTH)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(FILMLENGTH)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(TENTION)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[10].Value = ((object)(WRAPPINGSPEEDLOW)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(HEATERLEVEL)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(LABELMETODMANUAL)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(LABELPOSITION)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[14].Value = ((object)(CONTINIOUS)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(PRESTRETCH)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(TENTIONFRONT)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(TENTIONLR)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(ANGLE)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(LABELTIME)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(LABELPOSRIGHT)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(LABELPOSHEIGHT)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(INFEEDPOS)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(ARMBLAKE)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(LABELINGPRIORITY)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(HEATERSPEEDSLOW)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(PRESSERUSE)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(HEATERSTOPPOS)) ?? global::System.DBNull.Value;
            this.Adapter.UpdateCommand.Parameters[28].Value = Original_NUM;
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                return this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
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

        public virtual int ZeroizeIDGenerator() {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[2];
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

        public virtual int Update(ScaleDataSet.T_TRAYDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }
}

#pragma warning restore 1591
