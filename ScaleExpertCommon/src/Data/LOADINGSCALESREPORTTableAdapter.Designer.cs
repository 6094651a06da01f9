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
    public class LOADINGSCALESREPORTTableAdapter : global::System.ComponentModel.Component {
        
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public LOADINGSCALESREPORTTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected global::FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "LOADINGSCALESREPORT";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("SCALEGROUP", "SCALEGROUP");
            tableMapping.ColumnMappings.Add("SCALENAME", "SCALENAME");
            tableMapping.ColumnMappings.Add("SCALEIPADDRESS", "SCALEIPADDRESS");
            tableMapping.ColumnMappings.Add("LOADSTATUS", "LOADSTATUS");
            tableMapping.ColumnMappings.Add("USERROLE", "USERROLE");
            tableMapping.ColumnMappings.Add("SCALESENSORREPORT", "SCALESENSORREPORT");
            tableMapping.ColumnMappings.Add("DATELASTLOADING", "DATELASTLOADING");
            tableMapping.ColumnMappings.Add("ERROR_MESSAGE", "ERROR_MESSAGE");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"LOADINGSCALESREPORT\" WHERE ((\"ID\" = @Original_ID) AND (\"SCALEGROUP" +
                "\" = @Original_SCALEGROUP) AND (\"SCALENAME\" = @Original_SCALENAME) AND (\"SCALEI" +
                "PADDRESS\" = @Original_SCALEIPADDRESS) AND (\"LOADSTATUS\" = @Original_LOADSTATUS" +
                ") AND (\"USERROLE\" = @Original_USERROLE) AND ((@IsNull_SCALESENSORREPORT = 1 AND" +
                " \"SCALESENSORREPORT\" IS NULL) OR (\"SCALESENSORREPORT\" = @Original_SCALESENSOR" +
                "REPORT)) AND (\"DATELASTLOADING\" = @Original_DATELASTLOADING) AND ((@IsNull_ERRO" +
                "R_MESSAGE = 1 AND \"ERROR_MESSAGE\" IS NULL) OR (\"ERROR_MESSAGE\" = @Original_ERR" +
                "OR_MESSAGE)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter0 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter0.ParameterName = "@Original_ID";


            dbParameter0.DbType = global::System.Data.DbType.Int64;
            dbParameter0.Size = 8;
            dbParameter0.IsNullable = true;


            dbParameter0.SourceColumn = "ID";
            dbParameter0.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter0);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter1 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter1.ParameterName = "@Original_SCALEGROUP";


            dbParameter1.Size = 512;
            dbParameter1.IsNullable = true;


            dbParameter1.SourceColumn = "SCALEGROUP";
            dbParameter1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter1);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter2 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter2.ParameterName = "@Original_SCALENAME";


            dbParameter2.Size = 512;
            dbParameter2.IsNullable = true;


            dbParameter2.SourceColumn = "SCALENAME";
            dbParameter2.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter2);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter3 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter3.ParameterName = "@Original_SCALEIPADDRESS";


            dbParameter3.Size = 512;
            dbParameter3.IsNullable = true;


            dbParameter3.SourceColumn = "SCALEIPADDRESS";
            dbParameter3.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter3);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter4 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter4.ParameterName = "@Original_LOADSTATUS";
            
            

            dbParameter4.DbType = global::System.Data.DbType.Int32;
            dbParameter4.Size = 4;
            dbParameter4.IsNullable = true;


            dbParameter4.SourceColumn = "LOADSTATUS";
            dbParameter4.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter4);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter5 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter5.ParameterName = "@Original_USERROLE";


            dbParameter5.Size = 512;
            dbParameter5.IsNullable = true;


            dbParameter5.SourceColumn = "USERROLE";
            dbParameter5.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter5);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter6 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter6.ParameterName = "@IsNull_SCALESENSORREPORT";
            
            

            dbParameter6.DbType = global::System.Data.DbType.Int32;
            dbParameter6.Size = 512;
            dbParameter6.IsNullable = true;


            dbParameter6.SourceColumn = "SCALESENSORREPORT";
            dbParameter6.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter6.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter6);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter7 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter7.ParameterName = "@Original_SCALESENSORREPORT";


            dbParameter7.Size = 512;
            dbParameter7.IsNullable = true;


            dbParameter7.SourceColumn = "SCALESENSORREPORT";
            dbParameter7.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter7);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter8 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter8.ParameterName = "@Original_DATELASTLOADING";
            
            

            dbParameter8.DbType = global::System.Data.DbType.Date;
            dbParameter8.Size = 4;
            dbParameter8.IsNullable = true;


            dbParameter8.SourceColumn = "DATELASTLOADING";
            dbParameter8.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter8);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter9 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter9.ParameterName = "@IsNull_ERROR_MESSAGE";
            
            

            dbParameter9.DbType = global::System.Data.DbType.Int32;
            dbParameter9.Size = 1024;
            dbParameter9.IsNullable = true;


            dbParameter9.SourceColumn = "ERROR_MESSAGE";
            dbParameter9.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter9.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter9);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter10 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter10.ParameterName = "@Original_ERROR_MESSAGE";


            dbParameter10.Size = 1024;
            dbParameter10.IsNullable = true;


            dbParameter10.SourceColumn = "ERROR_MESSAGE";
            dbParameter10.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter10);
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"LOADINGSCALESREPORT\" (\"ID\", \"SCALEGROUP\", \"SCALENAME\", \"SCALEIPADDRE" +
                "SS\", \"LOADSTATUS\", \"USERROLE\", \"SCALESENSORREPORT\", \"DATELASTLOADING\", \"ERROR" +
                "_MESSAGE\") VALUES (@ID, @SCALEGROUP, @SCALENAME, @SCALEIPADDRESS, @LOADSTATUS, @USE" +
                "RROLE, @SCALESENSORREPORT, @DATELASTLOADING, @ERROR_MESSAGE)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter11 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter11.ParameterName = "@ID";


            dbParameter11.DbType = global::System.Data.DbType.Int64;
            dbParameter11.Size = 8;
            dbParameter11.IsNullable = true;


            dbParameter11.SourceColumn = "ID";
            this._adapter.InsertCommand.Parameters.Add(dbParameter11);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter12 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter12.ParameterName = "@SCALEGROUP";


            dbParameter12.Size = 512;
            dbParameter12.IsNullable = true;


            dbParameter12.SourceColumn = "SCALEGROUP";
            this._adapter.InsertCommand.Parameters.Add(dbParameter12);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter13 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter13.ParameterName = "@SCALENAME";


            dbParameter13.Size = 512;
            dbParameter13.IsNullable = true;


            dbParameter13.SourceColumn = "SCALENAME";
            this._adapter.InsertCommand.Parameters.Add(dbParameter13);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter14 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter14.ParameterName = "@SCALEIPADDRESS";


            dbParameter14.Size = 512;
            dbParameter14.IsNullable = true;


            dbParameter14.SourceColumn = "SCALEIPADDRESS";
            this._adapter.InsertCommand.Parameters.Add(dbParameter14);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter15 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter15.ParameterName = "@LOADSTATUS";
            
            

            dbParameter15.DbType = global::System.Data.DbType.Int32;
            dbParameter15.Size = 4;
            dbParameter15.IsNullable = true;


            dbParameter15.SourceColumn = "LOADSTATUS";
            this._adapter.InsertCommand.Parameters.Add(dbParameter15);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter16 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter16.ParameterName = "@USERROLE";


            dbParameter16.Size = 512;
            dbParameter16.IsNullable = true;


            dbParameter16.SourceColumn = "USERROLE";
            this._adapter.InsertCommand.Parameters.Add(dbParameter16);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter17 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter17.ParameterName = "@SCALESENSORREPORT";


            dbParameter17.Size = 512;
            dbParameter17.IsNullable = true;


            dbParameter17.SourceColumn = "SCALESENSORREPORT";
            this._adapter.InsertCommand.Parameters.Add(dbParameter17);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter18 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter18.ParameterName = "@DATELASTLOADING";
            
            

            dbParameter18.DbType = global::System.Data.DbType.Date;
            dbParameter18.Size = 4;
            dbParameter18.IsNullable = true;


            dbParameter18.SourceColumn = "DATELASTLOADING";
            this._adapter.InsertCommand.Parameters.Add(dbParameter18);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter19 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter19.ParameterName = "@ERROR_MESSAGE";


            dbParameter19.Size = 1024;
            dbParameter19.IsNullable = true;


            dbParameter19.SourceColumn = "ERROR_MESSAGE";
            this._adapter.InsertCommand.Parameters.Add(dbParameter19);
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""LOADINGSCALESREPORT"" SET ""ID"" = @ID, ""SCALEGROUP"" = @SCALEGROUP, ""SCALENAME"" = @SCALENAME, ""SCALEIPADDRESS"" = @SCALEIPADDRESS, ""LOADSTATUS"" = @LOADSTATUS, ""USERROLE"" = @USERROLE, ""SCALESENSORREPORT"" = @SCALESENSORREPORT, ""DATELASTLOADING"" = @DATELASTLOADING, ""ERROR_MESSAGE"" = @ERROR_MESSAGE WHERE ((""ID"" = @Original_ID) AND (""SCALEGROUP"" = @Original_SCALEGROUP) AND (""SCALENAME"" = @Original_SCALENAME) AND (""SCALEIPADDRESS"" = @Original_SCALEIPADDRESS) AND (""LOADSTATUS"" = @Original_LOADSTATUS) AND (""USERROLE"" = @Original_USERROLE) AND ((@IsNull_SCALESENSORREPORT = 1 AND ""SCALESENSORREPORT"" IS NULL) OR (""SCALESENSORREPORT"" = @Original_SCALESENSORREPORT)) AND (""DATELASTLOADING"" = @Original_DATELASTLOADING) AND ((@IsNull_ERROR_MESSAGE = 1 AND ""ERROR_MESSAGE"" IS NULL) OR (""ERROR_MESSAGE"" = @Original_ERROR_MESSAGE)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter20 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter20.ParameterName = "@ID";


            dbParameter20.DbType = global::System.Data.DbType.Int64;
            dbParameter20.Size = 8;
            dbParameter20.IsNullable = true;


            dbParameter20.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter20);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter21 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter21.ParameterName = "@SCALEGROUP";


            dbParameter21.Size = 512;
            dbParameter21.IsNullable = true;


            dbParameter21.SourceColumn = "SCALEGROUP";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter21);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter22 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter22.ParameterName = "@SCALENAME";


            dbParameter22.Size = 512;
            dbParameter22.IsNullable = true;


            dbParameter22.SourceColumn = "SCALENAME";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter22);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter23 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter23.ParameterName = "@SCALEIPADDRESS";


            dbParameter23.Size = 512;
            dbParameter23.IsNullable = true;


            dbParameter23.SourceColumn = "SCALEIPADDRESS";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter23);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter24 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter24.ParameterName = "@LOADSTATUS";
            
            

            dbParameter24.DbType = global::System.Data.DbType.Int32;
            dbParameter24.Size = 4;
            dbParameter24.IsNullable = true;


            dbParameter24.SourceColumn = "LOADSTATUS";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter24);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter25 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter25.ParameterName = "@USERROLE";


            dbParameter25.Size = 512;
            dbParameter25.IsNullable = true;


            dbParameter25.SourceColumn = "USERROLE";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter25);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter26 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter26.ParameterName = "@SCALESENSORREPORT";


            dbParameter26.Size = 512;
            dbParameter26.IsNullable = true;


            dbParameter26.SourceColumn = "SCALESENSORREPORT";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter26);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter27 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter27.ParameterName = "@DATELASTLOADING";
            
            

            dbParameter27.DbType = global::System.Data.DbType.Date;
            dbParameter27.Size = 4;
            dbParameter27.IsNullable = true;


            dbParameter27.SourceColumn = "DATELASTLOADING";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter27);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter28 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter28.ParameterName = "@ERROR_MESSAGE";


            dbParameter28.Size = 1024;
            dbParameter28.IsNullable = true;


            dbParameter28.SourceColumn = "ERROR_MESSAGE";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter28);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter29 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter29.ParameterName = "@Original_ID";
            
            

            dbParameter29.DbType = global::System.Data.DbType.Int64;
            dbParameter29.Size = 8;
            dbParameter29.IsNullable = true;


            dbParameter29.SourceColumn = "ID";
            dbParameter29.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter29);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter30 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter30.ParameterName = "@Original_SCALEGROUP";


            dbParameter30.Size = 512;
            dbParameter30.IsNullable = true;


            dbParameter30.SourceColumn = "SCALEGROUP";
            dbParameter30.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter30);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter31 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter31.ParameterName = "@Original_SCALENAME";


            dbParameter31.Size = 512;
            dbParameter31.IsNullable = true;


            dbParameter31.SourceColumn = "SCALENAME";
            dbParameter31.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter31);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter32 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter32.ParameterName = "@Original_SCALEIPADDRESS";


            dbParameter32.Size = 512;
            dbParameter32.IsNullable = true;


            dbParameter32.SourceColumn = "SCALEIPADDRESS";
            dbParameter32.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter32);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter33 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter33.ParameterName = "@Original_LOADSTATUS";
            
            

            dbParameter33.DbType = global::System.Data.DbType.Int32;
            dbParameter33.Size = 4;
            dbParameter33.IsNullable = true;


            dbParameter33.SourceColumn = "LOADSTATUS";
            dbParameter33.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter33);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter34 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter34.ParameterName = "@Original_USERROLE";


            dbParameter34.Size = 512;
            dbParameter34.IsNullable = true;


            dbParameter34.SourceColumn = "USERROLE";
            dbParameter34.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter34);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter35 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter35.ParameterName = "@IsNull_SCALESENSORREPORT";
            
            

            dbParameter35.DbType = global::System.Data.DbType.Int32;
            dbParameter35.Size = 512;
            dbParameter35.IsNullable = true;


            dbParameter35.SourceColumn = "SCALESENSORREPORT";
            dbParameter35.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter35.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter35);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter36 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter36.ParameterName = "@Original_SCALESENSORREPORT";


            dbParameter36.Size = 512;
            dbParameter36.IsNullable = true;


            dbParameter36.SourceColumn = "SCALESENSORREPORT";
            dbParameter36.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter36);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter37 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter37.ParameterName = "@Original_DATELASTLOADING";
            
            

            dbParameter37.DbType = global::System.Data.DbType.Date;
            dbParameter37.Size = 4;
            dbParameter37.IsNullable = true;


            dbParameter37.SourceColumn = "DATELASTLOADING";
            dbParameter37.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter37);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter38 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter38.ParameterName = "@IsNull_ERROR_MESSAGE";
            
            

            dbParameter38.DbType = global::System.Data.DbType.Int32;
            dbParameter38.Size = 1024;
            dbParameter38.IsNullable = true;


            dbParameter38.SourceColumn = "ERROR_MESSAGE";
            dbParameter38.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter38.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter38);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter39 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter39.ParameterName = "@Original_ERROR_MESSAGE";


            dbParameter39.Size = 1024;
            dbParameter39.IsNullable = true;


            dbParameter39.SourceColumn = "ERROR_MESSAGE";
            dbParameter39.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter39);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::ScaleExpertCommon.Data.Properties.Settings.Default.ScaleExpertDBConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[5];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT        ID, SCALEGROUP, SCALENAME, SCALEIPADDRESS, LOADSTATUS, USERROLE," +
                " SCALESENSORREPORT, DATELASTLOADING, ERROR_MESSAGE\r\nFROM            LOADINGSCALES" +
                "REPORT";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "DELETE FROM LOADINGSCALESREPORT\r\nWHERE        (ID = @Original_ID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter0 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter0.ParameterName = "@Original_ID";


            dbParameter0.DbType = global::System.Data.DbType.Int32;
            dbParameter0.Size = 8;
            dbParameter0.IsNullable = true;


            dbParameter0.SourceColumn = "ID";
            dbParameter0.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._commandCollection[1].Parameters.Add(dbParameter0);


            // Create Stored Procedure Command object for referenced object LOADINGSCALESREPORT_SELECT.
            this._commandCollection[2] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "\"LOADINGSCALESREPORT_SELECT\"";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.StoredProcedure;
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter1 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter1.ParameterName = "DATELASTLOADING_START";


            dbParameter1.DbType = global::System.Data.DbType.DateTime;
            dbParameter1.Size = 4;
            dbParameter1.IsNullable = true;


            dbParameter1.SourceColumn = null;
            this._commandCollection[2].Parameters.Add(dbParameter1);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter2 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter2.ParameterName = "DATELASTLOADING_END";


            dbParameter2.DbType = global::System.Data.DbType.DateTime;
            dbParameter2.Size = 4;
            dbParameter2.IsNullable = true;


            dbParameter2.SourceColumn = null;
            this._commandCollection[2].Parameters.Add(dbParameter2);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter3 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter3.ParameterName = "LOADSTATUS_VALUE";


            dbParameter3.DbType = global::System.Data.DbType.Int32;
            dbParameter3.Size = 2;
            dbParameter3.IsNullable = true;


            dbParameter3.SourceColumn = null;
            this._commandCollection[2].Parameters.Add(dbParameter3);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter4 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter4.ParameterName = "USERROLE_VALUE";


            dbParameter4.Size = 128;
            dbParameter4.IsNullable = true;


            dbParameter4.SourceColumn = null;
            this._commandCollection[2].Parameters.Add(dbParameter4);


            // Create Insert Command object for table LOADINGSCALESREPORT.
            this._commandCollection[3] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "INSERT INTO LOADINGSCALESREPORT\r\n                         (SCALEGROUP, SCALENAME" +
                ", SCALEIPADDRESS, LOADSTATUS, USERROLE, SCALESENSORREPORT, DATELASTLOADING, ERROR_" +
                "MESSAGE)\r\nVALUES        (@SCALEGROUP, @SCALENAME, @SCALEIPADDRESS, @LOADSTATUS," +
                " @USERROLE, @SCALESENSORREPORT, @DATELASTLOADING, @ERROR_MESSAGE)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter5 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter5.ParameterName = "@SCALEGROUP";


            dbParameter5.Size = 128;
            dbParameter5.IsNullable = true;


            dbParameter5.SourceColumn = "SCALEGROUP";
            this._commandCollection[3].Parameters.Add(dbParameter5);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter6 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter6.ParameterName = "@SCALENAME";


            dbParameter6.Size = 128;
            dbParameter6.IsNullable = true;


            dbParameter6.SourceColumn = "SCALENAME";
            this._commandCollection[3].Parameters.Add(dbParameter6);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter7 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter7.ParameterName = "@SCALEIPADDRESS";


            dbParameter7.Size = 128;
            dbParameter7.IsNullable = true;


            dbParameter7.SourceColumn = "SCALEIPADDRESS";
            this._commandCollection[3].Parameters.Add(dbParameter7);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter8 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter8.ParameterName = "@LOADSTATUS";


            dbParameter8.DbType = global::System.Data.DbType.Int32;
            dbParameter8.Size = 4;
            dbParameter8.IsNullable = true;


            dbParameter8.SourceColumn = "LOADSTATUS";
            this._commandCollection[3].Parameters.Add(dbParameter8);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter9 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter9.ParameterName = "@USERROLE";


            dbParameter9.Size = 128;
            dbParameter9.IsNullable = true;


            dbParameter9.SourceColumn = "USERROLE";
            this._commandCollection[3].Parameters.Add(dbParameter9);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter10 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter10.ParameterName = "@SCALESENSORREPORT";


            dbParameter10.Size = 128;
            dbParameter10.IsNullable = true;


            dbParameter10.SourceColumn = "SCALESENSORREPORT";
            this._commandCollection[3].Parameters.Add(dbParameter10);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter11 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter11.ParameterName = "@DATELASTLOADING";


            dbParameter11.DbType = global::System.Data.DbType.DateTime;
            dbParameter11.Size = 8;
            dbParameter11.IsNullable = true;


            dbParameter11.SourceColumn = "DATELASTLOADING";
            this._commandCollection[3].Parameters.Add(dbParameter11);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter12 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter12.ParameterName = "@ERROR_MESSAGE";


            dbParameter12.Size = 256;
            dbParameter12.IsNullable = true;


            dbParameter12.SourceColumn = "ERROR_MESSAGE";
            this._commandCollection[3].Parameters.Add(dbParameter12);


            // Create Update Command object for table LOADINGSCALESREPORT.
            this._commandCollection[4] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = @"UPDATE       LOADINGSCALESREPORT
SET                ID = @ID, SCALEGROUP = @SCALEGROUP, SCALENAME = @SCALENAME, SCALEIPADDRESS = @SCALEIPADDRESS, LOADSTATUS = @LOADSTATUS, SCALESENSORREPORT = @SCALESENSORREPORT, 
                         DATELASTLOADING = @DATELASTLOADING, ERROR_MESSAGE = @ERROR_MESSAGE, USERROLE = @USERROLE
WHERE        (ID = @Original_ID) AND (@IsNull_SCALEGROUP = 1 AND SCALEGROUP IS NULL OR
                         SCALEGROUP = @Original_SCALEGROUP) AND (@IsNull_SCALENAME = 1 AND SCALENAME IS NULL OR
                         SCALENAME = @Original_SCALENAME) AND (@IsNull_SCALEIPADDRESS = 1 AND SCALEIPADDRESS IS NULL OR
                         SCALEIPADDRESS = @Original_SCALEIPADDRESS) AND (@IsNull_LOADSTATUS = 1 AND LOADSTATUS IS NULL OR
                         LOADSTATUS = @Original_LOADSTATUS) AND (@IsNull_SCALESENSORREPORT = 1 AND SCALESENSORREPORT IS NULL OR
                         SCALESENSORREPORT = @Original_SCALESENSORREPORT) AND (@IsNull_DATELASTLOADING = 1 AND DATELASTLOADING IS NULL OR
                         DATELASTLOADING = @Original_DATELASTLOADING) AND (@IsNull_USERROLE = 1 AND USERROLE IS NULL OR
                         USERROLE = @Original_USERROLE) AND (@IsNull_ERROR_MESSAGE = 1 AND ERROR_MESSAGE IS NULL OR
                         ERROR_MESSAGE = @Original_ERROR_MESSAGE)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter13 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter13.ParameterName = "@ID";


            dbParameter13.DbType = global::System.Data.DbType.Int32;
            dbParameter13.Size = 8;
            dbParameter13.IsNullable = true;


            dbParameter13.SourceColumn = "ID";
            this._commandCollection[4].Parameters.Add(dbParameter13);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter14 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter14.ParameterName = "@SCALEGROUP";


            dbParameter14.Size = 128;
            dbParameter14.IsNullable = true;


            dbParameter14.SourceColumn = "SCALEGROUP";
            this._commandCollection[4].Parameters.Add(dbParameter14);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter15 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter15.ParameterName = "@SCALENAME";


            dbParameter15.Size = 128;
            dbParameter15.IsNullable = true;


            dbParameter15.SourceColumn = "SCALENAME";
            this._commandCollection[4].Parameters.Add(dbParameter15);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter16 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter16.ParameterName = "@SCALEIPADDRESS";


            dbParameter16.Size = 128;
            dbParameter16.IsNullable = true;


            dbParameter16.SourceColumn = "SCALEIPADDRESS";
            this._commandCollection[4].Parameters.Add(dbParameter16);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter17 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter17.ParameterName = "@LOADSTATUS";


            dbParameter17.DbType = global::System.Data.DbType.Int32;
            dbParameter17.Size = 4;
            dbParameter17.IsNullable = true;


            dbParameter17.SourceColumn = "LOADSTATUS";
            this._commandCollection[4].Parameters.Add(dbParameter17);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter18 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter18.ParameterName = "@SCALESENSORREPORT";


            dbParameter18.Size = 128;
            dbParameter18.IsNullable = true;


            dbParameter18.SourceColumn = "SCALESENSORREPORT";
            this._commandCollection[4].Parameters.Add(dbParameter18);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter19 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter19.ParameterName = "@DATELASTLOADING";


            dbParameter19.DbType = global::System.Data.DbType.DateTime;
            dbParameter19.Size = 4;
            dbParameter19.IsNullable = true;


            dbParameter19.SourceColumn = "DATELASTLOADING";
            this._commandCollection[4].Parameters.Add(dbParameter19);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter20 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter20.ParameterName = "@ERROR_MESSAGE";


            dbParameter20.Size = 256;
            dbParameter20.IsNullable = true;


            dbParameter20.SourceColumn = "ERROR_MESSAGE";
            this._commandCollection[4].Parameters.Add(dbParameter20);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter21 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter21.ParameterName = "@USERROLE";


            dbParameter21.Size = 128;
            dbParameter21.IsNullable = true;


            dbParameter21.SourceColumn = "USERROLE";
            this._commandCollection[4].Parameters.Add(dbParameter21);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter22 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter22.ParameterName = "@Original_ID";
            
            

            dbParameter22.DbType = global::System.Data.DbType.Int32;
            dbParameter22.Size = 8;
            dbParameter22.IsNullable = true;


            dbParameter22.SourceColumn = "ID";
            dbParameter22.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._commandCollection[4].Parameters.Add(dbParameter22);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter23 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter23.ParameterName = "@IsNull_SCALEGROUP";
            
            

            dbParameter23.DbType = global::System.Data.DbType.Int32;
            dbParameter23.IsNullable = true;


            dbParameter23.SourceColumn = "SCALEGROUP";
            dbParameter23.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter23.SourceColumnNullMapping = true;
            this._commandCollection[4].Parameters.Add(dbParameter23);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter24 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter24.ParameterName = "@Original_SCALEGROUP";


            dbParameter24.Size = 128;
            dbParameter24.IsNullable = true;


            dbParameter24.SourceColumn = "SCALEGROUP";
            dbParameter24.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._commandCollection[4].Parameters.Add(dbParameter24);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter25 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter25.ParameterName = "@IsNull_SCALENAME";
            
            

            dbParameter25.DbType = global::System.Data.DbType.Int32;
            dbParameter25.IsNullable = true;


            dbParameter25.SourceColumn = "SCALENAME";
            dbParameter25.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter25.SourceColumnNullMapping = true;
            this._commandCollection[4].Parameters.Add(dbParameter25);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter26 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter26.ParameterName = "@Original_SCALENAME";


            dbParameter26.Size = 128;
            dbParameter26.IsNullable = true;


            dbParameter26.SourceColumn = "SCALENAME";
            dbParameter26.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._commandCollection[4].Parameters.Add(dbParameter26);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter27 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter27.ParameterName = "@IsNull_SCALEIPADDRESS";
            
            

            dbParameter27.DbType = global::System.Data.DbType.Int32;
            dbParameter27.IsNullable = true;


            dbParameter27.SourceColumn = "SCALEIPADDRESS";
            dbParameter27.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter27.SourceColumnNullMapping = true;
            this._commandCollection[4].Parameters.Add(dbParameter27);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter28 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter28.ParameterName = "@Original_SCALEIPADDRESS";


            dbParameter28.Size = 128;
            dbParameter28.IsNullable = true;


            dbParameter28.SourceColumn = "SCALEIPADDRESS";
            dbParameter28.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._commandCollection[4].Parameters.Add(dbParameter28);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter29 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter29.ParameterName = "@IsNull_LOADSTATUS";
            
            

            dbParameter29.DbType = global::System.Data.DbType.Int32;
            dbParameter29.IsNullable = true;


            dbParameter29.SourceColumn = "LOADSTATUS";
            dbParameter29.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter29.SourceColumnNullMapping = true;
            this._commandCollection[4].Parameters.Add(dbParameter29);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter30 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter30.ParameterName = "@Original_LOADSTATUS";
            
            

            dbParameter30.DbType = global::System.Data.DbType.Int32;
            dbParameter30.Size = 4;
            dbParameter30.IsNullable = true;


            dbParameter30.SourceColumn = "LOADSTATUS";
            dbParameter30.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._commandCollection[4].Parameters.Add(dbParameter30);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter31 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter31.ParameterName = "@IsNull_SCALESENSORREPORT";
            
            

            dbParameter31.DbType = global::System.Data.DbType.Int32;
            dbParameter31.IsNullable = true;


            dbParameter31.SourceColumn = "SCALESENSORREPORT";
            dbParameter31.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter31.SourceColumnNullMapping = true;
            this._commandCollection[4].Parameters.Add(dbParameter31);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter32 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter32.ParameterName = "@Original_SCALESENSORREPORT";


            dbParameter32.Size = 128;
            dbParameter32.IsNullable = true;


            dbParameter32.SourceColumn = "SCALESENSORREPORT";
            dbParameter32.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._commandCollection[4].Parameters.Add(dbParameter32);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter33 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter33.ParameterName = "@IsNull_DATELASTLOADING";
            
            

            dbParameter33.DbType = global::System.Data.DbType.Int32;
            dbParameter33.IsNullable = true;


            dbParameter33.SourceColumn = "DATELASTLOADING";
            dbParameter33.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter33.SourceColumnNullMapping = true;
            this._commandCollection[4].Parameters.Add(dbParameter33);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter34 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter34.ParameterName = "@Original_DATELASTLOADING";
            
            

            dbParameter34.DbType = global::System.Data.DbType.DateTime;
            dbParameter34.Size = 4;
            dbParameter34.IsNullable = true;


            dbParameter34.SourceColumn = "DATELASTLOADING";
            dbParameter34.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._commandCollection[4].Parameters.Add(dbParameter34);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter35 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter35.ParameterName = "@IsNull_USERROLE";
            
            

            dbParameter35.DbType = global::System.Data.DbType.Int32;
            dbParameter35.IsNullable = true;


            dbParameter35.SourceColumn = "USERROLE";
            dbParameter35.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter35.SourceColumnNullMapping = true;
            this._commandCollection[4].Parameters.Add(dbParameter35);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter36 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter36.ParameterName = "@Original_USERROLE";


            dbParameter36.Size = 128;
            dbParameter36.IsNullable = true;


            dbParameter36.SourceColumn = "USERROLE";
            dbParameter36.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._commandCollection[4].Parameters.Add(dbParameter36);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter37 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter37.ParameterName = "@IsNull_ERROR_MESSAGE";
            
            

            dbParameter37.DbType = global::System.Data.DbType.Int32;
            dbParameter37.IsNullable = true;


            dbParameter37.SourceColumn = "ERROR_MESSAGE";
            dbParameter37.SourceVersion = global::System.Data.DataRowVersion.Original;
            dbParameter37.SourceColumnNullMapping = true;
            this._commandCollection[4].Parameters.Add(dbParameter37);
            global::FirebirdSql.Data.FirebirdClient.FbParameter dbParameter38 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            dbParameter38.ParameterName = "@Original_ERROR_MESSAGE";


            dbParameter38.Size = 256;
            dbParameter38.IsNullable = true;


            dbParameter38.SourceColumn = "ERROR_MESSAGE";
            dbParameter38.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._commandCollection[4].Parameters.Add(dbParameter38);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(ScaleDataSet.LOADINGSCALESREPORTDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ScaleDataSet.LOADINGSCALESREPORTDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ScaleDataSet.LOADINGSCALESREPORTDataTable dataTable = new ScaleDataSet.LOADINGSCALESREPORTDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByParams(ScaleDataSet.LOADINGSCALESREPORTDataTable dataTable, System.Nullable<System.DateTime> DATELASTLOADING_START, System.Nullable<System.DateTime> DATELASTLOADING_END, System.Nullable<int> LOADSTATUS_VALUE, string USERROLE_VALUE) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((DATELASTLOADING_START.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(DATELASTLOADING_START.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((DATELASTLOADING_END.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(DATELASTLOADING_END.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((LOADSTATUS_VALUE.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((int)(LOADSTATUS_VALUE.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((USERROLE_VALUE == null)) {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = ((string)(USERROLE_VALUE));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ScaleDataSet.LOADINGSCALESREPORTDataTable GetDataByParams(System.Nullable<System.DateTime> DATELASTLOADING_START, System.Nullable<System.DateTime> DATELASTLOADING_END, System.Nullable<int> LOADSTATUS_VALUE, string USERROLE_VALUE) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((DATELASTLOADING_START.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(DATELASTLOADING_START.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((DATELASTLOADING_END.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(DATELASTLOADING_END.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((LOADSTATUS_VALUE.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((int)(LOADSTATUS_VALUE.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((USERROLE_VALUE == null)) {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = ((string)(USERROLE_VALUE));
            }
            ScaleDataSet.LOADINGSCALESREPORTDataTable dataTable = new ScaleDataSet.LOADINGSCALESREPORTDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(ScaleDataSet.LOADINGSCALESREPORTDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(ScaleDataSet dataSet) {
            return this.Adapter.Update(dataSet, "LOADINGSCALESREPORT");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(long Original_ID, string Original_SCALEGROUP, string Original_SCALENAME, string Original_SCALEIPADDRESS, int Original_LOADSTATUS, string Original_USERROLE, string Original_SCALESENSORREPORT, System.DateTime Original_DATELASTLOADING, string Original_ERROR_MESSAGE) {
            this.Adapter.DeleteCommand.Parameters[0].Value = ((long)(Original_ID));
            if ((Original_SCALEGROUP == null)) {
                throw new global::System.ArgumentNullException("Original_SCALEGROUP");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[1].Value = ((string)(Original_SCALEGROUP));
            }
            if ((Original_SCALENAME == null)) {
                throw new global::System.ArgumentNullException("Original_SCALENAME");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[2].Value = ((string)(Original_SCALENAME));
            }
            if ((Original_SCALEIPADDRESS == null)) {
                throw new global::System.ArgumentNullException("Original_SCALEIPADDRESS");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[3].Value = ((string)(Original_SCALEIPADDRESS));
            }
            this.Adapter.DeleteCommand.Parameters[4].Value = ((int)(Original_LOADSTATUS));
            if ((Original_USERROLE == null)) {
                throw new global::System.ArgumentNullException("Original_USERROLE");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[5].Value = ((string)(Original_USERROLE));
            }
            if ((Original_SCALESENSORREPORT == null)) {
                this.Adapter.DeleteCommand.Parameters[6].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[6].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[7].Value = ((string)(Original_SCALESENSORREPORT));
            }
            this.Adapter.DeleteCommand.Parameters[8].Value = ((System.DateTime)(Original_DATELASTLOADING));
            if ((Original_ERROR_MESSAGE == null)) {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[10].Value = ((string)(Original_ERROR_MESSAGE));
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(long ID, string SCALEGROUP, string SCALENAME, string SCALEIPADDRESS, int LOADSTATUS, string USERROLE, string SCALESENSORREPORT, System.DateTime DATELASTLOADING, string ERROR_MESSAGE) {
            this.Adapter.InsertCommand.Parameters[0].Value = ((long)(ID));
            if ((SCALEGROUP == null)) {
                throw new global::System.ArgumentNullException("SCALEGROUP");
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(SCALEGROUP));
            }
            if ((SCALENAME == null)) {
                throw new global::System.ArgumentNullException("SCALENAME");
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(SCALENAME));
            }
            if ((SCALEIPADDRESS == null)) {
                throw new global::System.ArgumentNullException("SCALEIPADDRESS");
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(SCALEIPADDRESS));
            }
            this.Adapter.InsertCommand.Parameters[4].Value = ((int)(LOADSTATUS));
            if ((USERROLE == null)) {
                throw new global::System.ArgumentNullException("USERROLE");
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(USERROLE));
            }
            if ((SCALESENSORREPORT == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(SCALESENSORREPORT));
            }
            this.Adapter.InsertCommand.Parameters[7].Value = ((System.DateTime)(DATELASTLOADING));
            if ((ERROR_MESSAGE == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(ERROR_MESSAGE));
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(long ID, string SCALEGROUP, string SCALENAME, string SCALEIPADDRESS, int LOADSTATUS, string USERROLE, string SCALESENSORREPORT, System.DateTime DATELASTLOADING, string ERROR_MESSAGE, long Original_ID, string Original_SCALEGROUP, string Original_SCALENAME, string Original_SCALEIPADDRESS, int Original_LOADSTATUS, string Original_USERROLE, string Original_SCALESENSORREPORT, System.DateTime Original_DATELASTLOADING, string Original_ERROR_MESSAGE) {
            this.Adapter.UpdateCommand.Parameters[0].Value = ((long)(ID));
            if ((SCALEGROUP == null)) {
                throw new global::System.ArgumentNullException("SCALEGROUP");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(SCALEGROUP));
            }
            if ((SCALENAME == null)) {
                throw new global::System.ArgumentNullException("SCALENAME");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(SCALENAME));
            }
            if ((SCALEIPADDRESS == null)) {
                throw new global::System.ArgumentNullException("SCALEIPADDRESS");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(SCALEIPADDRESS));
            }
            this.Adapter.UpdateCommand.Parameters[4].Value = ((int)(LOADSTATUS));
            if ((USERROLE == null)) {
                throw new global::System.ArgumentNullException("USERROLE");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(USERROLE));
            }
            if ((SCALESENSORREPORT == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(SCALESENSORREPORT));
            }
            this.Adapter.UpdateCommand.Parameters[7].Value = ((System.DateTime)(DATELASTLOADING));
            if ((ERROR_MESSAGE == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(ERROR_MESSAGE));
            }
            this.Adapter.UpdateCommand.Parameters[9].Value = ((long)(Original_ID));
            if ((Original_SCALEGROUP == null)) {
                throw new global::System.ArgumentNullException("Original_SCALEGROUP");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(Original_SCALEGROUP));
            }
            if ((Original_SCALENAME == null)) {
                throw new global::System.ArgumentNullException("Original_SCALENAME");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((string)(Original_SCALENAME));
            }
            if ((Original_SCALEIPADDRESS == null)) {
                throw new global::System.ArgumentNullException("Original_SCALEIPADDRESS");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(Original_SCALEIPADDRESS));
            }
            this.Adapter.UpdateCommand.Parameters[13].Value = ((int)(Original_LOADSTATUS));
            if ((Original_USERROLE == null)) {
                throw new global::System.ArgumentNullException("Original_USERROLE");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(Original_USERROLE));
            }
            if ((Original_SCALESENSORREPORT == null)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(Original_SCALESENSORREPORT));
            }
            this.Adapter.UpdateCommand.Parameters[17].Value = ((System.DateTime)(Original_DATELASTLOADING));
            if ((Original_ERROR_MESSAGE == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(Original_ERROR_MESSAGE));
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string SCALEGROUP, string SCALENAME, string SCALEIPADDRESS, int LOADSTATUS, string USERROLE, string SCALESENSORREPORT, System.DateTime DATELASTLOADING, string ERROR_MESSAGE, long Original_ID, string Original_SCALEGROUP, string Original_SCALENAME, string Original_SCALEIPADDRESS, int Original_LOADSTATUS, string Original_USERROLE, string Original_SCALESENSORREPORT, System.DateTime Original_DATELASTLOADING, string Original_ERROR_MESSAGE) {
            return this.Update(Original_ID, SCALEGROUP, SCALENAME, SCALEIPADDRESS, LOADSTATUS, USERROLE, SCALESENSORREPORT, DATELASTLOADING, ERROR_MESSAGE, Original_ID, Original_SCALEGROUP, Original_SCALENAME, Original_SCALEIPADDRESS, Original_LOADSTATUS, Original_USERROLE, Original_SCALESENSORREPORT, Original_DATELASTLOADING, Original_ERROR_MESSAGE);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteQuery(int Original_ID) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = ((int)(Original_ID));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, false)]
        public virtual int InsertQuery(string SCALEGROUP, string SCALENAME, string SCALEIPADDRESS, int LOADSTATUS, string USERROLE, string SCALESENSORREPORT, System.DateTime DATELASTLOADING, string ERROR_MESSAGE) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[3];
            if ((SCALEGROUP == null)) {
                throw new global::System.ArgumentNullException("SCALEGROUP");
            }
            else {
                command.Parameters[0].Value = ((string)(SCALEGROUP));
            }
            if ((SCALENAME == null)) {
                throw new global::System.ArgumentNullException("SCALENAME");
            }
            else {
                command.Parameters[1].Value = ((string)(SCALENAME));
            }
            if ((SCALEIPADDRESS == null)) {
                throw new global::System.ArgumentNullException("SCALEIPADDRESS");
            }
            else {
                command.Parameters[2].Value = ((string)(SCALEIPADDRESS));
            }
            command.Parameters[3].Value = ((int)(LOADSTATUS));
            if ((USERROLE == null)) {
                throw new global::System.ArgumentNullException("USERROLE");
            }
            else {
                command.Parameters[4].Value = ((string)(USERROLE));
            }
            if ((SCALESENSORREPORT == null)) {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[5].Value = ((string)(SCALESENSORREPORT));
            }
            command.Parameters[6].Value = ((System.DateTime)(DATELASTLOADING));
            if ((ERROR_MESSAGE == null)) {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[7].Value = ((string)(ERROR_MESSAGE));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateQuery(int ID, string SCALEGROUP, string SCALENAME, string SCALEIPADDRESS, int LOADSTATUS, string SCALESENSORREPORT, System.DateTime DATELASTLOADING, string ERROR_MESSAGE, string USERROLE, int Original_ID, int IsNull_SCALEGROUP, string Original_SCALEGROUP, int IsNull_SCALENAME, string Original_SCALENAME, int IsNull_SCALEIPADDRESS, string Original_SCALEIPADDRESS, int IsNull_LOADSTATUS, int Original_LOADSTATUS, System.Nullable<int> IsNull_SCALESENSORREPORT, string Original_SCALESENSORREPORT, int IsNull_DATELASTLOADING, System.DateTime Original_DATELASTLOADING, int IsNull_USERROLE, string Original_USERROLE, System.Nullable<int> IsNull_ERROR_MESSAGE, string Original_ERROR_MESSAGE) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = ((int)(ID));
            if ((SCALEGROUP == null)) {
                throw new global::System.ArgumentNullException("SCALEGROUP");
            }
            else {
                command.Parameters[1].Value = ((string)(SCALEGROUP));
            }
            if ((SCALENAME == null)) {
                throw new global::System.ArgumentNullException("SCALENAME");
            }
            else {
                command.Parameters[2].Value = ((string)(SCALENAME));
            }
            if ((SCALEIPADDRESS == null)) {
                throw new global::System.ArgumentNullException("SCALEIPADDRESS");
            }
            else {
                command.Parameters[3].Value = ((string)(SCALEIPADDRESS));
            }
            command.Parameters[4].Value = ((int)(LOADSTATUS));
            if ((SCALESENSORREPORT == null)) {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[5].Value = ((string)(SCALESENSORREPORT));
            }
            command.Parameters[6].Value = ((System.DateTime)(DATELASTLOADING));
            if ((ERROR_MESSAGE == null)) {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[7].Value = ((string)(ERROR_MESSAGE));
            }
            if ((USERROLE == null)) {
                throw new global::System.ArgumentNullException("USERROLE");
            }
            else {
                command.Parameters[8].Value = ((string)(USERROLE));
            }
            command.Parameters[9].Value = ((int)(Original_ID));
            command.Parameters[10].Value = ((int)(IsNull_SCALEGROUP));
            if ((Original_SCALEGROUP == null)) {
                throw new global::System.ArgumentNullException("Original_SCALEGROUP");
            }
            else {
                command.Parameters[11].Value = ((string)(Original_SCALEGROUP));
            }
            command.Parameters[12].Value = ((int)(IsNull_SCALENAME));
            if ((Original_SCALENAME == null)) {
                throw new global::System.ArgumentNullException("Original_SCALENAME");
            }
            else {
                command.Parameters[13].Value = ((string)(Original_SCALENAME));
            }
            command.Parameters[14].Value = ((int)(IsNull_SCALEIPADDRESS));
            if ((Original_SCALEIPADDRESS == null)) {
                throw new global::System.ArgumentNullException("Original_SCALEIPADDRESS");
            }
            else {
                command.Parameters[15].Value = ((string)(Original_SCALEIPADDRESS));
            }
            command.Parameters[16].Value = ((int)(IsNull_LOADSTATUS));
            command.Parameters[17].Value = ((int)(Original_LOADSTATUS));
            if ((IsNull_SCALESENSORREPORT.HasValue == true)) {
                command.Parameters[18].Value = ((int)(IsNull_SCALESENSORREPORT.Value));
            }
            else {
                command.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((Original_SCALESENSORREPORT == null)) {
                command.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[19].Value = ((string)(Original_SCALESENSORREPORT));
            }
            command.Parameters[20].Value = ((int)(IsNull_DATELASTLOADING));
            command.Parameters[21].Value = ((System.DateTime)(Original_DATELASTLOADING));
            command.Parameters[22].Value = ((int)(IsNull_USERROLE));
            if ((Original_USERROLE == null)) {
                throw new global::System.ArgumentNullException("Original_USERROLE");
            }
            else {
                command.Parameters[23].Value = ((string)(Original_USERROLE));
            }
            if ((IsNull_ERROR_MESSAGE.HasValue == true)) {
                command.Parameters[24].Value = ((int)(IsNull_ERROR_MESSAGE.Value));
            }
            else {
                command.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((Original_ERROR_MESSAGE == null)) {
                command.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[25].Value = ((string)(Original_ERROR_MESSAGE));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
