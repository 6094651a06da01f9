namespace Scale_Expert
{
    partial class frameGroupScaleList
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scaleDataSet = new ScaleExpertCommon.Data.ScaleDataSet();
            this.tGROUPSCALEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.GroupScaleListDataGridView = new System.Windows.Forms.DataGridView();
            this.nUMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dESCRIPTIONDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fSCALETYPEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fCODEPAGEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dOWNLOADDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupScaleListPropertyGrid = new System.Windows.Forms.PropertyGrid();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btDelete = new System.Windows.Forms.Button();
            this.btEdit = new System.Windows.Forms.Button();
            this.btAdd = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tGROUPSCALEBindingSource)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupScaleListDataGridView)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            // 
            // scaleDataSet
            // 
            this.scaleDataSet.DataSetName = "ScaleDataSet";
            this.scaleDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tGROUPSCALEBindingSource
            // 
            this.tGROUPSCALEBindingSource.DataMember = "T_GROUPSCALE";
            this.tGROUPSCALEBindingSource.DataSource = this.scaleDataSet;
            // 
            // tableLayoutPanel3
            // 
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
			this.tableLayoutPanel3.Controls.Add(this.GroupScaleListDataGridView, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.GroupScaleListPropertyGrid, 1, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(413, 167);
			this.tableLayoutPanel3.TabIndex = 1;
            // 
            // GroupScaleListDataGridView
            // 
            this.GroupScaleListDataGridView.AllowUserToAddRows = false;
            this.GroupScaleListDataGridView.AllowUserToDeleteRows = false;
            this.GroupScaleListDataGridView.AllowUserToResizeColumns = false;
            this.GroupScaleListDataGridView.AllowUserToResizeRows = false;
            this.GroupScaleListDataGridView.AutoGenerateColumns = false;
            this.GroupScaleListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GroupScaleListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nUMDataGridViewTextBoxColumn,
            this.nAMEDataGridViewTextBoxColumn,
            this.dESCRIPTIONDataGridViewTextBoxColumn,
            this.fSCALETYPEDataGridViewTextBoxColumn,
            this.fCODEPAGEDataGridViewTextBoxColumn,
            this.dOWNLOADDataGridViewTextBoxColumn});
            this.GroupScaleListDataGridView.DataSource = this.tGROUPSCALEBindingSource;
            this.GroupScaleListDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupScaleListDataGridView.Location = new System.Drawing.Point(2, 2);
            this.GroupScaleListDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.GroupScaleListDataGridView.Name = "GroupScaleListDataGridView";
            this.GroupScaleListDataGridView.ReadOnly = true;
            this.GroupScaleListDataGridView.RowHeadersVisible = false;
            this.GroupScaleListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GroupScaleListDataGridView.Size = new System.Drawing.Size(159, 163);
            this.GroupScaleListDataGridView.TabIndex = 0;
            this.GroupScaleListDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GroupScaleListDataGridView_RowEnter);
            this.GroupScaleListDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GroupScaleListDataGridView_CellDoubleClick);
            this.GroupScaleListDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GroupScaleListDataGridView_DataError);
            // 
            // nUMDataGridViewTextBoxColumn
            // 
            this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            this.nUMDataGridViewTextBoxColumn.HeaderText = "№";
            this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            this.nUMDataGridViewTextBoxColumn.ReadOnly = true;
            this.nUMDataGridViewTextBoxColumn.Width = 50;
            // 
            // nAMEDataGridViewTextBoxColumn
            // 
            this.nAMEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nAMEDataGridViewTextBoxColumn.DataPropertyName = "NAME";
            this.nAMEDataGridViewTextBoxColumn.HeaderText = "Группы весов";
            this.nAMEDataGridViewTextBoxColumn.Name = "nAMEDataGridViewTextBoxColumn";
            this.nAMEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dESCRIPTIONDataGridViewTextBoxColumn
            // 
            this.dESCRIPTIONDataGridViewTextBoxColumn.DataPropertyName = "DESCRIPTION";
            this.dESCRIPTIONDataGridViewTextBoxColumn.HeaderText = "DESCRIPTION";
            this.dESCRIPTIONDataGridViewTextBoxColumn.Name = "dESCRIPTIONDataGridViewTextBoxColumn";
            this.dESCRIPTIONDataGridViewTextBoxColumn.ReadOnly = true;
            this.dESCRIPTIONDataGridViewTextBoxColumn.Visible = false;
            // 
            // fSCALETYPEDataGridViewTextBoxColumn
            // 
            this.fSCALETYPEDataGridViewTextBoxColumn.DataPropertyName = "F_SCALETYPE";
            this.fSCALETYPEDataGridViewTextBoxColumn.HeaderText = "F_SCALETYPE";
            this.fSCALETYPEDataGridViewTextBoxColumn.Name = "fSCALETYPEDataGridViewTextBoxColumn";
            this.fSCALETYPEDataGridViewTextBoxColumn.ReadOnly = true;
            this.fSCALETYPEDataGridViewTextBoxColumn.Visible = false;
            // 
            // fCODEPAGEDataGridViewTextBoxColumn
            // 
            this.fCODEPAGEDataGridViewTextBoxColumn.DataPropertyName = "F_CODEPAGE";
            this.fCODEPAGEDataGridViewTextBoxColumn.HeaderText = "F_CODEPAGE";
            this.fCODEPAGEDataGridViewTextBoxColumn.Name = "fCODEPAGEDataGridViewTextBoxColumn";
            this.fCODEPAGEDataGridViewTextBoxColumn.ReadOnly = true;
            this.fCODEPAGEDataGridViewTextBoxColumn.Visible = false;
            // 
            // dOWNLOADDataGridViewTextBoxColumn
            // 
            this.dOWNLOADDataGridViewTextBoxColumn.DataPropertyName = "DOWNLOAD";
            this.dOWNLOADDataGridViewTextBoxColumn.HeaderText = "DOWNLOAD";
            this.dOWNLOADDataGridViewTextBoxColumn.Name = "dOWNLOADDataGridViewTextBoxColumn";
            this.dOWNLOADDataGridViewTextBoxColumn.ReadOnly = true;
            this.dOWNLOADDataGridViewTextBoxColumn.Visible = false;
            // 
            // GroupScaleListPropertyGrid
            // 
            this.GroupScaleListPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupScaleListPropertyGrid.Location = new System.Drawing.Point(165, 2);
            this.GroupScaleListPropertyGrid.Margin = new System.Windows.Forms.Padding(2);
            this.GroupScaleListPropertyGrid.Name = "GroupScaleListPropertyGrid";
            this.GroupScaleListPropertyGrid.Size = new System.Drawing.Size(246, 163);
            this.GroupScaleListPropertyGrid.TabIndex = 1;
            this.GroupScaleListPropertyGrid.ToolbarVisible = false;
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
            this.btDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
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
            this.btEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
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
            this.btAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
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
            // frameGroupScaleList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(413, 200);
            this.Name = "frameGroupScaleList";
            this.Size = new System.Drawing.Size(413, 200);
            this.Load += new System.EventHandler(this.frmGroupScaleList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tGROUPSCALEBindingSource)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupScaleListDataGridView)).EndInit();
            this.tGROUPSCALEBindingSource.Sort = "NUM";
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

		private System.Windows.Forms.BindingSource tGROUPSCALEBindingSource;
		private ScaleExpertCommon.Data.ScaleDataSet scaleDataSet;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.DataGridView GroupScaleListDataGridView;
		private System.Windows.Forms.PropertyGrid GroupScaleListPropertyGrid;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Button btEdit;
		private System.Windows.Forms.Button btAdd;
		private System.Windows.Forms.Button btDelete;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn nAMEDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dESCRIPTIONDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn fSCALETYPEDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn fCODEPAGEDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dOWNLOADDataGridViewTextBoxColumn;
    }
}
