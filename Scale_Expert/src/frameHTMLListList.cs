/*
 * Shows the HTML lists, or the screensaver lists, of one scale group in a grid bound to the shared
 * data set, filtered by group and screensaver flag. Add and Edit go through frmHTMLListEdit,
 * refuse a result whose FileName is null, write the record through ScaleReference and then call
 * the parameterless UpdateHTMLList before reselecting the row by its NUM value. Editing the number
 * cell in place works as a pair: CellBeginEdit keeps the record under its old id in
 * CurrentHTMLList, and CellEndEdit saves under the new id while passing the old one. Edit and
 * Delete are enabled only while the grid has rows, rechecked on load, add and delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;

namespace Scale_Expert
{
    /// <summary>
    /// Represents a UserControl containing List of HTML for reports.
    /// </summary>
    public partial class frameHTMLListList : UserControl
    {
        /// <summary>
        /// Record captured in CellBeginEdit before a cell edit; CellEndEdit reads its HTMLListID as
        /// the old key, so it holds a value only after a begin-edit lookup has found a record.
        /// </summary>
        CHTMLList CurrentHTMLList;

        /// <summary>
        /// Integer form of the group id given to the constructor, passed to every lookup and to
        /// AddHTMLList.
        /// </summary>
        int GroupScaleID;

        /// <summary>
        /// Chooses the ISSCREENSAVER filter value, the 1 or 0 flag passed to lookups and the
        /// wording of every message.
        /// </summary>
        bool IsScreenSaver;

        /// <summary>
        /// A reference, which connected to Scale database.
        /// </summary>
        CScaleReference ScaleReference;

        /// <summary>
        /// Creates a new instance of the frameHTMLListList class.
        /// </summary>
        /// <param name="GroupScaleID">Id of the group of scales.</param>
        /// <param name="ScreenSaver">Whether the control shows lists of screensavers.</param>
        public frameHTMLListList(string GroupScaleID, bool ScreenSaver)
        {
            // Must run first because it creates the binding source that the following lines
            // reconfigure.
            InitializeComponent();
            IsScreenSaver = ScreenSaver;
            ScaleReference = Globals.ScaleReference;
            // Rebinds to the application-wide data set, so the grid shows the data loaded through
            // Globals and not the designer's empty ScaleDataSet.
            tHTML_LISTBindingSource.DataSource = Globals.ScaleReference.DataSet;
            // The group id text goes into the filter unchanged, e.g. "5" with a screensaver
            // control gives "F_GROUPSCALE = 5 AND ISSCREENSAVER = 1".
            if (IsScreenSaver)
            {
                tHTML_LISTBindingSource.Filter = string.Format("F_GROUPSCALE = {0} AND ISSCREENSAVER = 1", GroupScaleID);
            }
            else
            {
                tHTML_LISTBindingSource.Filter = string.Format("F_GROUPSCALE = {0} AND ISSCREENSAVER = 0", GroupScaleID);
            }
            // Convert.ToInt32 throws FormatException on non-numeric text, and this runs after the
            // filter is already set.
            this.GroupScaleID = Convert.ToInt32(GroupScaleID);
        }

        /// <summary>
        /// Handles RowEnter event of DataGridView.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A DataGridViewCellEventArgs that contains the event data.</param>
        private void HTMLListListDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Sets current row by id.
        /// </summary>
        /// <param name="id">Id of a List of HTML for report.</param>
        private void SetCurrentRecordByID(int id)
        {
            // Checks every row without stopping, so the last row whose NUM equals the id becomes
            // current; if none matches, the current cell stays where it was.
            foreach (DataGridViewRow row in HTMLListListDataGridView.Rows)
            {
                if (id == (int)row.Cells["nUMDataGridViewTextBoxColumn"].Value)
                {
                    HTMLListListDataGridView.CurrentCell = row.Cells["nUMDataGridViewTextBoxColumn"];
                }
            }
        }

        /// <summary>
        /// Handles Click event of Button "Edit". It allows you to edit the list of HTML.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A EventArgs that contains the event data.</param>
        private void btEdit_Click(object sender, EventArgs e)
        {
            // The id comes from the first column (NUM) of the first selected row; the grid uses
            // full-row selection.
            if (HTMLListListDataGridView.Rows.Count != 0)
            {
                int id = (int)HTMLListListDataGridView.SelectedRows[0].Cells[0].Value;
                CHTMLList hTMLList = ScaleReference.GetHTMLListByIDAndGroupScale(id, GroupScaleID, IsScreenSaver ? 1 : 0);
                // Edit returns true only when the dialog is accepted; a null FileName after that
                // is treated as an empty list and nothing is saved.
                if (frmHTMLListEdit.Edit(hTMLList))
                {
                    if (hTMLList.FileName == null)
                    {
                        if (IsScreenSaver)
                        {
                            MessageBox.Show("Ошибка редактирования списка заставок:\r\nсписок пуст", Properties.Resources.ApplicationName,
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Ошибка редактирования списка веб-страниц:\r\nсписок пуст", Properties.Resources.ApplicationName,
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // The record is written first, then the table is reloaded, and only then
                        // is the edited row found again by its id.
                        ScaleReference.UpdateHTMLList(hTMLList);
                        ScaleReference.UpdateHTMLList();
                        SetCurrentRecordByID(hTMLList.HTMLListID);
                    }
                }
            }
            // Returns keyboard focus to the grid whether or not anything changed.
            HTMLListListDataGridView.Select();
        }

        /// <summary>
        /// Handles Click event of Button "Add". It allows you to add a new List of HTML.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A EventArgs that contains the event data.</param>
        private void btAdd_Click(object sender, EventArgs e)
        {
            // A null result skips saving entirely, but the button states below are still
            // recomputed.
            CHTMLList hTMLList = frmHTMLListEdit.AddHTMLList(GroupScaleID, IsScreenSaver);
            if (hTMLList != null)
            {
                if (hTMLList.FileName == null)
                {
                    if (IsScreenSaver)
                    {
                        MessageBox.Show("Ошибка создания списка заставок:\r\nсписок пуст", Properties.Resources.ApplicationName,
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Ошибка создания списка веб-страниц:\r\nсписок пуст", Properties.Resources.ApplicationName,
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // The flag is set to 1 for screensaver lists only; for web-page lists the
                    // value from the dialog is kept.
                    if (IsScreenSaver)
                    {
                        hTMLList.IsScreenSaver = 1;
                    }
                    // The id returned by the insert is stored on the object and used to select the
                    // new row after the reload.
                    int id = ScaleReference.InsertHTMLList(hTMLList);
                    ScaleReference.UpdateHTMLList();
                    hTMLList.HTMLListID = id;
                    SetCurrentRecordByID(id);
                }
            }
            // With no rows, Edit and Delete are disabled and the property grid is cleared;
            // otherwise both buttons are re-enabled.
            if (HTMLListListDataGridView.RowCount == 0)
            {
                btEdit.Enabled = false;
                btDelete.Enabled = false;
                HTMLListListPropertyGrid.SelectedObject = null;
            }
            else
            {
                btEdit.Enabled = true;
                btDelete.Enabled = true;
            }
            HTMLListListDataGridView.Select();
        }

        /// <summary>
        /// Handles Click event of Button "Delete". It allows you to delete a selected List of HTML.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A EventArgs that contains the event data.</param>
        private void btDelete_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first; answering No still falls through to the button-state
            // check below.
            if (MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                if (HTMLListListDataGridView.Rows.Count != 0)
                {
                    int id = (int)HTMLListListDataGridView.SelectedRows[0].Cells[0].Value;
                    CHTMLList hTMLList = ScaleReference.GetHTMLListByIDAndGroupScale(id, GroupScaleID, IsScreenSaver ? 1 : 0);
                    // The position is saved before deletion so the selection can stay at the same
                    // place in the list afterwards.
                    int index = HTMLListListDataGridView.SelectedRows[0].Index;
                    ScaleReference.DeleteHTMLList(hTMLList);
                    ScaleReference.UpdateHTMLList();
                    // A null current cell means the grid has no current row after the reload, so
                    // no selection is set.
                    if (HTMLListListDataGridView.CurrentCell != null)
                    {
                        // If the deleted row was the last one, its index now equals RowCount: with
                        // 3 rows and index 2 deleted, RowCount is 2 and Rows[1] is selected;
                        // otherwise the row that moved into the same index is selected.
                        if (index == HTMLListListDataGridView.RowCount)
                        {
                            HTMLListListDataGridView.CurrentCell = HTMLListListDataGridView.Rows[index - 1].Cells["nUMDataGridViewTextBoxColumn"];
                        }
                        else
                        {
                            HTMLListListDataGridView.CurrentCell = HTMLListListDataGridView.Rows[index].Cells["nUMDataGridViewTextBoxColumn"];
                        }
                    }
                }
            }
            // Same button and property grid rule as after Add, applied after the deletion.
            if (HTMLListListDataGridView.RowCount == 0)
            {
                btEdit.Enabled = false;
                btDelete.Enabled = false;
                HTMLListListPropertyGrid.SelectedObject = null;
            }
            else
            {
                btEdit.Enabled = true;
                btDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Handles Load event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A EventArgs that contains the event data.</param>
        private void frameHTMLListList_Load(object sender, EventArgs e)
        {
            // Sets the initial button state from whatever rows the filter leaves when the control
            // loads.
            if (HTMLListListDataGridView.RowCount == 0)
            {
                btEdit.Enabled = false;
                btDelete.Enabled = false;
                HTMLListListPropertyGrid.SelectedObject = null;
            }
            else
            {
                btEdit.Enabled = true;
                btDelete.Enabled = true;
            }
        }

        private void HTMLListListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click reuses the Edit button handler, including its empty-grid check and
            // validation.
            btEdit.PerformClick();
        }

        /// <summary>
        /// Raised when the grid cannot store a typed value in the bound column, such as a
        /// non-numeric number; only a message is shown here.
        /// </summary>
        private void HTMLListListDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (IsScreenSaver)
            {
                MessageBox.Show("Ошибка ввода\nНомер списка заставок должен быть цифровым и уникальным",
                    Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show("Ошибка ввода\nНомер списка веб-страниц должен быть цифровым и уникальным",
                    Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void HTMLListListDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Looks the record up by the cell value before editing, i.e. the old number; a failed
            // lookup leaves CurrentHTMLList as it was.
            CHTMLList hTMLList = Globals.ScaleReference.GetHTMLListByIDAndGroupScale((int)HTMLListListDataGridView.Rows[e.RowIndex].Cells[0].Value, GroupScaleID,
                IsScreenSaver ? 1 : 0);
            if (hTMLList != null)
            {
                CurrentHTMLList = hTMLList;
            }
        }

        private void HTMLListListDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // After the edit, column 0 holds the new number, so this lookup finds a record only if
            // that number already exists in this group.
            CHTMLList hTMLList = Globals.ScaleReference.GetHTMLListByIDAndGroupScale((int)HTMLListListDataGridView.Rows[e.RowIndex].Cells[0].Value, GroupScaleID,
                IsScreenSaver ? 1 : 0);
            if (hTMLList == null)
            {
                // When the new number is not found, the record is fetched under the old id from
                // CurrentHTMLList and given the new number.
                hTMLList = Globals.ScaleReference.GetHTMLListByIDAndGroupScale(CurrentHTMLList.HTMLListID, GroupScaleID,
                IsScreenSaver ? 1 : 0);
                hTMLList.HTMLListID = (int)HTMLListListDataGridView.Rows[e.RowIndex].Cells[0].Value;
            }
            try
            {
                // The second argument is the id before editing, which lets the update locate the
                // row whose number changed.
                Globals.ScaleReference.UpdateHTMLList(hTMLList, CurrentHTMLList.HTMLListID);
            }
            catch (Exception)
            {
                if (IsScreenSaver)
                {
                    MessageBox.Show("Ошибка ввода\nНомер списка заставок должен быть цифровым и уникальным",
                        Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Ошибка ввода\nНомер списка веб-страниц должен быть цифровым и уникальным",
                        Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The reload and the reselect run even when the update failed.
            Globals.ScaleReference.UpdateHTMLList();
            CurrentHTMLList = hTMLList;
            // BeginInvoke posts the reselection to run after this handler returns, because
            // changing CurrentCell while the grid is still ending the edit is a reentrant call the
            // grid rejects.
            BeginInvoke(new Action<int>(SetCurrentRecordByID), hTMLList.HTMLListID);
        }
    }
}
