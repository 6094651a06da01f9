namespace Scale_Expert
{
    partial class frmReportsForLoadScales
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportsForLoadScales));
            this.ReportLoadingScalesDataGridView = new System.Windows.Forms.DataGridView();
            this.t_ReportLoadingScalesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCALEGROUPDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCALENAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCALEIPADDRESSDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lOADSTATUSDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uSERROLEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCALESENSORREPORTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dATELASTLOADINGDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eRRORMESSAGEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scaleDataSet = new ScaleExpertCommon.Data.ScaleDataSet();
            this.panel = new System.Windows.Forms.Panel();
            this.paramsGroupBox = new System.Windows.Forms.GroupBox();
            this.chkIgnoreUserRole = new System.Windows.Forms.CheckBox();
            this.chkIgnoreStatus = new System.Windows.Forms.CheckBox();
            this.cmbUserRole = new System.Windows.Forms.ComboBox();
            this.lblUserRole = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ReportLoadingScalesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_ReportLoadingScalesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).BeginInit();
            this.panel.SuspendLayout();
            this.paramsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportLoadingScalesDataGridView
            // 
            this.ReportLoadingScalesDataGridView.AllowUserToAddRows = false;
            this.ReportLoadingScalesDataGridView.AllowUserToDeleteRows = false;
            this.ReportLoadingScalesDataGridView.AllowUserToOrderColumns = true;
            this.ReportLoadingScalesDataGridView.AutoGenerateColumns = false;
            this.ReportLoadingScalesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ReportLoadingScalesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.sCALEGROUPDataGridViewTextBoxColumn,
            this.sCALENAMEDataGridViewTextBoxColumn,
            this.sCALEIPADDRESSDataGridViewTextBoxColumn,
            this.lOADSTATUSDataGridViewTextBoxColumn,
            this.uSERROLEDataGridViewTextBoxColumn,
            this.sCALESENSORREPORTDataGridViewTextBoxColumn,
            this.dATELASTLOADINGDataGridViewTextBoxColumn,
            this.eRRORMESSAGEDataGridViewTextBoxColumn});
            this.ReportLoadingScalesDataGridView.DataSource = this.t_ReportLoadingScalesBindingSource;
            this.ReportLoadingScalesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportLoadingScalesDataGridView.Location = new System.Drawing.Point(0, 0);
            this.ReportLoadingScalesDataGridView.Name = "ReportLoadingScalesDataGridView";
            this.ReportLoadingScalesDataGridView.ReadOnly = true;
            this.ReportLoadingScalesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ReportLoadingScalesDataGridView.Size = new System.Drawing.Size(979, 363);
            this.ReportLoadingScalesDataGridView.TabIndex = 0;
            // 
            // t_ReportLoadingScalesBindingSource
            // 
            this.t_ReportLoadingScalesBindingSource.DataMember = "LOADINGSCALESREPORT";
            this.t_ReportLoadingScalesBindingSource.DataSource = this.scaleDataSet;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sCALEGROUPDataGridViewTextBoxColumn
            // 
            this.sCALEGROUPDataGridViewTextBoxColumn.DataPropertyName = "SCALEGROUP";
            this.sCALEGROUPDataGridViewTextBoxColumn.HeaderText = "Группа в которую входят весы";
            this.sCALEGROUPDataGridViewTextBoxColumn.Name = "sCALEGROUPDataGridViewTextBoxColumn";
            this.sCALEGROUPDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sCALENAMEDataGridViewTextBoxColumn
            // 
            this.sCALENAMEDataGridViewTextBoxColumn.DataPropertyName = "SCALENAME";
            this.sCALENAMEDataGridViewTextBoxColumn.HeaderText = "Название весов";
            this.sCALENAMEDataGridViewTextBoxColumn.Name = "sCALENAMEDataGridViewTextBoxColumn";
            this.sCALENAMEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sCALEIPADDRESSDataGridViewTextBoxColumn
            // 
            this.sCALEIPADDRESSDataGridViewTextBoxColumn.DataPropertyName = "SCALEIPADDRESS";
            this.sCALEIPADDRESSDataGridViewTextBoxColumn.HeaderText = "IP адресс весов";
            this.sCALEIPADDRESSDataGridViewTextBoxColumn.Name = "sCALEIPADDRESSDataGridViewTextBoxColumn";
            this.sCALEIPADDRESSDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lOADSTATUSDataGridViewTextBoxColumn
            // 
            this.lOADSTATUSDataGridViewTextBoxColumn.DataPropertyName = "LOADSTATUS";
            this.lOADSTATUSDataGridViewTextBoxColumn.HeaderText = "Статус  загрузки";
            this.lOADSTATUSDataGridViewTextBoxColumn.Name = "lOADSTATUSDataGridViewTextBoxColumn";
            this.lOADSTATUSDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // uSERROLEDataGridViewTextBoxColumn
            // 
            this.uSERROLEDataGridViewTextBoxColumn.DataPropertyName = "USERROLE";
            this.uSERROLEDataGridViewTextBoxColumn.HeaderText = "Пользователь который грузил весы";
            this.uSERROLEDataGridViewTextBoxColumn.Name = "uSERROLEDataGridViewTextBoxColumn";
            this.uSERROLEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sCALESENSORREPORTDataGridViewTextBoxColumn
            // 
            this.sCALESENSORREPORTDataGridViewTextBoxColumn.DataPropertyName = "SCALESENSORREPORT";
            this.sCALESENSORREPORTDataGridViewTextBoxColumn.HeaderText = "Отчет с датчиков весов";
            this.sCALESENSORREPORTDataGridViewTextBoxColumn.Name = "sCALESENSORREPORTDataGridViewTextBoxColumn";
            this.sCALESENSORREPORTDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dATELASTLOADINGDataGridViewTextBoxColumn
            // 
            this.dATELASTLOADINGDataGridViewTextBoxColumn.DataPropertyName = "DATELASTLOADING";
            this.dATELASTLOADINGDataGridViewTextBoxColumn.HeaderText = "Дата и время последней загрузки весов";
            this.dATELASTLOADINGDataGridViewTextBoxColumn.Name = "dATELASTLOADINGDataGridViewTextBoxColumn";
            this.dATELASTLOADINGDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // eRRORMESSAGEDataGridViewTextBoxColumn
            // 
            this.eRRORMESSAGEDataGridViewTextBoxColumn.DataPropertyName = "ERROR_MESSAGE";
            this.eRRORMESSAGEDataGridViewTextBoxColumn.HeaderText = "Текст сообщения об ошибке загрузки весов";
            this.eRRORMESSAGEDataGridViewTextBoxColumn.Name = "eRRORMESSAGEDataGridViewTextBoxColumn";
            this.eRRORMESSAGEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // scaleDataSet
            // 
            this.scaleDataSet.DataSetName = "ScaleDataSet";
            this.scaleDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.paramsGroupBox);
            this.panel.Controls.Add(this.btnRefresh);
            this.panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel.Location = new System.Drawing.Point(0, 258);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(979, 105);
            this.panel.TabIndex = 1;
            // 
            // paramsGroupBox
            // 
            this.paramsGroupBox.Controls.Add(this.chkIgnoreUserRole);
            this.paramsGroupBox.Controls.Add(this.chkIgnoreStatus);
            this.paramsGroupBox.Controls.Add(this.cmbUserRole);
            this.paramsGroupBox.Controls.Add(this.lblUserRole);
            this.paramsGroupBox.Controls.Add(this.cmbStatus);
            this.paramsGroupBox.Controls.Add(this.lblStatus);
            this.paramsGroupBox.Controls.Add(this.dateTimePickerTo);
            this.paramsGroupBox.Controls.Add(this.dateTimePickerFrom);
            this.paramsGroupBox.Controls.Add(this.lblDateTo);
            this.paramsGroupBox.Controls.Add(this.lblDateFrom);
            this.paramsGroupBox.Location = new System.Drawing.Point(8, 8);
            this.paramsGroupBox.Name = "paramsGroupBox";
            this.paramsGroupBox.Size = new System.Drawing.Size(608, 88);
            this.paramsGroupBox.TabIndex = 5;
            this.paramsGroupBox.TabStop = false;
            this.paramsGroupBox.Text = "Параметры запроса";
            // 
            // chkIgnoreUserRole
            // 
            this.chkIgnoreUserRole.AutoSize = true;
            this.chkIgnoreUserRole.Checked = true;
            this.chkIgnoreUserRole.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIgnoreUserRole.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chkIgnoreUserRole.Location = new System.Drawing.Point(432, 64);
            this.chkIgnoreUserRole.Name = "chkIgnoreUserRole";
            this.chkIgnoreUserRole.Size = new System.Drawing.Size(145, 17);
            this.chkIgnoreUserRole.TabIndex = 13;
            this.chkIgnoreUserRole.Text = "Игнорировать это поле";
            this.chkIgnoreUserRole.UseVisualStyleBackColor = true;
            this.chkIgnoreUserRole.CheckedChanged += new System.EventHandler(this.ChkIgnoreUserRole_CheckedChanged);
            // 
            // chkIgnoreStatus
            // 
            this.chkIgnoreStatus.AutoSize = true;
            this.chkIgnoreStatus.Checked = true;
            this.chkIgnoreStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIgnoreStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chkIgnoreStatus.Location = new System.Drawing.Point(432, 40);
            this.chkIgnoreStatus.Name = "chkIgnoreStatus";
            this.chkIgnoreStatus.Size = new System.Drawing.Size(145, 17);
            this.chkIgnoreStatus.TabIndex = 12;
            this.chkIgnoreStatus.Text = "Игнорировать это поле";
            this.chkIgnoreStatus.UseVisualStyleBackColor = true;
            this.chkIgnoreStatus.CheckedChanged += new System.EventHandler(this.ChkIgnoreStatus_CheckedChanged);
            // 
            // cmbUserRole
            // 
            this.cmbUserRole.FormattingEnabled = true;
            this.cmbUserRole.Location = new System.Drawing.Point(192, 64);
            this.cmbUserRole.Name = "cmbUserRole";
            this.cmbUserRole.Size = new System.Drawing.Size(232, 21);
            this.cmbUserRole.TabIndex = 11;
            this.cmbUserRole.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbUserRole_KeyPress);
            // 
            // lblUserRole
            // 
            this.lblUserRole.AutoSize = true;
            this.lblUserRole.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblUserRole.Location = new System.Drawing.Point(6, 65);
            this.lblUserRole.Name = "lblUserRole";
            this.lblUserRole.Size = new System.Drawing.Size(83, 13);
            this.lblUserRole.TabIndex = 10;
            this.lblUserRole.Text = "Пользователь:";
            // 
            // cmbStatus
            // 
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(192, 40);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(232, 21);
            this.cmbStatus.TabIndex = 9;
            this.cmbStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbStatus_KeyPress);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblStatus.Location = new System.Drawing.Point(6, 43);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(93, 13);
            this.lblStatus.TabIndex = 8;
            this.lblStatus.Text = "Статус загрузки:";
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerTo.Location = new System.Drawing.Point(328, 16);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new System.Drawing.Size(96, 20);
            this.dateTimePickerTo.TabIndex = 7;
            this.dateTimePickerTo.Value = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerFrom.Location = new System.Drawing.Point(192, 16);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new System.Drawing.Size(96, 20);
            this.dateTimePickerFrom.TabIndex = 5;
            this.dateTimePickerFrom.Value = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDateTo.Location = new System.Drawing.Point(300, 20);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(22, 13);
            this.lblDateTo.TabIndex = 6;
            this.lblDateTo.Text = "до:";
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDateFrom.Location = new System.Drawing.Point(6, 20);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(156, 13);
            this.lblDateFrom.TabIndex = 4;
            this.lblDateFrom.Text = "Дата последней загрузки от:";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Location = new System.Drawing.Point(831, 72);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(136, 23);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "Обновить";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // frmReportsForLoadScales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 363);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.ReportLoadingScalesDataGridView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportsForLoadScales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Отчет о загрузке весов";
            ((System.ComponentModel.ISupportInitialize)(this.ReportLoadingScalesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_ReportLoadingScalesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).EndInit();
            this.panel.ResumeLayout(false);
            this.paramsGroupBox.ResumeLayout(false);
            this.paramsGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView ReportLoadingScalesDataGridView;
        private System.Windows.Forms.BindingSource t_ReportLoadingScalesBindingSource;

        private ScaleExpertCommon.Data.ScaleDataSet scaleDataSet;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCALEGROUPDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCALENAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCALEIPADDRESSDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lOADSTATUSDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uSERROLEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCALESENSORREPORTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dATELASTLOADINGDataGridViewTextBoxColumn;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.GroupBox paramsGroupBox;
        private System.Windows.Forms.DateTimePicker dateTimePickerTo;
        private System.Windows.Forms.DateTimePicker dateTimePickerFrom;
        private System.Windows.Forms.Label lblDateTo;
        private System.Windows.Forms.Label lblDateFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn eRRORMESSAGEDataGridViewTextBoxColumn;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cmbUserRole;
        private System.Windows.Forms.Label lblUserRole;
        private System.Windows.Forms.CheckBox chkIgnoreStatus;
        private System.Windows.Forms.CheckBox chkIgnoreUserRole;
    }
}
