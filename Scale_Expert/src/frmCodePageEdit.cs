using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    public partial class frmCodePageEdit : Form
    {
        /// <summary>
        /// Only btSave sets OK, after Check passes; any other close leaves Cancel.
        /// </summary>
        private DialogResult DResult = DialogResult.Cancel;
        private int OriginalCodePageID;

        public frmCodePageEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Создает форму редактирования существующей кодировки. The number is kept:
        /// CScaleReference.UpdateCodePage updates by it.
        /// </summary>
        /// <returns>True, если действие выполнено успешно</returns>
        internal static bool Edit(CCodePage m)
        {
            frmCodePageEdit f = new frmCodePageEdit();
            f.OriginalCodePageID = m.CodePageID;
            PrepareForm(f, m);
            f.Text = "Редактирование кодировки";
            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                f.SetCodePage(m);
                f.Dispose();
                return true;
            }
            f.Dispose();
            return false;
        }

        /// <summary>
        /// Создает форму добавления новой кодировки
        /// </summary>
        internal static CCodePage AddCodePage()
        {
            frmCodePageEdit f = new frmCodePageEdit();
            PrepareForm(f, new CCodePage());
            f.Text = "Добавление новой кодировки";
            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                CCodePage m = new CCodePage();
                f.SetCodePage(m);
                f.Dispose();
                return m;
            }
            f.Dispose();
            return null;
        }

        private bool Check()
        {
            if (tbFullName.Text.Length == 0)
            {
                MessageBox.Show("Введите название кодировки", "Справочник кодировок", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbFullName.Select();
                return false;
            }
            // A new code page's number is found by its name, so names must differ.
            int id = Globals.ScaleReference.GetCodePageIDByName(tbFullName.Text);
            if (id != 0 && id != OriginalCodePageID)
            {
                MessageBox.Show("Кодировка с таким названием уже есть в базе", "Справочник кодировок", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbFullName.Select();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each row replaces the character of column 0 with that of column 1; rows with an empty
        /// cell are skipped, and of two rows for one character the later wins.
        /// </summary>
        private void SetCodePage(CCodePage m)
        {
            m.Name = tbFullName.Text;
            m.StrVal = new Dictionary<char, char>();
            foreach (DataGridViewRow row in dgvStrVal.Rows)
            {
                string from = row.Cells[0].Value as string;
                string to = row.Cells[1].Value as string;
                if (!string.IsNullOrEmpty(from) && !string.IsNullOrEmpty(to))
                    m.StrVal[from[0]] = to[0];
            }
        }

        private static void PrepareForm(frmCodePageEdit f, CCodePage m)
        {
            f.tbFullName.Text = m.Name;
            if (m.StrVal != null)
                foreach (KeyValuePair<char, char> pair in m.StrVal)
                    f.dgvStrVal.Rows.Add(pair.Key.ToString(), pair.Value.ToString());
        }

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
    }
}
