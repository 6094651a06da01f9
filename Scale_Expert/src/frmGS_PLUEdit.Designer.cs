namespace Scale_Expert
{
    partial class frmGS_PLUEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblLabel1;
        private System.Windows.Forms.TextBox tbLabel1;
        private System.Windows.Forms.Label lblLabel2;
        private System.Windows.Forms.TextBox tbLabel2;
        private System.Windows.Forms.Label lblBarcodeFormat;
        private System.Windows.Forms.TextBox tbBarcodeFormat;
        private System.Windows.Forms.Label lblIngredient;
        private System.Windows.Forms.ComboBox cmbIngredient;
        private System.Windows.Forms.Label lblSpecMessage;
        private System.Windows.Forms.ComboBox cmbSpecMessage;
        private System.Windows.Forms.Label lblPlace;
        private System.Windows.Forms.ComboBox cmbPlace;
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
            this.lblLabel1 = new System.Windows.Forms.Label();
            this.tbLabel1 = new System.Windows.Forms.TextBox();
            this.lblLabel2 = new System.Windows.Forms.Label();
            this.tbLabel2 = new System.Windows.Forms.TextBox();
            this.lblBarcodeFormat = new System.Windows.Forms.Label();
            this.tbBarcodeFormat = new System.Windows.Forms.TextBox();
            this.lblIngredient = new System.Windows.Forms.Label();
            this.cmbIngredient = new System.Windows.Forms.ComboBox();
            this.lblSpecMessage = new System.Windows.Forms.Label();
            this.cmbSpecMessage = new System.Windows.Forms.ComboBox();
            this.lblPlace = new System.Windows.Forms.Label();
            this.cmbPlace = new System.Windows.Forms.ComboBox();
            this.cbDownload = new System.Windows.Forms.CheckBox();
            this.btSave = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLabel1
            // 
            this.lblLabel1.AutoSize = true;
            this.lblLabel1.Location = new System.Drawing.Point(12, 15);
            this.lblLabel1.Name = "lblLabel1";
            this.lblLabel1.TabIndex = 0;
            this.lblLabel1.Text = "Формат этикетки 1";
            // 
            // tbLabel1
            // 
            this.tbLabel1.Location = new System.Drawing.Point(160, 12);
            this.tbLabel1.Name = "tbLabel1";
            this.tbLabel1.Size = new System.Drawing.Size(60, 20);
            this.tbLabel1.TabIndex = 1;
            this.tbLabel1.MaxLength = 5;
            this.tbLabel1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNumber_KeyPress);
            // 
            // lblLabel2
            // 
            this.lblLabel2.AutoSize = true;
            this.lblLabel2.Location = new System.Drawing.Point(12, 41);
            this.lblLabel2.Name = "lblLabel2";
            this.lblLabel2.TabIndex = 2;
            this.lblLabel2.Text = "Формат этикетки 2";
            // 
            // tbLabel2
            // 
            this.tbLabel2.Location = new System.Drawing.Point(160, 38);
            this.tbLabel2.Name = "tbLabel2";
            this.tbLabel2.Size = new System.Drawing.Size(60, 20);
            this.tbLabel2.TabIndex = 3;
            this.tbLabel2.MaxLength = 5;
            this.tbLabel2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNumber_KeyPress);
            // 
            // lblBarcodeFormat
            // 
            this.lblBarcodeFormat.AutoSize = true;
            this.lblBarcodeFormat.Location = new System.Drawing.Point(12, 67);
            this.lblBarcodeFormat.Name = "lblBarcodeFormat";
            this.lblBarcodeFormat.TabIndex = 4;
            this.lblBarcodeFormat.Text = "Формат штрихкода";
            // 
            // tbBarcodeFormat
            // 
            this.tbBarcodeFormat.Location = new System.Drawing.Point(160, 64);
            this.tbBarcodeFormat.Name = "tbBarcodeFormat";
            this.tbBarcodeFormat.Size = new System.Drawing.Size(60, 20);
            this.tbBarcodeFormat.TabIndex = 5;
            this.tbBarcodeFormat.MaxLength = 5;
            this.tbBarcodeFormat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNumber_KeyPress);
            // 
            // lblIngredient
            // 
            this.lblIngredient.AutoSize = true;
            this.lblIngredient.Location = new System.Drawing.Point(12, 93);
            this.lblIngredient.Name = "lblIngredient";
            this.lblIngredient.TabIndex = 6;
            this.lblIngredient.Text = "Состав";
            // 
            // cmbIngredient
            // 
            this.cmbIngredient.FormattingEnabled = true;
            this.cmbIngredient.Location = new System.Drawing.Point(160, 90);
            this.cmbIngredient.Name = "cmbIngredient";
            this.cmbIngredient.Size = new System.Drawing.Size(240, 21);
            this.cmbIngredient.TabIndex = 7;
            // 
            // lblSpecMessage
            // 
            this.lblSpecMessage.AutoSize = true;
            this.lblSpecMessage.Location = new System.Drawing.Point(12, 119);
            this.lblSpecMessage.Name = "lblSpecMessage";
            this.lblSpecMessage.TabIndex = 8;
            this.lblSpecMessage.Text = "Спец. сообщение";
            // 
            // cmbSpecMessage
            // 
            this.cmbSpecMessage.FormattingEnabled = true;
            this.cmbSpecMessage.Location = new System.Drawing.Point(160, 116);
            this.cmbSpecMessage.Name = "cmbSpecMessage";
            this.cmbSpecMessage.Size = new System.Drawing.Size(240, 21);
            this.cmbSpecMessage.TabIndex = 9;
            // 
            // lblPlace
            // 
            this.lblPlace.AutoSize = true;
            this.lblPlace.Location = new System.Drawing.Point(12, 145);
            this.lblPlace.Name = "lblPlace";
            this.lblPlace.TabIndex = 10;
            this.lblPlace.Text = "Производитель";
            // 
            // cmbPlace
            // 
            this.cmbPlace.FormattingEnabled = true;
            this.cmbPlace.Location = new System.Drawing.Point(160, 142);
            this.cmbPlace.Name = "cmbPlace";
            this.cmbPlace.Size = new System.Drawing.Size(240, 21);
            this.cmbPlace.TabIndex = 11;
            // 
            // cbDownload
            // 
            this.cbDownload.AutoSize = true;
            this.cbDownload.Location = new System.Drawing.Point(160, 168);
            this.cbDownload.Name = "cbDownload";
            this.cbDownload.TabIndex = 12;
            this.cbDownload.Text = "Загружать";
            this.cbDownload.UseVisualStyleBackColor = true;
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(244, 196);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(75, 23);
            this.btSave.TabIndex = 13;
            this.btSave.Text = "Сохранить";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(325, 196);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 23);
            this.btClose.TabIndex = 14;
            this.btClose.Text = "Закрыть";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // frmGS_PLUEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 231);
            this.Controls.Add(this.lblLabel1);
            this.Controls.Add(this.tbLabel1);
            this.Controls.Add(this.lblLabel2);
            this.Controls.Add(this.tbLabel2);
            this.Controls.Add(this.lblBarcodeFormat);
            this.Controls.Add(this.tbBarcodeFormat);
            this.Controls.Add(this.lblIngredient);
            this.Controls.Add(this.cmbIngredient);
            this.Controls.Add(this.lblSpecMessage);
            this.Controls.Add(this.cmbSpecMessage);
            this.Controls.Add(this.lblPlace);
            this.Controls.Add(this.cmbPlace);
            this.Controls.Add(this.cbDownload);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGS_PLUEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Товар группы весов";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
