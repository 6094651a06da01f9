/*
 * Lists the users of the shared reference in a read-only grid bound to its T_USER table, and
 * routes add, edit and delete through the frmUserEdit dialogs and the reference's user methods.
 * After each change the handlers find the affected row by the NUM value in its first column and
 * make it current. Edit and Delete are enabled only while the grid has rows, and double-clicking a
 * row acts like pressing Edit.
 */
using System;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    public partial class frmUserList : Form
    {
        /// <summary>
        /// The grid shows T_USER of the shared reference, which InsertUser, UpdateUser and DeleteUser
        /// refill after each change.
        /// </summary>
        public frmUserList()
        {
            InitializeComponent();
            this.bindingSource1.DataSource = Globals.ScaleReference.DataSet;
        }

        private int RowID(DataGridViewRow row)
        {
            // The cast expects the NUM cell to hold a boxed int, and any other value makes it
            // throw.
            return (int)row.Cells[nUMDataGridViewTextBoxColumn.Index].Value;
        }

        private void SetCurrentRecordByID(int id)
        {
            // There is no early exit, so if NUM values repeat, the last match becomes current;
            // with no match the current cell stays as it was.
            foreach (DataGridViewRow row in UserListDataGridView.Rows)
                if (id == RowID(row))
                    UserListDataGridView.CurrentCell = row.Cells[lOGINDataGridViewTextBoxColumn.Index];
        }

        private void SetButtons()
        {
            // Add and Domains stay enabled even when the grid is empty.
            btEdit.Enabled = btDelete.Enabled = UserListDataGridView.RowCount != 0;
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so there is at most one selected row, at index 0.
            if (UserListDataGridView.SelectedRows.Count == 0)
                return;
            CUser m = Globals.ScaleReference.GetUserByID(RowID(UserListDataGridView.SelectedRows[0]));
            if (frmUserEdit.Edit(m))
            {
                Globals.ScaleReference.UpdateUser(m);
                // UserID is read after the dialog returns, so the current row follows the edited
                // record.
                SetCurrentRecordByID(m.UserID);
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            CUser m = frmUserEdit.AddUser();
            // A null result means the dialog was cancelled; InsertUser's return value is taken as
            // the new row's ID.
            if (m != null)
                SetCurrentRecordByID(Globals.ScaleReference.InsertUser(m));
            SetButtons();
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (UserListDataGridView.SelectedRows.Count != 0 && MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // Kept for reselection: deleting row 4 of 5 rows leaves 4 rows, and Min(4, 3)
                // makes row 3 current.
                int index = UserListDataGridView.SelectedRows[0].Index;
                CUser m = Globals.ScaleReference.GetUserByID(RowID(UserListDataGridView.SelectedRows[0]));
                // DeleteUser removes only the article-group rights; the group-scale rights go first.
                Globals.ScaleReference.DeleteUserGroupScale(m.UserID);
                Globals.ScaleReference.DeleteUser(m);
                if (UserListDataGridView.RowCount != 0)
                    UserListDataGridView.CurrentCell = UserListDataGridView.Rows[Math.Min(index, UserListDataGridView.RowCount - 1)].
                        Cells[lOGINDataGridViewTextBoxColumn.Index];
            }
            SetButtons();
        }

        private void btDomains_Click(object sender, EventArgs e)
        {
            // The using block disposes the domain form once its modal dialog closes.
            using (Form f = new frmDomainList())
                f.ShowDialog();
        }

        private void frmUserList_Load(object sender, EventArgs e)
        {
            SetButtons();
        }

        private void UserListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btEdit.PerformClick();
        }
    }
}
