using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;

namespace Scale_Expert
{
    public partial class frmLogoList : Form
    {
        /// <summary>
        /// Shared by every instance and read by frmLogoEdit for its number check; each constructor
        /// reloads it from the database.
        /// </summary>
        public static CLogoReference LogoReference = new CLogoReference();
        /// <summary>
        /// The entries picked in the last selection; only the selection constructor empties it.
        /// </summary>
        public static Collection<CLogo> LogoList;
        private Collection<int> LogoGroupScale;
        private bool Selecting;

        public frmLogoList()
        {
            InitializeComponent();
            LogoReference.Load(Globals.connection);
            this.bindingSource1.DataSource = LogoReference.DataSet;
        }

        /// <summary>
        /// Selection mode. LogoGroupScale holds the numbers already in the scale group; those rows
        /// are greyed and never returned.
        /// </summary>
        public frmLogoList(Collection<int> LogoGroupScale) : this()
        {
            if (LogoList != null)
                LogoList.Clear();
            else
                LogoList = new Collection<CLogo>();
            this.Selecting = true;
            this.LogoGroupScale = LogoGroupScale;
            // Only btAdd stays, moved to the middle column, where it confirms the selection.
            tableLayoutPanel3.Controls.Clear();
            tableLayoutPanel3.Controls.Add(btAdd, 1, 0);
            LogoListDataGridView.MultiSelect = true;
        }

        private int RowID(DataGridViewRow row)
        {
            return (int)row.Cells[nUMDataGridViewTextBoxColumn.Index].Value;
        }

        private void SetCurrentRecordByID(int id)
        {
            foreach (DataGridViewRow row in LogoListDataGridView.Rows)
                if (id == RowID(row))
                    LogoListDataGridView.CurrentCell = row.Cells[nAMEDataGridViewTextBoxColumn.Index];
        }

        private void SetButtons()
        {
            btEdit.Enabled = btDelete.Enabled = LogoListDataGridView.RowCount != 0;
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            if (LogoListDataGridView.SelectedRows.Count == 0)
                return;
            CLogo m = LogoReference.GetLogoByID(RowID(LogoListDataGridView.SelectedRows[0]));
            // Taken before editing: the dialog may change the number, and the update is keyed on
            // the old one.
            int originalLogoID = m.LogoID;
            if (frmLogoEdit.Edit(m))
            {
                LogoReference.UpdateLogo(m, originalLogoID, originalLogoID != m.LogoID, Globals.ScaleReference);
                LogoReference.Update();
                SetCurrentRecordByID(m.LogoID);
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (Selecting)
            {
                // Greyed rows can still be selected, so numbers already in the group are skipped.
                foreach (DataGridViewRow row in LogoListDataGridView.SelectedRows)
                    if (!LogoGroupScale.Contains(RowID(row)))
                        LogoList.Add(LogoReference.GetLogoByID(RowID(row)));
                this.Close();
            }
            else
            {
                CLogo m = frmLogoEdit.AddLogo();
                if (m != null)
                    SetCurrentRecordByID(LogoReference.InsertLogo(m, Globals.ShowErrorMessage));
                SetButtons();
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (LogoListDataGridView.SelectedRows.Count != 0 && MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                int index = LogoListDataGridView.SelectedRows[0].Index;
                LogoReference.DeleteLogo(LogoReference.GetLogoByID(RowID(LogoListDataGridView.SelectedRows[0])));
                LogoReference.Update();
                // The row that took the deleted one's place becomes current, or the new last row.
                if (LogoListDataGridView.RowCount != 0)
                    LogoListDataGridView.CurrentCell = LogoListDataGridView.Rows[Math.Min(index, LogoListDataGridView.RowCount - 1)].
                        Cells[nAMEDataGridViewTextBoxColumn.Index];
            }
            SetButtons();
        }

        private void frmLogoList_Load(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
            SetButtons();
        }

        private void LogoListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edit is unavailable in selection mode.
            if (!Selecting)
                btEdit.PerformClick();
        }

        /// <summary>
        /// Sorting a bound grid rebuilds its rows and drops the grey marking, so it is applied
        /// again.
        /// </summary>
        private void LogoListDataGridView_Sorted(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
        }

        private void MarkGroupScaleRows()
        {
            if (!Selecting)
                return;
            foreach (DataGridViewRow row in LogoListDataGridView.Rows)
                if (LogoGroupScale.Contains(RowID(row)))
                    row.DefaultCellStyle.BackColor = row.DefaultCellStyle.SelectionBackColor =
                        row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor = Color.Gray;
        }
    }
}
