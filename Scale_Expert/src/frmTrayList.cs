/*
 * Shows the tray reference in a read-only grid bound to the shared TrayReference dataset, and
 * works in one of two modes chosen by the constructor. In edit mode the Add, Edit and Delete
 * buttons go through frmTrayEdit and TrayReference, then restore the current row and button
 * states. In picking mode only one button remains: trays already in the caller's group are grayed
 * on load and after each sort, and the button copies the other selected trays into the static
 * TrayList and closes the form.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;

namespace Scale_Expert
{
    public partial class frmTrayList : Form
    {
        /// <summary>
        /// Static, so every instance shares it; each constructor reloads it from Globals.connection
        /// before binding.
        /// </summary>
        public static CTrayReference TrayReference = new CTrayReference();
        /// <summary>
        /// Filled only in picking mode; an existing collection is cleared rather than replaced, so
        /// a reference held elsewhere keeps pointing at the same object.
        /// </summary>
        public static Collection<CTray> TrayList;
        /// <summary>
        /// Tray numbers already in the caller's group; their rows are grayed and never added to
        /// TrayList.
        /// </summary>
        private Collection<int> TrayGroupScale;

        /// <summary>
        /// True only through the collection constructor; it switches the button handler, the row
        /// coloring and the double-click behavior.
        /// </summary>
        private bool Selecting;

        public frmTrayList()
        {
            InitializeComponent();

            TrayReference.Load(Globals.connection);
            // The grid binds to the T_TRAY member of bindingSource1, so replacing this data source
            // is what fills the grid.
            this.bindingSource1.DataSource = TrayReference.DataSet;
        }

        public frmTrayList(Collection<int> TrayGroupScale)
        {
            InitializeComponent();
            if (TrayList != null)
                TrayList.Clear();
            else
                TrayList = new Collection<CTray>();

            this.Selecting = true;
            TrayReference.Load(Globals.connection);
            this.bindingSource1.DataSource = TrayReference.DataSet;

            this.TrayGroupScale = TrayGroupScale;
            // Removes all three buttons and puts only btAdd back in the middle column, where it
            // serves as the confirm button.
            tableLayoutPanel3.Controls.Clear();
            tableLayoutPanel3.Controls.Add(btAdd, 1, 0);
            TrayListDataGridView.MultiSelect = true;
        }

        /// <summary>
        /// Moves the current cell to the NAME cell of the row whose NUM equals id; if no row
        /// matches, the current cell is left as it was.
        /// </summary>
        void SetCurrentRecordByID(int id)
        {
            foreach (DataGridViewRow dr in this.TrayListDataGridView.Rows)
                if (id == (int)dr.Cells[nUMDataGridViewTextBoxColumn.Index].Value) 
                    this.TrayListDataGridView.CurrentCell = dr.Cells[nAMEDataGridViewTextBoxColumn.Index];          
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            if (TrayListDataGridView.Rows.Count == 0)
                return;

            // Column 0 is NUM, read from the first selected row.
            CTray tray = TrayReference.GetTrayByID((int)TrayListDataGridView.SelectedRows[0].Cells[0].Value);

            // Saved before the dialog because the number may change; UpdateTray gets the old
            // number and a flag saying whether it changed.
            int oldTrayNum = tray.TrayID;
            if (frmTrayEdit.Edit(tray))
            {        
                TrayReference.UpdateTray(tray,oldTrayNum, oldTrayNum != tray.TrayID, Globals.ScaleReference);
                TrayReference.Update();
                // Reselects by the number as it stands after editing.
                SetCurrentRecordByID(tray.TrayID);
            }         
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (Selecting)
            {
                if (TrayListDataGridView.SelectedRows.Count != 0)
                {
                    foreach (DataGridViewRow dr in this.TrayListDataGridView.SelectedRows)
                    {
                        // With a group holding 3 and rows 3 and 5 selected, only tray 5 is added;
                        // the form closes even when nothing is selected.
                        if (!TrayGroupScale.Contains((int)dr.Cells[nUMDataGridViewTextBoxColumn.Index].Value))
                            TrayList.Add(TrayReference.GetTrayByID((int)dr.Cells[nUMDataGridViewTextBoxColumn.Index].Value));
                    }
                }
                this.Close();
            }
            else
            {
                CTray newTray = frmTrayEdit.AddTray();
                if (newTray != null)
                {
                    // Insert errors go to Globals.ShowErrorMessage; the returned ID is used to
                    // reselect the new row.
                    int addID = TrayReference.InsertTray(newTray, new  ErrorOccurance(Globals.ShowErrorMessage));
                    this.SetCurrentRecordByID(addID);      
                }

                if (TrayListDataGridView.RowCount == 0)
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
            // Row count is checked only after the user answers, so the prompt appears even on an
            // empty grid.
            if (MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes
                && TrayListDataGridView.Rows.Count != 0)
            {
                CTray tray = TrayReference.GetTrayByID((int)TrayListDataGridView.SelectedRows[0].Cells[0].Value);
                // With 5 rows, deleting index 4 leaves 4 rows, so index 4 equals RowCount and the
                // row above is chosen; otherwise the same index now holds the next tray.
                int current_row = TrayListDataGridView.SelectedRows[0].Index;
                TrayReference.DeleteTray(tray);
                TrayReference.Update();

                if (TrayListDataGridView.CurrentCell != null)
                {
                    if (current_row == TrayListDataGridView.RowCount)
                        TrayListDataGridView.CurrentCell = TrayListDataGridView.Rows[current_row - 1].
                            Cells[nAMEDataGridViewTextBoxColumn.Index];
                    else
                        TrayListDataGridView.CurrentCell = TrayListDataGridView.Rows[current_row].
                            Cells[nAMEDataGridViewTextBoxColumn.Index];
                }
            }

            if (TrayListDataGridView.RowCount == 0)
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

        /// <summary>
        /// Selection colors are also gray so marked rows look the same whether selected or not.
        /// </summary>
        private void frmTrayList_Load(object sender, EventArgs e)
        {
            if (Selecting)
            {
                foreach (DataGridViewRow dr in this.TrayListDataGridView.Rows)
                {
                    if (TrayGroupScale.Contains((int)dr.Cells[nUMDataGridViewTextBoxColumn.Index].Value))
                    {
                        dr.DefaultCellStyle.BackColor = System.Drawing.Color.Gray;
                        dr.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Gray;
                        dr.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Gray;
                        dr.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                    }
                }
            }
        }

        /// <summary>
        /// Double-click acts as Edit only in edit mode.
        /// </summary>
        private void TrayListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!Selecting)
                this.btEdit.PerformClick();     
        }

        /// <summary>
        /// Reapplies the load-time gray marking after each sort so marked trays stay gray in their
        /// new positions.
        /// </summary>
        private void TrayListDataGridView_Sorted(object sender, EventArgs e)
        {
            if (Selecting)
            {
                foreach (DataGridViewRow dr in this.TrayListDataGridView.Rows)
                {
                    if (TrayGroupScale.Contains((int)dr.Cells[nUMDataGridViewTextBoxColumn.Index].Value))
                    {
                        dr.DefaultCellStyle.BackColor = System.Drawing.Color.Gray;
                        dr.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Gray;
                        dr.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Gray;
                        dr.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                    }
                }
            }
        }
    }
}
