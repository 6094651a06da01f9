/*
 * Shows the messages linked to one group scale in a grid, bound through a BindingSource to the
 * shared dataset in Globals.ScaleReference and filtered on F_GROUPSCALE. Add, Edit and Delete each
 * call a Globals.ScaleReference method and then UpdateMessage, and afterwards the handlers set
 * button state and the current row from the grid's row count. A left mouse-down on the checkbox
 * area of the DOWNLOAD column, with several rows selected, sets that value on every selected row.
 * It also stores the clicked row in RowToCancelCheck, so that the grid's own edit of that row is
 * cancelled once. btSaveAll then writes every row back.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
	public class frameGS_MessageList : UserControl
	{
		private IContainer components;

		/// <summary>
		/// Parsed from the constructor's string argument; used both to pick this group's rows and
		/// to look records up by NUM.
		/// </summary>
		private int GroupScaleID;

		/// <summary>
		/// Receives the static frmMessageList.MessageList after the picker dialog closes.
		/// </summary>
		private Collection<CMessage> MessageList;

		/// <summary>
		/// Row index whose next CellBeginEdit is cancelled; -1 means no row is pending.
		/// </summary>
		private int RowToCancelCheck;

		private PropertyGrid GS_MessageListPropertyGrid;

		private TableLayoutPanel tableLayoutPanel2;

		private Button btEdit;

		private Button btAdd;

		private Button btDelete;

		private TableLayoutPanel tableLayoutPanel1;

		private TableLayoutPanel tableLayoutPanel3;

		private ScaleDataSet scaleDataSet;

		private BindingSource tGSMESSAGEBindingSource;

		private TableLayoutPanel tableLayoutPanel4;

		private DataGridView GS_MessageListDataGridView;

		private Button btSaveAll;

		private DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn nAMEDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn fONTDataGridViewTextBoxColumn;

		private DataGridViewCheckBoxColumn dOWNLOADDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn fMESSAGEDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn fGROUPSCALEDataGridViewTextBoxColumn;

		public frameGS_MessageList(string GroupScaleID)
		{
			RowToCancelCheck = -1;
			InitializeComponent();
			// Set after InitializeComponent, so it replaces the designer's own scaleDataSet with
			// the shared dataset.
			tGSMESSAGEBindingSource.DataSource = Globals.ScaleReference.DataSet;
			// Built by string concatenation, e.g. "7" gives "F_GROUPSCALE = 7"; the filter is
			// applied before the integer conversion below can throw.
			tGSMESSAGEBindingSource.Filter = "F_GROUPSCALE = " + GroupScaleID;
			this.GroupScaleID = Convert.ToInt32(GroupScaleID);
		}

		/// <summary>
		/// Scans every row and moves the current cell to the name column of each row whose NUM
		/// equals id, so the last match wins and no match leaves the selection unchanged.
		/// </summary>
		private void SetCurrentRecordByID(int id)
		{
			foreach (DataGridViewRow row in GS_MessageListDataGridView.Rows)
			{
				if (id == (int)row.Cells["nUMDataGridViewTextBoxColumn"].Value)
				{
					GS_MessageListDataGridView.CurrentCell = row.Cells["nAMEDataGridViewTextBoxColumn"];
				}
			}
		}

		private void btAdd_Click(object sender, EventArgs e)
		{
			Collection<int> Msgs = new Collection<int>();
			
			// Collects the F_MESSAGE values already linked to this group and hands them to the
			// picker.
			foreach (ScaleDataSet.T_GS_MESSAGERow sMes in Globals.ScaleReference.DataSet.T_GS_MESSAGE.Rows)
			{
				if (sMes.F_GROUPSCALE == GroupScaleID)
					Msgs.Add(sMes.F_MESSAGE);
			}

			frmMessageList fMegList = new frmMessageList(Msgs);
			fMegList.ShowDialog();
			// Read whatever the dialog result was, so every message left in the static list is
			// inserted.
			MessageList = frmMessageList.MessageList;
			foreach (CMessage Msg in MessageList)
				Globals.ScaleReference.InsertGS_Message(new CGS_Message(Msg, GroupScaleID));
			Globals.ScaleReference.UpdateMessage();
			fMegList.Dispose();

			if (GS_MessageListDataGridView.RowCount == 0)
			{
				btEdit.Enabled = false;
				btDelete.Enabled = false;
				GS_MessageListPropertyGrid.SelectedObject = null;
			}
			else
			{
				btEdit.Enabled = true;
				btDelete.Enabled = true;
			}
		}

		private void btEdit_Click(object sender, EventArgs e)
		{
			if (GS_MessageListDataGridView.Rows.Count != 0)
			{
				// The first column holds NUM, which is used together with GroupScaleID to fetch
				// the record; this needs a selected row.
				CGS_Message Msg = Globals.ScaleReference.GetGS_MessageByIDAndGroupScale((int)GS_MessageListDataGridView.SelectedRows[0].Cells[0].Value, GroupScaleID);
				if (frmGS_MessageEdit.Edit(Msg))
				{
					Globals.ScaleReference.UpdateGS_Message(Msg);
					Globals.ScaleReference.UpdateMessage();
					// Re-selects the edited record by its ID after the update.
					SetCurrentRecordByID(Msg.GS_MessageID);
				}
			}
		}

		private void btDelete_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes &&
				GS_MessageListDataGridView.Rows.Count != 0)
			{
				CGS_Message Msg = Globals.ScaleReference.GetGS_MessageByIDAndGroupScale((int)GS_MessageListDataGridView.SelectedRows[0].Cells[0].Value, GroupScaleID);
				// Index captured before deletion. After the delete, if it equals RowCount the last
				// row was removed: with 3 rows, deleting index 2 leaves RowCount 2, so row 1 is
				// selected.
				int RowToSetCurrentIndex = GS_MessageListDataGridView.SelectedRows[0].Index;
				Globals.ScaleReference.DeleteGS_Message(Msg);
				Globals.ScaleReference.UpdateMessage();
				
				if (GS_MessageListDataGridView.CurrentCell != null)
				{
					if (RowToSetCurrentIndex == GS_MessageListDataGridView.RowCount)
					{
						GS_MessageListDataGridView.CurrentCell = GS_MessageListDataGridView.Rows[RowToSetCurrentIndex - 1].Cells["nAMEDataGridViewTextBoxColumn"];
					}
					else
					{
						GS_MessageListDataGridView.CurrentCell = GS_MessageListDataGridView.Rows[RowToSetCurrentIndex].Cells["nAMEDataGridViewTextBoxColumn"];
					}
				}
			}

			//изменение доступности кнопок, а также результат удаления обрабатываются одинаково и в случае, если пользователь не захотел удалять запись (натиснул «Нет»)
			if (GS_MessageListDataGridView.RowCount == 0)
			{
				btEdit.Enabled = false;
				btDelete.Enabled = false;
				GS_MessageListPropertyGrid.SelectedObject = null;
			}
			else
			{
				btEdit.Enabled = true;
				btDelete.Enabled = true;
			}
		}

		private void frameGS_MessageList_Load(object sender, EventArgs e)
		{
			if (GS_MessageListDataGridView.RowCount == 0)
			{
				btEdit.Enabled = false;
				btDelete.Enabled = false;
				GS_MessageListPropertyGrid.SelectedObject = null;
			}
			else
			{
				btEdit.Enabled = true;
				btDelete.Enabled = true;
			}
		}

		private void GS_MessageListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			btEdit.PerformClick();
		}

		private void GS_MessageListDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Modifier state is read through the VisualBasic Keyboard device class.
			Keyboard KeyboardCheck = new Keyboard();
			// A right-click with a single row selected moves the current row to the clicked one,
			// unless Shift or Ctrl is held.
			if (e.Button == MouseButtons.Right && GS_MessageListDataGridView.SelectedRows.Count == 1 && e.RowIndex != -1)
			{
				if (!KeyboardCheck.ShiftKeyDown && !KeyboardCheck.CtrlKeyDown)
				{
					GS_MessageListDataGridView.CurrentCell = GS_MessageListDataGridView.Rows[e.RowIndex].Cells[0];
				}
			}
			// Column 3 is the DOWNLOAD checkbox; the X/Y range is a fixed pixel box relative to
			// the cell.
			if (e.Button == MouseButtons.Left && 25 <= e.X && e.X <= 37 && 4 <= e.Y && e.Y <= 16 && e.RowIndex >= 0 && e.ColumnIndex == 3)
			{
				btSaveAll.Enabled = true;
			}
			if (e.Button == MouseButtons.Left && GS_MessageListDataGridView.SelectedRows.Count > 1 && 25 <= e.X && e.X <= 37 && 4 <= e.Y && e.Y <= 16 && e.RowIndex >= 0 && e.ColumnIndex == 3)
			{
				int DataToSet;
				// An empty value is treated as unchecked and becomes 1; otherwise 0 becomes 1 and
				// any other value becomes 0.
				if (GS_MessageListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "")
				{
					DataToSet = 1;
				}
				else
				{
					DataToSet = ((((int)GS_MessageListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == 0)) ? 1 : 0);
				}
				// Stops the grid's own checkbox edit from toggling the clicked row again after the
				// group assignment.
				RowToCancelCheck = e.RowIndex;
				foreach (DataGridViewRow Row in GS_MessageListDataGridView.SelectedRows)
				{
					Row.Cells["dOWNLOADDataGridViewTextBoxColumn"].Value = DataToSet;
				}
			}
		}

		private void btSaveAll_Click(object sender, EventArgs e)
		{
			// Each row's record is fetched by NUM and written back unchanged through
			// UpdateGS_Message.
			foreach (DataGridViewRow row in GS_MessageListDataGridView.Rows)
			{
				CGS_Message tmp = Globals.ScaleReference.GetGS_MessageByIDAndGroupScale((int)row.Cells[0].Value, GroupScaleID);
				Globals.ScaleReference.UpdateGS_Message(tmp);
			}

			Globals.ScaleReference.UpdateMessage();
			btSaveAll.Enabled = false;
		}

		private void GS_MessageListDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (e.RowIndex == RowToCancelCheck)
			{
				// Cancels only one edit, then clears the marker.
				e.Cancel = true;
				RowToCancelCheck = -1;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the grid (with Apply under it) and the property grid sit above the
		/// Add/Edit/Delete row; Sort "NUM" is applied after EndInit.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			GS_MessageListPropertyGrid = new System.Windows.Forms.PropertyGrid();
			tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			btDelete = new System.Windows.Forms.Button();
			btEdit = new System.Windows.Forms.Button();
			btAdd = new System.Windows.Forms.Button();
			tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			btSaveAll = new System.Windows.Forms.Button();
			GS_MessageListDataGridView = new System.Windows.Forms.DataGridView();
			tGSMESSAGEBindingSource = new System.Windows.Forms.BindingSource(components);
			scaleDataSet = new ScaleExpertCommon.Data.ScaleDataSet();
			nUMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			nAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			fONTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dOWNLOADDataGridViewTextBoxColumn = new DataGridViewIntCheckBoxColumn();
			fMESSAGEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			fGROUPSCALEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			tableLayoutPanel2.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			tableLayoutPanel3.SuspendLayout();
			tableLayoutPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)GS_MessageListDataGridView).BeginInit();
			((System.ComponentModel.ISupportInitialize)tGSMESSAGEBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)scaleDataSet).BeginInit();
			SuspendLayout();
			GS_MessageListPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			GS_MessageListPropertyGrid.Location = new System.Drawing.Point(313, 2);
			GS_MessageListPropertyGrid.Margin = new System.Windows.Forms.Padding(2);
			GS_MessageListPropertyGrid.Name = "GS_MessageListPropertyGrid";
			GS_MessageListPropertyGrid.Size = new System.Drawing.Size(246, 331);
			GS_MessageListPropertyGrid.TabIndex = 1;
			GS_MessageListPropertyGrid.ToolbarVisible = false;
			tableLayoutPanel2.ColumnCount = 3;
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
			tableLayoutPanel2.Controls.Add(btDelete, 2, 0);
			tableLayoutPanel2.Controls.Add(btEdit, 1, 0);
			tableLayoutPanel2.Controls.Add(btAdd, 0, 0);
			tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel2.Location = new System.Drawing.Point(0, 335);
			tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 1;
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel2.Size = new System.Drawing.Size(561, 33);
			tableLayoutPanel2.TabIndex = 0;
			btDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			btDelete.Location = new System.Drawing.Point(421, 3);
			btDelete.Name = "btDelete";
			btDelete.Size = new System.Drawing.Size(92, 27);
			btDelete.TabIndex = 0;
			btDelete.Text = "Удалить";
			btDelete.UseVisualStyleBackColor = true;
			btDelete.Click += new System.EventHandler(btDelete_Click);
			btEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			btEdit.Location = new System.Drawing.Point(234, 3);
			btEdit.Name = "btEdit";
			btEdit.Size = new System.Drawing.Size(92, 27);
			btEdit.TabIndex = 0;
			btEdit.Text = "Редактировать";
			btEdit.UseVisualStyleBackColor = true;
			btEdit.Click += new System.EventHandler(btEdit_Click);
			btAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			btAdd.Location = new System.Drawing.Point(47, 3);
			btAdd.Name = "btAdd";
			btAdd.Size = new System.Drawing.Size(92, 27);
			btAdd.TabIndex = 0;
			btAdd.Text = "Добавить";
			btAdd.UseVisualStyleBackColor = true;
			btAdd.Click += new System.EventHandler(btAdd_Click);
			tableLayoutPanel1.ColumnCount = 1;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 1);
			tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 0, 0);
			tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 2;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33f));
			tableLayoutPanel1.Size = new System.Drawing.Size(561, 368);
			tableLayoutPanel1.TabIndex = 1;
			tableLayoutPanel3.ColumnCount = 2;
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250f));
			tableLayoutPanel3.Controls.Add(GS_MessageListPropertyGrid, 1, 0);
			tableLayoutPanel3.Controls.Add(tableLayoutPanel4, 0, 0);
			tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount = 1;
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel3.Size = new System.Drawing.Size(561, 335);
			tableLayoutPanel3.TabIndex = 1;
			tableLayoutPanel4.ColumnCount = 1;
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel4.Controls.Add(btSaveAll, 0, 1);
			tableLayoutPanel4.Controls.Add(GS_MessageListDataGridView, 0, 0);
			tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanel4.Name = "tableLayoutPanel4";
			tableLayoutPanel4.RowCount = 2;
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31f));
			tableLayoutPanel4.Size = new System.Drawing.Size(311, 335);
			tableLayoutPanel4.TabIndex = 2;
			btSaveAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			btSaveAll.Enabled = false;
			btSaveAll.Image = Scale_Expert.Properties.Resources.Symbol_Check1;
			btSaveAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btSaveAll.Location = new System.Drawing.Point(219, 306);
			btSaveAll.Margin = new System.Windows.Forms.Padding(2);
			btSaveAll.Name = "btSaveAll";
			btSaveAll.Size = new System.Drawing.Size(90, 27);
			btSaveAll.TabIndex = 2;
			btSaveAll.Text = "Применить";
			btSaveAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btSaveAll.UseVisualStyleBackColor = true;
			btSaveAll.Click += new System.EventHandler(btSaveAll_Click);
			GS_MessageListDataGridView.AllowUserToAddRows = false;
			GS_MessageListDataGridView.AllowUserToDeleteRows = false;
			GS_MessageListDataGridView.AllowUserToResizeColumns = false;
			GS_MessageListDataGridView.AllowUserToResizeRows = false;
			GS_MessageListDataGridView.AutoGenerateColumns = false;
			GS_MessageListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			GS_MessageListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[6] { nUMDataGridViewTextBoxColumn, nAMEDataGridViewTextBoxColumn, fONTDataGridViewTextBoxColumn, dOWNLOADDataGridViewTextBoxColumn, fMESSAGEDataGridViewTextBoxColumn, fGROUPSCALEDataGridViewTextBoxColumn });
			GS_MessageListDataGridView.DataSource = tGSMESSAGEBindingSource;
			GS_MessageListDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			GS_MessageListDataGridView.Location = new System.Drawing.Point(2, 2);
			GS_MessageListDataGridView.Margin = new System.Windows.Forms.Padding(2);
			GS_MessageListDataGridView.Name = "GS_MessageListDataGridView";
			GS_MessageListDataGridView.RowHeadersVisible = false;
			GS_MessageListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			GS_MessageListDataGridView.Size = new System.Drawing.Size(307, 300);
			GS_MessageListDataGridView.TabIndex = 1;
			GS_MessageListDataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(GS_MessageListDataGridView_CellBeginEdit);
			GS_MessageListDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(GS_MessageListDataGridView_CellDoubleClick);
			GS_MessageListDataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(GS_MessageListDataGridView_CellMouseDown);
			tGSMESSAGEBindingSource.DataMember = "T_GS_MESSAGE";
			tGSMESSAGEBindingSource.DataSource = scaleDataSet;
			scaleDataSet.DataSetName = "ScaleDataSet";
			scaleDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
			nUMDataGridViewTextBoxColumn.HeaderText = "№";
			nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
			nUMDataGridViewTextBoxColumn.ReadOnly = true;
			nUMDataGridViewTextBoxColumn.Width = 50;
			nAMEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			nAMEDataGridViewTextBoxColumn.DataPropertyName = "NAME";
			nAMEDataGridViewTextBoxColumn.HeaderText = "Спец. сообшения";
			nAMEDataGridViewTextBoxColumn.Name = "nAMEDataGridViewTextBoxColumn";
			nAMEDataGridViewTextBoxColumn.ReadOnly = true;
			fONTDataGridViewTextBoxColumn.DataPropertyName = "FONT";
			fONTDataGridViewTextBoxColumn.HeaderText = "Шрифт";
			fONTDataGridViewTextBoxColumn.Name = "fONTDataGridViewTextBoxColumn";
			fONTDataGridViewTextBoxColumn.ReadOnly = true;
			fONTDataGridViewTextBoxColumn.Visible = false;
			dOWNLOADDataGridViewTextBoxColumn.DataPropertyName = "DOWNLOAD";
			dOWNLOADDataGridViewTextBoxColumn.FalseValue = "0";
			dOWNLOADDataGridViewTextBoxColumn.HeaderText = "Загружать";
			dOWNLOADDataGridViewTextBoxColumn.Name = "dOWNLOADDataGridViewTextBoxColumn";
			dOWNLOADDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			dOWNLOADDataGridViewTextBoxColumn.TrueValue = "1";
			dOWNLOADDataGridViewTextBoxColumn.Width = 65;
			fMESSAGEDataGridViewTextBoxColumn.DataPropertyName = "F_MESSAGE";
			fMESSAGEDataGridViewTextBoxColumn.HeaderText = "F_MESSAGE";
			fMESSAGEDataGridViewTextBoxColumn.Name = "fMESSAGEDataGridViewTextBoxColumn";
			fMESSAGEDataGridViewTextBoxColumn.Visible = false;
			fGROUPSCALEDataGridViewTextBoxColumn.DataPropertyName = "F_GROUPSCALE";
			fGROUPSCALEDataGridViewTextBoxColumn.HeaderText = "F_GROUPSCALE";
			fGROUPSCALEDataGridViewTextBoxColumn.Name = "fGROUPSCALEDataGridViewTextBoxColumn";
			fGROUPSCALEDataGridViewTextBoxColumn.Visible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(tableLayoutPanel1);
			Margin = new System.Windows.Forms.Padding(0);
			base.Name = "frameGS_MessageList";
			base.Size = new System.Drawing.Size(561, 368);
			Load += new System.EventHandler(frameGS_MessageList_Load);
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel3.ResumeLayout(false);
			tableLayoutPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)GS_MessageListDataGridView).EndInit();
			((System.ComponentModel.ISupportInitialize)tGSMESSAGEBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)scaleDataSet).EndInit();
			tGSMESSAGEBindingSource.Sort = "NUM";
			ResumeLayout(false);
		}
	}
}
