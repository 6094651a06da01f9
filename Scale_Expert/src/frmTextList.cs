using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;

namespace Scale_Expert
{
    public partial class frmTextList : Form
    {
        /// <summary>
        /// Shared by every instance and read by frmTextEdit for its number check; each constructor
        /// reloads it from the database.
        /// </summary>
        public static CTextReference TextReference = new CTextReference();
        /// <summary>
        /// The entries picked in the last selection; only the selection constructor empties it.
        /// </summary>
        public static Collection<CText> TextList;
        private Collection<int> TextGroupScale;
        private bool Selecting;

        public frmTextList()
        {
            InitializeComponent();
            TextReference.Load(Globals.connection);
            this.bindingSource1.DataSource = TextReference.DataSet;
        }

        /// <summary>
        /// Selection mode. TextGroupScale holds the numbers already in the scale group; those rows
        /// are greyed and never returned.
        /// </summary>
        public frmTextList(Collection<int> TextGroupScale) : this()
        {
            if (TextList != null)
                TextList.Clear();
            else
                TextList = new Collection<CText>();
            this.Selecting = true;
            this.TextGroupScale = TextGroupScale;
            // Only btAdd stays, moved to the middle column, where it confirms the selection.
            tableLayoutPanel3.Controls.Clear();
            tableLayoutPanel3.Controls.Add(btAdd, 1, 0);
            TextListDataGridView.MultiSelect = true;
        }

        private int RowID(DataGridViewRow row)
        {
            return (int)row.Cells[nUMDataGridViewTextBoxColumn.Index].Value;
        }

        private void SetCurrentRecordByID(int id)
        {
            foreach (DataGridViewRow row in TextListDataGridView.Rows)
                if (id == RowID(row))
                    TextListDataGridView.CurrentCell = row.Cells[nAMEDataGridViewTextBoxColumn.Index];
        }

        private void SetButtons()
        {
            btEdit.Enabled = btDelete.Enabled = TextListDataGridView.RowCount != 0;
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            if (TextListDataGridView.SelectedRows.Count == 0)
                return;
            CText m = TextReference.GetTextByID(RowID(TextListDataGridView.SelectedRows[0]));
            // Taken before editing: the dialog may change the number, and the update is keyed on
            // the old one.
            int originalTextID = m.TextID;
            if (frmTextEdit.Edit(m))
            {
                TextReference.UpdateText(m, originalTextID, originalTextID != m.TextID, Globals.ScaleReference);
                TextReference.Update();
                SetCurrentRecordByID(m.TextID);
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (Selecting)
            {
                // Greyed rows can still be selected, so numbers already in the group are skipped.
                foreach (DataGridViewRow row in TextListDataGridView.SelectedRows)
                    if (!TextGroupScale.Contains(RowID(row)))
                        TextList.Add(TextReference.GetTextByID(RowID(row)));
                this.Close();
            }
            else
            {
                CText m = frmTextEdit.AddText();
                if (m != null)
                    SetCurrentRecordByID(TextReference.InsertText(m, Globals.ShowErrorMessage));
                SetButtons();
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (TextListDataGridView.SelectedRows.Count != 0 && MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                int index = TextListDataGridView.SelectedRows[0].Index;
                TextReference.DeleteText(TextReference.GetTextByID(RowID(TextListDataGridView.SelectedRows[0])));
                TextReference.Update();
                // The row that took the deleted one's place becomes current, or the new last row.
                if (TextListDataGridView.RowCount != 0)
                    TextListDataGridView.CurrentCell = TextListDataGridView.Rows[Math.Min(index, TextListDataGridView.RowCount - 1)].
                        Cells[nAMEDataGridViewTextBoxColumn.Index];
            }
            SetButtons();
        }

        private void frmTextList_Load(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
            SetButtons();
        }

        private void TextListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edit is unavailable in selection mode.
            if (!Selecting)
                btEdit.PerformClick();
        }

        /// <summary>
        /// Sorting a bound grid rebuilds its rows and drops the grey marking, so it is applied
        /// again.
        /// </summary>
        private void TextListDataGridView_Sorted(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
        }

        private void MarkGroupScaleRows()
        {
            if (!Selecting)
                return;
            foreach (DataGridViewRow row in TextListDataGridView.Rows)
                if (TextGroupScale.Contains(RowID(row)))
                    row.DefaultCellStyle.BackColor = row.DefaultCellStyle.SelectionBackColor =
                        row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor = Color.Gray;
        }
    }
}
