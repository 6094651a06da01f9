using System.Drawing;
using System.Windows.Forms;

namespace Scale_Expert.Forms
{
    partial class frmSetDateTime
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetDateTime));
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.updateAllBtn = new System.Windows.Forms.Button();
            this.ScaleId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IPAdress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpdateCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ScaleId,
            this.NameScale,
            this.IPAdress,
            this.DateTime,
            this.UpdateCheck});
            this.dataGridView.Location = new Point(8, 9);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new Size(483, 286);
            this.dataGridView.TabIndex = 6;
            this.dataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_CellBeginEdit);
            this.dataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
            // 
            // updateAllBtn
            // 
            this.updateAllBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.updateAllBtn.Location = new System.Drawing.Point(317, 301);
            this.updateAllBtn.Name = "updateAllBtn";
            this.updateAllBtn.Size = new System.Drawing.Size(174, 37);
            this.updateAllBtn.TabIndex = 7;
            this.updateAllBtn.Text = "Обновить";
            this.updateAllBtn.UseVisualStyleBackColor = true;
            this.updateAllBtn.Click += new System.EventHandler(this.updateAllBtn_Click);
            // 
            // ScaleId
            // 
            this.ScaleId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ScaleId.Frozen = true;
            this.ScaleId.HeaderText = "#";
            this.ScaleId.Name = "ScaleId";
            this.ScaleId.ReadOnly = true;
            this.ScaleId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ScaleId.Width = 24;
            // 
            // NameScale
            // 
            this.NameScale.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NameScale.FillWeight = 104.3158F;
            this.NameScale.Frozen = true;
            this.NameScale.HeaderText = "Название";
            this.NameScale.Name = "NameScale";
            this.NameScale.ReadOnly = true;
            this.NameScale.Width = 149;
            // 
            // IPAdress
            // 
            this.IPAdress.FillWeight = 101.5759F;
            this.IPAdress.HeaderText = "IP Адресс";
            this.IPAdress.Name = "IPAdress";
            this.IPAdress.ReadOnly = true;
            // 
            // DateTime
            // 
            dataGridViewCellStyle1.Format = "dd.MM.yy HH:mm";
            this.DateTime.DefaultCellStyle = dataGridViewCellStyle1;
            this.DateTime.FillWeight = 87.50415F;
            this.DateTime.HeaderText = "Время/Дата";
            this.DateTime.Name = "DateTime";
            // 
            // UpdateCheck
            // 
            this.UpdateCheck.FillWeight = 42.64475F;
            this.UpdateCheck.HeaderText = "Обновить";
            this.UpdateCheck.Name = "UpdateCheck";
            // 
            // frmSetDateTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 347);
            this.Controls.Add(this.updateAllBtn);
            this.Controls.Add(this.dataGridView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmSetDateTime";
            this.Text = "Установка времени/даты";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DataGridView dataGridView;
        private Button updateAllBtn;
        private DataGridViewTextBoxColumn ScaleId;
        private DataGridViewTextBoxColumn NameScale;
        private DataGridViewTextBoxColumn IPAdress;
        private DataGridViewTextBoxColumn DateTime;
        private DataGridViewCheckBoxColumn UpdateCheck;
    }
}
