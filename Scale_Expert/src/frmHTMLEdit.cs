using System;
using System.IO;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    public partial class frmHTMLEdit : Form
    {
        /// <summary>
        /// Only btSave sets OK, after Check passes; any other close leaves Cancel.
        /// </summary>
        private DialogResult DResult = DialogResult.Cancel;
        private int OriginalHTMLID;
        private string OriginalPath;
        /// <summary>
        /// The file's bytes: the stored ones until a new file is picked.
        /// </summary>
        private byte[] Data;

        public frmHTMLEdit()
        {
            InitializeComponent();
        }

        #region Справочник веб-страниц

        /// <summary>
        /// Создает форму редактирования существующей записи
        /// </summary>
        /// <returns>True, если действие выполнено успешно</returns>
        internal static bool Edit(CHTML m)
        {
            frmHTMLEdit f = new frmHTMLEdit();
            f.OriginalHTMLID = m.HTMLID;
            f.OriginalPath = m.Path;
            PrepareForm(f, m);
            f.Text = "Редактирование веб-страницы";
            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                // SetHTML reads the controls, so it must run before Dispose.
                f.SetHTML(m);
                f.Dispose();
                return true;
            }
            f.Dispose();
            return false;
        }

        /// <summary>
        /// Создает форму добавления новой записи
        /// </summary>
        internal static CHTML AddHTML()
        {
            frmHTMLEdit f = new frmHTMLEdit();
            PrepareForm(f, new CHTML());
            f.Text = "Добавление новой веб-страницы";
            // The number of a new entry comes from the database.
            f.tbHTMLID.Enabled = false;
            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                CHTML m = new CHTML();
                f.SetHTML(m);
                f.Dispose();
                return m;
            }
            f.Dispose();
            return null;
        }

        private bool Check()
        {
            if (tbHTMLID.Text == "")
            {
                MessageBox.Show("Введите номер веб-страницы", "Справочник веб-страниц", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbHTMLID.Select();
                return false;
            }

            int id = Convert.ToInt32(tbHTMLID.Text);
            // An unchanged number is not looked up, so an edited entry does not collide with itself.
            if (OriginalHTMLID != id && frmHTMLList.HTMLReference.GetHTMLByID(id) != null)
            {
                MessageBox.Show("Веб-страница с таким номером уже есть в базе", "Справочник веб-страниц", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbHTMLID.Select();
                return false;
            }

            if (id == 0 && OriginalHTMLID > 0)
            {
                MessageBox.Show("Введите номер веб-страницы", "Справочник веб-страниц", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbHTMLID.Select();
                return false;
            }

            if (tbFullName.Text.Length == 0)
            {
                MessageBox.Show("Введите название веб-страницы", "Справочник веб-страниц", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbFullName.Select();
                return false;
            }

            if (Data == null)
            {
                MessageBox.Show("Выберите файл веб-страницы", "Справочник веб-страниц", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btSelectFile.Select();
                return false;
            }

            // Another entry with the same path would be overwritten on the scales; keeping the
            // original path is allowed.
            if (frmHTMLList.HTMLReference.GetHTMLIDByPath(tbPath.Text) != 0 && OriginalPath != tbPath.Text)
            {
                MessageBox.Show("Веб-страница с таким путем уже есть в базе", "Справочник веб-страниц", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbPath.Select();
                return false;
            }
            return true;
        }

        private void SetHTML(CHTML m)
        {
            m.HTMLID = Convert.ToInt32(tbHTMLID.Text);
            m.Name = tbFullName.Text;
            m.Path = tbPath.Text;
            m.Data = Data;
        }

        private static void PrepareForm(frmHTMLEdit f, CHTML m)
        {
            f.tbHTMLID.Text = m.HTMLID > 0 ? m.HTMLID.ToString("00") : "00";
            f.tbFullName.Text = m.Name;
            // A new entry starts in the default folder.
            f.tbPath.Text = m.Path ?? "/files/html/";
            f.Data = m.Data;
        }
        #endregion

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

        private void btSelectFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            Data = File.ReadAllBytes(openFileDialog1.FileName);
            tbFullName.Text = Path.GetFileNameWithoutExtension(openFileDialog1.SafeFileName);
            // The file name replaces whatever follows the last "/" of the path, e.g. "/files/html/x.png".
            tbPath.Text = tbPath.Text.Substring(0, tbPath.Text.LastIndexOf('/') + 1) + openFileDialog1.SafeFileName;
        }

        private void tbHTMLID_KeyDown(object sender, KeyEventArgs e)
        {
            // Digits of the main row and the keypad, Back and Delete; Shift would type symbols.
            e.SuppressKeyPress = e.Shift || !(e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 || e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9
                || e.KeyData == Keys.Back || e.KeyData == Keys.Delete);
        }
    }
}
