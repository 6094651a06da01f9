namespace Scale_Expert
{
    partial class frmGS_MessageEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvSpecMessage;
        private System.Windows.Forms.DataGridViewTextBoxColumn FontColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TextColumn;
        private System.Windows.Forms.CheckBox cbDownload;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btClose;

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
            this.dgvSpecMessage = new System.Windows.Forms.DataGridView();
            this.FontColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbDownload = new System.Windows.Forms.CheckBox();
            this.btSave = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSpecMessage
            // 
            this.dgvSpecMessage.AllowUserToAddRows = false;
            this.dgvSpecMessage.AllowUserToDeleteRows = false;
            this.dgvSpecMessage.AllowUserToResizeRows = false;
            this.dgvSpecMessage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSpecMessage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FontColumn,
            this.TextColumn});
            this.dgvSpecMessage.Location = new System.Drawing.Point(12, 12);
            this.dgvSpecMessage.Name = "dgvSpecMessage";
            this.dgvSpecMessage.RowHeadersVisible = false;
            this.dgvSpecMessage.Size = new System.Drawing.Size(388, 180);
            this.dgvSpecMessage.TabIndex = 0;
            // 
            // FontColumn
            // 
            this.FontColumn.HeaderText = "Шрифт";
            this.FontColumn.Name = "FontColumn";
            this.FontColumn.Width = 60;
            // 
            // TextColumn
            // 
            this.TextColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TextColumn.HeaderText = "Текст";
            this.TextColumn.Name = "TextColumn";
            this.TextColumn.ReadOnly = true;
            // 
            // cbDownload
            // 
            this.cbDownload.AutoSize = true;
            this.cbDownload.Location = new System.Drawing.Point(12, 202);
            this.cbDownload.Name = "cbDownload";
            this.cbDownload.TabIndex = 1;
            this.cbDownload.Text = "Загружать";
            this.cbDownload.UseVisualStyleBackColor = true;
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(244, 226);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(75, 23);
            this.btSave.TabIndex = 2;
            this.btSave.Text = "Сохранить";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(325, 226);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 23);
            this.btClose.TabIndex = 3;
            this.btClose.Text = "Закрыть";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // frmGS_MessageEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 261);
            this.Controls.Add(this.dgvSpecMessage);
            this.Controls.Add(this.cbDownload);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGS_MessageEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Спец. сообщение группы весов";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecMessage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
