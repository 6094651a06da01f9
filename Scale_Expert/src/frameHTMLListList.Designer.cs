namespace Scale_Expert
{
    partial class frameHTMLListList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a hidden column bound to a field of the list table.
        /// </summary>
        /// <param name="column">The column to set up.</param>
        /// <param name="dataPropertyName">Name of the bound field, also used as header.</param>
        /// <param name="name">Name of the column.</param>
        private static void SetupHiddenColumn(System.Windows.Forms.DataGridViewTextBoxColumn column, string dataPropertyName, string name)
        {
            column.DataPropertyName = dataPropertyName;
            column.HeaderText = dataPropertyName;
            column.Name = name;
            column.Visible = false;
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scaleDataSet = new ScaleExpertCommon.Data.ScaleDataSet();
            this.tHTML_LISTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.HTMLListListDataGridView = new System.Windows.Forms.DataGridView();
            this.nUMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fGROUPSCALEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iSSCREENSAVERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD6DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD6DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA6DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME6DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML6DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD7DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD7DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA7DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME7DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML7DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD8DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD8DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA8DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME8DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML8DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD9DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD9DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA9DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME9DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML9DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD10DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD10DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA10DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME10DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML10DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD11DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD11DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA11DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME11DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML11DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD12DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD12DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA12DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME12DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML12DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD13DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD13DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA13DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME13DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML13DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD14DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD14DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA14DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME14DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML14DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD15DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD15DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA15DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME15DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML15DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD16DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD16DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA16DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME16DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML16DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD17DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD17DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA17DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME17DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML17DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD18DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD18DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA18DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME18DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML18DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD19DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD19DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA19DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME19DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML19DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERIOD20DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCROLLPERIOD20DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELTA20DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILENAME20DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fHTML20DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dOWNLOADDataGridViewTextBoxColumn = new DataGridViewIntCheckBoxColumn();
            this.HTMLListListPropertyGrid = new System.Windows.Forms.PropertyGrid();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btDelete = new System.Windows.Forms.Button();
            this.btEdit = new System.Windows.Forms.Button();
            this.btAdd = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tHTML_LISTBindingSource)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HTMLListListDataGridView)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // scaleDataSet
            // 
            this.scaleDataSet.DataSetName = "ScaleDataSet";
            this.scaleDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tHTML_LISTBindingSource
            // 
            this.tHTML_LISTBindingSource.DataMember = "T_HTML_LIST";
            this.tHTML_LISTBindingSource.DataSource = this.scaleDataSet;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel3.Controls.Add(this.HTMLListListDataGridView, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.HTMLListListPropertyGrid, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(413, 167);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // HTMLListListDataGridView
            // 
            this.HTMLListListDataGridView.AllowUserToAddRows = false;
            this.HTMLListListDataGridView.AllowUserToDeleteRows = false;
            this.HTMLListListDataGridView.AllowUserToResizeColumns = false;
            this.HTMLListListDataGridView.AllowUserToResizeRows = false;
            this.HTMLListListDataGridView.AutoGenerateColumns = false;
            this.HTMLListListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.HTMLListListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nUMDataGridViewTextBoxColumn,
            this.fGROUPSCALEDataGridViewTextBoxColumn,
            this.iSSCREENSAVERDataGridViewTextBoxColumn,
            this.pERIOD1DataGridViewTextBoxColumn,
            this.sCROLLPERIOD1DataGridViewTextBoxColumn,
            this.dELTA1DataGridViewTextBoxColumn,
            this.fILENAME1DataGridViewTextBoxColumn,
            this.fHTML1DataGridViewTextBoxColumn,
            this.pERIOD2DataGridViewTextBoxColumn,
            this.sCROLLPERIOD2DataGridViewTextBoxColumn,
            this.dELTA2DataGridViewTextBoxColumn,
            this.fILENAME2DataGridViewTextBoxColumn,
            this.fHTML2DataGridViewTextBoxColumn,
            this.pERIOD3DataGridViewTextBoxColumn,
            this.sCROLLPERIOD3DataGridViewTextBoxColumn,
            this.dELTA3DataGridViewTextBoxColumn,
            this.fILENAME3DataGridViewTextBoxColumn,
            this.fHTML3DataGridViewTextBoxColumn,
            this.pERIOD4DataGridViewTextBoxColumn,
            this.sCROLLPERIOD4DataGridViewTextBoxColumn,
            this.dELTA4DataGridViewTextBoxColumn,
            this.fILENAME4DataGridViewTextBoxColumn,
            this.fHTML4DataGridViewTextBoxColumn,
            this.pERIOD5DataGridViewTextBoxColumn,
            this.sCROLLPERIOD5DataGridViewTextBoxColumn,
            this.dELTA5DataGridViewTextBoxColumn,
            this.fILENAME5DataGridViewTextBoxColumn,
            this.fHTML5DataGridViewTextBoxColumn,
            this.pERIOD6DataGridViewTextBoxColumn,
            this.sCROLLPERIOD6DataGridViewTextBoxColumn,
            this.dELTA6DataGridViewTextBoxColumn,
            this.fILENAME6DataGridViewTextBoxColumn,
            this.fHTML6DataGridViewTextBoxColumn,
            this.pERIOD7DataGridViewTextBoxColumn,
            this.sCROLLPERIOD7DataGridViewTextBoxColumn,
            this.dELTA7DataGridViewTextBoxColumn,
            this.fILENAME7DataGridViewTextBoxColumn,
            this.fHTML7DataGridViewTextBoxColumn,
            this.pERIOD8DataGridViewTextBoxColumn,
            this.sCROLLPERIOD8DataGridViewTextBoxColumn,
            this.dELTA8DataGridViewTextBoxColumn,
            this.fILENAME8DataGridViewTextBoxColumn,
            this.fHTML8DataGridViewTextBoxColumn,
            this.pERIOD9DataGridViewTextBoxColumn,
            this.sCROLLPERIOD9DataGridViewTextBoxColumn,
            this.dELTA9DataGridViewTextBoxColumn,
            this.fILENAME9DataGridViewTextBoxColumn,
            this.fHTML9DataGridViewTextBoxColumn,
            this.pERIOD10DataGridViewTextBoxColumn,
            this.sCROLLPERIOD10DataGridViewTextBoxColumn,
            this.dELTA10DataGridViewTextBoxColumn,
            this.fILENAME10DataGridViewTextBoxColumn,
            this.fHTML10DataGridViewTextBoxColumn,
            this.pERIOD11DataGridViewTextBoxColumn,
            this.sCROLLPERIOD11DataGridViewTextBoxColumn,
            this.dELTA11DataGridViewTextBoxColumn,
            this.fILENAME11DataGridViewTextBoxColumn,
            this.fHTML11DataGridViewTextBoxColumn,
            this.pERIOD12DataGridViewTextBoxColumn,
            this.sCROLLPERIOD12DataGridViewTextBoxColumn,
            this.dELTA12DataGridViewTextBoxColumn,
            this.fILENAME12DataGridViewTextBoxColumn,
            this.fHTML12DataGridViewTextBoxColumn,
            this.pERIOD13DataGridViewTextBoxColumn,
            this.sCROLLPERIOD13DataGridViewTextBoxColumn,
            this.dELTA13DataGridViewTextBoxColumn,
            this.fILENAME13DataGridViewTextBoxColumn,
            this.fHTML13DataGridViewTextBoxColumn,
            this.pERIOD14DataGridViewTextBoxColumn,
            this.sCROLLPERIOD14DataGridViewTextBoxColumn,
            this.dELTA14DataGridViewTextBoxColumn,
            this.fILENAME14DataGridViewTextBoxColumn,
            this.fHTML14DataGridViewTextBoxColumn,
            this.pERIOD15DataGridViewTextBoxColumn,
            this.sCROLLPERIOD15DataGridViewTextBoxColumn,
            this.dELTA15DataGridViewTextBoxColumn,
            this.fILENAME15DataGridViewTextBoxColumn,
            this.fHTML15DataGridViewTextBoxColumn,
            this.pERIOD16DataGridViewTextBoxColumn,
            this.sCROLLPERIOD16DataGridViewTextBoxColumn,
            this.dELTA16DataGridViewTextBoxColumn,
            this.fILENAME16DataGridViewTextBoxColumn,
            this.fHTML16DataGridViewTextBoxColumn,
            this.pERIOD17DataGridViewTextBoxColumn,
            this.sCROLLPERIOD17DataGridViewTextBoxColumn,
            this.dELTA17DataGridViewTextBoxColumn,
            this.fILENAME17DataGridViewTextBoxColumn,
            this.fHTML17DataGridViewTextBoxColumn,
            this.pERIOD18DataGridViewTextBoxColumn,
            this.sCROLLPERIOD18DataGridViewTextBoxColumn,
            this.dELTA18DataGridViewTextBoxColumn,
            this.fILENAME18DataGridViewTextBoxColumn,
            this.fHTML18DataGridViewTextBoxColumn,
            this.pERIOD19DataGridViewTextBoxColumn,
            this.sCROLLPERIOD19DataGridViewTextBoxColumn,
            this.dELTA19DataGridViewTextBoxColumn,
            this.fILENAME19DataGridViewTextBoxColumn,
            this.fHTML19DataGridViewTextBoxColumn,
            this.pERIOD20DataGridViewTextBoxColumn,
            this.sCROLLPERIOD20DataGridViewTextBoxColumn,
            this.dELTA20DataGridViewTextBoxColumn,
            this.fILENAME20DataGridViewTextBoxColumn,
            this.fHTML20DataGridViewTextBoxColumn,
            this.dOWNLOADDataGridViewTextBoxColumn});
            this.HTMLListListDataGridView.DataSource = this.tHTML_LISTBindingSource;
            this.HTMLListListDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HTMLListListDataGridView.Location = new System.Drawing.Point(2, 2);
            this.HTMLListListDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.HTMLListListDataGridView.Name = "HTMLListListDataGridView";
            this.HTMLListListDataGridView.RowHeadersVisible = false;
            this.HTMLListListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.HTMLListListDataGridView.Size = new System.Drawing.Size(159, 163);
            this.HTMLListListDataGridView.TabIndex = 0;
            this.HTMLListListDataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.HTMLListListDataGridView_CellBeginEdit);
            this.HTMLListListDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.HTMLListListDataGridView_RowEnter);
            this.HTMLListListDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.HTMLListListDataGridView_CellDoubleClick);
            this.HTMLListListDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.HTMLListListDataGridView_CellEndEdit);
            this.HTMLListListDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.HTMLListListDataGridView_DataError);
            // 
            // nUMDataGridViewTextBoxColumn
            // 
            this.nUMDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            this.nUMDataGridViewTextBoxColumn.HeaderText = "№";
            this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            // 
            // hidden columns
            // 
            SetupHiddenColumn(this.fGROUPSCALEDataGridViewTextBoxColumn, "F_GROUPSCALE", "fGROUPSCALEDataGridViewTextBoxColumn");
            SetupHiddenColumn(this.iSSCREENSAVERDataGridViewTextBoxColumn, "ISSCREENSAVER", "iSSCREENSAVERDataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD1DataGridViewTextBoxColumn, "PERIOD1", "pERIOD1DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD1DataGridViewTextBoxColumn, "SCROLLPERIOD1", "sCROLLPERIOD1DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA1DataGridViewTextBoxColumn, "DELTA1", "dELTA1DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME1DataGridViewTextBoxColumn, "FILENAME1", "fILENAME1DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML1DataGridViewTextBoxColumn, "F_HTML1", "fHTML1DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD2DataGridViewTextBoxColumn, "PERIOD2", "pERIOD2DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD2DataGridViewTextBoxColumn, "SCROLLPERIOD2", "sCROLLPERIOD2DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA2DataGridViewTextBoxColumn, "DELTA2", "dELTA2DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME2DataGridViewTextBoxColumn, "FILENAME2", "fILENAME2DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML2DataGridViewTextBoxColumn, "F_HTML2", "fHTML2DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD3DataGridViewTextBoxColumn, "PERIOD3", "pERIOD3DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD3DataGridViewTextBoxColumn, "SCROLLPERIOD3", "sCROLLPERIOD3DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA3DataGridViewTextBoxColumn, "DELTA3", "dELTA3DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME3DataGridViewTextBoxColumn, "FILENAME3", "fILENAME3DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML3DataGridViewTextBoxColumn, "F_HTML3", "fHTML3DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD4DataGridViewTextBoxColumn, "PERIOD4", "pERIOD4DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD4DataGridViewTextBoxColumn, "SCROLLPERIOD4", "sCROLLPERIOD4DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA4DataGridViewTextBoxColumn, "DELTA4", "dELTA4DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME4DataGridViewTextBoxColumn, "FILENAME4", "fILENAME4DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML4DataGridViewTextBoxColumn, "F_HTML4", "fHTML4DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD5DataGridViewTextBoxColumn, "PERIOD5", "pERIOD5DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD5DataGridViewTextBoxColumn, "SCROLLPERIOD5", "sCROLLPERIOD5DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA5DataGridViewTextBoxColumn, "DELTA5", "dELTA5DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME5DataGridViewTextBoxColumn, "FILENAME5", "fILENAME5DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML5DataGridViewTextBoxColumn, "F_HTML5", "fHTML5DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD6DataGridViewTextBoxColumn, "PERIOD6", "pERIOD6DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD6DataGridViewTextBoxColumn, "SCROLLPERIOD6", "sCROLLPERIOD6DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA6DataGridViewTextBoxColumn, "DELTA6", "dELTA6DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME6DataGridViewTextBoxColumn, "FILENAME6", "fILENAME6DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML6DataGridViewTextBoxColumn, "F_HTML6", "fHTML6DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD7DataGridViewTextBoxColumn, "PERIOD7", "pERIOD7DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD7DataGridViewTextBoxColumn, "SCROLLPERIOD7", "sCROLLPERIOD7DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA7DataGridViewTextBoxColumn, "DELTA7", "dELTA7DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME7DataGridViewTextBoxColumn, "FILENAME7", "fILENAME7DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML7DataGridViewTextBoxColumn, "F_HTML7", "fHTML7DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD8DataGridViewTextBoxColumn, "PERIOD8", "pERIOD8DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD8DataGridViewTextBoxColumn, "SCROLLPERIOD8", "sCROLLPERIOD8DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA8DataGridViewTextBoxColumn, "DELTA8", "dELTA8DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME8DataGridViewTextBoxColumn, "FILENAME8", "fILENAME8DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML8DataGridViewTextBoxColumn, "F_HTML8", "fHTML8DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD9DataGridViewTextBoxColumn, "PERIOD9", "pERIOD9DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD9DataGridViewTextBoxColumn, "SCROLLPERIOD9", "sCROLLPERIOD9DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA9DataGridViewTextBoxColumn, "DELTA9", "dELTA9DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME9DataGridViewTextBoxColumn, "FILENAME9", "fILENAME9DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML9DataGridViewTextBoxColumn, "F_HTML9", "fHTML9DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD10DataGridViewTextBoxColumn, "PERIOD10", "pERIOD10DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD10DataGridViewTextBoxColumn, "SCROLLPERIOD10", "sCROLLPERIOD10DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA10DataGridViewTextBoxColumn, "DELTA10", "dELTA10DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME10DataGridViewTextBoxColumn, "FILENAME10", "fILENAME10DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML10DataGridViewTextBoxColumn, "F_HTML10", "fHTML10DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD11DataGridViewTextBoxColumn, "PERIOD11", "pERIOD11DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD11DataGridViewTextBoxColumn, "SCROLLPERIOD11", "sCROLLPERIOD11DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA11DataGridViewTextBoxColumn, "DELTA11", "dELTA11DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME11DataGridViewTextBoxColumn, "FILENAME11", "fILENAME11DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML11DataGridViewTextBoxColumn, "F_HTML11", "fHTML11DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD12DataGridViewTextBoxColumn, "PERIOD12", "pERIOD12DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD12DataGridViewTextBoxColumn, "SCROLLPERIOD12", "sCROLLPERIOD12DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA12DataGridViewTextBoxColumn, "DELTA12", "dELTA12DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME12DataGridViewTextBoxColumn, "FILENAME12", "fILENAME12DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML12DataGridViewTextBoxColumn, "F_HTML12", "fHTML12DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD13DataGridViewTextBoxColumn, "PERIOD13", "pERIOD13DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD13DataGridViewTextBoxColumn, "SCROLLPERIOD13", "sCROLLPERIOD13DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA13DataGridViewTextBoxColumn, "DELTA13", "dELTA13DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME13DataGridViewTextBoxColumn, "FILENAME13", "fILENAME13DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML13DataGridViewTextBoxColumn, "F_HTML13", "fHTML13DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD14DataGridViewTextBoxColumn, "PERIOD14", "pERIOD14DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD14DataGridViewTextBoxColumn, "SCROLLPERIOD14", "sCROLLPERIOD14DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA14DataGridViewTextBoxColumn, "DELTA14", "dELTA14DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME14DataGridViewTextBoxColumn, "FILENAME14", "fILENAME14DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML14DataGridViewTextBoxColumn, "F_HTML14", "fHTML14DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD15DataGridViewTextBoxColumn, "PERIOD15", "pERIOD15DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD15DataGridViewTextBoxColumn, "SCROLLPERIOD15", "sCROLLPERIOD15DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA15DataGridViewTextBoxColumn, "DELTA15", "dELTA15DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME15DataGridViewTextBoxColumn, "FILENAME15", "fILENAME15DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML15DataGridViewTextBoxColumn, "F_HTML15", "fHTML15DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD16DataGridViewTextBoxColumn, "PERIOD16", "pERIOD16DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD16DataGridViewTextBoxColumn, "SCROLLPERIOD16", "sCROLLPERIOD16DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA16DataGridViewTextBoxColumn, "DELTA16", "dELTA16DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME16DataGridViewTextBoxColumn, "FILENAME16", "fILENAME16DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML16DataGridViewTextBoxColumn, "F_HTML16", "fHTML16DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD17DataGridViewTextBoxColumn, "PERIOD17", "pERIOD17DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD17DataGridViewTextBoxColumn, "SCROLLPERIOD17", "sCROLLPERIOD17DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA17DataGridViewTextBoxColumn, "DELTA17", "dELTA17DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME17DataGridViewTextBoxColumn, "FILENAME17", "fILENAME17DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML17DataGridViewTextBoxColumn, "F_HTML17", "fHTML17DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD18DataGridViewTextBoxColumn, "PERIOD18", "pERIOD18DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD18DataGridViewTextBoxColumn, "SCROLLPERIOD18", "sCROLLPERIOD18DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA18DataGridViewTextBoxColumn, "DELTA18", "dELTA18DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME18DataGridViewTextBoxColumn, "FILENAME18", "fILENAME18DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML18DataGridViewTextBoxColumn, "F_HTML18", "fHTML18DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD19DataGridViewTextBoxColumn, "PERIOD19", "pERIOD19DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD19DataGridViewTextBoxColumn, "SCROLLPERIOD19", "sCROLLPERIOD19DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA19DataGridViewTextBoxColumn, "DELTA19", "dELTA19DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME19DataGridViewTextBoxColumn, "FILENAME19", "fILENAME19DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML19DataGridViewTextBoxColumn, "F_HTML19", "fHTML19DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.pERIOD20DataGridViewTextBoxColumn, "PERIOD20", "pERIOD20DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.sCROLLPERIOD20DataGridViewTextBoxColumn, "SCROLLPERIOD20", "sCROLLPERIOD20DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.dELTA20DataGridViewTextBoxColumn, "DELTA20", "dELTA20DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fILENAME20DataGridViewTextBoxColumn, "FILENAME20", "fILENAME20DataGridViewTextBoxColumn");
            SetupHiddenColumn(this.fHTML20DataGridViewTextBoxColumn, "F_HTML20", "fHTML20DataGridViewTextBoxColumn");
            // 
            // dOWNLOADDataGridViewTextBoxColumn
            // 
            this.dOWNLOADDataGridViewTextBoxColumn.DataPropertyName = "DOWNLOAD";
            this.dOWNLOADDataGridViewTextBoxColumn.HeaderText = "Загружать";
            this.dOWNLOADDataGridViewTextBoxColumn.Name = "dOWNLOADDataGridViewTextBoxColumn";
            this.dOWNLOADDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dOWNLOADDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dOWNLOADDataGridViewTextBoxColumn.Width = 65;
            // 
            // HTMLListListPropertyGrid
            // 
            this.HTMLListListPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HTMLListListPropertyGrid.Location = new System.Drawing.Point(165, 2);
            this.HTMLListListPropertyGrid.Margin = new System.Windows.Forms.Padding(2);
            this.HTMLListListPropertyGrid.Name = "HTMLListListPropertyGrid";
            this.HTMLListListPropertyGrid.Size = new System.Drawing.Size(246, 163);
            this.HTMLListListPropertyGrid.TabIndex = 1;
            this.HTMLListListPropertyGrid.ToolbarVisible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.btDelete, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btEdit, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btAdd, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 167);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(413, 33);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // btDelete
            // 
            this.btDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btDelete.Location = new System.Drawing.Point(297, 3);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(92, 27);
            this.btDelete.TabIndex = 0;
            this.btDelete.Text = "Удалить";
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // btEdit
            // 
            this.btEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btEdit.Location = new System.Drawing.Point(159, 3);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(92, 27);
            this.btEdit.TabIndex = 0;
            this.btEdit.Text = "Редактировать";
            this.btEdit.UseVisualStyleBackColor = true;
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // btAdd
            // 
            this.btAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btAdd.Location = new System.Drawing.Point(22, 3);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(92, 27);
            this.btAdd.TabIndex = 0;
            this.btAdd.Text = "Добавить";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(413, 200);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // frameHTMLListList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(413, 200);
            this.Name = "frameHTMLListList";
            this.Size = new System.Drawing.Size(413, 200);
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tHTML_LISTBindingSource)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HTMLListListDataGridView)).EndInit();
            this.tHTML_LISTBindingSource.Sort = "NUM";
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource tHTML_LISTBindingSource;
        private ScaleExpertCommon.Data.ScaleDataSet scaleDataSet;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.DataGridView HTMLListListDataGridView;
        private System.Windows.Forms.PropertyGrid HTMLListListPropertyGrid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btEdit;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.Button btDelete;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fGROUPSCALEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iSSCREENSAVERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD6DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD6DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA6DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME6DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML6DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD7DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD7DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA7DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME7DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML7DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD8DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD8DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA8DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME8DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML8DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD9DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD9DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA9DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME9DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML9DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD10DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD10DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA10DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME10DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML10DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD11DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD11DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA11DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME11DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML11DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD12DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD12DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA12DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME12DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML12DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD13DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD13DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA13DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME13DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML13DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD14DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD14DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA14DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME14DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML14DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD15DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD15DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA15DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME15DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML15DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD16DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD16DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA16DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME16DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML16DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD17DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD17DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA17DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME17DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML17DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD18DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD18DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA18DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME18DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML18DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD19DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD19DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA19DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME19DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML19DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERIOD20DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCROLLPERIOD20DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELTA20DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILENAME20DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fHTML20DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dOWNLOADDataGridViewTextBoxColumn;
    }
}
