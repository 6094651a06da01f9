using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Scale_Expert
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]public partial class frmIngredientEdit : Form
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.DataGridView dgvIngredient;
		private System.Windows.Forms.Button btDeleteIngredient;
		private Button btAddIngredient;
		private TextBox tbIngredient;
		private ComboBox cmbIngredientFont;
		private DataGridViewTextBoxColumn ingredientFontDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn ingredientTextDataGridViewTextBoxColumn;
        private Label label44;
        private TextBox tbIngredientID;

        //Required by the Windows Form Designer
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIngredientEdit));
            this.btClose = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.dgvIngredient = new System.Windows.Forms.DataGridView();
            this.ingredientFontDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ingredientTextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btDeleteIngredient = new System.Windows.Forms.Button();
            this.btAddIngredient = new System.Windows.Forms.Button();
            this.tbIngredient = new System.Windows.Forms.TextBox();
            this.cmbIngredientFont = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tbIngredientID = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIngredient)).BeginInit();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(198, 217);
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
            // dgvIngredient
            // 
            this.dgvIngredient.AllowUserToAddRows = false;
            this.dgvIngredient.AllowUserToDeleteRows = false;
            this.dgvIngredient.AllowUserToResizeColumns = false;
            this.dgvIngredient.AllowUserToResizeRows = false;
            this.dgvIngredient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIngredient.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ingredientFontDataGridViewTextBoxColumn,
            this.ingredientTextDataGridViewTextBoxColumn});
            this.dgvIngredient.Location = new System.Drawing.Point(12, 58);
            this.dgvIngredient.Name = "dgvIngredient";
            this.dgvIngredient.ReadOnly = true;
            this.dgvIngredient.RowHeadersVisible = false;
            this.dgvIngredient.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIngredient.Size = new System.Drawing.Size(321, 144);
            this.dgvIngredient.TabIndex = 33;
            this.dgvIngredient.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIngredient_RowEnter);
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
            this.ingredientTextDataGridViewTextBoxColumn.HeaderText = "Строки ингредиентов";
            this.ingredientTextDataGridViewTextBoxColumn.Name = "ingredientTextDataGridViewTextBoxColumn";
            this.ingredientTextDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // btDeleteIngredient
            // 
            this.btDeleteIngredient.Image = global::Scale_Expert.Properties.Resources.delete2;
            this.btDeleteIngredient.Location = new System.Drawing.Point(310, 30);
            this.btDeleteIngredient.Name = "btDeleteIngredient";
            this.btDeleteIngredient.Size = new System.Drawing.Size(23, 23);
            this.btDeleteIngredient.TabIndex = 4;
            this.btDeleteIngredient.UseVisualStyleBackColor = true;
            this.btDeleteIngredient.Click += new System.EventHandler(this.btDeleteIngredient_Click);
            // 
            // btAddIngredient
            // 
            this.btAddIngredient.Image = global::Scale_Expert.Properties.Resources.add2;
            this.btAddIngredient.Location = new System.Drawing.Point(281, 30);
            this.btAddIngredient.Name = "btAddIngredient";
            this.btAddIngredient.Size = new System.Drawing.Size(23, 23);
            this.btAddIngredient.TabIndex = 3;
            this.btAddIngredient.UseVisualStyleBackColor = true;
            this.btAddIngredient.Click += new System.EventHandler(this.btAddIngredient_Click);
            // 
            // tbIngredient
            // 
            this.tbIngredient.Location = new System.Drawing.Point(68, 32);
            this.tbIngredient.MaxLength = 1545;
            this.tbIngredient.Name = "tbIngredient";
            this.tbIngredient.Size = new System.Drawing.Size(205, 20);
            this.tbIngredient.TabIndex = 1;
            this.tbIngredient.Text = "[Новый ингридиент]";
            this.tbIngredient.Enter += new System.EventHandler(this.tbIngredient_Enter);
            // 
            // cmbIngredientFont
            // 
            this.cmbIngredientFont.FormattingEnabled = true;
            this.cmbIngredientFont.Items.AddRange(new object[] {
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
            this.cmbIngredientFont.Location = new System.Drawing.Point(12, 32);
            this.cmbIngredientFont.Name = "cmbIngredientFont";
            this.cmbIngredientFont.Size = new System.Drawing.Size(50, 21);
            this.cmbIngredientFont.TabIndex = 2;
            this.cmbIngredientFont.Text = "8";
            this.cmbIngredientFont.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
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
            // tbIngredientID
            // 
            this.tbIngredientID.Location = new System.Drawing.Point(68, 6);
            this.tbIngredientID.MaxLength = 2;
            this.tbIngredientID.Name = "tbIngredientID";
            this.tbIngredientID.Size = new System.Drawing.Size(25, 20);
            this.tbIngredientID.TabIndex = 0;
            this.tbIngredientID.Text = "00";
            this.tbIngredientID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbIngredientID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // frmIngredientEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(345, 252);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.tbIngredientID);
            this.Controls.Add(this.dgvIngredient);
            this.Controls.Add(this.btDeleteIngredient);
            this.Controls.Add(this.btAddIngredient);
            this.Controls.Add(this.tbIngredient);
            this.Controls.Add(this.cmbIngredientFont);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(351, 249);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(351, 284);
            this.Name = "frmIngredientEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmIngredientEdit";
            ((System.ComponentModel.ISupportInitialize)(this.dgvIngredient)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
