namespace Scale_Expert.Master
{
    partial class frmMaster
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblStep;
        private System.Windows.Forms.Panel pnlStep;
        private System.Windows.Forms.Panel pnlArticles;
        private System.Windows.Forms.ListBox lbGroupPLU;
        private System.Windows.Forms.Button btArticles;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btBack;
        private System.Windows.Forms.Button btNext;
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
            this.lblStep = new System.Windows.Forms.Label();
            this.pnlStep = new System.Windows.Forms.Panel();
            this.pnlArticles = new System.Windows.Forms.Panel();
            this.lbGroupPLU = new System.Windows.Forms.ListBox();
            this.btArticles = new System.Windows.Forms.Button();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btBack = new System.Windows.Forms.Button();
            this.btNext = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStep
            // 
            this.lblStep.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStep.Location = new System.Drawing.Point(0, 0);
            this.lblStep.Name = "lblStep";
            this.lblStep.Padding = new System.Windows.Forms.Padding(8);
            this.lblStep.Size = new System.Drawing.Size(784, 48);
            this.lblStep.TabIndex = 0;
            // 
            // pnlStep
            // 
            this.pnlStep.Controls.Add(this.pnlArticles);
            this.pnlStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStep.Location = new System.Drawing.Point(0, 48);
            this.pnlStep.Name = "pnlStep";
            this.pnlStep.Size = new System.Drawing.Size(784, 473);
            this.pnlStep.TabIndex = 1;
            // 
            // pnlArticles
            // 
            this.pnlArticles.Controls.Add(this.lbGroupPLU);
            this.pnlArticles.Controls.Add(this.btArticles);
            this.pnlArticles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlArticles.Location = new System.Drawing.Point(0, 0);
            this.pnlArticles.Name = "pnlArticles";
            this.pnlArticles.Size = new System.Drawing.Size(784, 473);
            this.pnlArticles.TabIndex = 0;
            // 
            // lbGroupPLU
            // 
            this.lbGroupPLU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGroupPLU.FormattingEnabled = true;
            this.lbGroupPLU.Location = new System.Drawing.Point(0, 0);
            this.lbGroupPLU.Name = "lbGroupPLU";
            this.lbGroupPLU.Size = new System.Drawing.Size(784, 446);
            this.lbGroupPLU.TabIndex = 0;
            // 
            // btArticles
            // 
            this.btArticles.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btArticles.Location = new System.Drawing.Point(0, 446);
            this.btArticles.Name = "btArticles";
            this.btArticles.Size = new System.Drawing.Size(784, 27);
            this.btArticles.TabIndex = 1;
            this.btArticles.Text = "Справочник товаров...";
            this.btArticles.UseVisualStyleBackColor = true;
            this.btArticles.Click += new System.EventHandler(this.btArticles_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btBack);
            this.pnlButtons.Controls.Add(this.btNext);
            this.pnlButtons.Controls.Add(this.btClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 521);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(784, 40);
            this.pnlButtons.TabIndex = 2;
            // 
            // btBack
            // 
            this.btBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btBack.Location = new System.Drawing.Point(490, 8);
            this.btBack.Name = "btBack";
            this.btBack.Size = new System.Drawing.Size(90, 25);
            this.btBack.TabIndex = 0;
            this.btBack.Text = "< Назад";
            this.btBack.UseVisualStyleBackColor = true;
            this.btBack.Click += new System.EventHandler(this.btBack_Click);
            // 
            // btNext
            // 
            this.btNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNext.Location = new System.Drawing.Point(586, 8);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(90, 25);
            this.btNext.TabIndex = 1;
            this.btNext.Text = "Далее >";
            this.btNext.UseVisualStyleBackColor = true;
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // btClose
            // 
            this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClose.Location = new System.Drawing.Point(682, 8);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(90, 25);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "Закрыть";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // frmMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlStep);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lblStep);
            this.MinimizeBox = false;
            this.Name = "frmMaster";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Мастер загрузки весов";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
