namespace Scale_Expert
{
	partial class frmHTMLListEdit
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHTMLListEdit));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btDown = new System.Windows.Forms.Button();
			this.btLast = new System.Windows.Forms.Button();
			this.btDelete = new System.Windows.Forms.Button();
			this.btUp = new System.Windows.Forms.Button();
			this.btFirst = new System.Windows.Forms.Button();
			this.btAdd = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btClose = new System.Windows.Forms.Button();
			this.btSave = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.tbDelta = new System.Windows.Forms.TextBox();
			this.tbScrollPeriod = new System.Windows.Forms.TextBox();
			this.tbPeriod = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbGS_HTML = new System.Windows.Forms.ComboBox();
			this.HTMLListDataGridView = new System.Windows.Forms.DataGridView();
			this.NUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PERIOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SCROLLPERIOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DELTA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PATH = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.F_HTML = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.scaleDataSet = new ScaleExpertCommon.Data.ScaleDataSet();
			this.tGSHTMLBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.HTMLListDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tGSHTMLBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(692, 466);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.HTMLListDataGridView, 0, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 1);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(1);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(690, 464);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 165F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 171F));
			this.tableLayoutPanel3.Controls.Add(this.panel1, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.panel2, 2, 0);
			this.tableLayoutPanel3.Controls.Add(this.panel3, 0, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(1, 410);
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(1);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(688, 53);
			this.tableLayoutPanel3.TabIndex = 2;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btDown);
			this.panel1.Controls.Add(this.btLast);
			this.panel1.Controls.Add(this.btDelete);
			this.panel1.Controls.Add(this.btUp);
			this.panel1.Controls.Add(this.btFirst);
			this.panel1.Controls.Add(this.btAdd);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(352, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(165, 53);
			this.panel1.TabIndex = 6;
			// 
			// btDown
			// 
			this.btDown.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btDown.Image = global::Scale_Expert.Properties.Resources.Navigation_Down_3;
			this.btDown.Location = new System.Drawing.Point(84, 17);
			this.btDown.Name = "btDown";
			this.btDown.Size = new System.Drawing.Size(24, 24);
			this.btDown.TabIndex = 3;
			this.btDown.UseVisualStyleBackColor = true;
			this.btDown.Click += new System.EventHandler(this.btDown_Click);
			// 
			// btLast
			// 
			this.btLast.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btLast.Image = global::Scale_Expert.Properties.Resources.Navigation_First_Down;
			this.btLast.Location = new System.Drawing.Point(111, 17);
			this.btLast.Name = "btLast";
			this.btLast.Size = new System.Drawing.Size(24, 24);
			this.btLast.TabIndex = 3;
			this.btLast.UseVisualStyleBackColor = true;
			this.btLast.Click += new System.EventHandler(this.btLast_Click);
			// 
			// btDelete
			// 
			this.btDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btDelete.Image = global::Scale_Expert.Properties.Resources.delete2;
			this.btDelete.Location = new System.Drawing.Point(138, 17);
			this.btDelete.Name = "btDelete";
			this.btDelete.Size = new System.Drawing.Size(24, 24);
			this.btDelete.TabIndex = 3;
			this.btDelete.UseVisualStyleBackColor = true;
			this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
			// 
			// btUp
			// 
			this.btUp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btUp.Image = global::Scale_Expert.Properties.Resources.Navigation_Up_3;
			this.btUp.Location = new System.Drawing.Point(57, 17);
			this.btUp.Name = "btUp";
			this.btUp.Size = new System.Drawing.Size(24, 24);
			this.btUp.TabIndex = 2;
			this.btUp.UseVisualStyleBackColor = true;
			this.btUp.Click += new System.EventHandler(this.btUp_Click);
			// 
			// btFirst
			// 
			this.btFirst.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btFirst.Image = global::Scale_Expert.Properties.Resources.Navigation_First_Up;
			this.btFirst.Location = new System.Drawing.Point(30, 17);
			this.btFirst.Margin = new System.Windows.Forms.Padding(0);
			this.btFirst.Name = "btFirst";
			this.btFirst.Size = new System.Drawing.Size(24, 24);
			this.btFirst.TabIndex = 2;
			this.btFirst.UseVisualStyleBackColor = true;
			this.btFirst.Click += new System.EventHandler(this.btFirst_Click);
			// 
			// btAdd
			// 
			this.btAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btAdd.Image = global::Scale_Expert.Properties.Resources.add2;
			this.btAdd.Location = new System.Drawing.Point(3, 17);
			this.btAdd.Name = "btAdd";
			this.btAdd.Size = new System.Drawing.Size(24, 24);
			this.btAdd.TabIndex = 2;
			this.btAdd.UseVisualStyleBackColor = true;
			this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.btClose);
			this.panel2.Controls.Add(this.btSave);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(517, 0);
			this.panel2.Margin = new System.Windows.Forms.Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(171, 53);
			this.panel2.TabIndex = 7;
			// 
			// btClose
			// 
			this.btClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Location = new System.Drawing.Point(92, 18);
			this.btClose.Name = "btClose";
			this.btClose.Size = new System.Drawing.Size(75, 23);
			this.btClose.TabIndex = 9;
			this.btClose.Text = "Закрыть";
			this.btClose.UseVisualStyleBackColor = true;
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// btSave
			// 
			this.btSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btSave.Location = new System.Drawing.Point(7, 18);
			this.btSave.Name = "btSave";
			this.btSave.Size = new System.Drawing.Size(75, 23);
			this.btSave.TabIndex = 8;
			this.btSave.Text = "Сохранить";
			this.btSave.UseVisualStyleBackColor = true;
			this.btSave.Click += new System.EventHandler(this.btSave_Click);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.tbDelta);
			this.panel3.Controls.Add(this.tbScrollPeriod);
			this.panel3.Controls.Add(this.tbPeriod);
			this.panel3.Controls.Add(this.label4);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Controls.Add(this.label2);
			this.panel3.Controls.Add(this.label1);
			this.panel3.Controls.Add(this.cmbGS_HTML);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Margin = new System.Windows.Forms.Padding(0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(352, 53);
			this.panel3.TabIndex = 8;
			// 
			// tbDelta
			// 
			this.tbDelta.Location = new System.Drawing.Point(294, 30);
			this.tbDelta.MaxLength = 4;
			this.tbDelta.Name = "tbDelta";
			this.tbDelta.Size = new System.Drawing.Size(55, 20);
			this.tbDelta.TabIndex = 8;
			this.tbDelta.Text = "1";
			this.tbDelta.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDelta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
			// 
			// tbScrollPeriod
			// 
			this.tbScrollPeriod.Location = new System.Drawing.Point(233, 30);
			this.tbScrollPeriod.MaxLength = 4;
			this.tbScrollPeriod.Name = "tbScrollPeriod";
			this.tbScrollPeriod.Size = new System.Drawing.Size(55, 20);
			this.tbScrollPeriod.TabIndex = 8;
			this.tbScrollPeriod.Text = "1";
			this.tbScrollPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbScrollPeriod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
			// 
			// tbPeriod
			// 
			this.tbPeriod.Location = new System.Drawing.Point(172, 30);
			this.tbPeriod.MaxLength = 4;
			this.tbPeriod.Name = "tbPeriod";
			this.tbPeriod.Size = new System.Drawing.Size(55, 20);
			this.tbPeriod.TabIndex = 8;
			this.tbPeriod.Text = "500";
			this.tbPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbPeriod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(291, 14);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(45, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "Дельта";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(230, 1);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(59, 26);
			this.label3.TabIndex = 7;
			this.label3.Text = "Период\r\nпрокрутки";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(169, 14);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Период";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(-1, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Веб-страница";
			// 
			// cmbGS_HTML
			// 
			this.cmbGS_HTML.DataSource = this.tGSHTMLBindingSource;
			this.cmbGS_HTML.DisplayMember = "NAME";
			this.cmbGS_HTML.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGS_HTML.FormattingEnabled = true;
			this.cmbGS_HTML.Location = new System.Drawing.Point(2, 30);
			this.cmbGS_HTML.Margin = new System.Windows.Forms.Padding(0);
			this.cmbGS_HTML.Name = "cmbGS_HTML";
			this.cmbGS_HTML.Size = new System.Drawing.Size(167, 21);
			this.cmbGS_HTML.TabIndex = 6;
			this.cmbGS_HTML.ValueMember = "NUM";
			// 
			// HTMLListDataGridView
			// 
			this.HTMLListDataGridView.AllowUserToAddRows = false;
			this.HTMLListDataGridView.AllowUserToDeleteRows = false;
			this.HTMLListDataGridView.AllowUserToResizeColumns = false;
			this.HTMLListDataGridView.AllowUserToResizeRows = false;
			this.HTMLListDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.HTMLListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.HTMLListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NUM,
            this.PERIOD,
            this.SCROLLPERIOD,
            this.DELTA,
            this.NAME,
            this.PATH,
            this.F_HTML});
			this.HTMLListDataGridView.Location = new System.Drawing.Point(3, 3);
			this.HTMLListDataGridView.MultiSelect = false;
			this.HTMLListDataGridView.Name = "HTMLListDataGridView";
			this.HTMLListDataGridView.ReadOnly = true;
			this.HTMLListDataGridView.RowHeadersVisible = false;
			this.HTMLListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.HTMLListDataGridView.Size = new System.Drawing.Size(684, 403);
			this.HTMLListDataGridView.TabIndex = 1;
			// 
			// NUM
			// 
			this.NUM.HeaderText = "№";
			this.NUM.Name = "NUM";
			this.NUM.ReadOnly = true;
			this.NUM.Width = 50;
			// 
			// PERIOD
			// 
			this.PERIOD.HeaderText = "Период";
			this.PERIOD.Name = "PERIOD";
			this.PERIOD.ReadOnly = true;
			this.PERIOD.Width = 65;
			// 
			// SCROLLPERIOD
			// 
			this.SCROLLPERIOD.HeaderText = "Период прокрутки";
			this.SCROLLPERIOD.Name = "SCROLLPERIOD";
			this.SCROLLPERIOD.ReadOnly = true;
			this.SCROLLPERIOD.Width = 65;
			// 
			// DELTA
			// 
			this.DELTA.HeaderText = "Дельта";
			this.DELTA.Name = "DELTA";
			this.DELTA.ReadOnly = true;
			this.DELTA.Width = 65;
			// 
			// NAME
			// 
			this.NAME.HeaderText = "Название веб-страницы";
			this.NAME.Name = "NAME";
			this.NAME.ReadOnly = true;
			this.NAME.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.NAME.Width = 150;
			// 
			// PATH
			// 
			this.PATH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.PATH.HeaderText = "Путь к файлу";
			this.PATH.Name = "PATH";
			this.PATH.ReadOnly = true;
			// 
			// F_HTML
			// 
			this.F_HTML.HeaderText = "F_HTML";
			this.F_HTML.Name = "F_HTML";
			this.F_HTML.ReadOnly = true;
			this.F_HTML.Visible = false;
			// 
			// scaleDataSet
			// 
			this.scaleDataSet.DataSetName = "ScaleDataSet";
			this.scaleDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// tGSHTMLBindingSource
			// 
			this.tGSHTMLBindingSource.DataMember = "T_GS_HTML";
			this.tGSHTMLBindingSource.DataSource = this.scaleDataSet;
			// 
			// frmHTMLListEdit
			// 
			this.AcceptButton = this.btSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(692, 466);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(370, 155);
			this.Name = "frmHTMLListEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "frmHTMLListEdit";
			this.Shown += new System.EventHandler(this.frmHTMLListEdit_Shown);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.HTMLListDataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tGSHTMLBindingSource)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.DataGridView HTMLListDataGridView;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btDelete;
		private System.Windows.Forms.Button btAdd;
		private System.Windows.Forms.Button btDown;
		private System.Windows.Forms.Button btLast;
		private System.Windows.Forms.Button btUp;
		private System.Windows.Forms.Button btFirst;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.ComboBox cmbGS_HTML;
		private System.Windows.Forms.TextBox tbDelta;
		private System.Windows.Forms.TextBox tbScrollPeriod;
		private System.Windows.Forms.TextBox tbPeriod;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DataGridViewTextBoxColumn NUM;
		private System.Windows.Forms.DataGridViewTextBoxColumn PERIOD;
		private System.Windows.Forms.DataGridViewTextBoxColumn SCROLLPERIOD;
		private System.Windows.Forms.DataGridViewTextBoxColumn DELTA;
		private System.Windows.Forms.DataGridViewTextBoxColumn NAME;
		private System.Windows.Forms.DataGridViewTextBoxColumn PATH;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_HTML;
		private ScaleExpertCommon.Data.ScaleDataSet scaleDataSet;
		private System.Windows.Forms.BindingSource tGSHTMLBindingSource;
	}
}
