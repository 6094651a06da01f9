using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;

namespace Scale_Expert
{
    public partial class frmHTMLList : Form
    {
        /// <summary>
        /// Shared by every instance and read by frmHTMLEdit for its number check; each constructor
        /// reloads it from the database.
        /// </summary>
        public static CHTMLReference HTMLReference = new CHTMLReference();
        /// <summary>
        /// The entries picked in the last selection; only the selection constructor empties it.
        /// </summary>
        public static Collection<CHTML> HTMLList;
        private Collection<int> HTMLGroupScale;
        private bool Selecting;

        public frmHTMLList()
        {
            InitializeComponent();
            HTMLReference.Load(Globals.connection);
            this.bindingSource1.DataSource = HTMLReference.DataSet;
        }

        /// <summary>
        /// Selection mode. HTMLGroupScale holds the numbers already in the scale group; those rows
        /// are greyed and never returned.
        /// </summary>
        public frmHTMLList(Collection<int> HTMLGroupScale) : this()
        {
            if (HTMLList != null)
                HTMLList.Clear();
            else
                HTMLList = new Collection<CHTML>();
            this.Selecting = true;
            this.HTMLGroupScale = HTMLGroupScale;
            // Only btAdd stays, moved to the middle column, where it confirms the selection.
            tableLayoutPanel3.Controls.Clear();
            tableLayoutPanel3.Controls.Add(btAdd, 1, 0);
            HTMLListDataGridView.MultiSelect = true;
        }

        private int RowID(DataGridViewRow row)
        {
            return (int)row.Cells[nUMDataGridViewTextBoxColumn.Index].Value;
        }

        private void SetCurrentRecordByID(int id)
        {
            foreach (DataGridViewRow row in HTMLListDataGridView.Rows)
                if (id == RowID(row))
                    HTMLListDataGridView.CurrentCell = row.Cells[nAMEDataGridViewTextBoxColumn.Index];
        }

        private void SetButtons()
        {
            btEdit.Enabled = btDelete.Enabled = HTMLListDataGridView.RowCount != 0;
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            if (HTMLListDataGridView.SelectedRows.Count == 0)
                return;
            CHTML m = HTMLReference.GetHTMLByID(RowID(HTMLListDataGridView.SelectedRows[0]));
            // Taken before editing: the dialog may change the number, and the update is keyed on
            // the old one.
            int originalHTMLID = m.HTMLID;
            if (frmHTMLEdit.Edit(m))
            {
                HTMLReference.UpdateHTML(m, originalHTMLID, originalHTMLID != m.HTMLID, Globals.ScaleReference);
                HTMLReference.Update();
                SetCurrentRecordByID(m.HTMLID);
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (Selecting)
            {
                // Greyed rows can still be selected, so numbers already in the group are skipped.
                foreach (DataGridViewRow row in HTMLListDataGridView.SelectedRows)
                    if (!HTMLGroupScale.Contains(RowID(row)))
                        HTMLList.Add(HTMLReference.GetHTMLByID(RowID(row)));
                this.Close();
            }
            else
            {
                CHTML m = frmHTMLEdit.AddHTML();
                if (m != null)
                    SetCurrentRecordByID(HTMLReference.InsertHTML(m, Globals.ShowErrorMessage));
                SetButtons();
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (HTMLListDataGridView.SelectedRows.Count != 0 && MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                int index = HTMLListDataGridView.SelectedRows[0].Index;
                HTMLReference.DeleteHTML(HTMLReference.GetHTMLByID(RowID(HTMLListDataGridView.SelectedRows[0])));
                HTMLReference.Update();
                // The row that took the deleted one's place becomes current, or the new last row.
                if (HTMLListDataGridView.RowCount != 0)
                    HTMLListDataGridView.CurrentCell = HTMLListDataGridView.Rows[Math.Min(index, HTMLListDataGridView.RowCount - 1)].
                        Cells[nAMEDataGridViewTextBoxColumn.Index];
            }
            SetButtons();
        }

        private void frmHTMLList_Load(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
            SetButtons();
        }

        private void HTMLListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edit is unavailable in selection mode.
            if (!Selecting)
                btEdit.PerformClick();
        }

        /// <summary>
        /// Sorting a bound grid rebuilds its rows and drops the grey marking, so it is applied
        /// again.
        /// </summary>
        private void HTMLListDataGridView_Sorted(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
        }

        private void MarkGroupScaleRows()
        {
            if (!Selecting)
                return;
            foreach (DataGridViewRow row in HTMLListDataGridView.Rows)
                if (HTMLGroupScale.Contains(RowID(row)))
                    row.DefaultCellStyle.BackColor = row.DefaultCellStyle.SelectionBackColor =
                        row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor = Color.Gray;
        }
    }
}
