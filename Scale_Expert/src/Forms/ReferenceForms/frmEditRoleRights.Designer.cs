namespace Scale_Expert.Forms.ReferenceForms
{
    partial class frmEditRoleRights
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scale_Expert.Forms.ReferenceForms.frmEditRoleRights));
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.checkCanEditPluDescription = new System.Windows.Forms.CheckBox();
            this.checkCanEditGroupScale = new System.Windows.Forms.CheckBox();
            this.checkCanDeleteGroupScale = new System.Windows.Forms.CheckBox();
            this.checkCanAddGroupScale = new System.Windows.Forms.CheckBox();
            this.checkCanDownloadScalesData = new System.Windows.Forms.CheckBox();
            this.checkCanEditSecondaryPresetKey = new System.Windows.Forms.CheckBox();
            this.checkCanEditGroupPLUID = new System.Windows.Forms.CheckBox();
            this.checkCanEditGroupName = new System.Windows.Forms.CheckBox();
            this.checkCanEditScaleSpecs = new System.Windows.Forms.CheckBox();
            this.checkCanCopyPasteArticles = new System.Windows.Forms.CheckBox();
            this.checkCanImportArticleTxt = new System.Windows.Forms.CheckBox();
            this.checkCanEditGroup = new System.Windows.Forms.CheckBox();
            this.checkCanDeleteGroup = new System.Windows.Forms.CheckBox();
            this.checkCanAddGroup = new System.Windows.Forms.CheckBox();
            this.checkCanImportSE1DB = new System.Windows.Forms.CheckBox();
            this.checkCanRunDbUpdateScript = new System.Windows.Forms.CheckBox();
            this.checkCanEditServerAddress = new System.Windows.Forms.CheckBox();
            this.checkCanEditUsers = new System.Windows.Forms.CheckBox();
            this.checkCanEditArticle = new System.Windows.Forms.CheckBox();
            this.checkCanDeleteArticle = new System.Windows.Forms.CheckBox();
            this.checkCanAddArticle = new System.Windows.Forms.CheckBox();
            this.checkCanAccessSettings = new System.Windows.Forms.CheckBox();
            this.checkCanAccessTools = new System.Windows.Forms.CheckBox();
            this.checkCanAccessEntitiesReferences = new System.Windows.Forms.CheckBox();
            this.checkCanAccessAllGroupPlu = new System.Windows.Forms.CheckBox();
            this.checkCanEditGroupScaleGroupPlu = new System.Windows.Forms.CheckBox();
            this.checkCanEditGroupScaleName = new System.Windows.Forms.CheckBox();
            this.checkCanInsertUserGroupPlu = new System.Windows.Forms.CheckBox();
            this.checkCanEditArticleGroupId = new System.Windows.Forms.CheckBox();
            this.checkCanEditPluWeight = new System.Windows.Forms.CheckBox();
            this.checkCanEditPluEAN = new System.Windows.Forms.CheckBox();
            this.checkCanEditPluPrice = new System.Windows.Forms.CheckBox();
            this.cmbUserRole = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnClose.Location = new System.Drawing.Point(256, 450);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(168, 23);
            this.btnClose.TabIndex = 82;
            this.btnClose.Text = "Закрыть";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnSave.Location = new System.Drawing.Point(32, 450);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(168, 23);
            this.btnSave.TabIndex = 81;
            this.btnSave.Text = "Сохранить изменения";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // checkCanEditPluDescription
            // 
            this.checkCanEditPluDescription.AutoSize = true;
            this.checkCanEditPluDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanEditPluDescription.Location = new System.Drawing.Point(263, 412);
            this.checkCanEditPluDescription.Name = "checkCanEditPluDescription";
            this.checkCanEditPluDescription.Size = new System.Drawing.Size(131, 17);
            this.checkCanEditPluDescription.TabIndex = 80;
            this.checkCanEditPluDescription.Tag = "0x0000000080000000";
            this.checkCanEditPluDescription.Text = "CanEditPluDescription";
            this.checkCanEditPluDescription.UseVisualStyleBackColor = true;
            // 
            // checkCanEditGroupScale
            // 
            this.checkCanEditGroupScale.AutoSize = true;
            this.checkCanEditGroupScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanEditGroupScale.Location = new System.Drawing.Point(263, 388);
            this.checkCanEditGroupScale.Name = "checkCanEditGroupScale";
            this.checkCanEditGroupScale.Size = new System.Drawing.Size(119, 17);
            this.checkCanEditGroupScale.TabIndex = 79;
            this.checkCanEditGroupScale.Tag = "0x0000000040000000";
            this.checkCanEditGroupScale.Text = "CanEditGroupScale";
            this.checkCanEditGroupScale.UseVisualStyleBackColor = true;
            // 
            // checkCanDeleteGroupScale
            // 
            this.checkCanDeleteGroupScale.AutoSize = true;
            this.checkCanDeleteGroupScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanDeleteGroupScale.Location = new System.Drawing.Point(263, 364);
            this.checkCanDeleteGroupScale.Name = "checkCanDeleteGroupScale";
            this.checkCanDeleteGroupScale.Size = new System.Drawing.Size(132, 17);
            this.checkCanDeleteGroupScale.TabIndex = 78;
            this.checkCanDeleteGroupScale.Tag = "0x0000000020000000";
            this.checkCanDeleteGroupScale.Text = "CanDeleteGroupScale";
            this.checkCanDeleteGroupScale.UseVisualStyleBackColor = true;
            // 
            // checkCanAddGroupScale
            // 
            this.checkCanAddGroupScale.AutoSize = true;
            this.checkCanAddGroupScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanAddGroupScale.Location = new System.Drawing.Point(263, 340);
            this.checkCanAddGroupScale.Name = "checkCanAddGroupScale";
            this.checkCanAddGroupScale.Size = new System.Drawing.Size(120, 17);
            this.checkCanAddGroupScale.TabIndex = 77;
            this.checkCanAddGroupScale.Tag = "0x0000000010000000";
            this.checkCanAddGroupScale.Text = "CanAddGroupScale";
            this.checkCanAddGroupScale.UseVisualStyleBackColor = true;
            // 
            // checkCanDownloadScalesData
            // 
            this.checkCanDownloadScalesData.AutoSize = true;
            this.checkCanDownloadScalesData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanDownloadScalesData.Location = new System.Drawing.Point(263, 316);
            this.checkCanDownloadScalesData.Name = "checkCanDownloadScalesData";
            this.checkCanDownloadScalesData.Size = new System.Drawing.Size(148, 17);
            this.checkCanDownloadScalesData.TabIndex = 76;
            this.checkCanDownloadScalesData.Tag = "0x0000000008000000";
            this.checkCanDownloadScalesData.Text = "CanDownloadScalesData";
            this.checkCanDownloadScalesData.UseVisualStyleBackColor = true;
            // 
            // checkCanEditSecondaryPresetKey
            // 
            this.checkCanEditSecondaryPresetKey.AutoSize = true;
            this.checkCanEditSecondaryPresetKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanEditSecondaryPresetKey.Location = new System.Drawing.Point(263, 292);
            this.checkCanEditSecondaryPresetKey.Name = "checkCanEditSecondaryPresetKey";
            this.checkCanEditSecondaryPresetKey.Size = new System.Drawing.Size(162, 17);
            this.checkCanEditSecondaryPresetKey.TabIndex = 75;
            this.checkCanEditSecondaryPresetKey.Tag = "0x0000000004000000";
            this.checkCanEditSecondaryPresetKey.Text = "CanEditSecondaryPresetKey";
            this.checkCanEditSecondaryPresetKey.UseVisualStyleBackColor = true;
            // 
            // checkCanEditGroupPLUID
            // 
            this.checkCanEditGroupPLUID.AutoSize = true;
            this.checkCanEditGroupPLUID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanEditGroupPLUID.Location = new System.Drawing.Point(263, 268);
            this.checkCanEditGroupPLUID.Name = "checkCanEditGroupPLUID";
            this.checkCanEditGroupPLUID.Size = new System.Drawing.Size(124, 17);
            this.checkCanEditGroupPLUID.TabIndex = 74;
            this.checkCanEditGroupPLUID.Tag = "0x0000000002000000";
            this.checkCanEditGroupPLUID.Text = "CanEditGroupPLUID";
            this.checkCanEditGroupPLUID.UseVisualStyleBackColor = true;
            // 
            // checkCanEditGroupName
            // 
            this.checkCanEditGroupName.AutoSize = true;
            this.checkCanEditGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanEditGroupName.Location = new System.Drawing.Point(263, 244);
            this.checkCanEditGroupName.Name = "checkCanEditGroupName";
            this.checkCanEditGroupName.Size = new System.Drawing.Size(120, 17);
            this.checkCanEditGroupName.TabIndex = 73;
            this.checkCanEditGroupName.Tag = "0x0000000001000000";
            this.checkCanEditGroupName.Text = "CanEditGroupName";
            this.checkCanEditGroupName.UseVisualStyleBackColor = true;
            // 
            // checkCanEditScaleSpecs
            // 
            this.checkCanEditScaleSpecs.AutoSize = true;
            this.checkCanEditScaleSpecs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanEditScaleSpecs.Location = new System.Drawing.Point(263, 220);
            this.checkCanEditScaleSpecs.Name = "checkCanEditScaleSpecs";
            this.checkCanEditScaleSpecs.Size = new System.Drawing.Size(120, 17);
            this.checkCanEditScaleSpecs.TabIndex = 72;
            this.checkCanEditScaleSpecs.Tag = "0x0000000000800000";
            this.checkCanEditScaleSpecs.Text = "CanEditScaleSpecs";
            this.checkCanEditScaleSpecs.UseVisualStyleBackColor = true;
            // 
            // checkCanCopyPasteArticles
            // 
            this.checkCanCopyPasteArticles.AutoSize = true;
            this.checkCanCopyPasteArticles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanCopyPasteArticles.Location = new System.Drawing.Point(263, 196);
            this.checkCanCopyPasteArticles.Name = "checkCanCopyPasteArticles";
            this.checkCanCopyPasteArticles.Size = new System.Drawing.Size(130, 17);
            this.checkCanCopyPasteArticles.TabIndex = 71;
            this.checkCanCopyPasteArticles.Tag = "0x0000000000400000";
            this.checkCanCopyPasteArticles.Text = "CanCopyPasteArticles";
            this.checkCanCopyPasteArticles.UseVisualStyleBackColor = true;
            // 
            // checkCanImportArticleTxt
            // 
            this.checkCanImportArticleTxt.AutoSize = true;
            this.checkCanImportArticleTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanImportArticleTxt.Location = new System.Drawing.Point(263, 172);
            this.checkCanImportArticleTxt.Name = "checkCanImportArticleTxt";
            this.checkCanImportArticleTxt.Size = new System.Drawing.Size(118, 17);
            this.checkCanImportArticleTxt.TabIndex = 70;
            this.checkCanImportArticleTxt.Tag = "0x0000000000200000";
            this.checkCanImportArticleTxt.Text = "CanImportArticleTxt";
            this.checkCanImportArticleTxt.UseVisualStyleBackColor = true;
            // 
            // checkCanEditGroup
            // 
            this.checkCanEditGroup.AutoSize = true;
            this.checkCanEditGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanEditGroup.Location = new System.Drawing.Point(263, 148);
            this.checkCanEditGroup.Name = "checkCanEditGroup";
            this.checkCanEditGroup.Size = new System.Drawing.Size(92, 17);
            this.checkCanEditGroup.TabIndex = 69;
            this.checkCanEditGroup.Tag = "0x0000000000100000";
            this.checkCanEditGroup.Text = "CanEditGroup";
            this.checkCanEditGroup.UseVisualStyleBackColor = true;
            // 
            // checkCanDeleteGroup
            // 
            this.checkCanDeleteGroup.AutoSize = true;
            this.checkCanDeleteGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanDeleteGroup.Location = new System.Drawing.Point(263, 124);
            this.checkCanDeleteGroup.Name = "checkCanDeleteGroup";
            this.checkCanDeleteGroup.Size = new System.Drawing.Size(105, 17);
            this.checkCanDeleteGroup.TabIndex = 68;
            this.checkCanDeleteGroup.Tag = "0x0000000000080000";
            this.checkCanDeleteGroup.Text = "CanDeleteGroup";
            this.checkCanDeleteGroup.UseVisualStyleBackColor = true;
            // 
            // checkCanAddGroup
            // 
            this.checkCanAddGroup.AutoSize = true;
            this.checkCanAddGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanAddGroup.Location = new System.Drawing.Point(263, 100);
            this.checkCanAddGroup.Name = "checkCanAddGroup";
            this.checkCanAddGroup.Size = new System.Drawing.Size(93, 17);
            this.checkCanAddGroup.TabIndex = 67;
            this.checkCanAddGroup.Tag = "0x0000000000040000";
            this.checkCanAddGroup.Text = "CanAddGroup";
            this.checkCanAddGroup.UseVisualStyleBackColor = true;
            // 
            // checkCanImportSE1DB
            // 
            this.checkCanImportSE1DB.AutoSize = true;
            this.checkCanImportSE1DB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanImportSE1DB.Location = new System.Drawing.Point(263, 76);
            this.checkCanImportSE1DB.Name = "checkCanImportSE1DB";
            this.checkCanImportSE1DB.Size = new System.Drawing.Size(109, 17);
            this.checkCanImportSE1DB.TabIndex = 66;
            this.checkCanImportSE1DB.Tag = "0x0000000000020000";
            this.checkCanImportSE1DB.Text = "CanImportSE1DB";
            this.checkCanImportSE1DB.UseVisualStyleBackColor = true;
            // 
            // checkCanRunDbUpdateScript
            // 
            this.checkCanRunDbUpdateScript.AutoSize = true;
            this.checkCanRunDbUpdateScript.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanRunDbUpdateScript.Location = new System.Drawing.Point(263, 52);
            this.checkCanRunDbUpdateScript.Name = "checkCanRunDbUpdateScript";
            this.checkCanRunDbUpdateScript.Size = new System.Drawing.Size(141, 17);
            this.checkCanRunDbUpdateScript.TabIndex = 65;
            this.checkCanRunDbUpdateScript.Tag = "0x0000000000010000";
            this.checkCanRunDbUpdateScript.Text = "CanRunDbUpdateScript";
            this.checkCanRunDbUpdateScript.UseVisualStyleBackColor = true;
            // 
            // checkCanEditServerAddress
            // 
            this.checkCanEditServerAddress.AutoSize = true;
            this.checkCanEditServerAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanEditServerAddress.Location = new System.Drawing.Point(39, 412);
            this.checkCanEditServerAddress.Name = "checkCanEditServerAddress";
            this.checkCanEditServerAddress.Size = new System.Drawing.Size(132, 17);
            this.checkCanEditServerAddress.TabIndex = 64;
            this.checkCanEditServerAddress.Tag = "0x0000000000008000";
            this.checkCanEditServerAddress.Text = "CanEditServerAddress";
            this.checkCanEditServerAddress.UseVisualStyleBackColor = true;
            // 
            // checkCanEditUsers
            // 
            this.checkCanEditUsers.AutoSize = true;
            this.checkCanEditUsers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanEditUsers.Location = new System.Drawing.Point(39, 388);
            this.checkCanEditUsers.Name = "checkCanEditUsers";
            this.checkCanEditUsers.Size = new System.Drawing.Size(90, 17);
            this.checkCanEditUsers.TabIndex = 63;
            this.checkCanEditUsers.Tag = "0x0000000000004000";
            this.checkCanEditUsers.Text = "CanEditUsers";
            this.checkCanEditUsers.UseVisualStyleBackColor = true;
            // 
            // checkCanEditArticle
            // 
            this.checkCanEditArticle.AutoSize = true;
            this.checkCanEditArticle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanEditArticle.Location = new System.Drawing.Point(39, 364);
            this.checkCanEditArticle.Name = "checkCanEditArticle";
            this.checkCanEditArticle.Size = new System.Drawing.Size(92, 17);
            this.checkCanEditArticle.TabIndex = 62;
            this.checkCanEditArticle.Tag = "0x0000000000002000";
            this.checkCanEditArticle.Text = "CanEditArticle";
            this.checkCanEditArticle.UseVisualStyleBackColor = true;
            // 
            // checkCanDeleteArticle
            // 
            this.checkCanDeleteArticle.AutoSize = true;
            this.checkCanDeleteArticle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanDeleteArticle.Location = new System.Drawing.Point(39, 340);
            this.checkCanDeleteArticle.Name = "checkCanDeleteArticle";
            this.checkCanDeleteArticle.Size = new System.Drawing.Size(105, 17);
            this.checkCanDeleteArticle.TabIndex = 61;
            this.checkCanDeleteArticle.Tag = "0x0000000000001000";
            this.checkCanDeleteArticle.Text = "CanDeleteArticle";
            this.checkCanDeleteArticle.UseVisualStyleBackColor = true;
            // 
            // checkCanAddArticle
            // 
            this.checkCanAddArticle.AutoSize = true;
            this.checkCanAddArticle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanAddArticle.Location = new System.Drawing.Point(39, 316);
            this.checkCanAddArticle.Name = "checkCanAddArticle";
            this.checkCanAddArticle.Size = new System.Drawing.Size(93, 17);
            this.checkCanAddArticle.TabIndex = 60;
            this.checkCanAddArticle.Tag = "0x0000000000000800";
            this.checkCanAddArticle.Text = "CanAddArticle";
            this.checkCanAddArticle.UseVisualStyleBackColor = true;
            // 
            // checkCanAccessSettings
            // 
            this.checkCanAccessSettings.AutoSize = true;
            this.checkCanAccessSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanAccessSettings.Location = new System.Drawing.Point(39, 292);
            this.checkCanAccessSettings.Name = "checkCanAccessSettings";
            this.checkCanAccessSettings.Size = new System.Drawing.Size(118, 17);
            this.checkCanAccessSettings.TabIndex = 59;
            this.checkCanAccessSettings.Tag = "0x0000000000000400";
            this.checkCanAccessSettings.Text = "CanAccessSettings";
            this.checkCanAccessSettings.UseVisualStyleBackColor = true;
            // 
            // checkCanAccessTools
            // 
            this.checkCanAccessTools.AutoSize = true;
            this.checkCanAccessTools.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanAccessTools.Location = new System.Drawing.Point(39, 268);
            this.checkCanAccessTools.Name = "checkCanAccessTools";
            this.checkCanAccessTools.Size = new System.Drawing.Size(106, 17);
            this.checkCanAccessTools.TabIndex = 58;
            this.checkCanAccessTools.Tag = "0x0000000000000200";
            this.checkCanAccessTools.Text = "CanAccessTools";
            this.checkCanAccessTools.UseVisualStyleBackColor = true;
            // 
            // checkCanAccessEntitiesReferences
            // 
            this.checkCanAccessEntitiesReferences.AutoSize = true;
            this.checkCanAccessEntitiesReferences.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanAccessEntitiesReferences.Location = new System.Drawing.Point(39, 244);
            this.checkCanAccessEntitiesReferences.Name = "checkCanAccessEntitiesReferences";
            this.checkCanAccessEntitiesReferences.Size = new System.Drawing.Size(169, 17);
            this.checkCanAccessEntitiesReferences.TabIndex = 57;
            this.checkCanAccessEntitiesReferences.Tag = "0x0000000000000100";
            this.checkCanAccessEntitiesReferences.Text = "CanAccessEntitiesReferences";
            this.checkCanAccessEntitiesReferences.UseVisualStyleBackColor = true;
            // 
            // checkCanAccessAllGroupPlu
            // 
            this.checkCanAccessAllGroupPlu.AutoSize = true;
            this.checkCanAccessAllGroupPlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanAccessAllGroupPlu.Location = new System.Drawing.Point(39, 220);
            this.checkCanAccessAllGroupPlu.Name = "checkCanAccessAllGroupPlu";
            this.checkCanAccessAllGroupPlu.Size = new System.Drawing.Size(135, 17);
            this.checkCanAccessAllGroupPlu.TabIndex = 56;
            this.checkCanAccessAllGroupPlu.Tag = "0x0000000000000080";
            this.checkCanAccessAllGroupPlu.Text = "CanAccessAllGroupPlu";
            this.checkCanAccessAllGroupPlu.UseVisualStyleBackColor = true;
            // 
            // checkCanEditGroupScaleGroupPlu
            // 
            this.checkCanEditGroupScaleGroupPlu.AutoSize = true;
            this.checkCanEditGroupScaleGroupPlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanEditGroupScaleGroupPlu.Location = new System.Drawing.Point(39, 196);
            this.checkCanEditGroupScaleGroupPlu.Name = "checkCanEditGroupScaleGroupPlu";
            this.checkCanEditGroupScaleGroupPlu.Size = new System.Drawing.Size(163, 17);
            this.checkCanEditGroupScaleGroupPlu.TabIndex = 55;
            this.checkCanEditGroupScaleGroupPlu.Tag = "0x0000000000000040";
            this.checkCanEditGroupScaleGroupPlu.Text = "CanEditGroupScaleGroupPlu";
            this.checkCanEditGroupScaleGroupPlu.UseVisualStyleBackColor = true;
            // 
            // checkCanEditGroupScaleName
            // 
            this.checkCanEditGroupScaleName.AutoSize = true;
            this.checkCanEditGroupScaleName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanEditGroupScaleName.Location = new System.Drawing.Point(39, 172);
            this.checkCanEditGroupScaleName.Name = "checkCanEditGroupScaleName";
            this.checkCanEditGroupScaleName.Size = new System.Drawing.Size(147, 17);
            this.checkCanEditGroupScaleName.TabIndex = 54;
            this.checkCanEditGroupScaleName.Tag = "0x0000000000000020";
            this.checkCanEditGroupScaleName.Text = "CanEditGroupScaleName";
            this.checkCanEditGroupScaleName.UseVisualStyleBackColor = true;
            // 
            // checkCanInsertUserGroupPlu
            // 
            this.checkCanInsertUserGroupPlu.AutoSize = true;
            this.checkCanInsertUserGroupPlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanInsertUserGroupPlu.Location = new System.Drawing.Point(39, 148);
            this.checkCanInsertUserGroupPlu.Name = "checkCanInsertUserGroupPlu";
            this.checkCanInsertUserGroupPlu.Size = new System.Drawing.Size(137, 17);
            this.checkCanInsertUserGroupPlu.TabIndex = 53;
            this.checkCanInsertUserGroupPlu.Tag = "0x0000000000000010";
            this.checkCanInsertUserGroupPlu.Text = "CanInsertUserGroupPlu";
            this.checkCanInsertUserGroupPlu.UseVisualStyleBackColor = true;
            // 
            // checkCanEditArticleGroupId
            // 
            this.checkCanEditArticleGroupId.AutoSize = true;
            this.checkCanEditArticleGroupId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanEditArticleGroupId.Location = new System.Drawing.Point(39, 124);
            this.checkCanEditArticleGroupId.Name = "checkCanEditArticleGroupId";
            this.checkCanEditArticleGroupId.Size = new System.Drawing.Size(130, 17);
            this.checkCanEditArticleGroupId.TabIndex = 52;
            this.checkCanEditArticleGroupId.Tag = "0x0000000000000008";
            this.checkCanEditArticleGroupId.Text = "CanEditArticleGroupId";
            this.checkCanEditArticleGroupId.UseVisualStyleBackColor = true;
            // 
            // checkCanEditPluWeight
            // 
            this.checkCanEditPluWeight.AutoSize = true;
            this.checkCanEditPluWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanEditPluWeight.Location = new System.Drawing.Point(39, 100);
            this.checkCanEditPluWeight.Name = "checkCanEditPluWeight";
            this.checkCanEditPluWeight.Size = new System.Drawing.Size(112, 17);
            this.checkCanEditPluWeight.TabIndex = 51;
            this.checkCanEditPluWeight.Tag = "0x0000000000000004";
            this.checkCanEditPluWeight.Text = "CanEditPluWeight";
            this.checkCanEditPluWeight.UseVisualStyleBackColor = true;
            // 
            // checkCanEditPluEAN
            // 
            this.checkCanEditPluEAN.AutoSize = true;
            this.checkCanEditPluEAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanEditPluEAN.Location = new System.Drawing.Point(39, 76);
            this.checkCanEditPluEAN.Name = "checkCanEditPluEAN";
            this.checkCanEditPluEAN.Size = new System.Drawing.Size(100, 17);
            this.checkCanEditPluEAN.TabIndex = 50;
            this.checkCanEditPluEAN.Tag = "0x0000000000000002";
            this.checkCanEditPluEAN.Text = "CanEditPluEAN";
            this.checkCanEditPluEAN.UseVisualStyleBackColor = true;
            // 
            // checkCanEditPluPrice
            // 
            this.checkCanEditPluPrice.AutoSize = true;
            this.checkCanEditPluPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkCanEditPluPrice.Location = new System.Drawing.Point(39, 52);
            this.checkCanEditPluPrice.Name = "checkCanEditPluPrice";
            this.checkCanEditPluPrice.Size = new System.Drawing.Size(102, 17);
            this.checkCanEditPluPrice.TabIndex = 49;
            this.checkCanEditPluPrice.Tag = "0x0000000000000001";
            this.checkCanEditPluPrice.Text = "CanEditPluPrice";
            this.checkCanEditPluPrice.UseVisualStyleBackColor = true;
            // 
            // cmbUserRole
            // 
            this.cmbUserRole.FormattingEnabled = true;
            this.cmbUserRole.Location = new System.Drawing.Point(173, 20);
            this.cmbUserRole.Name = "cmbUserRole";
            this.cmbUserRole.Size = new System.Drawing.Size(245, 21);
            this.cmbUserRole.TabIndex = 48;
            this.cmbUserRole.SelectedIndexChanged += new System.EventHandler(this.CmbUserRole_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 13);
            this.label1.TabIndex = 83;
            this.label1.Text = "Редактировать права для";
            // 
            // frmEditRoleRights
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 491);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.checkCanEditPluDescription);
            this.Controls.Add(this.checkCanEditGroupScale);
            this.Controls.Add(this.checkCanDeleteGroupScale);
            this.Controls.Add(this.checkCanAddGroupScale);
            this.Controls.Add(this.checkCanDownloadScalesData);
            this.Controls.Add(this.checkCanEditSecondaryPresetKey);
            this.Controls.Add(this.checkCanEditGroupPLUID);
            this.Controls.Add(this.checkCanEditGroupName);
            this.Controls.Add(this.checkCanEditScaleSpecs);
            this.Controls.Add(this.checkCanCopyPasteArticles);
            this.Controls.Add(this.checkCanImportArticleTxt);
            this.Controls.Add(this.checkCanEditGroup);
            this.Controls.Add(this.checkCanDeleteGroup);
            this.Controls.Add(this.checkCanAddGroup);
            this.Controls.Add(this.checkCanImportSE1DB);
            this.Controls.Add(this.checkCanRunDbUpdateScript);
            this.Controls.Add(this.checkCanEditServerAddress);
            this.Controls.Add(this.checkCanEditUsers);
            this.Controls.Add(this.checkCanEditArticle);
            this.Controls.Add(this.checkCanDeleteArticle);
            this.Controls.Add(this.checkCanAddArticle);
            this.Controls.Add(this.checkCanAccessSettings);
            this.Controls.Add(this.checkCanAccessTools);
            this.Controls.Add(this.checkCanAccessEntitiesReferences);
            this.Controls.Add(this.checkCanAccessAllGroupPlu);
            this.Controls.Add(this.checkCanEditGroupScaleGroupPlu);
            this.Controls.Add(this.checkCanEditGroupScaleName);
            this.Controls.Add(this.checkCanInsertUserGroupPlu);
            this.Controls.Add(this.checkCanEditArticleGroupId);
            this.Controls.Add(this.checkCanEditPluWeight);
            this.Controls.Add(this.checkCanEditPluEAN);
            this.Controls.Add(this.checkCanEditPluPrice);
            this.Controls.Add(this.cmbUserRole);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditRoleRights";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Роли доступа";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox checkCanEditPluDescription;
        private System.Windows.Forms.CheckBox checkCanEditGroupScale;
        private System.Windows.Forms.CheckBox checkCanDeleteGroupScale;
        private System.Windows.Forms.CheckBox checkCanAddGroupScale;
        private System.Windows.Forms.CheckBox checkCanDownloadScalesData;
        private System.Windows.Forms.CheckBox checkCanEditSecondaryPresetKey;
        private System.Windows.Forms.CheckBox checkCanEditGroupPLUID;
        private System.Windows.Forms.CheckBox checkCanEditGroupName;
        private System.Windows.Forms.CheckBox checkCanEditScaleSpecs;
        private System.Windows.Forms.CheckBox checkCanCopyPasteArticles;
        private System.Windows.Forms.CheckBox checkCanImportArticleTxt;
        private System.Windows.Forms.CheckBox checkCanEditGroup;
        private System.Windows.Forms.CheckBox checkCanDeleteGroup;
        private System.Windows.Forms.CheckBox checkCanAddGroup;
        private System.Windows.Forms.CheckBox checkCanImportSE1DB;
        private System.Windows.Forms.CheckBox checkCanRunDbUpdateScript;
        private System.Windows.Forms.CheckBox checkCanEditServerAddress;
        private System.Windows.Forms.CheckBox checkCanEditUsers;
        private System.Windows.Forms.CheckBox checkCanEditArticle;
        private System.Windows.Forms.CheckBox checkCanDeleteArticle;
        private System.Windows.Forms.CheckBox checkCanAddArticle;
        private System.Windows.Forms.CheckBox checkCanAccessSettings;
        private System.Windows.Forms.CheckBox checkCanAccessTools;
        private System.Windows.Forms.CheckBox checkCanAccessEntitiesReferences;
        private System.Windows.Forms.CheckBox checkCanAccessAllGroupPlu;
        private System.Windows.Forms.CheckBox checkCanEditGroupScaleGroupPlu;
        private System.Windows.Forms.CheckBox checkCanEditGroupScaleName;
        private System.Windows.Forms.CheckBox checkCanInsertUserGroupPlu;
        private System.Windows.Forms.CheckBox checkCanEditArticleGroupId;
        private System.Windows.Forms.CheckBox checkCanEditPluWeight;
        private System.Windows.Forms.CheckBox checkCanEditPluEAN;
        private System.Windows.Forms.CheckBox checkCanEditPluPrice;
        private System.Windows.Forms.ComboBox cmbUserRole;
        private System.Windows.Forms.Label label1;
    }
}
