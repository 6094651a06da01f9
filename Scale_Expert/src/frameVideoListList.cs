/*
 * Provides a user control that lists the video-list records of one group scale in a grid and lets
 * the user add, edit, delete and renumber them. The constructor binds the grid to the shared
 * reference data set, filtered to one group scale. The buttons open the edit dialog, push changes
 * through the shared ScaleReference, call its parameterless UpdateVideoList and reselect the
 * affected row by number. Inline edits work as a pair: CellBeginEdit stores the row's record in
 * CurrentVideoList, and CellEndEdit uses that stored number as the old key. Edit and Delete are
 * enabled only while the grid has rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;

using Scale_Expert.Properties;


namespace Scale_Expert {
    public class frameVideoListList : UserControl {
        /// <summary>
        /// Taken from Globals when the control is built; the edit handlers below read
        /// Globals.ScaleReference directly instead.
        /// </summary>
        private CScaleReference ScaleReference = Globals.ScaleReference;
        /// <summary>
        /// Record of the row being edited inline, set in CellBeginEdit and read in CellEndEdit as
        /// the number the record had before the edit; it is null until the first edit begins.
        /// </summary>
        private CVideoList CurrentVideoList;
        /// <summary>
        /// Integer form of the constructor argument, passed to every lookup so records of other
        /// group scales are never matched.
        /// </summary>
        private int GroupScaleID;

        private IContainer components;
        private BindingSource tVIDEO_LISTBindingSource;
        private ScaleDataSet scaleDataSet;
        private TableLayoutPanel tableLayoutPanel3;
        private DataGridView VideoListListDataGridView;
        private PropertyGrid VideoListListPropertyGrid;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btEdit;
        private Button btAdd;
        private Button btDelete;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Its Name is the key SetCurrentRecordByID and the delete handler use to pick the cell to
        /// make current, and it is the first grid column, so Cells[0] in the handlers reads the NUM
        /// value.
        /// </summary>
        private DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fGROUPSCALEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME3DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO3DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME4DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO4DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME5DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO5DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME6DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO6DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME7DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO7DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME8DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO8DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME9DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO9DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME10DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO10DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME11DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO11DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME12DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO12DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME13DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO13DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME14DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO14DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME15DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO15DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME16DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO16DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME17DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO17DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME18DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO18DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME19DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO19DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fILENAME20DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fVIDEO20DataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn dOWNLOADDataGridViewTextBoxColumn;

        /// <summary>
        /// Must run after InitializeComponent, because that method points the binding source at a
        /// local ScaleDataSet and this replaces it with the shared data set. The DataMember
        /// "T_VIDEO_LIST" and Sort "NUM" set there stay in force. The filter is built from the raw
        /// string, and the Convert.ToInt32 after it throws FormatException for a non-numeric
        /// argument.
        /// </summary>
        public frameVideoListList(string GroupScaleID) {
            InitializeComponent();
            this.tVIDEO_LISTBindingSource.DataSource = Globals.ScaleReference.DataSet;
            this.tVIDEO_LISTBindingSource.Filter = "F_GROUPSCALE = " + GroupScaleID;
            this.GroupScaleID = Convert.ToInt32(GroupScaleID);
        }

        private void VideoListListDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e) {

        }

        /// <summary>
        /// Walks every row and makes the NUM cell current on each match, so with duplicate numbers
        /// the last match wins, and with no match the current cell is left as it was.
        /// </summary>
        private void SetCurrentRecordByID(int id) {
            foreach (DataGridViewRow row in VideoListListDataGridView.Rows) {
                if (id == (int)row.Cells["nUMDataGridViewTextBoxColumn"].Value) {
                    VideoListListDataGridView.CurrentCell = row.Cells["nUMDataGridViewTextBoxColumn"];
                }
            }
        }

        /// <summary>
        /// The row count check guards SelectedRows[0]. The record is fetched by the row's NUM and
        /// the control's group scale, and only a dialog result of true goes on. A record whose
        /// FileName is still null is rejected with a message and not saved. Focus returns to the
        /// grid either way.
        /// </summary>
        private void btEdit_Click(object sender, EventArgs e) {
            if (VideoListListDataGridView.Rows.Count != 0) {
                DataGridViewRow row = VideoListListDataGridView.SelectedRows[0];
                CVideoList videoList = this.ScaleReference.GetVideoListByIDAndGroupScale((int)row.Cells[0].Value, this.GroupScaleID);
                if (frmVideoListEdit.Edit(videoList) == true) {
                    if (videoList.FileName != null) {
                        ScaleReference.UpdateVideoList(videoList);
                        ScaleReference.UpdateVideoList();
                        SetCurrentRecordByID(videoList.VideoListID);
                    } else
                        MessageBox.Show("Ошибка редактирования списка видео:\r\nсписок пуст", Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            VideoListListDataGridView.Select();
        }

        /// <summary>
        /// AddVideoList returning null means nothing was created. The ID returned by
        /// InsertVideoList is copied onto the object and used to select the new row. The button
        /// enabling afterwards repeats the rule in the Load handler.
        /// </summary>
        private void btAdd_Click(object sender, EventArgs e) {
            CVideoList videoList = frmVideoListEdit.AddVideoList(this.GroupScaleID);
            if (videoList != null) {
                if (videoList.FileName != null) {
                    int NewRecordID = ScaleReference.InsertVideoList(videoList);
                    ScaleReference.UpdateVideoList();
                    videoList.VideoListID = NewRecordID;
                    SetCurrentRecordByID(NewRecordID);
                } else
                    MessageBox.Show("Ошибка создание списка видео:\r\nсписок пуст", Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (VideoListListDataGridView.RowCount == 0) {
                this.btEdit.Enabled = false;
                this.btDelete.Enabled = false;
                this.VideoListListPropertyGrid.SelectedObject = null;
            } else {
                this.btEdit.Enabled = true;
                this.btDelete.Enabled = true;
            }

            VideoListListDataGridView.Select();
        }

        /// <summary>
        /// The selected index is read before deleting because the row list shrinks afterwards. With
        /// rows 0..2 and row 2 deleted, RowCount becomes 2, equals the saved index, and row 1 is
        /// selected. Deleting row 0 keeps index 0, which now holds the former second row. The
        /// CurrentCell check skips reselection once the grid has no current cell, as after deleting
        /// the only row.
        /// </summary>
        private void btDelete_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Удалить запись?", Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                if (VideoListListDataGridView.Rows.Count != 0) {
                    DataGridViewRow row = VideoListListDataGridView.SelectedRows[0];
                    CVideoList videoList = ScaleReference.GetVideoListByIDAndGroupScale((int)row.Cells[0].Value, this.GroupScaleID);
                    int selectedIndex = VideoListListDataGridView.SelectedRows[0].Index;
                    ScaleReference.DeleteVideoList(videoList);
                    ScaleReference.UpdateVideoList();
                    if (VideoListListDataGridView.CurrentCell != null) {
                        if (selectedIndex == VideoListListDataGridView.RowCount) {
                            this.VideoListListDataGridView.CurrentCell = VideoListListDataGridView.Rows[selectedIndex - 1].Cells["nUMDataGridViewTextBoxColumn"];
                        } else {
                            this.VideoListListDataGridView.CurrentCell = VideoListListDataGridView.Rows[selectedIndex].Cells["nUMDataGridViewTextBoxColumn"];
                        }
                    }
                }
            }

            if (VideoListListDataGridView.RowCount == 0) {
                this.btEdit.Enabled = false;
                this.btDelete.Enabled = false;
                this.VideoListListPropertyGrid.SelectedObject = null;
            } else {
                this.btEdit.Enabled = true;
                this.btDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the initial button state. With no rows, Edit and Delete are disabled and the
        /// property grid is cleared, so those handlers are not reached from the buttons on an empty
        /// list.
        /// </summary>
        private void frameVideoListList_Load(object sender, EventArgs e) {
            if (VideoListListDataGridView.RowCount == 0) {
                this.btEdit.Enabled = false;
                this.btDelete.Enabled = false;
                this.VideoListListPropertyGrid.SelectedObject = null;
            } else {
                this.btEdit.Enabled = true;
                this.btDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Routes a double-click through the Edit button's click handler so both paths share one
        /// code path.
        /// </summary>
        private void VideoListListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            this.btEdit.PerformClick();
        }

        /// <summary>
        /// Raised when the grid cannot accept an entered cell value; it only shows the message.
        /// </summary>
        private void VideoListListDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            MessageBox.Show("Ошибка ввода\nНомер списка видео должен быть цифровым и уникальным",
                Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Looks the row up by its NUM before the edit changes it. CurrentVideoList is only
        /// replaced when a record is found, so a failed lookup keeps the previous one.
        /// </summary>
        private void VideoListListDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
            CVideoList videoList = Globals.ScaleReference.GetVideoListByIDAndGroupScale(
                (int)VideoListListDataGridView.Rows[e.RowIndex].Cells[0].Value, this.GroupScaleID);
            if (videoList != null)
                CurrentVideoList = videoList;
        }

        /// <summary>
        /// After the edit the row's NUM may hold a new number. If no record has that number, the
        /// record is fetched by the old number from CurrentVideoList and given the new one.
        /// Example: NUM 3 changed to 7, lookup of 7 returns null, record 3 is fetched, its ID set
        /// to 7, and UpdateVideoList is called with old key 3. A failed update shows the uniqueness
        /// message.
        /// </summary>
        private void VideoListListDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            CVideoList videoList = Globals.ScaleReference.GetVideoListByIDAndGroupScale(
                (int)VideoListListDataGridView.Rows[e.RowIndex].Cells[0].Value, this.GroupScaleID);
            if (videoList == null) {
                videoList = Globals.ScaleReference.GetVideoListByIDAndGroupScale(CurrentVideoList.VideoListID, this.GroupScaleID);
                videoList.VideoListID = (int)VideoListListDataGridView.Rows[e.RowIndex].Cells[0].Value;
            }
            try {
                Globals.ScaleReference.UpdateVideoList(videoList, CurrentVideoList.VideoListID);
            }
            catch (Exception) {
                MessageBox.Show("Ошибка ввода\nНомер списка видео должен быть цифровым и уникальным",
                    Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Globals.ScaleReference.UpdateVideoList();
            CurrentVideoList = videoList;
            // Reselection is queued with BeginInvoke so it runs after this event returns; the grid
            // does not allow setting CurrentCell from inside its CellEndEdit handler.
            BeginInvoke(new Action<int>(SetCurrentRecordByID), videoList.VideoListID);
        }

        /// <summary>
        /// Disposes the container that owns the binding source before the base class disposes child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-row layout: a grid with a 250-pixel property grid beside it, above a
        /// 33-pixel row of Add, Edit and Delete buttons. AutoGenerateColumns is off, so only the
        /// listed columns appear, and all but NUM and DOWNLOAD are hidden. The DOWNLOAD field is
        /// declared as a check-box column but built as DataGridViewIntCheckBoxColumn. Sort is set
        /// to "NUM" after EndInit so rows appear in number order.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.scaleDataSet = new ScaleDataSet();
            this.tVIDEO_LISTBindingSource = new BindingSource(this.components);
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.VideoListListDataGridView = new DataGridView();
            this.nUMDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fGROUPSCALEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME1DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO1DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME2DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO2DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME3DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO3DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME4DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO4DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME5DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO5DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME6DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO6DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME7DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO7DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME8DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO8DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME9DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO9DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME10DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO10DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME11DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO11DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME12DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO12DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME13DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO13DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME14DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO14DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME15DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO15DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME16DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO16DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME17DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO17DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME18DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO18DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME19DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO19DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fILENAME20DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fVIDEO20DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dOWNLOADDataGridViewTextBoxColumn = new DataGridViewIntCheckBoxColumn();
            this.VideoListListPropertyGrid = new PropertyGrid();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btDelete = new Button();
            this.btEdit = new Button();
            this.btAdd = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            ((ISupportInitialize)(this.scaleDataSet)).BeginInit();
            ((ISupportInitialize)(this.tVIDEO_LISTBindingSource)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)(this.VideoListListDataGridView)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // scaleDataSet
            // 
            this.scaleDataSet.DataSetName = "ScaleDataSet";
            this.scaleDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // tVIDEO_LISTBindingSource
            // 
            this.tVIDEO_LISTBindingSource.DataMember = "T_VIDEO_LIST";
            this.tVIDEO_LISTBindingSource.DataSource = this.scaleDataSet;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.tableLayoutPanel3.Controls.Add(this.VideoListListDataGridView, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.VideoListListPropertyGrid, 1, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(0, 0);
            this.tableLayoutPanel3.Margin = new Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new Size(413, 167);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // VideoListListDataGridView
            // 
            this.VideoListListDataGridView.AllowUserToAddRows = false;
            this.VideoListListDataGridView.AllowUserToDeleteRows = false;
            this.VideoListListDataGridView.AllowUserToResizeColumns = false;
            this.VideoListListDataGridView.AllowUserToResizeRows = false;
            this.VideoListListDataGridView.AutoGenerateColumns = false;
            this.VideoListListDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VideoListListDataGridView.Columns.AddRange(new DataGridViewColumn[] {
                this.nUMDataGridViewTextBoxColumn,
                this.fGROUPSCALEDataGridViewTextBoxColumn,
                this.fILENAME1DataGridViewTextBoxColumn,
                this.fVIDEO1DataGridViewTextBoxColumn,
                this.fILENAME2DataGridViewTextBoxColumn,
                this.fVIDEO2DataGridViewTextBoxColumn,
                this.fILENAME3DataGridViewTextBoxColumn,
                this.fVIDEO3DataGridViewTextBoxColumn,
                this.fILENAME4DataGridViewTextBoxColumn,
                this.fVIDEO4DataGridViewTextBoxColumn,
                this.fILENAME5DataGridViewTextBoxColumn,
                this.fVIDEO5DataGridViewTextBoxColumn,
                this.fILENAME6DataGridViewTextBoxColumn,
                this.fVIDEO6DataGridViewTextBoxColumn,
                this.fILENAME7DataGridViewTextBoxColumn,
                this.fVIDEO7DataGridViewTextBoxColumn,
                this.fILENAME8DataGridViewTextBoxColumn,
                this.fVIDEO8DataGridViewTextBoxColumn,
                this.fILENAME9DataGridViewTextBoxColumn,
                this.fVIDEO9DataGridViewTextBoxColumn,
                this.fILENAME10DataGridViewTextBoxColumn,
                this.fVIDEO10DataGridViewTextBoxColumn,
                this.fILENAME11DataGridViewTextBoxColumn,
                this.fVIDEO11DataGridViewTextBoxColumn,
                this.fILENAME12DataGridViewTextBoxColumn,
                this.fVIDEO12DataGridViewTextBoxColumn,
                this.fILENAME13DataGridViewTextBoxColumn,
                this.fVIDEO13DataGridViewTextBoxColumn,
                this.fILENAME14DataGridViewTextBoxColumn,
                this.fVIDEO14DataGridViewTextBoxColumn,
                this.fILENAME15DataGridViewTextBoxColumn,
                this.fVIDEO15DataGridViewTextBoxColumn,
                this.fILENAME16DataGridViewTextBoxColumn,
                this.fVIDEO16DataGridViewTextBoxColumn,
                this.fILENAME17DataGridViewTextBoxColumn,
                this.fVIDEO17DataGridViewTextBoxColumn,
                this.fILENAME18DataGridViewTextBoxColumn,
                this.fVIDEO18DataGridViewTextBoxColumn,
                this.fILENAME19DataGridViewTextBoxColumn,
                this.fVIDEO19DataGridViewTextBoxColumn,
                this.fILENAME20DataGridViewTextBoxColumn,
                this.fVIDEO20DataGridViewTextBoxColumn,
                this.dOWNLOADDataGridViewTextBoxColumn});
            this.VideoListListDataGridView.DataSource = this.tVIDEO_LISTBindingSource;
            this.VideoListListDataGridView.Dock = DockStyle.Fill;
            this.VideoListListDataGridView.Location = new Point(2, 2);
            this.VideoListListDataGridView.Margin = new Padding(2);
            this.VideoListListDataGridView.Name = "VideoListListDataGridView";
            this.VideoListListDataGridView.RowHeadersVisible = false;
            this.VideoListListDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.VideoListListDataGridView.Size = new Size(159, 163);
            this.VideoListListDataGridView.TabIndex = 0;
            this.VideoListListDataGridView.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.VideoListListDataGridView_CellBeginEdit);
            this.VideoListListDataGridView.RowEnter += new DataGridViewCellEventHandler(this.VideoListListDataGridView_RowEnter);
            this.VideoListListDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.VideoListListDataGridView_CellDoubleClick);
            this.VideoListListDataGridView.CellEndEdit += new DataGridViewCellEventHandler(this.VideoListListDataGridView_CellEndEdit);
            this.VideoListListDataGridView.DataError += new DataGridViewDataErrorEventHandler(this.VideoListListDataGridView_DataError);
            // 
            // nUMDataGridViewTextBoxColumn
            // 
            this.nUMDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            this.nUMDataGridViewTextBoxColumn.HeaderText = "№";
            this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            // 
            // fGROUPSCALEDataGridViewTextBoxColumn
            // 
            this.fGROUPSCALEDataGridViewTextBoxColumn.DataPropertyName = "F_GROUPSCALE";
            this.fGROUPSCALEDataGridViewTextBoxColumn.HeaderText = "F_GROUPSCALE";
            this.fGROUPSCALEDataGridViewTextBoxColumn.Name = "fGROUPSCALEDataGridViewTextBoxColumn";
            this.fGROUPSCALEDataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME1DataGridViewTextBoxColumn
            // 
            this.fILENAME1DataGridViewTextBoxColumn.DataPropertyName = "FILENAME1";
            this.fILENAME1DataGridViewTextBoxColumn.HeaderText = "FILENAME1";
            this.fILENAME1DataGridViewTextBoxColumn.Name = "fILENAME1DataGridViewTextBoxColumn";
            this.fILENAME1DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO1DataGridViewTextBoxColumn
            // 
            this.fVIDEO1DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO1";
            this.fVIDEO1DataGridViewTextBoxColumn.HeaderText = "F_VIDEO1";
            this.fVIDEO1DataGridViewTextBoxColumn.Name = "fVIDEO1DataGridViewTextBoxColumn";
            this.fVIDEO1DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME2DataGridViewTextBoxColumn
            // 
            this.fILENAME2DataGridViewTextBoxColumn.DataPropertyName = "FILENAME2";
            this.fILENAME2DataGridViewTextBoxColumn.HeaderText = "FILENAME2";
            this.fILENAME2DataGridViewTextBoxColumn.Name = "fILENAME2DataGridViewTextBoxColumn";
            this.fILENAME2DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO2DataGridViewTextBoxColumn
            // 
            this.fVIDEO2DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO2";
            this.fVIDEO2DataGridViewTextBoxColumn.HeaderText = "F_VIDEO2";
            this.fVIDEO2DataGridViewTextBoxColumn.Name = "fVIDEO2DataGridViewTextBoxColumn";
            this.fVIDEO2DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME3DataGridViewTextBoxColumn
            // 
            this.fILENAME3DataGridViewTextBoxColumn.DataPropertyName = "FILENAME3";
            this.fILENAME3DataGridViewTextBoxColumn.HeaderText = "FILENAME3";
            this.fILENAME3DataGridViewTextBoxColumn.Name = "fILENAME3DataGridViewTextBoxColumn";
            this.fILENAME3DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO3DataGridViewTextBoxColumn
            // 
            this.fVIDEO3DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO3";
            this.fVIDEO3DataGridViewTextBoxColumn.HeaderText = "F_VIDEO3";
            this.fVIDEO3DataGridViewTextBoxColumn.Name = "fVIDEO3DataGridViewTextBoxColumn";
            this.fVIDEO3DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME4DataGridViewTextBoxColumn
            // 
            this.fILENAME4DataGridViewTextBoxColumn.DataPropertyName = "FILENAME4";
            this.fILENAME4DataGridViewTextBoxColumn.HeaderText = "FILENAME4";
            this.fILENAME4DataGridViewTextBoxColumn.Name = "fILENAME4DataGridViewTextBoxColumn";
            this.fILENAME4DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO4DataGridViewTextBoxColumn
            // 
            this.fVIDEO4DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO4";
            this.fVIDEO4DataGridViewTextBoxColumn.HeaderText = "F_VIDEO4";
            this.fVIDEO4DataGridViewTextBoxColumn.Name = "fVIDEO4DataGridViewTextBoxColumn";
            this.fVIDEO4DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME5DataGridViewTextBoxColumn
            // 
            this.fILENAME5DataGridViewTextBoxColumn.DataPropertyName = "FILENAME5";
            this.fILENAME5DataGridViewTextBoxColumn.HeaderText = "FILENAME5";
            this.fILENAME5DataGridViewTextBoxColumn.Name = "fILENAME5DataGridViewTextBoxColumn";
            this.fILENAME5DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO5DataGridViewTextBoxColumn
            // 
            this.fVIDEO5DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO5";
            this.fVIDEO5DataGridViewTextBoxColumn.HeaderText = "F_VIDEO5";
            this.fVIDEO5DataGridViewTextBoxColumn.Name = "fVIDEO5DataGridViewTextBoxColumn";
            this.fVIDEO5DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME6DataGridViewTextBoxColumn
            // 
            this.fILENAME6DataGridViewTextBoxColumn.DataPropertyName = "FILENAME6";
            this.fILENAME6DataGridViewTextBoxColumn.HeaderText = "FILENAME6";
            this.fILENAME6DataGridViewTextBoxColumn.Name = "fILENAME6DataGridViewTextBoxColumn";
            this.fILENAME6DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO6DataGridViewTextBoxColumn
            // 
            this.fVIDEO6DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO6";
            this.fVIDEO6DataGridViewTextBoxColumn.HeaderText = "F_VIDEO6";
            this.fVIDEO6DataGridViewTextBoxColumn.Name = "fVIDEO6DataGridViewTextBoxColumn";
            this.fVIDEO6DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME7DataGridViewTextBoxColumn
            // 
            this.fILENAME7DataGridViewTextBoxColumn.DataPropertyName = "FILENAME7";
            this.fILENAME7DataGridViewTextBoxColumn.HeaderText = "FILENAME7";
            this.fILENAME7DataGridViewTextBoxColumn.Name = "fILENAME7DataGridViewTextBoxColumn";
            this.fILENAME7DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO7DataGridViewTextBoxColumn
            // 
            this.fVIDEO7DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO7";
            this.fVIDEO7DataGridViewTextBoxColumn.HeaderText = "F_VIDEO7";
            this.fVIDEO7DataGridViewTextBoxColumn.Name = "fVIDEO7DataGridViewTextBoxColumn";
            this.fVIDEO7DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME8DataGridViewTextBoxColumn
            // 
            this.fILENAME8DataGridViewTextBoxColumn.DataPropertyName = "FILENAME8";
            this.fILENAME8DataGridViewTextBoxColumn.HeaderText = "FILENAME8";
            this.fILENAME8DataGridViewTextBoxColumn.Name = "fILENAME8DataGridViewTextBoxColumn";
            this.fILENAME8DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO8DataGridViewTextBoxColumn
            // 
            this.fVIDEO8DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO8";
            this.fVIDEO8DataGridViewTextBoxColumn.HeaderText = "F_VIDEO8";
            this.fVIDEO8DataGridViewTextBoxColumn.Name = "fVIDEO8DataGridViewTextBoxColumn";
            this.fVIDEO8DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME9DataGridViewTextBoxColumn
            // 
            this.fILENAME9DataGridViewTextBoxColumn.DataPropertyName = "FILENAME9";
            this.fILENAME9DataGridViewTextBoxColumn.HeaderText = "FILENAME9";
            this.fILENAME9DataGridViewTextBoxColumn.Name = "fILENAME9DataGridViewTextBoxColumn";
            this.fILENAME9DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO9DataGridViewTextBoxColumn
            // 
            this.fVIDEO9DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO9";
            this.fVIDEO9DataGridViewTextBoxColumn.HeaderText = "F_VIDEO9";
            this.fVIDEO9DataGridViewTextBoxColumn.Name = "fVIDEO9DataGridViewTextBoxColumn";
            this.fVIDEO9DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME10DataGridViewTextBoxColumn
            // 
            this.fILENAME10DataGridViewTextBoxColumn.DataPropertyName = "FILENAME10";
            this.fILENAME10DataGridViewTextBoxColumn.HeaderText = "FILENAME10";
            this.fILENAME10DataGridViewTextBoxColumn.Name = "fILENAME10DataGridViewTextBoxColumn";
            this.fILENAME10DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO10DataGridViewTextBoxColumn
            // 
            this.fVIDEO10DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO10";
            this.fVIDEO10DataGridViewTextBoxColumn.HeaderText = "F_VIDEO10";
            this.fVIDEO10DataGridViewTextBoxColumn.Name = "fVIDEO10DataGridViewTextBoxColumn";
            this.fVIDEO10DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME11DataGridViewTextBoxColumn
            // 
            this.fILENAME11DataGridViewTextBoxColumn.DataPropertyName = "FILENAME11";
            this.fILENAME11DataGridViewTextBoxColumn.HeaderText = "FILENAME11";
            this.fILENAME11DataGridViewTextBoxColumn.Name = "fILENAME11DataGridViewTextBoxColumn";
            this.fILENAME11DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO11DataGridViewTextBoxColumn
            // 
            this.fVIDEO11DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO11";
            this.fVIDEO11DataGridViewTextBoxColumn.HeaderText = "F_VIDEO11";
            this.fVIDEO11DataGridViewTextBoxColumn.Name = "fVIDEO11DataGridViewTextBoxColumn";
            this.fVIDEO11DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME12DataGridViewTextBoxColumn
            // 
            this.fILENAME12DataGridViewTextBoxColumn.DataPropertyName = "FILENAME12";
            this.fILENAME12DataGridViewTextBoxColumn.HeaderText = "FILENAME12";
            this.fILENAME12DataGridViewTextBoxColumn.Name = "fILENAME12DataGridViewTextBoxColumn";
            this.fILENAME12DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO12DataGridViewTextBoxColumn
            // 
            this.fVIDEO12DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO12";
            this.fVIDEO12DataGridViewTextBoxColumn.HeaderText = "F_VIDEO12";
            this.fVIDEO12DataGridViewTextBoxColumn.Name = "fVIDEO12DataGridViewTextBoxColumn";
            this.fVIDEO12DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME13DataGridViewTextBoxColumn
            // 
            this.fILENAME13DataGridViewTextBoxColumn.DataPropertyName = "FILENAME13";
            this.fILENAME13DataGridViewTextBoxColumn.HeaderText = "FILENAME13";
            this.fILENAME13DataGridViewTextBoxColumn.Name = "fILENAME13DataGridViewTextBoxColumn";
            this.fILENAME13DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO13DataGridViewTextBoxColumn
            // 
            this.fVIDEO13DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO13";
            this.fVIDEO13DataGridViewTextBoxColumn.HeaderText = "F_VIDEO13";
            this.fVIDEO13DataGridViewTextBoxColumn.Name = "fVIDEO13DataGridViewTextBoxColumn";
            this.fVIDEO13DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME14DataGridViewTextBoxColumn
            // 
            this.fILENAME14DataGridViewTextBoxColumn.DataPropertyName = "FILENAME14";
            this.fILENAME14DataGridViewTextBoxColumn.HeaderText = "FILENAME14";
            this.fILENAME14DataGridViewTextBoxColumn.Name = "fILENAME14DataGridViewTextBoxColumn";
            this.fILENAME14DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO14DataGridViewTextBoxColumn
            // 
            this.fVIDEO14DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO14";
            this.fVIDEO14DataGridViewTextBoxColumn.HeaderText = "F_VIDEO14";
            this.fVIDEO14DataGridViewTextBoxColumn.Name = "fVIDEO14DataGridViewTextBoxColumn";
            this.fVIDEO14DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME15DataGridViewTextBoxColumn
            // 
            this.fILENAME15DataGridViewTextBoxColumn.DataPropertyName = "FILENAME15";
            this.fILENAME15DataGridViewTextBoxColumn.HeaderText = "FILENAME15";
            this.fILENAME15DataGridViewTextBoxColumn.Name = "fILENAME15DataGridViewTextBoxColumn";
            this.fILENAME15DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO15DataGridViewTextBoxColumn
            // 
            this.fVIDEO15DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO15";
            this.fVIDEO15DataGridViewTextBoxColumn.HeaderText = "F_VIDEO15";
            this.fVIDEO15DataGridViewTextBoxColumn.Name = "fVIDEO15DataGridViewTextBoxColumn";
            this.fVIDEO15DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME16DataGridViewTextBoxColumn
            // 
            this.fILENAME16DataGridViewTextBoxColumn.DataPropertyName = "FILENAME16";
            this.fILENAME16DataGridViewTextBoxColumn.HeaderText = "FILENAME16";
            this.fILENAME16DataGridViewTextBoxColumn.Name = "fILENAME16DataGridViewTextBoxColumn";
            this.fILENAME16DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO16DataGridViewTextBoxColumn
            // 
            this.fVIDEO16DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO16";
            this.fVIDEO16DataGridViewTextBoxColumn.HeaderText = "F_VIDEO16";
            this.fVIDEO16DataGridViewTextBoxColumn.Name = "fVIDEO16DataGridViewTextBoxColumn";
            this.fVIDEO16DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME17DataGridViewTextBoxColumn
            // 
            this.fILENAME17DataGridViewTextBoxColumn.DataPropertyName = "FILENAME17";
            this.fILENAME17DataGridViewTextBoxColumn.HeaderText = "FILENAME17";
            this.fILENAME17DataGridViewTextBoxColumn.Name = "fILENAME17DataGridViewTextBoxColumn";
            this.fILENAME17DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO17DataGridViewTextBoxColumn
            // 
            this.fVIDEO17DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO17";
            this.fVIDEO17DataGridViewTextBoxColumn.HeaderText = "F_VIDEO17";
            this.fVIDEO17DataGridViewTextBoxColumn.Name = "fVIDEO17DataGridViewTextBoxColumn";
            this.fVIDEO17DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME18DataGridViewTextBoxColumn
            // 
            this.fILENAME18DataGridViewTextBoxColumn.DataPropertyName = "FILENAME18";
            this.fILENAME18DataGridViewTextBoxColumn.HeaderText = "FILENAME18";
            this.fILENAME18DataGridViewTextBoxColumn.Name = "fILENAME18DataGridViewTextBoxColumn";
            this.fILENAME18DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO18DataGridViewTextBoxColumn
            // 
            this.fVIDEO18DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO18";
            this.fVIDEO18DataGridViewTextBoxColumn.HeaderText = "F_VIDEO18";
            this.fVIDEO18DataGridViewTextBoxColumn.Name = "fVIDEO18DataGridViewTextBoxColumn";
            this.fVIDEO18DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME19DataGridViewTextBoxColumn
            // 
            this.fILENAME19DataGridViewTextBoxColumn.DataPropertyName = "FILENAME19";
            this.fILENAME19DataGridViewTextBoxColumn.HeaderText = "FILENAME19";
            this.fILENAME19DataGridViewTextBoxColumn.Name = "fILENAME19DataGridViewTextBoxColumn";
            this.fILENAME19DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO19DataGridViewTextBoxColumn
            // 
            this.fVIDEO19DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO19";
            this.fVIDEO19DataGridViewTextBoxColumn.HeaderText = "F_VIDEO19";
            this.fVIDEO19DataGridViewTextBoxColumn.Name = "fVIDEO19DataGridViewTextBoxColumn";
            this.fVIDEO19DataGridViewTextBoxColumn.Visible = false;
            // 
            // fILENAME20DataGridViewTextBoxColumn
            // 
            this.fILENAME20DataGridViewTextBoxColumn.DataPropertyName = "FILENAME20";
            this.fILENAME20DataGridViewTextBoxColumn.HeaderText = "FILENAME20";
            this.fILENAME20DataGridViewTextBoxColumn.Name = "fILENAME20DataGridViewTextBoxColumn";
            this.fILENAME20DataGridViewTextBoxColumn.Visible = false;
            // 
            // fVIDEO20DataGridViewTextBoxColumn
            // 
            this.fVIDEO20DataGridViewTextBoxColumn.DataPropertyName = "F_VIDEO20";
            this.fVIDEO20DataGridViewTextBoxColumn.HeaderText = "F_VIDEO20";
            this.fVIDEO20DataGridViewTextBoxColumn.Name = "fVIDEO20DataGridViewTextBoxColumn";
            this.fVIDEO20DataGridViewTextBoxColumn.Visible = false;
            // 
            // dOWNLOADDataGridViewTextBoxColumn
            // 
            this.dOWNLOADDataGridViewTextBoxColumn.DataPropertyName = "DOWNLOAD";
            this.dOWNLOADDataGridViewTextBoxColumn.HeaderText = "Загружать";
            this.dOWNLOADDataGridViewTextBoxColumn.Name = "dOWNLOADDataGridViewTextBoxColumn";
            this.dOWNLOADDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.dOWNLOADDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dOWNLOADDataGridViewTextBoxColumn.Width = 65;
            // 
            // VideoListListPropertyGrid
            // 
            this.VideoListListPropertyGrid.Dock = DockStyle.Fill;
            this.VideoListListPropertyGrid.Location = new Point(165, 2);
            this.VideoListListPropertyGrid.Margin = new Padding(2);
            this.VideoListListPropertyGrid.Name = "VideoListListPropertyGrid";
            this.VideoListListPropertyGrid.Size = new Size(246, 163);
            this.VideoListListPropertyGrid.TabIndex = 1;
            this.VideoListListPropertyGrid.ToolbarVisible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.btDelete, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btEdit, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btAdd, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 167);
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(413, 33);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // btDelete
            // 
            this.btDelete.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.btDelete.Location = new Point(297, 3);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new Size(92, 27);
            this.btDelete.TabIndex = 0;
            this.btDelete.Text = "Удалить";
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new EventHandler(this.btDelete_Click);
            // 
            // btEdit
            // 
            this.btEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.btEdit.Location = new Point(159, 3);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new Size(92, 27);
            this.btEdit.TabIndex = 0;
            this.btEdit.Text = "Редактировать";
            this.btEdit.UseVisualStyleBackColor = true;
            this.btEdit.Click += new EventHandler(this.btEdit_Click);
            // 
            // btAdd
            // 
            this.btAdd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.btAdd.Location = new Point(22, 3);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new Size(92, 27);
            this.btAdd.TabIndex = 0;
            this.btAdd.Text = "Добавить";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new EventHandler(this.btAdd_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            this.tableLayoutPanel1.Size = new Size(413, 200);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // frameVideoListList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new Padding(0);
            this.MinimumSize = new Size(413, 200);
            this.Name = "frameVideoListList";
            this.Size = new Size(413, 200);
            this.Load += new EventHandler(this.frameVideoListList_Load);
            ((ISupportInitialize)(this.scaleDataSet)).EndInit();
            ((ISupportInitialize)(this.tVIDEO_LISTBindingSource)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)(this.VideoListListDataGridView)).EndInit();
            this.tVIDEO_LISTBindingSource.Sort = "NUM";
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
