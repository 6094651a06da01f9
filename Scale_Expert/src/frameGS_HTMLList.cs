/*
 * A user control that lists the web pages linked to one group scale, taken from the shared
 * T_GS_HTML table, and lets the user add, delete and mark them for download. The constructor
 * points the grid's binding source at the shared data set and filters it to the group scale, so
 * every handler then works on the rows the grid shows. Adding and deleting go through
 * Globals.ScaleReference and then call UpdateHTML. Download flags are edited in the grid and
 * written back only when Apply is pressed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.VisualBasic.Devices;
using Scale_Expert.Properties;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
  public class frameGS_HTMLList : UserControl
  {
    #region Поля
    /// <summary>
    /// Parsed from the constructor's string and used for every lookup, insert and delete keyed by
    /// group scale.
    /// </summary>
    private int GroupScaleID;
    /// <summary>
    /// Filled from frmHTMLList.HTMLList after the picker dialog closes.
    /// </summary>
    private Collection<CHTML> HTMLList;
    /// <summary>
    /// Row whose next cell edit must be cancelled; -1 means none. Set by the multi-row toggle in
    /// CellMouseDown and consumed once in CellBeginEdit.
    /// </summary>
    private int RowToCancelCheck = -1;

    private IContainer components;
    private TableLayoutPanel tableLayoutPanel2;
    private Button btAdd;
    private Button btDelete;
    private TableLayoutPanel tableLayoutPanel1;
    private TableLayoutPanel tableLayoutPanel3;
    private ScaleDataSet scaleDataSet;
    private BindingSource tGSHTMLBindingSource;
    private TableLayoutPanel tableLayoutPanel4;
    private Button btSaveAll;
    private DataGridView GS_HTMLListDataGridView;
    private DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn nAMEDataGridViewTextBoxColumn;
    private DataGridViewCheckBoxColumn dOWNLOADDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn fHTMLDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn fGROUPSCALEDataGridViewTextBoxColumn;
    #endregion

    #region Конструкторы
    public frameGS_HTMLList(string GroupScaleID)
    {
      InitializeComponent();

      // Replaces the designer's local data set; DataMember stays "T_GS_HTML", so the filter below
      // applies to the shared table.
      this.tGSHTMLBindingSource.DataSource = Globals.ScaleReference.DataSet;
      this.tGSHTMLBindingSource.Filter = "F_GROUPSCALE = " + GroupScaleID;
      // Convert.ToInt32 throws FormatException if the string is not numeric, after the filter has
      // already been set.
      this.GroupScaleID = Convert.ToInt32(GroupScaleID);
    }
    #endregion

    #region Методы
    // Текущей назначается запись по определенному ID
    private void SetCurrentRecordByID(int id)
    {
      // The loop does not stop at a match, so if several rows share the ID the last one becomes
      // current.
      foreach (DataGridViewRow row in this.GS_HTMLListDataGridView.Rows)
      {
        if (id == (int)row.Cells["nUMDataGridViewTextBoxColumn"].Value)
          this.GS_HTMLListDataGridView.CurrentCell = row.Cells["nAMEDataGridViewTextBoxColumn"];
      }
    }
    #endregion

    #region Обработчики событий
    private void btAdd_Click(object sender, EventArgs e)
    {
      CGroupScale groupScale = Globals.ScaleReference.GetGroupScaleByID(this.GroupScaleID, true);
      // Collects the F_HTML IDs already linked to this group scale and passes them to the picker
      // dialog.
      var htmlList = new Collection<int>();
      foreach (ScaleDataSet.T_GS_HTMLRow row in Globals.ScaleReference.DataSet.T_GS_HTML.Rows)
      {
        if (row.F_GROUPSCALE == this.GroupScaleID)
          htmlList.Add(row.F_HTML);
      }
      var formHTMLList = new frmHTMLList(htmlList);
      formHTMLList.ShowDialog();

      // Read after the dialog closes, whatever button closed it.
      HTMLList = frmHTMLList.HTMLList;
      string html = "";
      foreach (var i in HTMLList)
      {
        // Pages whose path fails CheckHTMLPath are not inserted; their IDs are joined, so failures
        // 3 and 7 give "3, 7, ", which TrimEnd turns into "3, 7".
        if (groupScale.CheckHTMLPath(i.Path) == false)
          html = html + i.HTMLID.ToString() + ", ";
        else
          Globals.ScaleReference.InsertGS_HTML(new CGS_HTML(i, this.GroupScaleID));
      }

      if (html != "")
        MessageBox.Show("Следующие веб-страницы не могут быть добавлены:\r\n" + html.TrimEnd(',', ' ') +
          "\r\nПараметр \"Путь\" задан неверно", Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);

      Globals.ScaleReference.UpdateHTML();
      formHTMLList.Dispose();

      // Delete is only enabled while the grid has rows; Load and btDelete_Click apply the same
      // rule.
      if (this.GS_HTMLListDataGridView.RowCount == 0)
        this.btDelete.Enabled = false;
      else
        this.btDelete.Enabled = true;
    }

    private void btDelete_Click(object sender, System.EventArgs e)
    {
      // Вывод подтверждения на удаление записи
      if (MessageBox.Show("Удалить запись?", Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
      {
        // Если в таблице есть записи
        if (this.GS_HTMLListDataGridView.Rows.Count != 0)
        {
          // Column 0 is NUM. The record is found by NUM together with this group scale.
          CGS_HTML gS_HTML = Globals.ScaleReference.GetGS_HTMLByIDAndGroupScale((int)this.GS_HTMLListDataGridView.SelectedRows[0].Cells[0].Value, this.GroupScaleID);
          // Taken before the delete, because the row leaves the grid once the record is removed.
          int currentIndex = this.GS_HTMLListDataGridView.SelectedRows[0].Index;
          Globals.ScaleReference.DeleteGS_HTML(gS_HTML);
          Globals.ScaleReference.UpdateHTML();
          if (this.GS_HTMLListDataGridView.CurrentCell != null)
          {
            // When the last row was deleted, the old index equals the new RowCount. With 5 rows,
            // deleting index 4 leaves RowCount 4, so row 3 is selected.
            if (currentIndex == this.GS_HTMLListDataGridView.RowCount)
              this.GS_HTMLListDataGridView.CurrentCell = this.GS_HTMLListDataGridView.Rows[currentIndex - 1].Cells["nAMEDataGridViewTextBoxColumn"];
            else
              this.GS_HTMLListDataGridView.CurrentCell = this.GS_HTMLListDataGridView.Rows[currentIndex].Cells["nAMEDataGridViewTextBoxColumn"];
          }
        }
      }

      if (this.GS_HTMLListDataGridView.RowCount == 0)
        this.btDelete.Enabled = false;
      else
        this.btDelete.Enabled = true;
    }

    // Событие возникает при загрузке формы
    private void frameGS_HTMLList_Load(object sender, EventArgs e)
    {
      if (this.GS_HTMLListDataGridView.RowCount == 0)
        this.btDelete.Enabled = false;
      else
        this.btDelete.Enabled = true;
    }

    // Обработчик события RowEnter
    // Возникает при входе в строку 
    // Считывается текущая запись
    private void GS_HTMLListDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
      CGS_HTML gS_HTML = Globals.ScaleReference.GetGS_HTMLByIDAndGroupScale((int)this.GS_HTMLListDataGridView[0, e.RowIndex].Value, this.GroupScaleID);
    }
    #endregion

    private void GS_HTMLListDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
      // The Visual Basic Keyboard object reports whether Shift or Ctrl is currently held down.
      var scKeyboard = new Keyboard();
      // Клик правой кнопкой мыши по записи
      if (e.Button == MouseButtons.Right && this.GS_HTMLListDataGridView.SelectedRows.Count == 1 && e.RowIndex != -1 && !scKeyboard.ShiftKeyDown && !scKeyboard.CtrlKeyDown)
      {
        // A plain right-click on a single selection moves the current cell to the clicked row.
        this.GS_HTMLListDataGridView.CurrentCell = this.GS_HTMLListDataGridView.Rows[e.RowIndex].Cells[0];
      }

      // Щелчок левой кнопкой мыши по ячейке с признаком загрузки
      if (e.Button == MouseButtons.Left && 25 <= e.X && e.X <= 37 && 4 <= e.Y && e.Y <= 16 && e.RowIndex >= 0 && e.ColumnIndex == 2)
      {
        btSaveAll.Enabled = true;
      }

      // Щелчок левой кнопкой мыши по ячейке с признаком загрузки при выбранных нескольких записях
      if (e.Button == MouseButtons.Left
        && this.GS_HTMLListDataGridView.SelectedRows.Count > 1
        && 25 <= e.X && e.X <= 37 && 4 <= e.Y && e.Y <= 16 && e.RowIndex >= 0 && e.ColumnIndex == 2)
      {
        int checkedState;

        // An empty value (DBNull) or 0 gives 1, and any other value gives 0. The clicked row's
        // state is inverted and applied to every selected row.
        if (this.GS_HTMLListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "")
          checkedState = 1;
        else if ((int)this.GS_HTMLListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == 0)
          checkedState = 1;
        else
          checkedState = 0;

        // Without this, the grid's own toggle on the clicked row would flip it back after the loop
        // has set it.
        this.RowToCancelCheck = e.RowIndex;
        foreach (DataGridViewRow row in this.GS_HTMLListDataGridView.SelectedRows)
        {
          row.Cells["dOWNLOADDataGridViewTextBoxColumn"].Value = checkedState;
        }
      }
    }

    private void btSaveAll_Click(object sender, EventArgs e)
    {
      // Writes the record behind every visible row back, whether or not it was changed, then
      // refreshes once.
      foreach (DataGridViewRow row in this.GS_HTMLListDataGridView.Rows)
      {
        CGS_HTML gS_HTML = Globals.ScaleReference.GetGS_HTMLByIDAndGroupScale((int)row.Cells[0].Value, this.GroupScaleID);
        Globals.ScaleReference.UpdateGS_HTML(gS_HTML);
      }
      Globals.ScaleReference.UpdateHTML();
      btSaveAll.Enabled = false;
    }

    private void GS_HTMLListDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
      // Cancels a single edit on the row marked in CellMouseDown, then clears the mark so later
      // edits on that row go through.
      if (e.RowIndex == RowToCancelCheck)
      {
        e.Cancel = true;
        RowToCancelCheck = -1;
      }
    }

    #region Код конструктора компонентов
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The DOWNLOAD column is built as a DataGridViewIntCheckBoxColumn. Sort "NUM" is set after
    /// EndInit, so the rows are ordered by NUM.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this.tableLayoutPanel2 = new TableLayoutPanel();
      this.btDelete = new Button();
      this.btAdd = new Button();
      this.tableLayoutPanel1 = new TableLayoutPanel();
      this.tableLayoutPanel3 = new TableLayoutPanel();
      this.tableLayoutPanel4 = new TableLayoutPanel();
      this.btSaveAll = new Button();
      this.GS_HTMLListDataGridView = new DataGridView();
      this.tGSHTMLBindingSource = new BindingSource(this.components);
      this.scaleDataSet = new ScaleDataSet();
      this.nUMDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.nAMEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.dOWNLOADDataGridViewTextBoxColumn = new DataGridViewIntCheckBoxColumn();
      this.fHTMLDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.fGROUPSCALEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.tableLayoutPanel2.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.tableLayoutPanel3.SuspendLayout();
      this.tableLayoutPanel4.SuspendLayout();
      ((ISupportInitialize)this.GS_HTMLListDataGridView).BeginInit();
      ((ISupportInitialize)this.tGSHTMLBindingSource).BeginInit();
      ((ISupportInitialize)this.scaleDataSet).BeginInit();
      this.SuspendLayout();
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.ColumnCount = 3;
      this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
      this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
      this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
      this.tableLayoutPanel2.Controls.Add(this.btDelete, 2, 0);
      this.tableLayoutPanel2.Controls.Add(this.btAdd, 0, 0);
      this.tableLayoutPanel2.Dock = DockStyle.Fill;
      this.tableLayoutPanel2.Location = new Point(0, 335);
      this.tableLayoutPanel2.Margin = new Padding(0);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 1;
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel2.Size = new Size(561, 33);
      this.tableLayoutPanel2.TabIndex = 0;
      // 
      // btDelete
      // 
      this.btDelete.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
      this.btDelete.Location = new Point(421, 3);
      this.btDelete.Name = "btDelete";
      this.btDelete.Size = new Size(92, 27);
      this.btDelete.TabIndex = 0;
      this.btDelete.Text = "Удалить";
      this.btDelete.UseVisualStyleBackColor = true;
      this.btDelete.Click += new EventHandler(this.btDelete_Click);
      // 
      // btAdd
      // 
      this.btAdd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
      this.btAdd.Location = new Point(47, 3);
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
      this.tableLayoutPanel1.Size = new Size(561, 368);
      this.tableLayoutPanel1.TabIndex = 1;
      // 
      // tableLayoutPanel3
      // 
      this.tableLayoutPanel3.ColumnCount = 2;
      this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
      this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 0);
      this.tableLayoutPanel3.Dock = DockStyle.Fill;
      this.tableLayoutPanel3.Location = new Point(0, 0);
      this.tableLayoutPanel3.Margin = new Padding(0);
      this.tableLayoutPanel3.Name = "tableLayoutPanel3";
      this.tableLayoutPanel3.RowCount = 1;
      this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel3.Size = new Size(561, 335);
      this.tableLayoutPanel3.TabIndex = 1;
      // 
      // tableLayoutPanel4
      // 
      this.tableLayoutPanel4.ColumnCount = 1;
      this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel4.Controls.Add(this.btSaveAll, 0, 1);
      this.tableLayoutPanel4.Controls.Add(this.GS_HTMLListDataGridView, 0, 0);
      this.tableLayoutPanel4.Dock = DockStyle.Fill;
      this.tableLayoutPanel4.Location = new Point(0, 0);
      this.tableLayoutPanel4.Margin = new Padding(0);
      this.tableLayoutPanel4.Name = "tableLayoutPanel4";
      this.tableLayoutPanel4.RowCount = 2;
      this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
      this.tableLayoutPanel4.Size = new Size(311, 335);
      this.tableLayoutPanel4.TabIndex = 12;
      // 
      // btSaveAll
      // 
      this.btSaveAll.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
      this.btSaveAll.Enabled = false;
      this.btSaveAll.Image = Resources.Symbol_Check1;
      this.btSaveAll.ImageAlign = ContentAlignment.MiddleLeft;
      this.btSaveAll.Location = new Point(219, 306);
      this.btSaveAll.Margin = new Padding(2);
      this.btSaveAll.Name = "btSaveAll";
      this.btSaveAll.Size = new Size(90, 27);
      this.btSaveAll.TabIndex = 2;
      this.btSaveAll.Text = "Применить";
      this.btSaveAll.TextAlign = ContentAlignment.MiddleRight;
      this.btSaveAll.UseVisualStyleBackColor = true;
      this.btSaveAll.Click += new EventHandler(this.btSaveAll_Click);
      // 
      // GS_HTMLListDataGridView
      // 
      this.GS_HTMLListDataGridView.AllowUserToAddRows = false;
      this.GS_HTMLListDataGridView.AllowUserToDeleteRows = false;
      this.GS_HTMLListDataGridView.AllowUserToResizeColumns = false;
      this.GS_HTMLListDataGridView.AllowUserToResizeRows = false;
      this.GS_HTMLListDataGridView.AutoGenerateColumns = false;
      this.GS_HTMLListDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.GS_HTMLListDataGridView.Columns.AddRange(new DataGridViewColumn[] {
        this.nUMDataGridViewTextBoxColumn,
        this.nAMEDataGridViewTextBoxColumn,
        this.dOWNLOADDataGridViewTextBoxColumn,
        this.fHTMLDataGridViewTextBoxColumn,
        this.fGROUPSCALEDataGridViewTextBoxColumn});
      this.GS_HTMLListDataGridView.DataSource = this.tGSHTMLBindingSource;
      this.GS_HTMLListDataGridView.Dock = DockStyle.Fill;
      this.GS_HTMLListDataGridView.Location = new Point(2, 2);
      this.GS_HTMLListDataGridView.Margin = new Padding(2);
      this.GS_HTMLListDataGridView.Name = "GS_HTMLListDataGridView";
      this.GS_HTMLListDataGridView.RowHeadersVisible = false;
      this.GS_HTMLListDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.GS_HTMLListDataGridView.Size = new Size(307, 300);
      this.GS_HTMLListDataGridView.TabIndex = 1;
      this.GS_HTMLListDataGridView.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.GS_HTMLListDataGridView_CellBeginEdit);
      this.GS_HTMLListDataGridView.RowEnter += new DataGridViewCellEventHandler(this.GS_HTMLListDataGridView_RowEnter);
      this.GS_HTMLListDataGridView.CellMouseDown += new DataGridViewCellMouseEventHandler(this.GS_HTMLListDataGridView_CellMouseDown);
      // 
      // tGSHTMLBindingSource
      // 
      this.tGSHTMLBindingSource.DataMember = "T_GS_HTML";
      this.tGSHTMLBindingSource.DataSource = this.scaleDataSet;
      // 
      // scaleDataSet
      // 
      this.scaleDataSet.DataSetName = "ScaleDataSet";
      this.scaleDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
      // 
      // nUMDataGridViewTextBoxColumn
      // 
      this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
      this.nUMDataGridViewTextBoxColumn.HeaderText = "№";
      this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
      this.nUMDataGridViewTextBoxColumn.ReadOnly = true;
      this.nUMDataGridViewTextBoxColumn.Width = 50;
      // 
      // nAMEDataGridViewTextBoxColumn
      // 
      this.nAMEDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.nAMEDataGridViewTextBoxColumn.DataPropertyName = "NAME";
      this.nAMEDataGridViewTextBoxColumn.HeaderText = "Веб-страницы";
      this.nAMEDataGridViewTextBoxColumn.Name = "nAMEDataGridViewTextBoxColumn";
      this.nAMEDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // dOWNLOADDataGridViewTextBoxColumn
      // 
      this.dOWNLOADDataGridViewTextBoxColumn.DataPropertyName = "DOWNLOAD";
      this.dOWNLOADDataGridViewTextBoxColumn.HeaderText = "Загружать";
      this.dOWNLOADDataGridViewTextBoxColumn.Name = "dOWNLOADDataGridViewTextBoxColumn";
      this.dOWNLOADDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
      this.dOWNLOADDataGridViewTextBoxColumn.Width = 65;
      // 
      // fHTMLDataGridViewTextBoxColumn
      // 
      this.fHTMLDataGridViewTextBoxColumn.DataPropertyName = "F_HTML";
      this.fHTMLDataGridViewTextBoxColumn.HeaderText = "F_HTML";
      this.fHTMLDataGridViewTextBoxColumn.Name = "fHTMLDataGridViewTextBoxColumn";
      this.fHTMLDataGridViewTextBoxColumn.Visible = false;
      // 
      // fGROUPSCALEDataGridViewTextBoxColumn
      // 
      this.fGROUPSCALEDataGridViewTextBoxColumn.DataPropertyName = "F_GROUPSCALE";
      this.fGROUPSCALEDataGridViewTextBoxColumn.HeaderText = "F_GROUPSCALE";
      this.fGROUPSCALEDataGridViewTextBoxColumn.Name = "fGROUPSCALEDataGridViewTextBoxColumn";
      this.fGROUPSCALEDataGridViewTextBoxColumn.Visible = false;
      // 
      // frameGS_HTMLList
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.tableLayoutPanel1);
      this.Margin = new Padding(0);
      this.Name = "frameGS_HTMLList";
      this.Size = new Size(561, 368);
      this.Load += new EventHandler(this.frameGS_HTMLList_Load);
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel3.ResumeLayout(false);
      this.tableLayoutPanel4.ResumeLayout(false);
      ((ISupportInitialize)this.GS_HTMLListDataGridView).EndInit();
      ((ISupportInitialize)this.tGSHTMLBindingSource).EndInit();
      ((ISupportInitialize)this.scaleDataSet).EndInit();
      this.tGSHTMLBindingSource.Sort = "NUM";
      this.ResumeLayout(false);
    }
    #endregion
  }
}
