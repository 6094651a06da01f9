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
    public class T_GS_PLUTableAdapter : global::System.ComponentModel.Component {

        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;

        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;

        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public T_GS_PLUTableAdapter() {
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
            tableMapping.DataSetTable = "T_GS_PLU";
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::ScaleExpertCommon.Data.Properties.Settings.Default.ScaleExpertDBConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[9];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT G.NUM, G.F_PLU, G.F_GROUP, G.F_GROUPSCALE, G.F_INGREDIENT, G.F_INGREDIENT2, G.F_SPECMESSAGE, G.F_PLACE, G.F_TEXT1, G.F_TEXT2, G.F_TEXT3, G.LABEL1, G.LABEL2, G.IMAGE1, G.IMAGE2, G.IMAGE3, G.IMAGE4, G.IMAGE5, G.IMAGE6, G.IMAGE7, G.IMAGE8, G.IMAGE9, G.IMAGE10, G.IMAGEKEY, G.VIDEO, G.HTML, G.FONT, G.INGREDIENTFONT, G.SPECMESSAGEFONT, G.QUANSYMBOL, G.BARCODEFORMAT, G.TOTALBARCODEFORMAT, G.MULTIBAR1FORMAT, G.MULTIBAR2FORMAT, G.TOTALMULTIBAR1FORMAT, G.TOTALMULTIBAR2FORMAT, G.F_GS_PLU, G.DOWNLOAD, G.DOWNLOADED, G.F_RSIDE_BARCODE, G.EXTEND_PRICE, COALESCE(P.NAME, '') AS NAME FROM T_GS_PLU G LEFT JOIN T_PLU P ON P.NUM = G.F_PLU", this.Connection);
            this._commandCollection[1] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT G.NUM, G.F_PLU, G.F_GROUP, G.F_GROUPSCALE, G.F_INGREDIENT, G.F_INGREDIENT2, G.F_SPECMESSAGE, G.F_PLACE, G.F_TEXT1, G.F_TEXT2, G.F_TEXT3, G.LABEL1, G.LABEL2, G.IMAGE1, G.IMAGE2, G.IMAGE3, G.IMAGE4, G.IMAGE5, G.IMAGE6, G.IMAGE7, G.IMAGE8, G.IMAGE9, G.IMAGE10, G.IMAGEKEY, G.VIDEO, G.HTML, G.FONT, G.INGREDIENTFONT, G.SPECMESSAGEFONT, G.QUANSYMBOL, G.BARCODEFORMAT, G.TOTALBARCODEFORMAT, G.MULTIBAR1FORMAT, G.MULTIBAR2FORMAT, G.TOTALMULTIBAR1FORMAT, G.TOTALMULTIBAR2FORMAT, G.F_GS_PLU, G.DOWNLOAD, G.DOWNLOADED, G.F_RSIDE_BARCODE, G.EXTEND_PRICE, COALESCE(P.NAME, '') AS NAME FROM T_GS_PLU G LEFT JOIN T_PLU P ON P.NUM = G.F_PLU INNER JOIN C_USER_GROUPPLU U ON U.F_GROUPPLU = P.F_GROUPPLU WHERE U.F_USER = @UserID", this.Connection);
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@UserID", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT G.NUM, G.F_PLU, G.F_GROUP, G.F_GROUPSCALE, G.F_INGREDIENT, G.F_INGREDIENT2, G.F_SPECMESSAGE, G.F_PLACE, G.F_TEXT1, G.F_TEXT2, G.F_TEXT3, G.LABEL1, G.LABEL2, G.IMAGE1, G.IMAGE2, G.IMAGE3, G.IMAGE4, G.IMAGE5, G.IMAGE6, G.IMAGE7, G.IMAGE8, G.IMAGE9, G.IMAGE10, G.IMAGEKEY, G.VIDEO, G.HTML, G.FONT, G.INGREDIENTFONT, G.SPECMESSAGEFONT, G.QUANSYMBOL, G.BARCODEFORMAT, G.TOTALBARCODEFORMAT, G.MULTIBAR1FORMAT, G.MULTIBAR2FORMAT, G.TOTALMULTIBAR1FORMAT, G.TOTALMULTIBAR2FORMAT, G.F_GS_PLU, G.DOWNLOAD, G.DOWNLOADED, G.F_RSIDE_BARCODE, G.EXTEND_PRICE, COALESCE(P.NAME, '') AS NAME FROM T_GS_PLU G LEFT JOIN T_PLU P ON P.NUM = G.F_PLU WHERE G.F_GROUPSCALE = @GroupScaleID AND G.F_GROUP = @GroupID", this.Connection);
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@GroupScaleID", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@GroupID", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT G.NUM, G.F_PLU, G.F_GROUP, G.F_GROUPSCALE, G.F_INGREDIENT, G.F_INGREDIENT2, G.F_SPECMESSAGE, G.F_PLACE, G.F_TEXT1, G.F_TEXT2, G.F_TEXT3, G.LABEL1, G.LABEL2, G.IMAGE1, G.IMAGE2, G.IMAGE3, G.IMAGE4, G.IMAGE5, G.IMAGE6, G.IMAGE7, G.IMAGE8, G.IMAGE9, G.IMAGE10, G.IMAGEKEY, G.VIDEO, G.HTML, G.FONT, G.INGREDIENTFONT, G.SPECMESSAGEFONT, G.QUANSYMBOL, G.BARCODEFORMAT, G.TOTALBARCODEFORMAT, G.MULTIBAR1FORMAT, G.MULTIBAR2FORMAT, G.TOTALMULTIBAR1FORMAT, G.TOTALMULTIBAR2FORMAT, G.F_GS_PLU, G.DOWNLOAD, G.DOWNLOADED, G.F_RSIDE_BARCODE, G.EXTEND_PRICE, COALESCE(P.NAME, '') AS NAME FROM T_GS_PLU G LEFT JOIN T_PLU P ON P.NUM = G.F_PLU WHERE G.NUM = @NUM AND G.F_GROUPSCALE = @F_GROUPSCALE", this.Connection);
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NUM", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GROUPSCALE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("INSERT INTO T_GS_PLU (NUM, F_PLU, F_GROUP, F_GROUPSCALE, F_INGREDIENT, F_INGREDIENT2, F_SPECMESSAGE, F_PLACE, F_TEXT1, F_TEXT2, F_TEXT3, LABEL1, LABEL2, IMAGE1, IMAGE2, IMAGE3, IMAGE4, IMAGE5, IMAGE6, IMAGE7, IMAGE8, IMAGE9, IMAGE10, IMAGEKEY, VIDEO, HTML, FONT, INGREDIENTFONT, SPECMESSAGEFONT, QUANSYMBOL, BARCODEFORMAT, TOTALBARCODEFORMAT, MULTIBAR1FORMAT, MULTIBAR2FORMAT, TOTALMULTIBAR1FORMAT, TOTALMULTIBAR2FORMAT, F_GS_PLU, DOWNLOAD, DOWNLOADED, F_RSIDE_BARCODE, EXTEND_PRICE) VALUES (@NUM, @F_PLU, @F_GROUP, @F_GROUPSCALE, @F_INGREDIENT, @F_INGREDIENT2, @F_SPECMESSAGE, @F_PLACE, @F_TEXT1, @F_TEXT2, @F_TEXT3, @LABEL1, @LABEL2, @IMAGE1, @IMAGE2, @IMAGE3, @IMAGE4, @IMAGE5, @IMAGE6, @IMAGE7, @IMAGE8, @IMAGE9, @IMAGE10, @IMAGEKEY, @VIDEO, @HTML, @FONT, @INGREDIENTFONT, @SPECMESSAGEFONT, @QUANSYMBOL, @BARCODEFORMAT, @TOTALBARCODEFORMAT, @MULTIBAR1FORMAT, @MULTIBAR2FORMAT, @TOTALMULTIBAR1FORMAT, @TOTALMULTIBAR2FORMAT, @F_GS_PLU, @DOWNLOAD, @DOWNLOADED, @F_RSIDE_BARCODE, @EXTEND_PRICE)", this.Connection);
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NUM", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_PLU", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GROUP", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GROUPSCALE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_INGREDIENT", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_INGREDIENT2", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_SPECMESSAGE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_PLACE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_TEXT1", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_TEXT2", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_TEXT3", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LABEL1", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LABEL2", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE1", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE2", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE3", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE4", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE5", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE6", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE7", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE8", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE9", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE10", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGEKEY", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@VIDEO", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@HTML", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FONT" });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@INGREDIENTFONT" });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SPECMESSAGEFONT" });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@QUANSYMBOL", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@BARCODEFORMAT", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TOTALBARCODEFORMAT", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MULTIBAR1FORMAT" });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MULTIBAR2FORMAT" });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TOTALMULTIBAR1FORMAT" });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TOTALMULTIBAR2FORMAT" });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GS_PLU", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DOWNLOAD", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DOWNLOADED", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_RSIDE_BARCODE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@EXTEND_PRICE", DbType = global::System.Data.DbType.Decimal });
            this._commandCollection[5] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("UPDATE T_GS_PLU SET NUM = @NUM, F_PLU = @F_PLU, F_GROUPSCALE = @F_GROUPSCALE, F_INGREDIENT = @F_INGREDIENT, F_INGREDIENT2 = @F_INGREDIENT2, F_SPECMESSAGE = @F_SPECMESSAGE, F_PLACE = @F_PLACE, F_TEXT1 = @F_TEXT1, F_TEXT2 = @F_TEXT2, F_TEXT3 = @F_TEXT3, LABEL1 = @LABEL1, LABEL2 = @LABEL2, IMAGE1 = @IMAGE1, IMAGE2 = @IMAGE2, IMAGE3 = @IMAGE3, IMAGE4 = @IMAGE4, IMAGE5 = @IMAGE5, IMAGE6 = @IMAGE6, IMAGE7 = @IMAGE7, IMAGE8 = @IMAGE8, IMAGE9 = @IMAGE9, IMAGE10 = @IMAGE10, IMAGEKEY = @IMAGEKEY, VIDEO = @VIDEO, HTML = @HTML, FONT = @FONT, INGREDIENTFONT = @INGREDIENTFONT, SPECMESSAGEFONT = @SPECMESSAGEFONT, QUANSYMBOL = @QUANSYMBOL, BARCODEFORMAT = @BARCODEFORMAT, TOTALBARCODEFORMAT = @TOTALBARCODEFORMAT, MULTIBAR1FORMAT = @MULTIBAR1FORMAT, MULTIBAR2FORMAT = @MULTIBAR2FORMAT, TOTALMULTIBAR1FORMAT = @TOTALMULTIBAR1FORMAT, TOTALMULTIBAR2FORMAT = @TOTALMULTIBAR2FORMAT, F_GS_PLU = @F_GS_PLU, DOWNLOAD = @DOWNLOAD, DOWNLOADED = @DOWNLOADED, F_RSIDE_BARCODE = @F_RSIDE_BARCODE, EXTEND_PRICE = @EXTEND_PRICE WHERE NUM = @Original_NUM AND F_GROUPSCALE = @Original_F_GROUPSCALE", this.Connection);
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NUM", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_PLU", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GROUPSCALE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_INGREDIENT", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_INGREDIENT2", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_SPECMESSAGE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_PLACE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_TEXT1", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_TEXT2", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_TEXT3", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LABEL1", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LABEL2", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE1", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE2", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE3", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE4", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE5", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE6", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE7", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE8", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE9", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGE10", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IMAGEKEY", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@VIDEO", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@HTML", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@FONT" });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@INGREDIENTFONT" });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SPECMESSAGEFONT" });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@QUANSYMBOL", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@BARCODEFORMAT", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TOTALBARCODEFORMAT", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MULTIBAR1FORMAT" });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@MULTIBAR2FORMAT" });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TOTALMULTIBAR1FORMAT" });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TOTALMULTIBAR2FORMAT" });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GS_PLU", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DOWNLOAD", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DOWNLOADED", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_RSIDE_BARCODE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@EXTEND_PRICE", DbType = global::System.Data.DbType.Decimal });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_NUM", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_F_GROUPSCALE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[6] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("UPDATE T_GS_PLU SET DOWNLOAD = @DOWNLOAD WHERE F_GROUPSCALE = @F_GROUPSCALE", this.Connection);
            this._commandCollection[6].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DOWNLOAD", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[6].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GROUPSCALE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[7] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM T_GS_PLU WHERE NUM = @NUM AND F_GROUPSCALE = @F_GROUPSCALE", this.Connection);
            this._commandCollection[7].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NUM", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[7].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_GROUPSCALE", DbType = global::System.Data.DbType.Int32 });
            this._commandCollection[8] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM T_GS_PLU WHERE F_PLU = @F_PLU", this.Connection);
            this._commandCollection[8].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@F_PLU", DbType = global::System.Data.DbType.Int32 });
        }

        public virtual int Fill(ScaleDataSet.T_GS_PLUDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int FillByUser(ScaleDataSet.T_GS_PLUDataTable dataTable, int UserID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = UserID;
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual int FillByGroupScaleAndGroup(ScaleDataSet.T_GS_PLUDataTable dataTable, int GroupScaleID, int GroupID) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = GroupScaleID;
            this.Adapter.SelectCommand.Parameters[1].Value = GroupID;
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual ScaleDataSet.T_GS_PLUDataTable GetDataByPLUIDandGroupScale(int NUM, int F_GROUPSCALE) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            this.Adapter.SelectCommand.Parameters[0].Value = NUM;
            this.Adapter.SelectCommand.Parameters[1].Value = F_GROUPSCALE;
            ScaleDataSet.T_GS_PLUDataTable dataTable = new ScaleDataSet.T_GS_PLUDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int InsertWithID(int NUM, global::System.Nullable<int> F_PLU, global::System.Nullable<int> F_GROUP, int F_GROUPSCALE, global::System.Nullable<int> F_INGREDIENT, global::System.Nullable<int> F_INGREDIENT2, global::System.Nullable<int> F_SPECMESSAGE, global::System.Nullable<int> F_PLACE, global::System.Nullable<int> F_TEXT1, global::System.Nullable<int> F_TEXT2, global::System.Nullable<int> F_TEXT3, global::System.Nullable<int> LABEL1, global::System.Nullable<int> LABEL2, global::System.Nullable<int> IMAGE1, global::System.Nullable<int> IMAGE2, global::System.Nullable<int> IMAGE3, global::System.Nullable<int> IMAGE4, global::System.Nullable<int> IMAGE5, global::System.Nullable<int> IMAGE6, global::System.Nullable<int> IMAGE7, global::System.Nullable<int> IMAGE8, global::System.Nullable<int> IMAGE9, global::System.Nullable<int> IMAGE10, global::System.Nullable<int> IMAGEKEY, global::System.Nullable<int> VIDEO, global::System.Nullable<int> HTML, string FONT, string INGREDIENTFONT, string SPECMESSAGEFONT, global::System.Nullable<int> QUANSYMBOL, global::System.Nullable<int> BARCODEFORMAT, global::System.Nullable<int> TOTALBARCODEFORMAT, string MULTIBAR1FORMAT, string MULTIBAR2FORMAT, string TOTALMULTIBAR1FORMAT, string TOTALMULTIBAR2FORMAT, global::System.Nullable<int> F_GS_PLU, global::System.Nullable<int> DOWNLOAD, global::System.Nullable<int> DOWNLOADED, int F_RSIDE_BARCODE, global::System.Nullable<decimal> EXTEND_PRICE) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = NUM;
            command.Parameters[1].Value = ((object)(F_PLU)) ?? global::System.DBNull.Value;
            command.Parameters[2].Value = ((object)(F_GROUP)) ?? global::System.DBNull.Value;
            command.Parameters[3].Value = F_GROUPSCALE;
            command.Parameters[4].Value = ((object)(F_INGREDIENT)) ?? global::System.DBNull.Value;
            command.Parameters[5].Value = ((object)(F_INGREDIENT2)) ?? global::System.DBNull.Value;
            command.Parameters[6].Value = ((object)(F_SPECMESSAGE)) ?? global::System.DBNull.Value;
            command.Parameters[7].Value = ((object)(F_PLACE)) ?? global::System.DBNull.Value;
            command.Parameters[8].Value = ((object)(F_TEXT1)) ?? global::System.DBNull.Value;
            command.Parameters[9].Value = ((object)(F_TEXT2)) ?? global::System.DBNull.Value;
            command.Parameters[10].Value = ((object)(F_TEXT3)) ?? global::System.DBNull.Value;
            command.Parameters[11].Value = ((object)(LABEL1)) ?? global::System.DBNull.Value;
            command.Parameters[12].Value = ((object)(LABEL2)) ?? global::System.DBNull.Value;
            command.Parameters[13].Value = ((object)(IMAGE1)) ?? global::System.DBNull.Value;
            command.Parameters[14].Value = ((object)(IMAGE2)) ?? global::System.DBNull.Value;
            command.Parameters[15].Value = ((object)(IMAGE3)) ?? global::System.DBNull.Value;
            command.Parameters[16].Value = ((object)(IMAGE4)) ?? global::System.DBNull.Value;
            command.Parameters[17].Value = ((object)(IMAGE5)) ?? global::System.DBNull.Value;
            command.Parameters[18].Value = ((object)(IMAGE6)) ?? global::System.DBNull.Value;
            command.Parameters[19].Value = ((object)(IMAGE7)) ?? global::System.DBNull.Value;
            command.Parameters[20].Value = ((object)(IMAGE8)) ?? global::System.DBNull.Value;
            command.Parameters[21].Value = ((object)(IMAGE9)) ?? global::System.DBNull.Value;
            command.Parameters[22].Value = ((object)(IMAGE10)) ?? global::System.DBNull.Value;
            command.Parameters[23].Value = ((object)(IMAGEKEY)) ?? global::System.DBNull.Value;
            command.Parameters[24].Value = ((object)(VIDEO)) ?? global::System.DBNull.Value;
            command.Parameters[25].Value = ((object)(HTML)) ?? global::System.DBNull.Value;
            command.Parameters[26].Value = ((object)(FONT)) ?? global::System.DBNull.Value;
            command.Parameters[27].Value = ((object)(INGREDIENTFONT)) ?? global::System.DBNull.Value;
            command.Parameters[28].Value = ((object)(SPECMESSAGEFONT)) ?? global::System.DBNull.Value;
            command.Parameters[29].Value = ((object)(QUANSYMBOL)) ?? global::System.DBNull.Value;
            command.Parameters[30].Value = ((object)(BARCODEFORMAT)) ?? global::System.DBNull.Value;
            command.Parameters[31].Value = ((object)(TOTALBARCODEFORMAT)) ?? global::System.DBNull.Value;
            command.Parameters[32].Value = ((object)(MULTIBAR1FORMAT)) ?? global::System.DBNull.Value;
            command.Parameters[33].Value = ((object)(MULTIBAR2FORMAT)) ?? global::System.DBNull.Value;
            command.Parameters[34].Value = ((object)(TOTALMULTIBAR1FORMAT)) ?? global::System.DBNull.Value;
            command.Parameters[35].Value = ((object)(TOTALMULTIBAR2FORMAT)) ?? global::System.DBNull.Value;
            command.Parameters[36].Value = ((object)(F_GS_PLU)) ?? global::System.DBNull.Value;
            command.Parameters[37].Value = ((object)(DOWNLOAD)) ?? global::System.DBNull.Value;
            command.Parameters[38].Value = ((object)(DOWNLOADED)) ?? global::System.DBNull.Value;
            command.Parameters[39].Value = F_RSIDE_BARCODE;
            command.Parameters[40].Value = ((object)(EXTEND_PRICE)) ?? global::System.DBNull.Value;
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

        public virtual int UpdateWithoutGroup(int NUM, global::System.Nullable<int> F_PLU, int F_GROUPSCALE, global::System.Nullable<int> F_INGREDIENT, global::System.Nullable<int> F_INGREDIENT2, global::System.Nullable<int> F_SPECMESSAGE, global::System.Nullable<int> F_PLACE, global::System.Nullable<int> F_TEXT1, global::System.Nullable<int> F_TEXT2, global::System.Nullable<int> F_TEXT3, global::System.Nullable<int> LABEL1, global::System.Nullable<int> LABEL2, global::System.Nullable<int> IMAGE1, global::System.Nullable<int> IMAGE2, global::System.Nullable<int> IMAGE3, global::System.Nullable<int> IMAGE4, global::System.Nullable<int> IMAGE5, global::System.Nullable<int> IMAGE6, global::System.Nullable<int> IMAGE7, global::System.Nullable<int> IMAGE8, global::System.Nullable<int> IMAGE9, global::System.Nullable<int> IMAGE10, global::System.Nullable<int> IMAGEKEY, global::System.Nullable<int> VIDEO, global::System.Nullable<int> HTML, string FONT, string INGREDIENTFONT, string SPECMESSAGEFONT, global::System.Nullable<int> QUANSYMBOL, global::System.Nullable<int> BARCODEFORMAT, global::System.Nullable<int> TOTALBARCODEFORMAT, string MULTIBAR1FORMAT, string MULTIBAR2FORMAT, string TOTALMULTIBAR1FORMAT, string TOTALMULTIBAR2FORMAT, global::System.Nullable<int> F_GS_PLU, global::System.Nullable<int> DOWNLOAD, global::System.Nullable<int> DOWNLOADED, int F_RSIDE_BARCODE, global::System.Nullable<decimal> EXTEND_PRICE, int Original_NUM, int Original_F_GROUPSCALE) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[5];
            command.Parameters[0].Value = NUM;
            command.Parameters[1].Value = ((object)(F_PLU)) ?? global::System.DBNull.Value;
            command.Parameters[2].Value = F_GROUPSCALE;
            command.Parameters[3].Value = ((object)(F_INGREDIENT)) ?? global::System.DBNull.Value;
            command.Parameters[4].Value = ((object)(F_INGREDIENT2)) ?? global::System.DBNull.Value;
            command.Parameters[5].Value = ((object)(F_SPECMESSAGE)) ?? global::System.DBNull.Value;
            command.Parameters[6].Value = ((object)(F_PLACE)) ?? global::System.DBNull.Value;
            command.Parameters[7].Value = ((object)(F_TEXT1)) ?? global::System.DBNull.Value;
            command.Parameters[8].Value = ((object)(F_TEXT2)) ?? global::System.DBNull.Value;
            command.Parameters[9].Value = ((object)(F_TEXT3)) ?? global::System.DBNull.Value;
            command.Parameters[10].Value = ((object)(LABEL1)) ?? global::System.DBNull.Value;
            command.Parameters[11].Value = ((object)(LABEL2)) ?? global::System.DBNull.Value;
            command.Parameters[12].Value = ((object)(IMAGE1)) ?? global::System.DBNull.Value;
            command.Parameters[13].Value = ((object)(IMAGE2)) ?? global::System.DBNull.Value;
            command.Parameters[14].Value = ((object)(IMAGE3)) ?? global::System.DBNull.Value;
            command.Parameters[15].Value = ((object)(IMAGE4)) ?? global::System.DBNull.Value;
            command.Parameters[16].Value = ((object)(IMAGE5)) ?? global::System.DBNull.Value;
            command.Parameters[17].Value = ((object)(IMAGE6)) ?? global::System.DBNull.Value;
            command.Parameters[18].Value = ((object)(IMAGE7)) ?? global::System.DBNull.Value;
            command.Parameters[19].Value = ((object)(IMAGE8)) ?? global::System.DBNull.Value;
            command.Parameters[20].Value = ((object)(IMAGE9)) ?? global::System.DBNull.Value;
            command.Parameters[21].Value = ((object)(IMAGE10)) ?? global::System.DBNull.Value;
            command.Parameters[22].Value = ((object)(IMAGEKEY)) ?? global::System.DBNull.Value;
            command.Parameters[23].Value = ((object)(VIDEO)) ?? global::System.DBNull.Value;
            command.Parameters[24].Value = ((object)(HTML)) ?? global::System.DBNull.Value;
            command.Parameters[25].Value = ((object)(FONT)) ?? global::System.DBNull.Value;
            command.Parameters[26].Value = ((object)(INGREDIENTFONT)) ?? global::System.DBNull.Value;
            command.Parameters[27].Value = ((object)(SPECMESSAGEFONT)) ?? global::System.DBNull.Value;
            command.Parameters[28].Value = ((object)(QUANSYMBOL)) ?? global::System.DBNull.Value;
            command.Parameters[29].Value = ((object)(BARCODEFORMAT)) ?? global::System.DBNull.Value;
            command.Parameters[30].Value = ((object)(TOTALBARCODEFORMAT)) ?? global::System.DBNull.Value;
            command.Parameters[31].Value = ((object)(MULTIBAR1FORMAT)) ?? global::System.DBNull.Value;
            command.Parameters[32].Value = ((object)(MULTIBAR2FORMAT)) ?? global::System.DBNull.Value;
            command.Parameters[33].Value = ((object)(TOTALMULTIBAR1FORMAT)) ?? global::System.DBNull.Value;
            command.Parameters[34].Value = ((object)(TOTALMULTIBAR2FORMAT)) ?? global::System.DBNull.Value;
            command.Parameters[35].Value = ((object)(F_GS_PLU)) ?? global::System.DBNull.Value;
            command.Parameters[36].Value = ((object)(DOWNLOAD)) ?? global::System.DBNull.Value;
            command.Parameters[37].Value = ((object)(DOWNLOADED)) ?? global::System.DBNull.Value;
            command.Parameters[38].Value = F_RSIDE_BARCODE;
            command.Parameters[39].Value = ((object)(EXTEND_PRICE)) ?? global::System.DBNull.Value;
            command.Parameters[40].Value = Original_NUM;
            command.Parameters[41].Value = Original_F_GROUPSCALE;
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

        public virtual int UpdateSetDownload(int DOWNLOAD, int F_GROUPSCALE) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[6];
            command.Parameters[0].Value = DOWNLOAD;
            command.Parameters[1].Value = F_GROUPSCALE;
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

        public virtual int DeleteByPLUIDandGroupScale(int NUM, int F_GROUPSCALE) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[7];
            command.Parameters[0].Value = NUM;
            command.Parameters[1].Value = F_GROUPSCALE;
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

        public virtual int DeleteByPLUNumber(int F_PLU) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[8];
            command.Parameters[0].Value = F_PLU;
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
