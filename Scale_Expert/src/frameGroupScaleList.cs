/*
 * Lists group scales from the shared ScaleReference data set in a read-only grid, filtered to the
 * current user's group scales, and shows the entered row in a property grid. Both constructors
 * bind the grid to the shared data set, then set button visibility by role and apply the filter;
 * Load sets button states and can preselect a given ID. Add and Edit save the group scale and its
 * rules, make sure department 1 exists for it, create groups for each entry in GroupPLUList, and
 * link every PLU of those groups. Both then refresh the tree of a parent frmMain.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;
using GroupScaleEntities = ScaleExpertCommon.BusinessEntities.GroupScaleEntities;

namespace Scale_Expert
{
	public partial class frameGroupScaleList : UserControl
	{
		/// <summary>
		/// Shared reference taken from Globals; every read and write in this control goes through
		/// it and its DataSet.
		/// </summary>
		private CScaleReference ScaleReference;
		/// <summary>
		/// Returns the NUM of the selected row only when exactly one row is selected, and 0 when
		/// none or several are.
		/// </summary>
		public int SelectedGroupScaleID
		{
			get
			{
				if (GroupScaleListDataGridView.SelectedRows.Count == 1) {
					return (int)GroupScaleListDataGridView.SelectedRows[0].Cells["nUMDataGridViewTextBoxColumn"].Value;
				} else {
					return 0;
				}
			}
		}

		public frameGroupScaleList()
		{
			InitializeComponent();
			ScaleReference = Globals.ScaleReference;

			// Replaces the data set made by InitializeComponent with the shared one, so it must
			// run after InitializeComponent.
			tGROUPSCALEBindingSource.DataSource = ScaleReference.DataSet;
			initPermission();
		}

		/// <summary>
		/// ID to select on Load; it stays 0, meaning no preselection, when the parameterless
		/// constructor is used.
		/// </summary>
		private int GroupScaleID;

		public frameGroupScaleList(int GroupScaleID)
		{
			InitializeComponent();

			ScaleReference = Globals.ScaleReference;

			tGROUPSCALEBindingSource.DataSource = ScaleReference.DataSet;

			this.GroupScaleID = GroupScaleID;

			initPermission();
		}

		private void initPermission()
		{
			// A missing permission hides the button; Enabled is toggled separately by Load, Add
			// and Delete.
			btAdd.Visible = Globals.User.UserRole.HasPermission(UserPermissionFlags.CanAddGroupScale);
			btDelete.Visible = Globals.User.UserRole.HasPermission(UserPermissionFlags.CanDeleteGroupScale);
			btEdit.Visible = Globals.User.UserRole.HasPermission(UserPermissionFlags.CanEditGroupScale);

			setFilter();
		}

		/// <summary>
		/// Joins the user's IDs with " OR " and trims the trailing four characters. For IDs {3, 7}
		/// the loop builds "NUM = 3 OR NUM = 7 OR ", which becomes "NUM = 3 OR NUM = 7". An empty
		/// list gives an empty filter, which shows all rows.
		/// </summary>
		private void setFilter()
		{
			string filter = string.Empty;

			foreach (int? id in Globals.User.GroupScalesList) {
				filter += string.Format("NUM = {0} OR ", id);
			}

			tGROUPSCALEBindingSource.Filter = filter == string.Empty ? filter : filter.Substring(0, filter.Length - 4);
		}

		/// <summary>
		/// Public way for other code to rebuild the filter after the user's group scale list
		/// changes.
		/// </summary>
		public void ResetFilter()
		{
			setFilter();
		}

		private void GroupScaleListDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Column 0 is NUM; the property grid gets a fresh view object for that ID each time a
			// row is entered.
			GroupScaleListPropertyGrid.SelectedObject = new CGroupScaleView(ScaleReference, (int)GroupScaleListDataGridView[0, e.RowIndex].Value);
		}

		/// <summary>
		/// Making the NAME cell current moves the full-row selection to the row whose NUM matches;
		/// with no match, the selection stays as it was.
		/// </summary>
		private void SetCurrentRecordByID(int id)
		{
			foreach (DataGridViewRow row in GroupScaleListDataGridView.Rows) {
				if (id == (int)row.Cells["nUMDataGridViewTextBoxColumn"].Value) {
					GroupScaleListDataGridView.CurrentCell = row.Cells["nAMEDataGridViewTextBoxColumn"];
				}
			}
		}

		private void btEdit_Click(object sender, EventArgs e)
		{
			if (GroupScaleListDataGridView.Rows.Count != 0) {
				CGroupScale groupScale = ScaleReference.GetGroupScaleByID((int)GroupScaleListDataGridView.SelectedRows[0].Cells[0].Value, false);
				// The ID is kept because the dialog can change it, and the stored row must still
				// be found by its old key.
				int oldId = groupScale.GroupScaleID;
				if (frmGroupScaleEdit.Edit(groupScale)) {
					ScaleReference.UpdateGroupScale(groupScale, oldId);

					// When the ID is unchanged, saving the group scale is enough; otherwise Update
					// is called with the user's ID.
					if (groupScale.GroupScaleID == oldId) {
						ScaleReference.UpdateGroupScale();
					} else {
						ScaleReference.Update(Globals.User.UserID);
					}

					ScaleReference.UpdateGroupScaleRules(groupScale);
					ScaleReference.UpdateGroupScale();

					// Department 1 with the fixed name is created only when this group scale does
					// not yet have one.
					if (ScaleReference.GetDepartByIDAndGroupScale(1, groupScale.GroupScaleID) == null) {
						CDepart depart = new CDepart();
						depart.DepartID = 1;
						depart.f_GroupScale = groupScale.GroupScaleID;
						depart.Name = "ОСНОВНОЙ";
						ScaleReference.InsertDepartWithID(depart);
					}

					// Groups whose ID is no longer in GroupPLUList are deleted.
					foreach (CGroup group in groupScale.GroupList) {
						if (!groupScale.GroupPLUList.Contains(group.GroupID)) {
							ScaleReference.DeleteGroup(group);
						}
					}

					// Only missing groups are created. Names longer than 17 characters keep their
					// first 17, so a 20-character name loses its last 3. IDs above 997 are skipped
					// with a message.
					foreach (int groupPLUID in groupScale.GroupPLUList) {
						if (ScaleReference.GetGroupByIDAndGroupScale(groupPLUID, groupScale.GroupScaleID) == null) {
							CGroup newGroup = new CGroup();
							newGroup.f_Depart = 1;
							newGroup.f_GroupScale = groupScale.GroupScaleID;
							newGroup.GroupID = groupPLUID;
							// Присваиваем номеру сегмента его описание 
							newGroup.Name = ScaleReference.DataSet.T_GROUPPLU.FindByNUM(groupPLUID).NAME;
							// Обрезаем символы после 17го
							if (newGroup.Name.Length > 17) {
								newGroup.Name = newGroup.Name.Remove(17);
							}

							if (groupPLUID > 997) {
								MessageBox.Show(
									"Номер сегмента > 997\nСегмент пропущен",
									Properties.Resources.ApplicationName,
									MessageBoxButtons.OK,
									MessageBoxIcon.Error
								);
							} else {
								ScaleReference.InsertGroupWithID(newGroup);
							}
						}
					}
					// Groups are saved before the PLU links are built.
					ScaleReference.UpdateGroup();

					ScaleReference.UpdateGS_PLU(Globals.User.UserID);

					foreach (ScaleDataSet.T_PLURow PLURow in ScaleReference.DataSet.T_PLU.Rows) {

						// Links PLUs with a positive NUM that belong to a selected group and are
						// not linked yet. A Firebird insert error shows the PLU name, and the loop
						// goes on to the next row.
						if (groupScale.GroupPLUList.Contains(PLURow.F_GROUPPLU) && ScaleReference.GetGS_PLUByIDAndGroupScale(PLURow.NUM, groupScale.GroupScaleID) == null && PLURow.NUM > 0) {
							GroupScaleEntities.CGS_PLU groupScale_plu = new GroupScaleEntities.CGS_PLU(new CPLU(PLURow), groupScale.GroupScaleID, PLURow.F_GROUPPLU, 1, null);
							try {
								ScaleReference.InsertGS_PLUWithID(groupScale_plu);
							} catch (FirebirdSql.Data.FirebirdClient.FbException) {
								MessageBox.Show(
									"Не удалось вставить " + PLURow.NAME + "\nвозможно товар с таким номером уже присутствует в этой группе весов",
									Properties.Resources.ApplicationName,
									MessageBoxButtons.OK,
									MessageBoxIcon.Error
								);
								continue;
							}
						}
					}

					ScaleReference.UpdateGS_PLU(Globals.User.UserID);

					// Reselects the edited row by its ID, which may have changed.
					SetCurrentRecordByID(groupScale.GroupScaleID);

					if (ParentForm is frmMain) {
						((frmMain)ParentForm).FillTree(string.Empty);
					}
				}
			}
			// Focus returns to the grid even when the dialog was cancelled or the grid is empty.
			GroupScaleListDataGridView.Select();
		}

		private void btAdd_Click(object sender, EventArgs e)
		{
			// Null means the dialog was cancelled; then only the button states, the filter and the
			// tree are refreshed.
			CGroupScale groupScale = frmGroupScaleEdit.AddGroupScale();

			if (groupScale != null) {
				// The new ID is written back before the rules are saved, so the rules and every
				// row created below use it.
				int newId = ScaleReference.InsertGroupScale(groupScale);
				groupScale.GroupScaleID = newId;
				ScaleReference.UpdateGroupScaleRules(groupScale);
				ScaleReference.UpdateGroupScale();
				SetCurrentRecordByID(newId);

				// The ID is added in the database and in memory so that setFilter at the end
				// includes the new row instead of hiding it.
				ScaleReference.InsertUserGroupScale(Globals.User.UserID, groupScale.GroupScaleID);
				Globals.User.GroupScalesList.Add(groupScale.GroupScaleID);
				Globals.User.UpdateGroupScaleList(Globals.ScaleReference);

				CDepart depart = new CDepart();
				depart.DepartID = 1;
				depart.f_GroupScale = newId;
				depart.Name = "ОСНОВНОЙ";
				// The returned department ID becomes f_Depart of each new group, where Edit uses
				// 1.
				int depID = ScaleReference.InsertDepartWithID(depart);

				foreach (int groupPLUID in groupScale.GroupPLUList) {
					CGroup newGroup = new CGroup();
					newGroup.f_Depart = depID;
					newGroup.f_GroupScale = groupScale.GroupScaleID;
					newGroup.GroupID = groupPLUID;
					// Присваиваем номеру сегмента его описание 
					newGroup.Name = ScaleReference.DataSet.T_GROUPPLU.FindByNUM(groupPLUID).NAME;
					// Обрезаем символы после 17го
					if (newGroup.Name.Length > 17) {
						newGroup.Name = newGroup.Name.Remove(17);
					}

					if (groupPLUID > 997) {
						MessageBox.Show(
							"Номер сегмента > 997\nСегмент пропущен",
							Properties.Resources.ApplicationName,
							MessageBoxButtons.OK,
							MessageBoxIcon.Error
						);
					} else {
						ScaleReference.InsertGroupWithID(newGroup);
					}
				}

				// A new group scale has no links yet, so there is no existence check and no
				// exception handling here.
				foreach (ScaleDataSet.T_PLURow PLURow in ScaleReference.DataSet.T_PLU.Rows) {

					if (groupScale.GroupPLUList.Contains(PLURow.F_GROUPPLU) && PLURow.NUM > 0) {
						GroupScaleEntities.CGS_PLU groupScale_plu = new GroupScaleEntities.CGS_PLU(new CPLU(PLURow), groupScale.GroupScaleID, PLURow.F_GROUPPLU, 1, null);
						ScaleReference.InsertGS_PLUWithID(groupScale_plu);
					}
				}
				ScaleReference.UpdateGS_PLU(Globals.User.UserID);
			}

			// RowCount is read before setFilter runs below.
			if (GroupScaleListDataGridView.RowCount == 0) {
				btEdit.Enabled = false;
				btDelete.Enabled = false;
				GroupScaleListPropertyGrid.SelectedObject = null;
			} else {
				btEdit.Enabled = true;
				btDelete.Enabled = true;
			}
			setFilter();

			if (ParentForm is frmMain) {
				((frmMain)ParentForm).FillTree(string.Empty);
			}

			GroupScaleListDataGridView.Select();
		}

		private void btDelete_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(
				"Удалить запись?",
				Properties.Resources.ApplicationName,
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Warning
			) == DialogResult.Yes) {
				if (GroupScaleListDataGridView.Rows.Count != 0) {
					// ID and index are read before the delete removes the row.
					int GroupScaleID = (int)GroupScaleListDataGridView.SelectedRows[0].Cells[0].Value;
					int CurRowIndex = GroupScaleListDataGridView.SelectedRows[0].Index;
					ScaleReference.DeleteGroupScale(GroupScaleID);
					ScaleReference.UpdateGroupScale();
					// спозиционироваться на следующую запись. если удалена последняя запись, то на предыдущую
					if (GroupScaleListDataGridView.CurrentCell != null) {
						// If the deleted row was the last one, its index now equals RowCount. For
						// example, deleting index 4 of 5 rows leaves 4, so index 3 is selected.
						if (CurRowIndex == GroupScaleListDataGridView.RowCount) {
							GroupScaleListDataGridView.CurrentCell = GroupScaleListDataGridView.Rows[CurRowIndex - 1].Cells["nAMEDataGridViewTextBoxColumn"];
						} else {
							GroupScaleListDataGridView.CurrentCell = GroupScaleListDataGridView.Rows[CurRowIndex].Cells["nAMEDataGridViewTextBoxColumn"];
						}
					}
					if (ParentForm is frmMain) {
						((frmMain)ParentForm).FillTree(string.Empty);
					}
				}
			}
			// Runs whether or not the deletion was confirmed.
			if (GroupScaleListDataGridView.RowCount == 0) {
				btEdit.Enabled = false;
				btDelete.Enabled = false;
				GroupScaleListPropertyGrid.SelectedObject = null;
			} else {
				btEdit.Enabled = true;
				btDelete.Enabled = true;
			}
		}

		private void frmGroupScaleList_Load(object sender, EventArgs e)
		{
			if (GroupScaleListDataGridView.RowCount == 0) {
				btEdit.Enabled = false;
				btDelete.Enabled = false;
				GroupScaleListPropertyGrid.SelectedObject = null;
			} else {
				btEdit.Enabled = true;
				btDelete.Enabled = true;
				// Preselection happens only when the grid has rows.
				if (GroupScaleID != 0) {
					SetCurrentRecordByID(GroupScaleID);
				}
			}
		}

		private void GroupScaleListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double-click takes the same path as the Edit button.
			btEdit.PerformClick();
		}

		private void GroupScaleListDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Handling the event replaces the grid's default error dialog with one fixed message,
			// whatever the cause.
			MessageBox.Show(
				"Ошибка ввода\nНомер группы весов должен быть цифровым и уникальным",
				Properties.Resources.ApplicationName,
				MessageBoxButtons.OK,
				MessageBoxIcon.Error
			);
		}
	}
}
