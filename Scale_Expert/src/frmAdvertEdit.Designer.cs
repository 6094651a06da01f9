namespace Scale_Expert
{
    partial class frmAdvertEdit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdvertEdit));
            this.btClose = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.dgvAdvert = new System.Windows.Forms.DataGridView();
            this.ingredientFontDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ingredientTextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btDeleteAdvert = new System.Windows.Forms.Button();
            this.btAddAdvert = new System.Windows.Forms.Button();
            this.tbAdvert = new System.Windows.Forms.TextBox();
            this.cmbAdvertFont = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tbAdvertID = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdvert)).BeginInit();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(210, 217);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 23);
            this.btClose.TabIndex = 6;
            this.btClose.Text = "Закрыть";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btSave
            // 
            this.btSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btSave.Location = new System.Drawing.Point(68, 217);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(75, 23);
            this.btSave.TabIndex = 5;
            this.btSave.Text = "Сохранить";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // dgvAdvert
            // 
            this.dgvAdvert.AllowUserToAddRows = false;
            this.dgvAdvert.AllowUserToDeleteRows = false;
            this.dgvAdvert.AllowUserToResizeColumns = false;
            this.dgvAdvert.AllowUserToResizeRows = false;
            this.dgvAdvert.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdvert.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ingredientFontDataGridViewTextBoxColumn,
            this.ingredientTextDataGridViewTextBoxColumn});
            this.dgvAdvert.Location = new System.Drawing.Point(12, 66);
            this.dgvAdvert.Name = "dgvAdvert";
            this.dgvAdvert.ReadOnly = true;
            this.dgvAdvert.RowHeadersVisible = false;
            this.dgvAdvert.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAdvert.Size = new System.Drawing.Size(321, 145);
            this.dgvAdvert.TabIndex = 33;
            this.dgvAdvert.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAdvert_RowEnter);
            // 
            // ingredientFontDataGridViewTextBoxColumn
            // 
            this.ingredientFontDataGridViewTextBoxColumn.HeaderText = "Шрифт";
            this.ingredientFontDataGridViewTextBoxColumn.Name = "ingredientFontDataGridViewTextBoxColumn";
            this.ingredientFontDataGridViewTextBoxColumn.ReadOnly = true;
            this.ingredientFontDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ingredientFontDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ingredientFontDataGridViewTextBoxColumn.Width = 50;
            // 
            // ingredientTextDataGridViewTextBoxColumn
            // 
            this.ingredientTextDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ingredientTextDataGridViewTextBoxColumn.HeaderText = "Строки рекламы";
            this.ingredientTextDataGridViewTextBoxColumn.Name = "ingredientTextDataGridViewTextBoxColumn";
            this.ingredientTextDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // btDeleteAdvert
            // 
            this.btDeleteAdvert.Image = global::Scale_Expert.Properties.Resources.delete2;
            this.btDeleteAdvert.Location = new System.Drawing.Point(310, 37);
            this.btDeleteAdvert.Name = "btDeleteAdvert";
            this.btDeleteAdvert.Size = new System.Drawing.Size(23, 23);
            this.btDeleteAdvert.TabIndex = 4;
            this.btDeleteAdvert.UseVisualStyleBackColor = true;
            this.btDeleteAdvert.Click += new System.EventHandler(this.btDeleteAdvert_Click);
            // 
            // btAddAdvert
            // 
            this.btAddAdvert.Image = global::Scale_Expert.Properties.Resources.add2;
            this.btAddAdvert.Location = new System.Drawing.Point(281, 37);
            this.btAddAdvert.Name = "btAddAdvert";
            this.btAddAdvert.Size = new System.Drawing.Size(23, 23);
            this.btAddAdvert.TabIndex = 3;
            this.btAddAdvert.UseVisualStyleBackColor = true;
            this.btAddAdvert.Click += new System.EventHandler(this.btAddAdvert_Click);
            // 
            // tbAdvert
            // 
            this.tbAdvert.Location = new System.Drawing.Point(68, 39);
            this.tbAdvert.MaxLength = 1545;
            this.tbAdvert.Name = "tbAdvert";
            this.tbAdvert.Size = new System.Drawing.Size(205, 20);
            this.tbAdvert.TabIndex = 1;
            this.tbAdvert.Text = "[Новая строка]";
            this.tbAdvert.Enter += new System.EventHandler(this.tbAdvert_Enter);
            // 
            // cmbAdvertFont
            // 
            this.cmbAdvertFont.FormattingEnabled = true;
            this.cmbAdvertFont.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.cmbAdvertFont.Location = new System.Drawing.Point(12, 39);
            this.cmbAdvertFont.Name = "cmbAdvertFont";
            this.cmbAdvertFont.Size = new System.Drawing.Size(50, 21);
            this.cmbAdvertFont.TabIndex = 2;
            this.cmbAdvertFont.Text = "8";
            this.cmbAdvertFont.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label44.Location = new System.Drawing.Point(12, 9);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(46, 13);
            this.label44.TabIndex = 37;
            this.label44.Text = "Номер";
            // 
            // tbAdvertID
            // 
            this.tbAdvertID.Location = new System.Drawing.Point(68, 6);
            this.tbAdvertID.MaxLength = 2;
            this.tbAdvertID.Name = "tbAdvertID";
            this.tbAdvertID.Size = new System.Drawing.Size(25, 20);
            this.tbAdvertID.TabIndex = 0;
            this.tbAdvertID.Text = "00";
            this.tbAdvertID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbAdvertID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // frmAdvertEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(345, 252);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.tbAdvertID);
            this.Controls.Add(this.dgvAdvert);
            this.Controls.Add(this.btDeleteAdvert);
            this.Controls.Add(this.btAddAdvert);
            this.Controls.Add(this.tbAdvert);
            this.Controls.Add(this.cmbAdvertFont);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(351, 284);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(351, 284);
            this.Name = "frmAdvertEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmAdvertEdit";
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdvert)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.DataGridView dgvAdvert;
        private System.Windows.Forms.Button btDeleteAdvert;
        private System.Windows.Forms.Button btAddAdvert;
        private System.Windows.Forms.TextBox tbAdvert;
        private System.Windows.Forms.ComboBox cmbAdvertFont;
        private System.Windows.Forms.DataGridViewTextBoxColumn ingredientFontDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ingredientTextDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox tbAdvertID;
    }
}
