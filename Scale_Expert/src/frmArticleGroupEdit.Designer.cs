namespace Scale_Expert
{
    partial class frmArticleGroupEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArticleGroupEdit));
            this.btClose = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.cmbParentID = new System.Windows.Forms.ComboBox();
            this.tGROUPPLUBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.scaleDataSet = new ScaleExpertCommon.Data.ScaleDataSet();
            this.label3 = new System.Windows.Forms.Label();
            this.tbFullName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmbDef_ImageKey = new System.Windows.Forms.ComboBox();
            this.tIMAGEKEYBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btSelectColor = new System.Windows.Forms.Button();
            this.btClearColor = new System.Windows.Forms.Button();
            this.tvGroupScale = new System.Windows.Forms.TreeView();
            this.imageListGroupPLU = new System.Windows.Forms.ImageList(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbGroupPLUID = new System.Windows.Forms.TextBox();
            this.pbPreview = new System.Windows.Forms.PictureBox();
            this.label35 = new System.Windows.Forms.Label();
            this.pnlColor = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tGROUPPLUBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIMAGEKEYBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
            this.pnlColor.SuspendLayout();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(224, 360);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 23);
            this.btClose.TabIndex = 4;
            this.btClose.Text = "Закрыть";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btSave
            // 
            this.btSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btSave.Location = new System.Drawing.Point(75, 360);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(75, 23);
            this.btSave.TabIndex = 3;
            this.btSave.Text = "Сохранить";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // cmbParentID
            // 
            this.cmbParentID.DataSource = this.tGROUPPLUBindingSource;
            this.cmbParentID.DisplayMember = "NAME";
            this.cmbParentID.Enabled = false;
            this.cmbParentID.FormattingEnabled = true;
            this.cmbParentID.Location = new System.Drawing.Point(111, 301);
            this.cmbParentID.Name = "cmbParentID";
            this.cmbParentID.Size = new System.Drawing.Size(262, 21);
            this.cmbParentID.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cmbParentID, "Чтобы сделать группу товаров базовой, очистите строку");
            this.cmbParentID.ValueMember = "NUM";
            this.cmbParentID.Visible = false;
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            this.label3.Location = new System.Drawing.Point(16, 304);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Родитель";
            this.label3.Visible = false;
            // 
            // tbFullName
            // 
            this.tbFullName.Location = new System.Drawing.Point(107, 33);
            this.tbFullName.MaxLength = 32;
            this.tbFullName.Name = "tbFullName";
            this.tbFullName.Size = new System.Drawing.Size(262, 20);
            this.tbFullName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Название";
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Подсказка";
            // 
            // cmbDef_ImageKey
            // 
            this.cmbDef_ImageKey.DataSource = this.tIMAGEKEYBindingSource;
            this.cmbDef_ImageKey.DisplayMember = "NAME";
            this.cmbDef_ImageKey.FormattingEnabled = true;
            this.cmbDef_ImageKey.Location = new System.Drawing.Point(107, 59);
            this.cmbDef_ImageKey.Name = "cmbDef_ImageKey";
            this.cmbDef_ImageKey.Size = new System.Drawing.Size(262, 21);
            this.cmbDef_ImageKey.TabIndex = 17;
            this.toolTip1.SetToolTip(this.cmbDef_ImageKey, "Чтобы удалить ссылку на картинку очистите строку.");
            this.cmbDef_ImageKey.ValueMember = "NUM";
            this.cmbDef_ImageKey.SelectedIndexChanged += new System.EventHandler(this.cmbDef_ImageKey_SelectedIndexChanged);
            this.cmbDef_ImageKey.Enter += new System.EventHandler(this.cmbDef_ImageKey_Enter);
            // 
            // tIMAGEKEYBindingSource
            // 
            this.tIMAGEKEYBindingSource.DataMember = "T_IMAGE";
            this.tIMAGEKEYBindingSource.DataSource = this.scaleDataSet;
            // 
            // btSelectColor
            // 
            this.btSelectColor.Image = global::Scale_Expert.Properties.Resources.Symbol_Edit;
            this.btSelectColor.Location = new System.Drawing.Point(107, 86);
            this.btSelectColor.Name = "btSelectColor";
            this.btSelectColor.Size = new System.Drawing.Size(55, 23);
            this.btSelectColor.TabIndex = 20;
            this.toolTip1.SetToolTip(this.btSelectColor, "Выбрать");
            this.btSelectColor.UseVisualStyleBackColor = true;
            this.btSelectColor.Click += new System.EventHandler(this.btSelectColor_Click);
            // 
            // btClearColor
            // 
            this.btClearColor.Image = global::Scale_Expert.Properties.Resources.delete2;
            this.btClearColor.Location = new System.Drawing.Point(173, 86);
            this.btClearColor.Name = "btClearColor";
            this.btClearColor.Size = new System.Drawing.Size(55, 23);
            this.btClearColor.TabIndex = 21;
            this.toolTip1.SetToolTip(this.btClearColor, "Очистить");
            this.btClearColor.UseVisualStyleBackColor = true;
            this.btClearColor.Click += new System.EventHandler(this.btClearColor_Click);
            // 
            // tvGroupScale
            // 
            this.tvGroupScale.ImageIndex = 0;
            this.tvGroupScale.ImageList = this.imageListGroupPLU;
            this.tvGroupScale.Location = new System.Drawing.Point(15, 279);
            this.tvGroupScale.Name = "tvGroupScale";
            this.tvGroupScale.SelectedImageIndex = 0;
            this.tvGroupScale.Size = new System.Drawing.Size(354, 75);
            this.tvGroupScale.TabIndex = 13;
            this.tvGroupScale.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvGroupScale_BeforeCheck);
            // 
            // imageListGroupPLU
            // 
            this.imageListGroupPLU.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGroupPLU.ImageStream")));
            this.imageListGroupPLU.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListGroupPLU.Images.SetKeyName(0, "GroupScale");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 263);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(138, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Связынные группы весов";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(12, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Номер";
            // 
            // tbGroupPLUID
            // 
            this.tbGroupPLUID.Location = new System.Drawing.Point(107, 6);
            this.tbGroupPLUID.Name = "tbGroupPLUID";
            this.tbGroupPLUID.Size = new System.Drawing.Size(26, 20);
            this.tbGroupPLUID.TabIndex = 0;
            this.tbGroupPLUID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbGroupPLUID_KeyDown);
            // 
            // pbPreview
            // 
            this.pbPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPreview.Location = new System.Drawing.Point(20, 20);
            this.pbPreview.Name = "pbPreview";
            this.pbPreview.Size = new System.Drawing.Size(100, 100);
            this.pbPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPreview.TabIndex = 14;
            this.pbPreview.TabStop = false;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label35.Location = new System.Drawing.Point(12, 62);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(55, 13);
            this.label35.TabIndex = 15;
            this.label35.Text = "Картинка";
            // 
            // pnlColor
            // 
            this.pnlColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColor.Controls.Add(this.pbPreview);
            this.pnlColor.Location = new System.Drawing.Point(107, 120);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Size = new System.Drawing.Size(140, 140);
            this.pnlColor.TabIndex = 18;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(12, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "Цвет";
            // 
            // frmArticleGroupEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(385, 395);
            this.Controls.Add(this.btClearColor);
            this.Controls.Add(this.btSelectColor);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pnlColor);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.cmbDef_ImageKey);
            this.Controls.Add(this.tvGroupScale);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.cmbParentID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbGroupPLUID);
            this.Controls.Add(this.tbFullName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArticleGroupEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmArticleGroupEdit";
            this.Load += new System.EventHandler(this.frmArticleGroupEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tGROUPPLUBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIMAGEKEYBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
            this.pnlColor.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.ComboBox cmbParentID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbFullName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource tGROUPPLUBindingSource;
        private ScaleExpertCommon.Data.ScaleDataSet scaleDataSet;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TreeView tvGroupScale;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ImageList imageListGroupPLU;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbGroupPLUID;
        private System.Windows.Forms.PictureBox pbPreview;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.BindingSource tIMAGEKEYBindingSource;
        private System.Windows.Forms.ComboBox cmbDef_ImageKey;
        private System.Windows.Forms.Panel pnlColor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btSelectColor;
        private System.Windows.Forms.Button btClearColor;
    }
}
