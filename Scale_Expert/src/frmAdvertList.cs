using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;

namespace Scale_Expert
{
    public partial class frmAdvertList : Form
    {
        /// <summary>
        /// Shared by every instance and read by frmAdvertEdit for its number check; each constructor
        /// reloads it from the database.
        /// </summary>
        public static CAdvertReference AdvertReference = new CAdvertReference();
        /// <summary>
        /// The entries picked in the last selection; only the selection constructor empties it.
        /// </summary>
        public static Collection<CAdvert> AdvertList;
        private Collection<int> AdvertGroupScale;
        private bool Selecting;

        public frmAdvertList()
        {
            InitializeComponent();
            AdvertReference.Load(Globals.connection);
            this.bindingSource1.DataSource = AdvertReference.DataSet;
        }

        /// <summary>
        /// Selection mode. AdvertGroupScale holds the numbers already in the scale group; those rows
        /// are greyed and never returned.
        /// </summary>
        public frmAdvertList(Collection<int> AdvertGroupScale) : this()
        {
            if (AdvertList != null)
                AdvertList.Clear();
            else
                AdvertList = new Collection<CAdvert>();
            this.Selecting = true;
            this.AdvertGroupScale = AdvertGroupScale;
            // Only btAdd stays, moved to the middle column, where it confirms the selection.
            tableLayoutPanel3.Controls.Clear();
            tableLayoutPanel3.Controls.Add(btAdd, 1, 0);
            AdvertListDataGridView.MultiSelect = true;
        }

        private int RowID(DataGridViewRow row)
        {
            return (int)row.Cells[nUMDataGridViewTextBoxColumn.Index].Value;
        }

        private void SetCurrentRecordByID(int id)
        {
            foreach (DataGridViewRow row in AdvertListDataGridView.Rows)
                if (id == RowID(row))
                    AdvertListDataGridView.CurrentCell = row.Cells[nAMEDataGridViewTextBoxColumn.Index];
        }

        private void SetButtons()
        {
            btEdit.Enabled = btDelete.Enabled = AdvertListDataGridView.RowCount != 0;
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            if (AdvertListDataGridView.SelectedRows.Count == 0)
                return;
            CAdvert m = AdvertReference.GetAdvertByID(RowID(AdvertListDataGridView.SelectedRows[0]));
            // Taken before editing: the dialog may change the number, and the update is keyed on
            // the old one.
            int originalAdvertID = m.AdvertID;
            if (frmAdvertEdit.Edit(m))
            {
                AdvertReference.UpdateAdvert(m, originalAdvertID, originalAdvertID != m.AdvertID, Globals.ScaleReference);
                AdvertReference.Update();
                SetCurrentRecordByID(m.AdvertID);
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (Selecting)
            {
                // Greyed rows can still be selected, so numbers already in the group are skipped.
                foreach (DataGridViewRow row in AdvertListDataGridView.SelectedRows)
                    if (!AdvertGroupScale.Contains(RowID(row)))
                        AdvertList.Add(AdvertReference.GetAdvertByID(RowID(row)));
                this.Close();
            }
            else
            {
                CAdvert m = frmAdvertEdit.AddAdvert();
                if (m != null)
                    SetCurrentRecordByID(AdvertReference.InsertAdvert(m, Globals.ShowErrorMessage));
                SetButtons();
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (AdvertListDataGridView.SelectedRows.Count != 0 && MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                int index = AdvertListDataGridView.SelectedRows[0].Index;
                AdvertReference.DeleteAdvert(AdvertReference.GetAdvertByID(RowID(AdvertListDataGridView.SelectedRows[0])));
                AdvertReference.Update();
                // The row that took the deleted one's place becomes current, or the new last row.
                if (AdvertListDataGridView.RowCount != 0)
                    AdvertListDataGridView.CurrentCell = AdvertListDataGridView.Rows[Math.Min(index, AdvertListDataGridView.RowCount - 1)].
                        Cells[nAMEDataGridViewTextBoxColumn.Index];
            }
            SetButtons();
        }

        private void frmAdvertList_Load(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
            SetButtons();
        }

        private void AdvertListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edit is unavailable in selection mode.
            if (!Selecting)
                btEdit.PerformClick();
        }

        /// <summary>
        /// Sorting a bound grid rebuilds its rows and drops the grey marking, so it is applied
        /// again.
        /// </summary>
        private void AdvertListDataGridView_Sorted(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
        }

        private void MarkGroupScaleRows()
        {
            if (!Selecting)
                return;
            foreach (DataGridViewRow row in AdvertListDataGridView.Rows)
                if (AdvertGroupScale.Contains(RowID(row)))
                    row.DefaultCellStyle.BackColor = row.DefaultCellStyle.SelectionBackColor =
                        row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor = Color.Gray;
        }
    }
}
