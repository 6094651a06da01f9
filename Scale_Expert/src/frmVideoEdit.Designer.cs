namespace Scale_Expert
{
    partial class frmVideoEdit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVideoEdit));
            this.tbPath = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btClose = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.tbFullName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btSelectVideo = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label44 = new System.Windows.Forms.Label();
            this.tbVideoID = new System.Windows.Forms.TextBox();
            this.cbUpdateData = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // tbPath
            // 
            this.tbPath.Location = new System.Drawing.Point(52, 58);
            this.tbPath.Name = "tbPath";
            this.tbPath.Size = new System.Drawing.Size(337, 20);
            this.tbPath.TabIndex = 5;
            this.tbPath.Text = "/files/mpeg/";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Путь:";
            // 
            // btClose
            // 
            this.btClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(254, 259);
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
            this.btSave.Location = new System.Drawing.Point(88, 259);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(75, 23);
            this.btSave.TabIndex = 3;
            this.btSave.Text = "Сохранить";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // tbFullName
            // 
            this.tbFullName.Location = new System.Drawing.Point(111, 32);
            this.tbFullName.Name = "tbFullName";
            this.tbFullName.Size = new System.Drawing.Size(278, 20);
            this.tbFullName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Название видео:";
            // 
            // btSelectVideo
            // 
            this.btSelectVideo.Location = new System.Drawing.Point(152, 157);
            this.btSelectVideo.Name = "btSelectVideo";
            this.btSelectVideo.Size = new System.Drawing.Size(107, 23);
            this.btSelectVideo.TabIndex = 2;
            this.btSelectVideo.Text = "Выбрать файл";
            this.btSelectVideo.UseVisualStyleBackColor = true;
            this.btSelectVideo.Click += new System.EventHandler(this.btSelectVideo_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Видеофайлы MPEG (*.mpg)|*.mpg";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label44.Location = new System.Drawing.Point(12, 9);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(50, 13);
            this.label44.TabIndex = 39;
            this.label44.Text = "Номер:";
            // 
            // tbVideoID
            // 
            this.tbVideoID.Location = new System.Drawing.Point(68, 6);
            this.tbVideoID.MaxLength = 2;
            this.tbVideoID.Name = "tbVideoID";
            this.tbVideoID.Size = new System.Drawing.Size(25, 20);
            this.tbVideoID.TabIndex = 0;
            this.tbVideoID.Text = "00";
            this.tbVideoID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbVideoID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // cbUpdateData
            // 
            this.cbUpdateData.AutoSize = true;
            this.cbUpdateData.Location = new System.Drawing.Point(52, 84);
            this.cbUpdateData.Name = "cbUpdateData";
            this.cbUpdateData.Size = new System.Drawing.Size(122, 17);
            this.cbUpdateData.TabIndex = 40;
            this.cbUpdateData.Text = "Обновлять данные";
            this.cbUpdateData.UseVisualStyleBackColor = true;
            // 
            // frmVideoEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(424, 294);
            this.Controls.Add(this.cbUpdateData);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.tbVideoID);
            this.Controls.Add(this.btSelectVideo);
            this.Controls.Add(this.tbPath);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.tbFullName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(430, 326);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(430, 326);
            this.Name = "frmVideoEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmVideoEdit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbPath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.TextBox tbFullName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btSelectVideo;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox tbVideoID;
        private System.Windows.Forms.CheckBox cbUpdateData;
    }
}
