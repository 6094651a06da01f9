/*
 * A modal dialog edits an existing scale group or creates a new one, and writes the entered values
 * back to the object only on a successful save. Edit and AddGroupScale each build the form, fill
 * it through PrepareForm, show it, and call SetGroupScale only if DResult became OK. DResult
 * changes only in btSave_Click after Check passes, so closing the form any other way leaves
 * Cancel. PrepareForm fills GroupPLUIDs in the same order as the checked list items, so a checked
 * index maps straight to a product group number.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
    /// <summary>
    /// Форма редактирования группы весов: номер, название, тип весов, кодировка, описание,
    /// отметка загрузки и группы товаров, которые получает группа весов
    /// </summary>
    public partial class frmGroupScaleEdit : Form
    {
        /// <summary>
        /// The number the group had when the form was filled; Check uses it so that keeping this
        /// number is not treated as a duplicate.
        /// </summary>
        private int OriginalGroupScaleID;
        /// <summary>
        /// Номера групп товаров в порядке строк clbGroupPLU
        /// </summary>
        private Collection<int> GroupPLUIDs = new Collection<int>();
        private DialogResult DResult = DialogResult.Cancel;

        public frmGroupScaleEdit()
        {
            InitializeComponent();
            // Both combo boxes take their items from reference tables, and SelectedValue is the
            // NUM column, which PrepareForm sets and SetGroupScale reads back.
            ScaleDataSet ds = Globals.ScaleReference.DataSet;
            cmbScaleType.DataSource = ds.T_SCALETYPE;
            cmbScaleType.DisplayMember = "NAME";
            cmbScaleType.ValueMember = "NUM";
            cmbCodePage.DataSource = ds.T_CODEPAGE;
            cmbCodePage.DisplayMember = "NAME";
            cmbCodePage.ValueMember = "NUM";
        }

        public static bool Edit(CGroupScale m)
        {
            frmGroupScaleEdit f = new frmGroupScaleEdit();
            PrepareForm(f, m);
            f.Text = "Редактирование группы весов";
            // Without this permission the name box is disabled, but SetGroupScale still writes its
            // unchanged text back.
            if (!Globals.User.UserRole.HasPermission(UserPermissionFlags.CanEditGroupScaleName))
                f.tbName.Enabled = false;
            f.ShowDialog();
            bool result = f.DResult == DialogResult.OK;
            // Объект меняется только при сохранении
            if (result)
                f.SetGroupScale(m);
            f.Dispose();
            return result;
        }

        public static CGroupScale AddGroupScale()
        {
            CGroupScale m = new CGroupScale();
            // A new group starts with download set, so the check box opens checked.
            m.Download = 1;
            frmGroupScaleEdit f = new frmGroupScaleEdit();
            PrepareForm(f, m);
            f.Text = "Добавление новой группы весов";
            // Номер новой группы весов назначает база данных
            f.tbGroupScaleID.Enabled = false;
            // For a new group the disabled box shows the default number, which equals
            // OriginalGroupScaleID, so Check skips the duplicate test for it.
            f.ShowDialog();
            if (f.DResult == DialogResult.OK)
                f.SetGroupScale(m);
            else
                m = null;
            f.Dispose();
            return m;
        }

        private static void PrepareForm(frmGroupScaleEdit f, CGroupScale m)
        {
            f.OriginalGroupScaleID = m.GroupScaleID;
            f.tbGroupScaleID.Text = m.GroupScaleID.ToString();
            f.tbName.Text = m.Name;
            f.tbDescription.Text = m.Description;
            // A scale type of 0 is treated as unset, so the combo keeps the selection it got from
            // data binding.
            if (m.f_ScaleType != 0)
                f.cmbScaleType.SelectedValue = m.f_ScaleType;
            if (m.f_CodePage != null)
                f.cmbCodePage.SelectedValue = m.f_CodePage;
            else
                f.cmbCodePage.SelectedIndex = -1;
            f.cbDownload.Checked = m.Download == 1;
            foreach (ScaleDataSet.T_GROUPPLURow row in Globals.ScaleReference.DataSet.T_GROUPPLU.Rows)
            {
                f.GroupPLUIDs.Add(row.NUM);
                // Each item shows the number padded to three digits and then the name, e.g. 7
                // becomes "007 " plus the name; it starts checked if the group already has that
                // number.
                f.clbGroupPLU.Items.Add(row.NUM.ToString("000") + " " + row.NAME, m.GroupPLUList.Contains(row.NUM));
            }
            if (!Globals.User.UserRole.HasPermission(UserPermissionFlags.CanEditGroupScaleGroupPlu))
                f.clbGroupPLU.Enabled = false;
        }

        private bool Check()
        {
            if (tbGroupScaleID.Text == "")
            {
                MessageBox.Show("Введите номер группы весов", "Справочник групп весов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbGroupScaleID.Select();
                return false;
            }
            // The key filter admits only digits and MaxLength is 9, so typed input fits in an int.
            int id = Convert.ToInt32(tbGroupScaleID.Text);
            // A changed number is rejected if it is 0 or already used; keeping the original number
            // passes.
            if (id != OriginalGroupScaleID && (id == 0 || Globals.ScaleReference.IsGroupScaleExists(id)))
            {
                MessageBox.Show("Группа весов с таким номером уже есть в базе", "Справочник групп весов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbGroupScaleID.Select();
                return false;
            }
            if (tbName.Text.Length == 0)
            {
                MessageBox.Show("Введите название", "Справочник групп весов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbName.Select();
                return false;
            }
            if (cmbScaleType.SelectedValue == null)
            {
                MessageBox.Show("Выберите тип весов", "Справочник групп весов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbScaleType.Select();
                return false;
            }
            return true;
        }

        private void SetGroupScale(CGroupScale m)
        {
            m.GroupScaleID = Convert.ToInt32(tbGroupScaleID.Text);
            m.Name = tbName.Text;
            m.Description = tbDescription.Text;
            // Check has already ensured that a scale type is selected, so SelectedValue is not
            // null here.
            m.f_ScaleType = (int)cmbScaleType.SelectedValue;
            // Пустая кодировка сохраняется как null
            m.f_CodePage = cmbCodePage.Text == "" ? null : (int?)cmbCodePage.SelectedValue;
            m.Download = cbDownload.Checked ? 1 : 0;
            // Группы товаров, которых нет в списке (не доступны пользователю), остаются как были
            foreach (int id in GroupPLUIDs)
                m.GroupPLUList.Remove(id);
            // CheckedIndices are row positions in clbGroupPLU, which GroupPLUIDs follows one for
            // one.
            foreach (int index in clbGroupPLU.CheckedIndices)
                m.GroupPLUList.Add(GroupPLUIDs[index]);
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            if (Check())
            {
                DResult = DialogResult.OK;
                Close();
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbGroupScaleID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Только цифры и Backspace
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
        }
    }
}
