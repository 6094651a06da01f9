using System;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    public partial class frmTextEdit : Form
    {
        /// <summary>
        /// Only btSave sets OK, after Check passes; any other close leaves Cancel.
        /// </summary>
        private DialogResult DResult = DialogResult.Cancel;
        private int OriginalTextID;

        public frmTextEdit()
        {
            InitializeComponent();
        }

        #region Справочник текстов

        /// <summary>
        /// Создает форму редактирования существующего текста
        /// </summary>
        /// <returns>True, если действие выполнено успешно</returns>
        internal static bool Edit(CText m)
        {
            frmTextEdit f = new frmTextEdit();
            f.OriginalTextID = m.TextID;
            PrepareForm(f, m);
            f.Text = "Редактирование текста";
            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                // SetText reads the controls, so it must run before Dispose.
                f.SetText(m);
                f.Dispose();
                return true;
            }
            f.Dispose();
            return false;
        }

        /// <summary>
        /// Создает форму добавления нового текста
        /// </summary>
        internal static CText AddText()
        {
            frmTextEdit f = new frmTextEdit();
            PrepareForm(f, new CText());
            f.Text = "Добавление нового текста";
            // The number of a new text comes from the database.
            f.tbTextID.Enabled = false;
            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                CText m = new CText();
                f.SetText(m);
                f.Dispose();
                return m;
            }
            f.Dispose();
            return null;
        }

        private bool Check()
        {
            if (tbTextID.Text == "")
            {
                MessageBox.Show("Введите номер текста", "Справочник текстов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbTextID.Select();
                return false;
            }

            int TextID = Convert.ToInt32(tbTextID.Text);
            // An unchanged number is not looked up, so an edited text does not collide with itself.
            if (OriginalTextID != TextID && frmTextList.TextReference.GetTextByID(TextID) != null)
            {
                MessageBox.Show("Текст с таким номером уже есть в базе", "Справочник текстов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbTextID.Select();
                return false;
            }

            if (TextID == 0 && OriginalTextID > 0)
            {
                MessageBox.Show("Введите номер текста", "Справочник текстов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbTextID.Select();
                return false;
            }

            if (dgvText.RowCount == 0)
            {
                MessageBox.Show("Введите текст", "Справочник текстов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbText.Select();
                return false;
            }

            // The length sum starts at -1 so that only the separators between lines count. The scale
            // holds 206 characters of text (the limit the download from scales reads). The row
            // count is the grid's.
            int Length_dgvText = -1;
            int Length_dgvText2 = dgvText.Rows.Count;
            foreach (DataGridViewRow row in dgvText.Rows)
            {
                Length_dgvText += row.Cells[1].Value.ToString().Length + 1;
            }
            if (Length_dgvText > 206)
            {
                MessageBox.Show("Суммарная длина строк превышена = " + Length_dgvText, "Справочник текстов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (Length_dgvText2 > 20)
            {
                MessageBox.Show("Количество строк превышено = " + Length_dgvText2, "Справочник текстов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Name and def_Font are parallel lists: line i of one matches line i of the other, and
        /// each entry ends with "\n".
        /// </summary>
        private void SetText(CText m)
        {
            m.TextID = Convert.ToInt32(tbTextID.Text);
            m.Name = string.Empty;
            m.def_Font = string.Empty;
            foreach (DataGridViewRow row in dgvText.Rows)
            {
                m.Name = m.Name + row.Cells[1].Value.ToString() + "\n";
                m.def_Font = m.def_Font + row.Cells[0].Value.ToString() + "\n";
            }
        }

        private static void PrepareForm(frmTextEdit f, CText m)
        {
            f.tbTextID.Text = m.TextID > 0 ? m.TextID.ToString("00") : "00";
            if (m.Name != null && m.def_Font != null)
            {
                char[] splitChar = { '\n' };
                string[] splitString = m.Name.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
                string[] splitString2 = m.def_Font.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < splitString.Length; i++)
                    f.AddLine(splitString2[i], splitString[i]);
            }
        }
        #endregion

        #region Работа с формой
        private void btSave_Click(object sender, EventArgs e)
        {
            if (Check())
            {
                DResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btAddText_Click(object sender, EventArgs e)
        {
            // The placeholder text is refused so it never becomes a line.
            if (tbText.Text != "" && cmbTextFont.Text != "" && tbText.Text != "[Новая строка]")
            {
                // The size is clamped to 2..72 before the row is stored.
                if (Convert.ToInt32(cmbTextFont.Text) > 72)
                    cmbTextFont.Text = "72";
                if (Convert.ToInt32(cmbTextFont.Text) < 2)
                    cmbTextFont.Text = "2";
                AddLine(cmbTextFont.Text, tbText.Text);
                tbText.Text = "[Новая строка]";
                cmbTextFont.Text = "8";
            }
        }

        /// <summary>
        /// The row gets its values before it is added, so RowEnter, which the add may raise, reads
        /// them.
        /// </summary>
        private void AddLine(string font, string text)
        {
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(dgvText, font, text);
            dgvText.Rows.Add(row);
        }

        private void dgvText_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvText.CurrentRow != null)
            {
                // Column 1 holds the text and column 0 the font size.
                tbText.Text = Convert.ToString(dgvText[1, e.RowIndex].Value);
                cmbTextFont.Text = Convert.ToString(dgvText[0, e.RowIndex].Value);
            }
        }

        private void btDeleteText_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvText.SelectedRows)
                dgvText.Rows.Remove(row);
        }

        private void tbText_Enter(object sender, EventArgs e)
        {
            if (tbText.Text == "[Новая строка]")
                tbText.Text = "";
        }

        private void tbTextID_KeyDown(object sender, KeyEventArgs e)
        {
            // Digits of the main row and the keypad, Back and Delete; Shift would type symbols.
            e.SuppressKeyPress = e.Shift || !(e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 || e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9
                || e.KeyData == Keys.Back || e.KeyData == Keys.Delete);
        }
        #endregion
    }
}
