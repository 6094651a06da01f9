namespace Scale_Expert
{
    partial class frmScalePropertyExEditSM700
    {
        /// <summary>
        /// Обязательная переменная конструктора.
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_tbLabelFormat = new System.Windows.Forms.Label();
            this.tbLabelFormat = new System.Windows.Forms.TextBox();
            this.cbConvertBarcodeFormat = new System.Windows.Forms.CheckBox();
            this.tbCodePageNumber = new System.Windows.Forms.TextBox();
            this.lbl_tbCodePageNumber = new System.Windows.Forms.Label();
            this.cmbSpec609 = new System.Windows.Forms.ComboBox();
            this.lbl_cmbSpec609 = new System.Windows.Forms.Label();
            this.tbPortNumber = new System.Windows.Forms.TextBox();
            this.lbl_tbPortNumber = new System.Windows.Forms.Label();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.lbl_tbUserName = new System.Windows.Forms.Label();
            this.lbl_tbPassword = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(226, 204);
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(90, 204);
            // 
            // lbl_tbLabelFormat
            // 
            this.lbl_tbLabelFormat.AutoSize = true;
            this.lbl_tbLabelFormat.Location = new System.Drawing.Point(8, 15);
            this.lbl_tbLabelFormat.Name = "lbl_tbLabelFormat";
            this.lbl_tbLabelFormat.Size = new System.Drawing.Size(66, 13);
            this.lbl_tbLabelFormat.TabIndex = 8;
            this.lbl_tbLabelFormat.Text = "Этикетка 1:";
            // 
            // tbLabelFormat
            // 
            this.tbLabelFormat.Location = new System.Drawing.Point(134, 12);
            this.tbLabelFormat.MaxLength = 4;
            this.tbLabelFormat.Name = "tbLabelFormat";
            this.tbLabelFormat.Size = new System.Drawing.Size(31, 20);
            this.tbLabelFormat.TabIndex = 9;
            this.toolTip.SetToolTip(this.tbLabelFormat, "Этикетка с указанным номером будет использоваться для всех товаров, загружаемых в" +
        " весы");
            this.tbLabelFormat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumericTB_KeyDown);
            // 
            // cbConvertBarcodeFormat
            // 
            this.cbConvertBarcodeFormat.AutoSize = true;
            this.cbConvertBarcodeFormat.Checked = true;
            this.cbConvertBarcodeFormat.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbConvertBarcodeFormat.Location = new System.Drawing.Point(134, 169);
            this.cbConvertBarcodeFormat.Name = "cbConvertBarcodeFormat";
            this.cbConvertBarcodeFormat.Size = new System.Drawing.Size(208, 17);
            this.cbConvertBarcodeFormat.TabIndex = 10;
            this.cbConvertBarcodeFormat.Text = "Конвертировать формат штрихкода";
            this.toolTip.SetToolTip(this.cbConvertBarcodeFormat, "Отметьте, если используется универсальный формат штрихкода");
            this.cbConvertBarcodeFormat.UseVisualStyleBackColor = true;
            // 
            // tbCodePageNumber
            // 
            this.tbCodePageNumber.Location = new System.Drawing.Point(134, 38);
            this.tbCodePageNumber.MaxLength = 4;
            this.tbCodePageNumber.Name = "tbCodePageNumber";
            this.tbCodePageNumber.Size = new System.Drawing.Size(31, 20);
            this.tbCodePageNumber.TabIndex = 15;
            this.toolTip.SetToolTip(this.tbCodePageNumber, "Используется для задания кодировки конкретным весам");
            this.tbCodePageNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumericTB_KeyDown);
            // 
            // lbl_tbCodePageNumber
            // 
            this.lbl_tbCodePageNumber.AutoSize = true;
            this.lbl_tbCodePageNumber.Location = new System.Drawing.Point(8, 41);
            this.lbl_tbCodePageNumber.Name = "lbl_tbCodePageNumber";
            this.lbl_tbCodePageNumber.Size = new System.Drawing.Size(101, 13);
            this.lbl_tbCodePageNumber.TabIndex = 14;
            this.lbl_tbCodePageNumber.Text = "Номер кодировки:";
            // 
            // cmbSpec609
            // 
            this.cmbSpec609.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpec609.FormattingEnabled = true;
            this.cmbSpec609.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cmbSpec609.Location = new System.Drawing.Point(134, 142);
            this.cmbSpec609.Name = "cmbSpec609";
            this.cmbSpec609.Size = new System.Drawing.Size(48, 21);
            this.cmbSpec609.TabIndex = 16;
            // 
            // lbl_cmbSpec609
            // 
            this.lbl_cmbSpec609.AutoSize = true;
            this.lbl_cmbSpec609.Location = new System.Drawing.Point(8, 137);
            this.lbl_cmbSpec609.Name = "lbl_cmbSpec609";
            this.lbl_cmbSpec609.Size = new System.Drawing.Size(120, 26);
            this.lbl_cmbSpec609.TabIndex = 17;
            this.lbl_cmbSpec609.Text = "Кол-во знаков\r\nпосле запятой в цене:";
            // 
            // tbPortNumber
            // 
            this.tbPortNumber.Location = new System.Drawing.Point(134, 64);
            this.tbPortNumber.MaxLength = 5;
            this.tbPortNumber.Name = "tbPortNumber";
            this.tbPortNumber.Size = new System.Drawing.Size(37, 20);
            this.tbPortNumber.TabIndex = 19;
            this.toolTip.SetToolTip(this.tbPortNumber, "Используетсся для обращения к весам по указанному порту");
            this.tbPortNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumericTB_KeyDown);
            // 
            // lbl_tbPortNumber
            // 
            this.lbl_tbPortNumber.AutoSize = true;
            this.lbl_tbPortNumber.Location = new System.Drawing.Point(8, 67);
            this.lbl_tbPortNumber.Name = "lbl_tbPortNumber";
            this.lbl_tbPortNumber.Size = new System.Drawing.Size(76, 13);
            this.lbl_tbPortNumber.TabIndex = 18;
            this.lbl_tbPortNumber.Text = "Номер порта:";
            // 
            // tbUserName
            // 
            this.tbUserName.Location = new System.Drawing.Point(134, 90);
            this.tbUserName.MaxLength = 20;
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(130, 20);
            this.tbUserName.TabIndex = 21;
            this.toolTip.SetToolTip(this.tbUserName, "Имя пользователя FTP-сервера весов");
            // 
            // lbl_tbUserName
            // 
            this.lbl_tbUserName.AutoSize = true;
            this.lbl_tbUserName.Location = new System.Drawing.Point(8, 93);
            this.lbl_tbUserName.Name = "lbl_tbUserName";
            this.lbl_tbUserName.Size = new System.Drawing.Size(106, 13);
            this.lbl_tbUserName.TabIndex = 20;
            this.lbl_tbUserName.Text = "Имя пользователя:";
            // 
            // lbl_tbPassword
            // 
            this.lbl_tbPassword.AutoSize = true;
            this.lbl_tbPassword.Location = new System.Drawing.Point(8, 119);
            this.lbl_tbPassword.Name = "lbl_tbPassword";
            this.lbl_tbPassword.Size = new System.Drawing.Size(48, 13);
            this.lbl_tbPassword.TabIndex = 22;
            this.lbl_tbPassword.Text = "Пароль:";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(134, 116);
            this.tbPassword.MaxLength = 20;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(130, 20);
            this.tbPassword.TabIndex = 23;
            this.toolTip.SetToolTip(this.tbPassword, "Пароль пользователя FTP-сервера весов");
            // 
            // frmScalePropertyExEditSM700
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(393, 239);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.lbl_tbPassword);
            this.Controls.Add(this.tbUserName);
            this.Controls.Add(this.lbl_tbUserName);
            this.Controls.Add(this.tbPortNumber);
            this.Controls.Add(this.lbl_tbPortNumber);
            this.Controls.Add(this.lbl_cmbSpec609);
            this.Controls.Add(this.cmbSpec609);
            this.Controls.Add(this.tbCodePageNumber);
            this.Controls.Add(this.lbl_tbCodePageNumber);
            this.Controls.Add(this.cbConvertBarcodeFormat);
            this.Controls.Add(this.tbLabelFormat);
            this.Controls.Add(this.lbl_tbLabelFormat);
            this.Name = "frmScalePropertyExEditSM700";
            this.Text = "Редактирование PropertyEx";
            this.Controls.SetChildIndex(this.lbl_tbLabelFormat, 0);
            this.Controls.SetChildIndex(this.tbLabelFormat, 0);
            this.Controls.SetChildIndex(this.btSave, 0);
            this.Controls.SetChildIndex(this.btClose, 0);
            this.Controls.SetChildIndex(this.cbConvertBarcodeFormat, 0);
            this.Controls.SetChildIndex(this.lbl_tbCodePageNumber, 0);
            this.Controls.SetChildIndex(this.tbCodePageNumber, 0);
            this.Controls.SetChildIndex(this.cmbSpec609, 0);
            this.Controls.SetChildIndex(this.lbl_cmbSpec609, 0);
            this.Controls.SetChildIndex(this.lbl_tbPortNumber, 0);
            this.Controls.SetChildIndex(this.tbPortNumber, 0);
            this.Controls.SetChildIndex(this.lbl_tbUserName, 0);
            this.Controls.SetChildIndex(this.tbUserName, 0);
            this.Controls.SetChildIndex(this.lbl_tbPassword, 0);
            this.Controls.SetChildIndex(this.tbPassword, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_tbLabelFormat;
        private System.Windows.Forms.TextBox tbLabelFormat;
        private System.Windows.Forms.CheckBox cbConvertBarcodeFormat;
        private System.Windows.Forms.TextBox tbCodePageNumber;
        private System.Windows.Forms.Label lbl_tbCodePageNumber;
        private System.Windows.Forms.ComboBox cmbSpec609;
        private System.Windows.Forms.Label lbl_cmbSpec609;
        private System.Windows.Forms.TextBox tbPortNumber;
        private System.Windows.Forms.Label lbl_tbPortNumber;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.Label lbl_tbUserName;
        private System.Windows.Forms.Label lbl_tbPassword;
        private System.Windows.Forms.TextBox tbPassword;
    }
}
