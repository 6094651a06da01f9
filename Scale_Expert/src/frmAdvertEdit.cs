/*
 * Dialog for creating or editing one advert, stored as lines of text that each carry their own
 * font size. The static Edit and AddAdvert entry points build the form, fill it through
 * PrepareForm and show it modally. Only when Save passes Check do they copy the grid back into a
 * CAdvert through SetAdvert. The grid is the working copy: the add, select and delete handlers
 * change its rows, and nothing reaches the advert until Save sets DResult to OK. Edit stores
 * OriginalAdvertID before showing the form because Check compares against it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    public partial class frmAdvertEdit : Form
    {
        /// <summary>
        /// Number the advert had when the dialog opened. It stays 0 for a new advert, which turns
        /// off both the duplicate check and the zero-number check in Check.
        /// </summary>
        int OriginalAdvertID;
        /// <summary>
        /// Result read by the static entry points after ShowDialog. Only btSave_Click sets it to
        /// OK, so closing any other way leaves Cancel and the advert untouched.
        /// </summary>
        DialogResult DResult = DialogResult.Cancel;

        public frmAdvertEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true and overwrites m in place only when the user saved; otherwise m keeps its
        /// values.
        /// </summary>
        internal static bool Edit(CAdvert m)
        {
            frmAdvertEdit frm = new frmAdvertEdit();
            frm.OriginalAdvertID = m.AdvertID;
            PrepareForm(frm, m);
            frm.Text = "Редактирование рекламы";
            frm.ShowDialog();

            if (frm.DResult == DialogResult.OK)
            {
                frm.SetAdvert(m);
                frm.Dispose();

                return true;
            }
            frm.Dispose();

            return false;
        }

        /// <summary>
        /// Returns a new advert built from the grid, or null if cancelled. The number box is
        /// disabled and shows 00, so the result's AdvertID is 0.
        /// </summary>
        internal static CAdvert AddAdvert()
        {
            frmAdvertEdit frm = new frmAdvertEdit();
            PrepareForm(frm, new CAdvert());
            frm.Text = "Добавление новой рекламы";
            frm.tbAdvertID.Enabled = false;
            frm.ShowDialog();

            if (frm.DResult == DialogResult.OK)
            {
                CAdvert m = new CAdvert();
                frm.SetAdvert(m);
                frm.Dispose();

                return m;
            }
            frm.Dispose();

            return null;
        }

        bool Check()
        {
            if (tbAdvertID.Text == "")
            {
                MessageBox.Show("Введите номер рекламы", "Справочник рекламы",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbAdvertID.Select();
                return false;
            }
            int newAdvertID = Convert.ToInt32(tbAdvertID.Text);
            // A number only counts as taken when it differs from the one the advert already had.
            // Re-saving advert 5 as "05" parses to 5 and skips the lookup.
            if (OriginalAdvertID != newAdvertID)
            {
                if (frmAdvertList.AdvertReference.GetAdvertByID(newAdvertID) != null)
                {
                    MessageBox.Show("Реклама с таким номером уже есть в базе", "Справочник рекламы",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbAdvertID.Select();
                    return false;
                }
            }
            // Zero is refused only for existing adverts; a new one, with OriginalAdvertID 0, may
            // keep 00.
            if (Convert.ToInt32(tbAdvertID.Text) == 0 && OriginalAdvertID > 0)
            {
                MessageBox.Show("Введите номер рекламы", "Справочник рекламы",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbAdvertID.Select();
                return false;
            }
            if (dgvAdvert.RowCount == 0)
            {
                MessageBox.Show("Введите рекламу", "Справочник рекламы",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbAdvert.Select();
                return false;
            }

            // The length counter starts at -1 so that only the separators between lines are counted,
            // not one after the last line. Example: lines of 100 and 105 characters give 100 + 1 +
            // 105 = 206, the largest total accepted. The line count is the grid's row count.
            int lengthAdvert = -1;
            int countString = dgvAdvert.Rows.Count;
            foreach (DataGridViewRow dr in dgvAdvert.Rows)
            {
                lengthAdvert += dr.Cells[1].Value.ToString().Length + 1;
            }
            if (lengthAdvert > 206)
            {
                MessageBox.Show("Суммарная длина строк превышена = " + lengthAdvert.ToString(), "Справочник рекламы",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The length check runs first, so an advert over both limits reports only the length.
            if (countString > 20)
            {
                MessageBox.Show("Количество строк превышено = " + countString.ToString(), "Справочник рекламы",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }


            return true;
        }

        /// <summary>
        /// Writes the grid back as two parallel newline-terminated strings, text from column 1 and
        /// font from column 0. Example: rows (8, A) and (12, B) give Name "A\nB\n" and def_Font
        /// "8\n12\n".
        /// </summary>
        void SetAdvert(CAdvert m)
        {
            m.AdvertID = Convert.ToInt32(tbAdvertID.Text);

            m.Name = string.Empty;
            m.def_Font = string.Empty;
            foreach (DataGridViewRow dr in dgvAdvert.Rows)
            {
                m.Name += dr.Cells[1].Value.ToString() + "\n";
                m.def_Font += dr.Cells[0].Value.ToString() + "\n";
            }
        }

        /// <summary>
        /// Does the reverse of SetAdvert. It splits both strings on newline, dropping empty pieces
        /// such as the one after the last terminator, and adds one row per text line paired with
        /// the font at the same index. A positive number is padded to two digits, so 5 shows as 05;
        /// 0 or below shows 00.
        /// </summary>
        private static void PrepareForm(frmAdvertEdit f, CAdvert m)
        {

            int ID = m.AdvertID;
            if (m.AdvertID > 0)
            {
                f.tbAdvertID.Text = ID.ToString("00");

            }
            else
            {
                f.tbAdvertID.Text = "00";

            }

            if ((m.Name != null) && (m.def_Font != null))
            {
                string[] str = { "\n" };
                string[] arrAdv = m.Name.Split(str, StringSplitOptions.RemoveEmptyEntries);
                string[] arrSize = m.def_Font.Split(str, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < arrAdv.Length; i++)
                {
                    f.dgvAdvert.Rows.Add();
                    f.dgvAdvert.Rows[f.dgvAdvert.Rows.Count - 1].Cells[1].Value = (object)arrAdv[i];
                    f.dgvAdvert.Rows[f.dgvAdvert.Rows.Count - 1].Cells[0].Value = (object)arrSize[i];
                }
            }
        }

        #region Обработчики событий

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

        private void btAddAdvert_Click(object sender, EventArgs e)
        {
            // Empty input and the placeholder text are ignored. The font is clamped into 2..72, so
            // 100 becomes 72 and 1 becomes 2, before the row is added and the inputs are reset to
            // their defaults.
            if ((tbAdvert.Text != "") && (cmbAdvertFont.Text != "") && (tbAdvert.Text != "[Новая строка]"))
            {
                if (Convert.ToInt32(cmbAdvertFont.Text) > 72)
                    cmbAdvertFont.Text = "72";
                if (Convert.ToInt32(cmbAdvertFont.Text) < 2)
                    cmbAdvertFont.Text = "2";
                dgvAdvert.Rows.Add();
                dgvAdvert.Rows[dgvAdvert.Rows.Count - 1].Cells[1].Value = (object)tbAdvert.Text;
                dgvAdvert.Rows[dgvAdvert.Rows.Count - 1].Cells[0].Value = (object)cmbAdvertFont.Text;
                tbAdvert.Text = "[Новая строка]";
                cmbAdvertFont.Text = "8";
            }
        }

        /// <summary>
        /// Copies the entered row into the inputs so it can be added again as a new row; the row
        /// itself is not changed.
        /// </summary>
        private void dgvAdvert_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Rows.Add raises RowEnter before the new row's cells are filled (Mono).
            if (dgvAdvert.CurrentRow != null && dgvAdvert[1, e.RowIndex].Value != null)
            {
                tbAdvert.Text = dgvAdvert[1, e.RowIndex].Value.ToString();
                cmbAdvertFont.Text = dgvAdvert[0, e.RowIndex].Value.ToString();
            }
        }

        private void btDeleteAdvert_Click(object sender, EventArgs e)
        {
            // Removes the highlighted rows; with FullRowSelect each highlighted row counts as
            // selected.
            foreach (DataGridViewRow dr in dgvAdvert.SelectedRows)
                dgvAdvert.Rows.Remove(dr);
        }

        /// <summary>
        /// Clears the placeholder on focus so typed text replaces it rather than appending to it.
        /// </summary>
        private void tbAdvert_Enter(object sender, EventArgs e)
        {
            if (tbAdvert.Text == "[Новая строка]")
                tbAdvert.Text = "";
        }

        /// <summary>
        /// Shared by the number box and the font box. A key press goes through only if its KeyValue
        /// is in the listed set or it is Back or Delete.
        /// </summary>
        private void tbEAN_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyValue == 48) |
                (e.KeyValue == 49) |
                (e.KeyValue == 50) |
                (e.KeyValue == 51) |
                (e.KeyValue == 52) |
                (e.KeyValue == 53) |
                (e.KeyValue == 54) |
                (e.KeyValue == 55) |
                (e.KeyValue == 56) |
                (e.KeyValue == 57) |
                (e.KeyValue == 58) |
                (e.KeyValue == 59) |
                (e.KeyValue == 96) |
                (e.KeyValue == 97) |
                (e.KeyValue == 98) |
                (e.KeyValue == 99) |
                (e.KeyValue == 100) |
                (e.KeyValue == 101) |
                (e.KeyValue == 102) |
                (e.KeyValue == 103) |
                (e.KeyValue == 104) |
                (e.KeyValue == 105) |
                (e.KeyData == System.Windows.Forms.Keys.Back) |
                (e.KeyData == System.Windows.Forms.Keys.Delete))
                e.SuppressKeyPress = false;
            else
                e.SuppressKeyPress = true;
            
            // Checked last, so Shift suppresses even a key the list above allowed.
            if(e.Shift)
                e.SuppressKeyPress = true;
        }
        #endregion
    }
}
