namespace Scale_Expert
{
    partial class frmUserEdit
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbLogin = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbRole = new System.Windows.Forms.ComboBox();
            this.cbFromLDAP = new System.Windows.Forms.CheckBox();
            this.gbDomain = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbDomain = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbDN = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbDomainLogin = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbDomainPassword = new System.Windows.Forms.TextBox();
            this.tbFind = new System.Windows.Forms.TextBox();
            this.btFind = new System.Windows.Forms.Button();
            this.lbFound = new System.Windows.Forms.ListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.clbGroupScale = new System.Windows.Forms.CheckedListBox();
            this.label10 = new System.Windows.Forms.Label();
            this.clbGroupPLU = new System.Windows.Forms.CheckedListBox();
            this.btSave = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.gbDomain.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Логин:";
            // 
            // tbLogin
            // 
            this.tbLogin.Location = new System.Drawing.Point(100, 12);
            this.tbLogin.MaxLength = 100;
            this.tbLogin.Name = "tbLogin";
            this.tbLogin.Size = new System.Drawing.Size(170, 20);
            this.tbLogin.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Имя:";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(100, 38);
            this.tbName.MaxLength = 255;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(170, 20);
            this.tbName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Пароль:";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(100, 64);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(170, 20);
            this.tbPassword.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "Роль:";
            // 
            // cmbRole
            // 
            this.cmbRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRole.FormattingEnabled = true;
            this.cmbRole.Location = new System.Drawing.Point(100, 90);
            this.cmbRole.Name = "cmbRole";
            this.cmbRole.Size = new System.Drawing.Size(170, 21);
            this.cmbRole.TabIndex = 3;
            // 
            // cbFromLDAP
            // 
            this.cbFromLDAP.AutoSize = true;
            this.cbFromLDAP.Location = new System.Drawing.Point(12, 119);
            this.cbFromLDAP.Name = "cbFromLDAP";
            this.cbFromLDAP.Size = new System.Drawing.Size(134, 17);
            this.cbFromLDAP.TabIndex = 4;
            this.cbFromLDAP.Text = "Пользователь домена";
            this.cbFromLDAP.UseVisualStyleBackColor = true;
            this.cbFromLDAP.CheckedChanged += new System.EventHandler(this.cbFromLDAP_CheckedChanged);
            // 
            // gbDomain
            // 
            this.gbDomain.Controls.Add(this.label5);
            this.gbDomain.Controls.Add(this.cmbDomain);
            this.gbDomain.Controls.Add(this.label6);
            this.gbDomain.Controls.Add(this.tbDN);
            this.gbDomain.Controls.Add(this.label7);
            this.gbDomain.Controls.Add(this.tbDomainLogin);
            this.gbDomain.Controls.Add(this.label8);
            this.gbDomain.Controls.Add(this.tbDomainPassword);
            this.gbDomain.Controls.Add(this.tbFind);
            this.gbDomain.Controls.Add(this.btFind);
            this.gbDomain.Controls.Add(this.lbFound);
            this.gbDomain.Location = new System.Drawing.Point(12, 142);
            this.gbDomain.Name = "gbDomain";
            this.gbDomain.Size = new System.Drawing.Size(258, 281);
            this.gbDomain.TabIndex = 5;
            this.gbDomain.TabStop = false;
            this.gbDomain.Text = "Домен";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Домен:";
            // 
            // cmbDomain
            // 
            this.cmbDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDomain.FormattingEnabled = true;
            this.cmbDomain.Location = new System.Drawing.Point(90, 19);
            this.cmbDomain.Name = "cmbDomain";
            this.cmbDomain.Size = new System.Drawing.Size(162, 21);
            this.cmbDomain.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "DN:";
            // 
            // tbDN
            // 
            this.tbDN.Location = new System.Drawing.Point(90, 45);
            this.tbDN.MaxLength = 1024;
            this.tbDN.Name = "tbDN";
            this.tbDN.Size = new System.Drawing.Size(162, 20);
            this.tbDN.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Логин в домене:";
            // 
            // tbDomainLogin
            // 
            this.tbDomainLogin.Location = new System.Drawing.Point(90, 71);
            this.tbDomainLogin.Name = "tbDomainLogin";
            this.tbDomainLogin.Size = new System.Drawing.Size(162, 20);
            this.tbDomainLogin.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 100);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Пароль:";
            // 
            // tbDomainPassword
            // 
            this.tbDomainPassword.Location = new System.Drawing.Point(90, 97);
            this.tbDomainPassword.Name = "tbDomainPassword";
            this.tbDomainPassword.PasswordChar = '*';
            this.tbDomainPassword.Size = new System.Drawing.Size(162, 20);
            this.tbDomainPassword.TabIndex = 3;
            // 
            // tbFind
            // 
            this.tbFind.Location = new System.Drawing.Point(6, 124);
            this.tbFind.Name = "tbFind";
            this.tbFind.Size = new System.Drawing.Size(165, 20);
            this.tbFind.TabIndex = 4;
            // 
            // btFind
            // 
            this.btFind.Location = new System.Drawing.Point(177, 122);
            this.btFind.Name = "btFind";
            this.btFind.Size = new System.Drawing.Size(75, 23);
            this.btFind.TabIndex = 5;
            this.btFind.Text = "Найти";
            this.btFind.UseVisualStyleBackColor = true;
            this.btFind.Click += new System.EventHandler(this.btFind_Click);
            // 
            // lbFound
            // 
            this.lbFound.FormattingEnabled = true;
            this.lbFound.Location = new System.Drawing.Point(6, 151);
            this.lbFound.Name = "lbFound";
            this.lbFound.Size = new System.Drawing.Size(246, 121);
            this.lbFound.TabIndex = 6;
            this.lbFound.SelectedIndexChanged += new System.EventHandler(this.lbFound_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(286, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "Группы весов:";
            // 
            // clbGroupScale
            // 
            this.clbGroupScale.CheckOnClick = true;
            this.clbGroupScale.FormattingEnabled = true;
            this.clbGroupScale.Location = new System.Drawing.Point(286, 31);
            this.clbGroupScale.Name = "clbGroupScale";
            this.clbGroupScale.Size = new System.Drawing.Size(282, 184);
            this.clbGroupScale.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(286, 224);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(93, 13);
            this.label10.TabIndex = 25;
            this.label10.Text = "Группы товаров:";
            // 
            // clbGroupPLU
            // 
            this.clbGroupPLU.CheckOnClick = true;
            this.clbGroupPLU.FormattingEnabled = true;
            this.clbGroupPLU.Location = new System.Drawing.Point(286, 240);
            this.clbGroupPLU.Name = "clbGroupPLU";
            this.clbGroupPLU.Size = new System.Drawing.Size(282, 184);
            this.clbGroupPLU.TabIndex = 7;
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(390, 435);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(75, 23);
            this.btSave.TabIndex = 8;
            this.btSave.Text = "Сохранить";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btClose
            // 
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(493, 435);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 23);
            this.btClose.TabIndex = 9;
            this.btClose.Text = "Закрыть";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // frmUserEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(580, 470);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbLogin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbRole);
            this.Controls.Add(this.cbFromLDAP);
            this.Controls.Add(this.gbDomain);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.clbGroupScale);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.clbGroupPLU);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmUserEdit";
            this.gbDomain.ResumeLayout(false);
            this.gbDomain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbLogin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbRole;
        private System.Windows.Forms.CheckBox cbFromLDAP;
        private System.Windows.Forms.GroupBox gbDomain;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbDomain;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbDN;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbDomainLogin;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbDomainPassword;
        private System.Windows.Forms.TextBox tbFind;
        private System.Windows.Forms.Button btFind;
        private System.Windows.Forms.ListBox lbFound;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckedListBox clbGroupScale;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckedListBox clbGroupPLU;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btClose;
    }
}
