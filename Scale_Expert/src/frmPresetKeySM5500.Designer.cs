using System.Windows.Forms;

namespace Scale_Expert
{
    partial class frmPresetKeySM5500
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPresetKeySM5500));
            this.dgvPresetKeyPrimaryMain = new System.Windows.Forms.DataGridView();
            this.dgvPresetKeyPrimaryGroup = new System.Windows.Forms.DataGridView();
            this.dgvPresetKeySecondary = new System.Windows.Forms.DataGridView();
            this.btNextPagePrimaryMain = new System.Windows.Forms.Button();
            this.btPrevPagePrimaryMain = new System.Windows.Forms.Button();
            this.gbPrimaryKey = new System.Windows.Forms.GroupBox();
            this.lblPrimaryGroupPage = new System.Windows.Forms.Label();
            this.lblPrimaryMainPage = new System.Windows.Forms.Label();
            this.btNextPagePrimaryGroup = new System.Windows.Forms.Button();
            this.btPrevPagePrimaryGroup = new System.Windows.Forms.Button();
            this.gbSecondaryKey = new System.Windows.Forms.GroupBox();
            this.lblSecondaryPage = new System.Windows.Forms.Label();
            this.btNextPageSecondary = new System.Windows.Forms.Button();
            this.btPrevPageSecondary = new System.Windows.Forms.Button();
            this.cmbKeyCategory = new System.Windows.Forms.ComboBox();
            this.cmbKeyValue = new System.Windows.Forms.ComboBox();
            this.btClear = new System.Windows.Forms.Button();
            this.cmbLayoutGroup = new System.Windows.Forms.ComboBox();
            this.cmbPresetGroup = new System.Windows.Forms.ComboBox();
            this.lbl_cmbPresetGroup = new System.Windows.Forms.Label();
            this.tbPresetGroupName = new System.Windows.Forms.TextBox();
            this.btPresetCopy = new System.Windows.Forms.Button();
            this.tbKeyText = new System.Windows.Forms.TextBox();
            this.sE1DataSet = new SE1DataSet();
            this.sE1DataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSave = new System.Windows.Forms.Button();
            this.cbAssignCellIdToContainerNo = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresetKeyPrimaryMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresetKeyPrimaryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresetKeySecondary)).BeginInit();
            this.gbPrimaryKey.SuspendLayout();
            this.gbSecondaryKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sE1DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sE1DataSetBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPresetKeyPrimaryMain
            // 
            this.dgvPresetKeyPrimaryMain.AllowUserToAddRows = false;
            this.dgvPresetKeyPrimaryMain.AllowUserToDeleteRows = false;
            this.dgvPresetKeyPrimaryMain.AllowUserToResizeColumns = false;
            this.dgvPresetKeyPrimaryMain.AllowUserToResizeRows = false;
            this.dgvPresetKeyPrimaryMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPresetKeyPrimaryMain.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.dgvPresetKeyPrimaryMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPresetKeyPrimaryMain.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPresetKeyPrimaryMain.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPresetKeyPrimaryMain.Location = new System.Drawing.Point(6, 19);
            this.dgvPresetKeyPrimaryMain.MultiSelect = false;
            this.dgvPresetKeyPrimaryMain.Name = "dgvPresetKeyPrimaryMain";
            this.dgvPresetKeyPrimaryMain.ReadOnly = true;
            this.dgvPresetKeyPrimaryMain.RowHeadersVisible = false;
            this.dgvPresetKeyPrimaryMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPresetKeyPrimaryMain.Size = new System.Drawing.Size(500, 300);
            this.dgvPresetKeyPrimaryMain.TabIndex = 1;
            this.dgvPresetKeyPrimaryMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPresetKeyPrimaryMain_CellClick);
            this.dgvPresetKeyPrimaryMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvPresetKeyPrimaryMain_CellPainting);
            // 
            // dgvPresetKeyPrimaryGroup
            // 
            this.dgvPresetKeyPrimaryGroup.AllowUserToAddRows = false;
            this.dgvPresetKeyPrimaryGroup.AllowUserToDeleteRows = false;
            this.dgvPresetKeyPrimaryGroup.AllowUserToResizeColumns = false;
            this.dgvPresetKeyPrimaryGroup.AllowUserToResizeRows = false;
            this.dgvPresetKeyPrimaryGroup.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPresetKeyPrimaryGroup.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.dgvPresetKeyPrimaryGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPresetKeyPrimaryGroup.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPresetKeyPrimaryGroup.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPresetKeyPrimaryGroup.Location = new System.Drawing.Point(6, 325);
            this.dgvPresetKeyPrimaryGroup.MultiSelect = false;
            this.dgvPresetKeyPrimaryGroup.Name = "dgvPresetKeyPrimaryGroup";
            this.dgvPresetKeyPrimaryGroup.ReadOnly = true;
            this.dgvPresetKeyPrimaryGroup.RowHeadersVisible = false;
            this.dgvPresetKeyPrimaryGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPresetKeyPrimaryGroup.Size = new System.Drawing.Size(500, 200);
            this.dgvPresetKeyPrimaryGroup.TabIndex = 2;
            this.dgvPresetKeyPrimaryGroup.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPresetKeyPrimaryGroup_CellClick);
            this.dgvPresetKeyPrimaryGroup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvPresetKeyPrimaryGroup_CellPainting);
            // 
            // dgvPresetKeySecondary
            // 
            this.dgvPresetKeySecondary.AllowUserToAddRows = false;
            this.dgvPresetKeySecondary.AllowUserToDeleteRows = false;
            this.dgvPresetKeySecondary.AllowUserToResizeColumns = false;
            this.dgvPresetKeySecondary.AllowUserToResizeRows = false;
            this.dgvPresetKeySecondary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPresetKeySecondary.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPresetKeySecondary.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.dgvPresetKeySecondary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPresetKeySecondary.ColumnHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPresetKeySecondary.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPresetKeySecondary.Location = new System.Drawing.Point(6, 19);
            this.dgvPresetKeySecondary.MultiSelect = false;
            this.dgvPresetKeySecondary.Name = "dgvPresetKeySecondary";
            this.dgvPresetKeySecondary.ReadOnly = true;
            this.dgvPresetKeySecondary.RowHeadersVisible = false;
            this.dgvPresetKeySecondary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPresetKeySecondary.Size = new System.Drawing.Size(200, 500);
            this.dgvPresetKeySecondary.TabIndex = 3;
            this.dgvPresetKeySecondary.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPresetKeySecondary_CellClick);
            this.dgvPresetKeySecondary.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvPresetKeySecondary_CellPainting);
            // 
            // btNextPagePrimaryMain
            // 
            this.btNextPagePrimaryMain.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btNextPagePrimaryMain.Image = global::Scale_Expert.Properties.Resources.Navigation_Next;
            this.btNextPagePrimaryMain.Location = new System.Drawing.Point(553, 19);
            this.btNextPagePrimaryMain.Name = "btNextPagePrimaryMain";
            this.btNextPagePrimaryMain.Size = new System.Drawing.Size(35, 35);
            this.btNextPagePrimaryMain.TabIndex = 32;
            this.btNextPagePrimaryMain.UseVisualStyleBackColor = true;
            this.btNextPagePrimaryMain.Click += new System.EventHandler(this.btNextPagePrimaryMain_Click);
            // 
            // btPrevPagePrimaryMain
            // 
            this.btPrevPagePrimaryMain.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btPrevPagePrimaryMain.Image = global::Scale_Expert.Properties.Resources.Navigation_Previous;
            this.btPrevPagePrimaryMain.Location = new System.Drawing.Point(512, 19);
            this.btPrevPagePrimaryMain.Name = "btPrevPagePrimaryMain";
            this.btPrevPagePrimaryMain.Size = new System.Drawing.Size(35, 35);
            this.btPrevPagePrimaryMain.TabIndex = 31;
            this.btPrevPagePrimaryMain.UseVisualStyleBackColor = true;
            this.btPrevPagePrimaryMain.Click += new System.EventHandler(this.btPrevPagePrimaryMain_Click);
            // 
            // gbPrimaryKey
            // 
            this.gbPrimaryKey.Controls.Add(this.lblPrimaryGroupPage);
            this.gbPrimaryKey.Controls.Add(this.lblPrimaryMainPage);
            this.gbPrimaryKey.Controls.Add(this.btNextPagePrimaryGroup);
            this.gbPrimaryKey.Controls.Add(this.btPrevPagePrimaryGroup);
            this.gbPrimaryKey.Controls.Add(this.dgvPresetKeyPrimaryMain);
            this.gbPrimaryKey.Controls.Add(this.btNextPagePrimaryMain);
            this.gbPrimaryKey.Controls.Add(this.dgvPresetKeyPrimaryGroup);
            this.gbPrimaryKey.Controls.Add(this.btPrevPagePrimaryMain);
            this.gbPrimaryKey.Location = new System.Drawing.Point(1, 105);
            this.gbPrimaryKey.Name = "gbPrimaryKey";
            this.gbPrimaryKey.Size = new System.Drawing.Size(595, 529);
            this.gbPrimaryKey.TabIndex = 33;
            this.gbPrimaryKey.TabStop = false;
            this.gbPrimaryKey.Text = "Primary Key";
            // 
            // lblPrimaryGroupPage
            // 
            this.lblPrimaryGroupPage.AutoSize = true;
            this.lblPrimaryGroupPage.Location = new System.Drawing.Point(512, 363);
            this.lblPrimaryGroupPage.Name = "lblPrimaryGroupPage";
            this.lblPrimaryGroupPage.Size = new System.Drawing.Size(32, 13);
            this.lblPrimaryGroupPage.TabIndex = 36;
            this.lblPrimaryGroupPage.Text = "Page";
            // 
            // lblPrimaryMainPage
            // 
            this.lblPrimaryMainPage.AutoSize = true;
            this.lblPrimaryMainPage.Location = new System.Drawing.Point(512, 57);
            this.lblPrimaryMainPage.Name = "lblPrimaryMainPage";
            this.lblPrimaryMainPage.Size = new System.Drawing.Size(32, 13);
            this.lblPrimaryMainPage.TabIndex = 35;
            this.lblPrimaryMainPage.Text = "Page";
            // 
            // btNextPagePrimaryGroup
            // 
            this.btNextPagePrimaryGroup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btNextPagePrimaryGroup.Image = global::Scale_Expert.Properties.Resources.Navigation_Next;
            this.btNextPagePrimaryGroup.Location = new System.Drawing.Point(553, 325);
            this.btNextPagePrimaryGroup.Name = "btNextPagePrimaryGroup";
            this.btNextPagePrimaryGroup.Size = new System.Drawing.Size(35, 35);
            this.btNextPagePrimaryGroup.TabIndex = 34;
            this.btNextPagePrimaryGroup.UseVisualStyleBackColor = true;
            this.btNextPagePrimaryGroup.Click += new System.EventHandler(this.btNextPagePrimaryGroup_Click);
            // 
            // btPrevPagePrimaryGroup
            // 
            this.btPrevPagePrimaryGroup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btPrevPagePrimaryGroup.Image = global::Scale_Expert.Properties.Resources.Navigation_Previous;
            this.btPrevPagePrimaryGroup.Location = new System.Drawing.Point(512, 325);
            this.btPrevPagePrimaryGroup.Name = "btPrevPagePrimaryGroup";
            this.btPrevPagePrimaryGroup.Size = new System.Drawing.Size(35, 35);
            this.btPrevPagePrimaryGroup.TabIndex = 33;
            this.btPrevPagePrimaryGroup.UseVisualStyleBackColor = true;
            this.btPrevPagePrimaryGroup.Click += new System.EventHandler(this.btPrevPagePrimaryGroup_Click);
            // 
            // gbSecondaryKey
            // 
            this.gbSecondaryKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSecondaryKey.Controls.Add(this.lblSecondaryPage);
            this.gbSecondaryKey.Controls.Add(this.btNextPageSecondary);
            this.gbSecondaryKey.Controls.Add(this.btPrevPageSecondary);
            this.gbSecondaryKey.Controls.Add(this.dgvPresetKeySecondary);
            this.gbSecondaryKey.Location = new System.Drawing.Point(602, 105);
            this.gbSecondaryKey.Name = "gbSecondaryKey";
            this.gbSecondaryKey.Size = new System.Drawing.Size(253, 529);
            this.gbSecondaryKey.TabIndex = 34;
            this.gbSecondaryKey.TabStop = false;
            this.gbSecondaryKey.Text = "Secondary Key";
            // 
            // lblSecondaryPage
            // 
            this.lblSecondaryPage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSecondaryPage.AutoSize = true;
            this.lblSecondaryPage.Location = new System.Drawing.Point(209, 19);
            this.lblSecondaryPage.Name = "lblSecondaryPage";
            this.lblSecondaryPage.Size = new System.Drawing.Size(32, 13);
            this.lblSecondaryPage.TabIndex = 37;
            this.lblSecondaryPage.Text = "Page";
            // 
            // btNextPageSecondary
            // 
            this.btNextPageSecondary.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btNextPageSecondary.Image = global::Scale_Expert.Properties.Resources.Navigation_Next;
            this.btNextPageSecondary.Location = new System.Drawing.Point(212, 484);
            this.btNextPageSecondary.Name = "btNextPageSecondary";
            this.btNextPageSecondary.Size = new System.Drawing.Size(35, 35);
            this.btNextPageSecondary.TabIndex = 34;
            this.btNextPageSecondary.UseVisualStyleBackColor = true;
            this.btNextPageSecondary.Click += new System.EventHandler(this.btNextPageSecondary_Click);
            // 
            // btPrevPageSecondary
            // 
            this.btPrevPageSecondary.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btPrevPageSecondary.Image = global::Scale_Expert.Properties.Resources.Navigation_Previous;
            this.btPrevPageSecondary.Location = new System.Drawing.Point(212, 443);
            this.btPrevPageSecondary.Name = "btPrevPageSecondary";
            this.btPrevPageSecondary.Size = new System.Drawing.Size(35, 35);
            this.btPrevPageSecondary.TabIndex = 33;
            this.btPrevPageSecondary.UseVisualStyleBackColor = true;
            this.btPrevPageSecondary.Click += new System.EventHandler(this.btPrevPageSecondary_Click);
            // 
            // cmbKeyCategory
            // 
            this.cmbKeyCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeyCategory.BackColor = System.Drawing.SystemColors.Menu;
            this.cmbKeyCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeyCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cmbKeyCategory.FormattingEnabled = true;
            this.cmbKeyCategory.Items.AddRange(new object[] {
            "PLU",
            "Group",
            "MG",
            "IMAGE",
            "TEXT"});
            this.cmbKeyCategory.Location = new System.Drawing.Point(7, 60);
            this.cmbKeyCategory.Name = "cmbKeyCategory";
            this.cmbKeyCategory.Size = new System.Drawing.Size(103, 24);
            this.cmbKeyCategory.TabIndex = 35;
            this.cmbKeyCategory.SelectedValueChanged += new System.EventHandler(this.cmbKeyCategory_SelectedValueChanged);
            // 
            // cmbKeyValue
            // 
            this.cmbKeyValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeyValue.FormattingEnabled = true;
            this.cmbKeyValue.Location = new System.Drawing.Point(116, 62);
            this.cmbKeyValue.Name = "cmbKeyValue";
            this.cmbKeyValue.Size = new System.Drawing.Size(391, 21);
            this.cmbKeyValue.TabIndex = 36;
            // 
            // btClear
            // 
            this.btClear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btClear.Location = new System.Drawing.Point(516, 60);
            this.btClear.Name = "btClear";
            this.btClear.Size = new System.Drawing.Size(75, 23);
            this.btClear.TabIndex = 37;
            this.btClear.Text = "Clear";
            this.btClear.UseVisualStyleBackColor = true;
            this.btClear.Click += new System.EventHandler(this.btClear_Click);
            // 
            // cmbLayoutGroup
            // 
            this.cmbLayoutGroup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbLayoutGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLayoutGroup.FormattingEnabled = true;
            this.cmbLayoutGroup.Location = new System.Drawing.Point(7, 8);
            this.cmbLayoutGroup.Name = "cmbLayoutGroup";
            this.cmbLayoutGroup.Size = new System.Drawing.Size(264, 21);
            this.cmbLayoutGroup.TabIndex = 38;
            this.cmbLayoutGroup.SelectedIndexChanged += new System.EventHandler(this.cmbLayoutGroup_SelectedIndexChanged);
            // 
            // cmbPresetGroup
            // 
            this.cmbPresetGroup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbPresetGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPresetGroup.FormattingEnabled = true;
            this.cmbPresetGroup.Location = new System.Drawing.Point(116, 35);
            this.cmbPresetGroup.Name = "cmbPresetGroup";
            this.cmbPresetGroup.Size = new System.Drawing.Size(391, 21);
            this.cmbPresetGroup.TabIndex = 39;
            this.cmbPresetGroup.SelectedIndexChanged += new System.EventHandler(this.cmbPresetGroup_SelectedIndexChanged);
            // 
            // lbl_cmbPresetGroup
            // 
            this.lbl_cmbPresetGroup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_cmbPresetGroup.AutoSize = true;
            this.lbl_cmbPresetGroup.Location = new System.Drawing.Point(4, 38);
            this.lbl_cmbPresetGroup.Name = "lbl_cmbPresetGroup";
            this.lbl_cmbPresetGroup.Size = new System.Drawing.Size(106, 13);
            this.lbl_cmbPresetGroup.TabIndex = 40;
            this.lbl_cmbPresetGroup.Text = "Current Preset Group";
            // 
            // tbPresetGroupName
            // 
            this.tbPresetGroupName.Location = new System.Drawing.Point(516, 35);
            this.tbPresetGroupName.Name = "tbPresetGroupName";
            this.tbPresetGroupName.Size = new System.Drawing.Size(339, 20);
            this.tbPresetGroupName.TabIndex = 41;
            this.tbPresetGroupName.Leave += new System.EventHandler(this.tbPresetGroupName_Leave);
            // 
            // btPresetCopy
            // 
            this.btPresetCopy.Location = new System.Drawing.Point(611, 60);
            this.btPresetCopy.Name = "btPresetCopy";
            this.btPresetCopy.Size = new System.Drawing.Size(119, 23);
            this.btPresetCopy.TabIndex = 43;
            this.btPresetCopy.Text = "Копировать из...";
            this.btPresetCopy.UseVisualStyleBackColor = true;
            this.btPresetCopy.Click += new System.EventHandler(this.BtnPresetCopy_Click);
            // 
            // tbKeyText
            // 
            this.tbKeyText.Location = new System.Drawing.Point(516, 8);
            this.tbKeyText.MaxLength = 32;
            this.tbKeyText.Name = "tbKeyText";
            this.tbKeyText.Size = new System.Drawing.Size(339, 20);
            this.tbKeyText.TabIndex = 44;
            this.tbKeyText.Visible = false;
            // 
            // sE1DataSet
            // 
            this.sE1DataSet.DataSetName = "SE1DataSet";
            this.sE1DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // sE1DataSetBindingSource
            // 
            this.sE1DataSetBindingSource.DataSource = this.sE1DataSet;
            this.sE1DataSetBindingSource.Position = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(736, 60);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(119, 23);
            this.btnSave.TabIndex = 45;
            this.btnSave.Text = "Сохранить";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // cbAssignCellIdToContainerNo
            // 
            this.cbAssignCellIdToContainerNo.AutoSize = true;
            this.cbAssignCellIdToContainerNo.Location = new System.Drawing.Point(116, 88);
            this.cbAssignCellIdToContainerNo.Name = "cbAssignCellIdToContainerNo";
            this.cbAssignCellIdToContainerNo.Size = new System.Drawing.Size(248, 17);
            this.cbAssignCellIdToContainerNo.TabIndex = 46;
            this.cbAssignCellIdToContainerNo.Text = "Назначать номер кнопки к контейнеру PLU";
            this.cbAssignCellIdToContainerNo.UseVisualStyleBackColor = true;
            // 
            // frmPresetKeySM5500
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 635);
            this.Controls.Add(this.cbAssignCellIdToContainerNo);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbKeyText);
            this.Controls.Add(this.btPresetCopy);
            this.Controls.Add(this.tbPresetGroupName);
            this.Controls.Add(this.lbl_cmbPresetGroup);
            this.Controls.Add(this.cmbPresetGroup);
            this.Controls.Add(this.cmbLayoutGroup);
            this.Controls.Add(this.btClear);
            this.Controls.Add(this.cmbKeyValue);
            this.Controls.Add(this.cmbKeyCategory);
            this.Controls.Add(this.gbSecondaryKey);
            this.Controls.Add(this.gbPrimaryKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPresetKeySM5500";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Редактирование раскладки клавиатуры";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPresetKeySM5500_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresetKeyPrimaryMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresetKeyPrimaryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresetKeySecondary)).EndInit();
            this.gbPrimaryKey.ResumeLayout(false);
            this.gbPrimaryKey.PerformLayout();
            this.gbSecondaryKey.ResumeLayout(false);
            this.gbSecondaryKey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sE1DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sE1DataSetBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected DataGridView dgvPresetKeyPrimaryMain;
        private BindingSource sE1DataSetBindingSource;
        private SE1DataSet sE1DataSet;
        protected DataGridView dgvPresetKeyPrimaryGroup;
        protected DataGridView dgvPresetKeySecondary;
        protected Button btNextPagePrimaryMain;
        protected Button btPrevPagePrimaryMain;
        private GroupBox gbPrimaryKey;
        private GroupBox gbSecondaryKey;
        protected Button btNextPagePrimaryGroup;
        protected Button btPrevPagePrimaryGroup;
        protected Button btNextPageSecondary;
        protected Button btPrevPageSecondary;
        protected ComboBox cmbKeyCategory;
        protected ComboBox cmbKeyValue;
        private Button btClear;
        protected ComboBox cmbLayoutGroup;
        protected ComboBox cmbPresetGroup;
        private Label lbl_cmbPresetGroup;
        private Label lblPrimaryGroupPage;
        private Label lblPrimaryMainPage;
        private Label lblSecondaryPage;
        private TextBox tbPresetGroupName;
        private Button btPresetCopy;
        private TextBox tbKeyText;
        private Button btnSave;
        private CheckBox cbAssignCellIdToContainerNo;
    }
}
