/*
 * Shows the products assigned to one group of one scale group as a grid bound to the shared
 * T_GS_PLU table, with a property view of the current row. Add, edit and delete go through
 * Globals.ScaleReference, and each change is written back with UpdateGS_PLU and reloaded with
 * RefreshGS_PLUGroup. A context menu sets or clears the barcode, label 1 and label 2 formats on
 * all selected rows at once. Clicking the download check box enables the apply button, which saves
 * every row in the grid. Multi-row clicks on the check box are handled in CellMouseDown and
 * CellBeginEdit, which share RowToCancelCheck.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using Scale_Expert.Properties;
using ScaleExpertCommon.Data;
using System.Collections.ObjectModel;
using System.Threading;
using Microsoft.VisualBasic.Devices;

namespace Scale_Expert
{
	/// <summary>
	/// Summary description for frameGS_PLUList.
	/// </summary>
	public class frameGS_PLUList : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Parsed once in the constructor from the same string that builds the grid filter, then
		/// passed to every ScaleReference lookup and refresh.
		/// </summary>
		private int GroupID;
		private int GroupScaleID;
    /// <summary>
    /// Receives the static selection from frmSelectPLU after its dialog closes; only btAdd_Click
    /// reads it.
    /// </summary>
    private Collection<CPLU> PLUList;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PropertyGrid GS_PLUListPropertyGrid;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Button btEdit;
		private System.Windows.Forms.Button btAdd;
		private System.Windows.Forms.Button btDelete;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		/// <summary>
		/// Sorted by NUM in InitializeComponent and filtered to this group and scale group by the
		/// constructor.
		/// </summary>
		private System.Windows.Forms.BindingSource tGS_PLUBindingSource;
		/// <summary>
		/// Designer-created instance; the constructor replaces it as the binding source's data
		/// source with the shared DataSet.
		/// </summary>
		private ScaleExpertCommon.Data.ScaleDataSet scaleDataSet;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.DataGridView GS_PLUListDataGridView;
		public System.Windows.Forms.Button btSaveAll;
    private ContextMenuStrip MenuArticles;
    private ToolStripMenuItem barcodeFormatToolStripMenuItem;
    private ToolStripMenuItem setBarcodeFormatToolStripMenuItem;
    private ToolStripMenuItem clearBarcodeFormatToolStripMenuItem;
    private ToolStripMenuItem label1FormatToolStripMenuItem;
    private ToolStripMenuItem setLabel1FormatToolStripMenuItem;
    private ToolStripMenuItem clearLabel1FormatToolStripMenuItem;
    private ToolStripMenuItem label2FormatToolStripMenuItem;
    private ToolStripMenuItem setLabel2FormatToolStripMenuItem;
    private ToolStripMenuItem clearLabel2FormatToolStripMenuItem;
    private DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn fPLUDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn fGROUPDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn fGROUPSCALEDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn fINGREDIENTDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn fINGREDIENT2DataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn fSPECMESSAGEDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn fPLACEDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn fTEXT1DataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn fTEXT2DataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn fTEXT3DataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn lABEL1DataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn lABEL2DataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn iMAGE1DataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn iMAGE2DataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn iMAGE3DataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn iMAGE4DataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn iMAGE5DataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn iMAGE6DataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn iMAGE7DataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn iMAGE8DataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn iMAGE9DataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn iMAGE10DataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn iMAGEKEYDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn fONTDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn iNGREDIENTFONTDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn sPECMESSAGEFONTDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn qUANSYMBOLDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn bARCODEFORMATDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn tOTALBARCODEFORMATDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn mULTIBAR1FORMATDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn mULTIBAR2FORMATDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn tOTALMULTIBAR1FORMATDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn tOTALMULTIBAR2FORMATDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn fGSPLUDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn nAMEDataGridViewTextBoxColumn;
    /// <summary>
    /// Built as a DataGridViewIntCheckBoxColumn whose TrueValue is "1" and FalseValue "0"; it sits
    /// at column index 36, the index CellMouseDown tests.
    /// </summary>
    private DataGridViewCheckBoxColumn dOWNLOADDataGridViewTextBoxColumn;
    private DataGridViewCheckBoxColumn DOWNLOADED;
    /// <summary>
    /// NUM of the row whose next cell edit CellBeginEdit must cancel; -1 means no row is pending.
    /// </summary>
    private int RowToCancelCheck = -1;

    public frameGS_PLUList(string GroupScaleID, string GroupID)
		{

			InitializeComponent();

			// Binds to the shared DataSet but keeps the designer's DataMember T_GS_PLU, so rows
			// that ScaleReference inserts, deletes or refreshes show up in the grid.
			tGS_PLUBindingSource.DataSource = Globals.ScaleReference.DataSet;
			// The raw strings go straight into the filter, e.g. GroupID "3" and GroupScaleID "7"
			// give "F_GROUP = 3 AND F_GROUPSCALE = 7".
			tGS_PLUBindingSource.Filter = string.Format("F_GROUP = {0} AND F_GROUPSCALE = {1}", GroupID, GroupScaleID);

			this.GroupID = Convert.ToInt32(GroupID);
			this.GroupScaleID = Convert.ToInt32(GroupScaleID);
		}


		private void frameGS_PLUList_Load(object sender, System.EventArgs e)
		{
			// With no rows, Edit and Delete would index SelectedRows[0] on an empty grid, so they
			// are disabled and the property view is cleared.
			if (GS_PLUListDataGridView.RowCount == 0)
			{
				btEdit.Enabled = false;
				btDelete.Enabled = false;
				GS_PLUListPropertyGrid.SelectedObject = null;
			}
			else
			{
				btEdit.Enabled = true;
				btDelete.Enabled = true;
			}
		}

		/// <summary>
		/// Makes the row whose NUM equals id current by pointing CurrentCell at its visible name
		/// cell; every row is checked, so with duplicate NUMs the last match wins, and with no
		/// match the current cell stays where it was.
		/// </summary>
		private void SetCurrentRecordByID(int id)
		{
			foreach (DataGridViewRow dr in GS_PLUListDataGridView.Rows)
			{
				if (id == (int)dr.Cells["nUMDataGridViewTextBoxColumn"].Value)
				{
					GS_PLUListDataGridView.CurrentCell = dr.Cells["nAMEDataGridViewTextBoxColumn"];
				}
			}
		}

		private void btAdd_Click(object sender, System.EventArgs e)
		{
      // Collects PLU numbers already used in this scale group across all its groups, since only
      // F_GROUPSCALE is compared, so the picker can take them into account.
      Collection<int> existingPLUs = new Collection<int>();
      foreach (ScaleDataSet.T_GS_PLURow dbRow in Globals.ScaleReference.DataSet.T_GS_PLU.Rows)
      {
        if (dbRow.F_GROUPSCALE == GroupScaleID)
        {
          existingPLUs.Add(dbRow.F_PLU);
        }
      }
      frmSelectPLU dos = new frmSelectPLU(existingPLUs, GroupScaleID);
      dos.ShowDialog();
      PLUList = frmSelectPLU.PLUList;
      Collection<int> exists = new Collection<int>();
      // exists tracks IDs inserted in this pass, because the ScaleReference lookup alone would not
      // catch a second copy in the same selection; e.g. GS_PLUIDs 5, 5, 7 with 7 already stored
      // insert only the first 5 and show two error messages.
      foreach(CPLU plu in PLUList)
      {
        CGS_PLU gsPLU = new CGS_PLU(plu, GroupScaleID, GroupID, 0, null);
        if (Globals.ScaleReference.GetGS_PLUByIDAndGroupScale(gsPLU.GS_PLUID, GroupScaleID) != null || exists.Contains(gsPLU.GS_PLUID))
        {
          MessageBox.Show(plu.Name + " не может быть добавлен\nТовар с таким номером уже присутствует в группе весов", Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else
        {
          Globals.ScaleReference.InsertGS_PLUWithID(gsPLU);
          exists.Add(gsPLU.GS_PLUID);
        }
      }
      // One save for the whole batch, done after the loop, even when every item was rejected.
      Globals.ScaleReference.UpdateGS_PLU(Scale_Expert.Globals.User.UserID);

      dos.Dispose();
      if (GS_PLUListDataGridView.RowCount == 0)
      {
        btEdit.Enabled = false;
        btDelete.Enabled = false;
        GS_PLUListPropertyGrid.SelectedObject = null;
      }
      else
      {
        btEdit.Enabled = true;
        btDelete.Enabled = true;
      }
		}

    private void btDelete_Click(object sender, EventArgs e)
    {
      if (System.Windows.Forms.MessageBox.Show("Удалить запись?", Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
      {
        if (GS_PLUListDataGridView.Rows.Count != 0)
        {
          // Column 0 is NUM; the record is fetched and its row index saved before the delete
          // shifts the rows.
          CGS_PLU gsPLU = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)GS_PLUListDataGridView.SelectedRows[0].Cells[0].Value, GroupScaleID);
          int SelectedIndex = GS_PLUListDataGridView.SelectedRows[0].Index;
          Globals.ScaleReference.DeleteGS_PLU(gsPLU);

          Globals.ScaleReference.UpdateGS_PLU(Scale_Expert.Globals.User.UserID);

          if (GS_PLUListDataGridView.CurrentCell != null)
          {
            // After the delete, an index equal to the new RowCount means the last row went, so the
            // row above becomes current; e.g. deleting index 4 of 5 selects row 3, while deleting
            // index 2 leaves row 2, now the next record, current.
            if (SelectedIndex == GS_PLUListDataGridView.RowCount)
            {
              GS_PLUListDataGridView.CurrentCell = GS_PLUListDataGridView.Rows[SelectedIndex - 1].Cells["nAMEDataGridViewTextBoxColumn"];
            }
            else
            {
              GS_PLUListDataGridView.CurrentCell = GS_PLUListDataGridView.Rows[SelectedIndex].Cells["nAMEDataGridViewTextBoxColumn"];
            }
          }
        }
      }
      if (GS_PLUListDataGridView.RowCount == 0)
      {
        btEdit.Enabled = false;
        btDelete.Enabled = false;
        GS_PLUListPropertyGrid.SelectedObject = null;
      }
      else
      {
        btEdit.Enabled = true;
        btDelete.Enabled = true;
      }
    }

    /// <summary>
    /// Covers rows removed by a refresh or filter as well as by Delete; it only disables, and
    /// re-enabling is left to RowEnter and the button handlers.
    /// </summary>
    private void GS_PLUListDataGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
    {
      if (GS_PLUListDataGridView.RowCount == 0)
      {
        btEdit.Enabled = false;
        btDelete.Enabled = false;
        GS_PLUListPropertyGrid.SelectedObject = null;
      }
    }

    private void btEdit_Click(object sender, EventArgs e)
    {
      try
      {
        if (GS_PLUListDataGridView.Rows.Count != 0)
        {

          // A null row means no edit record blocks this product for the current user; otherwise
          // the row names the holder and the time, shown in the warning below.
          ScaleDataSet.ST_PR_GS_PLU_EDITRow Permission = Globals.ScaleReference.GetGS_PLU_EditPermission((int)GS_PLUListDataGridView.SelectedRows[0].Cells[0].Value, GroupScaleID, Globals.User.UserID);
          if (Permission == null)
          {
            CGS_PLU gsPLU = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)GS_PLUListDataGridView.SelectedRows[0].Cells[0].Value, GroupScaleID);

            // The product is saved, reloaded and reselected only when the edit dialog returns
            // true.
            if (frmGS_PLUEdit.Edit(gsPLU))
            {
              Globals.ScaleReference.UpdateGS_PLU(gsPLU);
              Globals.ScaleReference.RefreshGS_PLUGroup(GroupScaleID, GroupID);
              SetCurrentRecordByID(gsPLU.GS_PLUID);

            }
            // The edit record is removed whether or not the dialog was accepted, then the property
            // view is rebuilt from the selected row so it reflects reloaded data.
            Globals.ScaleReference.DeleteGS_PLU_EditRecord(gsPLU.GS_PLUID, GroupScaleID);
            GS_PLUListDataGridView.Select();
            GS_PLUListPropertyGrid.SelectedObject = new CGS_PLUView(Globals.ScaleReference.DataSet, (int)GS_PLUListDataGridView[0, GS_PLUListDataGridView.SelectedRows[0].Index].Value, GroupScaleID);
          }
          else
          {
            if (MessageBox.Show("Внимание!!!!! Эту запись уже редактирует пользователь " + Globals.ScaleReference.GetUserByID(Permission.F_USER).Name +
              "\n и делает он это с " + Permission.DATETIME + "\nХотите проигнорировать и продолжить?",
              Resources.ApplicationName,
              MessageBoxButtons.YesNo,
              MessageBoxIcon.Question) == DialogResult.Yes)
            {
              // Drops the other user's edit record, then clicks Edit again so this handler reruns
              // the permission check from the start.
              Globals.ScaleReference.DeleteGS_PLU_EditRecord((int)GS_PLUListDataGridView.SelectedRows[0].Cells[0].Value, GroupScaleID);
              btEdit.PerformClick();
            }

          }
        }
      }
      catch (FbException fbex)
      {
        MessageBox.Show("Ошибка при обращении к данным о товаре в базе данных\r\n" + fbex.Message, Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void GS_PLUListDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
      // Right-click with one row selected and no Shift or Ctrl moves the current row to the
      // clicked one, so the context menu acts on it; with several rows selected, the selection is
      // kept so the menu applies to all of them.
      Keyboard key = new Keyboard();
      if (e.Button == MouseButtons.Right && GS_PLUListDataGridView.SelectedRows.Count == 1 && e.RowIndex != -1 && !key.ShiftKeyDown && !key.CtrlKeyDown)
        GS_PLUListDataGridView.CurrentCell = GS_PLUListDataGridView.Rows[e.RowIndex].Cells[0];

      // Any left click in the 13-by-13-pixel area at X 25 to 37 and Y 4 to 16 of a DOWNLOAD cell,
      // measured from the cell's corner, counts as a check-box click and marks the grid as
      // changed.
      if (e.Button == MouseButtons.Left
            && 25 <= e.X && e.X <= 37
            && 4 <= e.Y && e.Y <= 16
            && e.RowIndex >= 0
            && e.ColumnIndex == 36)
      {
        btSaveAll.Enabled = true;
      }

      // With several rows selected, the clicked row's value decides the new value for all of them:
      // empty (DBNull) or 0 gives 1, anything else gives 0; e.g. clicking a row holding 1 with
      // three rows selected sets all three to 0.
      if (e.Button == MouseButtons.Left && GS_PLUListDataGridView.SelectedRows.Count > 1
            && 25 <= e.X && e.X <= 37
            && 4 <= e.Y && e.Y <= 16
            && e.RowIndex >= 0
            && e.ColumnIndex == 36)
      {
        int newValue;
        if (GS_PLUListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "")
        {
          newValue = 1;
        }
        else if ((int)(GS_PLUListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == 0)
        {
          newValue = 1;
        }
        else
        {
          newValue = 0;
        }
        // The grid will also begin its own edit on the clicked cell, which would toggle that row a
        // second time; recording its NUM lets CellBeginEdit cancel that edit.
        RowToCancelCheck = (int)GS_PLUListDataGridView[0, e.RowIndex].Value;
        foreach (var row in GS_PLUListDataGridView.SelectedRows)
        {
          ((DataGridViewRow)row).Cells["dOWNLOADDataGridViewTextBoxColumn"].Value = newValue;
        }
      }
    }


    private void GS_PLUListDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
      // Cancels the first edit begun on the marked row, in any column, and then clears the mark so
      // later edits proceed normally.
      if ((int)GS_PLUListDataGridView[0, e.RowIndex].Value == RowToCancelCheck)
      {
        e.Cancel = true;
        RowToCancelCheck = -1;
      }
    }

    private void GS_PLUListDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
      // Column 0 holds NUM, which together with GroupScaleID identifies the record shown in the
      // property view.
      GS_PLUListPropertyGrid.SelectedObject = new CGS_PLUView(Globals.ScaleReference.DataSet, (int)GS_PLUListDataGridView[0, e.RowIndex].Value, GroupScaleID);
      if (GS_PLUListDataGridView.RowCount != 0)
      {
        btEdit.Enabled = true;
        btDelete.Enabled = true;
      }
    }

    private void GS_PLUListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // Routes every double-click, header included, through Edit, which acts on the selected row
        // rather than the clicked cell.
        btEdit.PerformClick();
    }

    private void btSaveAll_Click(object sender, EventArgs e)
    {
      // The thread is created before the try but only started inside it; it runs
      // frmLoading.LoadFrm with the message passed to Start.
      Thread frmThread = new Thread(new ParameterizedThreadStart(frmLoading.LoadFrm));

      try
      {
        btSaveAll.Enabled = false;
        // Repaints the disabled button before the loop, which runs on the UI thread.
        this.Update();

        Globals.LoadingData = true;
        frmThread.Start("Сохранение информации в базу данных...");

        // Walks every row in the filtered grid, not just selected ones, passing each record to
        // UpdateGS_PLU, then reloads this group once after all rows.
        foreach (DataGridViewRow row in GS_PLUListDataGridView.Rows)
        {
          CGS_PLU gsPLU = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)row.Cells[0].Value, GroupScaleID);
          Globals.ScaleReference.UpdateGS_PLU(gsPLU);
        }

        Globals.ScaleReference.RefreshGS_PLUGroup(GroupScaleID, GroupID);

        // LoadingData is reset here and in the FbException handler, so it goes back to false after
        // a database error as well.
        Globals.LoadingData = false;
      }
      catch (FbException fbex)
      {
        Globals.LoadingData = false;
        MessageBox.Show("Ошибка при обновлении данных о товаре в базе данных\r\n" + fbex.Message, Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void setBarcodeFormatToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Thread frmThread = new Thread(new ParameterizedThreadStart(frmLoading.LoadFrm));

      try
      {
        // frmSetParameter.Set returns null when no value is chosen, and then nothing is written
        // and the loading thread is never started.
        int? Settings = frmSetParameter.Set();
        if (Settings != null)
        {
          this.Update();

          Globals.LoadingData = true;
          frmThread.Start("Сохранение информации в базу данных...");

          // Every selected row gets the same format, saved one by one, with a single refresh
          // after; e.g. three rows and a chosen value of 12 make three UpdateGS_PLU calls, each
          // with BarcodeFormat 12.
          foreach (DataGridViewRow row in GS_PLUListDataGridView.SelectedRows)
          {
            CGS_PLU gsPLU = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)row.Cells[0].Value, GroupScaleID);
            gsPLU.BarcodeFormat = (int)Settings;
            Globals.ScaleReference.UpdateGS_PLU(gsPLU);
          }
          Globals.ScaleReference.RefreshGS_PLUGroup(GroupScaleID, GroupID);

          Globals.LoadingData = false;
          GS_PLUListDataGridView.Select();
          // After the refresh the grid gets focus back and the property view is rebuilt from the
          // first selected row so it shows the new value.
          GS_PLUListPropertyGrid.SelectedObject = new CGS_PLUView(Globals.ScaleReference.DataSet, (int)GS_PLUListDataGridView[0, GS_PLUListDataGridView.SelectedRows[0].Index].Value, GroupScaleID);
        }
      }
      catch (FbException fbex)
      {
        Globals.LoadingData = false;
        MessageBox.Show("Ошибка при обновлении данных о товаре в базе данных\r\n" + fbex.Message, Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void clearBarcodeFormatToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Thread frmThread = new Thread(new ParameterizedThreadStart(frmLoading.LoadFrm));
      try
      {
        // The prompt shows how many selected rows will be affected; answering No leaves them
        // untouched.
        if (MessageBox.Show("Очистить формат штрихкода у " + GS_PLUListDataGridView.SelectedRows.Count.ToString() + " записей товаров ?", "Формат штрихкода",
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
          this.Update();

          Globals.LoadingData = true;
          frmThread.Start("Сохранение информации в базу данных...");

          foreach (DataGridViewRow row in GS_PLUListDataGridView.SelectedRows)
          {
            CGS_PLU gsPLU = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)row.Cells[0].Value, GroupScaleID);
            // Null clears the barcode format instead of setting a value.
            gsPLU.BarcodeFormat = null;
            Globals.ScaleReference.UpdateGS_PLU(gsPLU);
          }
          Globals.ScaleReference.RefreshGS_PLUGroup(GroupScaleID, GroupID);

          Globals.LoadingData = false;
          GS_PLUListDataGridView.Select();
          GS_PLUListPropertyGrid.SelectedObject = new CGS_PLUView(Globals.ScaleReference.DataSet, (int)GS_PLUListDataGridView[0, GS_PLUListDataGridView.SelectedRows[0].Index].Value, GroupScaleID);
        }
      }
      catch (FbException fbex)
      {
        Globals.LoadingData = false;
        MessageBox.Show("Ошибка при обновлении данных о товаре в базе данных\r\n" + fbex.Message, Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void setLabel1FormatToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Thread frmThread = new Thread(new ParameterizedThreadStart(frmLoading.LoadFrm));

      try
      {
        // Same flow as the barcode-format setter, but writes Label1.
        int? Settings = frmSetParameter.Set();
        if (Settings != null)
        {
          this.Update();

          Globals.LoadingData = true;
          frmThread.Start("Сохранение информации в базу данных...");

          foreach (DataGridViewRow row in GS_PLUListDataGridView.SelectedRows)
          {
            CGS_PLU gsPLU = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)row.Cells[0].Value, GroupScaleID);
            gsPLU.Label1 = (int)Settings;
            Globals.ScaleReference.UpdateGS_PLU(gsPLU);
          }
          Globals.ScaleReference.RefreshGS_PLUGroup(GroupScaleID, GroupID);
          Globals.LoadingData = false;

          GS_PLUListDataGridView.Select();
          GS_PLUListPropertyGrid.SelectedObject = new CGS_PLUView(Globals.ScaleReference.DataSet, (int)GS_PLUListDataGridView[0, GS_PLUListDataGridView.SelectedRows[0].Index].Value, GroupScaleID);
        }
      }
      catch (FbException fbex)
      {
        Globals.LoadingData = false;
        System.Windows.Forms.MessageBox.Show("Ошибка при обновлении данных о товаре в базе данных\r\n" + fbex.Message, Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void clearLabel1FormatToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Thread frmThread = new Thread(new ParameterizedThreadStart(frmLoading.LoadFrm));
      try
      {
        if (MessageBox.Show("Очистить формат 1-й этикетки у " + GS_PLUListDataGridView.SelectedRows.Count.ToString() + " записей товаров ?", "Формат штрихкода",
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
          this.Update();

          Globals.LoadingData = true;
          frmThread.Start("Сохранение информации в базу данных...");

          foreach (DataGridViewRow row in GS_PLUListDataGridView.SelectedRows)
          {
            CGS_PLU gsPLU = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)row.Cells[0].Value, GroupScaleID);
            // Null clears the label 1 format on each selected row.
            gsPLU.Label1 = null;
            Globals.ScaleReference.UpdateGS_PLU(gsPLU);
          }
          Globals.ScaleReference.RefreshGS_PLUGroup(GroupScaleID, GroupID);
          Globals.LoadingData = false;

          GS_PLUListDataGridView.Select();
          GS_PLUListPropertyGrid.SelectedObject = new CGS_PLUView(Globals.ScaleReference.DataSet, (int)GS_PLUListDataGridView[0, GS_PLUListDataGridView.SelectedRows[0].Index].Value, GroupScaleID);
        }
      }
      catch (FbException fbex)
      {
        Globals.LoadingData = false;
        MessageBox.Show("Ошибка при обновлении данных о товаре в базе данных\r\n" + fbex.Message, Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void setLabel2FormatToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Thread frmThread = new Thread(new ParameterizedThreadStart(frmLoading.LoadFrm));

      try
      {
        // Same flow as the barcode-format setter, but writes Label2.
        int? Settings = frmSetParameter.Set();
        if (Settings != null)
        {
          this.Update();

          Globals.LoadingData = true;
          frmThread.Start("Сохранение информации в базу данных...");

          foreach (DataGridViewRow row in GS_PLUListDataGridView.SelectedRows)
          {
            CGS_PLU gsPLU = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)row.Cells[0].Value, GroupScaleID);
            gsPLU.Label2 = (int)Settings;
            Globals.ScaleReference.UpdateGS_PLU(gsPLU);
          }
          Globals.ScaleReference.RefreshGS_PLUGroup(GroupScaleID, GroupID);
          Globals.LoadingData = false;

          GS_PLUListDataGridView.Select();
          GS_PLUListPropertyGrid.SelectedObject = new CGS_PLUView(Globals.ScaleReference.DataSet, (int)GS_PLUListDataGridView[0, GS_PLUListDataGridView.SelectedRows[0].Index].Value, GroupScaleID);
        }
      }
      catch (FbException fbex)
      {
        Globals.LoadingData = false;
        System.Windows.Forms.MessageBox.Show("Ошибка при обновлении данных о товаре в базе данных\r\n" + fbex.Message, Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void clearLabel2FormatToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Thread frmThread = new Thread(new ParameterizedThreadStart(frmLoading.LoadFrm));
      try
      {
        if (MessageBox.Show("Очистить формат 2-й этикетки у " + GS_PLUListDataGridView.SelectedRows.Count.ToString() + " записей товаров ?", "Формат штрихкода",
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
          this.Update();

          Globals.LoadingData = true;
          frmThread.Start("Сохранение информации в базу данных...");

          foreach (DataGridViewRow row in GS_PLUListDataGridView.SelectedRows)
          {
            CGS_PLU gsPLU = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)row.Cells[0].Value, GroupScaleID);
            // Null clears the label 2 format on each selected row.
            gsPLU.Label2 = null;
            Globals.ScaleReference.UpdateGS_PLU(gsPLU);
          }
          Globals.ScaleReference.RefreshGS_PLUGroup(GroupScaleID, GroupID);
          Globals.LoadingData = false;

          GS_PLUListDataGridView.Select();
          GS_PLUListPropertyGrid.SelectedObject = new CGS_PLUView(Globals.ScaleReference.DataSet, (int)GS_PLUListDataGridView[0, GS_PLUListDataGridView.SelectedRows[0].Index].Value, GroupScaleID);
        }
      }
      catch (FbException fbex)
      {
        Globals.LoadingData = false;
        MessageBox.Show("Ошибка при обновлении данных о товаре в базе данных\r\n" + fbex.Message, Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    #region Component Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose frees the designer container, which owns the context menu
			// and the binding source.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
    

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      this.GS_PLUListPropertyGrid = new System.Windows.Forms.PropertyGrid();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.btDelete = new System.Windows.Forms.Button();
      this.btEdit = new System.Windows.Forms.Button();
      this.btAdd = new System.Windows.Forms.Button();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
      this.btSaveAll = new System.Windows.Forms.Button();
      this.GS_PLUListDataGridView = new System.Windows.Forms.DataGridView();
      this.MenuArticles = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.barcodeFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.setBarcodeFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.clearBarcodeFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.label1FormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.setLabel1FormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.clearLabel1FormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.label2FormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.setLabel2FormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.clearLabel2FormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tGS_PLUBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.scaleDataSet = new ScaleExpertCommon.Data.ScaleDataSet();
      this.nUMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.fPLUDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.fGROUPDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.fGROUPSCALEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.fINGREDIENTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.fINGREDIENT2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.fSPECMESSAGEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.fPLACEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.fTEXT1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.fTEXT2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.fTEXT3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.lABEL1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.lABEL2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iMAGE1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iMAGE2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iMAGE3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iMAGE4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iMAGE5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iMAGE6DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iMAGE7DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iMAGE8DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iMAGE9DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iMAGE10DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iMAGEKEYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.fONTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iNGREDIENTFONTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.sPECMESSAGEFONTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.qUANSYMBOLDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.bARCODEFORMATDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tOTALBARCODEFORMATDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.mULTIBAR1FORMATDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.mULTIBAR2FORMATDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tOTALMULTIBAR1FORMATDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tOTALMULTIBAR2FORMATDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.fGSPLUDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dOWNLOADDataGridViewTextBoxColumn = new DataGridViewIntCheckBoxColumn();
      this.DOWNLOADED = new DataGridViewIntCheckBoxColumn();
      this.tableLayoutPanel2.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.tableLayoutPanel3.SuspendLayout();
      this.tableLayoutPanel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.GS_PLUListDataGridView)).BeginInit();
      this.MenuArticles.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tGS_PLUBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).BeginInit();
      this.SuspendLayout();
      // 
      // GS_PLUListPropertyGrid
      // 
      this.GS_PLUListPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.GS_PLUListPropertyGrid.Location = new System.Drawing.Point(310, 2);
      this.GS_PLUListPropertyGrid.Margin = new System.Windows.Forms.Padding(2);
      this.GS_PLUListPropertyGrid.Name = "GS_PLUListPropertyGrid";
      this.GS_PLUListPropertyGrid.Size = new System.Drawing.Size(249, 331);
      this.GS_PLUListPropertyGrid.TabIndex = 1;
      this.GS_PLUListPropertyGrid.ToolbarVisible = false;
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.ColumnCount = 3;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel2.Controls.Add(this.btDelete, 2, 0);
      this.tableLayoutPanel2.Controls.Add(this.btEdit, 1, 0);
      this.tableLayoutPanel2.Controls.Add(this.btAdd, 0, 0);
      this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 335);
      this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 1;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel2.Size = new System.Drawing.Size(561, 33);
      this.tableLayoutPanel2.TabIndex = 0;
      // 
      // btDelete
      // 
      this.btDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
      this.btDelete.Location = new System.Drawing.Point(421, 3);
      this.btDelete.Name = "btDelete";
      this.btDelete.Size = new System.Drawing.Size(92, 27);
      this.btDelete.TabIndex = 0;
      this.btDelete.Text = "Удалить";
      this.btDelete.UseVisualStyleBackColor = true;
      this.btDelete.Visible = false;
      this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
      // 
      // btEdit
      // 
      this.btEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
      this.btEdit.Location = new System.Drawing.Point(234, 3);
      this.btEdit.Name = "btEdit";
      this.btEdit.Size = new System.Drawing.Size(92, 27);
      this.btEdit.TabIndex = 0;
      this.btEdit.Text = "Редактировать";
      this.btEdit.UseVisualStyleBackColor = true;
      this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
      // 
      // btAdd
      // 
      this.btAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
      this.btAdd.Location = new System.Drawing.Point(47, 3);
      this.btAdd.Name = "btAdd";
      this.btAdd.Size = new System.Drawing.Size(92, 27);
      this.btAdd.TabIndex = 0;
      this.btAdd.Text = "Добавить";
      this.btAdd.UseVisualStyleBackColor = true;
      this.btAdd.Visible = false;
      this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 1;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 2;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(561, 368);
      this.tableLayoutPanel1.TabIndex = 1;
      // 
      // tableLayoutPanel3
      // 
      this.tableLayoutPanel3.ColumnCount = 2;
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
      this.tableLayoutPanel3.Controls.Add(this.GS_PLUListPropertyGrid, 1, 0);
      this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 0);
      this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel3.Name = "tableLayoutPanel3";
      this.tableLayoutPanel3.RowCount = 1;
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel3.Size = new System.Drawing.Size(561, 335);
      this.tableLayoutPanel3.TabIndex = 1;
      // 
      // tableLayoutPanel4
      // 
      this.tableLayoutPanel4.ColumnCount = 1;
      this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel4.Controls.Add(this.btSaveAll, 0, 1);
      this.tableLayoutPanel4.Controls.Add(this.GS_PLUListDataGridView, 0, 0);
      this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel4.Name = "tableLayoutPanel4";
      this.tableLayoutPanel4.RowCount = 2;
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
      this.tableLayoutPanel4.Size = new System.Drawing.Size(308, 335);
      this.tableLayoutPanel4.TabIndex = 2;
      // 
      // btSaveAll
      // 
      this.btSaveAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.btSaveAll.Enabled = false;
      this.btSaveAll.Image = ((System.Drawing.Image)(Resources.Symbol_Check1));
      this.btSaveAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btSaveAll.Location = new System.Drawing.Point(216, 306);
      this.btSaveAll.Margin = new System.Windows.Forms.Padding(2);
      this.btSaveAll.Name = "btSaveAll";
      this.btSaveAll.Size = new System.Drawing.Size(90, 27);
      this.btSaveAll.TabIndex = 2;
      this.btSaveAll.Text = "Применить";
      this.btSaveAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btSaveAll.UseVisualStyleBackColor = true;
      this.btSaveAll.Click += new System.EventHandler(this.btSaveAll_Click);
      // 
      // GS_PLUListDataGridView
      // 
      this.GS_PLUListDataGridView.AllowUserToAddRows = false;
      this.GS_PLUListDataGridView.AllowUserToDeleteRows = false;
      this.GS_PLUListDataGridView.AllowUserToResizeColumns = false;
      this.GS_PLUListDataGridView.AllowUserToResizeRows = false;
      this.GS_PLUListDataGridView.AutoGenerateColumns = false;
      this.GS_PLUListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.GS_PLUListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nUMDataGridViewTextBoxColumn,
            this.fPLUDataGridViewTextBoxColumn,
            this.fGROUPDataGridViewTextBoxColumn,
            this.fGROUPSCALEDataGridViewTextBoxColumn,
            this.fINGREDIENTDataGridViewTextBoxColumn,
            this.fINGREDIENT2DataGridViewTextBoxColumn,
            this.fSPECMESSAGEDataGridViewTextBoxColumn,
            this.fPLACEDataGridViewTextBoxColumn,
            this.fTEXT1DataGridViewTextBoxColumn,
            this.fTEXT2DataGridViewTextBoxColumn,
            this.fTEXT3DataGridViewTextBoxColumn,
            this.lABEL1DataGridViewTextBoxColumn,
            this.lABEL2DataGridViewTextBoxColumn,
            this.iMAGE1DataGridViewTextBoxColumn,
            this.iMAGE2DataGridViewTextBoxColumn,
            this.iMAGE3DataGridViewTextBoxColumn,
            this.iMAGE4DataGridViewTextBoxColumn,
            this.iMAGE5DataGridViewTextBoxColumn,
            this.iMAGE6DataGridViewTextBoxColumn,
            this.iMAGE7DataGridViewTextBoxColumn,
            this.iMAGE8DataGridViewTextBoxColumn,
            this.iMAGE9DataGridViewTextBoxColumn,
            this.iMAGE10DataGridViewTextBoxColumn,
            this.iMAGEKEYDataGridViewTextBoxColumn,
            this.fONTDataGridViewTextBoxColumn,
            this.iNGREDIENTFONTDataGridViewTextBoxColumn,
            this.sPECMESSAGEFONTDataGridViewTextBoxColumn,
            this.qUANSYMBOLDataGridViewTextBoxColumn,
            this.bARCODEFORMATDataGridViewTextBoxColumn,
            this.tOTALBARCODEFORMATDataGridViewTextBoxColumn,
            this.mULTIBAR1FORMATDataGridViewTextBoxColumn,
            this.mULTIBAR2FORMATDataGridViewTextBoxColumn,
            this.tOTALMULTIBAR1FORMATDataGridViewTextBoxColumn,
            this.tOTALMULTIBAR2FORMATDataGridViewTextBoxColumn,
            this.fGSPLUDataGridViewTextBoxColumn,
            this.nAMEDataGridViewTextBoxColumn,
            this.dOWNLOADDataGridViewTextBoxColumn,
            this.DOWNLOADED});
      this.GS_PLUListDataGridView.ContextMenuStrip = this.MenuArticles;
      this.GS_PLUListDataGridView.DataSource = this.tGS_PLUBindingSource;
      this.GS_PLUListDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.GS_PLUListDataGridView.Location = new System.Drawing.Point(2, 2);
      this.GS_PLUListDataGridView.Margin = new System.Windows.Forms.Padding(2);
      this.GS_PLUListDataGridView.Name = "GS_PLUListDataGridView";
      this.GS_PLUListDataGridView.RowHeadersVisible = false;
      this.GS_PLUListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.GS_PLUListDataGridView.Size = new System.Drawing.Size(304, 300);
      this.GS_PLUListDataGridView.TabIndex = 1;
      this.GS_PLUListDataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.GS_PLUListDataGridView_CellBeginEdit);
      this.GS_PLUListDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GS_PLUListDataGridView_RowEnter);
      this.GS_PLUListDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GS_PLUListDataGridView_CellDoubleClick);
      this.GS_PLUListDataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GS_PLUListDataGridView_CellMouseDown);
      this.GS_PLUListDataGridView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.GS_PLUListDataGridView_RowsRemoved);
      // 
      // MenuArticles
      // 
      this.MenuArticles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.barcodeFormatToolStripMenuItem,
            this.label1FormatToolStripMenuItem,
            this.label2FormatToolStripMenuItem});
      this.MenuArticles.Name = "MenuArticles";
      this.MenuArticles.ShowImageMargin = false;
      this.MenuArticles.Size = new System.Drawing.Size(168, 70);
      this.MenuArticles.Text = "Переместить товары в группу";
      // 
      // barcodeFormatToolStripMenuItem
      // 
      this.barcodeFormatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setBarcodeFormatToolStripMenuItem,
            this.clearBarcodeFormatToolStripMenuItem});
      this.barcodeFormatToolStripMenuItem.Name = "barcodeFormatToolStripMenuItem";
      this.barcodeFormatToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
      this.barcodeFormatToolStripMenuItem.Text = "Формат штрихкода";
      // 
      // setBarcodeFormatToolStripMenuItem
      // 
      this.setBarcodeFormatToolStripMenuItem.Name = "setBarcodeFormatToolStripMenuItem";
      this.setBarcodeFormatToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.setBarcodeFormatToolStripMenuItem.Text = "Установить";
      this.setBarcodeFormatToolStripMenuItem.Click += new System.EventHandler(this.setBarcodeFormatToolStripMenuItem_Click);
      // 
      // clearBarcodeFormatToolStripMenuItem
      // 
      this.clearBarcodeFormatToolStripMenuItem.Name = "clearBarcodeFormatToolStripMenuItem";
      this.clearBarcodeFormatToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.clearBarcodeFormatToolStripMenuItem.Text = "Очистить";
      this.clearBarcodeFormatToolStripMenuItem.Click += new System.EventHandler(this.clearBarcodeFormatToolStripMenuItem_Click);
      // 
      // label1FormatToolStripMenuItem
      // 
      this.label1FormatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setLabel1FormatToolStripMenuItem,
            this.clearLabel1FormatToolStripMenuItem});
      this.label1FormatToolStripMenuItem.Name = "label1FormatToolStripMenuItem";
      this.label1FormatToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
      this.label1FormatToolStripMenuItem.Text = "Формат 1-й этикетки";
      // 
      // setLabel1FormatToolStripMenuItem
      // 
      this.setLabel1FormatToolStripMenuItem.Name = "setLabel1FormatToolStripMenuItem";
      this.setLabel1FormatToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.setLabel1FormatToolStripMenuItem.Text = "Установить";
      this.setLabel1FormatToolStripMenuItem.Click += new System.EventHandler(this.setLabel1FormatToolStripMenuItem_Click);
      // 
      // clearLabel1FormatToolStripMenuItem
      // 
      this.clearLabel1FormatToolStripMenuItem.Name = "clearLabel1FormatToolStripMenuItem";
      this.clearLabel1FormatToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.clearLabel1FormatToolStripMenuItem.Text = "Очистить";
      this.clearLabel1FormatToolStripMenuItem.Click += new System.EventHandler(this.clearLabel1FormatToolStripMenuItem_Click);
      // 
      // label2FormatToolStripMenuItem
      // 
      this.label2FormatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setLabel2FormatToolStripMenuItem,
            this.clearLabel2FormatToolStripMenuItem});
      this.label2FormatToolStripMenuItem.Name = "label2FormatToolStripMenuItem";
      this.label2FormatToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
      this.label2FormatToolStripMenuItem.Text = "Формат 2-й этикетки";
      // 
      // setLabel2FormatToolStripMenuItem
      // 
      this.setLabel2FormatToolStripMenuItem.Name = "setLabel2FormatToolStripMenuItem";
      this.setLabel2FormatToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.setLabel2FormatToolStripMenuItem.Text = "Установить";
      this.setLabel2FormatToolStripMenuItem.Click += new System.EventHandler(this.setLabel2FormatToolStripMenuItem_Click);
      // 
      // clearLabel2FormatToolStripMenuItem
      // 
      this.clearLabel2FormatToolStripMenuItem.Name = "clearLabel2FormatToolStripMenuItem";
      this.clearLabel2FormatToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
      this.clearLabel2FormatToolStripMenuItem.Text = "Очистить";
      this.clearLabel2FormatToolStripMenuItem.Click += new System.EventHandler(this.clearLabel2FormatToolStripMenuItem_Click);
      // 
      // tGS_PLUBindingSource
      // 
      this.tGS_PLUBindingSource.DataMember = "T_GS_PLU";
      this.tGS_PLUBindingSource.DataSource = this.scaleDataSet;
      this.tGS_PLUBindingSource.Filter = "";
      // 
      // scaleDataSet
      // 
      this.scaleDataSet.DataSetName = "ScaleDataSet";
      this.scaleDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // nUMDataGridViewTextBoxColumn
      // 
      this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
      this.nUMDataGridViewTextBoxColumn.HeaderText = "PLU";
      this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
      this.nUMDataGridViewTextBoxColumn.ReadOnly = true;
      this.nUMDataGridViewTextBoxColumn.Width = 50;
      // 
      // fPLUDataGridViewTextBoxColumn
      // 
      this.fPLUDataGridViewTextBoxColumn.DataPropertyName = "F_PLU";
      this.fPLUDataGridViewTextBoxColumn.HeaderText = "F_PLU";
      this.fPLUDataGridViewTextBoxColumn.Name = "fPLUDataGridViewTextBoxColumn";
      this.fPLUDataGridViewTextBoxColumn.Visible = false;
      // 
      // fGROUPDataGridViewTextBoxColumn
      // 
      this.fGROUPDataGridViewTextBoxColumn.DataPropertyName = "F_GROUP";
      this.fGROUPDataGridViewTextBoxColumn.HeaderText = "F_GROUP";
      this.fGROUPDataGridViewTextBoxColumn.Name = "fGROUPDataGridViewTextBoxColumn";
      this.fGROUPDataGridViewTextBoxColumn.Visible = false;
      // 
      // fGROUPSCALEDataGridViewTextBoxColumn
      // 
      this.fGROUPSCALEDataGridViewTextBoxColumn.DataPropertyName = "F_GROUPSCALE";
      this.fGROUPSCALEDataGridViewTextBoxColumn.HeaderText = "F_GROUPSCALE";
      this.fGROUPSCALEDataGridViewTextBoxColumn.Name = "fGROUPSCALEDataGridViewTextBoxColumn";
      this.fGROUPSCALEDataGridViewTextBoxColumn.Visible = false;
      // 
      // fINGREDIENTDataGridViewTextBoxColumn
      // 
      this.fINGREDIENTDataGridViewTextBoxColumn.DataPropertyName = "F_INGREDIENT";
      this.fINGREDIENTDataGridViewTextBoxColumn.HeaderText = "F_INGREDIENT";
      this.fINGREDIENTDataGridViewTextBoxColumn.Name = "fINGREDIENTDataGridViewTextBoxColumn";
      this.fINGREDIENTDataGridViewTextBoxColumn.Visible = false;
      // 
      // fINGREDIENT2DataGridViewTextBoxColumn
      // 
      this.fINGREDIENT2DataGridViewTextBoxColumn.DataPropertyName = "F_INGREDIENT2";
      this.fINGREDIENT2DataGridViewTextBoxColumn.HeaderText = "F_INGREDIENT2";
      this.fINGREDIENT2DataGridViewTextBoxColumn.Name = "fINGREDIENT2DataGridViewTextBoxColumn";
      this.fINGREDIENT2DataGridViewTextBoxColumn.Visible = false;
      // 
      // fSPECMESSAGEDataGridViewTextBoxColumn
      // 
      this.fSPECMESSAGEDataGridViewTextBoxColumn.DataPropertyName = "F_SPECMESSAGE";
      this.fSPECMESSAGEDataGridViewTextBoxColumn.HeaderText = "F_SPECMESSAGE";
      this.fSPECMESSAGEDataGridViewTextBoxColumn.Name = "fSPECMESSAGEDataGridViewTextBoxColumn";
      this.fSPECMESSAGEDataGridViewTextBoxColumn.Visible = false;
      // 
      // fPLACEDataGridViewTextBoxColumn
      // 
      this.fPLACEDataGridViewTextBoxColumn.DataPropertyName = "F_PLACE";
      this.fPLACEDataGridViewTextBoxColumn.HeaderText = "F_PLACE";
      this.fPLACEDataGridViewTextBoxColumn.Name = "fPLACEDataGridViewTextBoxColumn";
      this.fPLACEDataGridViewTextBoxColumn.Visible = false;
      // 
      // fTEXT1DataGridViewTextBoxColumn
      // 
      this.fTEXT1DataGridViewTextBoxColumn.DataPropertyName = "F_TEXT1";
      this.fTEXT1DataGridViewTextBoxColumn.HeaderText = "F_TEXT1";
      this.fTEXT1DataGridViewTextBoxColumn.Name = "fTEXT1DataGridViewTextBoxColumn";
      this.fTEXT1DataGridViewTextBoxColumn.Visible = false;
      // 
      // fTEXT2DataGridViewTextBoxColumn
      // 
      this.fTEXT2DataGridViewTextBoxColumn.DataPropertyName = "F_TEXT2";
      this.fTEXT2DataGridViewTextBoxColumn.HeaderText = "F_TEXT2";
      this.fTEXT2DataGridViewTextBoxColumn.Name = "fTEXT2DataGridViewTextBoxColumn";
      this.fTEXT2DataGridViewTextBoxColumn.Visible = false;
      // 
      // fTEXT3DataGridViewTextBoxColumn
      // 
      this.fTEXT3DataGridViewTextBoxColumn.DataPropertyName = "F_TEXT3";
      this.fTEXT3DataGridViewTextBoxColumn.HeaderText = "F_TEXT3";
      this.fTEXT3DataGridViewTextBoxColumn.Name = "fTEXT3DataGridViewTextBoxColumn";
      this.fTEXT3DataGridViewTextBoxColumn.Visible = false;
      // 
      // lABEL1DataGridViewTextBoxColumn
      // 
      this.lABEL1DataGridViewTextBoxColumn.DataPropertyName = "LABEL1";
      this.lABEL1DataGridViewTextBoxColumn.HeaderText = "LABEL1";
      this.lABEL1DataGridViewTextBoxColumn.Name = "lABEL1DataGridViewTextBoxColumn";
      this.lABEL1DataGridViewTextBoxColumn.Visible = false;
      // 
      // lABEL2DataGridViewTextBoxColumn
      // 
      this.lABEL2DataGridViewTextBoxColumn.DataPropertyName = "LABEL2";
      this.lABEL2DataGridViewTextBoxColumn.HeaderText = "LABEL2";
      this.lABEL2DataGridViewTextBoxColumn.Name = "lABEL2DataGridViewTextBoxColumn";
      this.lABEL2DataGridViewTextBoxColumn.Visible = false;
      // 
      // iMAGE1DataGridViewTextBoxColumn
      // 
      this.iMAGE1DataGridViewTextBoxColumn.DataPropertyName = "IMAGE1";
      this.iMAGE1DataGridViewTextBoxColumn.HeaderText = "IMAGE1";
      this.iMAGE1DataGridViewTextBoxColumn.Name = "iMAGE1DataGridViewTextBoxColumn";
      this.iMAGE1DataGridViewTextBoxColumn.Visible = false;
      // 
      // iMAGE2DataGridViewTextBoxColumn
      // 
      this.iMAGE2DataGridViewTextBoxColumn.DataPropertyName = "IMAGE2";
      this.iMAGE2DataGridViewTextBoxColumn.HeaderText = "IMAGE2";
      this.iMAGE2DataGridViewTextBoxColumn.Name = "iMAGE2DataGridViewTextBoxColumn";
      this.iMAGE2DataGridViewTextBoxColumn.Visible = false;
      // 
      // iMAGE3DataGridViewTextBoxColumn
      // 
      this.iMAGE3DataGridViewTextBoxColumn.DataPropertyName = "IMAGE3";
      this.iMAGE3DataGridViewTextBoxColumn.HeaderText = "IMAGE3";
      this.iMAGE3DataGridViewTextBoxColumn.Name = "iMAGE3DataGridViewTextBoxColumn";
      this.iMAGE3DataGridViewTextBoxColumn.Visible = false;
      // 
      // iMAGE4DataGridViewTextBoxColumn
      // 
      this.iMAGE4DataGridViewTextBoxColumn.DataPropertyName = "IMAGE4";
      this.iMAGE4DataGridViewTextBoxColumn.HeaderText = "IMAGE4";
      this.iMAGE4DataGridViewTextBoxColumn.Name = "iMAGE4DataGridViewTextBoxColumn";
      this.iMAGE4DataGridViewTextBoxColumn.Visible = false;
      // 
      // iMAGE5DataGridViewTextBoxColumn
      // 
      this.iMAGE5DataGridViewTextBoxColumn.DataPropertyName = "IMAGE5";
      this.iMAGE5DataGridViewTextBoxColumn.HeaderText = "IMAGE5";
      this.iMAGE5DataGridViewTextBoxColumn.Name = "iMAGE5DataGridViewTextBoxColumn";
      this.iMAGE5DataGridViewTextBoxColumn.Visible = false;
      // 
      // iMAGE6DataGridViewTextBoxColumn
      // 
      this.iMAGE6DataGridViewTextBoxColumn.DataPropertyName = "IMAGE6";
      this.iMAGE6DataGridViewTextBoxColumn.HeaderText = "IMAGE6";
      this.iMAGE6DataGridViewTextBoxColumn.Name = "iMAGE6DataGridViewTextBoxColumn";
      this.iMAGE6DataGridViewTextBoxColumn.Visible = false;
      // 
      // iMAGE7DataGridViewTextBoxColumn
      // 
      this.iMAGE7DataGridViewTextBoxColumn.DataPropertyName = "IMAGE7";
      this.iMAGE7DataGridViewTextBoxColumn.HeaderText = "IMAGE7";
      this.iMAGE7DataGridViewTextBoxColumn.Name = "iMAGE7DataGridViewTextBoxColumn";
      this.iMAGE7DataGridViewTextBoxColumn.Visible = false;
      // 
      // iMAGE8DataGridViewTextBoxColumn
      // 
      this.iMAGE8DataGridViewTextBoxColumn.DataPropertyName = "IMAGE8";
      this.iMAGE8DataGridViewTextBoxColumn.HeaderText = "IMAGE8";
      this.iMAGE8DataGridViewTextBoxColumn.Name = "iMAGE8DataGridViewTextBoxColumn";
      this.iMAGE8DataGridViewTextBoxColumn.Visible = false;
      // 
      // iMAGE9DataGridViewTextBoxColumn
      // 
      this.iMAGE9DataGridViewTextBoxColumn.DataPropertyName = "IMAGE9";
      this.iMAGE9DataGridViewTextBoxColumn.HeaderText = "IMAGE9";
      this.iMAGE9DataGridViewTextBoxColumn.Name = "iMAGE9DataGridViewTextBoxColumn";
      this.iMAGE9DataGridViewTextBoxColumn.Visible = false;
      // 
      // iMAGE10DataGridViewTextBoxColumn
      // 
      this.iMAGE10DataGridViewTextBoxColumn.DataPropertyName = "IMAGE10";
      this.iMAGE10DataGridViewTextBoxColumn.HeaderText = "IMAGE10";
      this.iMAGE10DataGridViewTextBoxColumn.Name = "iMAGE10DataGridViewTextBoxColumn";
      this.iMAGE10DataGridViewTextBoxColumn.Visible = false;
      // 
      // iMAGEKEYDataGridViewTextBoxColumn
      // 
      this.iMAGEKEYDataGridViewTextBoxColumn.DataPropertyName = "IMAGEKEY";
      this.iMAGEKEYDataGridViewTextBoxColumn.HeaderText = "IMAGEKEY";
      this.iMAGEKEYDataGridViewTextBoxColumn.Name = "iMAGEKEYDataGridViewTextBoxColumn";
      this.iMAGEKEYDataGridViewTextBoxColumn.Visible = false;
      // 
      // fONTDataGridViewTextBoxColumn
      // 
      this.fONTDataGridViewTextBoxColumn.DataPropertyName = "FONT";
      this.fONTDataGridViewTextBoxColumn.HeaderText = "FONT";
      this.fONTDataGridViewTextBoxColumn.Name = "fONTDataGridViewTextBoxColumn";
      this.fONTDataGridViewTextBoxColumn.Visible = false;
      // 
      // iNGREDIENTFONTDataGridViewTextBoxColumn
      // 
      this.iNGREDIENTFONTDataGridViewTextBoxColumn.DataPropertyName = "INGREDIENTFONT";
      this.iNGREDIENTFONTDataGridViewTextBoxColumn.HeaderText = "INGREDIENTFONT";
      this.iNGREDIENTFONTDataGridViewTextBoxColumn.Name = "iNGREDIENTFONTDataGridViewTextBoxColumn";
      this.iNGREDIENTFONTDataGridViewTextBoxColumn.Visible = false;
      // 
      // sPECMESSAGEFONTDataGridViewTextBoxColumn
      // 
      this.sPECMESSAGEFONTDataGridViewTextBoxColumn.DataPropertyName = "SPECMESSAGEFONT";
      this.sPECMESSAGEFONTDataGridViewTextBoxColumn.HeaderText = "SPECMESSAGEFONT";
      this.sPECMESSAGEFONTDataGridViewTextBoxColumn.Name = "sPECMESSAGEFONTDataGridViewTextBoxColumn";
      this.sPECMESSAGEFONTDataGridViewTextBoxColumn.Visible = false;
      // 
      // qUANSYMBOLDataGridViewTextBoxColumn
      // 
      this.qUANSYMBOLDataGridViewTextBoxColumn.DataPropertyName = "QUANSYMBOL";
      this.qUANSYMBOLDataGridViewTextBoxColumn.HeaderText = "QUANSYMBOL";
      this.qUANSYMBOLDataGridViewTextBoxColumn.Name = "qUANSYMBOLDataGridViewTextBoxColumn";
      this.qUANSYMBOLDataGridViewTextBoxColumn.Visible = false;
      // 
      // bARCODEFORMATDataGridViewTextBoxColumn
      // 
      this.bARCODEFORMATDataGridViewTextBoxColumn.DataPropertyName = "BARCODEFORMAT";
      this.bARCODEFORMATDataGridViewTextBoxColumn.HeaderText = "BARCODEFORMAT";
      this.bARCODEFORMATDataGridViewTextBoxColumn.Name = "bARCODEFORMATDataGridViewTextBoxColumn";
      this.bARCODEFORMATDataGridViewTextBoxColumn.Visible = false;
      // 
      // tOTALBARCODEFORMATDataGridViewTextBoxColumn
      // 
      this.tOTALBARCODEFORMATDataGridViewTextBoxColumn.DataPropertyName = "TOTALBARCODEFORMAT";
      this.tOTALBARCODEFORMATDataGridViewTextBoxColumn.HeaderText = "TOTALBARCODEFORMAT";
      this.tOTALBARCODEFORMATDataGridViewTextBoxColumn.Name = "tOTALBARCODEFORMATDataGridViewTextBoxColumn";
      this.tOTALBARCODEFORMATDataGridViewTextBoxColumn.Visible = false;
      // 
      // mULTIBAR1FORMATDataGridViewTextBoxColumn
      // 
      this.mULTIBAR1FORMATDataGridViewTextBoxColumn.DataPropertyName = "MULTIBAR1FORMAT";
      this.mULTIBAR1FORMATDataGridViewTextBoxColumn.HeaderText = "MULTIBAR1FORMAT";
      this.mULTIBAR1FORMATDataGridViewTextBoxColumn.Name = "mULTIBAR1FORMATDataGridViewTextBoxColumn";
      this.mULTIBAR1FORMATDataGridViewTextBoxColumn.Visible = false;
      // 
      // mULTIBAR2FORMATDataGridViewTextBoxColumn
      // 
      this.mULTIBAR2FORMATDataGridViewTextBoxColumn.DataPropertyName = "MULTIBAR2FORMAT";
      this.mULTIBAR2FORMATDataGridViewTextBoxColumn.HeaderText = "MULTIBAR2FORMAT";
      this.mULTIBAR2FORMATDataGridViewTextBoxColumn.Name = "mULTIBAR2FORMATDataGridViewTextBoxColumn";
      this.mULTIBAR2FORMATDataGridViewTextBoxColumn.Visible = false;
      // 
      // tOTALMULTIBAR1FORMATDataGridViewTextBoxColumn
      // 
      this.tOTALMULTIBAR1FORMATDataGridViewTextBoxColumn.DataPropertyName = "TOTALMULTIBAR1FORMAT";
      this.tOTALMULTIBAR1FORMATDataGridViewTextBoxColumn.HeaderText = "TOTALMULTIBAR1FORMAT";
      this.tOTALMULTIBAR1FORMATDataGridViewTextBoxColumn.Name = "tOTALMULTIBAR1FORMATDataGridViewTextBoxColumn";
      this.tOTALMULTIBAR1FORMATDataGridViewTextBoxColumn.Visible = false;
      // 
      // tOTALMULTIBAR2FORMATDataGridViewTextBoxColumn
      // 
      this.tOTALMULTIBAR2FORMATDataGridViewTextBoxColumn.DataPropertyName = "TOTALMULTIBAR2FORMAT";
      this.tOTALMULTIBAR2FORMATDataGridViewTextBoxColumn.HeaderText = "TOTALMULTIBAR2FORMAT";
      this.tOTALMULTIBAR2FORMATDataGridViewTextBoxColumn.Name = "tOTALMULTIBAR2FORMATDataGridViewTextBoxColumn";
      this.tOTALMULTIBAR2FORMATDataGridViewTextBoxColumn.Visible = false;
      // 
      // fGSPLUDataGridViewTextBoxColumn
      // 
      this.fGSPLUDataGridViewTextBoxColumn.DataPropertyName = "F_GS_PLU";
      this.fGSPLUDataGridViewTextBoxColumn.HeaderText = "F_GS_PLU";
      this.fGSPLUDataGridViewTextBoxColumn.Name = "fGSPLUDataGridViewTextBoxColumn";
      this.fGSPLUDataGridViewTextBoxColumn.Visible = false;
      // 
      // nAMEDataGridViewTextBoxColumn
      // 
      this.nAMEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.nAMEDataGridViewTextBoxColumn.DataPropertyName = "NAME";
      this.nAMEDataGridViewTextBoxColumn.HeaderText = "Название";
      this.nAMEDataGridViewTextBoxColumn.Name = "nAMEDataGridViewTextBoxColumn";
      this.nAMEDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // dOWNLOADDataGridViewTextBoxColumn
      // 
      this.dOWNLOADDataGridViewTextBoxColumn.DataPropertyName = "DOWNLOAD";
      this.dOWNLOADDataGridViewTextBoxColumn.FalseValue = "0";
      this.dOWNLOADDataGridViewTextBoxColumn.HeaderText = "Загружать";
      this.dOWNLOADDataGridViewTextBoxColumn.IndeterminateValue = "null";
      this.dOWNLOADDataGridViewTextBoxColumn.Name = "dOWNLOADDataGridViewTextBoxColumn";
      this.dOWNLOADDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.dOWNLOADDataGridViewTextBoxColumn.TrueValue = "1";
      this.dOWNLOADDataGridViewTextBoxColumn.Width = 65;
      // 
      // DOWNLOADED
      // 
      this.DOWNLOADED.DataPropertyName = "DOWNLOADED";
      this.DOWNLOADED.HeaderText = "Загружен";
      this.DOWNLOADED.Name = "DOWNLOADED";
      this.DOWNLOADED.ReadOnly = true;
      this.DOWNLOADED.TrueValue = "1";
      this.DOWNLOADED.Width = 60;
      // 
      // frameGS_PLUList
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tableLayoutPanel1);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "frameGS_PLUList";
      this.Size = new System.Drawing.Size(561, 368);
      this.Load += new System.EventHandler(this.frameGS_PLUList_Load);
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel3.ResumeLayout(false);
      this.tableLayoutPanel4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.GS_PLUListDataGridView)).EndInit();
      this.MenuArticles.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tGS_PLUBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).EndInit();
      this.tGS_PLUBindingSource.Sort = "NUM";
      this.ResumeLayout(false);

		}
		#endregion
	}
	#endregion

}
