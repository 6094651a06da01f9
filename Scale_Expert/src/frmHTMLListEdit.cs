/*
 * Runs a modal dialog for editing an ordered list of up to 20 web pages of one group scale, each
 * with a period, a scroll period and a delta. Edit and AddHTMLList create the form, attach the
 * group scale, and let PrepareForm load the grid from a CHTMLList's parallel 20-slot arrays. After
 * the dialog closes with a save, SetHTMLList writes the grid rows back into fresh arrays in grid
 * order. The grid is the only working copy while the dialog is open. The move buttons reorder it
 * by copying cell values and renumbering NUM, and SetCurrentRecordByID then finds the moved row by
 * that number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Scale_Expert.Properties;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
	public partial class frmHTMLListEdit : Form
	{
		/// <summary>
		/// Set by Edit and AddHTMLList right after construction; btAdd needs it to look up the
		/// chosen page and check its path, so the form must not be shown without it.
		/// </summary>
		private CGroupScale GroupScale = null;

		/// <summary>
		/// Set by PrepareForm when a stored page id no longer resolves in the group scale, and read
		/// in frmHTMLListEdit_Shown to warn once the dialog is visible.
		/// </summary>
		private bool containsDeletedRecords;

		/// <summary>
		/// Only btSave_Click sets this to OK, so closing by any other route leaves Cancel. Edit and
		/// AddHTMLList check this field rather than the value ShowDialog returns.
		/// </summary>
		private DialogResult DResult = DialogResult.Cancel;

		public frmHTMLListEdit(int GroupScaleID)
		{
			InitializeComponent();
			// Rebinds the combo box source from the designer's own dataset to the shared reference
			// dataset's page table.
			this.tGSHTMLBindingSource.DataSource = Globals.ScaleReference.DataSet;
			this.tGSHTMLBindingSource.DataMember = Globals.ScaleReference.DataSet.T_GS_HTML.TableName;
			// The filter limits the combo box to pages of this group scale, so btAdd can only pick
			// pages that the lookup by id and group scale can find.
			this.tGSHTMLBindingSource.Filter = "F_GROUPSCALE = " + GroupScaleID.ToString();
		}

		/// <summary>
		/// Selects the row whose NUM equals id. NUM holds the 1-based position, so id 3 selects the
		/// row at index 2; callers pass positions in that 1-based form.
		/// </summary>
		private void SetCurrentRecordByID(int id)
		{
			foreach (DataGridViewRow row in this.HTMLListDataGridView.Rows)
			{
				if (id == (int) row.Cells["NUM"].Value) this.HTMLListDataGridView.CurrentCell = row.Cells["NUM"];
			}
		}

		internal static bool Edit(CHTMLList m)
		{
			frmHTMLListEdit Form = new frmHTMLListEdit(m.f_GroupScale);
			Form.GroupScale = Globals.ScaleReference.GetGroupScaleByID(m.f_GroupScale, true);
			// Fills the grid before ShowDialog, so containsDeletedRecords is already known when
			// the Shown event fires.
			PrepareForm(Form, m);
			if (m.IsScreenSaver == 0) Form.Text = "Редактирование списка веб-страниц"; else Form.Text = "Редактирование заставки";
			Form.ShowDialog();
			if (Form.DResult == DialogResult.OK)
			{
				// Writes the grid straight back into the caller's object; the method returns true
				// only on this path.
				Form.SetHTMLList(m);
				Form.Dispose();
				return true;
			}
			else
			{
				Form.Dispose();
				return false;
			}
		}

		internal static CHTMLList AddHTMLList(int GroupScaleID, bool IsScreenSaver)
		{
			frmHTMLListEdit Form = new frmHTMLListEdit(GroupScaleID);
			Form.GroupScale = Globals.ScaleReference.GetGroupScaleByID(GroupScaleID, true);
			// A new CHTMLList is passed so that PrepareForm has nothing to load and the dialog
			// opens with an empty grid.
			PrepareForm(Form, new CHTMLList());
			if (IsScreenSaver == false) Form.Text = "Добавление нового списка веб-страниц"; else Form.Text = "Добавление новой заставки";
			Form.ShowDialog();
			if (Form.DResult == DialogResult.OK)
			{
				CHTMLList m = new CHTMLList();
				m.f_GroupScale = GroupScaleID;
				// The new list takes its group scale and screen-saver flag from the arguments; the
				// grid supplies only the page slots.
				if (IsScreenSaver) m.IsScreenSaver = 1; else m.IsScreenSaver = 0;
				Form.SetHTMLList(m);
				Form.Dispose();
				return m;
			}
			else
			{
				Form.Dispose();
				return null;
			}
		}

		private bool Check()
		{
			return true;
		}

		/// <summary>
		/// With an empty grid, only f_HTML and FileName are set to null, and Period, ScrollPeriod
		/// and Delta keep whatever they held. Otherwise all five arrays are replaced by new 20-slot
		/// arrays, and row n fills slot n. With three rows, slots 0 to 2 are filled and 3 to 19
		/// stay null.
		/// </summary>
		private void SetHTMLList(CHTMLList m)
		{
			if (this.HTMLListDataGridView.RowCount == 0)
			{
				m.f_HTML = null;
				m.FileName = null;
				return;
			}
			m.Period = new int?[20];
			m.ScrollPeriod = new int?[20];
			m.Delta = new int?[20];
			m.f_HTML = new int?[20];
			m.FileName = new string[20];
			foreach (DataGridViewRow row in this.HTMLListDataGridView.Rows)
			{
				// btAdd stops at 20 rows, and this guard keeps indexing inside the 20-slot arrays
				// in any case.
				if (row.Index < 20)
				{
					m.Period[row.Index] = (int) row.Cells["PERIOD"].Value;
					m.ScrollPeriod[row.Index] = (int) row.Cells["SCROLLPERIOD"].Value;
					m.Delta[row.Index] = (int) row.Cells["DELTA"].Value;
					// The F_HTML cell holds a boxed int, from GSHTML.GS_HTMLID or from boxing a
					// non-null int? in PrepareForm, so this unboxing succeeds.
					m.f_HTML[row.Index] = (int) row.Cells["F_HTML"].Value;
					m.FileName[row.Index] = (string) row.Cells["PATH"].Value.ToString();
				}
			}
		}

		/// <summary>
		/// Loads each non-null f_HTML slot as one grid row, reading Period, ScrollPeriod and Delta
		/// of the same slot through .Value, so those slots must be set wherever f_HTML is. Rows[i]
		/// is the row just added only when filled slots start at 0 and run without gaps, which is
		/// how SetHTMLList writes them.
		/// </summary>
		private static void PrepareForm(frmHTMLListEdit f, CHTMLList m)
		{
			if (m.f_HTML == null) return;
			for (int i = 0; i < 20; i++)
			{
				if (m.f_HTML[i].HasValue)
				{
					CGS_HTML GSHTML = Globals.ScaleReference.GetGS_HTMLByIDAndGroupScale(m.f_HTML[i].Value, m.f_GroupScale);
					// A page id that is no longer found in the group scale is still loaded, shown
					// as [Н/Д] with its stored path, and sets the flag for the warning shown
					// later.
					f.containsDeletedRecords |= (GSHTML == null);
					f.HTMLListDataGridView.Rows.Add();
					f.HTMLListDataGridView.Rows[i].Cells["NUM"].Value = i + 1;
					f.HTMLListDataGridView.Rows[i].Cells["PERIOD"].Value = m.Period[i].Value;
					f.HTMLListDataGridView.Rows[i].Cells["SCROLLPERIOD"].Value = m.ScrollPeriod[i].Value;
					f.HTMLListDataGridView.Rows[i].Cells["DELTA"].Value = m.Delta[i].Value;
					f.HTMLListDataGridView.Rows[i].Cells["NAME"].Value = GSHTML == null ? "[Н/Д]" : GSHTML.Name;
					// When the page's current path differs from the stored file name, the user
					// decides which one the row keeps. Answering No keeps the stored name.
					if (GSHTML != null && GSHTML.Path != m.FileName[i])
					{
						if (MessageBox.Show("Параметр \"Путь\" веб-страницы <" + GSHTML.Name + "> был изменен. Заменить?\r\n" +
							"Старое значение: \"" + m.FileName[i] + "\"\r\n" +
							"Новое значение: \"" + GSHTML.Path + "\""
							, Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
							f.HTMLListDataGridView.Rows[i].Cells["PATH"].Value = GSHTML.Path;
						else
							f.HTMLListDataGridView.Rows[i].Cells["PATH"].Value = m.FileName[i];
					}
					else f.HTMLListDataGridView.Rows[i].Cells["PATH"].Value = m.FileName[i];
					f.HTMLListDataGridView.Rows[i].Cells["F_HTML"].Value = m.f_HTML[i];
				}
			}
		}

		private void btSave_Click(object sender, EventArgs e)
		{
			if (Check())
			{
				this.DResult = DialogResult.OK;
				Close();
			}
		}

		private void btClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btAdd_Click(object sender, EventArgs e)
		{
			// Adding needs a selected page and room below the 20-row limit; otherwise the click
			// does nothing.
			if (this.cmbGS_HTML.SelectedIndex == -1) return;
			if (this.HTMLListDataGridView.RowCount == 20) return;
			CGS_HTML GSHTML = Globals.ScaleReference.GetGS_HTMLByIDAndGroupScale((int) this.cmbGS_HTML.SelectedValue, GroupScale.GroupScaleID);
			// A page whose path the group scale rejects is refused with a message, and no row is
			// added.
			if (!GroupScale.CheckHTMLPath(GSHTML.Path))
			{
				MessageBox.Show("Выбранная веб-страница не может быть добавлена\r\n" +
					"Параметр \"Путь\" задан неверно", Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Blank parameter boxes fall back to the designer defaults of 500, 1 and 1 before
			// conversion.
			if (this.tbPeriod.Text.Trim() == "") this.tbPeriod.Text = "500";
			if (this.tbScrollPeriod.Text.Trim() == "") this.tbScrollPeriod.Text = "1";
			if (this.tbDelta.Text.Trim() == "") this.tbDelta.Text = "1";
			this.HTMLListDataGridView.Rows.Add();
			// Rows.Add has already raised RowCount, so the new last row gets its 1-based position
			// as NUM; with two rows before the click, the new row at index 2 gets NUM 3.
			this.HTMLListDataGridView.Rows[HTMLListDataGridView.RowCount - 1].Cells["NUM"].Value = this.HTMLListDataGridView.RowCount;
			this.HTMLListDataGridView.Rows[HTMLListDataGridView.RowCount - 1].Cells["PERIOD"].Value = Convert.ToInt32(this.tbPeriod.Text);
			this.HTMLListDataGridView.Rows[HTMLListDataGridView.RowCount - 1].Cells["SCROLLPERIOD"].Value = Convert.ToInt32(this.tbScrollPeriod.Text);
			this.HTMLListDataGridView.Rows[HTMLListDataGridView.RowCount - 1].Cells["DELTA"].Value = Convert.ToInt32(this.tbDelta.Text);
			this.HTMLListDataGridView.Rows[HTMLListDataGridView.RowCount - 1].Cells["NAME"].Value = GSHTML.Name;
			this.HTMLListDataGridView.Rows[HTMLListDataGridView.RowCount - 1].Cells["F_HTML"].Value = GSHTML.GS_HTMLID;
			this.HTMLListDataGridView.Rows[HTMLListDataGridView.RowCount - 1].Cells["PATH"].Value = GSHTML.Path;
		}

		private void btDelete_Click(object sender, EventArgs e)
		{
			if (this.HTMLListDataGridView.SelectedRows.Count == 0) return;
			// MultiSelect is off, so at most one row is selected; the remaining rows are
			// renumbered so that NUM keeps matching position.
			this.HTMLListDataGridView.Rows.Remove(this.HTMLListDataGridView.SelectedRows[0]);
			foreach (DataGridViewRow row in this.HTMLListDataGridView.Rows)
				row.Cells["NUM"].Value = row.Index + 1;
		}

		private void btUp_Click(object sender, EventArgs e)
		{
			if (this.HTMLListDataGridView.SelectedRows.Count == 0) return;
			int idx = this.HTMLListDataGridView.SelectedRows[0].Index;
			if (idx > 0)
			{
				// Inserting at idx-1 shifts the selected row to idx+1, its values are copied into
				// the inserted row, and that old copy is removed. With A,B,C and C selected (idx
				// 2), the rows become A,C,B,C and then A,C,B, and NUM 2 reselects C.
				this.HTMLListDataGridView.Rows.InsertCopy(idx, idx - 1);
				this.HTMLListDataGridView.Rows[idx - 1].Cells["PERIOD"].Value = this.HTMLListDataGridView.Rows[idx + 1].Cells["PERIOD"].Value;
				this.HTMLListDataGridView.Rows[idx - 1].Cells["SCROLLPERIOD"].Value = this.HTMLListDataGridView.Rows[idx + 1].Cells["SCROLLPERIOD"].Value;
				this.HTMLListDataGridView.Rows[idx - 1].Cells["DELTA"].Value = this.HTMLListDataGridView.Rows[idx + 1].Cells["DELTA"].Value;
				this.HTMLListDataGridView.Rows[idx - 1].Cells["NAME"].Value = this.HTMLListDataGridView.Rows[idx + 1].Cells["NAME"].Value;
				this.HTMLListDataGridView.Rows[idx - 1].Cells["PATH"].Value = this.HTMLListDataGridView.Rows[idx + 1].Cells["PATH"].Value;
				this.HTMLListDataGridView.Rows[idx - 1].Cells["F_HTML"].Value = this.HTMLListDataGridView.Rows[idx + 1].Cells["F_HTML"].Value;
				this.HTMLListDataGridView.Rows.RemoveAt(idx + 1);
				foreach (DataGridViewRow row in this.HTMLListDataGridView.Rows)
					row.Cells["NUM"].Value = row.Index + 1;
				SetCurrentRecordByID(idx);
			}
		}

		private void btDown_Click(object sender, EventArgs e)
		{
			if (this.HTMLListDataGridView.SelectedRows.Count == 0) return;
			// idx points at the row below the selection, and that row is lifted above it by the
			// same insert, copy and remove steps as in btUp_Click. With A,B,C and A selected, the
			// rows become B,A,C, and NUM idx+1, that is 2, reselects A.
			int idx = this.HTMLListDataGridView.SelectedRows[0].Index + 1;
			if (idx < this.HTMLListDataGridView.RowCount)
			{
				this.HTMLListDataGridView.Rows.InsertCopy(idx, idx - 1);
				this.HTMLListDataGridView.Rows[idx - 1].Cells["PERIOD"].Value = this.HTMLListDataGridView.Rows[idx + 1].Cells["PERIOD"].Value;
				this.HTMLListDataGridView.Rows[idx - 1].Cells["SCROLLPERIOD"].Value = this.HTMLListDataGridView.Rows[idx + 1].Cells["SCROLLPERIOD"].Value;
				this.HTMLListDataGridView.Rows[idx - 1].Cells["DELTA"].Value = this.HTMLListDataGridView.Rows[idx + 1].Cells["DELTA"].Value;
				this.HTMLListDataGridView.Rows[idx - 1].Cells["NAME"].Value = this.HTMLListDataGridView.Rows[idx + 1].Cells["NAME"].Value;
				this.HTMLListDataGridView.Rows[idx - 1].Cells["PATH"].Value = this.HTMLListDataGridView.Rows[idx + 1].Cells["PATH"].Value;
				this.HTMLListDataGridView.Rows[idx - 1].Cells["F_HTML"].Value = this.HTMLListDataGridView.Rows[idx + 1].Cells["F_HTML"].Value;
				this.HTMLListDataGridView.Rows.RemoveAt(idx + 1);
				foreach (DataGridViewRow row in this.HTMLListDataGridView.Rows)
					row.Cells["NUM"].Value = row.Index + 1;
				SetCurrentRecordByID(idx + 1);
			}
		}

		private void btFirst_Click(object sender, EventArgs e)
		{
			if (this.HTMLListDataGridView.SelectedRows.Count == 0) return;
			int idx = this.HTMLListDataGridView.SelectedRows[0].Index;
			if (idx > 0)
			{
				// The selected row is copied into a new row 0, which shifts the original to idx+1
				// for removal. With A,B,C and C selected, the rows become C,A,B,C and then C,A,B,
				// and NUM 1 reselects it.
				this.HTMLListDataGridView.Rows.InsertCopy(idx, 0);
				this.HTMLListDataGridView.Rows[0].Cells["PERIOD"].Value = this.HTMLListDataGridView.Rows[idx + 1].Cells["PERIOD"].Value;
				this.HTMLListDataGridView.Rows[0].Cells["SCROLLPERIOD"].Value = this.HTMLListDataGridView.Rows[idx + 1].Cells["SCROLLPERIOD"].Value;
				this.HTMLListDataGridView.Rows[0].Cells["DELTA"].Value = this.HTMLListDataGridView.Rows[idx + 1].Cells["DELTA"].Value;
				this.HTMLListDataGridView.Rows[0].Cells["NAME"].Value = this.HTMLListDataGridView.Rows[idx + 1].Cells["NAME"].Value;
				this.HTMLListDataGridView.Rows[0].Cells["PATH"].Value = this.HTMLListDataGridView.Rows[idx + 1].Cells["PATH"].Value;
				this.HTMLListDataGridView.Rows[0].Cells["F_HTML"].Value = this.HTMLListDataGridView.Rows[idx + 1].Cells["F_HTML"].Value;
				this.HTMLListDataGridView.Rows.RemoveAt(idx + 1);
				foreach (DataGridViewRow row in this.HTMLListDataGridView.Rows)
					row.Cells["NUM"].Value = row.Index + 1;
				SetCurrentRecordByID(1);
			}
		}

		private void btLast_Click(object sender, EventArgs e)
		{
			if (this.HTMLListDataGridView.SelectedRows.Count == 0) return;
			int idx = this.HTMLListDataGridView.SelectedRows[0].Index;
			// A row already last is left alone. Otherwise a copy is appended, given the selected
			// row's values, and the original at idx is removed, so the moved row's NUM equals
			// RowCount.
			if (idx < this.HTMLListDataGridView.RowCount - 1)
			{
				this.HTMLListDataGridView.Rows.AddCopy(idx);
				this.HTMLListDataGridView.Rows[HTMLListDataGridView.RowCount - 1].Cells["PERIOD"].Value = this.HTMLListDataGridView.Rows[idx].Cells["PERIOD"].Value;
				this.HTMLListDataGridView.Rows[HTMLListDataGridView.RowCount - 1].Cells["SCROLLPERIOD"].Value = this.HTMLListDataGridView.Rows[idx].Cells["SCROLLPERIOD"].Value;
				this.HTMLListDataGridView.Rows[HTMLListDataGridView.RowCount - 1].Cells["DELTA"].Value = this.HTMLListDataGridView.Rows[idx].Cells["DELTA"].Value;
				this.HTMLListDataGridView.Rows[HTMLListDataGridView.RowCount - 1].Cells["NAME"].Value = this.HTMLListDataGridView.Rows[idx].Cells["NAME"].Value;
				this.HTMLListDataGridView.Rows[HTMLListDataGridView.RowCount - 1].Cells["PATH"].Value = this.HTMLListDataGridView.Rows[idx].Cells["PATH"].Value;
				this.HTMLListDataGridView.Rows[HTMLListDataGridView.RowCount - 1].Cells["F_HTML"].Value = this.HTMLListDataGridView.Rows[idx].Cells["F_HTML"].Value;
				this.HTMLListDataGridView.Rows.RemoveAt(idx);
				foreach (DataGridViewRow row in this.HTMLListDataGridView.Rows)
					row.Cells["NUM"].Value = row.Index + 1;
				SetCurrentRecordByID(this.HTMLListDataGridView.RowCount);
			}
		}

		/// <summary>
		/// Shared by all three parameter boxes. Digit keys from the main row and the numpad, Back
		/// and Delete pass through, and every other key is suppressed; together with MaxLength 4
		/// this keeps entries to at most four digits.
		/// </summary>
		private void tbEAN_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyValue == (int) Keys.D0 | e.KeyValue == (int) Keys.D1 | e.KeyValue == (int) Keys.D2 | e.KeyValue == (int) Keys.D3 | e.KeyValue == (int) Keys.D4 |
				e.KeyValue == (int) Keys.D5 | e.KeyValue == (int) Keys.D6 | e.KeyValue == (int) Keys.D7 | e.KeyValue == (int) Keys.D8 | e.KeyValue == (int) Keys.D9 |
				e.KeyValue == 58 | e.KeyValue == 59 | e.KeyValue == (int) Keys.NumPad0 | e.KeyValue == (int) Keys.NumPad1 | e.KeyValue == (int) Keys.NumPad2 | e.KeyValue == (int) Keys.NumPad3 |
				e.KeyValue == (int) Keys.NumPad4 | e.KeyValue == (int) Keys.NumPad5 | e.KeyValue == (int) Keys.NumPad6 | e.KeyValue == (int) Keys.NumPad7 | e.KeyValue == (int) Keys.NumPad8 |
				e.KeyValue == (int) Keys.NumPad9 | e.KeyData == Keys.Back | e.KeyData == Keys.Delete)
				e.SuppressKeyPress = false;
			else
				e.SuppressKeyPress = true;
			// Any key pressed with Shift held is suppressed, so a Shift plus main-row digit
			// combination does not type its symbol.
			if (e.Shift) e.SuppressKeyPress = true;
		}

		private void frmHTMLListEdit_Shown(object sender, EventArgs e)
		{
			// Runs after the dialog is visible, so the warning appears over the loaded grid whose
			// [Н/Д] rows it refers to.
			if (containsDeletedRecords)
				MessageBox.Show("Список содержит ссылки на веб-страницы [Н/Д], отсутствующие в группе весов\r\n" +
					"Рекомендуется удалить их", Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}
}
