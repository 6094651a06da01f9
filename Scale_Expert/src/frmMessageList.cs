using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;

namespace Scale_Expert
{
    public partial class frmMessageList : Form
    {
        /// <summary>
        /// Shared by every instance and read by frmMessageEdit for its number check; each constructor
        /// reloads it from the database.
        /// </summary>
        public static CMessageReference MessageReference = new CMessageReference();
        /// <summary>
        /// The entries picked in the last selection; only the selection constructor empties it.
        /// </summary>
        public static Collection<CMessage> MessageList;
        private Collection<int> MessageGroupScale;
        private bool Selecting;

        public frmMessageList()
        {
            InitializeComponent();
            MessageReference.Load(Globals.connection);
            this.bindingSource1.DataSource = MessageReference.DataSet;
        }

        /// <summary>
        /// Selection mode. MessageGroupScale holds the numbers already in the scale group; those rows
        /// are greyed and never returned.
        /// </summary>
        public frmMessageList(Collection<int> MessageGroupScale) : this()
        {
            if (MessageList != null)
                MessageList.Clear();
            else
                MessageList = new Collection<CMessage>();
            this.Selecting = true;
            this.MessageGroupScale = MessageGroupScale;
            // Only btAdd stays, moved to the middle column, where it confirms the selection.
            tableLayoutPanel3.Controls.Clear();
            tableLayoutPanel3.Controls.Add(btAdd, 1, 0);
            MessageListDataGridView.MultiSelect = true;
        }

        private int RowID(DataGridViewRow row)
        {
            return (int)row.Cells[nUMDataGridViewTextBoxColumn.Index].Value;
        }

        private void SetCurrentRecordByID(int id)
        {
            foreach (DataGridViewRow row in MessageListDataGridView.Rows)
                if (id == RowID(row))
                    MessageListDataGridView.CurrentCell = row.Cells[nAMEDataGridViewTextBoxColumn.Index];
        }

        private void SetButtons()
        {
            btEdit.Enabled = btDelete.Enabled = MessageListDataGridView.RowCount != 0;
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            if (MessageListDataGridView.SelectedRows.Count == 0)
                return;
            CMessage m = MessageReference.GetMessageByID(RowID(MessageListDataGridView.SelectedRows[0]));
            // Taken before editing: the dialog may change the number, and the update is keyed on
            // the old one.
            int originalMessageID = m.MessageID;
            if (frmMessageEdit.Edit(m))
            {
                MessageReference.UpdateMessage(m, originalMessageID, originalMessageID != m.MessageID, Globals.ScaleReference);
                MessageReference.Update();
                SetCurrentRecordByID(m.MessageID);
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (Selecting)
            {
                // Greyed rows can still be selected, so numbers already in the group are skipped.
                foreach (DataGridViewRow row in MessageListDataGridView.SelectedRows)
                    if (!MessageGroupScale.Contains(RowID(row)))
                        MessageList.Add(MessageReference.GetMessageByID(RowID(row)));
                this.Close();
            }
            else
            {
                CMessage m = frmMessageEdit.AddMessage();
                if (m != null)
                    SetCurrentRecordByID(MessageReference.InsertMessage(m, Globals.ShowErrorMessage));
                SetButtons();
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (MessageListDataGridView.SelectedRows.Count != 0 && MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                int index = MessageListDataGridView.SelectedRows[0].Index;
                MessageReference.DeleteMessage(MessageReference.GetMessageByID(RowID(MessageListDataGridView.SelectedRows[0])));
                MessageReference.Update();
                // The row that took the deleted one's place becomes current, or the new last row.
                if (MessageListDataGridView.RowCount != 0)
                    MessageListDataGridView.CurrentCell = MessageListDataGridView.Rows[Math.Min(index, MessageListDataGridView.RowCount - 1)].
                        Cells[nAMEDataGridViewTextBoxColumn.Index];
            }
            SetButtons();
        }

        private void frmMessageList_Load(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
            SetButtons();
        }

        private void MessageListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edit is unavailable in selection mode.
            if (!Selecting)
                btEdit.PerformClick();
        }

        /// <summary>
        /// Sorting a bound grid rebuilds its rows and drops the grey marking, so it is applied
        /// again.
        /// </summary>
        private void MessageListDataGridView_Sorted(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
        }

        private void MarkGroupScaleRows()
        {
            if (!Selecting)
                return;
            foreach (DataGridViewRow row in MessageListDataGridView.Rows)
                if (MessageGroupScale.Contains(RowID(row)))
                    row.DefaultCellStyle.BackColor = row.DefaultCellStyle.SelectionBackColor =
                        row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor = Color.Gray;
        }
    }
}
