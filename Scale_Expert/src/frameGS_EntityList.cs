/*
 * Base frame for the reference items linked to one group scale: a NUM-sorted grid of the given
 * table's rows for that group, with a DOWNLOAD check box and Add, Delete and Apply buttons.
 * Derived classes give the table, reference column and caption, plus the insert, delete, save and
 * reload steps. Each button handler runs its step and then Reload. Check box clicks change only
 * the grid until Apply writes every row.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Scale_Expert
{
    /// <summary>
    /// Общая часть фреймов сущностей группы весов (магазины, тексты, реклама ...): записи группы
    /// весов, добавление из справочника, удаление, отметка "Загружать" и "Применить".
    /// Наследник задает таблицу и действия со своей сущностью.
    /// </summary>
    public abstract class frameGS_EntityList : UserControl
    {
        /// <summary>
        /// Numeric form of the constructor argument, passed to the derived classes' entity
        /// constructors and lookups.
        /// </summary>
        protected int GroupScaleID;
        /// <summary>
        /// Столбец ссылки на справочник (F_SHOP ...), по нему собираются уже назначенные записи
        /// </summary>
        private string RefColumn;
        /// <summary>
        /// The grid row whose next edit CellBeginEdit must cancel; -1 means none. It is set by
        /// CellMouseDown and cleared once used.
        /// </summary>
        private int RowToCancelCheck = -1;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btAdd;
        private Button btDelete;
        protected Button btSaveAll;
        protected DataGridView GS_ListDataGridView;
        private BindingSource tGSBindingSource;
        private DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        protected DataGridViewTextBoxColumn nAMEDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn dOWNLOADDataGridViewTextBoxColumn;

        /// <summary>
        /// GroupScaleID must be numeric text: it is pasted into the row filter, and Convert.ToInt32
        /// throws FormatException on anything else.
        /// </summary>
        protected frameGS_EntityList(string GroupScaleID, string TableName, string RefColumn, string Caption)
        {
            InitializeComponent();
            // Общий DataSet, только записи этой группы весов; GroupScaleID - число
            tGSBindingSource.DataMember = TableName;
            tGSBindingSource.DataSource = Globals.ScaleReference.DataSet;
            tGSBindingSource.Filter = "F_GROUPSCALE = " + GroupScaleID;
            tGSBindingSource.Sort = "NUM";
            nAMEDataGridViewTextBoxColumn.HeaderText = Caption;
            this.GroupScaleID = Convert.ToInt32(GroupScaleID);
            this.RefColumn = RefColumn;
        }

        /// <summary>
        /// Выбор записей справочника и их назначение группе весов
        /// </summary>
        protected abstract void AddItems();

        protected abstract void DeleteItem(int id);

        /// <summary>
        /// Запись строки в БД (флаг "Загружать")
        /// </summary>
        protected abstract void SaveItem(int id);

        /// <summary>
        /// Перечитать таблицу из БД
        /// </summary>
        protected abstract void Reload();

        /// <summary>
        /// Номера записей справочника, уже назначенных группе весов
        /// </summary>
        protected Collection<int> ExistingIDs()
        {
            // Walks the binding source, so only rows that pass the group filter count. A RefColumn
            // value that is not a boxed int, DBNull included, throws on the cast.
            Collection<int> ids = new Collection<int>();
            foreach (DataRowView row in tGSBindingSource)
                ids.Add((int)row[RefColumn]);
            return ids;
        }

        private void SetButtons()
        {
            btDelete.Enabled = GS_ListDataGridView.RowCount != 0;
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            AddItems();
            Reload();
            SetButtons();
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes && GS_ListDataGridView.Rows.Count != 0)
            {
                // The index is taken before Reload rebuilds the rows. Example: with five rows,
                // deleting the last (index 4) leaves four, and Math.Min(4, 3) selects index 3.
                int index = GS_ListDataGridView.SelectedRows[0].Index;
                DeleteItem((int)GS_ListDataGridView.SelectedRows[0].Cells[0].Value);
                Reload();
                // Остаемся на той же позиции, после удаления последней строки - на предыдущей
                if (GS_ListDataGridView.CurrentCell != null)
                    GS_ListDataGridView.CurrentCell = GS_ListDataGridView.Rows[Math.Min(index, GS_ListDataGridView.RowCount - 1)].Cells[0];
            }
            SetButtons();
        }

        private void frameGS_EntityList_Load(object sender, EventArgs e)
        {
            SetButtons();
        }

        private void GS_ListDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Щелчок по флажку "Загружать" включает "Применить"; при нескольких выбранных строках
            // всем им ставится значение, обратное значению строки, по которой щелкнули
            if (e.Button == MouseButtons.Left && 25 <= e.X && e.X <= 37 && 4 <= e.Y && e.Y <= 16 && e.RowIndex >= 0 && e.ColumnIndex == dOWNLOADDataGridViewTextBoxColumn.Index)
            {
                // Enabled on any check box click, with a single row or several rows selected.
                btSaveAll.Enabled = true;
                if (GS_ListDataGridView.SelectedRows.Count > 1)
                {
                    object value = GS_ListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    // DBNull.Value.ToString() is empty, so a null cell counts as unchecked, and
                    // the || stops before the int cast is reached. Example: a clicked value of 0
                    // or null gives 1 to all selected rows; a value of 1 gives 0.
                    int newValue = (value.ToString() == "" || (int)value == 0) ? 1 : 0;
                    // Сетка еще переключит флажок этой строки сама; CellBeginEdit это отменит
                    RowToCancelCheck = e.RowIndex;
                    // The clicked row is among the selected rows, so it gets newValue here.
                    // Cancelling the grid's own toggle keeps it from flipping back.
                    foreach (DataGridViewRow row in GS_ListDataGridView.SelectedRows)
                        row.Cells[e.ColumnIndex].Value = newValue;
                }
            }
        }

        private void GS_ListDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Cancels just one edit on the marked row, then resets the marker so later clicks
            // toggle normally.
            if (e.RowIndex == RowToCancelCheck)
            {
                e.Cancel = true;
                RowToCancelCheck = -1;
            }
        }

        /// <summary>
        /// "Применить": записывает в БД все строки группы весов
        /// </summary>
        private void btSaveAll_Click(object sender, EventArgs e)
        {
            // Commits an open check box edit to the bound row first, so the last toggled value is
            // included in what is saved.
            GS_ListDataGridView.EndEdit();
            // Every row in the grid is saved, not only the changed ones; Cells[0] must hold a
            // boxed int.
            foreach (DataGridViewRow row in GS_ListDataGridView.Rows)
                SaveItem((int)row.Cells[0].Value);
            Reload();
            btSaveAll.Enabled = false;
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
            tableLayoutPanel2 = new TableLayoutPanel();
            btAdd = new Button();
            btDelete = new Button();
            btSaveAll = new Button();
            GS_ListDataGridView = new DataGridView();
            tGSBindingSource = new BindingSource(components);
            nUMDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            nAMEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dOWNLOADDataGridViewTextBoxColumn = new DataGridViewIntCheckBoxColumn();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)GS_ListDataGridView).BeginInit();
            ((ISupportInitialize)tGSBindingSource).BeginInit();
            SuspendLayout();
            // tableLayoutPanel1
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(GS_ListDataGridView, 0, 0);
            tableLayoutPanel1.Controls.Add(btSaveAll, 0, 1);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            tableLayoutPanel1.Size = new Size(561, 368);
            tableLayoutPanel1.TabIndex = 0;
            // tableLayoutPanel2
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel2.Controls.Add(btAdd, 0, 0);
            tableLayoutPanel2.Controls.Add(btDelete, 2, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new Size(561, 33);
            tableLayoutPanel2.TabIndex = 2;
            // btAdd
            btAdd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            btAdd.Name = "btAdd";
            btAdd.Size = new Size(92, 27);
            btAdd.TabIndex = 0;
            btAdd.Text = "Добавить";
            btAdd.UseVisualStyleBackColor = true;
            btAdd.Click += new EventHandler(btAdd_Click);
            // btDelete
            btDelete.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            btDelete.Name = "btDelete";
            btDelete.Size = new Size(92, 27);
            btDelete.TabIndex = 1;
            btDelete.Text = "Удалить";
            btDelete.UseVisualStyleBackColor = true;
            btDelete.Click += new EventHandler(btDelete_Click);
            // btSaveAll
            btSaveAll.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            btSaveAll.Enabled = false;
            btSaveAll.Image = Properties.Resources.Symbol_Check1;
            btSaveAll.ImageAlign = ContentAlignment.MiddleLeft;
            btSaveAll.Name = "btSaveAll";
            btSaveAll.Size = new Size(90, 25);
            btSaveAll.TabIndex = 1;
            btSaveAll.Text = "Применить";
            btSaveAll.TextAlign = ContentAlignment.MiddleRight;
            btSaveAll.UseVisualStyleBackColor = true;
            btSaveAll.Click += new EventHandler(btSaveAll_Click);
            // GS_ListDataGridView
            GS_ListDataGridView.AllowUserToAddRows = false;
            GS_ListDataGridView.AllowUserToDeleteRows = false;
            GS_ListDataGridView.AllowUserToResizeRows = false;
            GS_ListDataGridView.AutoGenerateColumns = false;
            GS_ListDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GS_ListDataGridView.Columns.AddRange(new DataGridViewColumn[] {
                nUMDataGridViewTextBoxColumn,
                nAMEDataGridViewTextBoxColumn,
                dOWNLOADDataGridViewTextBoxColumn});
            GS_ListDataGridView.DataSource = tGSBindingSource;
            GS_ListDataGridView.Dock = DockStyle.Fill;
            GS_ListDataGridView.Margin = new Padding(2);
            GS_ListDataGridView.Name = "GS_ListDataGridView";
            GS_ListDataGridView.RowHeadersVisible = false;
            GS_ListDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GS_ListDataGridView.TabIndex = 0;
            GS_ListDataGridView.CellBeginEdit += new DataGridViewCellCancelEventHandler(GS_ListDataGridView_CellBeginEdit);
            GS_ListDataGridView.CellMouseDown += new DataGridViewCellMouseEventHandler(GS_ListDataGridView_CellMouseDown);
            // nUMDataGridViewTextBoxColumn
            nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            nUMDataGridViewTextBoxColumn.HeaderText = "№";
            nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            nUMDataGridViewTextBoxColumn.ReadOnly = true;
            nUMDataGridViewTextBoxColumn.Width = 50;
            // nAMEDataGridViewTextBoxColumn
            nAMEDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            nAMEDataGridViewTextBoxColumn.DataPropertyName = "NAME";
            nAMEDataGridViewTextBoxColumn.Name = "nAMEDataGridViewTextBoxColumn";
            nAMEDataGridViewTextBoxColumn.ReadOnly = true;
            // dOWNLOADDataGridViewTextBoxColumn
            dOWNLOADDataGridViewTextBoxColumn.DataPropertyName = "DOWNLOAD";
            dOWNLOADDataGridViewTextBoxColumn.FalseValue = "0";
            dOWNLOADDataGridViewTextBoxColumn.HeaderText = "Загружать";
            dOWNLOADDataGridViewTextBoxColumn.Name = "dOWNLOADDataGridViewTextBoxColumn";
            dOWNLOADDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
            dOWNLOADDataGridViewTextBoxColumn.TrueValue = "1";
            dOWNLOADDataGridViewTextBoxColumn.Width = 65;
            // frameGS_EntityList
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Margin = new Padding(0);
            Name = "frameGS_EntityList";
            Size = new Size(561, 368);
            Load += new EventHandler(frameGS_EntityList_Load);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)GS_ListDataGridView).EndInit();
            ((ISupportInitialize)tGSBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
