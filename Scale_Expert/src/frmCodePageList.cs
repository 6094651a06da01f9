/*
 * Lists the code pages held in the shared scale reference's dataset in a grid, and lets the user
 * add, edit and delete them through frmCodePageEdit. Each change goes through
 * Globals.ScaleReference, and UpdateCodePage() then reloads the table the grid is bound to. The
 * grid's current row is put back by the record's NUM column or, after a delete, by its old
 * position. SetButtons enables Edit and Delete only while the grid has rows, and it runs on load
 * and after each add or delete.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Code pages live in the shared Globals.ScaleReference, which has no separate reference class
    /// for them; the grid shows its T_CODEPAGE table.
    /// </summary>
    public partial class frmCodePageList : Form
    {
        public frmCodePageList()
        {
            InitializeComponent();
            // Reloads the code page table before the binding source is pointed at the shared
            // dataset, so the grid opens on current rows.
            Globals.ScaleReference.UpdateCodePage();
            this.bindingSource1.DataSource = Globals.ScaleReference.DataSet;
        }

        /// <summary>
        /// Reads the record's id from the NUM column's cell, which must hold a boxed int for the
        /// cast to succeed.
        /// </summary>
        private int RowID(DataGridViewRow row)
        {
            return (int)row.Cells[nUMDataGridViewTextBoxColumn.Index].Value;
        }

        private void SetCurrentRecordByID(int id)
        {
            // Scans every row and moves the current cell to the name column of the row whose id
            // matches. If no row matches, the current cell stays where it was; if several match,
            // the last one wins.
            foreach (DataGridViewRow row in CodePageListDataGridView.Rows)
                if (id == RowID(row))
                    CodePageListDataGridView.CurrentCell = row.Cells[nAMEDataGridViewTextBoxColumn.Index];
        }

        private void SetButtons()
        {
            btEdit.Enabled = btDelete.Enabled = CodePageListDataGridView.RowCount != 0;
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            if (CodePageListDataGridView.SelectedRows.Count == 0)
                return;
            // The dialog edits a CCodePage fetched by id rather than the grid row, so nothing is
            // written unless Edit returns true.
            CCodePage m = Globals.ScaleReference.GetCodePageByID(RowID(CodePageListDataGridView.SelectedRows[0]));
            if (frmCodePageEdit.Edit(m))
            {
                // Writes the record and then reloads the table. The reload can move the current
                // row, so the row is selected again by id.
                Globals.ScaleReference.UpdateCodePage(m);
                Globals.ScaleReference.UpdateCodePage();
                SetCurrentRecordByID(m.CodePageID);
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            CCodePage m = frmCodePageEdit.AddCodePage();
            if (m != null)
            {
                // InsertCodePage returns the new record's id, which is used to select the inserted
                // row.
                SetCurrentRecordByID(Globals.ScaleReference.InsertCodePage(m));
            }
            SetButtons();
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (CodePageListDataGridView.SelectedRows.Count != 0 && MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // Keeps the row position so the selection lands on the row that took the deleted
                // one's place. Deleting index 4 of 5 rows leaves 4 rows and selects index
                // Math.Min(4, 3) = 3, the new last row.
                int index = CodePageListDataGridView.SelectedRows[0].Index;
                try
                {
                    Globals.ScaleReference.DeleteCodePage(Globals.ScaleReference.GetCodePageByID(RowID(CodePageListDataGridView.SelectedRows[0])));
                }
                catch (FbException ex)
                {
                    // The database refuses a code page that group scales still use.
                    Globals.ShowErrorMessage("Ошибка при удалении записи из базы данных:\r\n" + ex.Message);
                }
                // Reloads even when the delete was refused, so the grid matches the database
                // either way.
                Globals.ScaleReference.UpdateCodePage();
                if (CodePageListDataGridView.RowCount != 0)
                    CodePageListDataGridView.CurrentCell = CodePageListDataGridView.Rows[Math.Min(index, CodePageListDataGridView.RowCount - 1)].
                        Cells[nAMEDataGridViewTextBoxColumn.Index];
            }
            SetButtons();
        }

        private void frmCodePageList_Load(object sender, EventArgs e)
        {
            SetButtons();
        }

        private void CodePageListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reuses the Edit button's handler, including its check for an empty selection.
            btEdit.PerformClick();
        }
    }
}
