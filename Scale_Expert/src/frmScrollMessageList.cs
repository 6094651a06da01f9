using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;

namespace Scale_Expert
{
    public partial class frmScrollMessageList : Form
    {
        /// <summary>
        /// Shared by every instance and read by frmScrollMessageEdit for its number check; each constructor
        /// reloads it from the database.
        /// </summary>
        public static CScrollMessageReference ScrollMessageReference = new CScrollMessageReference();
        /// <summary>
        /// The entries picked in the last selection; only the selection constructor empties it.
        /// </summary>
        public static Collection<CScrollMessage> ScrollMessageList;
        private Collection<int> ScrollMessageGroupScale;
        private bool Selecting;

        public frmScrollMessageList()
        {
            InitializeComponent();
            ScrollMessageReference.Load(Globals.connection);
            this.bindingSource1.DataSource = ScrollMessageReference.DataSet;
        }

        /// <summary>
        /// Selection mode. ScrollMessageGroupScale holds the numbers already in the scale group; those rows
        /// are greyed and never returned.
        /// </summary>
        public frmScrollMessageList(Collection<int> ScrollMessageGroupScale) : this()
        {
            if (ScrollMessageList != null)
                ScrollMessageList.Clear();
            else
                ScrollMessageList = new Collection<CScrollMessage>();
            this.Selecting = true;
            this.ScrollMessageGroupScale = ScrollMessageGroupScale;
            // Only btAdd stays, moved to the middle column, where it confirms the selection.
            tableLayoutPanel3.Controls.Clear();
            tableLayoutPanel3.Controls.Add(btAdd, 1, 0);
            ScrollMessageListDataGridView.MultiSelect = true;
        }

        private int RowID(DataGridViewRow row)
        {
            return (int)row.Cells[nUMDataGridViewTextBoxColumn.Index].Value;
        }

        private void SetCurrentRecordByID(int id)
        {
            foreach (DataGridViewRow row in ScrollMessageListDataGridView.Rows)
                if (id == RowID(row))
                    ScrollMessageListDataGridView.CurrentCell = row.Cells[nAMEDataGridViewTextBoxColumn.Index];
        }

        private void SetButtons()
        {
            btEdit.Enabled = btDelete.Enabled = ScrollMessageListDataGridView.RowCount != 0;
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            if (ScrollMessageListDataGridView.SelectedRows.Count == 0)
                return;
            CScrollMessage m = ScrollMessageReference.GetScrollMessageByID(RowID(ScrollMessageListDataGridView.SelectedRows[0]));
            // Taken before editing: the dialog may change the number, and the update is keyed on
            // the old one.
            int originalScrollMessageID = m.ScrollMessageID;
            if (frmScrollMessageEdit.Edit(m))
            {
                ScrollMessageReference.UpdateScrollMessage(m, originalScrollMessageID, originalScrollMessageID != m.ScrollMessageID, Globals.ScaleReference);
                ScrollMessageReference.Update();
                SetCurrentRecordByID(m.ScrollMessageID);
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (Selecting)
            {
                // Greyed rows can still be selected, so numbers already in the group are skipped.
                foreach (DataGridViewRow row in ScrollMessageListDataGridView.SelectedRows)
                    if (!ScrollMessageGroupScale.Contains(RowID(row)))
                        ScrollMessageList.Add(ScrollMessageReference.GetScrollMessageByID(RowID(row)));
                this.Close();
            }
            else
            {
                CScrollMessage m = frmScrollMessageEdit.AddScrollMessage();
                if (m != null)
                    SetCurrentRecordByID(ScrollMessageReference.InsertScrollMessage(m, Globals.ShowErrorMessage));
                SetButtons();
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (ScrollMessageListDataGridView.SelectedRows.Count != 0 && MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                int index = ScrollMessageListDataGridView.SelectedRows[0].Index;
                ScrollMessageReference.DeleteScrollMessage(ScrollMessageReference.GetScrollMessageByID(RowID(ScrollMessageListDataGridView.SelectedRows[0])));
                ScrollMessageReference.Update();
                // The row that took the deleted one's place becomes current, or the new last row.
                if (ScrollMessageListDataGridView.RowCount != 0)
                    ScrollMessageListDataGridView.CurrentCell = ScrollMessageListDataGridView.Rows[Math.Min(index, ScrollMessageListDataGridView.RowCount - 1)].
                        Cells[nAMEDataGridViewTextBoxColumn.Index];
            }
            SetButtons();
        }

        private void frmScrollMessageList_Load(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
            SetButtons();
        }

        private void ScrollMessageListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edit is unavailable in selection mode.
            if (!Selecting)
                btEdit.PerformClick();
        }

        /// <summary>
        /// Sorting a bound grid rebuilds its rows and drops the grey marking, so it is applied
        /// again.
        /// </summary>
        private void ScrollMessageListDataGridView_Sorted(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
        }

        private void MarkGroupScaleRows()
        {
            if (!Selecting)
                return;
            foreach (DataGridViewRow row in ScrollMessageListDataGridView.Rows)
                if (ScrollMessageGroupScale.Contains(RowID(row)))
                    row.DefaultCellStyle.BackColor = row.DefaultCellStyle.SelectionBackColor =
                        row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor = Color.Gray;
        }
    }
}
