#pragma warning disable 1591

namespace Scale_Expert {


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("DBtoScaleCompareDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
    public partial class DBtoScaleCompareDataSet : global::System.Data.DataSet {

        private T_PLUDataTable tableT_PLU;

        public DBtoScaleCompareDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected DBtoScaleCompareDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
            this.GetSerializationData(info, context);
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_PLUDataTable T_PLU {
            get {
                return this.tableT_PLU;
            }
        }

        protected override bool ShouldSerializeTables() {
            return false;
        }

        protected override bool ShouldSerializeRelations() {
            return false;
        }

        private void InitClass() {
            this.DataSetName = "DBtoScaleCompareDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DBtoScaleCompareDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableT_PLU = new T_PLUDataTable();
            base.Tables.Add(this.tableT_PLU);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_PLUDataTable : global::System.Data.TypedTableBase<T_PLURow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnDB_NAME;
            private global::System.Data.DataColumn columnDB_PRICE;
            private global::System.Data.DataColumn columnSCALE_PRICE;

            public T_PLUDataTable() {
                this.TableName = "T_PLU";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn DB_NAMEColumn { get { return this.columnDB_NAME; } }
            public global::System.Data.DataColumn DB_PRICEColumn { get { return this.columnDB_PRICE; } }
            public global::System.Data.DataColumn SCALE_PRICEColumn { get { return this.columnSCALE_PRICE; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_PLURow this[int index] { get { return ((T_PLURow)(this.Rows[index])); } }

            public void AddT_PLURow(T_PLURow row) { this.Rows.Add(row); }

            public T_PLURow NewT_PLURow() { return ((T_PLURow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new T_PLUDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_PLURow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_PLURow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnDB_NAME = new global::System.Data.DataColumn("DB_NAME", typeof(string));
                base.Columns.Add(this.columnDB_NAME);
                this.columnDB_PRICE = new global::System.Data.DataColumn("DB_PRICE", typeof(decimal));
                base.Columns.Add(this.columnDB_PRICE);
                this.columnSCALE_PRICE = new global::System.Data.DataColumn("SCALE_PRICE", typeof(decimal));
                base.Columns.Add(this.columnSCALE_PRICE);
                this.columnNUM.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_PLURow : global::System.Data.DataRow {

            private T_PLUDataTable tableT_PLU;

            internal T_PLURow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_PLU = ((T_PLUDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_PLU.NUMColumn])); }
                set { this[this.tableT_PLU.NUMColumn] = value; }
            }

            public string DB_NAME {
                get {
                    try { return ((string)(this[this.tableT_PLU.DB_NAMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DB_NAME\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DB_NAMEColumn] = value; }
            }

            public decimal DB_PRICE {
                get {
                    try { return ((decimal)(this[this.tableT_PLU.DB_PRICEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DB_PRICE\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DB_PRICEColumn] = value; }
            }

            public decimal SCALE_PRICE {
                get {
                    try { return ((decimal)(this[this.tableT_PLU.SCALE_PRICEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCALE_PRICE\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.SCALE_PRICEColumn] = value; }
            }

        }
    }
}

#pragma warning restore 1591
