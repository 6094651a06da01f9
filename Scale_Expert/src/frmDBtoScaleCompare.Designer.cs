namespace Scale_Expert
{
    partial class frmDBtoScaleCompare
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDBtoScaleCompare));
            this.tPLUBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dBtoScaleCompareDataSet = new Scale_Expert.DBtoScaleCompareDataSet();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ComparetDataGridView = new System.Windows.Forms.DataGridView();
            this.nUMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBNAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBPRICEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCALEPRICEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblArticlesWithDiddPrice = new System.Windows.Forms.Label();
            this.lblArticlesNotInScale = new System.Windows.Forms.Label();
            this.lblAllArticles = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tPLUBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBtoScaleCompareDataSet)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComparetDataGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tPLUBindingSource
            // 
            this.tPLUBindingSource.DataMember = "T_PLU";
            this.tPLUBindingSource.DataSource = this.dBtoScaleCompareDataSet;
            // 
            // dBtoScaleCompareDataSet
            // 
            this.dBtoScaleCompareDataSet.DataSetName = "DBtoScaleCompareDataSet";
            this.dBtoScaleCompareDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ComparetDataGridView, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(478, 343);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ComparetDataGridView
            // 
            this.ComparetDataGridView.AllowUserToAddRows = false;
            this.ComparetDataGridView.AllowUserToDeleteRows = false;
            this.ComparetDataGridView.AllowUserToResizeColumns = false;
            this.ComparetDataGridView.AllowUserToResizeRows = false;
            this.ComparetDataGridView.AutoGenerateColumns = false;
            this.ComparetDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ComparetDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nUMDataGridViewTextBoxColumn,
            this.dBNAMEDataGridViewTextBoxColumn,
            this.dBPRICEDataGridViewTextBoxColumn,
            this.sCALEPRICEDataGridViewTextBoxColumn});
            this.ComparetDataGridView.DataSource = this.tPLUBindingSource;
            this.ComparetDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ComparetDataGridView.Location = new System.Drawing.Point(3, 3);
            this.ComparetDataGridView.Name = "ComparetDataGridView";
            this.ComparetDataGridView.ReadOnly = true;
            this.ComparetDataGridView.RowHeadersVisible = false;
            this.ComparetDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ComparetDataGridView.Size = new System.Drawing.Size(472, 237);
            this.ComparetDataGridView.TabIndex = 2;
            this.ComparetDataGridView.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.ComparetDataGridView_RowPrePaint);
            // 
            // nUMDataGridViewTextBoxColumn
            // 
            this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            this.nUMDataGridViewTextBoxColumn.HeaderText = "PLU";
            this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            this.nUMDataGridViewTextBoxColumn.ReadOnly = true;
            this.nUMDataGridViewTextBoxColumn.Width = 50;
            // 
            // dBNAMEDataGridViewTextBoxColumn
            // 
            this.dBNAMEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dBNAMEDataGridViewTextBoxColumn.DataPropertyName = "DB_NAME";
            this.dBNAMEDataGridViewTextBoxColumn.HeaderText = "Название товара";
            this.dBNAMEDataGridViewTextBoxColumn.Name = "dBNAMEDataGridViewTextBoxColumn";
            this.dBNAMEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dBPRICEDataGridViewTextBoxColumn
            // 
            this.dBPRICEDataGridViewTextBoxColumn.DataPropertyName = "DB_PRICE";
            this.dBPRICEDataGridViewTextBoxColumn.HeaderText = "Цена в БД";
            this.dBPRICEDataGridViewTextBoxColumn.Name = "dBPRICEDataGridViewTextBoxColumn";
            this.dBPRICEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sCALEPRICEDataGridViewTextBoxColumn
            // 
            this.sCALEPRICEDataGridViewTextBoxColumn.DataPropertyName = "SCALE_PRICE";
            this.sCALEPRICEDataGridViewTextBoxColumn.HeaderText = "Цена в весах";
            this.sCALEPRICEDataGridViewTextBoxColumn.Name = "sCALEPRICEDataGridViewTextBoxColumn";
            this.sCALEPRICEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblArticlesWithDiddPrice);
            this.panel1.Controls.Add(this.lblArticlesNotInScale);
            this.panel1.Controls.Add(this.lblAllArticles);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 246);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(472, 94);
            this.panel1.TabIndex = 3;
            // 
            // lblArticlesWithDiddPrice
            // 
            this.lblArticlesWithDiddPrice.AutoSize = true;
            this.lblArticlesWithDiddPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblArticlesWithDiddPrice.Location = new System.Drawing.Point(28, 59);
            this.lblArticlesWithDiddPrice.Name = "lblArticlesWithDiddPrice";
            this.lblArticlesWithDiddPrice.Size = new System.Drawing.Size(296, 13);
            this.lblArticlesWithDiddPrice.TabIndex = 1;
            this.lblArticlesWithDiddPrice.Text = "Товаров, для которых еще не обновлены цены: ";
            // 
            // lblArticlesNotInScale
            // 
            this.lblArticlesNotInScale.AutoSize = true;
            this.lblArticlesNotInScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblArticlesNotInScale.Location = new System.Drawing.Point(28, 35);
            this.lblArticlesNotInScale.Name = "lblArticlesNotInScale";
            this.lblArticlesNotInScale.Size = new System.Drawing.Size(242, 13);
            this.lblArticlesNotInScale.TabIndex = 1;
            this.lblArticlesNotInScale.Text = "Товаров, еще не загруженных в весы: ";
            // 
            // lblAllArticles
            // 
            this.lblAllArticles.AutoSize = true;
            this.lblAllArticles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblAllArticles.Location = new System.Drawing.Point(28, 11);
            this.lblAllArticles.Name = "lblAllArticles";
            this.lblAllArticles.Size = new System.Drawing.Size(102, 13);
            this.lblAllArticles.TabIndex = 1;
            this.lblAllArticles.Text = "Всего товаров: ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Yellow;
            this.label4.Location = new System.Drawing.Point(9, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "  \r";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(9, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "  \r";
            // 
            // frmDBtoScaleCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 343);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDBtoScaleCompare";
            this.Text = "Мониторинг цен товаров в весах";
            this.Load += new System.EventHandler(this.frmDBtoScaleCompare_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tPLUBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBtoScaleCompareDataSet)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ComparetDataGridView)).EndInit();
            this.tPLUBindingSource.Sort = "NUM";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource tPLUBindingSource;
        private DBtoScaleCompareDataSet dBtoScaleCompareDataSet;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridView ComparetDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dBNAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dBPRICEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCALEPRICEDataGridViewTextBoxColumn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblAllArticles;
        private System.Windows.Forms.Label lblArticlesWithDiddPrice;
        private System.Windows.Forms.Label lblArticlesNotInScale;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
    }
}
