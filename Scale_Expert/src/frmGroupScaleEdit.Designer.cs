namespace Scale_Expert
{
    partial class frmGroupScaleEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblGroupScaleID;
        private System.Windows.Forms.TextBox tbGroupScaleID;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblScaleType;
        private System.Windows.Forms.ComboBox cmbScaleType;
        private System.Windows.Forms.Label lblCodePage;
        private System.Windows.Forms.ComboBox cmbCodePage;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.CheckBox cbDownload;
        private System.Windows.Forms.Label lblGroupPLU;
        private System.Windows.Forms.CheckedListBox clbGroupPLU;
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
            this.lblGroupScaleID = new System.Windows.Forms.Label();
            this.tbGroupScaleID = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblScaleType = new System.Windows.Forms.Label();
            this.cmbScaleType = new System.Windows.Forms.ComboBox();
            this.lblCodePage = new System.Windows.Forms.Label();
            this.cmbCodePage = new System.Windows.Forms.ComboBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.cbDownload = new System.Windows.Forms.CheckBox();
            this.lblGroupPLU = new System.Windows.Forms.Label();
            this.clbGroupPLU = new System.Windows.Forms.CheckedListBox();
            this.btSave = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblGroupScaleID
            // 
            this.lblGroupScaleID.AutoSize = true;
            this.lblGroupScaleID.Location = new System.Drawing.Point(12, 15);
            this.lblGroupScaleID.Name = "lblGroupScaleID";
            this.lblGroupScaleID.TabIndex = 0;
            this.lblGroupScaleID.Text = "Номер";
            // 
            // tbGroupScaleID
            // 
            this.tbGroupScaleID.Location = new System.Drawing.Point(130, 12);
            this.tbGroupScaleID.Name = "tbGroupScaleID";
            this.tbGroupScaleID.Size = new System.Drawing.Size(60, 20);
            this.tbGroupScaleID.TabIndex = 1;
            this.tbGroupScaleID.MaxLength = 9;
            this.tbGroupScaleID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbGroupScaleID_KeyPress);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 41);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 2;
            this.lblName.Text = "Название";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(130, 38);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(270, 20);
            this.tbName.TabIndex = 3;
            // 
            // lblScaleType
            // 
            this.lblScaleType.AutoSize = true;
            this.lblScaleType.Location = new System.Drawing.Point(12, 67);
            this.lblScaleType.Name = "lblScaleType";
            this.lblScaleType.TabIndex = 4;
            this.lblScaleType.Text = "Тип весов";
            // 
            // cmbScaleType
            // 
            this.cmbScaleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScaleType.FormattingEnabled = true;
            this.cmbScaleType.Location = new System.Drawing.Point(130, 64);
            this.cmbScaleType.Name = "cmbScaleType";
            this.cmbScaleType.Size = new System.Drawing.Size(270, 21);
            this.cmbScaleType.TabIndex = 5;
            // 
            // lblCodePage
            // 
            this.lblCodePage.AutoSize = true;
            this.lblCodePage.Location = new System.Drawing.Point(12, 93);
            this.lblCodePage.Name = "lblCodePage";
            this.lblCodePage.TabIndex = 6;
            this.lblCodePage.Text = "Кодировка";
            // 
            // cmbCodePage
            // 
            this.cmbCodePage.FormattingEnabled = true;
            this.cmbCodePage.Location = new System.Drawing.Point(130, 90);
            this.cmbCodePage.Name = "cmbCodePage";
            this.cmbCodePage.Size = new System.Drawing.Size(270, 21);
            this.cmbCodePage.TabIndex = 7;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 119);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 8;
            this.lblDescription.Text = "Описание";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(130, 116);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(270, 20);
            this.tbDescription.TabIndex = 9;
            // 
            // cbDownload
            // 
            this.cbDownload.AutoSize = true;
            this.cbDownload.Location = new System.Drawing.Point(130, 142);
            this.cbDownload.Name = "cbDownload";
            this.cbDownload.TabIndex = 10;
            this.cbDownload.Text = "Загружать";
            this.cbDownload.UseVisualStyleBackColor = true;
            // 
            // lblGroupPLU
            // 
            this.lblGroupPLU.AutoSize = true;
            this.lblGroupPLU.Location = new System.Drawing.Point(12, 168);
            this.lblGroupPLU.Name = "lblGroupPLU";
            this.lblGroupPLU.TabIndex = 11;
            this.lblGroupPLU.Text = "Группы товаров";
            // 
            // clbGroupPLU
            // 
            this.clbGroupPLU.CheckOnClick = true;
            this.clbGroupPLU.FormattingEnabled = true;
            this.clbGroupPLU.Location = new System.Drawing.Point(12, 186);
            this.clbGroupPLU.Name = "clbGroupPLU";
            this.clbGroupPLU.Size = new System.Drawing.Size(388, 199);
            this.clbGroupPLU.TabIndex = 12;
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(244, 396);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(75, 23);
            this.btSave.TabIndex = 13;
            this.btSave.Text = "Сохранить";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(325, 396);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 23);
            this.btClose.TabIndex = 14;
            this.btClose.Text = "Закрыть";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // frmGroupScaleEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 431);
            this.Controls.Add(this.lblGroupScaleID);
            this.Controls.Add(this.tbGroupScaleID);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lblScaleType);
            this.Controls.Add(this.cmbScaleType);
            this.Controls.Add(this.lblCodePage);
            this.Controls.Add(this.cmbCodePage);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.cbDownload);
            this.Controls.Add(this.lblGroupPLU);
            this.Controls.Add(this.clbGroupPLU);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGroupScaleEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Группа весов";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
