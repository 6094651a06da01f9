namespace Scale_Expert.SE1DataSetTableAdapters {
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class DB_ARTICLETableAdapter : global::System.ComponentModel.Component {
        
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public DB_ARTICLETableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        protected internal global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        protected global::FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DB_ARTICLE";
            tableMapping.ColumnMappings.Add("NUMARTICLE", "NUMARTICLE");
            tableMapping.ColumnMappings.Add("UP_GROUPARTICLE", "UP_GROUPARTICLE");
            tableMapping.ColumnMappings.Add("NAME", "NAME");
            tableMapping.ColumnMappings.Add("SEARCHNAME", "SEARCHNAME");
            tableMapping.ColumnMappings.Add("NAME1", "NAME1");
            tableMapping.ColumnMappings.Add("NAME2", "NAME2");
            tableMapping.ColumnMappings.Add("NAME3", "NAME3");
            tableMapping.ColumnMappings.Add("NAME4", "NAME4");
            tableMapping.ColumnMappings.Add("NAMESTATUS", "NAMESTATUS");
            tableMapping.ColumnMappings.Add("PRICE", "PRICE");
            tableMapping.ColumnMappings.Add("INPUTPRICE", "INPUTPRICE");
            tableMapping.ColumnMappings.Add("EAN", "EAN");
            tableMapping.ColumnMappings.Add("WEIGHED", "WEIGHED");
            tableMapping.ColumnMappings.Add("SALEBYDATE", "SALEBYDATE");
            tableMapping.ColumnMappings.Add("SALEBYTIME", "SALEBYTIME");
            tableMapping.ColumnMappings.Add("INPUTSALEBYTIME", "INPUTSALEBYTIME");
            tableMapping.ColumnMappings.Add("PACKEDDATE", "PACKEDDATE");
            tableMapping.ColumnMappings.Add("PACKEDTIME", "PACKEDTIME");
            tableMapping.ColumnMappings.Add("INPUTPACKEDTIME", "INPUTPACKEDTIME");
            tableMapping.ColumnMappings.Add("USEDPDATEFORSDATE", "USEDPDATEFORSDATE");
            tableMapping.ColumnMappings.Add("USEDBYDATE", "USEDBYDATE");
            tableMapping.ColumnMappings.Add("COST", "COST");
            tableMapping.ColumnMappings.Add("TARE", "TARE");
            tableMapping.ColumnMappings.Add("QUANTITY", "QUANTITY");
            tableMapping.ColumnMappings.Add("INGREDIENT", "INGREDIENT");
            tableMapping.ColumnMappings.Add("SPECMESSAGE", "SPECMESSAGE");
            tableMapping.ColumnMappings.Add("PRESETKEYNAME", "PRESETKEYNAME");
            tableMapping.ColumnMappings.Add("HTMLFILE", "HTMLFILE");
            tableMapping.ColumnMappings.Add("VIDEOFILE", "VIDEOFILE");
            tableMapping.ColumnMappings.Add("HOURPRINT", "HOURPRINT");
            tableMapping.ColumnMappings.Add("TASTEDATE", "TASTEDATE");
            tableMapping.ColumnMappings.Add("MINWEIGHT", "MINWEIGHT");
            tableMapping.ColumnMappings.Add("MAXWEIGHT", "MAXWEIGHT");
            tableMapping.ColumnMappings.Add("MAXWEIGHTLIMIT1", "MAXWEIGHTLIMIT1");
            tableMapping.ColumnMappings.Add("MAXWEIGHTLIMIT2", "MAXWEIGHTLIMIT2");
            tableMapping.ColumnMappings.Add("PACKINDICATOR", "PACKINDICATOR");
            tableMapping.ColumnMappings.Add("DISTANCE", "DISTANCE");
            tableMapping.ColumnMappings.Add("CONVEYORSPEED", "CONVEYORSPEED");
            tableMapping.ColumnMappings.Add("JULIANDATE", "JULIANDATE");
            tableMapping.ColumnMappings.Add("RESTART", "RESTART");
            tableMapping.ColumnMappings.Add("RESTARTDELAY", "RESTARTDELAY");
            tableMapping.ColumnMappings.Add("TOTALBARCODE", "TOTALBARCODE");
            tableMapping.ColumnMappings.Add("MULTIBAR1", "MULTIBAR1");
            tableMapping.ColumnMappings.Add("MULTIBAR2", "MULTIBAR2");
            tableMapping.ColumnMappings.Add("TOTALMULTIBAR1", "TOTALMULTIBAR1");
            tableMapping.ColumnMappings.Add("TOTALMULTIBAR2", "TOTALMULTIBAR2");
            tableMapping.ColumnMappings.Add("TOTALPRICE", "TOTALPRICE");
            tableMapping.ColumnMappings.Add("TARGETWEIGHT", "TARGETWEIGHT");
            tableMapping.ColumnMappings.Add("EXTRAPRINT", "EXTRAPRINT");
            tableMapping.ColumnMappings.Add("PERCENTWEIGHT", "PERCENTWEIGHT");
            tableMapping.ColumnMappings.Add("PRINTSPEED", "PRINTSPEED");
            tableMapping.ColumnMappings.Add("DISTANCE2", "DISTANCE2");
            tableMapping.ColumnMappings.Add("ARTICUL", "ARTICUL");
            tableMapping.ColumnMappings.Add("ARTICULFONT", "ARTICULFONT");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"DB_ARTICLE\" WHERE ((\"NUMARTICLE\" = @Original_NUMARTICLE))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_NUMARTICLE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "NUMARTICLE", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO ""DB_ARTICLE"" (""NUMARTICLE"", ""UP_GROUPARTICLE"", ""NAME"", ""SEARCHNAME"", ""NAME1"", ""NAME2"", ""NAME3"", ""NAME4"", ""NAMESTATUS"", ""PRICE"", ""INPUTPRICE"", ""EAN"", ""WEIGHED"", ""SALEBYDATE"", ""SALEBYTIME"", ""INPUTSALEBYTIME"", ""PACKEDDATE"", ""PACKEDTIME"", ""INPUTPACKEDTIME"", ""USEDPDATEFORSDATE"", ""USEDBYDATE"", ""COST"", ""TARE"", ""QUANTITY"", ""INGREDIENT"", ""SPECMESSAGE"", ""PRESETKEYNAME"", ""HTMLFILE"", ""VIDEOFILE"", ""HOURPRINT"", ""TASTEDATE"", ""MINWEIGHT"", ""MAXWEIGHT"", ""MAXWEIGHTLIMIT1"", ""MAXWEIGHTLIMIT2"", ""PACKINDICATOR"", ""DISTANCE"", ""CONVEYORSPEED"", ""JULIANDATE"", ""RESTART"", ""RESTARTDELAY"", ""TOTALBARCODE"", ""MULTIBAR1"", ""MULTIBAR2"", ""TOTALMULTIBAR1"", ""TOTALMULTIBAR2"", ""TOTALPRICE"", ""TARGETWEIGHT"", ""EXTRAPRINT"", ""PERCENTWEIGHT"", ""PRINTSPEED"", ""DISTANCE2"", ""ARTICUL"", ""ARTICULFONT"") VALUES (@NUMARTICLE, @UP_GROUPARTICLE, @NAME, @SEARCHNAME, @NAME1, @NAME2, @NAME3, @NAME4, @NAMESTATUS, @PRICE, @INPUTPRICE, @EAN, @WEIGHED, @SALEBYDATE, @SALEBYTIME, @INPUTSALEBYTIME, @PACKEDDATE, @PACKEDTIME, @INPUTPACKEDTIME, @USEDPDATEFORSDATE, @USEDBYDATE, @COST, @TARE, @QUANTITY, @INGREDIENT, @SPECMESSAGE, @PRESETKEYNAME, @HTMLFILE, @VIDEOFILE, @HOURPRINT, @TASTEDATE, @MINWEIGHT, @MAXWEIGHT, @MAXWEIGHTLIMIT1, @MAXWEIGHTLIMIT2, @PACKINDICATOR, @DISTANCE, @CONVEYORSPEED, @JULIANDATE, @RESTART, @RESTARTDELAY, @TOTALBARCODE, @MULTIBAR1, @MULTIBAR2, @TOTALMULTIBAR1, @TOTALMULTIBAR2, @TOTALPRICE, @TARGETWEIGHT, @EXTRAPRINT, @PERCENTWEIGHT, @PRINTSPEED, @DISTANCE2, @ARTICUL, @ARTICULFONT)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NUMARTICLE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "NUMARTICLE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@UP_GROUPARTICLE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "UP_GROUPARTICLE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME", Size = 450, IsNullable = true, SourceColumn = "NAME" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SEARCHNAME", Size = 32, IsNullable = true, SourceColumn = "SEARCHNAME" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME1", Size = 412, IsNullable = true, SourceColumn = "NAME1" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME2", Size = 412, IsNullable = true, SourceColumn = "NAME2" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME3", Size = 412, IsNullable = true, SourceColumn = "NAME3" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME4", Size = 412, IsNullable = true, SourceColumn = "NAME4" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAMESTATUS", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "NAMESTATUS" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PRICE", DbType = global::System.Data.DbType.Decimal, Size = 8, IsNullable = true, SourceColumn = "PRICE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@INPUTPRICE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "INPUTPRICE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@EAN", Size = 13, IsNullable = true, SourceColumn = "EAN" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@WEIGHED", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "WEIGHED" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SALEBYDATE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "SALEBYDATE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SALEBYTIME", DbType = global::System.Data.DbType.Time, Size = 4, IsNullable = true, SourceColumn = "SALEBYTIME" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@INPUTSALEBYTIME", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "INPUTSALEBYTIME" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PACKEDDATE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PACKEDDATE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PACKEDTIME", DbType = global::System.Data.DbType.Time, Size = 4, IsNullable = true, SourceColumn = "PACKEDTIME" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@INPUTPACKEDTIME", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "INPUTPACKEDTIME" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@USEDPDATEFORSDATE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "USEDPDATEFORSDATE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@USEDBYDATE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "USEDBYDATE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@COST", DbType = global::System.Data.DbType.Decimal, Size = 8, IsNullable = true, SourceColumn = "COST" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TARE", DbType = global::System.Data.DbType.Decimal, Size = 4, IsNullable = true, SourceColumn = "TARE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@QUANTITY", DbType = global::System.Data.DbType.Decimal, Size = 4, IsNullable = true, SourceColumn = "QUANTITY" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@INGREDIENT", Size = 1545, IsNullable = true, SourceColumn = "INGREDIENT" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SPECMESSAGE", Size = 824, IsNullable = true, SourceColumn = "SPECMESSAGE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PRESETKEYNAME", Size = 25, IsNullable = true, SourceColumn = "PRESETKEYNAME" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@HTMLFILE", Size = 80, IsNullable = true, SourceColumn = "HTMLFILE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@VIDEOFILE", Size = 80, IsNullable = true, SourceColumn = "VIDEOFILE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@HOURPRINT", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "HOURPRINT" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TASTEDATE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "TASTEDATE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MINWEIGHT", DbType = global::System.Data.DbType.Decimal, Size = 4, IsNullable = true, SourceColumn = "MINWEIGHT" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MAXWEIGHT", DbType = global::System.Data.DbType.Decimal, Size = 4, IsNullable = true, SourceColumn = "MAXWEIGHT" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MAXWEIGHTLIMIT1", DbType = global::System.Data.DbType.Decimal, Size = 4, IsNullable = true, SourceColumn = "MAXWEIGHTLIMIT1" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MAXWEIGHTLIMIT2", DbType = global::System.Data.DbType.Decimal, Size = 4, IsNullable = true, SourceColumn = "MAXWEIGHTLIMIT2" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PACKINDICATOR", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PACKINDICATOR" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DISTANCE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DISTANCE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@CONVEYORSPEED", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "CONVEYORSPEED" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@JULIANDATE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "JULIANDATE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@RESTART", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "RESTART" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@RESTARTDELAY", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "RESTARTDELAY" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TOTALBARCODE", Size = 13, IsNullable = true, SourceColumn = "TOTALBARCODE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MULTIBAR1", Size = 50, IsNullable = true, SourceColumn = "MULTIBAR1" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MULTIBAR2", Size = 50, IsNullable = true, SourceColumn = "MULTIBAR2" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TOTALMULTIBAR1", Size = 50, IsNullable = true, SourceColumn = "TOTALMULTIBAR1" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TOTALMULTIBAR2", Size = 50, IsNullable = true, SourceColumn = "TOTALMULTIBAR2" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TOTALPRICE", DbType = global::System.Data.DbType.Decimal, Size = 8, IsNullable = true, SourceColumn = "TOTALPRICE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TARGETWEIGHT", DbType = global::System.Data.DbType.Decimal, Size = 4, IsNullable = true, SourceColumn = "TARGETWEIGHT" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@EXTRAPRINT", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "EXTRAPRINT" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PERCENTWEIGHT", DbType = global::System.Data.DbType.Decimal, Size = 4, IsNullable = true, SourceColumn = "PERCENTWEIGHT" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PRINTSPEED", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PRINTSPEED" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DISTANCE2", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DISTANCE2" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@ARTICUL", Size = 40, IsNullable = true, SourceColumn = "ARTICUL" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@ARTICULFONT", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ARTICULFONT" });
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""DB_ARTICLE"" SET ""NUMARTICLE"" = @NUMARTICLE, ""UP_GROUPARTICLE"" = @UP_GROUPARTICLE, ""NAME"" = @NAME, ""SEARCHNAME"" = @SEARCHNAME, ""NAME1"" = @NAME1, ""NAME2"" = @NAME2, ""NAME3"" = @NAME3, ""NAME4"" = @NAME4, ""NAMESTATUS"" = @NAMESTATUS, ""PRICE"" = @PRICE, ""INPUTPRICE"" = @INPUTPRICE, ""EAN"" = @EAN, ""WEIGHED"" = @WEIGHED, ""SALEBYDATE"" = @SALEBYDATE, ""SALEBYTIME"" = @SALEBYTIME, ""INPUTSALEBYTIME"" = @INPUTSALEBYTIME, ""PACKEDDATE"" = @PACKEDDATE, ""PACKEDTIME"" = @PACKEDTIME, ""INPUTPACKEDTIME"" = @INPUTPACKEDTIME, ""USEDPDATEFORSDATE"" = @USEDPDATEFORSDATE, ""USEDBYDATE"" = @USEDBYDATE, ""COST"" = @COST, ""TARE"" = @TARE, ""QUANTITY"" = @QUANTITY, ""INGREDIENT"" = @INGREDIENT, ""SPECMESSAGE"" = @SPECMESSAGE, ""PRESETKEYNAME"" = @PRESETKEYNAME, ""HTMLFILE"" = @HTMLFILE, ""VIDEOFILE"" = @VIDEOFILE, ""HOURPRINT"" = @HOURPRINT, ""TASTEDATE"" = @TASTEDATE, ""MINWEIGHT"" = @MINWEIGHT, ""MAXWEIGHT"" = @MAXWEIGHT, ""MAXWEIGHTLIMIT1"" = @MAXWEIGHTLIMIT1, ""MAXWEIGHTLIMIT2"" = @MAXWEIGHTLIMIT2, ""PACKINDICATOR"" = @PACKINDICATOR, ""DISTANCE"" = @DISTANCE, ""CONVEYORSPEED"" = @CONVEYORSPEED, ""JULIANDATE"" = @JULIANDATE, ""RESTART"" = @RESTART, ""RESTARTDELAY"" = @RESTARTDELAY, ""TOTALBARCODE"" = @TOTALBARCODE, ""MULTIBAR1"" = @MULTIBAR1, ""MULTIBAR2"" = @MULTIBAR2, ""TOTALMULTIBAR1"" = @TOTALMULTIBAR1, ""TOTALMULTIBAR2"" = @TOTALMULTIBAR2, ""TOTALPRICE"" = @TOTALPRICE, ""TARGETWEIGHT"" = @TARGETWEIGHT, ""EXTRAPRINT"" = @EXTRAPRINT, ""PERCENTWEIGHT"" = @PERCENTWEIGHT, ""PRINTSPEED"" = @PRINTSPEED, ""DISTANCE2"" = @DISTANCE2, ""ARTICUL"" = @ARTICUL, ""ARTICULFONT"" = @ARTICULFONT WHERE ((""NUMARTICLE"" = @Original_NUMARTICLE))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NUMARTICLE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "NUMARTICLE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@UP_GROUPARTICLE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "UP_GROUPARTICLE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME", Size = 450, IsNullable = true, SourceColumn = "NAME" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SEARCHNAME", Size = 32, IsNullable = true, SourceColumn = "SEARCHNAME" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME1", Size = 412, IsNullable = true, SourceColumn = "NAME1" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME2", Size = 412, IsNullable = true, SourceColumn = "NAME2" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME3", Size = 412, IsNullable = true, SourceColumn = "NAME3" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAME4", Size = 412, IsNullable = true, SourceColumn = "NAME4" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAMESTATUS", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "NAMESTATUS" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PRICE", DbType = global::System.Data.DbType.Decimal, Size = 8, IsNullable = true, SourceColumn = "PRICE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@INPUTPRICE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "INPUTPRICE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@EAN", Size = 13, IsNullable = true, SourceColumn = "EAN" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@WEIGHED", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "WEIGHED" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SALEBYDATE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "SALEBYDATE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SALEBYTIME", DbType = global::System.Data.DbType.Time, Size = 4, IsNullable = true, SourceColumn = "SALEBYTIME" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@INPUTSALEBYTIME", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "INPUTSALEBYTIME" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PACKEDDATE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PACKEDDATE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PACKEDTIME", DbType = global::System.Data.DbType.Time, Size = 4, IsNullable = true, SourceColumn = "PACKEDTIME" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@INPUTPACKEDTIME", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "INPUTPACKEDTIME" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@USEDPDATEFORSDATE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "USEDPDATEFORSDATE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@USEDBYDATE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "USEDBYDATE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@COST", DbType = global::System.Data.DbType.Decimal, Size = 8, IsNullable = true, SourceColumn = "COST" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TARE", DbType = global::System.Data.DbType.Decimal, Size = 4, IsNullable = true, SourceColumn = "TARE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@QUANTITY", DbType = global::System.Data.DbType.Decimal, Size = 4, IsNullable = true, SourceColumn = "QUANTITY" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@INGREDIENT", Size = 1545, IsNullable = true, SourceColumn = "INGREDIENT" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SPECMESSAGE", Size = 824, IsNullable = true, SourceColumn = "SPECMESSAGE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PRESETKEYNAME", Size = 25, IsNullable = true, SourceColumn = "PRESETKEYNAME" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@HTMLFILE", Size = 80, IsNullable = true, SourceColumn = "HTMLFILE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@VIDEOFILE", Size = 80, IsNullable = true, SourceColumn = "VIDEOFILE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@HOURPRINT", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "HOURPRINT" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TASTEDATE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "TASTEDATE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MINWEIGHT", DbType = global::System.Data.DbType.Decimal, Size = 4, IsNullable = true, SourceColumn = "MINWEIGHT" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MAXWEIGHT", DbType = global::System.Data.DbType.Decimal, Size = 4, IsNullable = true, SourceColumn = "MAXWEIGHT" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MAXWEIGHTLIMIT1", DbType = global::System.Data.DbType.Decimal, Size = 4, IsNullable = true, SourceColumn = "MAXWEIGHTLIMIT1" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MAXWEIGHTLIMIT2", DbType = global::System.Data.DbType.Decimal, Size = 4, IsNullable = true, SourceColumn = "MAXWEIGHTLIMIT2" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PACKINDICATOR", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PACKINDICATOR" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DISTANCE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DISTANCE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@CONVEYORSPEED", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "CONVEYORSPEED" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@JULIANDATE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "JULIANDATE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@RESTART", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "RESTART" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@RESTARTDELAY", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "RESTARTDELAY" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TOTALBARCODE", Size = 13, IsNullable = true, SourceColumn = "TOTALBARCODE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MULTIBAR1", Size = 50, IsNullable = true, SourceColumn = "MULTIBAR1" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MULTIBAR2", Size = 50, IsNullable = true, SourceColumn = "MULTIBAR2" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TOTALMULTIBAR1", Size = 50, IsNullable = true, SourceColumn = "TOTALMULTIBAR1" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TOTALMULTIBAR2", Size = 50, IsNullable = true, SourceColumn = "TOTALMULTIBAR2" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TOTALPRICE", DbType = global::System.Data.DbType.Decimal, Size = 8, IsNullable = true, SourceColumn = "TOTALPRICE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TARGETWEIGHT", DbType = global::System.Data.DbType.Decimal, Size = 4, IsNullable = true, SourceColumn = "TARGETWEIGHT" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@EXTRAPRINT", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "EXTRAPRINT" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PERCENTWEIGHT", DbType = global::System.Data.DbType.Decimal, Size = 4, IsNullable = true, SourceColumn = "PERCENTWEIGHT" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@PRINTSPEED", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "PRINTSPEED" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DISTANCE2", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DISTANCE2" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@ARTICUL", Size = 40, IsNullable = true, SourceColumn = "ARTICUL" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@ARTICULFONT", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ARTICULFONT" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_NUMARTICLE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "NUMARTICLE", SourceVersion = global::System.Data.DataRowVersion.Original });
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::Scale_Expert.Properties.Settings.Default.SE1DBConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT     NUMARTICLE, UP_GROUPARTICLE, NAME, SEARCHNAME, NAME1, NAME2, NAME3, NAME4, NAMESTATUS, PRICE, INPUTPRICE, EAN, WEIGHED, 
                      SALEBYDATE, SALEBYTIME, INPUTSALEBYTIME, PACKEDDATE, PACKEDTIME, INPUTPACKEDTIME, USEDPDATEFORSDATE, USEDBYDATE, COST, 
                      TARE, QUANTITY, INGREDIENT, SPECMESSAGE, PRESETKEYNAME, HTMLFILE, VIDEOFILE, HOURPRINT, TASTEDATE, MINWEIGHT, MAXWEIGHT, 
                      MAXWEIGHTLIMIT1, MAXWEIGHTLIMIT2, PACKINDICATOR, DISTANCE, CONVEYORSPEED, JULIANDATE, RESTART, RESTARTDELAY, TOTALBARCODE, 
                      MULTIBAR1, MULTIBAR2, TOTALMULTIBAR1, TOTALMULTIBAR2, TOTALPRICE, TARGETWEIGHT, EXTRAPRINT, PERCENTWEIGHT, PRINTSPEED, 
                      DISTANCE2, ARTICUL, ARTICULFONT
FROM         DB_ARTICLE
ORDER BY NUMARTICLE";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(SE1DataSet.DB_ARTICLEDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual SE1DataSet.DB_ARTICLEDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            SE1DataSet.DB_ARTICLEDataTable dataTable = new SE1DataSet.DB_ARTICLEDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(SE1DataSet.DB_ARTICLEDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(SE1DataSet dataSet) {
            return this.Adapter.Update(dataSet, "DB_ARTICLE");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_NUMARTICLE) {
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((int)(Original_NUMARTICLE));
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int NUMARTICLE, System.Nullable<int> UP_GROUPARTICLE, string NAME, string SEARCHNAME, string NAME1, string NAME2, string NAME3, string NAME4, System.Nullable<int> NAMESTATUS, decimal PRICE, System.Nullable<int> INPUTPRICE, string EAN, System.Nullable<int> WEIGHED, System.Nullable<int> SALEBYDATE, System.Nullable<System.DateTime> SALEBYTIME, System.Nullable<int> INPUTSALEBYTIME, System.Nullable<int> PACKEDDATE, System.Nullable<System.DateTime> PACKEDTIME, System.Nullable<int> INPUTPACKEDTIME, System.Nullable<int> USEDPDATEFORSDATE, System.Nullable<int> USEDBYDATE, System.Nullable<decimal> COST, System.Nullable<decimal> TARE, System.Nullable<decimal> QUANTITY, string INGREDIENT, string SPECMESSAGE, string PRESETKEYNAME, string HTMLFILE, string VIDEOFILE, System.Nullable<int> HOURPRINT, System.Nullable<int> TASTEDATE, System.Nullable<decimal> MINWEIGHT, System.Nullable<decimal> MAXWEIGHT, System.Nullable<decimal> MAXWEIGHTLIMIT1, System.Nullable<decimal> MAXWEIGHTLIMIT2, System.Nullable<int> PACKINDICATOR, System.Nullable<int> DISTANCE, System.Nullable<int> CONVEYORSPEED, System.Nullable<int> JULIANDATE, System.Nullable<int> RESTART, System.Nullable<int> RESTARTDELAY, string TOTALBARCODE, string MULTIBAR1, string MULTIBAR2, string TOTALMULTIBAR1, string TOTALMULTIBAR2, System.Nullable<decimal> TOTALPRICE, System.Nullable<decimal> TARGETWEIGHT, System.Nullable<int> EXTRAPRINT, System.Nullable<decimal> PERCENTWEIGHT, System.Nullable<int> PRINTSPEED, System.Nullable<int> DISTANCE2, string ARTICUL, System.Nullable<int> ARTICULFONT) {
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(NUMARTICLE));
            if ((UP_GROUPARTICLE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((int)(UP_GROUPARTICLE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((NAME == null)) {
                throw new global::System.ArgumentNullException("NAME");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((string)(NAME));
            }
            if ((SEARCHNAME == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(SEARCHNAME));
            }
            if ((NAME1 == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((string)(NAME1));
            }
            if ((NAME2 == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((string)(NAME2));
            }
            if ((NAME3 == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((string)(NAME3));
            }
            if ((NAME4 == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((string)(NAME4));
            }
            if ((NAMESTATUS.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((int)(NAMESTATUS.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((decimal)(PRICE));
            if ((INPUTPRICE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((int)(INPUTPRICE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((EAN == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((string)(EAN));
            }
            if ((WEIGHED.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((int)(WEIGHED.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((SALEBYDATE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = ((int)(SALEBYDATE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((SALEBYTIME.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = ((System.DateTime)(SALEBYTIME.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((INPUTSALEBYTIME.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = ((int)(INPUTSALEBYTIME.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            if ((PACKEDDATE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = ((int)(PACKEDDATE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            if ((PACKEDTIME.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = ((System.DateTime)(PACKEDTIME.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            if ((INPUTPACKEDTIME.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = ((int)(INPUTPACKEDTIME.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            if ((USEDPDATEFORSDATE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = ((int)(USEDPDATEFORSDATE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((USEDBYDATE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = ((int)(USEDBYDATE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((COST.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = ((decimal)(COST.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            if ((TARE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = ((decimal)(TARE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            if ((QUANTITY.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = ((decimal)(QUANTITY.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            if ((INGREDIENT == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = ((string)(INGREDIENT));
            }
            if ((SPECMESSAGE == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = ((string)(SPECMESSAGE));
            }
            if ((PRESETKEYNAME == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = ((string)(PRESETKEYNAME));
            }
            if ((HTMLFILE == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = ((string)(HTMLFILE));
            }
            if ((VIDEOFILE == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = ((string)(VIDEOFILE));
            }
            if ((HOURPRINT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = ((int)(HOURPRINT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            if ((TASTEDATE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = ((int)(TASTEDATE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            if ((MINWEIGHT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[31])).Value = ((decimal)(MINWEIGHT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            if ((MAXWEIGHT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[32])).Value = ((decimal)(MAXWEIGHT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            if ((MAXWEIGHTLIMIT1.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[33])).Value = ((decimal)(MAXWEIGHTLIMIT1.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            if ((MAXWEIGHTLIMIT2.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[34])).Value = ((decimal)(MAXWEIGHTLIMIT2.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            if ((PACKINDICATOR.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[35])).Value = ((int)(PACKINDICATOR.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            if ((DISTANCE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[36])).Value = ((int)(DISTANCE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            if ((CONVEYORSPEED.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[37])).Value = ((int)(CONVEYORSPEED.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            if ((JULIANDATE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[38])).Value = ((int)(JULIANDATE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            if ((RESTART.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[39])).Value = ((int)(RESTART.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            if ((RESTARTDELAY.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[40])).Value = ((int)(RESTARTDELAY.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[40])).Value = global::System.DBNull.Value;
            }
            if ((TOTALBARCODE == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[41])).Value = ((string)(TOTALBARCODE));
            }
            if ((MULTIBAR1 == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[42])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[42])).Value = ((string)(MULTIBAR1));
            }
            if ((MULTIBAR2 == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[43])).Value = ((string)(MULTIBAR2));
            }
            if ((TOTALMULTIBAR1 == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[44])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[44])).Value = ((string)(TOTALMULTIBAR1));
            }
            if ((TOTALMULTIBAR2 == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[45])).Value = ((string)(TOTALMULTIBAR2));
            }
            if ((TOTALPRICE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[46])).Value = ((decimal)(TOTALPRICE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[46])).Value = global::System.DBNull.Value;
            }
            if ((TARGETWEIGHT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[47])).Value = ((decimal)(TARGETWEIGHT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            if ((EXTRAPRINT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[48])).Value = ((int)(EXTRAPRINT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[48])).Value = global::System.DBNull.Value;
            }
            if ((PERCENTWEIGHT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[49])).Value = ((decimal)(PERCENTWEIGHT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[49])).Value = global::System.DBNull.Value;
            }
            if ((PRINTSPEED.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[50])).Value = ((int)(PRINTSPEED.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[50])).Value = global::System.DBNull.Value;
            }
            if ((DISTANCE2.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[51])).Value = ((int)(DISTANCE2.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[51])).Value = global::System.DBNull.Value;
            }
            if ((ARTICUL == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[52])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[52])).Value = ((string)(ARTICUL));
            }
            if ((ARTICULFONT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[53])).Value = ((int)(ARTICULFONT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[53])).Value = global::System.DBNull.Value;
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int NUMARTICLE, System.Nullable<int> UP_GROUPARTICLE, string NAME, string SEARCHNAME, string NAME1, string NAME2, string NAME3, string NAME4, System.Nullable<int> NAMESTATUS, decimal PRICE, System.Nullable<int> INPUTPRICE, string EAN, System.Nullable<int> WEIGHED, System.Nullable<int> SALEBYDATE, System.Nullable<System.DateTime> SALEBYTIME, System.Nullable<int> INPUTSALEBYTIME, System.Nullable<int> PACKEDDATE, System.Nullable<System.DateTime> PACKEDTIME, System.Nullable<int> INPUTPACKEDTIME, System.Nullable<int> USEDPDATEFORSDATE, System.Nullable<int> USEDBYDATE, System.Nullable<decimal> COST, System.Nullable<decimal> TARE, System.Nullable<decimal> QUANTITY, string INGREDIENT, string SPECMESSAGE, string PRESETKEYNAME, string HTMLFILE, string VIDEOFILE, System.Nullable<int> HOURPRINT, System.Nullable<int> TASTEDATE, System.Nullable<decimal> MINWEIGHT, System.Nullable<decimal> MAXWEIGHT, System.Nullable<decimal> MAXWEIGHTLIMIT1, System.Nullable<decimal> MAXWEIGHTLIMIT2, System.Nullable<int> PACKINDICATOR, System.Nullable<int> DISTANCE, System.Nullable<int> CONVEYORSPEED, System.Nullable<int> JULIANDATE, System.Nullable<int> RESTART, System.Nullable<int> RESTARTDELAY, string TOTALBARCODE, string MULTIBAR1, string MULTIBAR2, string TOTALMULTIBAR1, string TOTALMULTIBAR2, System.Nullable<decimal> TOTALPRICE, System.Nullable<decimal> TARGETWEIGHT, System.Nullable<int> EXTRAPRINT, System.Nullable<decimal> PERCENTWEIGHT, System.Nullable<int> PRINTSPEED, System.Nullable<int> DISTANCE2, string ARTICUL, System.Nullable<int> ARTICULFONT, int Original_NUMARTICLE) {
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((int)(NUMARTICLE));
            if ((UP_GROUPARTICLE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((int)(UP_GROUPARTICLE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((NAME == null)) {
                throw new global::System.ArgumentNullException("NAME");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((string)(NAME));
            }
            if ((SEARCHNAME == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(SEARCHNAME));
            }
            if ((NAME1 == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((string)(NAME1));
            }
            if ((NAME2 == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((string)(NAME2));
            }
            if ((NAME3 == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((string)(NAME3));
            }
            if ((NAME4 == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((string)(NAME4));
            }
            if ((NAMESTATUS.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((int)(NAMESTATUS.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((decimal)(PRICE));
            if ((INPUTPRICE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((int)(INPUTPRICE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((EAN == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((string)(EAN));
            }
            if ((WEIGHED.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((int)(WEIGHED.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((SALEBYDATE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((int)(SALEBYDATE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((SALEBYTIME.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((System.DateTime)(SALEBYTIME.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((INPUTSALEBYTIME.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((int)(INPUTSALEBYTIME.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            if ((PACKEDDATE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((int)(PACKEDDATE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            if ((PACKEDTIME.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((System.DateTime)(PACKEDTIME.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            if ((INPUTPACKEDTIME.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((int)(INPUTPACKEDTIME.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            if ((USEDPDATEFORSDATE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((int)(USEDPDATEFORSDATE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((USEDBYDATE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((int)(USEDBYDATE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((COST.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((decimal)(COST.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            if ((TARE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((decimal)(TARE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            if ((QUANTITY.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((decimal)(QUANTITY.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            if ((INGREDIENT == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((string)(INGREDIENT));
            }
            if ((SPECMESSAGE == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((string)(SPECMESSAGE));
            }
            if ((PRESETKEYNAME == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((string)(PRESETKEYNAME));
            }
            if ((HTMLFILE == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = ((string)(HTMLFILE));
            }
            if ((VIDEOFILE == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((string)(VIDEOFILE));
            }
            if ((HOURPRINT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = ((int)(HOURPRINT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            if ((TASTEDATE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((int)(TASTEDATE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            if ((MINWEIGHT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = ((decimal)(MINWEIGHT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            if ((MAXWEIGHT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = ((decimal)(MAXWEIGHT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            if ((MAXWEIGHTLIMIT1.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = ((decimal)(MAXWEIGHTLIMIT1.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            if ((MAXWEIGHTLIMIT2.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = ((decimal)(MAXWEIGHTLIMIT2.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            if ((PACKINDICATOR.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = ((int)(PACKINDICATOR.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            if ((DISTANCE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = ((int)(DISTANCE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            if ((CONVEYORSPEED.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = ((int)(CONVEYORSPEED.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            if ((JULIANDATE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = ((int)(JULIANDATE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            if ((RESTART.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = ((int)(RESTART.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            if ((RESTARTDELAY.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = ((int)(RESTARTDELAY.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = global::System.DBNull.Value;
            }
            if ((TOTALBARCODE == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = ((string)(TOTALBARCODE));
            }
            if ((MULTIBAR1 == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = ((string)(MULTIBAR1));
            }
            if ((MULTIBAR2 == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = ((string)(MULTIBAR2));
            }
            if ((TOTALMULTIBAR1 == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = ((string)(TOTALMULTIBAR1));
            }
            if ((TOTALMULTIBAR2 == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = ((string)(TOTALMULTIBAR2));
            }
            if ((TOTALPRICE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = ((decimal)(TOTALPRICE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = global::System.DBNull.Value;
            }
            if ((TARGETWEIGHT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = ((decimal)(TARGETWEIGHT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            if ((EXTRAPRINT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = ((int)(EXTRAPRINT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = global::System.DBNull.Value;
            }
            if ((PERCENTWEIGHT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = ((decimal)(PERCENTWEIGHT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = global::System.DBNull.Value;
            }
            if ((PRINTSPEED.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = ((int)(PRINTSPEED.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = global::System.DBNull.Value;
            }
            if ((DISTANCE2.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = ((int)(DISTANCE2.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = global::System.DBNull.Value;
            }
            if ((ARTICUL == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((string)(ARTICUL));
            }
            if ((ARTICULFONT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = ((int)(ARTICULFONT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = global::System.DBNull.Value;
            }
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = ((int)(Original_NUMARTICLE));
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(System.Nullable<int> UP_GROUPARTICLE, string NAME, string SEARCHNAME, string NAME1, string NAME2, string NAME3, string NAME4, System.Nullable<int> NAMESTATUS, decimal PRICE, System.Nullable<int> INPUTPRICE, string EAN, System.Nullable<int> WEIGHED, System.Nullable<int> SALEBYDATE, System.Nullable<System.DateTime> SALEBYTIME, System.Nullable<int> INPUTSALEBYTIME, System.Nullable<int> PACKEDDATE, System.Nullable<System.DateTime> PACKEDTIME, System.Nullable<int> INPUTPACKEDTIME, System.Nullable<int> USEDPDATEFORSDATE, System.Nullable<int> USEDBYDATE, System.Nullable<decimal> COST, System.Nullable<decimal> TARE, System.Nullable<decimal> QUANTITY, string INGREDIENT, string SPECMESSAGE, string PRESETKEYNAME, string HTMLFILE, string VIDEOFILE, System.Nullable<int> HOURPRINT, System.Nullable<int> TASTEDATE, System.Nullable<decimal> MINWEIGHT, System.Nullable<decimal> MAXWEIGHT, System.Nullable<decimal> MAXWEIGHTLIMIT1, System.Nullable<decimal> MAXWEIGHTLIMIT2, System.Nullable<int> PACKINDICATOR, System.Nullable<int> DISTANCE, System.Nullable<int> CONVEYORSPEED, System.Nullable<int> JULIANDATE, System.Nullable<int> RESTART, System.Nullable<int> RESTARTDELAY, string TOTALBARCODE, string MULTIBAR1, string MULTIBAR2, string TOTALMULTIBAR1, string TOTALMULTIBAR2, System.Nullable<decimal> TOTALPRICE, System.Nullable<decimal> TARGETWEIGHT, System.Nullable<int> EXTRAPRINT, System.Nullable<decimal> PERCENTWEIGHT, System.Nullable<int> PRINTSPEED, System.Nullable<int> DISTANCE2, string ARTICUL, System.Nullable<int> ARTICULFONT, int Original_NUMARTICLE) {
            return this.Update(Original_NUMARTICLE, UP_GROUPARTICLE, NAME, SEARCHNAME, NAME1, NAME2, NAME3, NAME4, NAMESTATUS, PRICE, INPUTPRICE, EAN, WEIGHED, SALEBYDATE, SALEBYTIME, INPUTSALEBYTIME, PACKEDDATE, PACKEDTIME, INPUTPACKEDTIME, USEDPDATEFORSDATE, USEDBYDATE, COST, TARE, QUANTITY, INGREDIENT, SPECMESSAGE, PRESETKEYNAME, HTMLFILE, VIDEOFILE, HOURPRINT, TASTEDATE, MINWEIGHT, MAXWEIGHT, MAXWEIGHTLIMIT1, MAXWEIGHTLIMIT2, PACKINDICATOR, DISTANCE, CONVEYORSPEED, JULIANDATE, RESTART, RESTARTDELAY, TOTALBARCODE, MULTIBAR1, MULTIBAR2, TOTALMULTIBAR1, TOTALMULTIBAR2, TOTALPRICE, TARGETWEIGHT, EXTRAPRINT, PERCENTWEIGHT, PRINTSPEED, DISTANCE2, ARTICUL, ARTICULFONT, Original_NUMARTICLE);
        }
    }
}
