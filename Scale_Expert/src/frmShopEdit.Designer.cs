namespace Scale_Expert
{
    partial class frmShopEdit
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShopEdit));
            this.btClose = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.dgvShop = new System.Windows.Forms.DataGridView();
            this.ingredientFontDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ingredientTextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btDeleteShop = new System.Windows.Forms.Button();
            this.btAddShop = new System.Windows.Forms.Button();
            this.tbShop = new System.Windows.Forms.TextBox();
            this.cmbShopFont = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tbShopID = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShop)).BeginInit();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(198, 215);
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
            this.btSave.Location = new System.Drawing.Point(69, 215);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(75, 23);
            this.btSave.TabIndex = 5;
            this.btSave.Text = "Сохранить";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // dgvShop
            // 
            this.dgvShop.AllowUserToAddRows = false;
            this.dgvShop.AllowUserToDeleteRows = false;
            this.dgvShop.AllowUserToResizeColumns = false;
            this.dgvShop.AllowUserToResizeRows = false;
            this.dgvShop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShop.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ingredientFontDataGridViewTextBoxColumn,
            this.ingredientTextDataGridViewTextBoxColumn});
            this.dgvShop.Location = new System.Drawing.Point(12, 65);
            this.dgvShop.Name = "dgvShop";
            this.dgvShop.ReadOnly = true;
            this.dgvShop.RowHeadersVisible = false;
            this.dgvShop.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShop.Size = new System.Drawing.Size(321, 144);
            this.dgvShop.TabIndex = 33;
            this.dgvShop.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvShop_RowEnter);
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
            this.ingredientTextDataGridViewTextBoxColumn.HeaderText = "Строки магазинов";
            this.ingredientTextDataGridViewTextBoxColumn.Name = "ingredientTextDataGridViewTextBoxColumn";
            this.ingredientTextDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // btDeleteShop
            // 
            this.btDeleteShop.Image = global::Scale_Expert.Properties.Resources.delete2;
            this.btDeleteShop.Location = new System.Drawing.Point(310, 36);
            this.btDeleteShop.Name = "btDeleteShop";
            this.btDeleteShop.Size = new System.Drawing.Size(23, 23);
            this.btDeleteShop.TabIndex = 4;
            this.btDeleteShop.UseVisualStyleBackColor = true;
            this.btDeleteShop.Click += new System.EventHandler(this.btDeleteShop_Click);
            // 
            // btAddShop
            // 
            this.btAddShop.Image = global::Scale_Expert.Properties.Resources.add2;
            this.btAddShop.Location = new System.Drawing.Point(281, 36);
            this.btAddShop.Name = "btAddShop";
            this.btAddShop.Size = new System.Drawing.Size(23, 23);
            this.btAddShop.TabIndex = 3;
            this.btAddShop.UseVisualStyleBackColor = true;
            this.btAddShop.Click += new System.EventHandler(this.btAddShop_Click);
            // 
            // tbShop
            // 
            this.tbShop.Location = new System.Drawing.Point(68, 38);
            this.tbShop.MaxLength = 1545;
            this.tbShop.Name = "tbShop";
            this.tbShop.Size = new System.Drawing.Size(207, 20);
            this.tbShop.TabIndex = 1;
            this.tbShop.Text = "[Новая строка]";
            this.tbShop.Enter += new System.EventHandler(this.tbShop_Enter);
            // 
            // cmbShopFont
            // 
            this.cmbShopFont.FormattingEnabled = true;
            this.cmbShopFont.Items.AddRange(new object[] {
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
            this.cmbShopFont.Location = new System.Drawing.Point(12, 38);
            this.cmbShopFont.Name = "cmbShopFont";
            this.cmbShopFont.Size = new System.Drawing.Size(50, 21);
            this.cmbShopFont.TabIndex = 2;
            this.cmbShopFont.Text = "8";
            this.cmbShopFont.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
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
            // tbShopID
            // 
            this.tbShopID.Location = new System.Drawing.Point(68, 6);
            this.tbShopID.MaxLength = 2;
            this.tbShopID.Name = "tbShopID";
            this.tbShopID.Size = new System.Drawing.Size(25, 20);
            this.tbShopID.TabIndex = 0;
            this.tbShopID.Text = "00";
            this.tbShopID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbShopID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // frmShopEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(345, 252);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.tbShopID);
            this.Controls.Add(this.dgvShop);
            this.Controls.Add(this.btDeleteShop);
            this.Controls.Add(this.btAddShop);
            this.Controls.Add(this.tbShop);
            this.Controls.Add(this.cmbShopFont);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(351, 284);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(351, 284);
            this.Name = "frmShopEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmShopEdit";
            ((System.ComponentModel.ISupportInitialize)(this.dgvShop)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.DataGridView dgvShop;
        private System.Windows.Forms.Button btDeleteShop;
        private System.Windows.Forms.Button btAddShop;
        private System.Windows.Forms.TextBox tbShop;
        private System.Windows.Forms.ComboBox cmbShopFont;
        private System.Windows.Forms.DataGridViewTextBoxColumn ingredientFontDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ingredientTextDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox tbShopID;
    }
}
