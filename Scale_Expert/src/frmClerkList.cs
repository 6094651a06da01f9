using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;

namespace Scale_Expert
{
    public partial class frmClerkList : Form
    {
        /// <summary>
        /// Shared by every instance and read by frmClerkEdit for its number check; each constructor
        /// reloads it from the database.
        /// </summary>
        public static CClerkReference ClerkReference = new CClerkReference();
        /// <summary>
        /// The entries picked in the last selection; only the selection constructor empties it.
        /// </summary>
        public static Collection<CClerk> ClerkList;
        private Collection<int> ClerkGroupScale;
        private bool Selecting;

        public frmClerkList()
        {
            InitializeComponent();
            ClerkReference.Load(Globals.connection);
            this.bindingSource1.DataSource = ClerkReference.DataSet;
        }

        /// <summary>
        /// Selection mode. ClerkGroupScale holds the numbers already in the scale group; those rows
        /// are greyed and never returned.
        /// </summary>
        public frmClerkList(Collection<int> ClerkGroupScale) : this()
        {
            if (ClerkList != null)
                ClerkList.Clear();
            else
                ClerkList = new Collection<CClerk>();
            this.Selecting = true;
            this.ClerkGroupScale = ClerkGroupScale;
            // Only btAdd stays, moved to the middle column, where it confirms the selection.
            tableLayoutPanel3.Controls.Clear();
            tableLayoutPanel3.Controls.Add(btAdd, 1, 0);
            ClerkListDataGridView.MultiSelect = true;
        }

        private int RowID(DataGridViewRow row)
        {
            return (int)row.Cells[nUMDataGridViewTextBoxColumn.Index].Value;
        }

        private void SetCurrentRecordByID(int id)
        {
            foreach (DataGridViewRow row in ClerkListDataGridView.Rows)
                if (id == RowID(row))
                    ClerkListDataGridView.CurrentCell = row.Cells[nAMEDataGridViewTextBoxColumn.Index];
        }

        private void SetButtons()
        {
            btEdit.Enabled = btDelete.Enabled = ClerkListDataGridView.RowCount != 0;
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            if (ClerkListDataGridView.SelectedRows.Count == 0)
                return;
            CClerk m = ClerkReference.GetClerkByID(RowID(ClerkListDataGridView.SelectedRows[0]));
            // Taken before editing: the dialog may change the number, and the update is keyed on
            // the old one.
            int originalClerkID = m.ClerkID;
            if (frmClerkEdit.Edit(m))
            {
                ClerkReference.UpdateClerk(m, originalClerkID, originalClerkID != m.ClerkID, Globals.ScaleReference);
                ClerkReference.Update();
                SetCurrentRecordByID(m.ClerkID);
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (Selecting)
            {
                // Greyed rows can still be selected, so numbers already in the group are skipped.
                foreach (DataGridViewRow row in ClerkListDataGridView.SelectedRows)
                    if (!ClerkGroupScale.Contains(RowID(row)))
                        ClerkList.Add(ClerkReference.GetClerkByID(RowID(row)));
                this.Close();
            }
            else
            {
                CClerk m = frmClerkEdit.AddClerk();
                if (m != null)
                    SetCurrentRecordByID(ClerkReference.InsertClerk(m, Globals.ShowErrorMessage));
                SetButtons();
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (ClerkListDataGridView.SelectedRows.Count != 0 && MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                int index = ClerkListDataGridView.SelectedRows[0].Index;
                ClerkReference.DeleteClerk(ClerkReference.GetClerkByID(RowID(ClerkListDataGridView.SelectedRows[0])));
                ClerkReference.Update();
                // The row that took the deleted one's place becomes current, or the new last row.
                if (ClerkListDataGridView.RowCount != 0)
                    ClerkListDataGridView.CurrentCell = ClerkListDataGridView.Rows[Math.Min(index, ClerkListDataGridView.RowCount - 1)].
                        Cells[nAMEDataGridViewTextBoxColumn.Index];
            }
            SetButtons();
        }

        private void frmClerkList_Load(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
            SetButtons();
        }

        private void ClerkListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edit is unavailable in selection mode.
            if (!Selecting)
                btEdit.PerformClick();
        }

        /// <summary>
        /// Sorting a bound grid rebuilds its rows and drops the grey marking, so it is applied
        /// again.
        /// </summary>
        private void ClerkListDataGridView_Sorted(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
        }

        private void MarkGroupScaleRows()
        {
            if (!Selecting)
                return;
            foreach (DataGridViewRow row in ClerkListDataGridView.Rows)
                if (ClerkGroupScale.Contains(RowID(row)))
                    row.DefaultCellStyle.BackColor = row.DefaultCellStyle.SelectionBackColor =
                        row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor = Color.Gray;
        }
    }
}
