namespace Scale_Expert
{
    partial class frmImportStat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportStat));
            this.ImportStatDataGridView = new System.Windows.Forms.DataGridView();
            this.dATETIMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aLLPLUDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iMPORTEDPLUDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tIMPORTSTATBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.scaleDataSet = new ScaleExpertCommon.Data.ScaleDataSet();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ImportStatDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIMPORTSTATBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // ImportStatDataGridView
            // 
            this.ImportStatDataGridView.AllowUserToAddRows = false;
            this.ImportStatDataGridView.AllowUserToDeleteRows = false;
            this.ImportStatDataGridView.AutoGenerateColumns = false;
            this.ImportStatDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ImportStatDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dATETIMEDataGridViewTextBoxColumn,
            this.aLLPLUDataGridViewTextBoxColumn,
            this.iMPORTEDPLUDataGridViewTextBoxColumn});
            this.ImportStatDataGridView.DataSource = this.tIMPORTSTATBindingSource;
            this.ImportStatDataGridView.Location = new System.Drawing.Point(0, 0);
            this.ImportStatDataGridView.Name = "ImportStatDataGridView";
            this.ImportStatDataGridView.ReadOnly = true;
            this.ImportStatDataGridView.RowHeadersVisible = false;
            this.ImportStatDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ImportStatDataGridView.Size = new System.Drawing.Size(475, 256);
            this.ImportStatDataGridView.TabIndex = 2;
            // 
            // dATETIMEDataGridViewTextBoxColumn
            // 
            this.dATETIMEDataGridViewTextBoxColumn.DataPropertyName = "DATETIME";
            this.dATETIMEDataGridViewTextBoxColumn.HeaderText = "Дата и время импорта";
            this.dATETIMEDataGridViewTextBoxColumn.Name = "dATETIMEDataGridViewTextBoxColumn";
            this.dATETIMEDataGridViewTextBoxColumn.ReadOnly = true;
            this.dATETIMEDataGridViewTextBoxColumn.Width = 200;
            // 
            // aLLPLUDataGridViewTextBoxColumn
            // 
            this.aLLPLUDataGridViewTextBoxColumn.DataPropertyName = "ALLPLU";
            this.aLLPLUDataGridViewTextBoxColumn.HeaderText = "Всего PLU";
            this.aLLPLUDataGridViewTextBoxColumn.Name = "aLLPLUDataGridViewTextBoxColumn";
            this.aLLPLUDataGridViewTextBoxColumn.ReadOnly = true;
            this.aLLPLUDataGridViewTextBoxColumn.Width = 135;
            // 
            // iMPORTEDPLUDataGridViewTextBoxColumn
            // 
            this.iMPORTEDPLUDataGridViewTextBoxColumn.DataPropertyName = "IMPORTEDPLU";
            this.iMPORTEDPLUDataGridViewTextBoxColumn.HeaderText = "Импортировано PLU";
            this.iMPORTEDPLUDataGridViewTextBoxColumn.Name = "iMPORTEDPLUDataGridViewTextBoxColumn";
            this.iMPORTEDPLUDataGridViewTextBoxColumn.ReadOnly = true;
            this.iMPORTEDPLUDataGridViewTextBoxColumn.Width = 135;
            // 
            // tIMPORTSTATBindingSource
            // 
            this.tIMPORTSTATBindingSource.DataMember = "T_IMPORTSTAT";
            this.tIMPORTSTATBindingSource.DataSource = this.scaleDataSet;
            // 
            // scaleDataSet
            // 
            this.scaleDataSet.DataSetName = "ScaleDataSet";
            this.scaleDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(12, 262);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "Товаров в базе:";
            // 
            // frmImportStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 287);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ImportStatDataGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(481, 319);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(481, 319);
            this.Name = "frmImportStat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Статистика импорта";
            ((System.ComponentModel.ISupportInitialize)(this.ImportStatDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIMPORTSTATBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView ImportStatDataGridView;
        private ScaleExpertCommon.Data.ScaleDataSet scaleDataSet;
        private System.Windows.Forms.BindingSource tIMPORTSTATBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dATETIMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aLLPLUDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iMPORTEDPLUDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label label1;
    }
}
