namespace Scale_Expert {
    partial class frmMessageEdit {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.DataGridView dgvSpecMessage;
        private System.Windows.Forms.Button btDeleteSpecMessage;
        private System.Windows.Forms.Button btAddSpecMessage;
        private System.Windows.Forms.TextBox tbSpecMessage;
        private System.Windows.Forms.ComboBox cmbSpecMessageFont;
        private System.Windows.Forms.DataGridViewTextBoxColumn specMessageFontDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn specMessageTextDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox tbMessageID;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmMessageEdit ) );
            this.btClose = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.dgvSpecMessage = new System.Windows.Forms.DataGridView();
            this.specMessageFontDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specMessageTextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btDeleteSpecMessage = new System.Windows.Forms.Button();
            this.btAddSpecMessage = new System.Windows.Forms.Button();
            this.tbSpecMessage = new System.Windows.Forms.TextBox();
            this.cmbSpecMessageFont = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tbMessageID = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point( 198, 217 );
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size( 75, 23 );
            this.btClose.TabIndex = 6;
            this.btClose.Text = "Закрыть";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler( this.btClose_Click );
            // 
            // btSave
            // 
            this.btSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btSave.Location = new System.Drawing.Point( 68, 217 );
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size( 75, 23 );
            this.btSave.TabIndex = 5;
            this.btSave.Text = "Сохранить";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler( this.btSave_Click );
            // 
            // dgvSpecMessage
            // 
            this.dgvSpecMessage.AllowUserToAddRows = false;
            this.dgvSpecMessage.AllowUserToDeleteRows = false;
            this.dgvSpecMessage.AllowUserToResizeColumns = false;
            this.dgvSpecMessage.AllowUserToResizeRows = false;
            this.dgvSpecMessage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSpecMessage.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.specMessageFontDataGridViewTextBoxColumn,
            this.specMessageTextDataGridViewTextBoxColumn} );
            this.dgvSpecMessage.Location = new System.Drawing.Point( 12, 58 );
            this.dgvSpecMessage.Name = "dgvSpecMessage";
            this.dgvSpecMessage.ReadOnly = true;
            this.dgvSpecMessage.RowHeadersVisible = false;
            this.dgvSpecMessage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSpecMessage.Size = new System.Drawing.Size( 321, 144 );
            this.dgvSpecMessage.TabIndex = 33;
            this.dgvSpecMessage.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler( this.dgvSpecMessage_RowEnter );
            // 
            // specMessageFontDataGridViewTextBoxColumn
            // 
            this.specMessageFontDataGridViewTextBoxColumn.HeaderText = "Шрифт";
            this.specMessageFontDataGridViewTextBoxColumn.Name = "specMessageFontDataGridViewTextBoxColumn";
            this.specMessageFontDataGridViewTextBoxColumn.ReadOnly = true;
            this.specMessageFontDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.specMessageFontDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.specMessageFontDataGridViewTextBoxColumn.Width = 50;
            // 
            // specMessageTextDataGridViewTextBoxColumn
            // 
            this.specMessageTextDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.specMessageTextDataGridViewTextBoxColumn.HeaderText = "Строки спец. сообщений";
            this.specMessageTextDataGridViewTextBoxColumn.Name = "specMessageTextDataGridViewTextBoxColumn";
            this.specMessageTextDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // btDeleteSpecMessage
            // 
            this.btDeleteSpecMessage.Image = global::Scale_Expert.Properties.Resources.delete2;
            this.btDeleteSpecMessage.Location = new System.Drawing.Point( 310, 30 );
            this.btDeleteSpecMessage.Name = "btDeleteSpecMessage";
            this.btDeleteSpecMessage.Size = new System.Drawing.Size( 23, 23 );
            this.btDeleteSpecMessage.TabIndex = 4;
            this.btDeleteSpecMessage.UseVisualStyleBackColor = true;
            this.btDeleteSpecMessage.Click += new System.EventHandler( this.btDeleteSpecMessage_Click );
            // 
            // btAddSpecMessage
            // 
            this.btAddSpecMessage.Image = global::Scale_Expert.Properties.Resources.add2;
            this.btAddSpecMessage.Location = new System.Drawing.Point( 281, 30 );
            this.btAddSpecMessage.Name = "btAddSpecMessage";
            this.btAddSpecMessage.Size = new System.Drawing.Size( 23, 23 );
            this.btAddSpecMessage.TabIndex = 3;
            this.btAddSpecMessage.UseVisualStyleBackColor = true;
            this.btAddSpecMessage.Click += new System.EventHandler( this.btAddSpecMessage_Click );
            // 
            // tbSpecMessage
            // 
            this.tbSpecMessage.Location = new System.Drawing.Point( 68, 32 );
            this.tbSpecMessage.MaxLength = 1545;
            this.tbSpecMessage.Name = "tbSpecMessage";
            this.tbSpecMessage.Size = new System.Drawing.Size( 205, 20 );
            this.tbSpecMessage.TabIndex = 1;
            this.tbSpecMessage.Text = "[Новое спец. сообщение]";
            this.tbSpecMessage.Enter += new System.EventHandler( this.tbSpecMessage_Enter );
            // 
            // cmbSpecMessageFont
            // 
            this.cmbSpecMessageFont.FormattingEnabled = true;
            this.cmbSpecMessageFont.Items.AddRange( new object[] {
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
            "72"} );
            this.cmbSpecMessageFont.Location = new System.Drawing.Point( 12, 32 );
            this.cmbSpecMessageFont.Name = "cmbSpecMessageFont";
            this.cmbSpecMessageFont.Size = new System.Drawing.Size( 50, 21 );
            this.cmbSpecMessageFont.TabIndex = 2;
            this.cmbSpecMessageFont.Text = "8";
            this.cmbSpecMessageFont.KeyDown += new System.Windows.Forms.KeyEventHandler( this.tbEAN_KeyDown );
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 204 ) ) );
            this.label44.Location = new System.Drawing.Point( 12, 9 );
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size( 46, 13 );
            this.label44.TabIndex = 37;
            this.label44.Text = "Номер";
            // 
            // tbMessageID
            // 
            this.tbMessageID.Location = new System.Drawing.Point( 68, 6 );
            this.tbMessageID.MaxLength = 2;
            this.tbMessageID.Name = "tbMessageID";
            this.tbMessageID.Size = new System.Drawing.Size( 25, 20 );
            this.tbMessageID.TabIndex = 0;
            this.tbMessageID.Text = "00";
            this.tbMessageID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMessageID.KeyDown += new System.Windows.Forms.KeyEventHandler( this.tbEAN_KeyDown );
            // 
            // frmMessageEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size( 345, 252 );
            this.Controls.Add( this.label44 );
            this.Controls.Add( this.tbMessageID );
            this.Controls.Add( this.dgvSpecMessage );
            this.Controls.Add( this.btDeleteSpecMessage );
            this.Controls.Add( this.btAddSpecMessage );
            this.Controls.Add( this.tbSpecMessage );
            this.Controls.Add( this.cmbSpecMessageFont );
            this.Controls.Add( this.btClose );
            this.Controls.Add( this.btSave );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ( ( System.Drawing.Icon )( resources.GetObject( "$this.Icon" ) ) );
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size( 351, 284 );
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size( 351, 284 );
            this.Name = "frmMessageEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmMessageEdit";
            ( ( System.ComponentModel.ISupportInitialize )( this.dgvSpecMessage ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
        #endregion
    }
}
