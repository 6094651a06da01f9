namespace Scale_Expert
{
    partial class frmTextEdit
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
            this.btClose = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.dgvText = new System.Windows.Forms.DataGridView();
            this.fontDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btDeleteText = new System.Windows.Forms.Button();
            this.btAddText = new System.Windows.Forms.Button();
            this.tbText = new System.Windows.Forms.TextBox();
            this.cmbTextFont = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tbTextID = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvText)).BeginInit();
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
            // dgvText
            // 
            this.dgvText.AllowUserToAddRows = false;
            this.dgvText.AllowUserToDeleteRows = false;
            this.dgvText.AllowUserToResizeColumns = false;
            this.dgvText.AllowUserToResizeRows = false;
            this.dgvText.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvText.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fontDataGridViewTextBoxColumn,
            this.textDataGridViewTextBoxColumn});
            this.dgvText.Location = new System.Drawing.Point(12, 65);
            this.dgvText.Name = "dgvText";
            this.dgvText.ReadOnly = true;
            this.dgvText.RowHeadersVisible = false;
            this.dgvText.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvText.Size = new System.Drawing.Size(321, 144);
            this.dgvText.TabIndex = 33;
            this.dgvText.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvText_RowEnter);
            // 
            // fontDataGridViewTextBoxColumn
            // 
            this.fontDataGridViewTextBoxColumn.HeaderText = "Шрифт";
            this.fontDataGridViewTextBoxColumn.Name = "fontDataGridViewTextBoxColumn";
            this.fontDataGridViewTextBoxColumn.ReadOnly = true;
            this.fontDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fontDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.fontDataGridViewTextBoxColumn.Width = 50;
            // 
            // textDataGridViewTextBoxColumn
            // 
            this.textDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textDataGridViewTextBoxColumn.HeaderText = "Строки текста";
            this.textDataGridViewTextBoxColumn.Name = "textDataGridViewTextBoxColumn";
            this.textDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // btDeleteText
            // 
            this.btDeleteText.Image = global::Scale_Expert.Properties.Resources.delete2;
            this.btDeleteText.Location = new System.Drawing.Point(310, 36);
            this.btDeleteText.Name = "btDeleteText";
            this.btDeleteText.Size = new System.Drawing.Size(23, 23);
            this.btDeleteText.TabIndex = 4;
            this.btDeleteText.UseVisualStyleBackColor = true;
            this.btDeleteText.Click += new System.EventHandler(this.btDeleteText_Click);
            // 
            // btAddText
            // 
            this.btAddText.Image = global::Scale_Expert.Properties.Resources.add2;
            this.btAddText.Location = new System.Drawing.Point(281, 36);
            this.btAddText.Name = "btAddText";
            this.btAddText.Size = new System.Drawing.Size(23, 23);
            this.btAddText.TabIndex = 3;
            this.btAddText.UseVisualStyleBackColor = true;
            this.btAddText.Click += new System.EventHandler(this.btAddText_Click);
            // 
            // tbText
            // 
            this.tbText.Location = new System.Drawing.Point(68, 38);
            this.tbText.MaxLength = 206;
            this.tbText.Name = "tbText";
            this.tbText.Size = new System.Drawing.Size(207, 20);
            this.tbText.TabIndex = 1;
            this.tbText.Text = "[Новая строка]";
            this.tbText.Enter += new System.EventHandler(this.tbText_Enter);
            // 
            // cmbTextFont
            // 
            this.cmbTextFont.FormattingEnabled = true;
            this.cmbTextFont.Items.AddRange(new object[] {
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
            this.cmbTextFont.Location = new System.Drawing.Point(12, 38);
            this.cmbTextFont.Name = "cmbTextFont";
            this.cmbTextFont.Size = new System.Drawing.Size(50, 21);
            this.cmbTextFont.TabIndex = 2;
            this.cmbTextFont.Text = "8";
            this.cmbTextFont.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTextID_KeyDown);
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
            // tbTextID
            // 
            this.tbTextID.Location = new System.Drawing.Point(68, 6);
            this.tbTextID.MaxLength = 2;
            this.tbTextID.Name = "tbTextID";
            this.tbTextID.Size = new System.Drawing.Size(25, 20);
            this.tbTextID.TabIndex = 0;
            this.tbTextID.Text = "00";
            this.tbTextID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbTextID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTextID_KeyDown);
            // 
            // frmTextEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(345, 252);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.tbTextID);
            this.Controls.Add(this.dgvText);
            this.Controls.Add(this.btDeleteText);
            this.Controls.Add(this.btAddText);
            this.Controls.Add(this.tbText);
            this.Controls.Add(this.cmbTextFont);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(351, 284);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(351, 284);
            this.Name = "frmTextEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmTextEdit";
            ((System.ComponentModel.ISupportInitialize)(this.dgvText)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.DataGridView dgvText;
        private System.Windows.Forms.Button btDeleteText;
        private System.Windows.Forms.Button btAddText;
        private System.Windows.Forms.TextBox tbText;
        private System.Windows.Forms.ComboBox cmbTextFont;
        private System.Windows.Forms.DataGridViewTextBoxColumn fontDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn textDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox tbTextID;
    }
}
