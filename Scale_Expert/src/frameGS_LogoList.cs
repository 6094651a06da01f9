/*
 * Shows the logos attached to one group scale in a grid bound to the shared scale data set and
 * filtered to that group, and previews the selected logo's image beside it. Adding goes through a
 * picker dialog, and the chosen logos are inserted into numbered slots; deleting removes the
 * selected record and reselects a neighbouring row. Both are followed by UpdateLogo on the global
 * scale reference. A click in the download column can set one value across several selected rows.
 * RowToCancelCheck passes the clicked row from the mouse-down handler to the begin-edit handler.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.Data;

namespace Scale_Expert {
    public class frameGS_LogoList : UserControl {
        /// <summary>
        /// Row index whose next begin-edit must be cancelled; -1 means none.
        /// </summary>
        private int RowToCancelCheck = -1;
        private Collection<CLogo> LogoList;
        private int GroupScaleID;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btAdd;
        private Button btDelete;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private ScaleDataSet scaleDataSet;
        private BindingSource tGSLOGOBindingSource;
        private PictureBox pictureBox;
        private TableLayoutPanel tableLayoutPanel4;
        private DataGridView GS_LogoListDataGridView;
        private Button btSaveAll;
        private DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nAMEDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn dOWNLOADDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fLOGODataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fGROUPSCALEDataGridViewTextBoxColumn;
        private DataGridViewImageColumn dATADataGridViewImageColumn;

        public frameGS_LogoList(string GroupScaleID) {
            InitializeComponent();
            // This replaces the design-time scaleDataSet as the source, so the grid shows the
            // global data set's T_GS_LOGO rows.
            tGSLOGOBindingSource.DataSource = Globals.ScaleReference.DataSet;
            tGSLOGOBindingSource.Filter = "F_GROUPSCALE = " + GroupScaleID;
            // Convert.ToInt32 throws on a non-numeric string, after the filter has already been
            // built from that same text.
            this.GroupScaleID = Convert.ToInt32(GroupScaleID);
        }

        /// <summary>
        /// A row whose NUM matches moves the current cell to its name column. If no row matches,
        /// the current cell stays as it is; if several match, the last one wins.
        /// </summary>
        private void SetCurrentRecordByID(int id) {
            foreach (DataGridViewRow val in GS_LogoListDataGridView.Rows)
                if (id == (int)val.Cells["nUMDataGridViewTextBoxColumn"].Value)
                    GS_LogoListDataGridView.CurrentCell = val.Cells["nAMEDataGridViewTextBoxColumn"];
        }

        private void btAdd_Click(object sender, EventArgs e) {
            Collection<int> channelList = new Collection<int>();
            // These are the F_LOGO values already attached to this group, handed to the dialog as
            // its list of existing logos.
            foreach (ScaleDataSet.T_GS_LOGORow row in Globals.ScaleReference.DataSet.T_GS_LOGO.Rows)
                if (row.F_GROUPSCALE == GroupScaleID)
                    channelList.Add(row.F_LOGO);

            var form = new frmLogoList(channelList); 
            form.ShowDialog();
            // The result is read from the dialog class's static LogoList after ShowDialog returns.
            LogoList = frmLogoList.LogoList;

            // Slot i is 1 when a record with ID i+1 exists for this group. For example, if IDs 1
            // and 3 exist, the array starts 1,0,1,0.
            int[] loadByte = new int[100];

            for (int i = 0; i <= loadByte.Length - 1; i++)
                if (Globals.ScaleReference.GetGS_LogoByIDAndGroupScale(i + 1, GroupScaleID) == null)
                    loadByte[i] = 0;
                else
                    loadByte[i] = 1;

            foreach (var listItem in LogoList) {
                var value = new CGS_Logo(listItem, Globals.ScaleReference.GetGroupScaleByID(GroupScaleID, true), loadByte, Globals.ShowErrorMessage);
                // A GS_LogoID of 0 from the constructor stops the loop with a message, so the
                // remaining chosen logos are not inserted.
                if (value.GS_LogoID == 0) {
                    MessageBox.Show("Достигнуто максимальное количество логотипов", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                }
                Globals.ScaleReference.InsertGS_Logo(value);
                // Marking the slot here lets the next item built in this same loop see that ID as
                // taken.
                loadByte[value.GS_LogoID - 1] = 1;
            }
            Globals.ScaleReference.UpdateLogo();
            
            form.Dispose();
           
            // After any change, Delete is enabled only while the grid has rows.
            if (GS_LogoListDataGridView.RowCount == 0)
                btDelete.Enabled = false;
            else
                btDelete.Enabled = true;
        }

        private void btDelete_Click(object sender, EventArgs e) {
            // The confirmation is asked before the row count is checked, so it appears even when
            // the grid is empty.
            if (MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes && GS_LogoListDataGridView.Rows.Count != 0) {
                CGS_Logo serviceBase = Globals.ScaleReference.GetGS_LogoByIDAndGroupScale((int)GS_LogoListDataGridView.SelectedRows[0].Cells[0].Value, GroupScaleID);
                // The index is saved before deleting because the row no longer exists afterwards.
                int index = GS_LogoListDataGridView.SelectedRows[0].Index;
                Globals.ScaleReference.DeleteGS_Logo(serviceBase);
                Globals.ScaleReference.UpdateLogo();

                if (GS_LogoListDataGridView.CurrentCell != null)
                    if (index == GS_LogoListDataGridView.RowCount) {
                        GS_LogoListDataGridView.CurrentCell = GS_LogoListDataGridView.Rows[index - 1].Cells["nAMEDataGridViewTextBoxColumn"];
                    } else
                        GS_LogoListDataGridView.CurrentCell = GS_LogoListDataGridView.Rows[index].Cells["nAMEDataGridViewTextBoxColumn"];
            }
          
            if (GS_LogoListDataGridView.RowCount == 0)
                btDelete.Enabled = false;
            else
                btDelete.Enabled = true;
        }

        private void frameGS_LogoList_Load(object sender, EventArgs e) {
            if (GS_LogoListDataGridView.RowCount == 0)
                btDelete.Enabled = false;
            else
                btDelete.Enabled = true;
        }

        private void GS_LogoListDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e) {
            // Column 0 is NUM; the record is looked up by it for this group, and its Data bytes
            // are decoded as an image for the preview.
            CGS_Logo CGS_Logo = Globals.ScaleReference.GetGS_LogoByIDAndGroupScale((int)GS_LogoListDataGridView[0, e.RowIndex].Value, GroupScaleID);
            MemoryStream imageStream = new MemoryStream(CGS_Logo.Data, true);
            imageStream.Write(CGS_Logo.Data, 0, CGS_Logo.Data.Length);
            imageStream.Position = 0;
            pictureBox.Image = System.Drawing.Image.FromStream(imageStream);
        }

        private void GS_LogoListDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            Keyboard keyboard = new Keyboard();
            // A plain right-click with one row selected makes the clicked row current; Shift or
            // Ctrl suppress this.
            if ((e.Button == MouseButtons.Right) && (GS_LogoListDataGridView.SelectedRows.Count == 1) && (e.RowIndex != -1) && !(keyboard.ShiftKeyDown || keyboard.CtrlKeyDown)) {
                GS_LogoListDataGridView.CurrentCell = GS_LogoListDataGridView.Rows[e.RowIndex].Cells[0];
            }

            // e.X and e.Y are relative to the cell, so this tests an inclusive 13-by-13 pixel area
            // of column 2, the DOWNLOAD column in the AddRange order.
            if ((e.Button == MouseButtons.Left) && 25 <= e.X && e.X <= 25 + 12 && 4 <= e.Y && e.Y <= 4 + 12 && e.RowIndex >= 0 && e.ColumnIndex == 2) {
                btSaveAll.Enabled = true;
            }

            if ((e.Button == MouseButtons.Left) && (GS_LogoListDataGridView.SelectedRows.Count > 1) && 25 <= e.X && e.X <= 25 + 12 && 4 <= e.Y && e.Y <= 4 + 12 && e.RowIndex >= 0 && e.ColumnIndex == 2) {
                int valOffDOWNLOAD;
                // An empty value or 0 becomes 1, and anything else becomes 0, so every selected
                // row ends up with the clicked row's toggled value.
                if (GS_LogoListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "")
                    valOffDOWNLOAD = 1;
                else if ((int)GS_LogoListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == 0)
                    valOffDOWNLOAD = 1;
                else
                    valOffDOWNLOAD = 0;

                // This cancels the grid's own begin-edit on the clicked row once, so the value set
                // below stands for that row.
                RowToCancelCheck = e.RowIndex;
                foreach (DataGridViewRow row in GS_LogoListDataGridView.SelectedRows) {
                    row.Cells["dOWNLOADDataGridViewTextBoxColumn"].Value = valOffDOWNLOAD;
                }
            }
        }
        /// <summary>
        /// Клик на кнопку "Применить" применяет изменения в столбце "Загружать"
        /// </summary> 
        private void btSaveAll_Click(object sender, EventArgs e) {
            // Every row is written back, not only the changed ones, by fetching each record by NUM
            // and passing it to UpdateGS_Logo.
            foreach (DataGridViewRow row in GS_LogoListDataGridView.Rows) {
                // Обновляем БД
                CGS_Logo CGS_Logo = Globals.ScaleReference.GetGS_LogoByIDAndGroupScale((int)row.Cells[0].Value, GroupScaleID);
                Globals.ScaleReference.UpdateGS_Logo(CGS_Logo);
            }

            Globals.ScaleReference.UpdateLogo();
            // Выключаем кнопку "Применить"
            btSaveAll.Enabled = false;
        }

        private void GS_LogoListDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
            // The flag is reset to -1 after the cancel, so only one edit of that row is blocked.
            if (e.RowIndex == RowToCancelCheck) {
                e.Cancel = true;
                RowToCancelCheck = -1;
            }  
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order set here fixes the indexes used elsewhere: 0 is NUM and 2 is DOWNLOAD,
        /// whose checkbox maps to "1" and "0". Sort by NUM is applied at the end.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            tableLayoutPanel2 = new TableLayoutPanel();
            btDelete = new Button();
            btAdd = new Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel3 = new TableLayoutPanel();
            pictureBox = new PictureBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            btSaveAll = new Button();
            GS_LogoListDataGridView = new DataGridView();
            tGSLOGOBindingSource = new BindingSource(components);
            scaleDataSet = new ScaleDataSet();
            nUMDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            nAMEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dOWNLOADDataGridViewTextBoxColumn = new DataGridViewIntCheckBoxColumn();
            fLOGODataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            fGROUPSCALEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dATADataGridViewImageColumn = new DataGridViewImageColumn();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)pictureBox).BeginInit();
            tableLayoutPanel4.SuspendLayout();
            ((ISupportInitialize)GS_LogoListDataGridView).BeginInit();
            ((ISupportInitialize)tGSLOGOBindingSource).BeginInit();
            ((ISupportInitialize)scaleDataSet).BeginInit();
            SuspendLayout();
            // tableLayoutPanel2
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel2.Controls.Add(btDelete, 2, 0);
            tableLayoutPanel2.Controls.Add(btAdd, 0, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 335);
            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new Size(561, 33);
            tableLayoutPanel2.TabIndex = 0;
            // btDelete
            btDelete.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            btDelete.Location = new Point(421, 3);
            btDelete.Name = "btDelete";
            btDelete.Size = new Size(92, 27);
            btDelete.TabIndex = 0;
            btDelete.Text = "Удалить";
            btDelete.UseVisualStyleBackColor = true;
            btDelete.Click += new EventHandler(btDelete_Click);
            // btAdd
            btAdd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            btAdd.Location = new Point(47, 3);
            btAdd.Name = "btAdd";
            btAdd.Size = new Size(92, 27);
            btAdd.TabIndex = 0;
            btAdd.Text = "Добавить";
            btAdd.UseVisualStyleBackColor = true;
            btAdd.Click += new EventHandler(btAdd_Click);
            // tableLayoutPanel1
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 1);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            tableLayoutPanel1.Size = new Size(561, 368);
            tableLayoutPanel1.TabIndex = 1;
            // tableLayoutPanel3
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            tableLayoutPanel3.Controls.Add(pictureBox, 1, 0);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel4, 0, 0);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(0, 0);
            tableLayoutPanel3.Margin = new Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new Size(561, 335);
            tableLayoutPanel3.TabIndex = 1;
            // pictureBox
            pictureBox.Dock = DockStyle.Fill;
            pictureBox.Location = new Point(313, 2);
            pictureBox.Margin = new Padding(2);
            pictureBox.Name = "pictureBox";
            pictureBox.Size = new Size(246, 331);
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox.TabIndex = 10;
            pictureBox.TabStop = false;
            // tableLayoutPanel4
            tableLayoutPanel4.ColumnCount = 1;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Controls.Add(btSaveAll, 0, 1);
            tableLayoutPanel4.Controls.Add(GS_LogoListDataGridView, 0, 0);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(0, 0);
            tableLayoutPanel4.Margin = new Padding(0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
            tableLayoutPanel4.Size = new Size(311, 335);
            tableLayoutPanel4.TabIndex = 11;
            // btSaveAll
            btSaveAll.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            btSaveAll.Enabled = false;
            btSaveAll.Image = Properties.Resources.Symbol_Check1;
            btSaveAll.ImageAlign = ContentAlignment.MiddleLeft;
            btSaveAll.Location = new Point(218, 307);
            btSaveAll.Name = "btSaveAll";
            btSaveAll.Size = new Size(90, 25);
            btSaveAll.TabIndex = 2;
            btSaveAll.Text = "Применить";
            btSaveAll.TextAlign = ContentAlignment.MiddleRight;
            btSaveAll.UseVisualStyleBackColor = true;
            btSaveAll.Click += new EventHandler(btSaveAll_Click);
            // GS_LogoListDataGridView
            GS_LogoListDataGridView.AllowUserToAddRows = false;
            GS_LogoListDataGridView.AllowUserToDeleteRows = false;
            GS_LogoListDataGridView.AllowUserToResizeColumns = false;
            GS_LogoListDataGridView.AllowUserToResizeRows = false;
            GS_LogoListDataGridView.AutoGenerateColumns = false;
            GS_LogoListDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GS_LogoListDataGridView.Columns.AddRange(new DataGridViewColumn[] {
                nUMDataGridViewTextBoxColumn,
                nAMEDataGridViewTextBoxColumn,
                dOWNLOADDataGridViewTextBoxColumn,
                fLOGODataGridViewTextBoxColumn,
                fGROUPSCALEDataGridViewTextBoxColumn,
                dATADataGridViewImageColumn});
            GS_LogoListDataGridView.DataSource = tGSLOGOBindingSource;
            GS_LogoListDataGridView.Dock = DockStyle.Fill;
            GS_LogoListDataGridView.Location = new Point(2, 2);
            GS_LogoListDataGridView.Margin = new Padding(2);
            GS_LogoListDataGridView.Name = "GS_LogoListDataGridView";
            GS_LogoListDataGridView.RowHeadersVisible = false;
            GS_LogoListDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GS_LogoListDataGridView.Size = new Size(307, 300);
            GS_LogoListDataGridView.TabIndex = 1;
            GS_LogoListDataGridView.CellBeginEdit += new DataGridViewCellCancelEventHandler(GS_LogoListDataGridView_CellBeginEdit);
            GS_LogoListDataGridView.RowEnter += new DataGridViewCellEventHandler(GS_LogoListDataGridView_RowEnter);
            GS_LogoListDataGridView.CellMouseDown += new DataGridViewCellMouseEventHandler(GS_LogoListDataGridView_CellMouseDown);
            // tGSLOGOBindingSource
            tGSLOGOBindingSource.DataMember = "T_GS_LOGO";
            tGSLOGOBindingSource.DataSource = scaleDataSet;
            // scaleDataSet
            scaleDataSet.DataSetName = "ScaleDataSet";
            scaleDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // nUMDataGridViewTextBoxColumn
            nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            nUMDataGridViewTextBoxColumn.HeaderText = "№";
            nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            nUMDataGridViewTextBoxColumn.ReadOnly = true;
            nUMDataGridViewTextBoxColumn.Width = 50;
            // nAMEDataGridViewTextBoxColumn
            nAMEDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            nAMEDataGridViewTextBoxColumn.DataPropertyName = "NAME";
            nAMEDataGridViewTextBoxColumn.HeaderText = "Логотипы";
            nAMEDataGridViewTextBoxColumn.Name = "nAMEDataGridViewTextBoxColumn";
            nAMEDataGridViewTextBoxColumn.ReadOnly = true;
            // dOWNLOADDataGridViewTextBoxColumn
            dOWNLOADDataGridViewTextBoxColumn.DataPropertyName = "DOWNLOAD";
            dOWNLOADDataGridViewTextBoxColumn.FalseValue = "0";
            dOWNLOADDataGridViewTextBoxColumn.HeaderText = "Загружать";
            dOWNLOADDataGridViewTextBoxColumn.Name = "dOWNLOADDataGridViewTextBoxColumn";
            dOWNLOADDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
            dOWNLOADDataGridViewTextBoxColumn.TrueValue = "1";
            dOWNLOADDataGridViewTextBoxColumn.Width = 65;
            // fLOGODataGridViewTextBoxColumn
            fLOGODataGridViewTextBoxColumn.DataPropertyName = "F_LOGO";
            fLOGODataGridViewTextBoxColumn.HeaderText = "F_LOGO";
            fLOGODataGridViewTextBoxColumn.Name = "fLOGODataGridViewTextBoxColumn";
            fLOGODataGridViewTextBoxColumn.Visible = false;
            // fGROUPSCALEDataGridViewTextBoxColumn
            fGROUPSCALEDataGridViewTextBoxColumn.DataPropertyName = "F_GROUPSCALE";
            fGROUPSCALEDataGridViewTextBoxColumn.HeaderText = "F_GROUPSCALE";
            fGROUPSCALEDataGridViewTextBoxColumn.Name = "fGROUPSCALEDataGridViewTextBoxColumn";
            fGROUPSCALEDataGridViewTextBoxColumn.Visible = false;
            // dATADataGridViewImageColumn
            dATADataGridViewImageColumn.DataPropertyName = "DATA";
            dATADataGridViewImageColumn.HeaderText = "DATA";
            dATADataGridViewImageColumn.Name = "dATADataGridViewImageColumn";
            dATADataGridViewImageColumn.Visible = false;
            // frameGS_LogoList
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Margin = new Padding(0);
            Name = "frameGS_LogoList";
            Size = new Size(561, 368);
            Load += new EventHandler(frameGS_LogoList_Load);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)pictureBox).EndInit();
            tableLayoutPanel4.ResumeLayout(false);
            ((ISupportInitialize)GS_LogoListDataGridView).EndInit();
            ((ISupportInitialize)tGSLOGOBindingSource).EndInit();
            ((ISupportInitialize)scaleDataSet).EndInit();
            tGSLOGOBindingSource.Sort = "NUM";
            ResumeLayout(false);
        }
    }
}
