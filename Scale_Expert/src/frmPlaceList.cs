/*
 * Shows the place table in a read-only grid and works in one of two modes, chosen by which
 * constructor is used. The parameterless constructor gives an editor: Add, Edit and Delete change
 * records through the shared static PlaceReference, persist them, and then move the current row by
 * its NUM value. The constructor taking an ID collection gives a picker: only Add remains, several
 * rows can be selected, rows whose IDs are already in the collection are greyed, and Add copies
 * the other selected places into the static PlaceList before closing. PlaceList is static, so its
 * contents outlive the form, and each picker constructor clears it first.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Scale_Expert
{
    public class frmPlaceList : Form
    {
        /// <summary>
        /// Result of picker mode, filled by btAdd_Click. It stays null until a picker form is
        /// constructed.
        /// </summary>
        public static Collection<CPlace> PlaceList;
        /// <summary>
        /// IDs to grey out and skip. It is set only by the picker constructor and read only on
        /// paths guarded by Selecting.
        /// </summary>
        private Collection<int> PlaceGroupScale;
        /// <summary>
        /// Shared by all instances. Each constructor reloads it from Globals.connection and binds
        /// its DataSet to the grid.
        /// </summary>
        public static CPlaceReference PlaceReference = new CPlaceReference();
        /// <summary>
        /// True only for the picker constructor. It switches the behaviour of Add, double-click,
        /// Load and Sorted.
        /// </summary>
        private bool Selecting = false;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private DataGridView PlaceListDataGridView;
        private TableLayoutPanel tableLayoutPanel3;
        private Button btDelete;
        private Button btAdd;
        private Button btEdit;
        private BindingSource bindingSource1;
        private ScaleDataSet scaleDataSet;
        private BindingSource tPLACEBindingSource;
        private DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFFONTDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nAMEDataGridViewTextBoxColumn;

        public frmPlaceList()
        {
            InitializeComponent();
            PlaceReference.Load(Globals.connection);
            // Replaces the designer's empty scaleDataSet as the source. tPLACEBindingSource then
            // shows the T_PLACE table of the loaded data.
            this.bindingSource1.DataSource = PlaceReference.DataSet;
        }

        public frmPlaceList(Collection<int> PlaceGroupScale)
        {
            InitializeComponent();
            if (PlaceList != null)
            {
                PlaceList.Clear();
            }
            else
                PlaceList = new Collection<CPlace>();
            Selecting = true;
            PlaceReference.Load(Globals.connection);
            this.bindingSource1.DataSource = PlaceReference.DataSet;

            this.PlaceGroupScale = PlaceGroupScale;
            // Clearing the panel and re-adding btAdd in column 1 leaves only the confirming
            // button, centred.
            tableLayoutPanel3.Controls.Clear();
            tableLayoutPanel3.Controls.Add(btAdd, 1, 0);
            PlaceListDataGridView.MultiSelect = true;
        }

        /// <summary>
        /// Checks every row and makes the NAME cell of a row with a matching NUM current. The last
        /// match wins, and if no row matches the current cell stays unchanged.
        /// </summary>
        private void SetCurrentRecordByID(int id)
        {
            foreach (DataGridViewRow dataGridViewRow in PlaceListDataGridView.Rows)
            {
                if (id == (int)dataGridViewRow.Cells["nUMDataGridViewTextBoxColumn"].Value)
                {
                    this.PlaceListDataGridView.CurrentCell = dataGridViewRow.Cells["nAMEDataGridViewTextBoxColumn"];
                }
            }
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            if (PlaceListDataGridView.Rows.Count != 0)
            {
                // Cell 0 of the first selected row holds NUM. The old ID is kept because the edit
                // may change PlaceID, so UpdatePlace gets both the old ID and a flag saying
                // whether it changed.
                CPlace Place = PlaceReference.GetPlaceByID((int)this.PlaceListDataGridView.SelectedRows[0].Cells[0].Value);
                int OldPlaceID = Place.PlaceID;
                if (frmPlaceEdit.Edit(Place) == true)
                {
                    PlaceReference.UpdatePlace(Place, OldPlaceID, Place.PlaceID != OldPlaceID, Globals.ScaleReference);
                    PlaceReference.Update();
                    // Reselects by the possibly new ID, since the edited row may have moved.
                    SetCurrentRecordByID(Place.PlaceID);
                }
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (Selecting)
            {
                if (PlaceListDataGridView.SelectedRows.Count != 0)
                {
                    foreach (DataGridViewRow dataGridViewRow in PlaceListDataGridView.SelectedRows)
                    {
                        // Selected rows whose IDs are already in PlaceGroupScale are skipped, so
                        // PlaceList receives only new places. The form closes even when nothing is
                        // selected, which leaves PlaceList empty.
                        if (!PlaceGroupScale.Contains((int)dataGridViewRow.Cells["nUMDataGridViewTextBoxColumn"].Value))
                        {
                            PlaceList.Add(PlaceReference.GetPlaceByID((int)dataGridViewRow.Cells["nUMDataGridViewTextBoxColumn"].Value));
                        }
                    }
                }
                this.Close();
            }
            else
            {
                CPlace Place = frmPlaceEdit.AddPlace();
                if (Place != null)
                {
                    // InsertPlace returns the new record's ID, which is used to make that row
                    // current.
                    int id = PlaceReference.InsertPlace(Place, Globals.ShowErrorMessage);
                    SetCurrentRecordByID(id);
                }
                // Edit and Delete are enabled only while the grid has rows, which keeps their
                // handlers from indexing an empty selection.
                if (PlaceListDataGridView.RowCount == 0)
                {
                    this.btEdit.Enabled = false;
                    this.btDelete.Enabled = false;
                }
                else
                {
                    this.btEdit.Enabled = true;
                    this.btDelete.Enabled = true;
                }
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                if (PlaceListDataGridView.Rows.Count != 0)
                {
                    CPlace Place = PlaceReference.GetPlaceByID((int)this.PlaceListDataGridView.SelectedRows[0].Cells[0].Value);
                    // The index is captured before deleting so the selection can move afterwards.
                    // Example: with 5 rows, deleting index 4 leaves RowCount 4, so row 3 is
                    // chosen. Deleting index 2 instead selects the new row 2, formerly row 3.
                    int index = PlaceListDataGridView.SelectedRows[0].Index;

                    PlaceReference.DeletePlace(Place);
                    PlaceReference.Update();

                    if (PlaceListDataGridView.CurrentCell != null)
                    {
                        if (index == PlaceListDataGridView.RowCount)
                        {
                            PlaceListDataGridView.CurrentCell = PlaceListDataGridView.Rows[index - 1].Cells["nAMEDataGridViewTextBoxColumn"];
                        }
                        else
                        {
                            PlaceListDataGridView.CurrentCell = PlaceListDataGridView.Rows[index].Cells["nAMEDataGridViewTextBoxColumn"];
                        }
                    }
                }
            }
            // Runs even when the deletion was declined, so the button state always matches the row
            // count.
            if (PlaceListDataGridView.RowCount == 0)
            {
                this.btEdit.Enabled = false;
                this.btDelete.Enabled = false;
            }
            else
            {
                this.btEdit.Enabled = true;
                this.btDelete.Enabled = true;
            }
        }

        private void frmPlaceList_Load(object sender, EventArgs e)
        {
            if (Selecting)
            {
                // All four colours are set to grey, so excluded rows look the same whether
                // selected or not.
                foreach (DataGridViewRow dataGridViewRow in PlaceListDataGridView.Rows)
                {
                    if (PlaceGroupScale.Contains((int)dataGridViewRow.Cells["nUMDataGridViewTextBoxColumn"].Value))
                    {
                        dataGridViewRow.DefaultCellStyle.BackColor = System.Drawing.Color.Gray;
                        dataGridViewRow.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Gray;
                        dataGridViewRow.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Gray;
                        dataGridViewRow.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                    }
                }
            }
            if (PlaceListDataGridView.RowCount == 0)
            {
                this.btEdit.Enabled = false;
                this.btDelete.Enabled = false;
            }
            else
            {
                this.btEdit.Enabled = true;
                this.btDelete.Enabled = true;
            }
        }

        private void PlaceListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // In picker mode a double-click does nothing, because there btEdit has been removed
            // from the panel.
            if (!Selecting)
                btEdit.PerformClick();
        }

        /// <summary>
        /// Repeats the greying from frmPlaceList_Load after every sort, so excluded rows stay
        /// marked in their new order.
        /// </summary>
        private void PlaceListDataGridView_Sorted(object sender, EventArgs e)
        {
            if (Selecting)
            {
                foreach (DataGridViewRow dataGridViewRow in PlaceListDataGridView.Rows)
                {
                    if (PlaceGroupScale.Contains((int)dataGridViewRow.Cells["nUMDataGridViewTextBoxColumn"].Value))
                    {
                        dataGridViewRow.DefaultCellStyle.BackColor = System.Drawing.Color.Gray;
                        dataGridViewRow.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Gray;
                        dataGridViewRow.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Gray;
                        dataGridViewRow.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is bound through tPLACEBindingSource (member T_PLACE) over bindingSource1. It
        /// has NUM, DEF_FONT and NAME columns with full-row selection, and the three buttons sit
        /// below it in a three-column panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlaceList));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.PlaceListDataGridView = new DataGridView();
            this.nUMDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFFONTDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nAMEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tPLACEBindingSource = new BindingSource(this.components);
            this.bindingSource1 = new BindingSource(this.components);
            this.scaleDataSet = new ScaleDataSet();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.btDelete = new Button();
            this.btEdit = new Button();
            this.btAdd = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PlaceListDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tPLACEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(362, 253);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.PlaceListDataGridView, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel2.Margin = new Padding(1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(360, 251);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // PlaceListDataGridView
            // 
            this.PlaceListDataGridView.AllowUserToAddRows = false;
            this.PlaceListDataGridView.AllowUserToDeleteRows = false;
            this.PlaceListDataGridView.AllowUserToResizeColumns = false;
            this.PlaceListDataGridView.AllowUserToResizeRows = false;
            this.PlaceListDataGridView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.PlaceListDataGridView.AutoGenerateColumns = false;
            this.PlaceListDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PlaceListDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.nUMDataGridViewTextBoxColumn,
            this.dEFFONTDataGridViewTextBoxColumn,
            this.nAMEDataGridViewTextBoxColumn});
            this.PlaceListDataGridView.DataSource = this.tPLACEBindingSource;
            this.PlaceListDataGridView.Location = new System.Drawing.Point(3, 3);
            this.PlaceListDataGridView.MultiSelect = false;
            this.PlaceListDataGridView.Name = "PlaceListDataGridView";
            this.PlaceListDataGridView.ReadOnly = true;
            this.PlaceListDataGridView.RowHeadersVisible = false;
            this.PlaceListDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.PlaceListDataGridView.Size = new System.Drawing.Size(354, 215);
            this.PlaceListDataGridView.TabIndex = 1;
            this.PlaceListDataGridView.Sorted += new EventHandler(this.PlaceListDataGridView_Sorted);
            this.PlaceListDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.PlaceListDataGridView_CellDoubleClick);
            // 
            // nUMDataGridViewTextBoxColumn
            // 
            this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            this.nUMDataGridViewTextBoxColumn.HeaderText = "№";
            this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            this.nUMDataGridViewTextBoxColumn.ReadOnly = true;
            this.nUMDataGridViewTextBoxColumn.Width = 50;
            // 
            // dEFFONTDataGridViewTextBoxColumn
            // 
            this.dEFFONTDataGridViewTextBoxColumn.DataPropertyName = "DEF_FONT";
            this.dEFFONTDataGridViewTextBoxColumn.FillWeight = 50F;
            this.dEFFONTDataGridViewTextBoxColumn.HeaderText = "Шрифт";
            this.dEFFONTDataGridViewTextBoxColumn.Name = "dEFFONTDataGridViewTextBoxColumn";
            this.dEFFONTDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nAMEDataGridViewTextBoxColumn
            // 
            this.nAMEDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.nAMEDataGridViewTextBoxColumn.DataPropertyName = "NAME";
            this.nAMEDataGridViewTextBoxColumn.HeaderText = "Производитель";
            this.nAMEDataGridViewTextBoxColumn.Name = "nAMEDataGridViewTextBoxColumn";
            this.nAMEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tPLACEBindingSource
            // 
            this.tPLACEBindingSource.DataSource = this.bindingSource1;
            this.tPLACEBindingSource.DataMember = "T_PLACE";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.scaleDataSet;
            this.bindingSource1.Position = 0;
            // 
            // scaleDataSet
            // 
            this.scaleDataSet.DataSetName = "ScaleDataSet";
            this.scaleDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.Controls.Add(this.btDelete, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btEdit, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btAdd, 0, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(1, 222);
            this.tableLayoutPanel3.Margin = new Padding(1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(358, 28);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // btDelete
            // 
            this.btDelete.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.btDelete.Location = new System.Drawing.Point(241, 3);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(114, 22);
            this.btDelete.TabIndex = 7;
            this.btDelete.Text = "Удалить";
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new EventHandler(this.btDelete_Click);
            // 
            // btEdit
            // 
            this.btEdit.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.btEdit.Location = new System.Drawing.Point(122, 3);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(113, 22);
            this.btEdit.TabIndex = 5;
            this.btEdit.Text = "Редактировать";
            this.btEdit.UseVisualStyleBackColor = true;
            this.btEdit.Click += new EventHandler(this.btEdit_Click);
            // 
            // btAdd
            // 
            this.btAdd.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.btAdd.Location = new System.Drawing.Point(3, 3);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(113, 22);
            this.btAdd.TabIndex = 6;
            this.btAdd.Text = "Добавить";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new EventHandler(this.btAdd_Click);
            // 
            // frmPlaceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 253);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(370, 278);
            this.Name = "frmPlaceList";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Справочник производителей";
            this.Load += new EventHandler(this.frmPlaceList_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PlaceListDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tPLACEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
