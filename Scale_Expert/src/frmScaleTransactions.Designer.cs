namespace Scale_Expert
{
    partial class frmScaleTransactions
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
            this.dgvTransactions = new System.Windows.Forms.DataGridView();
            this.fSCALEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rETRIEVALDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tRANSACTIONNUMBERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tRANSACTIONDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fPLUDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iTEMNAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pRICEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wEIGHTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qUANTITYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tOTALPRICEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tSCALETRANSACTIONBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btGetTransactions = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tSCALETRANSACTIONBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTransactions
            // 
            this.dgvTransactions.AllowUserToAddRows = false;
            this.dgvTransactions.AllowUserToDeleteRows = false;
            this.dgvTransactions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTransactions.AutoGenerateColumns = false;
            this.dgvTransactions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransactions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fSCALEDataGridViewTextBoxColumn,
            this.rETRIEVALDATEDataGridViewTextBoxColumn,
            this.tRANSACTIONNUMBERDataGridViewTextBoxColumn,
            this.tRANSACTIONDATEDataGridViewTextBoxColumn,
            this.fPLUDataGridViewTextBoxColumn,
            this.iTEMNAMEDataGridViewTextBoxColumn,
            this.pRICEDataGridViewTextBoxColumn,
            this.wEIGHTDataGridViewTextBoxColumn,
            this.qUANTITYDataGridViewTextBoxColumn,
            this.tOTALPRICEDataGridViewTextBoxColumn});
            this.dgvTransactions.DataSource = this.tSCALETRANSACTIONBindingSource;
            this.dgvTransactions.Location = new System.Drawing.Point(0, 0);
            this.dgvTransactions.Name = "dgvTransactions";
            this.dgvTransactions.ReadOnly = true;
            this.dgvTransactions.RowHeadersVisible = false;
            this.dgvTransactions.Size = new System.Drawing.Size(784, 420);
            this.dgvTransactions.TabIndex = 0;
            // 
            // fSCALEDataGridViewTextBoxColumn
            // 
            this.fSCALEDataGridViewTextBoxColumn.DataPropertyName = "F_SCALE";
            this.fSCALEDataGridViewTextBoxColumn.HeaderText = "Весы";
            this.fSCALEDataGridViewTextBoxColumn.Name = "fSCALEDataGridViewTextBoxColumn";
            this.fSCALEDataGridViewTextBoxColumn.ReadOnly = true;
            this.fSCALEDataGridViewTextBoxColumn.Width = 50;
            // 
            // rETRIEVALDATEDataGridViewTextBoxColumn
            // 
            this.rETRIEVALDATEDataGridViewTextBoxColumn.DataPropertyName = "RETRIEVALDATE";
            this.rETRIEVALDATEDataGridViewTextBoxColumn.HeaderText = "Дата выгрузки";
            this.rETRIEVALDATEDataGridViewTextBoxColumn.Name = "rETRIEVALDATEDataGridViewTextBoxColumn";
            this.rETRIEVALDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.rETRIEVALDATEDataGridViewTextBoxColumn.Width = 110;
            // 
            // tRANSACTIONNUMBERDataGridViewTextBoxColumn
            // 
            this.tRANSACTIONNUMBERDataGridViewTextBoxColumn.DataPropertyName = "TRANSACTIONNUMBER";
            this.tRANSACTIONNUMBERDataGridViewTextBoxColumn.HeaderText = "Номер";
            this.tRANSACTIONNUMBERDataGridViewTextBoxColumn.Name = "tRANSACTIONNUMBERDataGridViewTextBoxColumn";
            this.tRANSACTIONNUMBERDataGridViewTextBoxColumn.ReadOnly = true;
            this.tRANSACTIONNUMBERDataGridViewTextBoxColumn.Width = 60;
            // 
            // tRANSACTIONDATEDataGridViewTextBoxColumn
            // 
            this.tRANSACTIONDATEDataGridViewTextBoxColumn.DataPropertyName = "TRANSACTIONDATE";
            this.tRANSACTIONDATEDataGridViewTextBoxColumn.HeaderText = "Дата транзакции";
            this.tRANSACTIONDATEDataGridViewTextBoxColumn.Name = "tRANSACTIONDATEDataGridViewTextBoxColumn";
            this.tRANSACTIONDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.tRANSACTIONDATEDataGridViewTextBoxColumn.Width = 110;
            // 
            // fPLUDataGridViewTextBoxColumn
            // 
            this.fPLUDataGridViewTextBoxColumn.DataPropertyName = "F_PLU";
            this.fPLUDataGridViewTextBoxColumn.HeaderText = "PLU";
            this.fPLUDataGridViewTextBoxColumn.Name = "fPLUDataGridViewTextBoxColumn";
            this.fPLUDataGridViewTextBoxColumn.ReadOnly = true;
            this.fPLUDataGridViewTextBoxColumn.Width = 50;
            // 
            // iTEMNAMEDataGridViewTextBoxColumn
            // 
            this.iTEMNAMEDataGridViewTextBoxColumn.DataPropertyName = "ITEMNAME";
            this.iTEMNAMEDataGridViewTextBoxColumn.HeaderText = "Наименование";
            this.iTEMNAMEDataGridViewTextBoxColumn.Name = "iTEMNAMEDataGridViewTextBoxColumn";
            this.iTEMNAMEDataGridViewTextBoxColumn.ReadOnly = true;
            this.iTEMNAMEDataGridViewTextBoxColumn.Width = 150;
            // 
            // pRICEDataGridViewTextBoxColumn
            // 
            this.pRICEDataGridViewTextBoxColumn.DataPropertyName = "PRICE";
            this.pRICEDataGridViewTextBoxColumn.HeaderText = "Цена";
            this.pRICEDataGridViewTextBoxColumn.Name = "pRICEDataGridViewTextBoxColumn";
            this.pRICEDataGridViewTextBoxColumn.ReadOnly = true;
            this.pRICEDataGridViewTextBoxColumn.Width = 60;
            // 
            // wEIGHTDataGridViewTextBoxColumn
            // 
            this.wEIGHTDataGridViewTextBoxColumn.DataPropertyName = "WEIGHT";
            this.wEIGHTDataGridViewTextBoxColumn.HeaderText = "Вес";
            this.wEIGHTDataGridViewTextBoxColumn.Name = "wEIGHTDataGridViewTextBoxColumn";
            this.wEIGHTDataGridViewTextBoxColumn.ReadOnly = true;
            this.wEIGHTDataGridViewTextBoxColumn.Width = 60;
            // 
            // qUANTITYDataGridViewTextBoxColumn
            // 
            this.qUANTITYDataGridViewTextBoxColumn.DataPropertyName = "QUANTITY";
            this.qUANTITYDataGridViewTextBoxColumn.HeaderText = "Количество";
            this.qUANTITYDataGridViewTextBoxColumn.Name = "qUANTITYDataGridViewTextBoxColumn";
            this.qUANTITYDataGridViewTextBoxColumn.ReadOnly = true;
            this.qUANTITYDataGridViewTextBoxColumn.Width = 60;
            // 
            // tOTALPRICEDataGridViewTextBoxColumn
            // 
            this.tOTALPRICEDataGridViewTextBoxColumn.DataPropertyName = "TOTALPRICE";
            this.tOTALPRICEDataGridViewTextBoxColumn.HeaderText = "Сумма";
            this.tOTALPRICEDataGridViewTextBoxColumn.Name = "tOTALPRICEDataGridViewTextBoxColumn";
            this.tOTALPRICEDataGridViewTextBoxColumn.ReadOnly = true;
            this.tOTALPRICEDataGridViewTextBoxColumn.Width = 60;
            // 
            // tSCALETRANSACTIONBindingSource
            // 
            this.tSCALETRANSACTIONBindingSource.DataMember = "T_SCALETRANSACTION";
            // 
            // btGetTransactions
            // 
            this.btGetTransactions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btGetTransactions.Location = new System.Drawing.Point(12, 426);
            this.btGetTransactions.Name = "btGetTransactions";
            this.btGetTransactions.Size = new System.Drawing.Size(160, 23);
            this.btGetTransactions.TabIndex = 1;
            this.btGetTransactions.Text = "Выгрузить с весов";
            this.btGetTransactions.UseVisualStyleBackColor = true;
            this.btGetTransactions.Click += new System.EventHandler(this.btGetTransactions_Click);
            // 
            // frmScaleTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.btGetTransactions);
            this.Controls.Add(this.dgvTransactions);
            this.Name = "frmScaleTransactions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Весы: транзакции";
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tSCALETRANSACTIONBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvTransactions;
        private System.Windows.Forms.DataGridViewTextBoxColumn fSCALEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rETRIEVALDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tRANSACTIONNUMBERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tRANSACTIONDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fPLUDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iTEMNAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pRICEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wEIGHTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qUANTITYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tOTALPRICEDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource tSCALETRANSACTIONBindingSource;
        private System.Windows.Forms.Button btGetTransactions;
    }
}
