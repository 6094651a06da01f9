using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Security.Policy;
using System.Windows.Forms;

namespace Scale_Expert
{
    partial class frameScaleList
    {
        private CScaleReference ScaleReference;

        ///<summary>
        /// Обязательная переменная конструктора.
        ///</summary>
        private System.ComponentModel.IContainer components = null;

        ///<summary>
        /// Освободить все используемые ресурсы.
        ///</summary>
        ///<param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Код, автоматически созданный конструктором компонентов

        ///<summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        ///</summary>


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ScaleListPropertyGrid = new System.Windows.Forms.PropertyGrid();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btDelete = new System.Windows.Forms.Button();
            this.btEdit = new System.Windows.Forms.Button();
            this.btAdd = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.ScaleListDataGridView = new System.Windows.Forms.DataGridView();
            this.nUMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOWNLOAD = new DataGridViewIntCheckBoxColumn();
            this.fGROUPSCALEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pROPERTYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pROPERTYEXDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dESCRIPTIONDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fPRESETKEYTYPEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.getPLUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.clearPLUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearMultimediasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearPresetKeysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.getReportPLUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getReportGroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getReportDepartsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.getDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scaleSpecsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tSCALEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.scaleDataSet = new ScaleExpertCommon.Data.ScaleDataSet();
            this.btSaveAll = new System.Windows.Forms.Button();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleListDataGridView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tSCALEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // ScaleListPropertyGrid
            // 
            this.ScaleListPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScaleListPropertyGrid.Location = new System.Drawing.Point(313, 2);
            this.ScaleListPropertyGrid.Margin = new System.Windows.Forms.Padding(2);
            this.ScaleListPropertyGrid.Name = "ScaleListPropertyGrid";
            this.ScaleListPropertyGrid.Size = new System.Drawing.Size(246, 331);
            this.ScaleListPropertyGrid.TabIndex = 1;
            this.ScaleListPropertyGrid.ToolbarVisible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.btDelete, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btEdit, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btAdd, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 335);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(561, 33);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // btDelete
            // 
            this.btDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btDelete.Location = new System.Drawing.Point(421, 3);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(92, 27);
            this.btDelete.TabIndex = 0;
            this.btDelete.Text = "Удалить";
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // btEdit
            // 
            this.btEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btEdit.Location = new System.Drawing.Point(234, 3);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(92, 27);
            this.btEdit.TabIndex = 0;
            this.btEdit.Text = "Редактировать";
            this.btEdit.UseVisualStyleBackColor = true;
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // btAdd
            // 
            this.btAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btAdd.Location = new System.Drawing.Point(47, 3);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(92, 27);
            this.btAdd.TabIndex = 0;
            this.btAdd.Text = "Добавить";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(561, 368);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel3.Controls.Add(this.ScaleListPropertyGrid, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(561, 335);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(311, 335);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.ScaleListDataGridView, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.btSaveAll, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(311, 335);
            this.tableLayoutPanel5.TabIndex = 4;
            // 
            // ScaleListDataGridView
            // 
            this.ScaleListDataGridView.AllowUserToAddRows = false;
            this.ScaleListDataGridView.AllowUserToDeleteRows = false;
            this.ScaleListDataGridView.AllowUserToResizeColumns = false;
            this.ScaleListDataGridView.AllowUserToResizeRows = false;
            this.ScaleListDataGridView.AutoGenerateColumns = false;
            this.ScaleListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ScaleListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nUMDataGridViewTextBoxColumn,
            this.nAMEDataGridViewTextBoxColumn,
            this.DOWNLOAD,
            this.fGROUPSCALEDataGridViewTextBoxColumn,
            this.pROPERTYDataGridViewTextBoxColumn,
            this.pROPERTYEXDataGridViewTextBoxColumn,
            this.dESCRIPTIONDataGridViewTextBoxColumn,
            this.fPRESETKEYTYPEDataGridViewTextBoxColumn});
            this.ScaleListDataGridView.ContextMenuStrip = this.contextMenuStrip1;
            this.ScaleListDataGridView.DataSource = this.tSCALEBindingSource;
            this.ScaleListDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScaleListDataGridView.Location = new System.Drawing.Point(2, 2);
            this.ScaleListDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.ScaleListDataGridView.MultiSelect = false;
            this.ScaleListDataGridView.Name = "ScaleListDataGridView";
            this.ScaleListDataGridView.RowHeadersVisible = false;
            this.ScaleListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ScaleListDataGridView.Size = new System.Drawing.Size(307, 300);
            this.ScaleListDataGridView.TabIndex = 1;
            this.ScaleListDataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.ScaleListDataGridView_CellBeginEdit);
            this.ScaleListDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.ScaleListDataGridView_RowEnter);
            this.ScaleListDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ScaleListDataGridView_CellDoubleClick);
            this.ScaleListDataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ScaleListDataGridView_CellMouseDown);
            this.ScaleListDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.ScaleListDataGridView_DataError);
            // 
            // nUMDataGridViewTextBoxColumn
            // 
            this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            this.nUMDataGridViewTextBoxColumn.HeaderText = "№";
            this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            this.nUMDataGridViewTextBoxColumn.ReadOnly = true;
            this.nUMDataGridViewTextBoxColumn.Width = 50;
            // 
            // nAMEDataGridViewTextBoxColumn
            // 
            this.nAMEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nAMEDataGridViewTextBoxColumn.DataPropertyName = "NAME";
            this.nAMEDataGridViewTextBoxColumn.HeaderText = "Весы";
            this.nAMEDataGridViewTextBoxColumn.Name = "nAMEDataGridViewTextBoxColumn";
            this.nAMEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // DOWNLOAD
            // 
            this.DOWNLOAD.DataPropertyName = "DOWNLOAD";
            this.DOWNLOAD.FalseValue = "0";
            this.DOWNLOAD.HeaderText = "Загружать";
            this.DOWNLOAD.Name = "DOWNLOAD";
            this.DOWNLOAD.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DOWNLOAD.TrueValue = "1";
            this.DOWNLOAD.Width = 65;
            // 
            // fGROUPSCALEDataGridViewTextBoxColumn
            // 
            this.fGROUPSCALEDataGridViewTextBoxColumn.DataPropertyName = "F_GROUPSCALE";
            this.fGROUPSCALEDataGridViewTextBoxColumn.HeaderText = "F_GROUPSCALE";
            this.fGROUPSCALEDataGridViewTextBoxColumn.Name = "fGROUPSCALEDataGridViewTextBoxColumn";
            this.fGROUPSCALEDataGridViewTextBoxColumn.Visible = false;
            // 
            // pROPERTYDataGridViewTextBoxColumn
            // 
            this.pROPERTYDataGridViewTextBoxColumn.DataPropertyName = "PROPERTY";
            this.pROPERTYDataGridViewTextBoxColumn.HeaderText = "PROPERTY";
            this.pROPERTYDataGridViewTextBoxColumn.Name = "pROPERTYDataGridViewTextBoxColumn";
            this.pROPERTYDataGridViewTextBoxColumn.Visible = false;
            // 
            // pROPERTYEXDataGridViewTextBoxColumn
            // 
            this.pROPERTYEXDataGridViewTextBoxColumn.DataPropertyName = "PROPERTYEX";
            this.pROPERTYEXDataGridViewTextBoxColumn.HeaderText = "PROPERTYEX";
            this.pROPERTYEXDataGridViewTextBoxColumn.Name = "pROPERTYEXDataGridViewTextBoxColumn";
            this.pROPERTYEXDataGridViewTextBoxColumn.Visible = false;
            // 
            // dESCRIPTIONDataGridViewTextBoxColumn
            // 
            this.dESCRIPTIONDataGridViewTextBoxColumn.DataPropertyName = "DESCRIPTION";
            this.dESCRIPTIONDataGridViewTextBoxColumn.HeaderText = "DESCRIPTION";
            this.dESCRIPTIONDataGridViewTextBoxColumn.Name = "dESCRIPTIONDataGridViewTextBoxColumn";
            this.dESCRIPTIONDataGridViewTextBoxColumn.Visible = false;
            // 
            // fPRESETKEYTYPEDataGridViewTextBoxColumn
            // 
            this.fPRESETKEYTYPEDataGridViewTextBoxColumn.DataPropertyName = "F_PRESETKEYTYPE";
            this.fPRESETKEYTYPEDataGridViewTextBoxColumn.HeaderText = "F_PRESETKEYTYPE";
            this.fPRESETKEYTYPEDataGridViewTextBoxColumn.Name = "fPRESETKEYTYPEDataGridViewTextBoxColumn";
            this.fPRESETKEYTYPEDataGridViewTextBoxColumn.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getPLUsToolStripMenuItem,
            this.toolStripSeparator1,
            this.clearPLUsToolStripMenuItem,
            this.clearMultimediasToolStripMenuItem,
            this.clearPresetKeysToolStripMenuItem,
            this.toolStripSeparator2,
            this.getReportPLUsToolStripMenuItem,
            this.getReportGroupsToolStripMenuItem,
            this.getReportDepartsToolStripMenuItem,
            this.toolStripSeparator3,
            this.getDataToolStripMenuItem,
            this.scaleSpecsToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(254, 220);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // getPLUsToolStripMenuItem
            // 
            this.getPLUsToolStripMenuItem.Name = "getPLUsToolStripMenuItem";
            this.getPLUsToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.getPLUsToolStripMenuItem.Text = "Проверить цены товаров";
            this.getPLUsToolStripMenuItem.Click += new System.EventHandler(this.getPLUsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(250, 6);
            // 
            // clearPLUsToolStripMenuItem
            // 
            this.clearPLUsToolStripMenuItem.Name = "clearPLUsToolStripMenuItem";
            this.clearPLUsToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.clearPLUsToolStripMenuItem.Text = "Удалить все товары";
            this.clearPLUsToolStripMenuItem.Click += new System.EventHandler(this.clearPLUsToolStripMenuItem_Click);
            // 
            // clearMultimediasToolStripMenuItem
            // 
            this.clearMultimediasToolStripMenuItem.Name = "clearMultimediasToolStripMenuItem";
            this.clearMultimediasToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.clearMultimediasToolStripMenuItem.Text = "Удалить мультимедиа";
            this.clearMultimediasToolStripMenuItem.Click += new System.EventHandler(this.clearMultimediasToolStripMenuItem_Click);
            // 
            // clearPresetKeysToolStripMenuItem
            // 
            this.clearPresetKeysToolStripMenuItem.Name = "clearPresetKeysToolStripMenuItem";
            this.clearPresetKeysToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.clearPresetKeysToolStripMenuItem.Text = "Очистить раскладку клавиатуры";
            this.clearPresetKeysToolStripMenuItem.Click += new System.EventHandler(this.clearPresetKeysToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(250, 6);
            // 
            // getReportPLUsToolStripMenuItem
            // 
            this.getReportPLUsToolStripMenuItem.Name = "getReportPLUsToolStripMenuItem";
            this.getReportPLUsToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.getReportPLUsToolStripMenuItem.Text = "Выгрузить отчеты PLU";
            this.getReportPLUsToolStripMenuItem.Click += new System.EventHandler(this.getReportPLUsToolStripMenuItem_Click);
            // 
            // getReportGroupsToolStripMenuItem
            // 
            this.getReportGroupsToolStripMenuItem.Name = "getReportGroupsToolStripMenuItem";
            this.getReportGroupsToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.getReportGroupsToolStripMenuItem.Text = "Выгрузить отчеты Групп";
            this.getReportGroupsToolStripMenuItem.Click += new System.EventHandler(this.getReportGroupsToolStripMenuItem_Click);
            // 
            // getReportDepartsToolStripMenuItem
            // 
            this.getReportDepartsToolStripMenuItem.Name = "getReportDepartsToolStripMenuItem";
            this.getReportDepartsToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.getReportDepartsToolStripMenuItem.Text = "Выгрузить отчеты Отделов";
            this.getReportDepartsToolStripMenuItem.Click += new System.EventHandler(this.getReportDepartsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(250, 6);
            // 
            // getDataToolStripMenuItem
            // 
            this.getDataToolStripMenuItem.Name = "getDataToolStripMenuItem";
            this.getDataToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.getDataToolStripMenuItem.Text = "Выгрузить данные";
            this.getDataToolStripMenuItem.Click += new System.EventHandler(this.getDataToolStripMenuItem_Click);
            // 
            // scaleSpecsToolStripMenuItem
            // 
            this.scaleSpecsToolStripMenuItem.Name = "scaleSpecsToolStripMenuItem";
            this.scaleSpecsToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.scaleSpecsToolStripMenuItem.Text = "Спецификации";
            this.scaleSpecsToolStripMenuItem.Click += new System.EventHandler(this.scaleSpecsToolStripMenuItem_Click);
            // 
            // tSCALEBindingSource
            // 
            this.tSCALEBindingSource.DataMember = "T_SCALE";
            this.tSCALEBindingSource.DataSource = this.scaleDataSet;
            // 
            // scaleDataSet
            // 
            this.scaleDataSet.DataSetName = "ScaleDataSet";
            this.scaleDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btSaveAll
            // 
            this.btSaveAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btSaveAll.Enabled = false;
            this.btSaveAll.Image = global::Scale_Expert.Properties.Resources.Symbol_Check1;
            this.btSaveAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSaveAll.Location = new System.Drawing.Point(219, 306);
            this.btSaveAll.Margin = new System.Windows.Forms.Padding(2);
            this.btSaveAll.Name = "btSaveAll";
            this.btSaveAll.Size = new System.Drawing.Size(90, 27);
            this.btSaveAll.TabIndex = 0;
            this.btSaveAll.Text = "Применить";
            this.btSaveAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btSaveAll.UseVisualStyleBackColor = true;
            this.btSaveAll.Click += new System.EventHandler(this.btSaveAll_Click);
            // 
            // frameScaleList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "frameScaleList";
            this.Size = new System.Drawing.Size(561, 368);
            this.Load += new System.EventHandler(this.frmScaleList_Load);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ScaleListDataGridView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tSCALEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).EndInit();
            this.tSCALEBindingSource.Sort = "NUM";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PropertyGrid ScaleListPropertyGrid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btEdit;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.BindingSource tSCALEBindingSource;
        private ScaleExpertCommon.Data.ScaleDataSet scaleDataSet;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem getPLUsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearPLUsToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.ToolStripMenuItem clearPresetKeysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearMultimediasToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem getReportPLUsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getReportGroupsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getReportDepartsToolStripMenuItem;
        private System.Windows.Forms.DataGridView ScaleListDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DOWNLOAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn fGROUPSCALEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pROPERTYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pROPERTYEXDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dESCRIPTIONDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fPRESETKEYTYPEDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button btDelete;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Button btSaveAll;
        private System.Windows.Forms.ToolStripMenuItem getDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private int RowToCancelCheck = -1;
        private System.Windows.Forms.ToolStripMenuItem scaleSpecsToolStripMenuItem;
    }
}
