/*
 * Shows a modal dialog for editing or creating an ingredient record, whose Name and def_Font hold
 * parallel newline-separated lists of text lines and font sizes. Edit and AddIngredient build the
 * form, PrepareForm splits those lists into grid rows, and after ShowDialog returns, the DResult
 * field decides whether SetIngredient joins the rows back into a record. The user builds rows with
 * the text box, font combo and add/delete buttons, and btSave_Click sets DResult to OK only when
 * Check passes.
 */
using ScaleExpertCommon.BusinessEntities;
using System;
using System.Windows.Forms;

namespace Scale_Expert {
    public partial class frmIngredientEdit : Form {
        /// <summary>
        /// Starts as Cancel and only btSave_Click changes it, so closing by the close button,
        /// Escape or the window frame saves nothing; Edit and AddIngredient read this instead of
        /// ShowDialog's return value.
        /// </summary>
        DialogResult DResult = DialogResult.Cancel;

        /// <summary>
        /// Stays 0 when adding; Check uses it so an edited record may keep its own number without
        /// failing the duplicate test.
        /// </summary>
        int OriginalIngredientID;

        public frmIngredientEdit() {
            InitializeComponent();
        }

        // Редактирование записи
        internal static bool Edit(CIngredient m) {
            frmIngredientEdit form = new frmIngredientEdit();
            form.OriginalIngredientID = m.IngredientID;
            PrepareForm(form, m);
            form.Text = "Редактирование ингредиента";
            form.ShowDialog();
            if (form.DResult == DialogResult.OK) {
                // Only now is m overwritten, so a cancelled edit leaves the caller's object
                // unchanged.
                form.SetIngredient(m);
                form.Dispose();
                return true;
            }
            else {
                form.Dispose();
                return false;
            }
        }


        // Новая запись
        internal static CIngredient AddIngredient() {
            frmIngredientEdit form = new frmIngredientEdit();
            PrepareForm(form, new CIngredient());
            form.Text = "Добавление нового ингредиента";
            // The box stays at "00" from PrepareForm, so a new record gets ID 0: the duplicate
            // test is skipped because 0 equals OriginalIngredientID, and the zero test passes
            // because OriginalIngredientID is 0.
            form.tbIngredientID.Enabled = false;
            form.ShowDialog();
            if (form.DResult == DialogResult.OK) {
                CIngredient ir = new CIngredient();
                form.SetIngredient(ir);
                form.Dispose();
                return ir; // вернем запись как признак того, что добавление произведено
            }
            else {
                form.Dispose();
                return null;
            }
        }

        // Проверка данных
        bool Check() {
            if (tbIngredientID.Text == "") {
                MessageBox.Show("Введите номер ингредиента", "Справочник ингредиентов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbIngredientID.Select();
                return false;
            }

            int newIngredientID = Convert.ToInt32(tbIngredientID.Text);
            // Example: editing record 5 and typing 07 is rejected if record 7 exists, while
            // keeping 05 skips the lookup.
            if ((OriginalIngredientID != newIngredientID) && frmIngredientList.IngredientReference.GetIngredientByID(newIngredientID) != null) {
                MessageBox.Show("Ингредиент с таким номером уже есть в базе", "Справочник ингредиентов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbIngredientID.Select();
                return false;
            }

            // An existing record cannot be renumbered to 0, e.g. "00" when OriginalIngredientID is
            // 5.
            if (Convert.ToInt32(tbIngredientID.Text) == 0 && OriginalIngredientID > 0) {
                MessageBox.Show("Введите номер ингредиента", "Справочник ингредиентов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbIngredientID.Select();
                return false;
            }

            if (dgvIngredient.RowCount == 0) {
                MessageBox.Show("Введите ингредиент", "Справочник ингредиентов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbIngredient.Select();
                return false;
            }
            // The length counter starts at -1 so that the +1 added per row counts only the separators
            // between rows. Rows "abc" and "de" give -1+4+3 = 6 = 3+1+2. The row count is the grid's.
            int StrSumIngrLen = -1;
            int StrIngrCount = dgvIngredient.Rows.Count;
            foreach (DataGridViewRow ROW in dgvIngredient.Rows) {
                StrSumIngrLen = (StrSumIngrLen + (ROW.Cells[1].Value.ToString().Length + 1));
            }
            // 1545 matches tbIngredient.MaxLength, so a single maximal row still fits.
            if (StrSumIngrLen > 1545) {
                MessageBox.Show("Суммарная длина строк ингридиентов превышена = " + StrSumIngrLen, "Справочник ингредиентов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (StrIngrCount > 20) {
                MessageBox.Show("Количество ингридиентов превышено = " + StrIngrCount, "Справочник ингредиентов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        // Заполнение объекта CIngredient данными с формы
        void SetIngredient(CIngredient m) {
            // Each row adds its text and font followed by "\n", so rows ("8","abc") and
            // ("10","de") give Name "abc\nde\n" and def_Font "8\n10\n", the shape PrepareForm
            // splits back.
            m.IngredientID = Convert.ToInt32(tbIngredientID.Text);
            m.Name = string.Empty;
            m.def_Font = string.Empty;
            foreach (DataGridViewRow ROW in dgvIngredient.Rows) {
                m.Name = (m.Name + (ROW.Cells[1].Value.ToString() + "\n"));
                m.def_Font = (m.def_Font + (ROW.Cells[0].Value.ToString() + "\n"));
            }
        }

        // Заполнение формы данными объекта CIngredient
        static void PrepareForm(frmIngredientEdit f, CIngredient m) {
            int Id = m.IngredientID;
            if (m.IngredientID > 0) {
                // Format "00" pads to two digits, e.g. 7 becomes "07", fitting the box's MaxLength
                // of 2.
                f.tbIngredientID.Text = Id.ToString("00");
            }
            else {
                f.tbIngredientID.Text = "00";
            }

            //заполняю таблицu строк ингридиентов
            if ((m.Name != null) && m.def_Font != null) {
                string[] stringSeparators = new string[] { "\n" };
                // RemoveEmptyEntries drops the empty piece after SetIngredient's final "\n"; fonts
                // are paired with lines by position i.
                string[] Str = m.Name.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
                string[] Font = m.def_Font.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < Str.Length; i++) {
                    f.dgvIngredient.Rows.Add();
                    f.dgvIngredient.Rows[(f.dgvIngredient.Rows.Count - 1)].Cells[1].Value = Str[i];
                    f.dgvIngredient.Rows[(f.dgvIngredient.Rows.Count - 1)].Cells[0].Value = Font[i];
                }
            }
        }

        // Сохранить
        private void btSave_Click(object sender, EventArgs e) {
            if (Check()) {
                DResult = DialogResult.OK;
                Close();
            }
        }

        // Выход без сохранения
        private void btClose_Click(object sender, EventArgs e) {
            Close();
        }

        private void btAddIngredient_Click(object sender, EventArgs e) {
            if (tbIngredient.Text != "" &&
                cmbIngredientFont.Text != "" &&
                tbIngredient.Text != "[Новый ингридиент]") {
                // Clamps the size to 2..72, e.g. "100" becomes "72" and "1" becomes "2", before
                // the row is added.
                if (Convert.ToInt32(cmbIngredientFont.Text) > 72) {
                    cmbIngredientFont.Text = "72";
                }
                if (Convert.ToInt32(cmbIngredientFont.Text) < 2) {
                    cmbIngredientFont.Text = "2";
                }
                dgvIngredient.Rows.Add();
                dgvIngredient.Rows[(dgvIngredient.Rows.Count - 1)].Cells[1].Value = tbIngredient.Text;
                dgvIngredient.Rows[(dgvIngredient.Rows.Count - 1)].Cells[0].Value = cmbIngredientFont.Text;
                // Restoring the placeholder and size 8 readies the inputs for the next row; the
                // guard above refuses to add the placeholder itself.
                tbIngredient.Text = "[Новый ингридиент]";
                cmbIngredientFont.Text = "8";
            }
        }

        private void dgvIngredient_RowEnter(object sender, DataGridViewCellEventArgs e) {
            // Rows.Add raises RowEnter before the new row's cells are filled (Mono).
            if (dgvIngredient.CurrentRow != null && dgvIngredient[1, e.RowIndex].Value != null) {
                // Copies the entered row into the inputs so it can be re-added with changes; the
                // row itself is not modified.
                tbIngredient.Text = Convert.ToString(dgvIngredient[1, e.RowIndex].Value);
                cmbIngredientFont.Text = Convert.ToString(dgvIngredient[0, e.RowIndex].Value);
            }
        }

        private void btDeleteIngredient_Click(object sender, EventArgs e) {
            // With FullRowSelect a selection covers whole rows, so this removes each highlighted
            // ingredient line.
            foreach (DataGridViewRow ROW in dgvIngredient.SelectedRows) {
                dgvIngredient.Rows.Remove(ROW);
            }
        }

        private void tbIngredient_Enter(object sender, EventArgs e) {
            // Clears only the placeholder on focus; text the user typed is kept.
            if (tbIngredient.Text== "[Новый ингридиент]") {
                tbIngredient.Text = string.Empty;
            }
        }


        private void tbEAN_KeyDown(object sender, KeyEventArgs e) {
            // Lets through the listed key codes, which include the top-row and keypad digit keys,
            // plus Back and Delete; other keys are suppressed in both the number box and the font
            // combo.
            if (e.KeyValue == 48 | e.KeyValue == 49 | e.KeyValue == 50 | e.KeyValue == 51 | e.KeyValue == 52 | e.KeyValue == 53 | e.KeyValue == 54 | e.KeyValue == 55 | e.KeyValue == 56 | e.KeyValue == 57 | e.KeyValue == 58 | e.KeyValue == 59 | e.KeyValue == 96 | e.KeyValue == 97 | e.KeyValue == 98 | e.KeyValue == 99 | e.KeyValue == 100 | e.KeyValue == 101 | e.KeyValue == 102 | e.KeyValue == 103 | e.KeyValue == 104 | e.KeyValue == 105 | e.KeyData == Keys.Back | e.KeyData == Keys.Delete) {
                e.SuppressKeyPress = false;
            }
            else {
                e.SuppressKeyPress = true;
            }
            // Shift overrides the list above, so Shift with a digit key is suppressed too.
            if (e.Shift) {
                e.SuppressKeyPress = true;
            }
        }
    }
}
