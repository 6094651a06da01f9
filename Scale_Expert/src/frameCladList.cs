/*
 * Shows a read-only list of one table from the shared Globals.ScaleReference.DataSet, sorted by
 * NUM and narrowed by a row filter that the derived class supplies, with a PropertyGrid beside it.
 * When a row is entered, the CreateView factory is called with that row's NUM value, and the
 * object it returns is shown in the grid on the right.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Scale_Expert
{
    /// <summary>
    /// Общая часть фреймов отделов и групп товаров группы весов: список и свойства выбранной
    /// записи (CDepartView, CGroupView)
    /// </summary>
    public class frameCladList : UserControl
    {
        /// <summary>
        /// Maps a row's NUM to the object shown in CladListPropertyGrid; it is supplied by the
        /// derived constructor.
        /// </summary>
        private Func<int, object> CreateView;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private DataGridView CladListDataGridView;
        private PropertyGrid CladListPropertyGrid;
        private BindingSource tCladBindingSource;
        private DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nAMEDataGridViewTextBoxColumn;

        protected frameCladList(string TableName, string Filter, string Caption, Func<int, object> CreateView)
        {
            InitializeComponent();
            tCladBindingSource.DataMember = TableName;
            tCladBindingSource.DataSource = Globals.ScaleReference.DataSet;
            tCladBindingSource.Filter = Filter;
            tCladBindingSource.Sort = "NUM";
            nAMEDataGridViewTextBoxColumn.HeaderText = Caption;
            this.CreateView = CreateView;
        }

        private void CladListDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is bound to NUM. The (int) cast needs that cell to hold a boxed int,
            // otherwise it throws InvalidCastException.
            CladListPropertyGrid.SelectedObject = CreateView((int)CladListDataGridView[0, e.RowIndex].Value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            tableLayoutPanel1 = new TableLayoutPanel();
            CladListDataGridView = new DataGridView();
            CladListPropertyGrid = new PropertyGrid();
            tCladBindingSource = new BindingSource(components);
            nUMDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            nAMEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)CladListDataGridView).BeginInit();
            ((ISupportInitialize)tCladBindingSource).BeginInit();
            SuspendLayout();
            // tableLayoutPanel1
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            tableLayoutPanel1.Controls.Add(CladListDataGridView, 0, 0);
            tableLayoutPanel1.Controls.Add(CladListPropertyGrid, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(561, 368);
            tableLayoutPanel1.TabIndex = 0;
            // CladListDataGridView
            CladListDataGridView.AllowUserToAddRows = false;
            CladListDataGridView.AllowUserToDeleteRows = false;
            CladListDataGridView.AllowUserToResizeRows = false;
            CladListDataGridView.AutoGenerateColumns = false;
            CladListDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            CladListDataGridView.Columns.AddRange(new DataGridViewColumn[] {
                nUMDataGridViewTextBoxColumn,
                nAMEDataGridViewTextBoxColumn});
            CladListDataGridView.DataSource = tCladBindingSource;
            CladListDataGridView.Dock = DockStyle.Fill;
            CladListDataGridView.Margin = new Padding(2);
            CladListDataGridView.MultiSelect = false;
            CladListDataGridView.Name = "CladListDataGridView";
            CladListDataGridView.ReadOnly = true;
            CladListDataGridView.RowHeadersVisible = false;
            CladListDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            CladListDataGridView.TabIndex = 0;
            CladListDataGridView.RowEnter += new DataGridViewCellEventHandler(CladListDataGridView_RowEnter);
            // CladListPropertyGrid
            CladListPropertyGrid.Dock = DockStyle.Fill;
            CladListPropertyGrid.Margin = new Padding(2);
            CladListPropertyGrid.Name = "CladListPropertyGrid";
            CladListPropertyGrid.TabIndex = 1;
            CladListPropertyGrid.ToolbarVisible = false;
            // nUMDataGridViewTextBoxColumn
            nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            nUMDataGridViewTextBoxColumn.HeaderText = "Код";
            nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            nUMDataGridViewTextBoxColumn.Width = 50;
            // nAMEDataGridViewTextBoxColumn
            nAMEDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            nAMEDataGridViewTextBoxColumn.DataPropertyName = "NAME";
            nAMEDataGridViewTextBoxColumn.Name = "nAMEDataGridViewTextBoxColumn";
            // frameCladList
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Margin = new Padding(0);
            Name = "frameCladList";
            Size = new Size(561, 368);
            tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)CladListDataGridView).EndInit();
            ((ISupportInitialize)tCladBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
