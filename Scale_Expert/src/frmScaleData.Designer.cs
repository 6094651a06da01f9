namespace Scale_Expert
{
    partial class frmScaleData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvScales = new System.Windows.Forms.DataGridView();
            this.nUMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pROPERTYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tSCALEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pgScaleData = new System.Windows.Forms.PropertyGrid();
            this.btGetScaleData = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tSCALEBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvScales
            // 
            this.dgvScales.AllowUserToAddRows = false;
            this.dgvScales.AllowUserToDeleteRows = false;
            this.dgvScales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvScales.AutoGenerateColumns = false;
            this.dgvScales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nUMDataGridViewTextBoxColumn,
            this.nAMEDataGridViewTextBoxColumn,
            this.pROPERTYDataGridViewTextBoxColumn});
            this.dgvScales.DataSource = this.tSCALEBindingSource;
            this.dgvScales.Location = new System.Drawing.Point(0, 0);
            this.dgvScales.MultiSelect = false;
            this.dgvScales.Name = "dgvScales";
            this.dgvScales.ReadOnly = true;
            this.dgvScales.RowHeadersVisible = false;
            this.dgvScales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScales.Size = new System.Drawing.Size(330, 330);
            this.dgvScales.TabIndex = 0;
            this.dgvScales.SelectionChanged += new System.EventHandler(this.dgvScales_SelectionChanged);
            // 
            // nUMDataGridViewTextBoxColumn
            // 
            this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            this.nUMDataGridViewTextBoxColumn.HeaderText = "Код";
            this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            this.nUMDataGridViewTextBoxColumn.ReadOnly = true;
            this.nUMDataGridViewTextBoxColumn.Width = 50;
            // 
            // nAMEDataGridViewTextBoxColumn
            // 
            this.nAMEDataGridViewTextBoxColumn.DataPropertyName = "NAME";
            this.nAMEDataGridViewTextBoxColumn.HeaderText = "Название";
            this.nAMEDataGridViewTextBoxColumn.Name = "nAMEDataGridViewTextBoxColumn";
            this.nAMEDataGridViewTextBoxColumn.ReadOnly = true;
            this.nAMEDataGridViewTextBoxColumn.Width = 160;
            // 
            // pROPERTYDataGridViewTextBoxColumn
            // 
            this.pROPERTYDataGridViewTextBoxColumn.DataPropertyName = "PROPERTY";
            this.pROPERTYDataGridViewTextBoxColumn.HeaderText = "IP-адрес";
            this.pROPERTYDataGridViewTextBoxColumn.Name = "pROPERTYDataGridViewTextBoxColumn";
            this.pROPERTYDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tSCALEBindingSource
            // 
            this.tSCALEBindingSource.DataMember = "T_SCALE";
            // 
            // pgScaleData
            // 
            this.pgScaleData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pgScaleData.HelpVisible = false;
            this.pgScaleData.Location = new System.Drawing.Point(336, 0);
            this.pgScaleData.Name = "pgScaleData";
            this.pgScaleData.Size = new System.Drawing.Size(300, 330);
            this.pgScaleData.TabIndex = 1;
            this.pgScaleData.ToolbarVisible = false;
            // 
            // btGetScaleData
            // 
            this.btGetScaleData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btGetScaleData.Location = new System.Drawing.Point(12, 336);
            this.btGetScaleData.Name = "btGetScaleData";
            this.btGetScaleData.Size = new System.Drawing.Size(160, 23);
            this.btGetScaleData.TabIndex = 2;
            this.btGetScaleData.Text = "Прочитать с весов";
            this.btGetScaleData.UseVisualStyleBackColor = true;
            this.btGetScaleData.Click += new System.EventHandler(this.btGetScaleData_Click);
            // 
            // frmScaleData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 367);
            this.Controls.Add(this.btGetScaleData);
            this.Controls.Add(this.pgScaleData);
            this.Controls.Add(this.dgvScales);
            this.Name = "frmScaleData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Весы: сервисная информация";
            ((System.ComponentModel.ISupportInitialize)(this.dgvScales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tSCALEBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvScales;
        private System.Windows.Forms.DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pROPERTYDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource tSCALEBindingSource;
        private System.Windows.Forms.PropertyGrid pgScaleData;
        private System.Windows.Forms.Button btGetScaleData;
    }
}
