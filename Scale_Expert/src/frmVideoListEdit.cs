/*
 * A modal dialog edits an ordered list of up to 20 videos that belongs to one group of scales, and
 * copies the result back into a CVideoList. The static Edit and AddVideoList methods build the
 * form, load the grid from the list with PrepareForm, show it, and call SetVideoList only when
 * Save was clicked. The grid holds the working state: each row keeps a 1-based number, a name, a
 * path and a hidden video id. The add, delete and move buttons change rows and then renumber every
 * row so that NUM stays equal to the row index plus one.
 */
namespace Scale_Expert
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ScaleExpertCommon.BusinessEntities;
    using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
    using ScaleExpertCommon.Data;

    public class frmVideoListEdit : Form
    {
        /// <summary>
        /// Stays Cancel unless btSave_Click sets it to OK, so closing the window in any other way
        /// discards the edits.
        /// </summary>
        private DialogResult DResult = DialogResult.Cancel;
        /// <summary>
        /// Holds the group of scales that the static entry points load; btAdd_Click reads its ID
        /// for the lookup and uses it to check the path.
        /// </summary>
        private CGroupScale GroupScale;
        /// <summary>
        /// Becomes true once any stored video id has no matching record in the group; the Shown
        /// handler reads it to warn the user.
        /// </summary>
        private bool containsDeletedRecords;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private DataGridView VideoListDataGridView;
        private TableLayoutPanel tableLayoutPanel3;
        private ComboBox cmbGS_Video;
        private Panel panel1;
        private Button btDelete;
        private Button btAdd;
        private Button btDown;
        private Button btLast;
        private Button btUp;
        private Button btFirst;
        private ScaleDataSet scaleDataSet;
        private BindingSource tGSVIDEOBindingSource;
        private Panel panel2;
        private Button btClose;
        private Button btSave;
        private DataGridViewTextBoxColumn NUM;
        private DataGridViewTextBoxColumn NAME;
        private DataGridViewTextBoxColumn PATH;
        private DataGridViewTextBoxColumn F_VIDEO;

        /// <summary>
        /// The binding source is pointed at the shared reference data set after
        /// InitializeComponent, which replaces the designer binding to the local scaleDataSet. The
        /// filter keeps only the videos of this group, so the combo box offers only those.
        /// </summary>
        public frmVideoListEdit(int GroupScaleID)
        {
            this.InitializeComponent();
            this.tGSVIDEOBindingSource.DataSource = Globals.ScaleReference.DataSet;
            this.tGSVIDEOBindingSource.DataMember = Globals.ScaleReference.DataSet.T_GS_VIDEO.TableName;
            this.tGSVIDEOBindingSource.Filter = "F_GROUPSCALE = " + GroupScaleID.ToString();
        }

        /// <summary>
        /// Selects the row whose NUM equals id. Because NUM is 1-based, id 3 selects the row at
        /// index 2. If no row matches, the current cell does not change.
        /// </summary>
        private void SetCurrentRecordByID(int id)
        {
            foreach (DataGridViewRow row in (IEnumerable)this.VideoListDataGridView.Rows)
            {
                if (id == (int)row.Cells["NUM"].Value)
                    this.VideoListDataGridView.CurrentCell = row.Cells["NUM"];
            }
        }

        /// <summary>
        /// Returns true and overwrites the arrays of m only when the dialog was closed with Save.
        /// The form is read after ShowDialog returns, which works because a modal form is not
        /// disposed when it closes; it is disposed here on both paths.
        /// </summary>
        internal static bool Edit(CVideoList m)
        {
            frmVideoListEdit f = new frmVideoListEdit(m.f_GroupScale);
            f.GroupScale = Globals.ScaleReference.GetGroupScaleByID(m.f_GroupScale, true);

            PrepareForm(f, m);

            f.Text = "Редактирование списка видео";

            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                f.SetVideoList(m);
                f.Dispose();
                return true;
            }

            f.Dispose();
            return false;
        }

        /// <summary>
        /// Returns a new list that is tied to GroupScaleID, or null when the user cancels.
        /// PrepareForm gets an empty CVideoList and returns at once if its f_Video is null, so the
        /// grid then starts empty.
        /// </summary>
        internal static CVideoList AddVideoList(int GroupScaleID)
        {
            frmVideoListEdit f = new frmVideoListEdit(GroupScaleID);
            f.GroupScale = Globals.ScaleReference.GetGroupScaleByID(GroupScaleID, true);
            PrepareForm(f, new CVideoList());

            f.Text = "Добавление нового списка видео";

            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                CVideoList m = new CVideoList();
                m.f_GroupScale = GroupScaleID;
                f.SetVideoList(m);
                f.Dispose();
                return m;
            }

            f.Dispose();
            return null;
        }

        private bool Check()
        {
            return true;
        }

        /// <summary>
        /// An empty grid stores null arrays. Otherwise both arrays get 20 slots, and any slot with
        /// no row stays null. For example, 3 rows fill slots 0 to 2 and leave slots 3 to 19 null.
        /// Rows at index 20 or higher are skipped.
        /// </summary>
        private void SetVideoList(CVideoList m)
        {
            if (this.VideoListDataGridView.RowCount == 0)
            {
                m.f_Video = (int?[])null;
                m.FileName = (string[])null;
            }
            else
            {
                m.f_Video = new int?[20];
                m.FileName = new string[20];
                foreach (DataGridViewRow row in (IEnumerable)this.VideoListDataGridView.Rows)
                {
                    if (row.Index < 20)
                    {
                        m.f_Video[row.Index] = new int?((int)row.Cells["F_VIDEO"].Value);
                        m.FileName[row.Index] = row.Cells["PATH"].Value.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Reads all 20 slots of m.f_Video and adds a grid row for each slot that has a value, so
        /// the array must have at least 20 elements.
        /// </summary>
        private static void PrepareForm(frmVideoListEdit f, CVideoList m)
        {
            if (m.f_Video == null)
                return;

            for (int i = 0; i < 20; ++i)
            {
                if (m.f_Video[i].HasValue)
                {
                    // A null result means the video is no longer in the group. The row is then
                    // shown as [Н/Д] and the form records that it holds missing references.
                    CGS_Video GS_Video = Globals.ScaleReference.GetGS_VideoByIDAndGroupScale(m.f_Video[i].Value, new int?(m.f_GroupScale));
                    f.containsDeletedRecords = GS_Video == null | f.containsDeletedRecords;
                    f.VideoListDataGridView.Rows.Add();
                    f.VideoListDataGridView.Rows[i].Cells["NUM"].Value = (object)(i + 1);
                    f.VideoListDataGridView.Rows[i].Cells["NAME"].Value = GS_Video == null ? (object)"[Н/Д]" : (object)GS_Video.Name;

                    // When the current path of a video differs from the path stored in the list,
                    // the user chooses which one the row keeps. Rows whose video is missing always
                    // keep the stored path.
                    if (GS_Video != null && GS_Video.Path != m.FileName[i])
                    {
                        if (MessageBox.Show("Параметр \"Путь\" видео <" + GS_Video.Name + "> был изменен. Заменить?\r\nСтарое значение: \"" + m.FileName[i] + "\"\r\nНовое значение: \"" + GS_Video.Path + "\"", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                        {
                            f.VideoListDataGridView.Rows[i].Cells["PATH"].Value = (object)GS_Video.Path;
                        }
                        else
                        {
                            f.VideoListDataGridView.Rows[i].Cells["PATH"].Value = (object)m.FileName[i];
                        }
                    }
                    else
                    {
                        f.VideoListDataGridView.Rows[i].Cells["PATH"].Value = (object)m.FileName[i];
                    }

                    // The hidden id is kept unchanged, even for missing videos, so SetVideoList
                    // writes it back as it was.
                    f.VideoListDataGridView.Rows[i].Cells["F_VIDEO"].Value = (object)m.f_Video[i];
                }
            }
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            if (!this.Check())
                return;

            this.DResult = DialogResult.OK;
            this.Close();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            // Nothing is added when no video is selected or the grid already has 20 rows, which is
            // the number of slots SetVideoList can store.
            if (this.cmbGS_Video.SelectedIndex == -1 || this.VideoListDataGridView.RowCount == 20)
                return;

            // SelectedValue is the NUM column of the bound row, because ValueMember is "NUM", and
            // that value serves as the video id here.
            CGS_Video selected = Globals.ScaleReference.GetGS_VideoByIDAndGroupScale((int)this.cmbGS_Video.SelectedValue, new int?(GroupScale.GroupScaleID));

            // Если путь задан неверно
            if (!this.GroupScale.CheckVideoPath(selected.Path))
            {
                MessageBox.Show("Выбранное видео не может быть добавлено\r\nПараметр \"Путь\" задан неверно", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            this.VideoListDataGridView.Rows.Add();
            // Rows.Add has already raised RowCount, so the new last row gets the number RowCount.
            // For example, the fourth row gets 4.
            this.VideoListDataGridView.Rows[this.VideoListDataGridView.RowCount - 1].Cells["NUM"].Value = (object)this.VideoListDataGridView.RowCount;
            this.VideoListDataGridView.Rows[this.VideoListDataGridView.RowCount - 1].Cells["NAME"].Value = (object)selected.Name;
            this.VideoListDataGridView.Rows[this.VideoListDataGridView.RowCount - 1].Cells["F_VIDEO"].Value = (object)selected.GS_VideoID;
            this.VideoListDataGridView.Rows[this.VideoListDataGridView.RowCount - 1].Cells["PATH"].Value = (object)selected.Path;
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (this.VideoListDataGridView.SelectedRows.Count == 0)
                return;
            // MultiSelect is off, so at most one row can be selected.
            this.VideoListDataGridView.Rows.Remove(this.VideoListDataGridView.SelectedRows[0]);

            foreach (DataGridViewRow row in (IEnumerable)this.VideoListDataGridView.Rows)
                row.Cells["NUM"].Value = (object)(row.Index + 1);
        }

        /// <summary>
        /// The row is moved by inserting a copy of its format one position higher and copying the
        /// values from the original row, which has shifted to rowindex + 1. That original row is
        /// then removed. For example, selecting index 2 moves the row to index 1, and the call
        /// afterwards selects NUM 2.
        /// </summary>
        private void btUp_Click(object sender, EventArgs e)
        {
            if (this.VideoListDataGridView.SelectedRows.Count == 0)
                return;

            int rowindex = this.VideoListDataGridView.SelectedRows[0].Index;
            if (rowindex <= 0)
                return;

            this.VideoListDataGridView.Rows.InsertCopy(rowindex, rowindex - 1);
            this.VideoListDataGridView.Rows[rowindex - 1].Cells["NAME"].Value = this.VideoListDataGridView.Rows[rowindex + 1].Cells["NAME"].Value;
            this.VideoListDataGridView.Rows[rowindex - 1].Cells["PATH"].Value = this.VideoListDataGridView.Rows[rowindex + 1].Cells["PATH"].Value;
            this.VideoListDataGridView.Rows[rowindex - 1].Cells["F_VIDEO"].Value = this.VideoListDataGridView.Rows[rowindex + 1].Cells["F_VIDEO"].Value;
            this.VideoListDataGridView.Rows.RemoveAt(rowindex + 1);

            foreach (DataGridViewRow row in (IEnumerable)this.VideoListDataGridView.Rows)
                row.Cells["NUM"].Value = (object)(row.Index + 1);

            this.SetCurrentRecordByID(rowindex);
        }

        private void btDown_Click(object sender, EventArgs e)
        {
            if (this.VideoListDataGridView.SelectedRows.Count == 0)
                return;
            // rowindex is set to the row below the selection. The code moves that row above the
            // selected one, which swaps the two rows. The selected row ends up at index rowindex,
            // which has NUM rowindex + 1, and that row is selected again.
            int rowindex = this.VideoListDataGridView.SelectedRows[0].Index + 1;
            if (rowindex >= this.VideoListDataGridView.RowCount)
                return;

            this.VideoListDataGridView.Rows.InsertCopy(rowindex, rowindex - 1);
            this.VideoListDataGridView.Rows[rowindex - 1].Cells["NAME"].Value = this.VideoListDataGridView.Rows[rowindex + 1].Cells["NAME"].Value;
            this.VideoListDataGridView.Rows[rowindex - 1].Cells["PATH"].Value = this.VideoListDataGridView.Rows[rowindex + 1].Cells["PATH"].Value;
            this.VideoListDataGridView.Rows[rowindex - 1].Cells["F_VIDEO"].Value = this.VideoListDataGridView.Rows[rowindex + 1].Cells["F_VIDEO"].Value;
            this.VideoListDataGridView.Rows.RemoveAt(rowindex + 1);

            foreach (DataGridViewRow row in (IEnumerable)this.VideoListDataGridView.Rows)
                row.Cells["NUM"].Value = (object)(row.Index + 1);

            this.SetCurrentRecordByID(rowindex + 1);
        }

        private void btFirst_Click(object sender, EventArgs e)
        {
            if (this.VideoListDataGridView.SelectedRows.Count == 0)
                return;

            int rowindex = this.VideoListDataGridView.SelectedRows[0].Index;
            if (rowindex <= 0)
                return;

            // The copy is inserted at index 0, which shifts the original row to rowindex + 1.
            // After the values are copied, that shifted row is removed.
            this.VideoListDataGridView.Rows.InsertCopy(rowindex, 0);
            this.VideoListDataGridView.Rows[0].Cells["NAME"].Value = this.VideoListDataGridView.Rows[rowindex + 1].Cells["NAME"].Value;
            this.VideoListDataGridView.Rows[0].Cells["PATH"].Value = this.VideoListDataGridView.Rows[rowindex + 1].Cells["PATH"].Value;
            this.VideoListDataGridView.Rows[0].Cells["F_VIDEO"].Value = this.VideoListDataGridView.Rows[rowindex + 1].Cells["F_VIDEO"].Value;
            this.VideoListDataGridView.Rows.RemoveAt(rowindex + 1);

            foreach (DataGridViewRow row in (IEnumerable)this.VideoListDataGridView.Rows)
                row.Cells["NUM"].Value = (object)(row.Index + 1);

            this.SetCurrentRecordByID(1);
        }

        private void btLast_Click(object sender, EventArgs e)
        {
            if (this.VideoListDataGridView.SelectedRows.Count == 0)
                return;

            int rowindex = this.VideoListDataGridView.SelectedRows[0].Index;
            if (rowindex >= this.VideoListDataGridView.RowCount - 1)
                return;
            // The row is appended to the end, its values are copied from the original row, and the
            // original row is then removed. The moved row ends up last, which has NUM RowCount.
            this.VideoListDataGridView.Rows.AddCopy(rowindex);

            this.VideoListDataGridView.Rows[this.VideoListDataGridView.RowCount - 1].Cells["NAME"].Value = this.VideoListDataGridView.Rows[rowindex].Cells["NAME"].Value;
            this.VideoListDataGridView.Rows[this.VideoListDataGridView.RowCount - 1].Cells["PATH"].Value = this.VideoListDataGridView.Rows[rowindex].Cells["PATH"].Value;
            this.VideoListDataGridView.Rows[this.VideoListDataGridView.RowCount - 1].Cells["F_VIDEO"].Value = this.VideoListDataGridView.Rows[rowindex].Cells["F_VIDEO"].Value;
            this.VideoListDataGridView.Rows.RemoveAt(rowindex);

            foreach (DataGridViewRow row in (IEnumerable)this.VideoListDataGridView.Rows)
                row.Cells["NUM"].Value = (object)(row.Index + 1);

            this.SetCurrentRecordByID(this.VideoListDataGridView.RowCount);
        }

        private void frmVideoListEdit_Shown(object sender, EventArgs e)
        {
            // Runs after the form is visible, so the warning appears on top of the loaded grid and
            // not during PrepareForm.
            if (this.containsDeletedRecords)
                MessageBox.Show("Список содержит ссылки на видео [Н/Д], отсутствующие в группе весов\r\nРекомендуется удалить их", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer binds the combo box to a local data set; the constructor then rebinds it to
        /// the shared one. All grid columns are read-only, and adding rows from the UI is turned
        /// off, so rows change only through the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmVideoListEdit));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.cmbGS_Video = new ComboBox();
            this.tGSVIDEOBindingSource = new BindingSource(this.components);
            this.scaleDataSet = new ScaleDataSet();
            this.panel1 = new Panel();
            this.btDown = new Button();
            this.btLast = new Button();
            this.btDelete = new Button();
            this.btUp = new Button();
            this.btFirst = new Button();
            this.btAdd = new Button();
            this.panel2 = new Panel();
            this.btClose = new Button();
            this.btSave = new Button();
            this.VideoListDataGridView = new DataGridView();
            this.NUM = new DataGridViewTextBoxColumn();
            this.NAME = new DataGridViewTextBoxColumn();
            this.PATH = new DataGridViewTextBoxColumn();
            this.F_VIDEO = new DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)this.tGSVIDEOBindingSource).BeginInit();
            this.scaleDataSet.BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.VideoListDataGridView).BeginInit();
            this.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add((Control)this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Size = new Size(692, 466);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel2.Controls.Add((Control)this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel2.Controls.Add((Control)this.VideoListDataGridView, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(1, 1);
            this.tableLayoutPanel2.Margin = new Padding(1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel2.Size = new Size(690, 464);
            this.tableLayoutPanel2.TabIndex = 0;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165f));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 171f));
            this.tableLayoutPanel3.Controls.Add((Control)this.cmbGS_Video, 0, 0);
            this.tableLayoutPanel3.Controls.Add((Control)this.panel1, 1, 0);
            this.tableLayoutPanel3.Controls.Add((Control)this.panel2, 2, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(1, 435);
            this.tableLayoutPanel3.Margin = new Padding(1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel3.Size = new Size(688, 28);
            this.tableLayoutPanel3.TabIndex = 2;
            this.cmbGS_Video.DataSource = (object)this.tGSVIDEOBindingSource;
            this.cmbGS_Video.DisplayMember = "NAME";
            this.cmbGS_Video.Dock = DockStyle.Fill;
            this.cmbGS_Video.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGS_Video.FormattingEnabled = true;
            this.cmbGS_Video.Location = new Point(3, 3);
            this.cmbGS_Video.Name = "cmbGS_Video";
            this.cmbGS_Video.Size = new Size(346, 21);
            this.cmbGS_Video.TabIndex = 5;
            this.cmbGS_Video.ValueMember = "NUM";
            this.tGSVIDEOBindingSource.DataMember = "T_GS_VIDEO";
            this.tGSVIDEOBindingSource.DataSource = (object)this.scaleDataSet;
            this.scaleDataSet.DataSetName = "ScaleDataSet";
            this.scaleDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.panel1.Controls.Add((Control)this.btDown);
            this.panel1.Controls.Add((Control)this.btLast);
            this.panel1.Controls.Add((Control)this.btDelete);
            this.panel1.Controls.Add((Control)this.btUp);
            this.panel1.Controls.Add((Control)this.btFirst);
            this.panel1.Controls.Add((Control)this.btAdd);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(352, 0);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(165, 28);
            this.panel1.TabIndex = 6;
            this.btDown.Anchor = AnchorStyles.Bottom;
            this.btDown.Image = (Image)Properties.Resources.Navigation_Down_3;
            this.btDown.Location = new Point(84, 2);
            this.btDown.Name = "btDown";
            this.btDown.Size = new Size(24, 24);
            this.btDown.TabIndex = 3;
            this.btDown.UseVisualStyleBackColor = true;
            this.btDown.Click += new EventHandler(this.btDown_Click);
            this.btLast.Anchor = AnchorStyles.Bottom;
            this.btLast.Image = (Image)Properties.Resources.Navigation_First_Down;
            this.btLast.Location = new Point(111, 2);
            this.btLast.Name = "btLast";
            this.btLast.Size = new Size(24, 24);
            this.btLast.TabIndex = 3;
            this.btLast.UseVisualStyleBackColor = true;
            this.btLast.Click += new EventHandler(this.btLast_Click);
            this.btDelete.Anchor = AnchorStyles.Bottom;
            this.btDelete.Image = (Image)Properties.Resources.delete2;
            this.btDelete.Location = new Point(138, 2);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new Size(24, 24);
            this.btDelete.TabIndex = 3;
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new EventHandler(this.btDelete_Click);
            this.btUp.Anchor = AnchorStyles.Bottom;
            this.btUp.Image = (Image)Properties.Resources.Navigation_Up_3;
            this.btUp.Location = new Point(57, 2);
            this.btUp.Name = "btUp";
            this.btUp.Size = new Size(24, 24);
            this.btUp.TabIndex = 2;
            this.btUp.UseVisualStyleBackColor = true;
            this.btUp.Click += new EventHandler(this.btUp_Click);
            this.btFirst.Anchor = AnchorStyles.Bottom;
            this.btFirst.Image = (Image)Properties.Resources.Navigation_First_Up;
            this.btFirst.Location = new Point(30, 2);
            this.btFirst.Margin = new Padding(0);
            this.btFirst.Name = "btFirst";
            this.btFirst.Size = new Size(24, 24);
            this.btFirst.TabIndex = 2;
            this.btFirst.UseVisualStyleBackColor = true;
            this.btFirst.Click += new EventHandler(this.btFirst_Click);
            this.btAdd.Anchor = AnchorStyles.Bottom;
            this.btAdd.Image = (Image)Properties.Resources.add2;
            this.btAdd.Location = new Point(3, 2);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new Size(24, 24);
            this.btAdd.TabIndex = 2;
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new EventHandler(this.btAdd_Click);
            this.panel2.Controls.Add((Control)this.btClose);
            this.panel2.Controls.Add((Control)this.btSave);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(517, 0);
            this.panel2.Margin = new Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(171, 28);
            this.panel2.TabIndex = 7;
            this.btClose.Anchor = AnchorStyles.Bottom;
            this.btClose.DialogResult = DialogResult.Cancel;
            this.btClose.Location = new Point(89, 3);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(75, 23);
            this.btClose.TabIndex = 9;
            this.btClose.Text = "Закрыть";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new EventHandler(this.btClose_Click);
            this.btSave.Anchor = AnchorStyles.Bottom;
            this.btSave.Location = new Point(7, 3);
            this.btSave.Name = "btSave";
            this.btSave.Size = new Size(75, 23);
            this.btSave.TabIndex = 8;
            this.btSave.Text = "Сохранить";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new EventHandler(this.btSave_Click);
            this.VideoListDataGridView.AllowUserToAddRows = false;
            this.VideoListDataGridView.AllowUserToDeleteRows = false;
            this.VideoListDataGridView.AllowUserToResizeColumns = false;
            this.VideoListDataGridView.AllowUserToResizeRows = false;
            this.VideoListDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.VideoListDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VideoListDataGridView.Columns.AddRange(new DataGridViewColumn[4]
            {
        (DataGridViewColumn) this.NUM,
        (DataGridViewColumn) this.NAME,
        (DataGridViewColumn) this.PATH,
        (DataGridViewColumn) this.F_VIDEO
            });
            this.VideoListDataGridView.Location = new Point(3, 3);
            this.VideoListDataGridView.MultiSelect = false;
            this.VideoListDataGridView.Name = "VideoListDataGridView";
            this.VideoListDataGridView.ReadOnly = true;
            this.VideoListDataGridView.RowHeadersVisible = false;
            this.VideoListDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.VideoListDataGridView.Size = new Size(684, 428);
            this.VideoListDataGridView.TabIndex = 1;
            this.NUM.HeaderText = "№";
            this.NUM.Name = "NUM";
            this.NUM.ReadOnly = true;
            this.NUM.Width = 50;
            this.NAME.HeaderText = "Название видео";
            this.NAME.Name = "NAME";
            this.NAME.ReadOnly = true;
            this.NAME.Resizable = DataGridViewTriState.True;
            this.NAME.Width = 200;
            this.PATH.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.PATH.HeaderText = "Путь к файлу";
            this.PATH.Name = "PATH";
            this.PATH.ReadOnly = true;
            this.F_VIDEO.HeaderText = "F_VIDEO";
            this.F_VIDEO.Name = "F_VIDEO";
            this.F_VIDEO.ReadOnly = true;
            this.F_VIDEO.Visible = false;
            this.AcceptButton = (IButtonControl)this.btSave;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = (IButtonControl)this.btClose;
            this.ClientSize = new Size(692, 466);
            this.Controls.Add((Control)this.tableLayoutPanel1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(370, 155);
            this.Name = "frmVideoListEdit";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmVideoListEdit";
            this.Shown += new EventHandler(this.frmVideoListEdit_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)this.tGSVIDEOBindingSource).EndInit();
            this.scaleDataSet.EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.VideoListDataGridView).EndInit();
            this.ResumeLayout(false);
        }
    }
}
