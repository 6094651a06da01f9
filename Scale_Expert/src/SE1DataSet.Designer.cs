#pragma warning disable 1591

namespace Scale_Expert {


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("SE1DataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
    public partial class SE1DataSet : global::System.Data.DataSet {

        private DB_ARTICLEDataTable tableDB_ARTICLE;

        private DB_CODINGDataTable tableDB_CODING;

        private DB_GROUPARTICLEDataTable tableDB_GROUPARTICLE;

        private DB_GROUPSCALEDataTable tableDB_GROUPSCALE;

        private DB_IMAGEDataTable tableDB_IMAGE;

        private DB_INGREDIENTDataTable tableDB_INGREDIENT;

        private DB_LABELDataTable tableDB_LABEL;

        private DB_LOGODataTable tableDB_LOGO;

        private DB_SCALEDataTable tableDB_SCALE;

        private DB_SPECMESSAGEDataTable tableDB_SPECMESSAGE;

        private DB_TEXTDataTable tableDB_TEXT;

        public SE1DataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected SE1DataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
            this.GetSerializationData(info, context);
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DB_ARTICLEDataTable DB_ARTICLE {
            get {
                return this.tableDB_ARTICLE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DB_CODINGDataTable DB_CODING {
            get {
                return this.tableDB_CODING;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DB_GROUPARTICLEDataTable DB_GROUPARTICLE {
            get {
                return this.tableDB_GROUPARTICLE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DB_GROUPSCALEDataTable DB_GROUPSCALE {
            get {
                return this.tableDB_GROUPSCALE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DB_IMAGEDataTable DB_IMAGE {
            get {
                return this.tableDB_IMAGE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DB_INGREDIENTDataTable DB_INGREDIENT {
            get {
                return this.tableDB_INGREDIENT;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DB_LABELDataTable DB_LABEL {
            get {
                return this.tableDB_LABEL;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DB_LOGODataTable DB_LOGO {
            get {
                return this.tableDB_LOGO;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DB_SCALEDataTable DB_SCALE {
            get {
                return this.tableDB_SCALE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DB_SPECMESSAGEDataTable DB_SPECMESSAGE {
            get {
                return this.tableDB_SPECMESSAGE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DB_TEXTDataTable DB_TEXT {
            get {
                return this.tableDB_TEXT;
            }
        }

        protected override bool ShouldSerializeTables() {
            return false;
        }

        protected override bool ShouldSerializeRelations() {
            return false;
        }

        private void InitClass() {
            this.DataSetName = "SE1DataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/SE1DataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDB_ARTICLE = new DB_ARTICLEDataTable();
            base.Tables.Add(this.tableDB_ARTICLE);
            this.tableDB_CODING = new DB_CODINGDataTable();
            base.Tables.Add(this.tableDB_CODING);
            this.tableDB_GROUPARTICLE = new DB_GROUPARTICLEDataTable();
            base.Tables.Add(this.tableDB_GROUPARTICLE);
            this.tableDB_GROUPSCALE = new DB_GROUPSCALEDataTable();
            base.Tables.Add(this.tableDB_GROUPSCALE);
            this.tableDB_IMAGE = new DB_IMAGEDataTable();
            base.Tables.Add(this.tableDB_IMAGE);
            this.tableDB_INGREDIENT = new DB_INGREDIENTDataTable();
            base.Tables.Add(this.tableDB_INGREDIENT);
            this.tableDB_LABEL = new DB_LABELDataTable();
            base.Tables.Add(this.tableDB_LABEL);
            this.tableDB_LOGO = new DB_LOGODataTable();
            base.Tables.Add(this.tableDB_LOGO);
            this.tableDB_SCALE = new DB_SCALEDataTable();
            base.Tables.Add(this.tableDB_SCALE);
            this.tableDB_SPECMESSAGE = new DB_SPECMESSAGEDataTable();
            base.Tables.Add(this.tableDB_SPECMESSAGE);
            this.tableDB_TEXT = new DB_TEXTDataTable();
            base.Tables.Add(this.tableDB_TEXT);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DB_ARTICLEDataTable : global::System.Data.TypedTableBase<DB_ARTICLERow> {

            private global::System.Data.DataColumn columnNUMARTICLE;
            private global::System.Data.DataColumn columnUP_GROUPARTICLE;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnSEARCHNAME;
            private global::System.Data.DataColumn columnNAME1;
            private global::System.Data.DataColumn columnNAME2;
            private global::System.Data.DataColumn columnNAME3;
            private global::System.Data.DataColumn columnNAME4;
            private global::System.Data.DataColumn columnNAMESTATUS;
            private global::System.Data.DataColumn columnPRICE;
            private global::System.Data.DataColumn columnINPUTPRICE;
            private global::System.Data.DataColumn columnEAN;
            private global::System.Data.DataColumn columnWEIGHED;
            private global::System.Data.DataColumn columnSALEBYDATE;
            private global::System.Data.DataColumn columnSALEBYTIME;
            private global::System.Data.DataColumn columnINPUTSALEBYTIME;
            private global::System.Data.DataColumn columnPACKEDDATE;
            private global::System.Data.DataColumn columnPACKEDTIME;
            private global::System.Data.DataColumn columnINPUTPACKEDTIME;
            private global::System.Data.DataColumn columnUSEDPDATEFORSDATE;
            private global::System.Data.DataColumn columnUSEDBYDATE;
            private global::System.Data.DataColumn columnCOST;
            private global::System.Data.DataColumn columnTARE;
            private global::System.Data.DataColumn columnQUANTITY;
            private global::System.Data.DataColumn columnINGREDIENT;
            private global::System.Data.DataColumn columnSPECMESSAGE;
            private global::System.Data.DataColumn columnPRESETKEYNAME;
            private global::System.Data.DataColumn columnHTMLFILE;
            private global::System.Data.DataColumn columnVIDEOFILE;
            private global::System.Data.DataColumn columnHOURPRINT;
            private global::System.Data.DataColumn columnTASTEDATE;
            private global::System.Data.DataColumn columnMINWEIGHT;
            private global::System.Data.DataColumn columnMAXWEIGHT;
            private global::System.Data.DataColumn columnMAXWEIGHTLIMIT1;
            private global::System.Data.DataColumn columnMAXWEIGHTLIMIT2;
            private global::System.Data.DataColumn columnPACKINDICATOR;
            private global::System.Data.DataColumn columnDISTANCE;
            private global::System.Data.DataColumn columnCONVEYORSPEED;
            private global::System.Data.DataColumn columnJULIANDATE;
            private global::System.Data.DataColumn columnRESTART;
            private global::System.Data.DataColumn columnRESTARTDELAY;
            private global::System.Data.DataColumn columnTOTALBARCODE;
            private global::System.Data.DataColumn columnMULTIBAR1;
            private global::System.Data.DataColumn columnMULTIBAR2;
            private global::System.Data.DataColumn columnTOTALMULTIBAR1;
            private global::System.Data.DataColumn columnTOTALMULTIBAR2;
            private global::System.Data.DataColumn columnTOTALPRICE;
            private global::System.Data.DataColumn columnTARGETWEIGHT;
            private global::System.Data.DataColumn columnEXTRAPRINT;
            private global::System.Data.DataColumn columnPERCENTWEIGHT;
            private global::System.Data.DataColumn columnPRINTSPEED;
            private global::System.Data.DataColumn columnDISTANCE2;
            private global::System.Data.DataColumn columnARTICUL;
            private global::System.Data.DataColumn columnARTICULFONT;

            public DB_ARTICLEDataTable() {
                this.TableName = "DB_ARTICLE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMARTICLEColumn { get { return this.columnNUMARTICLE; } }
            public global::System.Data.DataColumn UP_GROUPARTICLEColumn { get { return this.columnUP_GROUPARTICLE; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn SEARCHNAMEColumn { get { return this.columnSEARCHNAME; } }
            public global::System.Data.DataColumn NAME1Column { get { return this.columnNAME1; } }
            public global::System.Data.DataColumn NAME2Column { get { return this.columnNAME2; } }
            public global::System.Data.DataColumn NAME3Column { get { return this.columnNAME3; } }
            public global::System.Data.DataColumn NAME4Column { get { return this.columnNAME4; } }
            public global::System.Data.DataColumn NAMESTATUSColumn { get { return this.columnNAMESTATUS; } }
            public global::System.Data.DataColumn PRICEColumn { get { return this.columnPRICE; } }
            public global::System.Data.DataColumn INPUTPRICEColumn { get { return this.columnINPUTPRICE; } }
            public global::System.Data.DataColumn EANColumn { get { return this.columnEAN; } }
            public global::System.Data.DataColumn WEIGHEDColumn { get { return this.columnWEIGHED; } }
            public global::System.Data.DataColumn SALEBYDATEColumn { get { return this.columnSALEBYDATE; } }
            public global::System.Data.DataColumn SALEBYTIMEColumn { get { return this.columnSALEBYTIME; } }
            public global::System.Data.DataColumn INPUTSALEBYTIMEColumn { get { return this.columnINPUTSALEBYTIME; } }
            public global::System.Data.DataColumn PACKEDDATEColumn { get { return this.columnPACKEDDATE; } }
            public global::System.Data.DataColumn PACKEDTIMEColumn { get { return this.columnPACKEDTIME; } }
            public global::System.Data.DataColumn INPUTPACKEDTIMEColumn { get { return this.columnINPUTPACKEDTIME; } }
            public global::System.Data.DataColumn USEDPDATEFORSDATEColumn { get { return this.columnUSEDPDATEFORSDATE; } }
            public global::System.Data.DataColumn USEDBYDATEColumn { get { return this.columnUSEDBYDATE; } }
            public global::System.Data.DataColumn COSTColumn { get { return this.columnCOST; } }
            public global::System.Data.DataColumn TAREColumn { get { return this.columnTARE; } }
            public global::System.Data.DataColumn QUANTITYColumn { get { return this.columnQUANTITY; } }
            public global::System.Data.DataColumn INGREDIENTColumn { get { return this.columnINGREDIENT; } }
            public global::System.Data.DataColumn SPECMESSAGEColumn { get { return this.columnSPECMESSAGE; } }
            public global::System.Data.DataColumn PRESETKEYNAMEColumn { get { return this.columnPRESETKEYNAME; } }
            public global::System.Data.DataColumn HTMLFILEColumn { get { return this.columnHTMLFILE; } }
            public global::System.Data.DataColumn VIDEOFILEColumn { get { return this.columnVIDEOFILE; } }
            public global::System.Data.DataColumn HOURPRINTColumn { get { return this.columnHOURPRINT; } }
            public global::System.Data.DataColumn TASTEDATEColumn { get { return this.columnTASTEDATE; } }
            public global::System.Data.DataColumn MINWEIGHTColumn { get { return this.columnMINWEIGHT; } }
            public global::System.Data.DataColumn MAXWEIGHTColumn { get { return this.columnMAXWEIGHT; } }
            public global::System.Data.DataColumn MAXWEIGHTLIMIT1Column { get { return this.columnMAXWEIGHTLIMIT1; } }
            public global::System.Data.DataColumn MAXWEIGHTLIMIT2Column { get { return this.columnMAXWEIGHTLIMIT2; } }
            public global::System.Data.DataColumn PACKINDICATORColumn { get { return this.columnPACKINDICATOR; } }
            public global::System.Data.DataColumn DISTANCEColumn { get { return this.columnDISTANCE; } }
            public global::System.Data.DataColumn CONVEYORSPEEDColumn { get { return this.columnCONVEYORSPEED; } }
            public global::System.Data.DataColumn JULIANDATEColumn { get { return this.columnJULIANDATE; } }
            public global::System.Data.DataColumn RESTARTColumn { get { return this.columnRESTART; } }
            public global::System.Data.DataColumn RESTARTDELAYColumn { get { return this.columnRESTARTDELAY; } }
            public global::System.Data.DataColumn TOTALBARCODEColumn { get { return this.columnTOTALBARCODE; } }
            public global::System.Data.DataColumn MULTIBAR1Column { get { return this.columnMULTIBAR1; } }
            public global::System.Data.DataColumn MULTIBAR2Column { get { return this.columnMULTIBAR2; } }
            public global::System.Data.DataColumn TOTALMULTIBAR1Column { get { return this.columnTOTALMULTIBAR1; } }
            public global::System.Data.DataColumn TOTALMULTIBAR2Column { get { return this.columnTOTALMULTIBAR2; } }
            public global::System.Data.DataColumn TOTALPRICEColumn { get { return this.columnTOTALPRICE; } }
            public global::System.Data.DataColumn TARGETWEIGHTColumn { get { return this.columnTARGETWEIGHT; } }
            public global::System.Data.DataColumn EXTRAPRINTColumn { get { return this.columnEXTRAPRINT; } }
            public global::System.Data.DataColumn PERCENTWEIGHTColumn { get { return this.columnPERCENTWEIGHT; } }
            public global::System.Data.DataColumn PRINTSPEEDColumn { get { return this.columnPRINTSPEED; } }
            public global::System.Data.DataColumn DISTANCE2Column { get { return this.columnDISTANCE2; } }
            public global::System.Data.DataColumn ARTICULColumn { get { return this.columnARTICUL; } }
            public global::System.Data.DataColumn ARTICULFONTColumn { get { return this.columnARTICULFONT; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DB_ARTICLERow this[int index] { get { return ((DB_ARTICLERow)(this.Rows[index])); } }

            public void AddDB_ARTICLERow(DB_ARTICLERow row) { this.Rows.Add(row); }

            public DB_ARTICLERow NewDB_ARTICLERow() { return ((DB_ARTICLERow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new DB_ARTICLEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DB_ARTICLERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DB_ARTICLERow); }

            private void InitClass() {
                this.columnNUMARTICLE = new global::System.Data.DataColumn("NUMARTICLE", typeof(int));
                base.Columns.Add(this.columnNUMARTICLE);
                this.columnUP_GROUPARTICLE = new global::System.Data.DataColumn("UP_GROUPARTICLE", typeof(int));
                base.Columns.Add(this.columnUP_GROUPARTICLE);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnSEARCHNAME = new global::System.Data.DataColumn("SEARCHNAME", typeof(string));
                base.Columns.Add(this.columnSEARCHNAME);
                this.columnNAME1 = new global::System.Data.DataColumn("NAME1", typeof(string));
                base.Columns.Add(this.columnNAME1);
                this.columnNAME2 = new global::System.Data.DataColumn("NAME2", typeof(string));
                base.Columns.Add(this.columnNAME2);
                this.columnNAME3 = new global::System.Data.DataColumn("NAME3", typeof(string));
                base.Columns.Add(this.columnNAME3);
                this.columnNAME4 = new global::System.Data.DataColumn("NAME4", typeof(string));
                base.Columns.Add(this.columnNAME4);
                this.columnNAMESTATUS = new global::System.Data.DataColumn("NAMESTATUS", typeof(int));
                base.Columns.Add(this.columnNAMESTATUS);
                this.columnPRICE = new global::System.Data.DataColumn("PRICE", typeof(decimal));
                base.Columns.Add(this.columnPRICE);
                this.columnINPUTPRICE = new global::System.Data.DataColumn("INPUTPRICE", typeof(int));
                base.Columns.Add(this.columnINPUTPRICE);
                this.columnEAN = new global::System.Data.DataColumn("EAN", typeof(string));
                base.Columns.Add(this.columnEAN);
                this.columnWEIGHED = new global::System.Data.DataColumn("WEIGHED", typeof(int));
                base.Columns.Add(this.columnWEIGHED);
                this.columnSALEBYDATE = new global::System.Data.DataColumn("SALEBYDATE", typeof(int));
                base.Columns.Add(this.columnSALEBYDATE);
                this.columnSALEBYTIME = new global::System.Data.DataColumn("SALEBYTIME", typeof(global::System.TimeSpan));
                base.Columns.Add(this.columnSALEBYTIME);
                this.columnINPUTSALEBYTIME = new global::System.Data.DataColumn("INPUTSALEBYTIME", typeof(int));
                base.Columns.Add(this.columnINPUTSALEBYTIME);
                this.columnPACKEDDATE = new global::System.Data.DataColumn("PACKEDDATE", typeof(int));
                base.Columns.Add(this.columnPACKEDDATE);
                this.columnPACKEDTIME = new global::System.Data.DataColumn("PACKEDTIME", typeof(global::System.TimeSpan));
                base.Columns.Add(this.columnPACKEDTIME);
                this.columnINPUTPACKEDTIME = new global::System.Data.DataColumn("INPUTPACKEDTIME", typeof(int));
                base.Columns.Add(this.columnINPUTPACKEDTIME);
                this.columnUSEDPDATEFORSDATE = new global::System.Data.DataColumn("USEDPDATEFORSDATE", typeof(int));
                base.Columns.Add(this.columnUSEDPDATEFORSDATE);
                this.columnUSEDBYDATE = new global::System.Data.DataColumn("USEDBYDATE", typeof(int));
                base.Columns.Add(this.columnUSEDBYDATE);
                this.columnCOST = new global::System.Data.DataColumn("COST", typeof(decimal));
                base.Columns.Add(this.columnCOST);
                this.columnTARE = new global::System.Data.DataColumn("TARE", typeof(decimal));
                base.Columns.Add(this.columnTARE);
                this.columnQUANTITY = new global::System.Data.DataColumn("QUANTITY", typeof(decimal));
                base.Columns.Add(this.columnQUANTITY);
                this.columnINGREDIENT = new global::System.Data.DataColumn("INGREDIENT", typeof(string));
                base.Columns.Add(this.columnINGREDIENT);
                this.columnSPECMESSAGE = new global::System.Data.DataColumn("SPECMESSAGE", typeof(string));
                base.Columns.Add(this.columnSPECMESSAGE);
                this.columnPRESETKEYNAME = new global::System.Data.DataColumn("PRESETKEYNAME", typeof(string));
                base.Columns.Add(this.columnPRESETKEYNAME);
                this.columnHTMLFILE = new global::System.Data.DataColumn("HTMLFILE", typeof(string));
                base.Columns.Add(this.columnHTMLFILE);
                this.columnVIDEOFILE = new global::System.Data.DataColumn("VIDEOFILE", typeof(string));
                base.Columns.Add(this.columnVIDEOFILE);
                this.columnHOURPRINT = new global::System.Data.DataColumn("HOURPRINT", typeof(int));
                base.Columns.Add(this.columnHOURPRINT);
                this.columnTASTEDATE = new global::System.Data.DataColumn("TASTEDATE", typeof(int));
                base.Columns.Add(this.columnTASTEDATE);
                this.columnMINWEIGHT = new global::System.Data.DataColumn("MINWEIGHT", typeof(decimal));
                base.Columns.Add(this.columnMINWEIGHT);
                this.columnMAXWEIGHT = new global::System.Data.DataColumn("MAXWEIGHT", typeof(decimal));
                base.Columns.Add(this.columnMAXWEIGHT);
                this.columnMAXWEIGHTLIMIT1 = new global::System.Data.DataColumn("MAXWEIGHTLIMIT1", typeof(decimal));
                base.Columns.Add(this.columnMAXWEIGHTLIMIT1);
                this.columnMAXWEIGHTLIMIT2 = new global::System.Data.DataColumn("MAXWEIGHTLIMIT2", typeof(decimal));
                base.Columns.Add(this.columnMAXWEIGHTLIMIT2);
                this.columnPACKINDICATOR = new global::System.Data.DataColumn("PACKINDICATOR", typeof(int));
                base.Columns.Add(this.columnPACKINDICATOR);
                this.columnDISTANCE = new global::System.Data.DataColumn("DISTANCE", typeof(int));
                base.Columns.Add(this.columnDISTANCE);
                this.columnCONVEYORSPEED = new global::System.Data.DataColumn("CONVEYORSPEED", typeof(int));
                base.Columns.Add(this.columnCONVEYORSPEED);
                this.columnJULIANDATE = new global::System.Data.DataColumn("JULIANDATE", typeof(int));
                base.Columns.Add(this.columnJULIANDATE);
                this.columnRESTART = new global::System.Data.DataColumn("RESTART", typeof(int));
                base.Columns.Add(this.columnRESTART);
                this.columnRESTARTDELAY = new global::System.Data.DataColumn("RESTARTDELAY", typeof(int));
                base.Columns.Add(this.columnRESTARTDELAY);
                this.columnTOTALBARCODE = new global::System.Data.DataColumn("TOTALBARCODE", typeof(string));
                base.Columns.Add(this.columnTOTALBARCODE);
                this.columnMULTIBAR1 = new global::System.Data.DataColumn("MULTIBAR1", typeof(string));
                base.Columns.Add(this.columnMULTIBAR1);
                this.columnMULTIBAR2 = new global::System.Data.DataColumn("MULTIBAR2", typeof(string));
                base.Columns.Add(this.columnMULTIBAR2);
                this.columnTOTALMULTIBAR1 = new global::System.Data.DataColumn("TOTALMULTIBAR1", typeof(string));
                base.Columns.Add(this.columnTOTALMULTIBAR1);
                this.columnTOTALMULTIBAR2 = new global::System.Data.DataColumn("TOTALMULTIBAR2", typeof(string));
                base.Columns.Add(this.columnTOTALMULTIBAR2);
                this.columnTOTALPRICE = new global::System.Data.DataColumn("TOTALPRICE", typeof(decimal));
                base.Columns.Add(this.columnTOTALPRICE);
                this.columnTARGETWEIGHT = new global::System.Data.DataColumn("TARGETWEIGHT", typeof(decimal));
                base.Columns.Add(this.columnTARGETWEIGHT);
                this.columnEXTRAPRINT = new global::System.Data.DataColumn("EXTRAPRINT", typeof(int));
                base.Columns.Add(this.columnEXTRAPRINT);
                this.columnPERCENTWEIGHT = new global::System.Data.DataColumn("PERCENTWEIGHT", typeof(decimal));
                base.Columns.Add(this.columnPERCENTWEIGHT);
                this.columnPRINTSPEED = new global::System.Data.DataColumn("PRINTSPEED", typeof(int));
                base.Columns.Add(this.columnPRINTSPEED);
                this.columnDISTANCE2 = new global::System.Data.DataColumn("DISTANCE2", typeof(int));
                base.Columns.Add(this.columnDISTANCE2);
                this.columnARTICUL = new global::System.Data.DataColumn("ARTICUL", typeof(string));
                base.Columns.Add(this.columnARTICUL);
                this.columnARTICULFONT = new global::System.Data.DataColumn("ARTICULFONT", typeof(int));
                base.Columns.Add(this.columnARTICULFONT);
                this.columnNUMARTICLE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
                this.columnPRICE.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DB_CODINGDataTable : global::System.Data.TypedTableBase<DB_CODINGRow> {

            private global::System.Data.DataColumn columnNUM;

            public DB_CODINGDataTable() {
                this.TableName = "DB_CODING";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DB_CODINGRow this[int index] { get { return ((DB_CODINGRow)(this.Rows[index])); } }

            public void AddDB_CODINGRow(DB_CODINGRow row) { this.Rows.Add(row); }

            public DB_CODINGRow NewDB_CODINGRow() { return ((DB_CODINGRow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new DB_CODINGDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DB_CODINGRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DB_CODINGRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNUM.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DB_GROUPARTICLEDataTable : global::System.Data.TypedTableBase<DB_GROUPARTICLERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;

            public DB_GROUPARTICLEDataTable() {
                this.TableName = "DB_GROUPARTICLE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DB_GROUPARTICLERow this[int index] { get { return ((DB_GROUPARTICLERow)(this.Rows[index])); } }

            public void AddDB_GROUPARTICLERow(DB_GROUPARTICLERow row) { this.Rows.Add(row); }

            public DB_GROUPARTICLERow NewDB_GROUPARTICLERow() { return ((DB_GROUPARTICLERow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new DB_GROUPARTICLEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DB_GROUPARTICLERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DB_GROUPARTICLERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DB_GROUPSCALEDataTable : global::System.Data.TypedTableBase<DB_GROUPSCALERow> {

            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnUP_SCALETYPE;
            private global::System.Data.DataColumn columnUP_CODING;
            private global::System.Data.DataColumn columnDESCRIPTION;
            private global::System.Data.DataColumn columnDOWNLOAD;

            public DB_GROUPSCALEDataTable() {
                this.TableName = "DB_GROUPSCALE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn UP_SCALETYPEColumn { get { return this.columnUP_SCALETYPE; } }
            public global::System.Data.DataColumn UP_CODINGColumn { get { return this.columnUP_CODING; } }
            public global::System.Data.DataColumn DESCRIPTIONColumn { get { return this.columnDESCRIPTION; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DB_GROUPSCALERow this[int index] { get { return ((DB_GROUPSCALERow)(this.Rows[index])); } }

            public void AddDB_GROUPSCALERow(DB_GROUPSCALERow row) { this.Rows.Add(row); }

            public DB_GROUPSCALERow NewDB_GROUPSCALERow() { return ((DB_GROUPSCALERow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new DB_GROUPSCALEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DB_GROUPSCALERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DB_GROUPSCALERow); }

            private void InitClass() {
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnUP_SCALETYPE = new global::System.Data.DataColumn("UP_SCALETYPE", typeof(int));
                base.Columns.Add(this.columnUP_SCALETYPE);
                this.columnUP_CODING = new global::System.Data.DataColumn("UP_CODING", typeof(int));
                base.Columns.Add(this.columnUP_CODING);
                this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string));
                base.Columns.Add(this.columnDESCRIPTION);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnNAME.AllowDBNull = false;
                this.columnUP_SCALETYPE.AllowDBNull = false;
                this.columnDOWNLOAD.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DB_IMAGEDataTable : global::System.Data.TypedTableBase<DB_IMAGERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnUP_GROUPSCALE;
            private global::System.Data.DataColumn columnIMAGE;
            private global::System.Data.DataColumn columnPATH;
            private global::System.Data.DataColumn columnDOWNLOAD;

            public DB_IMAGEDataTable() {
                this.TableName = "DB_IMAGE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn UP_GROUPSCALEColumn { get { return this.columnUP_GROUPSCALE; } }
            public global::System.Data.DataColumn IMAGEColumn { get { return this.columnIMAGE; } }
            public global::System.Data.DataColumn PATHColumn { get { return this.columnPATH; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DB_IMAGERow this[int index] { get { return ((DB_IMAGERow)(this.Rows[index])); } }

            public void AddDB_IMAGERow(DB_IMAGERow row) { this.Rows.Add(row); }

            public DB_IMAGERow NewDB_IMAGERow() { return ((DB_IMAGERow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new DB_IMAGEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DB_IMAGERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DB_IMAGERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnUP_GROUPSCALE = new global::System.Data.DataColumn("UP_GROUPSCALE", typeof(string));
                base.Columns.Add(this.columnUP_GROUPSCALE);
                this.columnIMAGE = new global::System.Data.DataColumn("IMAGE", typeof(byte[]));
                base.Columns.Add(this.columnIMAGE);
                this.columnPATH = new global::System.Data.DataColumn("PATH", typeof(string));
                base.Columns.Add(this.columnPATH);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnNUM.AllowDBNull = false;
                this.columnUP_GROUPSCALE.AllowDBNull = false;
                this.columnDOWNLOAD.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DB_INGREDIENTDataTable : global::System.Data.TypedTableBase<DB_INGREDIENTRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnUP_GROUPSCALE;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnFONT;
            private global::System.Data.DataColumn columnDOWNLOAD;
            private global::System.Data.DataColumn columnHEIGHT;
            private global::System.Data.DataColumn columnWIDTH;

            public DB_INGREDIENTDataTable() {
                this.TableName = "DB_INGREDIENT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn UP_GROUPSCALEColumn { get { return this.columnUP_GROUPSCALE; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn FONTColumn { get { return this.columnFONT; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }
            public global::System.Data.DataColumn HEIGHTColumn { get { return this.columnHEIGHT; } }
            public global::System.Data.DataColumn WIDTHColumn { get { return this.columnWIDTH; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DB_INGREDIENTRow this[int index] { get { return ((DB_INGREDIENTRow)(this.Rows[index])); } }

            public void AddDB_INGREDIENTRow(DB_INGREDIENTRow row) { this.Rows.Add(row); }

            public DB_INGREDIENTRow NewDB_INGREDIENTRow() { return ((DB_INGREDIENTRow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new DB_INGREDIENTDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DB_INGREDIENTRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DB_INGREDIENTRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnUP_GROUPSCALE = new global::System.Data.DataColumn("UP_GROUPSCALE", typeof(string));
                base.Columns.Add(this.columnUP_GROUPSCALE);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnFONT = new global::System.Data.DataColumn("FONT", typeof(string));
                base.Columns.Add(this.columnFONT);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnHEIGHT = new global::System.Data.DataColumn("HEIGHT", typeof(int));
                base.Columns.Add(this.columnHEIGHT);
                this.columnWIDTH = new global::System.Data.DataColumn("WIDTH", typeof(int));
                base.Columns.Add(this.columnWIDTH);
                this.columnNUM.AllowDBNull = false;
                this.columnUP_GROUPSCALE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DB_LABELDataTable : global::System.Data.TypedTableBase<DB_LABELRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnUP_GROUPSCALE;
            private global::System.Data.DataColumn columnCAPT;
            private global::System.Data.DataColumn columnPROPLIST;
            private global::System.Data.DataColumn columnDOWNLOAD;

            public DB_LABELDataTable() {
                this.TableName = "DB_LABEL";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn UP_GROUPSCALEColumn { get { return this.columnUP_GROUPSCALE; } }
            public global::System.Data.DataColumn CAPTColumn { get { return this.columnCAPT; } }
            public global::System.Data.DataColumn PROPLISTColumn { get { return this.columnPROPLIST; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DB_LABELRow this[int index] { get { return ((DB_LABELRow)(this.Rows[index])); } }

            public void AddDB_LABELRow(DB_LABELRow row) { this.Rows.Add(row); }

            public DB_LABELRow NewDB_LABELRow() { return ((DB_LABELRow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new DB_LABELDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DB_LABELRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DB_LABELRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnUP_GROUPSCALE = new global::System.Data.DataColumn("UP_GROUPSCALE", typeof(string));
                base.Columns.Add(this.columnUP_GROUPSCALE);
                this.columnCAPT = new global::System.Data.DataColumn("CAPT", typeof(string));
                base.Columns.Add(this.columnCAPT);
                this.columnPROPLIST = new global::System.Data.DataColumn("PROPLIST", typeof(byte[]));
                base.Columns.Add(this.columnPROPLIST);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnNUM.AllowDBNull = false;
                this.columnUP_GROUPSCALE.AllowDBNull = false;
                this.columnCAPT.AllowDBNull = false;
                this.columnDOWNLOAD.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DB_LOGODataTable : global::System.Data.TypedTableBase<DB_LOGORow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnUP_GROUPSCALE;
            private global::System.Data.DataColumn columnIMAGE;
            private global::System.Data.DataColumn columnDOWNLOAD;

            public DB_LOGODataTable() {
                this.TableName = "DB_LOGO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn UP_GROUPSCALEColumn { get { return this.columnUP_GROUPSCALE; } }
            public global::System.Data.DataColumn IMAGEColumn { get { return this.columnIMAGE; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DB_LOGORow this[int index] { get { return ((DB_LOGORow)(this.Rows[index])); } }

            public void AddDB_LOGORow(DB_LOGORow row) { this.Rows.Add(row); }

            public DB_LOGORow NewDB_LOGORow() { return ((DB_LOGORow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new DB_LOGODataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DB_LOGORow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DB_LOGORow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnUP_GROUPSCALE = new global::System.Data.DataColumn("UP_GROUPSCALE", typeof(string));
                base.Columns.Add(this.columnUP_GROUPSCALE);
                this.columnIMAGE = new global::System.Data.DataColumn("IMAGE", typeof(byte[]));
                base.Columns.Add(this.columnIMAGE);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnNUM.AllowDBNull = false;
                this.columnUP_GROUPSCALE.AllowDBNull = false;
                this.columnDOWNLOAD.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DB_SCALEDataTable : global::System.Data.TypedTableBase<DB_SCALERow> {

            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnUP_GROUPSCALE;
            private global::System.Data.DataColumn columnPROPERTY;
            private global::System.Data.DataColumn columnDESCRIPTION;
            private global::System.Data.DataColumn columnDOWNLOAD;

            public DB_SCALEDataTable() {
                this.TableName = "DB_SCALE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn UP_GROUPSCALEColumn { get { return this.columnUP_GROUPSCALE; } }
            public global::System.Data.DataColumn PROPERTYColumn { get { return this.columnPROPERTY; } }
            public global::System.Data.DataColumn DESCRIPTIONColumn { get { return this.columnDESCRIPTION; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DB_SCALERow this[int index] { get { return ((DB_SCALERow)(this.Rows[index])); } }

            public void AddDB_SCALERow(DB_SCALERow row) { this.Rows.Add(row); }

            public DB_SCALERow NewDB_SCALERow() { return ((DB_SCALERow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new DB_SCALEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DB_SCALERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DB_SCALERow); }

            private void InitClass() {
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnUP_GROUPSCALE = new global::System.Data.DataColumn("UP_GROUPSCALE", typeof(string));
                base.Columns.Add(this.columnUP_GROUPSCALE);
                this.columnPROPERTY = new global::System.Data.DataColumn("PROPERTY", typeof(string));
                base.Columns.Add(this.columnPROPERTY);
                this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string));
                base.Columns.Add(this.columnDESCRIPTION);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnNAME.AllowDBNull = false;
                this.columnUP_GROUPSCALE.AllowDBNull = false;
                this.columnDOWNLOAD.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DB_SPECMESSAGEDataTable : global::System.Data.TypedTableBase<DB_SPECMESSAGERow> {

            private global::System.Data.DataColumn columnUP_GROUPSCALE;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnDOWNLOAD;

            public DB_SPECMESSAGEDataTable() {
                this.TableName = "DB_SPECMESSAGE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn UP_GROUPSCALEColumn { get { return this.columnUP_GROUPSCALE; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DB_SPECMESSAGERow this[int index] { get { return ((DB_SPECMESSAGERow)(this.Rows[index])); } }

            public void AddDB_SPECMESSAGERow(DB_SPECMESSAGERow row) { this.Rows.Add(row); }

            public DB_SPECMESSAGERow NewDB_SPECMESSAGERow() { return ((DB_SPECMESSAGERow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new DB_SPECMESSAGEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DB_SPECMESSAGERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DB_SPECMESSAGERow); }

            private void InitClass() {
                this.columnUP_GROUPSCALE = new global::System.Data.DataColumn("UP_GROUPSCALE", typeof(string));
                base.Columns.Add(this.columnUP_GROUPSCALE);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnUP_GROUPSCALE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
                this.columnDOWNLOAD.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DB_TEXTDataTable : global::System.Data.TypedTableBase<DB_TEXTRow> {

            private global::System.Data.DataColumn columnUP_GROUPSCALE;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnDOWNLOAD;

            public DB_TEXTDataTable() {
                this.TableName = "DB_TEXT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn UP_GROUPSCALEColumn { get { return this.columnUP_GROUPSCALE; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DB_TEXTRow this[int index] { get { return ((DB_TEXTRow)(this.Rows[index])); } }

            public void AddDB_TEXTRow(DB_TEXTRow row) { this.Rows.Add(row); }

            public DB_TEXTRow NewDB_TEXTRow() { return ((DB_TEXTRow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new DB_TEXTDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DB_TEXTRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DB_TEXTRow); }

            private void InitClass() {
                this.columnUP_GROUPSCALE = new global::System.Data.DataColumn("UP_GROUPSCALE", typeof(string));
                base.Columns.Add(this.columnUP_GROUPSCALE);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnUP_GROUPSCALE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
                this.columnDOWNLOAD.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DB_ARTICLERow : global::System.Data.DataRow {

            private DB_ARTICLEDataTable tableDB_ARTICLE;

            internal DB_ARTICLERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDB_ARTICLE = ((DB_ARTICLEDataTable)(this.Table));
            }

            public int NUMARTICLE {
                get { return ((int)(this[this.tableDB_ARTICLE.NUMARTICLEColumn])); }
                set { this[this.tableDB_ARTICLE.NUMARTICLEColumn] = value; }
            }

            public int UP_GROUPARTICLE {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.UP_GROUPARTICLEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'UP_GROUPARTICLE\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.UP_GROUPARTICLEColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableDB_ARTICLE.NAMEColumn])); }
                set { this[this.tableDB_ARTICLE.NAMEColumn] = value; }
            }

            public string SEARCHNAME {
                get {
                    try { return ((string)(this[this.tableDB_ARTICLE.SEARCHNAMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SEARCHNAME\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.SEARCHNAMEColumn] = value; }
            }

            public string NAME1 {
                get {
                    try { return ((string)(this[this.tableDB_ARTICLE.NAME1Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NAME1\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.NAME1Column] = value; }
            }

            public string NAME2 {
                get {
                    try { return ((string)(this[this.tableDB_ARTICLE.NAME2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NAME2\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.NAME2Column] = value; }
            }

            public string NAME3 {
                get {
                    try { return ((string)(this[this.tableDB_ARTICLE.NAME3Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NAME3\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.NAME3Column] = value; }
            }

            public string NAME4 {
                get {
                    try { return ((string)(this[this.tableDB_ARTICLE.NAME4Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NAME4\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.NAME4Column] = value; }
            }

            public int NAMESTATUS {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.NAMESTATUSColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NAMESTATUS\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.NAMESTATUSColumn] = value; }
            }

            public decimal PRICE {
                get { return ((decimal)(this[this.tableDB_ARTICLE.PRICEColumn])); }
                set { this[this.tableDB_ARTICLE.PRICEColumn] = value; }
            }

            public int INPUTPRICE {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.INPUTPRICEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'INPUTPRICE\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.INPUTPRICEColumn] = value; }
            }

            public string EAN {
                get {
                    try { return ((string)(this[this.tableDB_ARTICLE.EANColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'EAN\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.EANColumn] = value; }
            }

            public int WEIGHED {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.WEIGHEDColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'WEIGHED\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.WEIGHEDColumn] = value; }
            }

            public int SALEBYDATE {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.SALEBYDATEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SALEBYDATE\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.SALEBYDATEColumn] = value; }
            }

            public global::System.DateTime SALEBYTIME {
                get {
                    try { return new global::System.DateTime().Add(((global::System.TimeSpan)(this[this.tableDB_ARTICLE.SALEBYTIMEColumn]))); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SALEBYTIME\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.SALEBYTIMEColumn] = value.TimeOfDay; }
            }

            public int INPUTSALEBYTIME {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.INPUTSALEBYTIMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'INPUTSALEBYTIME\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.INPUTSALEBYTIMEColumn] = value; }
            }

            public int PACKEDDATE {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.PACKEDDATEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PACKEDDATE\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.PACKEDDATEColumn] = value; }
            }

            public global::System.DateTime PACKEDTIME {
                get {
                    try { return new global::System.DateTime().Add(((global::System.TimeSpan)(this[this.tableDB_ARTICLE.PACKEDTIMEColumn]))); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PACKEDTIME\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.PACKEDTIMEColumn] = value.TimeOfDay; }
            }

            public int INPUTPACKEDTIME {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.INPUTPACKEDTIMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'INPUTPACKEDTIME\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.INPUTPACKEDTIMEColumn] = value; }
            }

            public int USEDPDATEFORSDATE {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.USEDPDATEFORSDATEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'USEDPDATEFORSDATE\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.USEDPDATEFORSDATEColumn] = value; }
            }

            public int USEDBYDATE {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.USEDBYDATEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'USEDBYDATE\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.USEDBYDATEColumn] = value; }
            }

            public decimal COST {
                get {
                    try { return ((decimal)(this[this.tableDB_ARTICLE.COSTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'COST\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.COSTColumn] = value; }
            }

            public decimal TARE {
                get {
                    try { return ((decimal)(this[this.tableDB_ARTICLE.TAREColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TARE\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.TAREColumn] = value; }
            }

            public decimal QUANTITY {
                get {
                    try { return ((decimal)(this[this.tableDB_ARTICLE.QUANTITYColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'QUANTITY\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.QUANTITYColumn] = value; }
            }

            public string INGREDIENT {
                get {
                    try { return ((string)(this[this.tableDB_ARTICLE.INGREDIENTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'INGREDIENT\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.INGREDIENTColumn] = value; }
            }

            public string SPECMESSAGE {
                get {
                    try { return ((string)(this[this.tableDB_ARTICLE.SPECMESSAGEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SPECMESSAGE\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.SPECMESSAGEColumn] = value; }
            }

            public string PRESETKEYNAME {
                get {
                    try { return ((string)(this[this.tableDB_ARTICLE.PRESETKEYNAMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PRESETKEYNAME\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.PRESETKEYNAMEColumn] = value; }
            }

            public string HTMLFILE {
                get {
                    try { return ((string)(this[this.tableDB_ARTICLE.HTMLFILEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HTMLFILE\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.HTMLFILEColumn] = value; }
            }

            public string VIDEOFILE {
                get {
                    try { return ((string)(this[this.tableDB_ARTICLE.VIDEOFILEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'VIDEOFILE\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.VIDEOFILEColumn] = value; }
            }

            public int HOURPRINT {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.HOURPRINTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HOURPRINT\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.HOURPRINTColumn] = value; }
            }

            public int TASTEDATE {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.TASTEDATEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TASTEDATE\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.TASTEDATEColumn] = value; }
            }

            public decimal MINWEIGHT {
                get {
                    try { return ((decimal)(this[this.tableDB_ARTICLE.MINWEIGHTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'MINWEIGHT\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.MINWEIGHTColumn] = value; }
            }

            public decimal MAXWEIGHT {
                get {
                    try { return ((decimal)(this[this.tableDB_ARTICLE.MAXWEIGHTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'MAXWEIGHT\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.MAXWEIGHTColumn] = value; }
            }

            public decimal MAXWEIGHTLIMIT1 {
                get {
                    try { return ((decimal)(this[this.tableDB_ARTICLE.MAXWEIGHTLIMIT1Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'MAXWEIGHTLIMIT1\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.MAXWEIGHTLIMIT1Column] = value; }
            }

            public decimal MAXWEIGHTLIMIT2 {
                get {
                    try { return ((decimal)(this[this.tableDB_ARTICLE.MAXWEIGHTLIMIT2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'MAXWEIGHTLIMIT2\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.MAXWEIGHTLIMIT2Column] = value; }
            }

            public int PACKINDICATOR {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.PACKINDICATORColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PACKINDICATOR\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.PACKINDICATORColumn] = value; }
            }

            public int DISTANCE {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.DISTANCEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DISTANCE\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.DISTANCEColumn] = value; }
            }

            public int CONVEYORSPEED {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.CONVEYORSPEEDColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CONVEYORSPEED\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.CONVEYORSPEEDColumn] = value; }
            }

            public int JULIANDATE {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.JULIANDATEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'JULIANDATE\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.JULIANDATEColumn] = value; }
            }

            public int RESTART {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.RESTARTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'RESTART\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.RESTARTColumn] = value; }
            }

            public int RESTARTDELAY {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.RESTARTDELAYColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'RESTARTDELAY\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.RESTARTDELAYColumn] = value; }
            }

            public string TOTALBARCODE {
                get {
                    try { return ((string)(this[this.tableDB_ARTICLE.TOTALBARCODEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TOTALBARCODE\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.TOTALBARCODEColumn] = value; }
            }

            public string MULTIBAR1 {
                get {
                    try { return ((string)(this[this.tableDB_ARTICLE.MULTIBAR1Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'MULTIBAR1\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.MULTIBAR1Column] = value; }
            }

            public string MULTIBAR2 {
                get {
                    try { return ((string)(this[this.tableDB_ARTICLE.MULTIBAR2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'MULTIBAR2\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.MULTIBAR2Column] = value; }
            }

            public string TOTALMULTIBAR1 {
                get {
                    try { return ((string)(this[this.tableDB_ARTICLE.TOTALMULTIBAR1Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TOTALMULTIBAR1\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.TOTALMULTIBAR1Column] = value; }
            }

            public string TOTALMULTIBAR2 {
                get {
                    try { return ((string)(this[this.tableDB_ARTICLE.TOTALMULTIBAR2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TOTALMULTIBAR2\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.TOTALMULTIBAR2Column] = value; }
            }

            public decimal TOTALPRICE {
                get {
                    try { return ((decimal)(this[this.tableDB_ARTICLE.TOTALPRICEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TOTALPRICE\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.TOTALPRICEColumn] = value; }
            }

            public decimal TARGETWEIGHT {
                get {
                    try { return ((decimal)(this[this.tableDB_ARTICLE.TARGETWEIGHTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TARGETWEIGHT\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.TARGETWEIGHTColumn] = value; }
            }

            public int EXTRAPRINT {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.EXTRAPRINTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'EXTRAPRINT\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.EXTRAPRINTColumn] = value; }
            }

            public decimal PERCENTWEIGHT {
                get {
                    try { return ((decimal)(this[this.tableDB_ARTICLE.PERCENTWEIGHTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERCENTWEIGHT\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.PERCENTWEIGHTColumn] = value; }
            }

            public int PRINTSPEED {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.PRINTSPEEDColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PRINTSPEED\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.PRINTSPEEDColumn] = value; }
            }

            public int DISTANCE2 {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.DISTANCE2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DISTANCE2\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.DISTANCE2Column] = value; }
            }

            public string ARTICUL {
                get {
                    try { return ((string)(this[this.tableDB_ARTICLE.ARTICULColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'ARTICUL\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.ARTICULColumn] = value; }
            }

            public int ARTICULFONT {
                get {
                    try { return ((int)(this[this.tableDB_ARTICLE.ARTICULFONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'ARTICULFONT\' in table \'DB_ARTICLE\' is DBNull.", e); }
                }
                set { this[this.tableDB_ARTICLE.ARTICULFONTColumn] = value; }
            }

            public bool IsUP_GROUPARTICLENull() { return this.IsNull(this.tableDB_ARTICLE.UP_GROUPARTICLEColumn); }
            public bool IsSEARCHNAMENull() { return this.IsNull(this.tableDB_ARTICLE.SEARCHNAMEColumn); }
            public bool IsNAME1Null() { return this.IsNull(this.tableDB_ARTICLE.NAME1Column); }
            public bool IsNAME2Null() { return this.IsNull(this.tableDB_ARTICLE.NAME2Column); }
            public bool IsNAME3Null() { return this.IsNull(this.tableDB_ARTICLE.NAME3Column); }
            public bool IsNAME4Null() { return this.IsNull(this.tableDB_ARTICLE.NAME4Column); }
            public bool IsNAMESTATUSNull() { return this.IsNull(this.tableDB_ARTICLE.NAMESTATUSColumn); }
            public bool IsEANNull() { return this.IsNull(this.tableDB_ARTICLE.EANColumn); }
            public bool IsSALEBYDATENull() { return this.IsNull(this.tableDB_ARTICLE.SALEBYDATEColumn); }
            public bool IsSALEBYTIMENull() { return this.IsNull(this.tableDB_ARTICLE.SALEBYTIMEColumn); }
            public bool IsPACKEDDATENull() { return this.IsNull(this.tableDB_ARTICLE.PACKEDDATEColumn); }
            public bool IsPACKEDTIMENull() { return this.IsNull(this.tableDB_ARTICLE.PACKEDTIMEColumn); }
            public bool IsUSEDBYDATENull() { return this.IsNull(this.tableDB_ARTICLE.USEDBYDATEColumn); }
            public bool IsCOSTNull() { return this.IsNull(this.tableDB_ARTICLE.COSTColumn); }
            public bool IsTARENull() { return this.IsNull(this.tableDB_ARTICLE.TAREColumn); }
            public bool IsQUANTITYNull() { return this.IsNull(this.tableDB_ARTICLE.QUANTITYColumn); }
            public bool IsINGREDIENTNull() { return this.IsNull(this.tableDB_ARTICLE.INGREDIENTColumn); }
            public bool IsSPECMESSAGENull() { return this.IsNull(this.tableDB_ARTICLE.SPECMESSAGEColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DB_CODINGRow : global::System.Data.DataRow {

            private DB_CODINGDataTable tableDB_CODING;

            internal DB_CODINGRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDB_CODING = ((DB_CODINGDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableDB_CODING.NUMColumn])); }
                set { this[this.tableDB_CODING.NUMColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DB_GROUPARTICLERow : global::System.Data.DataRow {

            private DB_GROUPARTICLEDataTable tableDB_GROUPARTICLE;

            internal DB_GROUPARTICLERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDB_GROUPARTICLE = ((DB_GROUPARTICLEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableDB_GROUPARTICLE.NUMColumn])); }
                set { this[this.tableDB_GROUPARTICLE.NUMColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableDB_GROUPARTICLE.NAMEColumn])); }
                set { this[this.tableDB_GROUPARTICLE.NAMEColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DB_GROUPSCALERow : global::System.Data.DataRow {

            private DB_GROUPSCALEDataTable tableDB_GROUPSCALE;

            internal DB_GROUPSCALERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDB_GROUPSCALE = ((DB_GROUPSCALEDataTable)(this.Table));
            }

            public string NAME {
                get { return ((string)(this[this.tableDB_GROUPSCALE.NAMEColumn])); }
                set { this[this.tableDB_GROUPSCALE.NAMEColumn] = value; }
            }

            public int UP_SCALETYPE {
                get { return ((int)(this[this.tableDB_GROUPSCALE.UP_SCALETYPEColumn])); }
                set { this[this.tableDB_GROUPSCALE.UP_SCALETYPEColumn] = value; }
            }

            public int UP_CODING {
                get {
                    try { return ((int)(this[this.tableDB_GROUPSCALE.UP_CODINGColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'UP_CODING\' in table \'DB_GROUPSCALE\' is DBNull.", e); }
                }
                set { this[this.tableDB_GROUPSCALE.UP_CODINGColumn] = value; }
            }

            public string DESCRIPTION {
                get {
                    try { return ((string)(this[this.tableDB_GROUPSCALE.DESCRIPTIONColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DESCRIPTION\' in table \'DB_GROUPSCALE\' is DBNull.", e); }
                }
                set { this[this.tableDB_GROUPSCALE.DESCRIPTIONColumn] = value; }
            }

            public int DOWNLOAD {
                get { return ((int)(this[this.tableDB_GROUPSCALE.DOWNLOADColumn])); }
                set { this[this.tableDB_GROUPSCALE.DOWNLOADColumn] = value; }
            }

            public bool IsUP_CODINGNull() { return this.IsNull(this.tableDB_GROUPSCALE.UP_CODINGColumn); }
            public bool IsDESCRIPTIONNull() { return this.IsNull(this.tableDB_GROUPSCALE.DESCRIPTIONColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DB_IMAGERow : global::System.Data.DataRow {

            private DB_IMAGEDataTable tableDB_IMAGE;

            internal DB_IMAGERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDB_IMAGE = ((DB_IMAGEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableDB_IMAGE.NUMColumn])); }
                set { this[this.tableDB_IMAGE.NUMColumn] = value; }
            }

            public string UP_GROUPSCALE {
                get { return ((string)(this[this.tableDB_IMAGE.UP_GROUPSCALEColumn])); }
                set { this[this.tableDB_IMAGE.UP_GROUPSCALEColumn] = value; }
            }

            public byte[] IMAGE {
                get {
                    try { return ((byte[])(this[this.tableDB_IMAGE.IMAGEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IMAGE\' in table \'DB_IMAGE\' is DBNull.", e); }
                }
                set { this[this.tableDB_IMAGE.IMAGEColumn] = value; }
            }

            public string PATH {
                get {
                    try { return ((string)(this[this.tableDB_IMAGE.PATHColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PATH\' in table \'DB_IMAGE\' is DBNull.", e); }
                }
                set { this[this.tableDB_IMAGE.PATHColumn] = value; }
            }

            public int DOWNLOAD {
                get { return ((int)(this[this.tableDB_IMAGE.DOWNLOADColumn])); }
                set { this[this.tableDB_IMAGE.DOWNLOADColumn] = value; }
            }

            public bool IsIMAGENull() { return this.IsNull(this.tableDB_IMAGE.IMAGEColumn); }
            public bool IsPATHNull() { return this.IsNull(this.tableDB_IMAGE.PATHColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DB_INGREDIENTRow : global::System.Data.DataRow {

            private DB_INGREDIENTDataTable tableDB_INGREDIENT;

            internal DB_INGREDIENTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDB_INGREDIENT = ((DB_INGREDIENTDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableDB_INGREDIENT.NUMColumn])); }
                set { this[this.tableDB_INGREDIENT.NUMColumn] = value; }
            }

            public string UP_GROUPSCALE {
                get { return ((string)(this[this.tableDB_INGREDIENT.UP_GROUPSCALEColumn])); }
                set { this[this.tableDB_INGREDIENT.UP_GROUPSCALEColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableDB_INGREDIENT.NAMEColumn])); }
                set { this[this.tableDB_INGREDIENT.NAMEColumn] = value; }
            }

            public string FONT {
                get {
                    try { return ((string)(this[this.tableDB_INGREDIENT.FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FONT\' in table \'DB_INGREDIENT\' is DBNull.", e); }
                }
                set { this[this.tableDB_INGREDIENT.FONTColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableDB_INGREDIENT.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'DB_INGREDIENT\' is DBNull.", e); }
                }
                set { this[this.tableDB_INGREDIENT.DOWNLOADColumn] = value; }
            }

            public int HEIGHT {
                get {
                    try { return ((int)(this[this.tableDB_INGREDIENT.HEIGHTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HEIGHT\' in table \'DB_INGREDIENT\' is DBNull.", e); }
                }
                set { this[this.tableDB_INGREDIENT.HEIGHTColumn] = value; }
            }

            public int WIDTH {
                get {
                    try { return ((int)(this[this.tableDB_INGREDIENT.WIDTHColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'WIDTH\' in table \'DB_INGREDIENT\' is DBNull.", e); }
                }
                set { this[this.tableDB_INGREDIENT.WIDTHColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DB_LABELRow : global::System.Data.DataRow {

            private DB_LABELDataTable tableDB_LABEL;

            internal DB_LABELRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDB_LABEL = ((DB_LABELDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableDB_LABEL.NUMColumn])); }
                set { this[this.tableDB_LABEL.NUMColumn] = value; }
            }

            public string UP_GROUPSCALE {
                get { return ((string)(this[this.tableDB_LABEL.UP_GROUPSCALEColumn])); }
                set { this[this.tableDB_LABEL.UP_GROUPSCALEColumn] = value; }
            }

            public string CAPT {
                get { return ((string)(this[this.tableDB_LABEL.CAPTColumn])); }
                set { this[this.tableDB_LABEL.CAPTColumn] = value; }
            }

            public byte[] PROPLIST {
                get {
                    try { return ((byte[])(this[this.tableDB_LABEL.PROPLISTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PROPLIST\' in table \'DB_LABEL\' is DBNull.", e); }
                }
                set { this[this.tableDB_LABEL.PROPLISTColumn] = value; }
            }

            public int DOWNLOAD {
                get { return ((int)(this[this.tableDB_LABEL.DOWNLOADColumn])); }
                set { this[this.tableDB_LABEL.DOWNLOADColumn] = value; }
            }

            public bool IsPROPLISTNull() { return this.IsNull(this.tableDB_LABEL.PROPLISTColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DB_LOGORow : global::System.Data.DataRow {

            private DB_LOGODataTable tableDB_LOGO;

            internal DB_LOGORow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDB_LOGO = ((DB_LOGODataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableDB_LOGO.NUMColumn])); }
                set { this[this.tableDB_LOGO.NUMColumn] = value; }
            }

            public string UP_GROUPSCALE {
                get { return ((string)(this[this.tableDB_LOGO.UP_GROUPSCALEColumn])); }
                set { this[this.tableDB_LOGO.UP_GROUPSCALEColumn] = value; }
            }

            public byte[] IMAGE {
                get {
                    try { return ((byte[])(this[this.tableDB_LOGO.IMAGEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IMAGE\' in table \'DB_LOGO\' is DBNull.", e); }
                }
                set { this[this.tableDB_LOGO.IMAGEColumn] = value; }
            }

            public int DOWNLOAD {
                get { return ((int)(this[this.tableDB_LOGO.DOWNLOADColumn])); }
                set { this[this.tableDB_LOGO.DOWNLOADColumn] = value; }
            }

            public bool IsIMAGENull() { return this.IsNull(this.tableDB_LOGO.IMAGEColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DB_SCALERow : global::System.Data.DataRow {

            private DB_SCALEDataTable tableDB_SCALE;

            internal DB_SCALERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDB_SCALE = ((DB_SCALEDataTable)(this.Table));
            }

            public string NAME {
                get { return ((string)(this[this.tableDB_SCALE.NAMEColumn])); }
                set { this[this.tableDB_SCALE.NAMEColumn] = value; }
            }

            public string UP_GROUPSCALE {
                get { return ((string)(this[this.tableDB_SCALE.UP_GROUPSCALEColumn])); }
                set { this[this.tableDB_SCALE.UP_GROUPSCALEColumn] = value; }
            }

            public string PROPERTY {
                get {
                    try { return ((string)(this[this.tableDB_SCALE.PROPERTYColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PROPERTY\' in table \'DB_SCALE\' is DBNull.", e); }
                }
                set { this[this.tableDB_SCALE.PROPERTYColumn] = value; }
            }

            public string DESCRIPTION {
                get {
                    try { return ((string)(this[this.tableDB_SCALE.DESCRIPTIONColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DESCRIPTION\' in table \'DB_SCALE\' is DBNull.", e); }
                }
                set { this[this.tableDB_SCALE.DESCRIPTIONColumn] = value; }
            }

            public int DOWNLOAD {
                get { return ((int)(this[this.tableDB_SCALE.DOWNLOADColumn])); }
                set { this[this.tableDB_SCALE.DOWNLOADColumn] = value; }
            }

            public bool IsPROPERTYNull() { return this.IsNull(this.tableDB_SCALE.PROPERTYColumn); }
            public bool IsDESCRIPTIONNull() { return this.IsNull(this.tableDB_SCALE.DESCRIPTIONColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DB_SPECMESSAGERow : global::System.Data.DataRow {

            private DB_SPECMESSAGEDataTable tableDB_SPECMESSAGE;

            internal DB_SPECMESSAGERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDB_SPECMESSAGE = ((DB_SPECMESSAGEDataTable)(this.Table));
            }

            public string UP_GROUPSCALE {
                get { return ((string)(this[this.tableDB_SPECMESSAGE.UP_GROUPSCALEColumn])); }
                set { this[this.tableDB_SPECMESSAGE.UP_GROUPSCALEColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableDB_SPECMESSAGE.NAMEColumn])); }
                set { this[this.tableDB_SPECMESSAGE.NAMEColumn] = value; }
            }

            public int DOWNLOAD {
                get { return ((int)(this[this.tableDB_SPECMESSAGE.DOWNLOADColumn])); }
                set { this[this.tableDB_SPECMESSAGE.DOWNLOADColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DB_TEXTRow : global::System.Data.DataRow {

            private DB_TEXTDataTable tableDB_TEXT;

            internal DB_TEXTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDB_TEXT = ((DB_TEXTDataTable)(this.Table));
            }

            public string UP_GROUPSCALE {
                get { return ((string)(this[this.tableDB_TEXT.UP_GROUPSCALEColumn])); }
                set { this[this.tableDB_TEXT.UP_GROUPSCALEColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableDB_TEXT.NAMEColumn])); }
                set { this[this.tableDB_TEXT.NAMEColumn] = value; }
            }

            public int DOWNLOAD {
                get { return ((int)(this[this.tableDB_TEXT.DOWNLOADColumn])); }
                set { this[this.tableDB_TEXT.DOWNLOADColumn] = value; }
            }

        }
    }
}

#pragma warning restore 1591
