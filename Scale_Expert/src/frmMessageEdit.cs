/*
 * Runs a modal dialog that edits a message stored as two parallel newline-separated strings, one
 * of text lines and one of font sizes. Edit or AddMessage creates the form, PrepareForm splits the
 * CMessage into grid rows, and ShowDialog blocks until the form closes. Save closes it only when
 * Check passes, and then it sets DResult. Afterwards the caller copies the grid back into a
 * CMessage with SetMessage and disposes the form. While the dialog is open the grid is the only
 * store of lines: the text and font boxes feed it through the add button and are refilled when a
 * row is entered.
 */
using Scale_Expert.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
    /// <summary>
    /// Форма редактирования сообщения.
    /// </summary>
    public partial class frmMessageEdit : Form
    {
        /// <summary>
        /// идентификатор сообщения до редактирования.
        /// </summary>
        int OriginalMessageID;
        /// <summary>
        /// Stays Cancel unless btSave_Click passes Check, so closing by the button, Escape or the
        /// window frame all count as not saved; the form's own DialogResult is not used.
        /// </summary>
        DialogResult DResult = DialogResult.Cancel;

        /// <summary>
        /// Создает объект формы.
        /// </summary>
        public frmMessageEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Метод запускает форму на редактирование сообщения.
        /// </summary>
        /// <param name="m">Редактируемое сообщение.</param>
        /// <returns>Значение типа bool{true - была нажата кнопка "Сохранить" , false - была нажата кнопка "Закрыть"}.</returns>
        static internal bool Edit(CMessage m)
        {
            frmMessageEdit f = new frmMessageEdit();
            // Kept so that Check lets the message keep its own number without reporting a
            // duplicate.
            f.OriginalMessageID = m.MessageID;
            PrepareForm(f,m);
            f.Text = "Редактирование сообщения";
            f.ShowDialog();
            if (f.DResult == DialogResult.OK)
            {
                // SetMessage runs after ShowDialog returns but before Dispose, while the controls
                // still hold the edited values.
                f.SetMessage(m);
                f.Dispose();
                return true;
            }
            f.Dispose();
            return false;
        }

        /// <summary>
        /// Метод запускает форму на добавление нового сообщения.
        /// </summary>
        /// <returns>Новое сообщение.</returns>
        static internal CMessage AddMessage()
        {
            frmMessageEdit f = new frmMessageEdit();
            PrepareForm(f, new CMessage());
            f.Text = "Добавление нового сообщения";
            // The number box is disabled and shows "00" here, and OriginalMessageID stays 0. Check
            // therefore skips both the duplicate lookup and the zero test, and the new message
            // gets MessageID 0 from SetMessage.
            f.tbMessageID.Enabled = false;
            f.ShowDialog();
            if (f.DResult == DialogResult.OK)
            {
                CMessage m = new CMessage();
                f.SetMessage(m);
                f.Dispose();
                return m;
            }
            f.Dispose();
            return null;
        }

        /// <summary>
        /// Метод для проверки правильности введенных данных.
        /// </summary>
        /// <returns>Результат проверки.</returns>
        bool Check()
        {
            //Проверка ввода номера сообщения
            if (tbMessageID.Text == "")
            {
                MessageBox.Show("Введите номер сообщения", "Справочник сообщений", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbMessageID.Select();
                return false;
            }
            //Проверка наличия такого номера сообщения в базе
            int num = Convert.ToInt32(tbMessageID.Text);
            if (OriginalMessageID != num)
            {
                // A lookup runs only when the number changed, e.g. editing message 5 and saving it
                // as 5 never hits the reference.
                if (frmMessageList.MessageReference.GetMessageByID(num) != null)
                {
                    MessageBox.Show("Сообщение с таким номером уже есть в базе", "Справочник сообщений", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbMessageID.Select();
                    return false;
                }
            }
            //Проверка номера сообщения
            if (Convert.ToInt32(tbMessageID.Text) == 0 && OriginalMessageID > 0)
            {
                MessageBox.Show("Введите номер сообщения", "Справочник сообщений", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbMessageID.Select();
                return false;
            }
            //Проверка сообщения
            if (dgvSpecMessage.RowCount == 0)
            {
                MessageBox.Show("Введите сообщение", "Справочник сообщений", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbSpecMessage.Select();
                return false;
            }
            //Проверка длины сообщения
            int l = -1;
            int l0 = dgvSpecMessage.Rows.Count;//Количество строк
            foreach (DataGridViewRow r in dgvSpecMessage.Rows)
            {
                l += r.Cells[1].Value.ToString().Length + 1;//Длина строки текста
            }
            if (l > 824)//Максимальная длина стоки сообщения
            {
                MessageBox.Show("Суммарная длина строк спец. сообщений превышена = " + l.ToString(), "Справочник сообщений", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The row count was taken before the loop and is only tested once the length check has
            // passed.
            if (l0 > 20)
            {
                MessageBox.Show("Количество спец. сообщений превышено = " + l0.ToString(), "Справочник сообщений", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Переносит данные, внесеные на форме в объект CMessage.
        /// </summary>
        /// <param name="m">Объект сообщения.</param>
        void SetMessage(CMessage m)
        {
            // Each row adds its text and its font size to two strings, each line ending in "\n".
            // Rows (8, "Hello") and (12, "World") give Name "Hello\nWorld\n" and def_Font
            // "8\n12\n", which PrepareForm splits back into the same rows.
            m.MessageID = Convert.ToInt32(tbMessageID.Text);
            m.Name = String.Empty;
            m.def_Font = String.Empty;
            foreach (DataGridViewRow r in dgvSpecMessage.Rows)
            {
                m.Name += r.Cells[1].Value.ToString() + "\n";//Текст
                m.def_Font += r.Cells[0].Value.ToString() + "\n";//Размер шрифта
            }
        }

        /// <summary>
        /// Fills the number box and the grid from m; a message whose Name or def_Font is null gets
        /// an empty grid.
        /// </summary>
        static void PrepareForm(frmMessageEdit f, CMessage m)
        {
            int i = m.MessageID;
            if (m.MessageID > 0)
            {
                // Pads to two digits, so 5 shows as "05".
                f.tbMessageID.Text = i.ToString("00");
            }
            else
            {
                f.tbMessageID.Text = "00";
            }
            if ((m.Name != null)&&(m.def_Font != null))
            {
                string[] separatingStrings0 = { "\n" };
                // RemoveEmptyEntries drops the empty piece after the final "\n". The j-th text is
                // paired with the j-th font by index.
                string[] mM = m.Name.Split(separatingStrings0, StringSplitOptions.RemoveEmptyEntries);
                string[] mF = m.def_Font.Split(separatingStrings0, StringSplitOptions.RemoveEmptyEntries);
                for (int j=0; j<mM.Length;j++)
                {
                    f.dgvSpecMessage.Rows.Add();
                    f.dgvSpecMessage.Rows[f.dgvSpecMessage.Rows.Count-1].Cells[1].Value = mM[j];
                    f.dgvSpecMessage.Rows[f.dgvSpecMessage.Rows.Count-1].Cells[0].Value = mF[j];
                }
            }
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


        private void btAddSpecMessage_Click(object sender, EventArgs e)
        {
            // The placeholder text counts as empty, so an untouched box adds nothing.
            if ((tbSpecMessage.Text != "") && (cmbSpecMessageFont.Text != "") && (tbSpecMessage.Text != "[Новое спец. сообщение]")) //Если все не пустое
            {
                // Clamps the font size to the range 2 to 72 before it is stored.
                if (Convert.ToInt32(cmbSpecMessageFont.Text) > 72) cmbSpecMessageFont.Text = "72";
                if (Convert.ToInt32(cmbSpecMessageFont.Text) < 2) cmbSpecMessageFont.Text = "2";
                // Adds an empty row first and then fills the last row; the RowEnter handler skips
                // the row while its text cell is still null.
                dgvSpecMessage.Rows.Add();
                dgvSpecMessage.Rows[dgvSpecMessage.Rows.Count-1].Cells[1].Value = tbSpecMessage.Text;
                dgvSpecMessage.Rows[dgvSpecMessage.Rows.Count-1].Cells[0].Value = cmbSpecMessageFont.Text;
                // Resets both inputs so the next line starts from the placeholder and size 8.
                tbSpecMessage.Text = "[Новое спец. сообщение]";
                cmbSpecMessageFont.Text = "8";
            }
        }

        /// <summary>
        /// Copies the entered row back into the input boxes. Pressing add afterwards appends a new
        /// row; it does not change the entered one.
        /// </summary>
        private void dgvSpecMessage_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Rows.Add raises RowEnter before the new row's cells are filled (Mono).
            if (dgvSpecMessage.CurrentRow != null && dgvSpecMessage[1, e.RowIndex].Value != null)
            {
                tbSpecMessage.Text = dgvSpecMessage[1, e.RowIndex].Value.ToString();
                cmbSpecMessageFont.Text = dgvSpecMessage[0, e.RowIndex].Value.ToString();
            }
        }

        private void btDeleteSpecMessage_Click(object sender, EventArgs e)
        {
            // With FullRowSelect every selected row is removed, whichever cell was clicked.
            foreach (DataGridViewRow r in dgvSpecMessage.SelectedRows)
            {
                dgvSpecMessage.Rows.Remove(r);
            }
        }

        private void tbSpecMessage_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder when the box gets focus so the user types onto an empty
            // field.
            if (tbSpecMessage.Text == "[Новое спец. сообщение]") tbSpecMessage.Text = "";
        }

        /// <summary>
        /// Shared by the number box and the font combo. Per the Keys enum, 48 to 57 are D0 to D9
        /// and 96 to 105 are NumPad0 to NumPad9. Those listed values, Back and Delete, pass; any
        /// other key press is suppressed.
        /// </summary>
        private void tbEAN_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyValue == 48) | (e.KeyValue == 49) | (e.KeyValue == 50) | (e.KeyValue == 51) |
                (e.KeyValue == 52) | (e.KeyValue == 53) | (e.KeyValue == 54) | (e.KeyValue == 55) |
                (e.KeyValue == 56) | (e.KeyValue == 57) | (e.KeyValue == 58) | (e.KeyValue == 59) |
                (e.KeyValue == 96) | (e.KeyValue == 97) | (e.KeyValue == 98) | (e.KeyValue == 99) |
                (e.KeyValue == 100) | (e.KeyValue == 101) | (e.KeyValue == 102) | (e.KeyValue == 103) |
                (e.KeyValue == 104) | (e.KeyValue == 105) | (e.KeyData == System.Windows.Forms.Keys.Back) | (e.KeyData == System.Windows.Forms.Keys.Delete))
            {
                e.SuppressKeyPress = false;
            }
            else
            {
                e.SuppressKeyPress = true;
            }
            //Отменяет большие цифры, ввод с нампада по шифту
            if (e.Shift) e.SuppressKeyPress = true;
        }
    }
}
