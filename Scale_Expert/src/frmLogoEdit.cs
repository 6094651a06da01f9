using System;
using System.IO;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    public partial class frmLogoEdit : Form
    {
        /// <summary>
        /// Only btSave sets OK, after Check passes; any other close leaves Cancel.
        /// </summary>
        private DialogResult DResult = DialogResult.Cancel;
        private int OriginalLogoID;
        /// <summary>
        /// The file's bytes: the stored ones until a new file is picked.
        /// </summary>
        private byte[] Data;

        public frmLogoEdit()
        {
            InitializeComponent();
        }

        #region Справочник логотипов

        /// <summary>
        /// Создает форму редактирования существующей записи
        /// </summary>
        /// <returns>True, если действие выполнено успешно</returns>
        internal static bool Edit(CLogo m)
        {
            frmLogoEdit f = new frmLogoEdit();
            f.OriginalLogoID = m.LogoID;
            PrepareForm(f, m);
            f.Text = "Редактирование логотипа";
            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                // SetLogo reads the controls, so it must run before Dispose.
                f.SetLogo(m);
                f.Dispose();
                return true;
            }
            f.Dispose();
            return false;
        }

        /// <summary>
        /// Создает форму добавления новой записи
        /// </summary>
        internal static CLogo AddLogo()
        {
            frmLogoEdit f = new frmLogoEdit();
            PrepareForm(f, new CLogo());
            f.Text = "Добавление нового логотипа";
            // The number of a new entry comes from the database.
            f.tbLogoID.Enabled = false;
            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                CLogo m = new CLogo();
                f.SetLogo(m);
                f.Dispose();
                return m;
            }
            f.Dispose();
            return null;
        }

        private bool Check()
        {
            if (tbLogoID.Text == "")
            {
                MessageBox.Show("Введите номер логотипа", "Справочник логотипов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbLogoID.Select();
                return false;
            }

            int id = Convert.ToInt32(tbLogoID.Text);
            // An unchanged number is not looked up, so an edited entry does not collide with itself.
            if (OriginalLogoID != id && frmLogoList.LogoReference.GetLogoByID(id) != null)
            {
                MessageBox.Show("Логотип с таким номером уже есть в базе", "Справочник логотипов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbLogoID.Select();
                return false;
            }

            if (id == 0 && OriginalLogoID > 0)
            {
                MessageBox.Show("Введите номер логотипа", "Справочник логотипов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbLogoID.Select();
                return false;
            }

            if (tbFullName.Text.Length == 0)
            {
                MessageBox.Show("Введите название логотипа", "Справочник логотипов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbFullName.Select();
                return false;
            }

            if (Data == null)
            {
                MessageBox.Show("Выберите файл логотипа", "Справочник логотипов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btSelectFile.Select();
                return false;
            }
            return true;
        }

        private void SetLogo(CLogo m)
        {
            m.LogoID = Convert.ToInt32(tbLogoID.Text);
            m.Name = tbFullName.Text;
            m.Data = Data;
        }

        private static void PrepareForm(frmLogoEdit f, CLogo m)
        {
            f.tbLogoID.Text = m.LogoID > 0 ? m.LogoID.ToString("00") : "00";
            f.tbFullName.Text = m.Name;
            f.Data = m.Data;
            f.ShowPreview();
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
            ShowPreview();
        }

        private void ShowPreview()
        {
            pbPreview.Image = Data == null ? null : System.Drawing.Image.FromStream(new MemoryStream(Data));
        }

        private void tbLogoID_KeyDown(object sender, KeyEventArgs e)
        {
            // Digits of the main row and the keypad, Back and Delete; Shift would type symbols.
            e.SuppressKeyPress = e.Shift || !(e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 || e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9
                || e.KeyData == Keys.Back || e.KeyData == Keys.Delete);
        }
    }
}
