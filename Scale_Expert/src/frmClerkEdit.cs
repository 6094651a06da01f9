using System;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    public partial class frmClerkEdit : Form
    {
        /// <summary>
        /// Only btSave sets OK, after Check passes; any other close leaves Cancel.
        /// </summary>
        private DialogResult DResult = DialogResult.Cancel;
        private int OriginalClerkID;

        public frmClerkEdit()
        {
            InitializeComponent();
        }

        #region Справочник продавцов

        /// <summary>
        /// Создает форму редактирования существующего продавца
        /// </summary>
        /// <returns>True, если действие выполнено успешно</returns>
        internal static bool Edit(CClerk m)
        {
            frmClerkEdit f = new frmClerkEdit();
            f.OriginalClerkID = m.ClerkID;
            PrepareForm(f, m);
            f.Text = "Редактирование продавца";
            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                // SetClerk reads the controls, so it must run before Dispose.
                f.SetClerk(m);
                f.Dispose();
                return true;
            }
            f.Dispose();
            return false;
        }

        /// <summary>
        /// Создает форму добавления нового продавца
        /// </summary>
        internal static CClerk AddClerk()
        {
            frmClerkEdit f = new frmClerkEdit();
            PrepareForm(f, new CClerk());
            f.Text = "Добавление нового продавца";
            // The number of a new clerk comes from the database.
            f.tbClerkID.Enabled = false;
            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                CClerk m = new CClerk();
                f.SetClerk(m);
                f.Dispose();
                return m;
            }
            f.Dispose();
            return null;
        }

        private bool Check()
        {
            if (tbClerkID.Text == "")
            {
                MessageBox.Show("Введите номер продавца", "Справочник продавцов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbClerkID.Select();
                return false;
            }

            int ClerkID = Convert.ToInt32(tbClerkID.Text);
            // An unchanged number is not looked up, so an edited clerk does not collide with itself.
            if (OriginalClerkID != ClerkID && frmClerkList.ClerkReference.GetClerkByID(ClerkID) != null)
            {
                MessageBox.Show("Продавец с таким номером уже есть в базе", "Справочник продавцов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbClerkID.Select();
                return false;
            }

            if (ClerkID == 0 && OriginalClerkID > 0)
            {
                MessageBox.Show("Введите номер продавца", "Справочник продавцов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbClerkID.Select();
                return false;
            }

            if (tbFullName.Text.Length == 0)
            {
                MessageBox.Show("Введите имя продавца", "Справочник продавцов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbFullName.Select();
                return false;
            }
            return true;
        }

        private void SetClerk(CClerk m)
        {
            m.ClerkID = Convert.ToInt32(tbClerkID.Text);
            m.Name = tbFullName.Text;
        }

        private static void PrepareForm(frmClerkEdit f, CClerk m)
        {
            // Two digits, so 7 shows as "07"; a new clerk shows "00".
            f.tbClerkID.Text = m.ClerkID > 0 ? m.ClerkID.ToString("00") : "00";
            f.tbFullName.Text = m.Name;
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

        private void tbClerkID_KeyDown(object sender, KeyEventArgs e)
        {
            // Digits of the main row and the keypad, Back and Delete; Shift would type symbols.
            e.SuppressKeyPress = e.Shift || !(e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 || e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9
                || e.KeyData == Keys.Back || e.KeyData == Keys.Delete);
        }
    }
}
