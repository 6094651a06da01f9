using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;

namespace Scale_Expert
{
    public partial class frmIngredientList : Form
    {
        /// <summary>
        /// Shared by every instance and read by frmIngredientEdit for its number check; each constructor
        /// reloads it from the database.
        /// </summary>
        public static CIngredientReference IngredientReference = new CIngredientReference();
        /// <summary>
        /// The entries picked in the last selection; only the selection constructor empties it.
        /// </summary>
        public static Collection<CIngredient> IngredientList;
        private Collection<int> IngredientGroupScale;
        private bool Selecting;

        public frmIngredientList()
        {
            InitializeComponent();
            IngredientReference.Load(Globals.connection);
            this.bindingSource1.DataSource = IngredientReference.DataSet;
        }

        /// <summary>
        /// Selection mode. IngredientGroupScale holds the numbers already in the scale group; those rows
        /// are greyed and never returned.
        /// </summary>
        public frmIngredientList(Collection<int> IngredientGroupScale) : this()
        {
            if (IngredientList != null)
                IngredientList.Clear();
            else
                IngredientList = new Collection<CIngredient>();
            this.Selecting = true;
            this.IngredientGroupScale = IngredientGroupScale;
            // Only btAdd stays, moved to the middle column, where it confirms the selection.
            tableLayoutPanel3.Controls.Clear();
            tableLayoutPanel3.Controls.Add(btAdd, 1, 0);
            IngredientListDataGridView.MultiSelect = true;
        }

        private int RowID(DataGridViewRow row)
        {
            return (int)row.Cells[nUMDataGridViewTextBoxColumn.Index].Value;
        }

        private void SetCurrentRecordByID(int id)
        {
            foreach (DataGridViewRow row in IngredientListDataGridView.Rows)
                if (id == RowID(row))
                    IngredientListDataGridView.CurrentCell = row.Cells[nAMEDataGridViewTextBoxColumn.Index];
        }

        private void SetButtons()
        {
            btEdit.Enabled = btDelete.Enabled = IngredientListDataGridView.RowCount != 0;
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            if (IngredientListDataGridView.SelectedRows.Count == 0)
                return;
            CIngredient m = IngredientReference.GetIngredientByID(RowID(IngredientListDataGridView.SelectedRows[0]));
            // Taken before editing: the dialog may change the number, and the update is keyed on
            // the old one.
            int originalIngredientID = m.IngredientID;
            if (frmIngredientEdit.Edit(m))
            {
                IngredientReference.UpdateIngredient(m, originalIngredientID, originalIngredientID != m.IngredientID, Globals.ScaleReference);
                IngredientReference.Update();
                SetCurrentRecordByID(m.IngredientID);
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (Selecting)
            {
                // Greyed rows can still be selected, so numbers already in the group are skipped.
                foreach (DataGridViewRow row in IngredientListDataGridView.SelectedRows)
                    if (!IngredientGroupScale.Contains(RowID(row)))
                        IngredientList.Add(IngredientReference.GetIngredientByID(RowID(row)));
                this.Close();
            }
            else
            {
                CIngredient m = frmIngredientEdit.AddIngredient();
                if (m != null)
                    SetCurrentRecordByID(IngredientReference.InsertIngredient(m, Globals.ShowErrorMessage));
                SetButtons();
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (IngredientListDataGridView.SelectedRows.Count != 0 && MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                int index = IngredientListDataGridView.SelectedRows[0].Index;
                IngredientReference.DeleteIngredient(IngredientReference.GetIngredientByID(RowID(IngredientListDataGridView.SelectedRows[0])));
                IngredientReference.Update();
                // The row that took the deleted one's place becomes current, or the new last row.
                if (IngredientListDataGridView.RowCount != 0)
                    IngredientListDataGridView.CurrentCell = IngredientListDataGridView.Rows[Math.Min(index, IngredientListDataGridView.RowCount - 1)].
                        Cells[nAMEDataGridViewTextBoxColumn.Index];
            }
            SetButtons();
        }

        private void frmIngredientList_Load(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
            SetButtons();
        }

        private void IngredientListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edit is unavailable in selection mode.
            if (!Selecting)
                btEdit.PerformClick();
        }

        /// <summary>
        /// Sorting a bound grid rebuilds its rows and drops the grey marking, so it is applied
        /// again.
        /// </summary>
        private void IngredientListDataGridView_Sorted(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
        }

        private void MarkGroupScaleRows()
        {
            if (!Selecting)
                return;
            foreach (DataGridViewRow row in IngredientListDataGridView.Rows)
                if (IngredientGroupScale.Contains(RowID(row)))
                    row.DefaultCellStyle.BackColor = row.DefaultCellStyle.SelectionBackColor =
                        row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor = Color.Gray;
        }
    }
}
