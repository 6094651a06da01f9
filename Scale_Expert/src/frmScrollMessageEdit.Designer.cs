using System.Windows.Forms;

namespace Scale_Expert
{
	partial class frmScrollMessageEdit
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScrollMessageEdit));
			this.btClose = new System.Windows.Forms.Button();
			this.btSave = new System.Windows.Forms.Button();
			this.dgvScrollMessage = new System.Windows.Forms.DataGridView();
			this.ingredientFontDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ingredientTextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btDeleteScrollMessage = new System.Windows.Forms.Button();
			this.btAddScrollMessage = new System.Windows.Forms.Button();
			this.tbScrollMessage = new System.Windows.Forms.TextBox();
			this.cmbScrollMessageFont = new System.Windows.Forms.ComboBox();
			this.label44 = new System.Windows.Forms.Label();
			this.tbScrollMessageID = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.dgvScrollMessage)).BeginInit();
			this.SuspendLayout();
			// 
			// btClose
			// 
			this.btClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Location = new System.Drawing.Point(200, 217);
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
			// dgvScrollMessage
			// 
			this.dgvScrollMessage.AllowUserToAddRows = false;
			this.dgvScrollMessage.AllowUserToDeleteRows = false;
			this.dgvScrollMessage.AllowUserToResizeColumns = false;
			this.dgvScrollMessage.AllowUserToResizeRows = false;
			this.dgvScrollMessage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvScrollMessage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ingredientFontDataGridViewTextBoxColumn,
            this.ingredientTextDataGridViewTextBoxColumn});
			this.dgvScrollMessage.Location = new System.Drawing.Point(12, 58);
			this.dgvScrollMessage.Name = "dgvScrollMessage";
			this.dgvScrollMessage.ReadOnly = true;
			this.dgvScrollMessage.RowHeadersVisible = false;
			this.dgvScrollMessage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvScrollMessage.Size = new System.Drawing.Size(321, 144);
			this.dgvScrollMessage.TabIndex = 33;
			this.dgvScrollMessage.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvScrollMessage_RowEnter);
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
			this.ingredientTextDataGridViewTextBoxColumn.HeaderText = "Строки строк прокрутки";
			this.ingredientTextDataGridViewTextBoxColumn.Name = "ingredientTextDataGridViewTextBoxColumn";
			this.ingredientTextDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// btDeleteScrollMessage
			// 
			this.btDeleteScrollMessage.Image = global::Scale_Expert.Properties.Resources.delete2;
			this.btDeleteScrollMessage.Location = new System.Drawing.Point(310, 30);
			this.btDeleteScrollMessage.Name = "btDeleteScrollMessage";
			this.btDeleteScrollMessage.Size = new System.Drawing.Size(23, 23);
			this.btDeleteScrollMessage.TabIndex = 4;
			this.btDeleteScrollMessage.UseVisualStyleBackColor = true;
			this.btDeleteScrollMessage.Click += new System.EventHandler(this.btDeleteScrollMessage_Click);
			// 
			// btAddScrollMessage
			// 
			this.btAddScrollMessage.Image = global::Scale_Expert.Properties.Resources.add2;
			this.btAddScrollMessage.Location = new System.Drawing.Point(281, 30);
			this.btAddScrollMessage.Name = "btAddScrollMessage";
			this.btAddScrollMessage.Size = new System.Drawing.Size(23, 23);
			this.btAddScrollMessage.TabIndex = 3;
			this.btAddScrollMessage.UseVisualStyleBackColor = true;
			this.btAddScrollMessage.Click += new System.EventHandler(this.btAddScrollMessage_Click);
			// 
			// tbScrollMessage
			// 
			this.tbScrollMessage.Location = new System.Drawing.Point(68, 32);
			this.tbScrollMessage.MaxLength = 1545;
			this.tbScrollMessage.Name = "tbScrollMessage";
			this.tbScrollMessage.Size = new System.Drawing.Size(207, 20);
			this.tbScrollMessage.TabIndex = 1;
			this.tbScrollMessage.Text = "[Новая строка прокрутки]";
			this.tbScrollMessage.Enter += new System.EventHandler(this.tbScrollMessage_Enter);
			// 
			// cmbScrollMessageFont
			// 
			this.cmbScrollMessageFont.FormattingEnabled = true;
			this.cmbScrollMessageFont.Items.AddRange(new object[] {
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
			this.cmbScrollMessageFont.Location = new System.Drawing.Point(12, 32);
			this.cmbScrollMessageFont.Name = "cmbScrollMessageFont";
			this.cmbScrollMessageFont.Size = new System.Drawing.Size(50, 21);
			this.cmbScrollMessageFont.TabIndex = 2;
			this.cmbScrollMessageFont.Text = "8";
			this.cmbScrollMessageFont.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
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
			// tbScrollMessageID
			// 
			this.tbScrollMessageID.Location = new System.Drawing.Point(68, 6);
			this.tbScrollMessageID.MaxLength = 2;
			this.tbScrollMessageID.Name = "tbScrollMessageID";
			this.tbScrollMessageID.Size = new System.Drawing.Size(25, 20);
			this.tbScrollMessageID.TabIndex = 0;
			this.tbScrollMessageID.Text = "00";
			this.tbScrollMessageID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbScrollMessageID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
			// 
			// frmScrollMessageEdit
			// 
			this.AcceptButton = this.btSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(345, 252);
			this.Controls.Add(this.label44);
			this.Controls.Add(this.tbScrollMessageID);
			this.Controls.Add(this.dgvScrollMessage);
			this.Controls.Add(this.btDeleteScrollMessage);
			this.Controls.Add(this.btAddScrollMessage);
			this.Controls.Add(this.tbScrollMessage);
			this.Controls.Add(this.cmbScrollMessageFont);
			this.Controls.Add(this.btClose);
			this.Controls.Add(this.btSave);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(351, 284);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(351, 284);
			this.Name = "frmScrollMessageEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "frmScrollMessageEdit";
			((System.ComponentModel.ISupportInitialize)(this.dgvScrollMessage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.DataGridView dgvScrollMessage;
		private System.Windows.Forms.Button btDeleteScrollMessage;
		private System.Windows.Forms.Button btAddScrollMessage;
		private System.Windows.Forms.TextBox tbScrollMessage;
		private System.Windows.Forms.ComboBox cmbScrollMessageFont;
		private System.Windows.Forms.DataGridViewTextBoxColumn ingredientFontDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn ingredientTextDataGridViewTextBoxColumn;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.TextBox tbScrollMessageID;
	}
}
