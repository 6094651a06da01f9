/*
 * Shows the article groups of the given data set in a read-only grid and lets the user add, edit
 * or delete them. Each change goes through frmArticleGroupEdit for input, is written through the
 * static frmArticleList.PLUReference, and then the grid puts the cursor back on the affected
 * group. SetButtons is called on load and after each add or delete, so Edit and Delete stay
 * enabled only while the grid has rows.
 */
using System;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
    /// <summary>
    /// Lists the groups of the data set it is given (frmArticleList.PLUReference.DataSet) and
    /// changes them through frmArticleList.PLUReference, as the group buttons of frmArticleList do.
    /// </summary>
    public partial class frmArticleGroupList : Form
    {
        public frmArticleGroupList(ScaleDataSet DataSet)
        {
            InitializeComponent();
            // The designer already sets DataMember to T_GROUPPLU, so this assignment makes the
            // grid show that table of the passed data set.
            this.bindingSource1.DataSource = DataSet;
            // Each button is hidden when the user's role lacks its right.
            btAdd.Visible = Globals.User.UserRole.HasPermission(UserPermissionFlags.CanAddGroup);
            btEdit.Visible = Globals.User.UserRole.HasPermission(UserPermissionFlags.CanEditGroup);
            btDelete.Visible = Globals.User.UserRole.HasPermission(UserPermissionFlags.CanDeleteGroup);
        }

        private int RowID(DataGridViewRow row)
        {
            // The NUM cell must hold a boxed int, or this cast throws.
            return (int)row.Cells[nUMDataGridViewTextBoxColumn.Index].Value;
        }

        private void SetCurrentRecordByID(int id)
        {
            // Every row is checked, so if several rows match, the last one becomes current; with
            // no match the current cell stays where it was.
            foreach (DataGridViewRow row in ArticleGroupListDataGridView.Rows)
                if (id == RowID(row))
                    ArticleGroupListDataGridView.CurrentCell = row.Cells[nAMEDataGridViewTextBoxColumn.Index];
        }

        private void SetButtons()
        {
            // Add is not tied to the row count; an empty grid disables only Edit and Delete.
            btEdit.Enabled = btDelete.Enabled = ArticleGroupListDataGridView.RowCount != 0;
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            if (ArticleGroupListDataGridView.SelectedRows.Count == 0)
                return;
            // The group is fetched by the number in the selected row, not taken from the grid's
            // data.
            CGroupPLU group = frmArticleList.PLUReference.GetGroupPLUByID(RowID(ArticleGroupListDataGridView.SelectedRows[0]));
            if (frmArticleGroupEdit.Edit(group))
            {
                frmArticleList.PLUReference.UpdateGroupPLU(group, Globals.ScaleReference, Globals.ShowErrorMessage);
                frmArticleList.PLUReference.UpdateGroupPLURules(group);
                frmArticleList.PLUReference.Update(Globals.User.UserID);
                SetCurrentRecordByID(group.GroupPLUID);
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            CGroupPLU group = frmArticleGroupEdit.AddArticleGroup();
            if (group != null)
            {
                // The number must be set before UpdateGroupPLURules, which saves this group's rules.
                group.GroupPLUID = frmArticleList.PLUReference.InsertGroupPLU(group, Globals.User.UserID, Globals.ShowErrorMessage);
                frmArticleList.PLUReference.UpdateGroupPLURules(group);
                frmArticleList.PLUReference.UpdateGroupPLU(Globals.User.UserID);
                SetCurrentRecordByID(group.GroupPLUID);
            }
            // After the first group is added, this enables Edit and Delete.
            SetButtons();
        }

        /// <summary>
        /// A group is deleted only when no article and no other group refers to it.
        /// </summary>
        private void btDelete_Click(object sender, EventArgs e)
        {
            if (ArticleGroupListDataGridView.SelectedRows.Count != 0 && MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                CGroupPLU group = frmArticleList.PLUReference.GetGroupPLUByID(RowID(ArticleGroupListDataGridView.SelectedRows[0]));
                bool used = false;
                // The null checks come before reading F_GROUPPLU, because the typed accessor
                // throws on a null value; rows with no parent group are skipped.
                foreach (ScaleDataSet.T_PLURow row in frmArticleList.PLUReference.DataSet.T_PLU.Rows)
                    if (!row.IsF_GROUPPLUNull() && row.F_GROUPPLU == group.GroupPLUID)
                        used = true;
                foreach (ScaleDataSet.T_GROUPPLURow row in frmArticleList.PLUReference.DataSet.T_GROUPPLU.Rows)
                    if (!row.IsF_GROUPPLUNull() && row.F_GROUPPLU == group.GroupPLUID)
                        used = true;
                if (used)
                    MessageBox.Show("Сперва нужно удалить всё содержимое группы", "Справочник групп товаров", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else
                {
                    // The position is saved before deleting so the cursor can stay in place; with
                    // 5 rows and the last (index 4) deleted, Math.Min(4, 3) selects the new last
                    // row.
                    int index = ArticleGroupListDataGridView.SelectedRows[0].Index;
                    frmArticleList.PLUReference.DeleteGroupPLU(group, Globals.ScaleReference, Globals.ShowErrorMessage);
                    frmArticleList.PLUReference.UpdateGroupPLU(Globals.User.UserID);
                    if (ArticleGroupListDataGridView.RowCount != 0)
                        ArticleGroupListDataGridView.CurrentCell = ArticleGroupListDataGridView.Rows[Math.Min(index, ArticleGroupListDataGridView.RowCount - 1)].
                            Cells[nAMEDataGridViewTextBoxColumn.Index];
                }
            }
            // Deleting the only group leaves the grid empty, which disables Edit and Delete here.
            SetButtons();
        }

        private void frmArticleGroupList_Load(object sender, EventArgs e)
        {
            SetButtons();
        }

        private void ArticleGroupListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // PerformClick does nothing while btEdit is hidden or disabled, so a double-click
            // follows the same rights and empty-grid rule as the button.
            btEdit.PerformClick();
        }
    }
}
