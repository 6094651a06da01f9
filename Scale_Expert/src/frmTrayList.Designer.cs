namespace Scale_Expert
{
    partial class frmTrayList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrayList));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btDelete = new System.Windows.Forms.Button();
            this.btEdit = new System.Windows.Forms.Button();
            this.btAdd = new System.Windows.Forms.Button();
            this.TrayListDataGridView = new System.Windows.Forms.DataGridView();
            this.nUMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tAREDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wRAPPERTAREDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tRAYTYPEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wIDTHDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hEIGHTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dEPTHDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fILMLENGTHDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tENTIONDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wRAPPINGSPEEDLOWDataGridViewTextBoxColumn = new DataGridViewIntCheckBoxColumn();
            this.hEATERLEVELDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lABELMETODMANUALDataGridViewTextBoxColumn = new DataGridViewIntCheckBoxColumn();
            this.lABELPOSITIONDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cONTINIOUSDataGridViewTextBoxColumn = new DataGridViewIntCheckBoxColumn();
            this.pRESTRETCHDataGridViewTextBoxColumn = new DataGridViewIntCheckBoxColumn();
            this.tENTIONFRONTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tENTIONLRDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aNGLEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lABELTIMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lABELPOSRIGHTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lABELPOSHEIGHTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iNFEEDPOSDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aRMBLAKEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lABELINGPRIORITYDataGridViewTextBoxColumn = new DataGridViewIntCheckBoxColumn();
            this.hEATERSPEEDSLOWDataGridViewTextBoxColumn = new DataGridViewIntCheckBoxColumn();
            this.pRESSERUSEDataGridViewTextBoxColumn = new DataGridViewIntCheckBoxColumn();
            this.hEATERSTOPPOSDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tTRAYBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.scaleDataSet = new ScaleExpertCommon.Data.ScaleDataSet();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrayListDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTRAYBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(792, 366);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.TrayListDataGridView, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(790, 364);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.Controls.Add(this.btDelete, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btEdit, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btAdd, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(1, 335);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(788, 28);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // btDelete
            // 
            this.btDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btDelete.Location = new System.Drawing.Point(527, 3);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(258, 22);
            this.btDelete.TabIndex = 7;
            this.btDelete.Text = "Удалить";
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // btEdit
            // 
            this.btEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btEdit.Location = new System.Drawing.Point(265, 3);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(256, 22);
            this.btEdit.TabIndex = 5;
            this.btEdit.Text = "Редактировать";
            this.btEdit.UseVisualStyleBackColor = true;
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // btAdd
            // 
            this.btAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdd.Location = new System.Drawing.Point(3, 3);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(256, 22);
            this.btAdd.TabIndex = 6;
            this.btAdd.Text = "Добавить";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // TrayListDataGridView
            // 
            this.TrayListDataGridView.AllowUserToAddRows = false;
            this.TrayListDataGridView.AllowUserToDeleteRows = false;
            this.TrayListDataGridView.AllowUserToResizeColumns = false;
            this.TrayListDataGridView.AllowUserToResizeRows = false;
            this.TrayListDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TrayListDataGridView.AutoGenerateColumns = false;
            this.TrayListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TrayListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nUMDataGridViewTextBoxColumn,
            this.nAMEDataGridViewTextBoxColumn,
            this.tAREDataGridViewTextBoxColumn,
            this.wRAPPERTAREDataGridViewTextBoxColumn,
            this.tRAYTYPEDataGridViewTextBoxColumn,
            this.wIDTHDataGridViewTextBoxColumn,
            this.hEIGHTDataGridViewTextBoxColumn,
            this.dEPTHDataGridViewTextBoxColumn,
            this.fILMLENGTHDataGridViewTextBoxColumn,
            this.tENTIONDataGridViewTextBoxColumn,
            this.wRAPPINGSPEEDLOWDataGridViewTextBoxColumn,
            this.hEATERLEVELDataGridViewTextBoxColumn,
            this.lABELMETODMANUALDataGridViewTextBoxColumn,
            this.lABELPOSITIONDataGridViewTextBoxColumn,
            this.cONTINIOUSDataGridViewTextBoxColumn,
            this.pRESTRETCHDataGridViewTextBoxColumn,
            this.tENTIONFRONTDataGridViewTextBoxColumn,
            this.tENTIONLRDataGridViewTextBoxColumn,
            this.aNGLEDataGridViewTextBoxColumn,
            this.lABELTIMEDataGridViewTextBoxColumn,
            this.lABELPOSRIGHTDataGridViewTextBoxColumn,
            this.lABELPOSHEIGHTDataGridViewTextBoxColumn,
            this.iNFEEDPOSDataGridViewTextBoxColumn,
            this.aRMBLAKEDataGridViewTextBoxColumn,
            this.lABELINGPRIORITYDataGridViewTextBoxColumn,
            this.hEATERSPEEDSLOWDataGridViewTextBoxColumn,
            this.pRESSERUSEDataGridViewTextBoxColumn,
            this.hEATERSTOPPOSDataGridViewTextBoxColumn});
            this.TrayListDataGridView.DataSource = this.tTRAYBindingSource;
            this.TrayListDataGridView.Location = new System.Drawing.Point(3, 3);
            this.TrayListDataGridView.MultiSelect = false;
            this.TrayListDataGridView.Name = "TrayListDataGridView";
            this.TrayListDataGridView.ReadOnly = true;
            this.TrayListDataGridView.RowHeadersVisible = false;
            this.TrayListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.TrayListDataGridView.Size = new System.Drawing.Size(784, 328);
            this.TrayListDataGridView.TabIndex = 1;
            this.TrayListDataGridView.Sorted += new System.EventHandler(this.TrayListDataGridView_Sorted);
            this.TrayListDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.TrayListDataGridView_CellDoubleClick);
            // 
            // nUMDataGridViewTextBoxColumn
            // 
            this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            this.nUMDataGridViewTextBoxColumn.HeaderText = "NUM";
            this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            this.nUMDataGridViewTextBoxColumn.ReadOnly = true;
            this.nUMDataGridViewTextBoxColumn.Width = 50;
            // 
            // nAMEDataGridViewTextBoxColumn
            // 
            this.nAMEDataGridViewTextBoxColumn.DataPropertyName = "NAME";
            this.nAMEDataGridViewTextBoxColumn.HeaderText = "NAME";
            this.nAMEDataGridViewTextBoxColumn.Name = "nAMEDataGridViewTextBoxColumn";
            this.nAMEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tAREDataGridViewTextBoxColumn
            // 
            this.tAREDataGridViewTextBoxColumn.DataPropertyName = "TARE";
            this.tAREDataGridViewTextBoxColumn.HeaderText = "TARE";
            this.tAREDataGridViewTextBoxColumn.Name = "tAREDataGridViewTextBoxColumn";
            this.tAREDataGridViewTextBoxColumn.ReadOnly = true;
            this.tAREDataGridViewTextBoxColumn.Width = 50;
            // 
            // wRAPPERTAREDataGridViewTextBoxColumn
            // 
            this.wRAPPERTAREDataGridViewTextBoxColumn.DataPropertyName = "WRAPPERTARE";
            this.wRAPPERTAREDataGridViewTextBoxColumn.HeaderText = "WRAPPERTARE";
            this.wRAPPERTAREDataGridViewTextBoxColumn.Name = "wRAPPERTAREDataGridViewTextBoxColumn";
            this.wRAPPERTAREDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tRAYTYPEDataGridViewTextBoxColumn
            // 
            this.tRAYTYPEDataGridViewTextBoxColumn.DataPropertyName = "TRAYTYPE";
            this.tRAYTYPEDataGridViewTextBoxColumn.HeaderText = "TRAYTYPE";
            this.tRAYTYPEDataGridViewTextBoxColumn.Name = "tRAYTYPEDataGridViewTextBoxColumn";
            this.tRAYTYPEDataGridViewTextBoxColumn.ReadOnly = true;
            this.tRAYTYPEDataGridViewTextBoxColumn.Width = 70;
            // 
            // wIDTHDataGridViewTextBoxColumn
            // 
            this.wIDTHDataGridViewTextBoxColumn.DataPropertyName = "WIDTH";
            this.wIDTHDataGridViewTextBoxColumn.HeaderText = "WIDTH";
            this.wIDTHDataGridViewTextBoxColumn.Name = "wIDTHDataGridViewTextBoxColumn";
            this.wIDTHDataGridViewTextBoxColumn.ReadOnly = true;
            this.wIDTHDataGridViewTextBoxColumn.Width = 55;
            // 
            // hEIGHTDataGridViewTextBoxColumn
            // 
            this.hEIGHTDataGridViewTextBoxColumn.DataPropertyName = "HEIGHT";
            this.hEIGHTDataGridViewTextBoxColumn.HeaderText = "HEIGHT";
            this.hEIGHTDataGridViewTextBoxColumn.Name = "hEIGHTDataGridViewTextBoxColumn";
            this.hEIGHTDataGridViewTextBoxColumn.ReadOnly = true;
            this.hEIGHTDataGridViewTextBoxColumn.Width = 55;
            // 
            // dEPTHDataGridViewTextBoxColumn
            // 
            this.dEPTHDataGridViewTextBoxColumn.DataPropertyName = "DEPTH";
            this.dEPTHDataGridViewTextBoxColumn.HeaderText = "DEPTH";
            this.dEPTHDataGridViewTextBoxColumn.Name = "dEPTHDataGridViewTextBoxColumn";
            this.dEPTHDataGridViewTextBoxColumn.ReadOnly = true;
            this.dEPTHDataGridViewTextBoxColumn.Width = 55;
            // 
            // fILMLENGTHDataGridViewTextBoxColumn
            // 
            this.fILMLENGTHDataGridViewTextBoxColumn.DataPropertyName = "FILMLENGTH";
            this.fILMLENGTHDataGridViewTextBoxColumn.HeaderText = "FILMLENGTH";
            this.fILMLENGTHDataGridViewTextBoxColumn.Name = "fILMLENGTHDataGridViewTextBoxColumn";
            this.fILMLENGTHDataGridViewTextBoxColumn.ReadOnly = true;
            this.fILMLENGTHDataGridViewTextBoxColumn.Width = 80;
            // 
            // tENTIONDataGridViewTextBoxColumn
            // 
            this.tENTIONDataGridViewTextBoxColumn.DataPropertyName = "TENTION";
            this.tENTIONDataGridViewTextBoxColumn.HeaderText = "TENTION";
            this.tENTIONDataGridViewTextBoxColumn.Name = "tENTIONDataGridViewTextBoxColumn";
            this.tENTIONDataGridViewTextBoxColumn.ReadOnly = true;
            this.tENTIONDataGridViewTextBoxColumn.Width = 70;
            // 
            // wRAPPINGSPEEDLOWDataGridViewTextBoxColumn
            // 
            this.wRAPPINGSPEEDLOWDataGridViewTextBoxColumn.DataPropertyName = "WRAPPINGSPEEDLOW";
            this.wRAPPINGSPEEDLOWDataGridViewTextBoxColumn.FalseValue = "0";
            this.wRAPPINGSPEEDLOWDataGridViewTextBoxColumn.HeaderText = "WRAPPINGSPEEDLOW";
            this.wRAPPINGSPEEDLOWDataGridViewTextBoxColumn.Name = "wRAPPINGSPEEDLOWDataGridViewTextBoxColumn";
            this.wRAPPINGSPEEDLOWDataGridViewTextBoxColumn.ReadOnly = true;
            this.wRAPPINGSPEEDLOWDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.wRAPPINGSPEEDLOWDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.wRAPPINGSPEEDLOWDataGridViewTextBoxColumn.TrueValue = "1";
            this.wRAPPINGSPEEDLOWDataGridViewTextBoxColumn.Width = 150;
            // 
            // hEATERLEVELDataGridViewTextBoxColumn
            // 
            this.hEATERLEVELDataGridViewTextBoxColumn.DataPropertyName = "HEATERLEVEL";
            this.hEATERLEVELDataGridViewTextBoxColumn.HeaderText = "HEATERLEVEL";
            this.hEATERLEVELDataGridViewTextBoxColumn.Name = "hEATERLEVELDataGridViewTextBoxColumn";
            this.hEATERLEVELDataGridViewTextBoxColumn.ReadOnly = true;
            this.hEATERLEVELDataGridViewTextBoxColumn.Width = 80;
            // 
            // lABELMETODMANUALDataGridViewTextBoxColumn
            // 
            this.lABELMETODMANUALDataGridViewTextBoxColumn.DataPropertyName = "LABELMETODMANUAL";
            this.lABELMETODMANUALDataGridViewTextBoxColumn.FalseValue = "0";
            this.lABELMETODMANUALDataGridViewTextBoxColumn.HeaderText = "LABELMETODMANUAL";
            this.lABELMETODMANUALDataGridViewTextBoxColumn.Name = "lABELMETODMANUALDataGridViewTextBoxColumn";
            this.lABELMETODMANUALDataGridViewTextBoxColumn.ReadOnly = true;
            this.lABELMETODMANUALDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.lABELMETODMANUALDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.lABELMETODMANUALDataGridViewTextBoxColumn.TrueValue = "1";
            this.lABELMETODMANUALDataGridViewTextBoxColumn.Width = 150;
            // 
            // lABELPOSITIONDataGridViewTextBoxColumn
            // 
            this.lABELPOSITIONDataGridViewTextBoxColumn.DataPropertyName = "LABELPOSITION";
            this.lABELPOSITIONDataGridViewTextBoxColumn.HeaderText = "LABELPOSITION";
            this.lABELPOSITIONDataGridViewTextBoxColumn.Name = "lABELPOSITIONDataGridViewTextBoxColumn";
            this.lABELPOSITIONDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cONTINIOUSDataGridViewTextBoxColumn
            // 
            this.cONTINIOUSDataGridViewTextBoxColumn.DataPropertyName = "CONTINIOUS";
            this.cONTINIOUSDataGridViewTextBoxColumn.FalseValue = "0";
            this.cONTINIOUSDataGridViewTextBoxColumn.HeaderText = "CONTINIOUS";
            this.cONTINIOUSDataGridViewTextBoxColumn.Name = "cONTINIOUSDataGridViewTextBoxColumn";
            this.cONTINIOUSDataGridViewTextBoxColumn.ReadOnly = true;
            this.cONTINIOUSDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cONTINIOUSDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cONTINIOUSDataGridViewTextBoxColumn.TrueValue = "1";
            this.cONTINIOUSDataGridViewTextBoxColumn.Width = 80;
            // 
            // pRESTRETCHDataGridViewTextBoxColumn
            // 
            this.pRESTRETCHDataGridViewTextBoxColumn.DataPropertyName = "PRESTRETCH";
            this.pRESTRETCHDataGridViewTextBoxColumn.FalseValue = "0";
            this.pRESTRETCHDataGridViewTextBoxColumn.HeaderText = "PRESTRETCH";
            this.pRESTRETCHDataGridViewTextBoxColumn.Name = "pRESTRETCHDataGridViewTextBoxColumn";
            this.pRESTRETCHDataGridViewTextBoxColumn.ReadOnly = true;
            this.pRESTRETCHDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pRESTRETCHDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.pRESTRETCHDataGridViewTextBoxColumn.TrueValue = "1";
            this.pRESTRETCHDataGridViewTextBoxColumn.Width = 80;
            // 
            // tENTIONFRONTDataGridViewTextBoxColumn
            // 
            this.tENTIONFRONTDataGridViewTextBoxColumn.DataPropertyName = "TENTIONFRONT";
            this.tENTIONFRONTDataGridViewTextBoxColumn.HeaderText = "TENTIONFRONT";
            this.tENTIONFRONTDataGridViewTextBoxColumn.Name = "tENTIONFRONTDataGridViewTextBoxColumn";
            this.tENTIONFRONTDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tENTIONLRDataGridViewTextBoxColumn
            // 
            this.tENTIONLRDataGridViewTextBoxColumn.DataPropertyName = "TENTIONLR";
            this.tENTIONLRDataGridViewTextBoxColumn.HeaderText = "TENTIONLR";
            this.tENTIONLRDataGridViewTextBoxColumn.Name = "tENTIONLRDataGridViewTextBoxColumn";
            this.tENTIONLRDataGridViewTextBoxColumn.ReadOnly = true;
            this.tENTIONLRDataGridViewTextBoxColumn.Width = 80;
            // 
            // aNGLEDataGridViewTextBoxColumn
            // 
            this.aNGLEDataGridViewTextBoxColumn.DataPropertyName = "ANGLE";
            this.aNGLEDataGridViewTextBoxColumn.HeaderText = "ANGLE";
            this.aNGLEDataGridViewTextBoxColumn.Name = "aNGLEDataGridViewTextBoxColumn";
            this.aNGLEDataGridViewTextBoxColumn.ReadOnly = true;
            this.aNGLEDataGridViewTextBoxColumn.Width = 55;
            // 
            // lABELTIMEDataGridViewTextBoxColumn
            // 
            this.lABELTIMEDataGridViewTextBoxColumn.DataPropertyName = "LABELTIME";
            this.lABELTIMEDataGridViewTextBoxColumn.HeaderText = "LABELTIME";
            this.lABELTIMEDataGridViewTextBoxColumn.Name = "lABELTIMEDataGridViewTextBoxColumn";
            this.lABELTIMEDataGridViewTextBoxColumn.ReadOnly = true;
            this.lABELTIMEDataGridViewTextBoxColumn.Width = 80;
            // 
            // lABELPOSRIGHTDataGridViewTextBoxColumn
            // 
            this.lABELPOSRIGHTDataGridViewTextBoxColumn.DataPropertyName = "LABELPOSRIGHT";
            this.lABELPOSRIGHTDataGridViewTextBoxColumn.HeaderText = "LABELPOSRIGHT";
            this.lABELPOSRIGHTDataGridViewTextBoxColumn.Name = "lABELPOSRIGHTDataGridViewTextBoxColumn";
            this.lABELPOSRIGHTDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lABELPOSHEIGHTDataGridViewTextBoxColumn
            // 
            this.lABELPOSHEIGHTDataGridViewTextBoxColumn.DataPropertyName = "LABELPOSHEIGHT";
            this.lABELPOSHEIGHTDataGridViewTextBoxColumn.HeaderText = "LABELPOSHEIGHT";
            this.lABELPOSHEIGHTDataGridViewTextBoxColumn.Name = "lABELPOSHEIGHTDataGridViewTextBoxColumn";
            this.lABELPOSHEIGHTDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // iNFEEDPOSDataGridViewTextBoxColumn
            // 
            this.iNFEEDPOSDataGridViewTextBoxColumn.DataPropertyName = "INFEEDPOS";
            this.iNFEEDPOSDataGridViewTextBoxColumn.HeaderText = "INFEEDPOS";
            this.iNFEEDPOSDataGridViewTextBoxColumn.Name = "iNFEEDPOSDataGridViewTextBoxColumn";
            this.iNFEEDPOSDataGridViewTextBoxColumn.ReadOnly = true;
            this.iNFEEDPOSDataGridViewTextBoxColumn.Width = 80;
            // 
            // aRMBLAKEDataGridViewTextBoxColumn
            // 
            this.aRMBLAKEDataGridViewTextBoxColumn.DataPropertyName = "ARMBLAKE";
            this.aRMBLAKEDataGridViewTextBoxColumn.HeaderText = "ARMBLAKE";
            this.aRMBLAKEDataGridViewTextBoxColumn.Name = "aRMBLAKEDataGridViewTextBoxColumn";
            this.aRMBLAKEDataGridViewTextBoxColumn.ReadOnly = true;
            this.aRMBLAKEDataGridViewTextBoxColumn.Width = 80;
            // 
            // lABELINGPRIORITYDataGridViewTextBoxColumn
            // 
            this.lABELINGPRIORITYDataGridViewTextBoxColumn.DataPropertyName = "LABELINGPRIORITY";
            this.lABELINGPRIORITYDataGridViewTextBoxColumn.FalseValue = "0";
            this.lABELINGPRIORITYDataGridViewTextBoxColumn.HeaderText = "LABELINGPRIORITY";
            this.lABELINGPRIORITYDataGridViewTextBoxColumn.Name = "lABELINGPRIORITYDataGridViewTextBoxColumn";
            this.lABELINGPRIORITYDataGridViewTextBoxColumn.ReadOnly = true;
            this.lABELINGPRIORITYDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.lABELINGPRIORITYDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.lABELINGPRIORITYDataGridViewTextBoxColumn.TrueValue = "1";
            this.lABELINGPRIORITYDataGridViewTextBoxColumn.Width = 150;
            // 
            // hEATERSPEEDSLOWDataGridViewTextBoxColumn
            // 
            this.hEATERSPEEDSLOWDataGridViewTextBoxColumn.DataPropertyName = "HEATERSPEEDSLOW";
            this.hEATERSPEEDSLOWDataGridViewTextBoxColumn.FalseValue = "0";
            this.hEATERSPEEDSLOWDataGridViewTextBoxColumn.HeaderText = "HEATERSPEEDSLOW";
            this.hEATERSPEEDSLOWDataGridViewTextBoxColumn.Name = "hEATERSPEEDSLOWDataGridViewTextBoxColumn";
            this.hEATERSPEEDSLOWDataGridViewTextBoxColumn.ReadOnly = true;
            this.hEATERSPEEDSLOWDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.hEATERSPEEDSLOWDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.hEATERSPEEDSLOWDataGridViewTextBoxColumn.TrueValue = "1";
            this.hEATERSPEEDSLOWDataGridViewTextBoxColumn.Width = 150;
            // 
            // pRESSERUSEDataGridViewTextBoxColumn
            // 
            this.pRESSERUSEDataGridViewTextBoxColumn.DataPropertyName = "PRESSERUSE";
            this.pRESSERUSEDataGridViewTextBoxColumn.FalseValue = "0";
            this.pRESSERUSEDataGridViewTextBoxColumn.HeaderText = "PRESSERUSE";
            this.pRESSERUSEDataGridViewTextBoxColumn.Name = "pRESSERUSEDataGridViewTextBoxColumn";
            this.pRESSERUSEDataGridViewTextBoxColumn.ReadOnly = true;
            this.pRESSERUSEDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pRESSERUSEDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.pRESSERUSEDataGridViewTextBoxColumn.TrueValue = "1";
            // 
            // hEATERSTOPPOSDataGridViewTextBoxColumn
            // 
            this.hEATERSTOPPOSDataGridViewTextBoxColumn.DataPropertyName = "HEATERSTOPPOS";
            this.hEATERSTOPPOSDataGridViewTextBoxColumn.HeaderText = "HEATERSTOPPOS";
            this.hEATERSTOPPOSDataGridViewTextBoxColumn.Name = "hEATERSTOPPOSDataGridViewTextBoxColumn";
            this.hEATERSTOPPOSDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tTRAYBindingSource
            // 
            this.tTRAYBindingSource.DataSource = this.bindingSource1;
            this.tTRAYBindingSource.DataMember = "T_TRAY";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.scaleDataSet;
            this.bindingSource1.Position = 0;
            // 
            // scaleDataSet
            // 
            this.scaleDataSet.DataSetName = "ScaleDataSet";
            this.scaleDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmTrayList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 366);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "frmTrayList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Справочник лотков";
            this.Load += new System.EventHandler(this.frmTrayList_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TrayListDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTRAYBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.DataGridView TrayListDataGridView;
        private System.Windows.Forms.BindingSource bindingSource1;
        private ScaleExpertCommon.Data.ScaleDataSet scaleDataSet;
        private System.Windows.Forms.BindingSource tTRAYBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tAREDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wRAPPERTAREDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tRAYTYPEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wIDTHDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hEIGHTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dEPTHDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fILMLENGTHDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tENTIONDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn wRAPPINGSPEEDLOWDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hEATERLEVELDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn lABELMETODMANUALDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lABELPOSITIONDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cONTINIOUSDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn pRESTRETCHDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tENTIONFRONTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tENTIONLRDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aNGLEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lABELTIMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lABELPOSRIGHTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lABELPOSHEIGHTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iNFEEDPOSDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aRMBLAKEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn lABELINGPRIORITYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn hEATERSPEEDSLOWDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn pRESSERUSEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hEATERSTOPPOSDataGridViewTextBoxColumn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button btDelete;
        private System.Windows.Forms.Button btEdit;
        private System.Windows.Forms.Button btAdd;
    }
}
