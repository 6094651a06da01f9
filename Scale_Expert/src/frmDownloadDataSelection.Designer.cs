namespace Scale_Expert
{
	partial class frmDownloadDataSelection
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDownloadDataSelection));
            this.cbPLU = new System.Windows.Forms.CheckBox();
            this.cbText = new System.Windows.Forms.CheckBox();
            this.cbIngredient = new System.Windows.Forms.CheckBox();
            this.cbMessage = new System.Windows.Forms.CheckBox();
            this.cbShop = new System.Windows.Forms.CheckBox();
            this.cbAdvert = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.cbClerk = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.btCancel = new System.Windows.Forms.Button();
            this.btDownload = new System.Windows.Forms.Button();
            this.gbPLU = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbGroupPLU = new System.Windows.Forms.ComboBox();
            this.tGROUPPLUBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.scaleDataSet = new ScaleExpertCommon.Data.ScaleDataSet();
            this.t_GROUPPLUTableAdapter = new ScaleExpertCommon.Data.ScaleDataSetTableAdapters.T_GROUPPLUTableAdapter();
            this.cbLabel = new System.Windows.Forms.CheckBox();
            this.gbPLU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tGROUPPLUBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // cbPLU
            // 
            this.cbPLU.AutoSize = true;
            this.cbPLU.Location = new System.Drawing.Point(6, 19);
            this.cbPLU.Name = "cbPLU";
            this.cbPLU.Size = new System.Drawing.Size(65, 17);
            this.cbPLU.TabIndex = 0;
            this.cbPLU.Text = "Товары";
            this.cbPLU.UseVisualStyleBackColor = true;
            this.cbPLU.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cbText
            // 
            this.cbText.AutoSize = true;
            this.cbText.Location = new System.Drawing.Point(12, 244);
            this.cbText.Name = "cbText";
            this.cbText.Size = new System.Drawing.Size(64, 17);
            this.cbText.TabIndex = 1;
            this.cbText.Text = "Тексты";
            this.cbText.UseVisualStyleBackColor = true;
            this.cbText.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cbIngredient
            // 
            this.cbIngredient.AutoSize = true;
            this.cbIngredient.Location = new System.Drawing.Point(12, 129);
            this.cbIngredient.Name = "cbIngredient";
            this.cbIngredient.Size = new System.Drawing.Size(94, 17);
            this.cbIngredient.TabIndex = 2;
            this.cbIngredient.Text = "Ингредиенты";
            this.cbIngredient.UseVisualStyleBackColor = true;
            this.cbIngredient.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cbMessage
            // 
            this.cbMessage.AutoSize = true;
            this.cbMessage.Location = new System.Drawing.Point(12, 152);
            this.cbMessage.Name = "cbMessage";
            this.cbMessage.Size = new System.Drawing.Size(155, 17);
            this.cbMessage.TabIndex = 3;
            this.cbMessage.Text = "Специальные сообщения";
            this.cbMessage.UseVisualStyleBackColor = true;
            this.cbMessage.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cbShop
            // 
            this.cbShop.AutoSize = true;
            this.cbShop.Location = new System.Drawing.Point(12, 221);
            this.cbShop.Name = "cbShop";
            this.cbShop.Size = new System.Drawing.Size(78, 17);
            this.cbShop.TabIndex = 4;
            this.cbShop.Text = "Магазины";
            this.cbShop.UseVisualStyleBackColor = true;
            this.cbShop.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cbAdvert
            // 
            this.cbAdvert.AutoSize = true;
            this.cbAdvert.Location = new System.Drawing.Point(12, 267);
            this.cbAdvert.Name = "cbAdvert";
            this.cbAdvert.Size = new System.Drawing.Size(71, 17);
            this.cbAdvert.TabIndex = 5;
            this.cbAdvert.Text = "Реклама";
            this.cbAdvert.UseVisualStyleBackColor = true;
            this.cbAdvert.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Enabled = false;
            this.checkBox6.Location = new System.Drawing.Point(12, 175);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(105, 17);
            this.checkBox6.TabIndex = 6;
            this.checkBox6.Text = "Производители";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Enabled = false;
            this.checkBox7.Location = new System.Drawing.Point(12, 290);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(76, 17);
            this.checkBox7.TabIndex = 7;
            this.checkBox7.Text = "Логотипы";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cbClerk
            // 
            this.cbClerk.AutoSize = true;
            this.cbClerk.Location = new System.Drawing.Point(12, 198);
            this.cbClerk.Name = "cbClerk";
            this.cbClerk.Size = new System.Drawing.Size(78, 17);
            this.cbClerk.TabIndex = 8;
            this.cbClerk.Text = "Продавцы";
            this.cbClerk.UseVisualStyleBackColor = true;
            this.cbClerk.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Enabled = false;
            this.checkBox9.Location = new System.Drawing.Point(12, 313);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(74, 17);
            this.checkBox9.TabIndex = 9;
            this.checkBox9.Text = "Картинки";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Enabled = false;
            this.checkBox10.Location = new System.Drawing.Point(12, 336);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(57, 17);
            this.checkBox10.TabIndex = 10;
            this.checkBox10.Text = "Видео";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Enabled = false;
            this.checkBox11.Location = new System.Drawing.Point(12, 359);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(97, 17);
            this.checkBox11.TabIndex = 11;
            this.checkBox11.Text = "Веб-страницы";
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox11.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Enabled = false;
            this.checkBox12.Location = new System.Drawing.Point(12, 382);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(57, 17);
            this.checkBox12.TabIndex = 12;
            this.checkBox12.Text = "Лотки";
            this.checkBox12.UseVisualStyleBackColor = true;
            this.checkBox12.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Enabled = false;
            this.checkBox13.Location = new System.Drawing.Point(12, 405);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(117, 17);
            this.checkBox13.TabIndex = 13;
            this.checkBox13.Text = "Строки прокрутки";
            this.checkBox13.UseVisualStyleBackColor = true;
            this.checkBox13.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(209, 436);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 15;
            this.btCancel.Text = "Отмена";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btDownload
            // 
            this.btDownload.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btDownload.Enabled = false;
            this.btDownload.Location = new System.Drawing.Point(73, 436);
            this.btDownload.Name = "btDownload";
            this.btDownload.Size = new System.Drawing.Size(75, 23);
            this.btDownload.TabIndex = 14;
            this.btDownload.Text = "Выгрузить";
            this.btDownload.UseVisualStyleBackColor = true;
            this.btDownload.Click += new System.EventHandler(this.btDownload_Click);
            // 
            // gbPLU
            // 
            this.gbPLU.Controls.Add(this.label1);
            this.gbPLU.Controls.Add(this.cmbGroupPLU);
            this.gbPLU.Controls.Add(this.cbPLU);
            this.gbPLU.Location = new System.Drawing.Point(12, 12);
            this.gbPLU.Name = "gbPLU";
            this.gbPLU.Size = new System.Drawing.Size(329, 76);
            this.gbPLU.TabIndex = 16;
            this.gbPLU.TabStop = false;
            this.gbPLU.Text = "Товары";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(101, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(153, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Загружать в группу товаров:";
            // 
            // cmbGroupPLU
            // 
            this.cmbGroupPLU.DataSource = this.tGROUPPLUBindingSource;
            this.cmbGroupPLU.DisplayMember = "NAME";
            this.cmbGroupPLU.FormattingEnabled = true;
            this.cmbGroupPLU.Location = new System.Drawing.Point(104, 36);
            this.cmbGroupPLU.Name = "cmbGroupPLU";
            this.cmbGroupPLU.Size = new System.Drawing.Size(219, 21);
            this.cmbGroupPLU.TabIndex = 1;
            this.cmbGroupPLU.ValueMember = "NUM";
            // 
            // tGROUPPLUBindingSource
            // 
            this.tGROUPPLUBindingSource.DataMember = "T_GROUPPLU";
            this.tGROUPPLUBindingSource.DataSource = this.scaleDataSet;
            // 
            // scaleDataSet
            // 
            this.scaleDataSet.DataSetName = "ScaleDataSet";
            this.scaleDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // t_GROUPPLUTableAdapter
            // 
            this.t_GROUPPLUTableAdapter.ClearBeforeFill = true;
            // 
            // cbLabel
            // 
            this.cbLabel.AutoSize = true;
            this.cbLabel.Location = new System.Drawing.Point(12, 106);
            this.cbLabel.Name = "cbLabel";
            this.cbLabel.Size = new System.Drawing.Size(73, 17);
            this.cbLabel.TabIndex = 17;
            this.cbLabel.Text = "Этикетки";
            this.cbLabel.UseVisualStyleBackColor = true;
            this.cbLabel.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // frmDownloadDataSelection
            // 
            this.AcceptButton = this.btDownload;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(353, 471);
            this.Controls.Add(this.cbLabel);
            this.Controls.Add(this.gbPLU);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btDownload);
            this.Controls.Add(this.checkBox13);
            this.Controls.Add(this.checkBox12);
            this.Controls.Add(this.checkBox11);
            this.Controls.Add(this.checkBox10);
            this.Controls.Add(this.checkBox9);
            this.Controls.Add(this.cbClerk);
            this.Controls.Add(this.checkBox7);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.cbAdvert);
            this.Controls.Add(this.cbShop);
            this.Controls.Add(this.cbMessage);
            this.Controls.Add(this.cbIngredient);
            this.Controls.Add(this.cbText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDownloadDataSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Выгрузка данных из весов";
            this.Load += new System.EventHandler(this.frmDownloadDataSelection_Load);
            this.gbPLU.ResumeLayout(false);
            this.gbPLU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tGROUPPLUBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
