using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;

namespace Scale_Expert
{
    public partial class frmShopList : Form
    {
        /// <summary>
        /// Shared by every instance and read by frmShopEdit for its number check; each constructor
        /// reloads it from the database.
        /// </summary>
        public static CShopReference ShopReference = new CShopReference();
        /// <summary>
        /// The entries picked in the last selection; only the selection constructor empties it.
        /// </summary>
        public static Collection<CShop> ShopList;
        private Collection<int> ShopGroupScale;
        private bool Selecting;

        public frmShopList()
        {
            InitializeComponent();
            ShopReference.Load(Globals.connection);
            this.bindingSource1.DataSource = ShopReference.DataSet;
        }

        /// <summary>
        /// Selection mode. ShopGroupScale holds the numbers already in the scale group; those rows
        /// are greyed and never returned.
        /// </summary>
        public frmShopList(Collection<int> ShopGroupScale) : this()
        {
            if (ShopList != null)
                ShopList.Clear();
            else
                ShopList = new Collection<CShop>();
            this.Selecting = true;
            this.ShopGroupScale = ShopGroupScale;
            // Only btAdd stays, moved to the middle column, where it confirms the selection.
            tableLayoutPanel3.Controls.Clear();
            tableLayoutPanel3.Controls.Add(btAdd, 1, 0);
            ShopListDataGridView.MultiSelect = true;
        }

        private int RowID(DataGridViewRow row)
        {
            return (int)row.Cells[nUMDataGridViewTextBoxColumn.Index].Value;
        }

        private void SetCurrentRecordByID(int id)
        {
            foreach (DataGridViewRow row in ShopListDataGridView.Rows)
                if (id == RowID(row))
                    ShopListDataGridView.CurrentCell = row.Cells[nAMEDataGridViewTextBoxColumn.Index];
        }

        private void SetButtons()
        {
            btEdit.Enabled = btDelete.Enabled = ShopListDataGridView.RowCount != 0;
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            if (ShopListDataGridView.SelectedRows.Count == 0)
                return;
            CShop m = ShopReference.GetShopByID(RowID(ShopListDataGridView.SelectedRows[0]));
            // Taken before editing: the dialog may change the number, and the update is keyed on
            // the old one.
            int originalShopID = m.ShopID;
            if (frmShopEdit.Edit(m))
            {
                ShopReference.UpdateShop(m, originalShopID, originalShopID != m.ShopID, Globals.ScaleReference);
                ShopReference.Update();
                SetCurrentRecordByID(m.ShopID);
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (Selecting)
            {
                // Greyed rows can still be selected, so numbers already in the group are skipped.
                foreach (DataGridViewRow row in ShopListDataGridView.SelectedRows)
                    if (!ShopGroupScale.Contains(RowID(row)))
                        ShopList.Add(ShopReference.GetShopByID(RowID(row)));
                this.Close();
            }
            else
            {
                CShop m = frmShopEdit.AddShop();
                if (m != null)
                    SetCurrentRecordByID(ShopReference.InsertShop(m, Globals.ShowErrorMessage));
                SetButtons();
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (ShopListDataGridView.SelectedRows.Count != 0 && MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                int index = ShopListDataGridView.SelectedRows[0].Index;
                ShopReference.DeleteShop(ShopReference.GetShopByID(RowID(ShopListDataGridView.SelectedRows[0])));
                ShopReference.Update();
                // The row that took the deleted one's place becomes current, or the new last row.
                if (ShopListDataGridView.RowCount != 0)
                    ShopListDataGridView.CurrentCell = ShopListDataGridView.Rows[Math.Min(index, ShopListDataGridView.RowCount - 1)].
                        Cells[nAMEDataGridViewTextBoxColumn.Index];
            }
            SetButtons();
        }

        private void frmShopList_Load(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
            SetButtons();
        }

        private void ShopListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edit is unavailable in selection mode.
            if (!Selecting)
                btEdit.PerformClick();
        }

        /// <summary>
        /// Sorting a bound grid rebuilds its rows and drops the grey marking, so it is applied
        /// again.
        /// </summary>
        private void ShopListDataGridView_Sorted(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
        }

        private void MarkGroupScaleRows()
        {
            if (!Selecting)
                return;
            foreach (DataGridViewRow row in ShopListDataGridView.Rows)
                if (ShopGroupScale.Contains(RowID(row)))
                    row.DefaultCellStyle.BackColor = row.DefaultCellStyle.SelectionBackColor =
                        row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor = Color.Gray;
        }
    }
}
