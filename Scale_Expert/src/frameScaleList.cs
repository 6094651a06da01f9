/*
 * Shows the scales of one scale group in a grid, filtered from the shared scale data set, with a
 * property grid for the selected row and buttons to add, edit and delete scales. Every change goes
 * through Globals.ScaleReference, and its tscaleUpdateEvent makes the binding source refresh, so
 * the grid follows the data set rather than holding its own copy. Clicks in the DOWNLOAD column
 * enable Apply, which writes every shown scale back under the SyncData lock. The context menu runs
 * exchanges with the selected scale through CServerCommunication while the form is disabled and a
 * loading window runs on a second thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace Scale_Expert
{
    public partial class frameScaleList : UserControl
    {
        /// <summary>
        /// Its signature matches BindingSource.ResetBindings(bool), so that method can be queued
        /// through BeginInvoke from another thread.
        /// </summary>
        private delegate void resetDelegate(bool metadata);

        /// <summary>
        /// GroupScaleID is put as text into the binding filter and also parsed with
        /// Convert.ToInt32, so it must be a plain integer string. The filter text is read back in
        /// btAdd_Click to recover the group ID, so its "F_GROUPSCALE = " prefix has to stay exactly
        /// as built here.
        /// </summary>
        public frameScaleList(string GroupScaleID)
        {
            InitializeComponent();
            ScaleReference = Globals.ScaleReference;
            tSCALEBindingSource.DataSource = ScaleReference.DataSet;
            tSCALEBindingSource.Filter = "F_GROUPSCALE = " + GroupScaleID;
            // The handler is added here and not removed anywhere in this class, so the reference
            // keeps calling resetDataSource for as long as it raises the event.
            ScaleReference.tscaleUpdateEvent += new ScaleExpertCommon.References.CScaleReference.UpdateDelegate(resetDataSource);
            scaleSpecsToolStripMenuItem.Visible = false;
            // Menu items are only disabled, not hidden, per scale type; a type not listed here
            // keeps every item enabled.
            switch (ScaleReference.GetScaleTypeIDByGroupScaleID(Convert.ToInt32(GroupScaleID)))
            {
                case (int)EScaleTypes.STCAS1000: clearMultimediasToolStripMenuItem.Enabled = false; break;
                case (int)EScaleTypes.STCAS2000: clearMultimediasToolStripMenuItem.Enabled = false;
                                                 clearPresetKeysToolStripMenuItem.Enabled = false;
                                                 getReportPLUsToolStripMenuItem.Enabled = false;
                                                 getReportGroupsToolStripMenuItem.Enabled = false;
                                                 getReportDepartsToolStripMenuItem.Enabled = false;
                                                 getDataToolStripMenuItem.Enabled = false;
                                                 scaleSpecsToolStripMenuItem.Enabled = false;
                                                 break;
                case (int)EScaleTypes.STCASAP:   getPLUsToolStripMenuItem.Enabled = false;
                                                 clearMultimediasToolStripMenuItem.Enabled = false;
                                                 clearPresetKeysToolStripMenuItem.Enabled = false;
                                                 getReportPLUsToolStripMenuItem.Enabled = false;
                                                 getReportGroupsToolStripMenuItem.Enabled = false;
                                                 getReportDepartsToolStripMenuItem.Enabled = false;
                                                 getDataToolStripMenuItem.Enabled = false;
                                                 scaleSpecsToolStripMenuItem.Enabled = false;
                                                 break;
            }
        }

        /// <summary>
        /// Called through tscaleUpdateEvent, which can come from a non-UI thread. In that case the
        /// refresh is queued on the UI thread with BeginInvoke and the method returns without
        /// waiting; false tells ResetBindings that only values changed, not the schema.
        /// </summary>
        private void resetDataSource()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new resetDelegate(tSCALEBindingSource.ResetBindings), false);
                return;
            }

            tSCALEBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Column 0 is the NUM column, so the property grid gets a new CScaleView for the scale ID
        /// of the entered row. Setting CurrentCell elsewhere in this class raises this event, which
        /// is how the property grid follows the selection.
        /// </summary>
        private void ScaleListDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!InvokeRequired)
            {
                ScaleListPropertyGrid.SelectedObject = new CScaleView(Globals.ScaleReference.DataSet, (int)ScaleListDataGridView[0, e.RowIndex].Value);
            }
        }

        /// <summary>
        /// Scans all grid rows and moves the current cell to the name column of each row whose NUM
        /// equals id, so the last match wins if IDs repeat. If no row matches (for example the new
        /// scale falls outside this group's filter) the current row stays unchanged.
        /// </summary>
        private void SetCurrentRecordByID(int id)
        {
            List<DataGridViewRow> dgvRows = ScaleListDataGridView.Rows.Cast<DataGridViewRow>().ToList();

            foreach (DataGridViewRow row in dgvRows)
            {
                if (id == (int)row.Cells["nUMDataGridViewTextBoxColumn"].Value)
                {
                    ScaleListDataGridView.CurrentCell = row.Cells["nAMEDataGridViewTextBoxColumn"];
                }
            }
        }

        /// <summary>
        /// Does nothing but refocus the grid when it is empty; otherwise it works on
        /// SelectedRows[0], which the full-row selection keeps filled while rows exist.
        /// </summary>
        private void btEdit_Click(object sender, EventArgs e) // Редактирование записи о весах
        {
            if (ScaleListDataGridView.Rows.Count != 0)
            {
                ScaleExpertCommon.BusinessEntities.CScale EditScale = ScaleReference.GetScaleByID((int)ScaleListDataGridView.SelectedRows[0].Cells[0].Value);

                // The ID is saved before editing because the dialog can change ScaleID;
                // UpdateScale gets the old one to find the record, and the selection then moves to
                // the new one.
                int oldId = EditScale.ScaleID;

                if (frmScaleEdit.Edit(EditScale)) // Кликнули ОК
                {
                    ScaleReference.UpdateScale(EditScale, oldId);
                    SetCurrentRecordByID(EditScale.ScaleID);
                }
            }

            ScaleListDataGridView.Select();
        }

        /// <summary>
        /// Filter.Remove(0, 15) drops the 15-character prefix "F_GROUPSCALE = ", leaving the group
        /// ID: for a filter "F_GROUPSCALE = 7" it yields "7" and the new scale is created in group
        /// 7.
        /// </summary>
        private void btAdd_Click(object sender, EventArgs e) //Добавление записи о весах
        {
            ScaleExpertCommon.BusinessEntities.CScale NewCScale = frmScaleEdit.AddScale(Convert.ToInt32( tSCALEBindingSource.Filter.Remove(0,15)));

            if (NewCScale != null)
            {
                // InsertScale returns the ID the scale got, which is used to select its row once
                // the grid has refreshed.
                int id = ScaleReference.InsertScale(NewCScale);
                SetCurrentRecordByID(id);
            }

            // Edit and Delete are enabled only while the grid has rows; with none, the property
            // grid is also cleared so it shows no removed or stale scale.
            if (ScaleListDataGridView.RowCount == 0)
            {
                btEdit.Enabled = false;
                btDelete.Enabled = false;
                ScaleListPropertyGrid.SelectedObject = null;
            }
            else
            {
                btEdit.Enabled = true;
                btDelete.Enabled = true;
            }

            ScaleListDataGridView.Select();
        }

        /// <summary>
        /// The confirmation comes first, so the enable/disable step at the end runs whether the
        /// user agrees or not.
        /// </summary>
        private void btDelete_Click(object sender, EventArgs e) //Удаление записи о весах
        {
            DialogResult result = MessageBox.Show("Удалить запись?", Scale_Expert.Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result == DialogResult.Yes)
            {
                if (ScaleListDataGridView.Rows.Count != 0)
                {
                    ScaleExpertCommon.BusinessEntities.CScale DelScale = ScaleReference.GetScaleByID((int)ScaleListDataGridView.SelectedRows[0].Cells[0].Value);
                    // The row index is taken before deletion, because the deleted row is gone once
                    // UpdateScale runs.
                    int rowIndex = ScaleListDataGridView.SelectedRows[0].Index;
                    ScaleReference.DeleteScale(DelScale);
                    ScaleReference.UpdateScale();

                    if (ScaleListDataGridView.CurrentCell != null)
                    {
                        // If the deleted row was the last one its index now equals RowCount, so
                        // the previous row is chosen; with 3 rows and index 2 deleted, RowCount
                        // becomes 2 and row 1 is selected. Otherwise the row that moved up into
                        // the same index is selected.
                        if (rowIndex == ScaleListDataGridView.RowCount)
                        {
                            ScaleListDataGridView.CurrentCell = ScaleListDataGridView.Rows[rowIndex - 1].Cells["nAMEDataGridViewTextBoxColumn"];
                        }
                        else
                        {
                            ScaleListDataGridView.CurrentCell = ScaleListDataGridView.Rows[rowIndex].Cells["nAMEDataGridViewTextBoxColumn"];
                        }
                    }
                }
            }
            if (ScaleListDataGridView.RowCount == 0)
            {
                btEdit.Enabled = false;
                btDelete.Enabled = false;
                ScaleListPropertyGrid.SelectedObject = null;
            }
            else
            {
                btEdit.Enabled = true;
                btDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the same button state as after add and delete, for the rows the filter leaves at
        /// first display.
        /// </summary>
        private void frmScaleList_Load(object sender, EventArgs e)
        {
            if (ScaleListDataGridView.RowCount == 0)
            {
                btEdit.Enabled = false;
                btDelete.Enabled = false;
                ScaleListPropertyGrid.SelectedObject = null;
            }
            else
            {
                btEdit.Enabled = true;
                btDelete.Enabled = true;
            }
        }

        /// <summary>
        /// A double-click on any cell runs the same path as the Edit button.
        /// </summary>
        private void ScaleListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btEdit.PerformClick();
        }

        /// <summary>
        /// RowToCancelCheck is a one-shot flag set in CellMouseDown after a bulk DOWNLOAD change;
        /// cancelling the edit of that row stops the grid from toggling the clicked cell again on
        /// top of the value already written. It is reset to -1 so later edits pass.
        /// </summary>
        private void ScaleListDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex == RowToCancelCheck)
            {
                e.Cancel = true;
                RowToCancelCheck = -1;
            }
        }

        /// <summary>
        /// Keyboard from Microsoft.VisualBasic.Devices gives the current Shift and Ctrl state,
        /// which these mouse event args do not carry.
        /// </summary>
        private void ScaleListDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            Microsoft.VisualBasic.Devices.Keyboard keyboard = new Microsoft.VisualBasic.Devices.Keyboard();
            // A plain right-click on a data row moves the current cell to that row, so the context
            // menu acts on the clicked scale rather than the one selected before.
            if ((e.Button == MouseButtons.Right) && (ScaleListDataGridView.SelectedRows.Count == 1) && (e.RowIndex != -1) && (!keyboard.ShiftKeyDown) && (!keyboard.CtrlKeyDown))
            {
                ScaleListDataGridView.CurrentCell = ScaleListDataGridView.Rows[e.RowIndex].Cells[0];
            }
            // X and Y are relative to the clicked cell; a left-click in the area X 25–37, Y 4–16
            // of column 2 (DOWNLOAD) marks the list as changed by enabling Apply.
            if ((e.Button == MouseButtons.Left) && (25 <= e.X) && (e.X <= 37) && (4 <= e.Y) && (e.Y <= 16) && (e.RowIndex >= 0) && (e.ColumnIndex == 2))
            {
                btSaveAll.Enabled = true;
            }

            // With several rows selected the same click sets DOWNLOAD on all of them to one value.
            if ((e.Button == MouseButtons.Left) && (ScaleListDataGridView.SelectedRows.Count > 1) && (25 <= e.X) && (e.X <= 37) && (4 <= e.Y) && (e.Y <= 16) && (e.RowIndex >= 0) && (e.ColumnIndex == 2))
            {
                int ustVal;
                // The new value is the inverse of the clicked cell: empty or 0 gives 1, any other
                // value gives 0; so if the clicked row held 0, every selected row gets 1.
                if (ScaleListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "") ustVal = 1;
                else 
                    if ((int)ScaleListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == 0) ustVal = 1;
                    else ustVal = 0;
                RowToCancelCheck = e.RowIndex;

                foreach (DataGridViewRow Row in ScaleListDataGridView.SelectedRows)
                {
                        Row.Cells["DOWNLOAD"].Value = ustVal;
                }


            }
        }

        /// <summary>
        /// Writes every row shown by the current filter back through UpdateScale, one scale at a
        /// time, inside the SyncData lock so the batch is not mixed with other work that takes the
        /// same lock. Apply is disabled afterwards until the next DOWNLOAD click.
        /// </summary>
        private void btSaveAll_Click(object sender, EventArgs e)
        {
            Globals.ScaleReference.SyncData.Lock();
            foreach (DataGridViewRow Row in ScaleListDataGridView.Rows)
            {
                int IdScale = (int)Row.Cells[0].Value;
                ScaleExpertCommon.BusinessEntities.CScale cScale = Globals.ScaleReference.GetScaleByID(IdScale);
                Globals.ScaleReference.UpdateScale(cScale);
            }
            Globals.ScaleReference.SyncData.UnLock();
            btSaveAll.Enabled = false;

        }

        /// <summary>
        /// Cancelling the menu when nothing is selected lets every menu handler read
        /// SelectedRows[0] without a check.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ScaleListDataGridView.SelectedRows.Count == 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The menu handlers share one sequence: read the scale ID first, disable the parent form
        /// and this control, repaint them with Update() because the following call blocks the UI
        /// thread, set Globals.LoadingData, start frmLoading.LoadFrm on its own thread with a
        /// message, run the exchange, then clear the flag and re-enable.
        /// </summary>
        private void getPLUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selectedRow_ScaleId = (int)ScaleListDataGridView.SelectedRows[0].Cells[0].Value;
            ParentForm.Enabled = false;
            Enabled = false;
            Update();
            ParentForm.Update();
            Thread ExchDataThread = new Thread(new ParameterizedThreadStart(Scale_Expert.frmLoading.LoadFrm));
            Globals.LoadingData = true;
            ExchDataThread.Start("Выгрузка данных из весов. Подождите");
            try
            {
                // Any exception from the exchange is discarded, so the flag reset and re-enabling
                // after the try still run.
                CServerCommunication.GetPricesFromScale(selectedRow_ScaleId);
            }
            catch
            {
            }
            Globals.LoadingData = false;
            ParentForm.Enabled = true;
            Enabled = true;
        }

        /// <summary>
        /// Same sequence as getPLUsToolStripMenuItem_Click, calling ClearPLUsFromScale with no
        /// confirmation first.
        /// </summary>
        private void clearPLUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selectedRow_ScaleId = (int)ScaleListDataGridView.SelectedRows[0].Cells[0].Value;
            ParentForm.Enabled = false;
            Enabled = false;
            Update();
            ParentForm.Update();
            Thread ExchDataThread = new Thread(new ParameterizedThreadStart(Scale_Expert.frmLoading.LoadFrm));
            Globals.LoadingData = true;
            ExchDataThread.Start("Удаление данных из весов. Подождите");
            try
            {
                CServerCommunication.ClearPLUsFromScale(selectedRow_ScaleId);
            }
            catch
            {
            }
            Globals.LoadingData = false;
            ParentForm.Enabled = true;
            Enabled = true;
        }

        private void clearMultimediasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selectedRow_ScaleId = (int)ScaleListDataGridView.SelectedRows[0].Cells[0].Value;

            // The question is asked before anything is disabled, so answering No leaves the form
            // as it was.
            DialogResult result = MessageBox.Show("Будут очищены:\r\n   Списки веб-страниц,\r\n   Заставки,\r\n   Списки видео,\r\n   Мультимедиа.\r\n\r\nПродолжить?", Scale_Expert.Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result == DialogResult.No)
            {
                return;
            }

            ParentForm.Enabled = false;
            Enabled = false;
            Update();
            ParentForm.Update();
            Thread ExchDataThread = new Thread(new ParameterizedThreadStart(Scale_Expert.frmLoading.LoadFrm));
            Globals.LoadingData = true;
            ExchDataThread.Start("Удаление данных из весов. Подождите");
            try
            {
                CServerCommunication.ClearMultimediaFromScale(selectedRow_ScaleId);
            }
            catch
            {
            }
            Globals.LoadingData = false;
            ParentForm.Enabled = true;
            Enabled = true;
        }

        /// <summary>
        /// Same sequence, calling ClearPresetKeyFromScale with no confirmation first.
        /// </summary>
        private void clearPresetKeysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selectedRow_ScaleId = (int)ScaleListDataGridView.SelectedRows[0].Cells[0].Value;
            ParentForm.Enabled = false;
            Enabled = false;
            Update();
            ParentForm.Update();
            Thread ExchDataThread = new Thread(new ParameterizedThreadStart(Scale_Expert.frmLoading.LoadFrm));
            Globals.LoadingData = true;
            ExchDataThread.Start("Удаление данных из весов. Подождите");
            try
            {
                CServerCommunication.ClearPresetKeyFromScale(selectedRow_ScaleId);
            }
            catch
            {
            }
            Globals.LoadingData = false;
            ParentForm.Enabled = true;
            Enabled = true;
        }

        /// <summary>
        /// The three report handlers differ only in the report name passed to GetReportFromScale:
        /// "ReportPLU" here, then "ReportGroupPLU" and "ReportDepart".
        /// </summary>
        private void getReportPLUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selectedRow_ScaleId = (int)ScaleListDataGridView.SelectedRows[0].Cells[0].Value;
            ParentForm.Enabled = false;
            Enabled = false;
            Update();
            ParentForm.Update();
            Thread ExchDataThread = new Thread(new ParameterizedThreadStart(Scale_Expert.frmLoading.LoadFrm));
            Globals.LoadingData = true;
            ExchDataThread.Start("Выгрузка данных из весов. Подождите");
            try
            {
                CServerCommunication.GetReportFromScale(selectedRow_ScaleId, "ReportPLU");
            }
            catch
            {
            }
            Globals.LoadingData = false;
            ParentForm.Enabled = true;
            Enabled = true;
        }

        private void getReportGroupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selectedRow_ScaleId = (int)ScaleListDataGridView.SelectedRows[0].Cells[0].Value;
            ParentForm.Enabled = false;
            Enabled = false;
            Update();
            ParentForm.Update();
            Thread ExchDataThread = new Thread(new ParameterizedThreadStart(Scale_Expert.frmLoading.LoadFrm));
            Globals.LoadingData = true;
            ExchDataThread.Start("Выгрузка данных из весов. Подождите");
            try
            {
                CServerCommunication.GetReportFromScale(selectedRow_ScaleId, "ReportGroupPLU");
            }
            catch
            {
            }
            Globals.LoadingData = false;
            ParentForm.Enabled = true;
            Enabled = true;
        }

        private void getReportDepartsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selectedRow_ScaleId = (int)ScaleListDataGridView.SelectedRows[0].Cells[0].Value;
            ParentForm.Enabled = false;
            Enabled = false;
            Update();
            ParentForm.Update();
            Thread ExchDataThread = new Thread(new ParameterizedThreadStart(Scale_Expert.frmLoading.LoadFrm));
            Globals.LoadingData = true;
            ExchDataThread.Start("Выгрузка данных из весов. Подождите");
            try
            {
                CServerCommunication.GetReportFromScale(selectedRow_ScaleId, "ReportDepart");
            }
            catch
            {
            }
            Globals.LoadingData = false;
            ParentForm.Enabled = true;
            Enabled = true;

        }

        /// <summary>
        /// Two gates run in order: the user's role must carry CanDownloadScalesData, then the user
        /// must confirm that conflicting reference data will be overwritten. Only then is the modal
        /// selection dialog opened for the selected scale ID and disposed after it closes.
        /// </summary>
        private void getDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Globals.User.UserRole.HasPermission(ScaleExpertCommon.BusinessEntities.UserPermissionFlags.CanDownloadScalesData))
            {
                MessageBox.Show("Выгрузку данных из весов может осуществлять только администратор", Scale_Expert.Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (MessageBox.Show("ВНИМАНИЕ! Вы собираетесь выгрузить данные из весов.\r\nВсе данные в справочниках, конфликтующие с импортируемыми, будут перезаписаны.\r\nХотите продолжить?", Scale_Expert.Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }

            frmDownloadDataSelection DownloadDataSelection = new frmDownloadDataSelection((int)ScaleListDataGridView.SelectedRows[0].Cells[0].Value);
            DownloadDataSelection.ShowDialog();
            DownloadDataSelection.Dispose();
        }

        /// <summary>
        /// Unlike the other exchanges this one disables only this control, not the parent form, and
        /// has no try block around the call, so an exception from GetDataFromScale leaves the
        /// control disabled and Globals.LoadingData set.
        /// </summary>
        private void scaleSpecsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Globals.User.UserRole.HasPermission(ScaleExpertCommon.BusinessEntities.UserPermissionFlags.CanEditScaleSpecs))
            {
                MessageBox.Show("Изменение настроек весов может осуществлять только администратор", Scale_Expert.Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Enabled = false;
            Update();
            Thread ExchDataThread = new Thread(new ParameterizedThreadStart(Scale_Expert.frmLoading.LoadFrm));
            Globals.LoadingData = true;
            ExchDataThread.Start("Выгрузка данных из весов. Подождите");
            // The "|Specs|" string is passed to GetDataFromScale as given.
            ScaleExpertCommon.Data.ScaleDataSet dataSet = CServerCommunication.GetDataFromScale((int)ScaleListDataGridView.SelectedRows[0].Cells[0].Value, "|Specs|");
            Enabled = true;
            // The specs form opens only when a data set came back with at least one T_BinaryData
            // row whose Data is not null; otherwise nothing is shown.
            if ((dataSet != null) && (dataSet.T_BinaryData.Rows.Count != 0) && (!dataSet.T_BinaryData.Rows[0].IsNull("Data")))
            {
                Forms.frmSpecs frmSpecs = new Forms.frmSpecs(dataSet.T_BinaryData[0].Data, (int)ScaleListDataGridView.SelectedRows[0].Cells[0].Value);
                frmSpecs.ShowDialog();
            }

        }

        /// <summary>
        /// Setting ThrowException to false makes the grid drop formatting and parsing errors on
        /// bound cells without raising them.
        /// </summary>
        private void ScaleListDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }
    }
}
