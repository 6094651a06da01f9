using System;
using System.IO;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    public partial class frmImageEdit : Form
    {
        /// <summary>
        /// Only btSave sets OK, after Check passes; any other close leaves Cancel.
        /// </summary>
        private DialogResult DResult = DialogResult.Cancel;
        private int OriginalImageID;
        private string OriginalPath;
        /// <summary>
        /// The file's bytes: the stored ones until a new file is picked.
        /// </summary>
        private byte[] Data;

        public frmImageEdit()
        {
            InitializeComponent();
        }

        #region Справочник картинок

        /// <summary>
        /// Создает форму редактирования существующей записи
        /// </summary>
        /// <returns>True, если действие выполнено успешно</returns>
        internal static bool Edit(CImage m)
        {
            frmImageEdit f = new frmImageEdit();
            f.OriginalImageID = m.ImageID;
            f.OriginalPath = m.Path;
            PrepareForm(f, m);
            f.Text = "Редактирование картинки";
            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                // SetImage reads the controls, so it must run before Dispose.
                f.SetImage(m);
                f.Dispose();
                return true;
            }
            f.Dispose();
            return false;
        }

        /// <summary>
        /// Создает форму добавления новой записи
        /// </summary>
        internal static CImage AddImage()
        {
            frmImageEdit f = new frmImageEdit();
            PrepareForm(f, new CImage());
            f.Text = "Добавление новой картинки";
            // The number of a new entry comes from the database.
            f.tbImageID.Enabled = false;
            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                CImage m = new CImage();
                f.SetImage(m);
                f.Dispose();
                return m;
            }
            f.Dispose();
            return null;
        }

        private bool Check()
        {
            if (tbImageID.Text == "")
            {
                MessageBox.Show("Введите номер картинки", "Справочник картинок", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbImageID.Select();
                return false;
            }

            int id = Convert.ToInt32(tbImageID.Text);
            // An unchanged number is not looked up, so an edited entry does not collide with itself.
            if (OriginalImageID != id && frmImageList.ImageReference.GetImageByID(id) != null)
            {
                MessageBox.Show("Картинка с таким номером уже есть в базе", "Справочник картинок", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbImageID.Select();
                return false;
            }

            if (id == 0 && OriginalImageID > 0)
            {
                MessageBox.Show("Введите номер картинки", "Справочник картинок", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbImageID.Select();
                return false;
            }

            if (tbFullName.Text.Length == 0)
            {
                MessageBox.Show("Введите название картинки", "Справочник картинок", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbFullName.Select();
                return false;
            }

            if (Data == null)
            {
                MessageBox.Show("Выберите файл картинки", "Справочник картинок", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btSelectFile.Select();
                return false;
            }

            // Another entry with the same path would be overwritten on the scales; keeping the
            // original path is allowed.
            if (frmImageList.ImageReference.GetImageIDByPath(tbPath.Text) != 0 && OriginalPath != tbPath.Text)
            {
                MessageBox.Show("Картинка с таким путем уже есть в базе", "Справочник картинок", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbPath.Select();
                return false;
            }
            return true;
        }

        private void SetImage(CImage m)
        {
            m.ImageID = Convert.ToInt32(tbImageID.Text);
            m.Name = tbFullName.Text;
            m.Path = tbPath.Text;
            m.Data = Data;
        }

        private static void PrepareForm(frmImageEdit f, CImage m)
        {
            f.tbImageID.Text = m.ImageID > 0 ? m.ImageID.ToString("00") : "00";
            f.tbFullName.Text = m.Name;
            // A new entry starts in the default folder.
            f.tbPath.Text = m.Path ?? Properties.Settings.Default.DefaultImagePath;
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
            // The file name replaces whatever follows the last "/" of the path, e.g. "/files/img/x.png".
            tbPath.Text = tbPath.Text.Substring(0, tbPath.Text.LastIndexOf('/') + 1) + openFileDialog1.SafeFileName;
            ShowPreview();
        }

        private void ShowPreview()
        {
            pbPreview.Image = Data == null ? null : System.Drawing.Image.FromStream(new MemoryStream(Data));
        }

        private void tbImageID_KeyDown(object sender, KeyEventArgs e)
        {
            // Digits of the main row and the keypad, Back and Delete; Shift would type symbols.
            e.SuppressKeyPress = e.Shift || !(e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 || e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9
                || e.KeyData == Keys.Back || e.KeyData == Keys.Delete);
        }
    }
}
