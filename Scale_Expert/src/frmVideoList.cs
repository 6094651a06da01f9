using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;

namespace Scale_Expert
{
    public partial class frmVideoList : Form
    {
        /// <summary>
        /// Shared by every instance and read by frmVideoEdit for its number check; each constructor
        /// reloads it from the database.
        /// </summary>
        public static CVideoReference VideoReference = new CVideoReference();
        /// <summary>
        /// The entries picked in the last selection; only the selection constructor empties it.
        /// </summary>
        public static Collection<CVideo> VideoList;
        private Collection<int> VideoGroupScale;
        private bool Selecting;

        public frmVideoList()
        {
            InitializeComponent();
            VideoReference.Load(Globals.connection);
            this.bindingSource1.DataSource = VideoReference.DataSet;
        }

        /// <summary>
        /// Selection mode. VideoGroupScale holds the numbers already in the scale group; those rows
        /// are greyed and never returned.
        /// </summary>
        public frmVideoList(Collection<int> VideoGroupScale) : this()
        {
            if (VideoList != null)
                VideoList.Clear();
            else
                VideoList = new Collection<CVideo>();
            this.Selecting = true;
            this.VideoGroupScale = VideoGroupScale;
            // Only btAdd stays, moved to the middle column, where it confirms the selection.
            tableLayoutPanel3.Controls.Clear();
            tableLayoutPanel3.Controls.Add(btAdd, 1, 0);
            VideoListDataGridView.MultiSelect = true;
        }

        private int RowID(DataGridViewRow row)
        {
            return (int)row.Cells[nUMDataGridViewTextBoxColumn.Index].Value;
        }

        private void SetCurrentRecordByID(int id)
        {
            foreach (DataGridViewRow row in VideoListDataGridView.Rows)
                if (id == RowID(row))
                    VideoListDataGridView.CurrentCell = row.Cells[nAMEDataGridViewTextBoxColumn.Index];
        }

        private void SetButtons()
        {
            btEdit.Enabled = btDelete.Enabled = VideoListDataGridView.RowCount != 0;
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            if (VideoListDataGridView.SelectedRows.Count == 0)
                return;
            CVideo m = VideoReference.GetVideoByID(RowID(VideoListDataGridView.SelectedRows[0]));
            // Taken before editing: the dialog may change the number, and the update is keyed on
            // the old one.
            int originalVideoID = m.VideoID;
            bool updateData;
            if (frmVideoEdit.Edit(m, out updateData))
            {
                VideoReference.UpdateVideo(m, originalVideoID, originalVideoID != m.VideoID, updateData, Globals.ScaleReference);
                VideoReference.Update();
                SetCurrentRecordByID(m.VideoID);
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (Selecting)
            {
                // Greyed rows can still be selected, so numbers already in the group are skipped.
                foreach (DataGridViewRow row in VideoListDataGridView.SelectedRows)
                    if (!VideoGroupScale.Contains(RowID(row)))
                        VideoList.Add(VideoReference.GetVideoByID(RowID(row)));
                this.Close();
            }
            else
            {
                CVideo m = frmVideoEdit.AddVideo();
                if (m != null)
                    SetCurrentRecordByID(VideoReference.InsertVideo(m, Globals.ShowErrorMessage));
                SetButtons();
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (VideoListDataGridView.SelectedRows.Count != 0 && MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                int index = VideoListDataGridView.SelectedRows[0].Index;
                VideoReference.DeleteVideo(VideoReference.GetVideoByID(RowID(VideoListDataGridView.SelectedRows[0])));
                VideoReference.Update();
                // The row that took the deleted one's place becomes current, or the new last row.
                if (VideoListDataGridView.RowCount != 0)
                    VideoListDataGridView.CurrentCell = VideoListDataGridView.Rows[Math.Min(index, VideoListDataGridView.RowCount - 1)].
                        Cells[nAMEDataGridViewTextBoxColumn.Index];
            }
            SetButtons();
        }

        private void frmVideoList_Load(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
            SetButtons();
        }

        private void VideoListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edit is unavailable in selection mode.
            if (!Selecting)
                btEdit.PerformClick();
        }

        /// <summary>
        /// Sorting a bound grid rebuilds its rows and drops the grey marking, so it is applied
        /// again.
        /// </summary>
        private void VideoListDataGridView_Sorted(object sender, EventArgs e)
        {
            MarkGroupScaleRows();
        }

        private void MarkGroupScaleRows()
        {
            if (!Selecting)
                return;
            foreach (DataGridViewRow row in VideoListDataGridView.Rows)
                if (VideoGroupScale.Contains(RowID(row)))
                    row.DefaultCellStyle.BackColor = row.DefaultCellStyle.SelectionBackColor =
                        row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor = Color.Gray;
        }
    }
}
