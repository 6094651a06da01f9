namespace Scale_Expert
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Весы Овощьные");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Весы Мясные");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Группы весов", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.directoriesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.articleRefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.articleGroupRefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ingredientRefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.messageRefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.placeRefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clerkRefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shopRefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textRefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advertRefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logoRefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageRefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.videoRefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.htmlRefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scrollMessageRefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userRefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.codePagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instrumentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchArticlesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.masterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.articlesByGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pLUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportPLUDailyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportPLUTermToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.reportClearPLUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportGroupDailyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportGroupTermToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.reportClearGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.departToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportDepartDailyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportDepartMonthlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportDepartTermToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportDepartLastMonthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.reportClearDepartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importStatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sE1DBImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scaleTransactionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scaleDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pingScaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.весыУстановкаВремядатыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateDataBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ActivateReportsToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tvScaleGroup = new System.Windows.Forms.TreeView();
            this.contextMenuGroupScale = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelMain = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.bindingSourceMain = new System.Windows.Forms.BindingSource(this.components);
            this.scaleDataSet = new ScaleExpertCommon.Data.ScaleDataSet();
            this.roleRightsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMain.SuspendLayout();
            this.contextMenuGroupScale.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.directoriesMenuItem,
            this.instrumentsToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.reportsMenuItem});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuMain.Size = new System.Drawing.Size(632, 24);
            this.menuMain.TabIndex = 0;
            this.menuMain.Text = "menuMain";
            // 
            // directoriesMenuItem
            // 
            this.directoriesMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.articleRefToolStripMenuItem,
            this.articleGroupRefToolStripMenuItem,
            this.ingredientRefToolStripMenuItem,
            this.messageRefToolStripMenuItem,
            this.placeRefToolStripMenuItem,
            this.clerkRefToolStripMenuItem,
            this.shopRefToolStripMenuItem,
            this.textRefToolStripMenuItem,
            this.advertRefToolStripMenuItem,
            this.logoRefToolStripMenuItem,
            this.imageRefToolStripMenuItem,
            this.videoRefToolStripMenuItem,
            this.htmlRefToolStripMenuItem,
            this.trayToolStripMenuItem,
            this.scrollMessageRefToolStripMenuItem,
            this.userRefToolStripMenuItem,
            this.codePagesToolStripMenuItem,
            this.roleRightsToolStripMenuItem});
            this.directoriesMenuItem.Name = "directoriesMenuItem";
            this.directoriesMenuItem.Size = new System.Drawing.Size(94, 20);
            this.directoriesMenuItem.Text = "Справочники";
            // 
            // articleRefToolStripMenuItem
            // 
            this.articleRefToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("articleRefToolStripMenuItem.Image")));
            this.articleRefToolStripMenuItem.Name = "articleRefToolStripMenuItem";
            this.articleRefToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.articleRefToolStripMenuItem.Text = "Товары";
            this.articleRefToolStripMenuItem.Click += new System.EventHandler(this.articleRefToolStripMenuItem_Click);
            // 
            // articleGroupRefToolStripMenuItem
            // 
            this.articleGroupRefToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.ArticleGroup;
            this.articleGroupRefToolStripMenuItem.Name = "articleGroupRefToolStripMenuItem";
            this.articleGroupRefToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.articleGroupRefToolStripMenuItem.Text = "Группы товаров";
            this.articleGroupRefToolStripMenuItem.Click += new System.EventHandler(this.articleGroupRefToolStripMenuItem_Click);
            // 
            // ingredientRefToolStripMenuItem
            // 
            this.ingredientRefToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Ingredient;
            this.ingredientRefToolStripMenuItem.Name = "ingredientRefToolStripMenuItem";
            this.ingredientRefToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.ingredientRefToolStripMenuItem.Text = "Ингредиенты";
            this.ingredientRefToolStripMenuItem.Click += new System.EventHandler(this.ingredientRefToolStripMenuItem_Click);
            // 
            // messageRefToolStripMenuItem
            // 
            this.messageRefToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.SpecMessage;
            this.messageRefToolStripMenuItem.Name = "messageRefToolStripMenuItem";
            this.messageRefToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.messageRefToolStripMenuItem.Text = "Специальные сообщения";
            this.messageRefToolStripMenuItem.Click += new System.EventHandler(this.messageRefToolStripMenuItem_Click);
            // 
            // placeRefToolStripMenuItem
            // 
            this.placeRefToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Place;
            this.placeRefToolStripMenuItem.Name = "placeRefToolStripMenuItem";
            this.placeRefToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.placeRefToolStripMenuItem.Text = "Производители";
            this.placeRefToolStripMenuItem.Click += new System.EventHandler(this.placeRefToolStripMenuItem_Click);
            // 
            // clerkRefToolStripMenuItem
            // 
            this.clerkRefToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Clerk;
            this.clerkRefToolStripMenuItem.Name = "clerkRefToolStripMenuItem";
            this.clerkRefToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.clerkRefToolStripMenuItem.Text = "Продавцы";
            this.clerkRefToolStripMenuItem.Click += new System.EventHandler(this.clerkRefToolStripMenuItem_Click);
            // 
            // shopRefToolStripMenuItem
            // 
            this.shopRefToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Shop;
            this.shopRefToolStripMenuItem.Name = "shopRefToolStripMenuItem";
            this.shopRefToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.shopRefToolStripMenuItem.Text = "Магазины";
            this.shopRefToolStripMenuItem.Click += new System.EventHandler(this.shopRefToolStripMenuItem_Click);
            // 
            // textRefToolStripMenuItem
            // 
            this.textRefToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Text;
            this.textRefToolStripMenuItem.Name = "textRefToolStripMenuItem";
            this.textRefToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.textRefToolStripMenuItem.Text = "Тексты";
            this.textRefToolStripMenuItem.Click += new System.EventHandler(this.textRefToolStripMenuItem_Click);
            // 
            // advertRefToolStripMenuItem
            // 
            this.advertRefToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Advert;
            this.advertRefToolStripMenuItem.Name = "advertRefToolStripMenuItem";
            this.advertRefToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.advertRefToolStripMenuItem.Text = "Реклама";
            this.advertRefToolStripMenuItem.Click += new System.EventHandler(this.advertRefToolStripMenuItem_Click);
            // 
            // logoRefToolStripMenuItem
            // 
            this.logoRefToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Logo;
            this.logoRefToolStripMenuItem.Name = "logoRefToolStripMenuItem";
            this.logoRefToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.logoRefToolStripMenuItem.Text = "Логотипы";
            this.logoRefToolStripMenuItem.Click += new System.EventHandler(this.logoRefToolStripMenuItem_Click);
            // 
            // imageRefToolStripMenuItem
            // 
            this.imageRefToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Pictures;
            this.imageRefToolStripMenuItem.Name = "imageRefToolStripMenuItem";
            this.imageRefToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.imageRefToolStripMenuItem.Text = "Картинки";
            this.imageRefToolStripMenuItem.Click += new System.EventHandler(this.imageRefToolStripMenuItem_Click);
            // 
            // videoRefToolStripMenuItem
            // 
            this.videoRefToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Webcam;
            this.videoRefToolStripMenuItem.Name = "videoRefToolStripMenuItem";
            this.videoRefToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.videoRefToolStripMenuItem.Text = "Видео";
            this.videoRefToolStripMenuItem.Click += new System.EventHandler(this.videoRefToolStripMenuItem_Click);
            // 
            // htmlRefToolStripMenuItem
            // 
            this.htmlRefToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Document_2;
            this.htmlRefToolStripMenuItem.Name = "htmlRefToolStripMenuItem";
            this.htmlRefToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.htmlRefToolStripMenuItem.Text = "Веб-страницы";
            this.htmlRefToolStripMenuItem.Click += new System.EventHandler(this.htmlRefToolStripMenuItem_Click);
            // 
            // trayToolStripMenuItem
            // 
            this.trayToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Tray;
            this.trayToolStripMenuItem.Name = "trayToolStripMenuItem";
            this.trayToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.trayToolStripMenuItem.Text = "Лотки";
            this.trayToolStripMenuItem.Click += new System.EventHandler(this.trayToolStripMenuItem_Click);
            // 
            // scrollMessageRefToolStripMenuItem
            // 
            this.scrollMessageRefToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.ScrollMessage;
            this.scrollMessageRefToolStripMenuItem.Name = "scrollMessageRefToolStripMenuItem";
            this.scrollMessageRefToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.scrollMessageRefToolStripMenuItem.Text = "Строки прокрутки";
            this.scrollMessageRefToolStripMenuItem.Click += new System.EventHandler(this.scrollMessageRefToolStripMenuItem_Click);
            // 
            // userRefToolStripMenuItem
            // 
            this.userRefToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Group;
            this.userRefToolStripMenuItem.Name = "userRefToolStripMenuItem";
            this.userRefToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.userRefToolStripMenuItem.Text = "Пользователи";
            this.userRefToolStripMenuItem.Click += new System.EventHandler(this.userRefToolStripMenuItem_Click);
            // 
            // codePagesToolStripMenuItem
            // 
            this.codePagesToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.COdePage;
            this.codePagesToolStripMenuItem.Name = "codePagesToolStripMenuItem";
            this.codePagesToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.codePagesToolStripMenuItem.Text = "Кодировки";
            this.codePagesToolStripMenuItem.Click += new System.EventHandler(this.codePagesToolStripMenuItem_Click);
            // 
            // instrumentsToolStripMenuItem
            // 
            this.instrumentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchArticlesToolStripMenuItem,
            this.masterToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.importStatToolStripMenuItem,
            this.sE1DBImportToolStripMenuItem,
            this.scaleTransactionsToolStripMenuItem,
            this.scaleDataToolStripMenuItem,
            this.pingScaleToolStripMenuItem,
            this.весыУстановкаВремядатыToolStripMenuItem});
            this.instrumentsToolStripMenuItem.Name = "instrumentsToolStripMenuItem";
            this.instrumentsToolStripMenuItem.Size = new System.Drawing.Size(95, 20);
            this.instrumentsToolStripMenuItem.Text = "Инструменты";
            // 
            // searchArticlesToolStripMenuItem
            // 
            this.searchArticlesToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Symbol_Search;
            this.searchArticlesToolStripMenuItem.Name = "searchArticlesToolStripMenuItem";
            this.searchArticlesToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.searchArticlesToolStripMenuItem.Text = "Поиск товаров";
            this.searchArticlesToolStripMenuItem.Click += new System.EventHandler(this.searchArticlesToolStripMenuItem_Click);
            // 
            // masterToolStripMenuItem
            // 
            this.masterToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Tutorial;
            this.masterToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.masterToolStripMenuItem.Name = "masterToolStripMenuItem";
            this.masterToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.masterToolStripMenuItem.Text = "Мастер загрузки весов";
            this.masterToolStripMenuItem.Click += new System.EventHandler(this.masterToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.articlesByGroupToolStripMenuItem,
            this.salesToolStripMenuItem,
            this.pLUToolStripMenuItem,
            this.groupToolStripMenuItem,
            this.departToolStripMenuItem});
            this.reportsToolStripMenuItem.Enabled = false;
            this.reportsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("reportsToolStripMenuItem.Image")));
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.reportsToolStripMenuItem.Text = "Отчеты";
            // 
            // articlesByGroupToolStripMenuItem
            // 
            this.articlesByGroupToolStripMenuItem.Name = "articlesByGroupToolStripMenuItem";
            this.articlesByGroupToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.articlesByGroupToolStripMenuItem.Text = "Товары по группам";
            this.articlesByGroupToolStripMenuItem.Click += new System.EventHandler(this.articlesByGroupToolStripMenuItem_Click);
            // 
            // salesToolStripMenuItem
            // 
            this.salesToolStripMenuItem.Name = "salesToolStripMenuItem";
            this.salesToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.salesToolStripMenuItem.Text = "Продажи";
            // 
            // pLUToolStripMenuItem
            // 
            this.pLUToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportPLUDailyToolStripMenuItem,
            this.reportPLUTermToolStripMenuItem,
            this.toolStripSeparator1,
            this.reportClearPLUToolStripMenuItem});
            this.pLUToolStripMenuItem.Name = "pLUToolStripMenuItem";
            this.pLUToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.pLUToolStripMenuItem.Text = "Товары (PLU)";
            // 
            // reportPLUDailyToolStripMenuItem
            // 
            this.reportPLUDailyToolStripMenuItem.Name = "reportPLUDailyToolStripMenuItem";
            this.reportPLUDailyToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.reportPLUDailyToolStripMenuItem.Text = "Дневной отчет";
            this.reportPLUDailyToolStripMenuItem.ToolTipText = "Выгруженные начиная с выбранной даты и позже";
            this.reportPLUDailyToolStripMenuItem.Click += new System.EventHandler(this.salesReportToolStripMenuItem_Click);
            // 
            // reportPLUTermToolStripMenuItem
            // 
            this.reportPLUTermToolStripMenuItem.Name = "reportPLUTermToolStripMenuItem";
            this.reportPLUTermToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.reportPLUTermToolStripMenuItem.Text = "Периодичный отчет";
            this.reportPLUTermToolStripMenuItem.ToolTipText = "Выгруженные начиная с выбранной даты и позже";
            this.reportPLUTermToolStripMenuItem.Click += new System.EventHandler(this.salesReportToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(183, 6);
            // 
            // reportClearPLUToolStripMenuItem
            // 
            this.reportClearPLUToolStripMenuItem.Name = "reportClearPLUToolStripMenuItem";
            this.reportClearPLUToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.reportClearPLUToolStripMenuItem.Text = "Очистить отчеты";
            this.reportClearPLUToolStripMenuItem.ToolTipText = "Выгруженные до выбранной даты";
            // 
            // groupToolStripMenuItem
            // 
            this.groupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportGroupDailyToolStripMenuItem,
            this.reportGroupTermToolStripMenuItem,
            this.toolStripSeparator2,
            this.reportClearGroupToolStripMenuItem});
            this.groupToolStripMenuItem.Name = "groupToolStripMenuItem";
            this.groupToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.groupToolStripMenuItem.Text = "Группы товаров";
            // 
            // reportGroupDailyToolStripMenuItem
            // 
            this.reportGroupDailyToolStripMenuItem.Name = "reportGroupDailyToolStripMenuItem";
            this.reportGroupDailyToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.reportGroupDailyToolStripMenuItem.Text = "Дневной отчет";
            this.reportGroupDailyToolStripMenuItem.ToolTipText = "Выгруженные начиная с выбранной даты и позже";
            this.reportGroupDailyToolStripMenuItem.Click += new System.EventHandler(this.salesReportToolStripMenuItem_Click);
            // 
            // reportGroupTermToolStripMenuItem
            // 
            this.reportGroupTermToolStripMenuItem.Name = "reportGroupTermToolStripMenuItem";
            this.reportGroupTermToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.reportGroupTermToolStripMenuItem.Text = "Периодичный отчет";
            this.reportGroupTermToolStripMenuItem.ToolTipText = "Выгруженные начиная с выбранной даты и позже";
            this.reportGroupTermToolStripMenuItem.Click += new System.EventHandler(this.salesReportToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(183, 6);
            // 
            // reportClearGroupToolStripMenuItem
            // 
            this.reportClearGroupToolStripMenuItem.Name = "reportClearGroupToolStripMenuItem";
            this.reportClearGroupToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.reportClearGroupToolStripMenuItem.Text = "Очистить отчеты";
            this.reportClearGroupToolStripMenuItem.ToolTipText = "Выгруженные до выбранной даты";
            // 
            // departToolStripMenuItem
            // 
            this.departToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportDepartDailyToolStripMenuItem,
            this.reportDepartMonthlyToolStripMenuItem,
            this.reportDepartTermToolStripMenuItem,
            this.reportDepartLastMonthToolStripMenuItem,
            this.toolStripSeparator3,
            this.reportClearDepartToolStripMenuItem});
            this.departToolStripMenuItem.Name = "departToolStripMenuItem";
            this.departToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.departToolStripMenuItem.Text = "Отделы";
            // 
            // reportDepartDailyToolStripMenuItem
            // 
            this.reportDepartDailyToolStripMenuItem.Name = "reportDepartDailyToolStripMenuItem";
            this.reportDepartDailyToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.reportDepartDailyToolStripMenuItem.Text = "Дневной отчет";
            this.reportDepartDailyToolStripMenuItem.ToolTipText = "Выгруженные начиная с выбранной даты и позже";
            this.reportDepartDailyToolStripMenuItem.Click += new System.EventHandler(this.salesReportToolStripMenuItem_Click);
            // 
            // reportDepartMonthlyToolStripMenuItem
            // 
            this.reportDepartMonthlyToolStripMenuItem.Name = "reportDepartMonthlyToolStripMenuItem";
            this.reportDepartMonthlyToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.reportDepartMonthlyToolStripMenuItem.Text = "Ежемесячный отчет";
            this.reportDepartMonthlyToolStripMenuItem.ToolTipText = "Выгруженные начиная с выбранной даты и позже";
            this.reportDepartMonthlyToolStripMenuItem.Click += new System.EventHandler(this.salesReportToolStripMenuItem_Click);
            // 
            // reportDepartTermToolStripMenuItem
            // 
            this.reportDepartTermToolStripMenuItem.Name = "reportDepartTermToolStripMenuItem";
            this.reportDepartTermToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.reportDepartTermToolStripMenuItem.Text = "Периодичный отчет";
            this.reportDepartTermToolStripMenuItem.ToolTipText = "Выгруженные начиная с выбранной даты и позже";
            this.reportDepartTermToolStripMenuItem.Click += new System.EventHandler(this.salesReportToolStripMenuItem_Click);
            // 
            // reportDepartLastMonthToolStripMenuItem
            // 
            this.reportDepartLastMonthToolStripMenuItem.Name = "reportDepartLastMonthToolStripMenuItem";
            this.reportDepartLastMonthToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.reportDepartLastMonthToolStripMenuItem.Text = "Отчет за прошлый месяц";
            this.reportDepartLastMonthToolStripMenuItem.ToolTipText = "Выгруженные начиная с выбранной даты и позже";
            this.reportDepartLastMonthToolStripMenuItem.Click += new System.EventHandler(this.salesReportToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(212, 6);
            // 
            // reportClearDepartToolStripMenuItem
            // 
            this.reportClearDepartToolStripMenuItem.Name = "reportClearDepartToolStripMenuItem";
            this.reportClearDepartToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.reportClearDepartToolStripMenuItem.Text = "Очистить отчеты";
            this.reportClearDepartToolStripMenuItem.ToolTipText = "Выгруженные до выбранной даты";
            // 
            // importStatToolStripMenuItem
            // 
            this.importStatToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Calendar_Information_2;
            this.importStatToolStripMenuItem.Name = "importStatToolStripMenuItem";
            this.importStatToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.importStatToolStripMenuItem.Text = "Статистика импорта";
            this.importStatToolStripMenuItem.Click += new System.EventHandler(this.importStatToolStripMenuItem_Click);
            // 
            // sE1DBImportToolStripMenuItem
            // 
            this.sE1DBImportToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Download_2;
            this.sE1DBImportToolStripMenuItem.Name = "sE1DBImportToolStripMenuItem";
            this.sE1DBImportToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.sE1DBImportToolStripMenuItem.Text = "Импорт данных из Scale Expert v.1";
            this.sE1DBImportToolStripMenuItem.Click += new System.EventHandler(this.sE1DBImportToolStripMenuItem_Click);
            // 
            // scaleTransactionsToolStripMenuItem
            // 
            this.scaleTransactionsToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Find_Text;
            this.scaleTransactionsToolStripMenuItem.Name = "scaleTransactionsToolStripMenuItem";
            this.scaleTransactionsToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.scaleTransactionsToolStripMenuItem.Text = "Весы: транзакции";
            this.scaleTransactionsToolStripMenuItem.Click += new System.EventHandler(this.scaleTransactionsToolStripMenuItem_Click);
            // 
            // scaleDataToolStripMenuItem
            // 
            this.scaleDataToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("scaleDataToolStripMenuItem.Image")));
            this.scaleDataToolStripMenuItem.Name = "scaleDataToolStripMenuItem";
            this.scaleDataToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.scaleDataToolStripMenuItem.Text = "Весы: сервисная информация";
            this.scaleDataToolStripMenuItem.Click += new System.EventHandler(this.scaleDataToolStripMenuItem_Click);
            // 
            // pingScaleToolStripMenuItem
            // 
            this.pingScaleToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Symbol_Check1;
            this.pingScaleToolStripMenuItem.Name = "pingScaleToolStripMenuItem";
            this.pingScaleToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.pingScaleToolStripMenuItem.Text = "Весы: проверка связи";
            this.pingScaleToolStripMenuItem.Click += new System.EventHandler(this.pingScaleToolStripMenuItem_Click);
            // 
            // весыУстановкаВремядатыToolStripMenuItem
            // 
            this.весыУстановкаВремядатыToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Symbol_Clock;
            this.весыУстановкаВремядатыToolStripMenuItem.Name = "весыУстановкаВремядатыToolStripMenuItem";
            this.весыУстановкаВремядатыToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.весыУстановкаВремядатыToolStripMenuItem.Text = "Весы: установка время/даты";
            this.весыУстановкаВремядатыToolStripMenuItem.Click += new System.EventHandler(this.весыУстановкаВремядатыToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionToolStripMenuItem,
            this.updateDataBaseToolStripMenuItem,
            this.ActivateReportsToolStripComboBox});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.settingsToolStripMenuItem.Text = "Настройки";
            // 
            // connectionToolStripMenuItem
            // 
            this.connectionToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Server_Configuration;
            this.connectionToolStripMenuItem.Name = "connectionToolStripMenuItem";
            this.connectionToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.connectionToolStripMenuItem.Text = "Смена сервера";
            this.connectionToolStripMenuItem.Click += new System.EventHandler(this.connectionToolStripMenuItem_Click);
            // 
            // updateDataBaseToolStripMenuItem
            // 
            this.updateDataBaseToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Documents_Down;
            this.updateDataBaseToolStripMenuItem.Name = "updateDataBaseToolStripMenuItem";
            this.updateDataBaseToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.updateDataBaseToolStripMenuItem.Text = "Обновить базу данных";
            this.updateDataBaseToolStripMenuItem.Click += new System.EventHandler(this.updateDataBaseToolStripMenuItem_Click);
            // 
            // ActivateReportsToolStripComboBox
            // 
            this.ActivateReportsToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ActivateReportsToolStripComboBox.Items.AddRange(new object[] {
            "Отчеты включены",
            "Отчеты отключены"});
            this.ActivateReportsToolStripComboBox.MaxDropDownItems = 2;
            this.ActivateReportsToolStripComboBox.Name = "ActivateReportsToolStripComboBox";
            this.ActivateReportsToolStripComboBox.Size = new System.Drawing.Size(125, 23);
            this.ActivateReportsToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.ActivateReportsToolStripComboBox_SelectedIndexChanged);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
            this.aboutToolStripMenuItem.Text = "О программе";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // reportsMenuItem
            // 
            this.reportsMenuItem.Name = "reportsMenuItem";
            this.reportsMenuItem.Size = new System.Drawing.Size(60, 20);
            this.reportsMenuItem.Text = "Отчеты";
            this.reportsMenuItem.Click += new System.EventHandler(this.ReportsMenuItem_Click);
            // 
            // tvScaleGroup
            // 
            this.tvScaleGroup.ContextMenuStrip = this.contextMenuGroupScale;
            this.tvScaleGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvScaleGroup.ImageIndex = 0;
            this.tvScaleGroup.ImageList = this.imageList1;
            this.tvScaleGroup.ItemHeight = 20;
            this.tvScaleGroup.Location = new System.Drawing.Point(5, 5);
            this.tvScaleGroup.Margin = new System.Windows.Forms.Padding(2);
            this.tvScaleGroup.Name = "tvScaleGroup";
            treeNode1.Name = "Node0";
            treeNode1.Text = "Весы Овощьные";
            treeNode2.Name = "Node2";
            treeNode2.Text = "Весы Мясные";
            treeNode3.Name = "RootNode";
            treeNode3.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            treeNode3.Text = "Группы весов";
            this.tvScaleGroup.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.tvScaleGroup.SelectedImageIndex = 0;
            this.tvScaleGroup.Size = new System.Drawing.Size(177, 412);
            this.tvScaleGroup.TabIndex = 1;
            this.tvScaleGroup.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvScaleGroup_BeforeSelect);
            this.tvScaleGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvScaleGroup_AfterSelect);
            this.tvScaleGroup.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvScaleGroup_NodeMouseClick);
            // 
            // contextMenuGroupScale
            // 
            this.contextMenuGroupScale.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem});
            this.contextMenuGroupScale.Name = "contextMenuGroupScale";
            this.contextMenuGroupScale.Size = new System.Drawing.Size(155, 26);
            this.contextMenuGroupScale.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuGroupScale_Opening);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.editToolStripMenuItem.Text = "Редактировать";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Default");
            this.imageList1.Images.SetKeyName(1, "Depart");
            this.imageList1.Images.SetKeyName(2, "GroupScale");
            this.imageList1.Images.SetKeyName(3, "Image");
            this.imageList1.Images.SetKeyName(4, "ScrollMessage");
            this.imageList1.Images.SetKeyName(5, "ScalesGroups");
            this.imageList1.Images.SetKeyName(6, "Clerk");
            this.imageList1.Images.SetKeyName(7, "Text");
            this.imageList1.Images.SetKeyName(8, "Advert");
            this.imageList1.Images.SetKeyName(9, "Group");
            this.imageList1.Images.SetKeyName(10, "Ingredient");
            this.imageList1.Images.SetKeyName(11, "Label");
            this.imageList1.Images.SetKeyName(12, "Logo");
            this.imageList1.Images.SetKeyName(13, "Place");
            this.imageList1.Images.SetKeyName(14, "PLU");
            this.imageList1.Images.SetKeyName(15, "Scale");
            this.imageList1.Images.SetKeyName(16, "Shop");
            this.imageList1.Images.SetKeyName(17, "SpecMessage");
            this.imageList1.Images.SetKeyName(18, "Tray");
            this.imageList1.Images.SetKeyName(19, "HTML");
            this.imageList1.Images.SetKeyName(20, "HTMLList");
            this.imageList1.Images.SetKeyName(21, "Video");
            this.imageList1.Images.SetKeyName(22, "VideoList");
            this.imageList1.Images.SetKeyName(23, "ScreenSaverList");
            this.imageList1.Images.SetKeyName(24, "Multimedia");
            // 
            // panelMain
            // 
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(187, 3);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(442, 416);
            this.panelMain.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.OutsetDouble;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.11392F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.88608F));
            this.tableLayoutPanel1.Controls.Add(this.tvScaleGroup, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelMain, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 24);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(632, 422);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // bindingSourceMain
            // 
            this.bindingSourceMain.DataSource = this.scaleDataSet;
            this.bindingSourceMain.Position = 0;
            // 
            // scaleDataSet
            // 
            this.scaleDataSet.DataSetName = "ScaleDataSet";
            this.scaleDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // roleRightsToolStripMenuItem
            // 
            this.roleRightsToolStripMenuItem.Image = global::Scale_Expert.Properties.Resources.Group;
            this.roleRightsToolStripMenuItem.Name = "roleRightsToolStripMenuItem";
            this.roleRightsToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.roleRightsToolStripMenuItem.Text = "Роли доступа";
            this.roleRightsToolStripMenuItem.Click += new System.EventHandler(this.RoleRightsToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.menuMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuMain;
            this.MinimumSize = new System.Drawing.Size(570, 277);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scale Expert";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.contextMenuGroupScale.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem directoriesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem articleRefToolStripMenuItem;
        private System.Windows.Forms.TreeView tvScaleGroup;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolStripMenuItem articleGroupRefToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clerkRefToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scrollMessageRefToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shopRefToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem textRefToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advertRefToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ingredientRefToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem placeRefToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem messageRefToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoRefToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageRefToolStripMenuItem;
        private System.Windows.Forms.BindingSource bindingSourceMain;
        private ScaleExpertCommon.Data.ScaleDataSet scaleDataSet;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem userRefToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateDataBaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem videoRefToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem htmlRefToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem instrumentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchArticlesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pLUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportPLUDailyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportPLUTermToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem reportClearPLUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportGroupDailyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportGroupTermToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem reportClearGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem departToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportDepartDailyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportDepartMonthlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportDepartTermToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportDepartLastMonthToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem reportClearDepartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importStatToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox ActivateReportsToolStripComboBox;
        private System.Windows.Forms.ToolStripMenuItem articlesByGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sE1DBImportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scaleDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scaleTransactionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem codePagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem masterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuGroupScale;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pingScaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem весыУстановкаВремядатыToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem roleRightsToolStripMenuItem;
    }
}
