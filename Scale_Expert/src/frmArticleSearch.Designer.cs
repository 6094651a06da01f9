namespace Scale_Expert
{
    partial class frmArticleSearch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox tbFilter;
        private System.Windows.Forms.Label lbFilter;
        private System.Windows.Forms.ComboBox cbFilter;
        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbFilter = new System.Windows.Forms.TextBox();
            this.lbFilter = new System.Windows.Forms.Label();
            this.cbFilter = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tPLUBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tGROUPPLUBindingSource)).BeginInit();
            this.panelArticles1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btArticleGroupDelete
            // 
            this.btArticleGroupDelete.Enabled = false;
            this.btArticleGroupDelete.Visible = false;
            // 
            // btArticleGroupEdit
            // 
            this.btArticleGroupEdit.Enabled = false;
            this.btArticleGroupEdit.Visible = false;
            // 
            // btArticleGroupAdd
            // 
            this.btArticleGroupAdd.Enabled = false;
            toolTipImportant.SetToolTip(this.btArticleGroupAdd, "Не забудте назначить права доступа для новой группы товаров в справочнике пользовате" +
        "лей");
            this.btArticleGroupAdd.Visible = false;
            // 
            // panelArticles2
            // 
            this.panelArticles2.Dock = System.Windows.Forms.DockStyle.None;
            this.panelArticles2.Enabled = false;
            this.panelArticles2.Size = new System.Drawing.Size(1, 1);
            this.panelArticles2.Visible = false;
            // 
            // panelArticles1
            // 
            this.panelArticles1.Controls.Add(this.cbFilter);
            this.panelArticles1.Controls.Add(this.lbFilter);
            this.panelArticles1.Controls.Add(this.tbFilter);
            this.panelArticles1.Controls.SetChildIndex(this.tbFilter, 0);
            this.panelArticles1.Controls.SetChildIndex(this.lbFilter, 0);
            this.panelArticles1.Controls.SetChildIndex(this.cbFilter, 0);
            this.panelArticles1.Controls.SetChildIndex(this.panelArticles2, 0);
            // 
            // tbFilter
            // 
            this.tbFilter.Location = new System.Drawing.Point(66, 16);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Size = new System.Drawing.Size(142, 20);
            this.tbFilter.TabIndex = 3;
            this.tbFilter.TextChanged += new System.EventHandler(this.tbFilter_TextChanged);
            // 
            // lbFilter
            // 
            this.lbFilter.AutoSize = true;
            this.lbFilter.Location = new System.Drawing.Point(13, 16);
            this.lbFilter.Name = "lbFilter";
            this.lbFilter.Size = new System.Drawing.Size(47, 13);
            this.lbFilter.TabIndex = 5;
            this.lbFilter.Text = "Фильтр";
            // 
            // cbFilter
            // 
            this.cbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilter.FormattingEnabled = true;
            this.cbFilter.Location = new System.Drawing.Point(215, 14);
            this.cbFilter.Name = "cbFilter";
            this.cbFilter.Size = new System.Drawing.Size(143, 21);
            this.cbFilter.TabIndex = 6;
            this.cbFilter.SelectedIndexChanged += new System.EventHandler(this.cbFilter_SelectedIndexChanged);
            // 
            // frmArticleSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(782, 366);
            this.Name = "frmArticleSearch";
            this.Text = "Поиск товаров";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tPLUBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tGROUPPLUBindingSource)).EndInit();
            this.panelArticles1.ResumeLayout(false);
            this.panelArticles1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
