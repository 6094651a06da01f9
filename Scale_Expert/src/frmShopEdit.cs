/*
 * Shows a modal dialog that edits one shop: a number plus a list of text lines, each with a font
 * size. Edit and AddShop build the form, fill it with PrepareForm, and show it modally. Only when
 * Save passes Check do they copy the grid back with SetShop, which joins texts and font sizes into
 * two newline-separated strings. Grid column 1 holds a line's text and column 0 its font size
 * everywhere in the form.
 */
using System;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    public partial class frmShopEdit : Form
    {
        /// <summary>
        /// Stays Cancel unless btSave_Click gets true from Check. Edit and AddShop read this field
        /// after the dialog closes, not the value ShowDialog returns.
        /// </summary>
        private DialogResult DResult = DialogResult.Cancel;
        /// <summary>
        /// The number the shop had when opened. Check lets the number stay equal to it without
        /// reporting a duplicate. AddShop never sets it, so it keeps the int default of 0.
        /// </summary>
        private int OriginalShopID;
        public frmShopEdit()
        {
            InitializeComponent();
        }

        #region Справочник магазинов

        /// <summary>
        /// Создает форму редактирования существующего магазина
        /// </summary>
        /// <param name="m">Редактируемый магазин</param>
        /// <returns>True, если действие выполнено успешно</returns>
        internal static bool Edit(CShop m)
        {
            frmShopEdit f = new frmShopEdit();
            f.OriginalShopID = m.ShopID;
            PrepareForm(f, m);

            f.Text = "Редактирование магазина";
            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                // The caller's shop is changed in place only on OK; on cancel it is left as it
                // was.
                f.SetShop(m);
                f.Dispose();
                return true;
            }
            f.Dispose();
            return false;
        }
        
        /// <summary>
        /// Создает форму добавления нового магазина
        /// </summary>
        internal static CShop AddShop()
        {
            frmShopEdit f = new frmShopEdit();
            PrepareForm(f, new CShop());

            f.Text = "Добавление нового магазина";
            // The number box is disabled when adding, so the new shop keeps whatever number
            // PrepareForm wrote.
            f.tbShopID.Enabled = false;
            f.ShowDialog();
            if (f.DResult == DialogResult.OK)
            {
                // A second fresh CShop receives the form values; the one passed to PrepareForm
                // only seeded the fields.
                CShop ss = new CShop();
                f.SetShop(ss);
                f.Dispose();
                return ss;
            }
            else
            {
                f.Dispose();
                return null;
            }
        }

        /// <summary>
        /// Проверка данных перед сохранением магазина
        /// </summary>
        private bool Check()
        {
            if (tbShopID.Text == "")
            {
                MessageBox.Show("Введите номер магазина", "Справочник магазинов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbShopID.Select();
                return false;
            }

            int ShopID = Convert.ToInt32(tbShopID.Text);
            // The duplicate lookup runs only when the number changed, so editing shop 5 and
            // keeping 5 passes.
            if (OriginalShopID != ShopID && frmShopList.ShopReference.GetShopByID(ShopID) != null)
            {
                MessageBox.Show("Магазин с таким номером уже есть в базе", "Справочник магазинов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbShopID.Select();
                return false;
            }

            // Zero is rejected only when editing a shop whose original number is above 0; when
            // adding, OriginalShopID is 0, so "00" passes.
            if (Convert.ToInt32(tbShopID.Text) == 0 && OriginalShopID > 0)
            {
                MessageBox.Show("Введите номер магазина", "Справочник магазинов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbShopID.Select();
                return false;
            }

            if (dgvShop.RowCount == 0)
            {
                MessageBox.Show("Введите магазин", "Справочник магазинов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbShop.Select();
                return false;
            }

            // The length sum starts at -1 so that each row's +1 counts one separator between rows.
            // For texts "AB" and "CDE": -1 + 3 + 4 = 6, which is 2 + 1 + 3. The row count is the grid's.
            int Length_dgvShop = -1;
            int Length_dgvShop2 = dgvShop.Rows.Count;
            foreach (DataGridViewRow row in dgvShop.Rows)
            {
                Length_dgvShop += row.Cells[1].Value.ToString().Length + 1;
            }
            // The total length is tested before the row count, so when both limits are exceeded
            // only the length message appears.
            if (Length_dgvShop > 309)
            {
                MessageBox.Show("Суммарная длина строк превышена = " + Length_dgvShop, "Справочник магазинов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (Length_dgvShop2 > 20)
            {
                MessageBox.Show("Количество строк превышено = " + Length_dgvShop2, "Справочник магазинов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Устанавливает свойства магазина из формы
        /// </summary>
        /// <param name="m">Магазин</param>
        private void SetShop(CShop m)
        {
            // Each row appends its text and "\n", so rows "AB"/8 and "CDE"/10 give Name
            // "AB\nCDE\n" and def_Font "8\n10\n". PrepareForm drops the trailing empty piece when
            // splitting.
            m.ShopID = Convert.ToInt32(tbShopID.Text);
            m.Name = string.Empty;
            m.def_Font = string.Empty;
            foreach (DataGridViewRow row in dgvShop.Rows)
            {
                m.Name = m.Name + row.Cells[1].Value.ToString() + "\n";
                m.def_Font = m.def_Font + row.Cells[0].Value.ToString() + "\n";
            }
        }
        #endregion
        #region Работа с формой
        /// <summary>
        /// Готовит форму для ввода
        /// </summary>
        /// <param name="f">Форма</param>
        /// <param name="m">Магазин</param>
        private static void PrepareForm(frmShopEdit f, CShop m)
        {
            int s = m.ShopID;
                // Numbers above 0 are padded to two digits, so 5 shows as "05"; zero or negative
                // shows "00".
                if (m.ShopID > 0)
                {
                    f.tbShopID.Text = s.ToString("00");
                }
                else
                {
                    f.tbShopID.Text = "00";
                }
                if (m.Name != null && m.def_Font != null)
                {
                    char[] splitChar = { '\n' };
                    // Texts and fonts are paired by index, so def_Font must have at least as many
                    // non-empty pieces as Name.
                    string[] splitString = m.Name.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
                    string[] splitString2 = m.def_Font.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < splitString.Length; i++)
                    {
                        f.dgvShop.Rows.Add();
                        f.dgvShop.Rows[f.dgvShop.Rows.Count - 1].Cells[1].Value = splitString[i];
                        f.dgvShop.Rows[f.dgvShop.Rows.Count - 1].Cells[0].Value = splitString2[i];
                    }
                }
          }

        /// <summary>
        /// Сохраняем изменения
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            if (Check())
            { 
                DResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Отменяем изменения
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btAddShop_Click(object sender, EventArgs e)
        {
            // Empty input and the placeholder text are ignored, so nothing is added until real
            // text is typed.
            if (tbShop.Text != "" && cmbShopFont.Text != "" && tbShop.Text != "[Новая строка]")
            {
                // The font size is clamped to the range 2 to 72 before the row is stored; "100"
                // becomes "72" and "1" becomes "2".
                if (Convert.ToInt32(cmbShopFont.Text) > 72)
                { 
                    cmbShopFont.Text = "72";
                }
                if (Convert.ToInt32(cmbShopFont.Text) < 2)
                {
                    cmbShopFont.Text = "2";
                }
                dgvShop.Rows.Add();
                dgvShop.Rows[dgvShop.Rows.Count - 1].Cells[1].Value = tbShop.Text;
                dgvShop.Rows[dgvShop.Rows.Count - 1].Cells[0].Value = cmbShopFont.Text;
                // Inputs reset to the placeholder and size 8 after each add.
                tbShop.Text = "[Новая строка]";
                cmbShopFont.Text = "8";
            }
        }

        private void dgvShop_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Rows.Add raises RowEnter before the new row's cells are filled (Mono).
            if (dgvShop.CurrentRow != null && dgvShop[1, e.RowIndex].Value != null)
            {
                // Selecting a row only copies its values into the inputs; pressing add afterwards
                // appends a new row and leaves this one unchanged.
                tbShop.Text = dgvShop[1, e.RowIndex].Value.ToString();
                cmbShopFont.Text = dgvShop[0, e.RowIndex].Value.ToString();
            }
        }

        private void btDeleteShop_Click(object sender, EventArgs e)
        {
            // FullRowSelect makes any selected cell select its whole row, so every selected row is
            // removed.
            foreach (DataGridViewRow row in dgvShop.SelectedRows)
            {
                dgvShop.Rows.Remove(row);
            }

        }

        private void tbShop_Enter(object sender, EventArgs e)
        {
            // The placeholder is cleared on focus so typing starts from an empty box.
            if (tbShop.Text == "[Новая строка]")
            {
                tbShop.Text = "";
            }

        }
        #endregion

        /// <summary>
        /// Handles KeyDown for both tbShopID and cmbShopFont, filtering which key presses reach the
        /// control.
        /// </summary>
        private void tbEAN_KeyDown(object sender, KeyEventArgs e)
        {
            // The listed key values, Backspace and Delete pass; any other key press is suppressed.
            if ((e.KeyValue == 48 || e.KeyValue == 49 || e.KeyValue == 50 || e.KeyValue == 51 || e.KeyValue == 52 || e.KeyValue == 53 || e.KeyValue == 54 || e.KeyValue == 55 || e.KeyValue == 56 || e.KeyValue == 57 || e.KeyValue == 58 || e.KeyValue == 59 || e.KeyValue == 96 || e.KeyValue == 97 || e.KeyValue == 98 || e.KeyValue == 99 || e.KeyValue == 100 || e.KeyValue == 101 || e.KeyValue == 102 || e.KeyValue == 103 || e.KeyValue == 104 || e.KeyValue == 105) || (e.KeyData == Keys.Back) || (e.KeyData == Keys.Delete))
            {
                e.SuppressKeyPress = false;
            }
            else
            {
                e.SuppressKeyPress = true;
            }
            // Checked after the list, so a Shift combination is suppressed even when its key is in
            // the list.
            if (e.Shift)
            {
                e.SuppressKeyPress = true;
            }
        }

    }
}
