using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;

namespace Scale_Expert
{
    public partial class frmImageList : Form
    {
        /// <summary>
        /// Shared by every instance and read by frmImageEdit for its number check; each constructor
        /// reloads it from the database.
        /// </summary>
        public static CImageReference ImageReference = new CImageReference();
        /// <summary>
        /// The entries picked in the last selection; only the selection constructor empties it.
        /// </summary>
        public static Collection<CImage> ImageList;
        private Collection<int> ImageGroupScale;
        private bool Selecting;

        public frmImageList()
        {
            InitializeComponent();
            ImageReference.Load(Globals.connection);
            this.bindingSource1.DataSource = ImageReference.DataSet;
        }

        /// <summary>
        /// Selection mode. ImageGroupScale holds the numbers already in the scale group; those rows
        /// are greyed and never returned.
        /// </summary>
        public frmImageList(Collection<int> ImageGroupScale) : this()
        {
            if (ImageList != null)
                ImageList.Clear();
            else
                ImageList = new Collection<CImage>();
            this.Selecting = true;
            this.ImageGroupScale = ImageGroupScale;
            // Only btAdd stays, moved to the middle column, where it confirms the selection.
            tableLayoutPanel3.Controls.Clear();
            tableLayoutPanel3.Controls.Add(btAdd, 1, 0);
            ImageListDataGridView.MultiSelect = true;
        }

        private int RowID(DataGridViewRow row)
        {
            return (int)row.Cells[nUMDataGridViewTextBoxColumn.Index].Value;
        }

        private void SetCurrentRecordByID(int id)
        {
            foreach (DataGridViewRow row in ImageListDataGridView.Rows)
                if (id == RowID(row))
                    ImageListDataGridView.CurrentCell = row.Cells[nAMEDataGridViewTextBoxColumn.Index];
        }

        private void SetButtons()
        {
            btEdit.Enabled = btDelete.Enabled = ImageListDataGridView.RowCount != 0;
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            if (ImageListDataGridView.SelectedRows.Count == 0)
                return;
            CImage m = ImageReference.GetImageByID(RowID(ImageListDataGridView.SelectedRows[0]));
            // Taken before editing: the dialog may change the number, and the update is keyed on
            // the old one.
            int originalImageID = m.ImageID;
            if (frmImageEdit.Edit(m))
            {
                ImageReference.UpdateImage(m, originalImageID, originalImageID != m.ImageID, Globals.ScaleReference);
                ImageReference.Update();
                SetCurrentRecordByID(m.ImageID);
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (Selecting)
            {
                // Greyed rows can still be selected, so numbers already in the group are skipped.
                foreach (DataGridViewRow row in ImageListDataGridView.SelectedRows)
                    if (!ImageGroupScale.Contains(RowID(row)))
                        ImageList.Add(ImageReference.GetImageByID(RowID(row)));
                this.Close();
            }
            else
            {
                CImage m = frmImageEdit.AddImage();
                if (m != null)
                    SetCurrentRecordByID(ImageReference.InsertImage(m, Globals.ShowErrorMessage));
                SetButtons();
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (ImageListDataGridView.SelectedRows.Count != 0 && MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                int index = ImageListDataGridView.SelectedRows[0].Index;
                ImageReference.DeleteImage(ImageReference.GetImageByID(RowID(ImageListDataGridView.SelectedRows[0])));
                ImageReference.Update();
                // The row that took the deleted one's place becomes current, or the new last row.
                if (ImageListDataGridView.RowCount != 0)
                    ImageListDataGridView.CurrentCell = ImageListDataGridView.Rows[Math.Min(index, ImageListDataGridView.RowCount - 1)].
                        Cells[nAMEDataGridViewTextBoxColumn.Index];
            }
            SetButtons();
        }

        private void frmImageList_Load(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
            SetButtons();
        }

        private void ImageListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edit is unavailable in selection mode.
            if (!Selecting)
                btEdit.PerformClick();
        }

        /// <summary>
        /// Sorting a bound grid rebuilds its rows and drops the grey marking, so it is applied
        /// again.
        /// </summary>
        private void ImageListDataGridView_Sorted(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
        }

        private void MarkGroupScaleRows()
        {
            if (!Selecting)
                return;
            foreach (DataGridViewRow row in ImageListDataGridView.Rows)
                if (ImageGroupScale.Contains(RowID(row)))
                    row.DefaultCellStyle.BackColor = row.DefaultCellStyle.SelectionBackColor =
                        row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor = Color.Gray;
        }
    }
}
