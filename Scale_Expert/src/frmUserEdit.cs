/*
 * Adds or edits a user record. The static Edit and AddUser methods build a form, fill it through
 * PrepareForm, show it modally and then, only when DResult is OK, copy the controls back into a
 * CUser through SetUser. btSave runs Check before it sets DResult, so SetUser only ever reads
 * input that has passed validation. The group check boxes are turned back into group numbers
 * through GroupScaleIDs and GroupPLUIDs, which PrepareForm fills in the same order as the list
 * items. btFind searches the chosen domain, and picking a result in lbFound fills the login, name,
 * DN and Description.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.Data.ScaleDataSetTableAdapters;

namespace Scale_Expert
{
    public partial class frmUserEdit : Form
    {
        /// <summary>
        /// Only btSave sets OK, after Check passes; any other close leaves Cancel.
        /// </summary>
        private DialogResult DResult = DialogResult.Cancel;
        /// <summary>
        /// Stay null and 0 when adding. The password hash covers the login, so a new login needs the
        /// password again.
        /// </summary>
        private string OriginalLogin;
        /// <summary>
        /// Lets Check accept a login that the edited user already holds. When adding it is 0, so
        /// any existing match is a clash.
        /// </summary>
        private int OriginalUserID;
        /// <summary>
        /// The description of the domain user picked in the search.
        /// </summary>
        private string Description;
        /// <summary>
        /// Parallel to the items of clbGroupScale and clbGroupPLU: item i of each list stands for
        /// the group number at index i.
        /// </summary>
        private readonly Collection<int> GroupScaleIDs = new Collection<int>();
        private readonly Collection<int> GroupPLUIDs = new Collection<int>();

        public frmUserEdit()
        {
            InitializeComponent();
        }

        #region Справочник пользователей

        /// <summary>
        /// Создает форму редактирования существующего пользователя
        /// </summary>
        /// <returns>True, если действие выполнено успешно</returns>
        internal static bool Edit(CUser m)
        {
            frmUserEdit f = new frmUserEdit();
            f.OriginalLogin = m.Login;
            f.OriginalUserID = m.UserID;
            PrepareForm(f, m);
            f.Text = "Редактирование пользователя";
            // UpdateUser writes FROM_LDAP only for domain users, so a domain user stays one.
            f.cbFromLDAP.Enabled = !m.FromLDAP;
            f.ShowDialog();

            // On cancel m is left as it was, and the dialog is disposed on both paths.
            if (f.DResult == DialogResult.OK)
            {
                f.SetUser(m);
                f.Dispose();
                return true;
            }
            f.Dispose();
            return false;
        }

        /// <summary>
        /// Создает форму добавления нового пользователя
        /// </summary>
        internal static CUser AddUser()
        {
            frmUserEdit f = new frmUserEdit();
            PrepareForm(f, new CUser());
            f.Text = "Добавление нового пользователя";
            f.ShowDialog();

            // Stays null when the dialog is cancelled, so callers must check the result.
            CUser m = null;
            if (f.DResult == DialogResult.OK)
            {
                m = new CUser();
                f.SetUser(m);
            }
            f.Dispose();
            return m;
        }

        private bool Check()
        {
            if (tbLogin.Text.Trim() == "")
            {
                MessageBox.Show("Введите логин", "Справочник пользователей", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbLogin.Select();
                return false;
            }

            // An id of 0 is taken as no user with that login.
            int id = Globals.ScaleReference.GetUserIDByLogin(tbLogin.Text);
            if (id != 0 && id != OriginalUserID)
            {
                MessageBox.Show("Пользователь с таким логином уже есть в базе", "Справочник пользователей", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbLogin.Select();
                return false;
            }

            if (tbName.Text.Trim() == "")
            {
                MessageBox.Show("Введите имя пользователя", "Справочник пользователей", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbName.Select();
                return false;
            }

            if (cmbRole.SelectedValue == null)
            {
                MessageBox.Show("Выберите роль", "Справочник пользователей", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbRole.Select();
                return false;
            }

            // A domain user needs both a domain and a DN. Its password field is disabled and is
            // not checked.
            if (cbFromLDAP.Checked && (cmbDomain.SelectedItem == null || tbDN.Text.Trim() == ""))
            {
                MessageBox.Show("Выберите домен и пользователя домена", "Справочник пользователей", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbDomain.Select();
                return false;
            }

            // A local user needs a password when adding, because OriginalLogin is null then, or
            // when the login changes. For example, editing "ivan" with no change and an empty
            // password passes and keeps the hash, but renaming it to "petr" with an empty password
            // is refused.
            if (!cbFromLDAP.Checked && tbPassword.Text == "" && tbLogin.Text != OriginalLogin)
            {
                MessageBox.Show("Введите пароль", "Справочник пользователей", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbPassword.Select();
                return false;
            }
            return true;
        }

        /// <summary>
        /// An empty password keeps the hash. A domain user is checked by the domain, so its hash is left as it is.
        /// </summary>
        private void SetUser(CUser m)
        {
            m.Login = tbLogin.Text;
            m.Name = tbName.Text;
            // Check has already rejected a null SelectedValue, so the cast always has a value
            // here.
            m.F_UserRole = (int)cmbRole.SelectedValue;
            m.FromLDAP = cbFromLDAP.Checked;
            if (m.FromLDAP)
            {
                // Check guarantees that SelectedItem is set when FromLDAP is true.
                m.F_Domain = ((CDomain)cmbDomain.SelectedItem).ID;
                m.DN = tbDN.Text;
                m.Description = Description;
            }
            else if (tbPassword.Text != "")
                m.Hash = Globals.GetHashCode32(m.Login + tbPassword.Text + "veltatro");

            // Both lists are rebuilt from the checked indices. Checking the second scale group,
            // for example, adds GroupScaleIDs[1].
            m.GroupScalesList.Clear();
            foreach (int index in clbGroupScale.CheckedIndices)
                m.GroupScalesList.Add(GroupScaleIDs[index]);
            m.GroupPLUList.Clear();
            foreach (int index in clbGroupPLU.CheckedIndices)
                m.GroupPLUList.Add(GroupPLUIDs[index]);
        }

        private static void PrepareForm(frmUserEdit f, CUser m)
        {
            f.tbLogin.Text = m.Login;
            f.tbName.Text = m.Name;
            // DisplayMember and ValueMember are set before DataSource so that the binding uses
            // them. SelectedValue is set after it so that there are items to select.
            f.cmbRole.DisplayMember = "Name";
            f.cmbRole.ValueMember = "RoleId";
            f.cmbRole.DataSource = Globals.ScaleReference.GetUserRoles();
            f.cmbRole.SelectedValue = m.F_UserRole;

            // CheckedChanged fires only on a change, so the Enabled states are set here as well
            // for when Checked stays false.
            f.cbFromLDAP.Checked = m.FromLDAP;
            f.gbDomain.Enabled = m.FromLDAP;
            f.tbPassword.Enabled = !m.FromLDAP;
            // If no domain's ID matches F_Domain, nothing is selected, and Check reports this for
            // a domain user.
            foreach (CDomain d in Globals.ScaleReference.getDomainList(false))
            {
                f.cmbDomain.Items.Add(d);
                if (d.ID == m.F_Domain)
                    f.cmbDomain.SelectedItem = d;
            }
            f.tbDN.Text = m.DN;
            f.Description = m.Description;

            foreach (ScaleDataSet.T_GROUPSCALERow row in Globals.ScaleReference.DataSet.T_GROUPSCALE.Rows)
            {
                f.GroupScaleIDs.Add(row.NUM);
                // The item text is the number padded to three digits, then the name, so group 7
                // "Meat" shows as "007 Meat". It is checked when the user's list holds that
                // number.
                f.clbGroupScale.Items.Add(row.NUM.ToString("000") + " " + row.NAME, m.GroupScalesList.Contains(row.NUM));
            }

            // All article groups: the reference holds only those of the current user.
            ScaleDataSet.T_GROUPPLUDataTable groups = new ScaleDataSet.T_GROUPPLUDataTable();
            new T_GROUPPLUTableAdapter { Connection = Globals.connection }.Fill(groups);
            foreach (ScaleDataSet.T_GROUPPLURow row in groups.Rows)
            {
                f.GroupPLUIDs.Add(row.NUM);
                f.clbGroupPLU.Items.Add(row.NUM.ToString("000") + " " + row.NAME, m.GroupPLUList.Contains(row.NUM));
            }
        }
        #endregion

        /// <summary>
        /// Switches between domain fields and local password as the check box changes.
        /// </summary>
        private void cbFromLDAP_CheckedChanged(object sender, EventArgs e)
        {
            gbDomain.Enabled = cbFromLDAP.Checked;
            tbPassword.Enabled = !cbFromLDAP.Checked;
        }

        /// <summary>
        /// Ищет пользователей домена, войдя в домен под учетной записью ДОМЕН\логин
        /// </summary>
        private void btFind_Click(object sender, EventArgs e)
        {
            CDomain d = (CDomain)cmbDomain.SelectedItem;
            if (d == null)
                return;
            // The list is cleared before connecting, so a failed search leaves it empty.
            lbFound.Items.Clear();
            try
            {
                CConnectorLDAP ldap = new CConnectorLDAP(d.Server, d.BaseDN);
                // With a user prefix of CORP and login admin, the bind name is CORP\admin.
                if (ldap.Authenticate(d.GetUserPrefix + "\\" + tbDomainLogin.Text, tbDomainPassword.Text))
                {
                    foreach (CLDAPUser u in ldap.findUser(tbFind.Text))
                        lbFound.Items.Add(u);
                    ldap.Close();
                }
                else
                    Globals.ShowWarningMessage("Учетная запись не найдена в домене");
            }
            catch (Exception ex)
            {
                // Any exception from connecting, binding or searching is shown as a message, and
                // the form stays open.
                Globals.ShowErrorMessage(ex.Message);
            }
        }

        private void lbFound_SelectedIndexChanged(object sender, EventArgs e)
        {
            CLDAPUser u = (CLDAPUser)lbFound.SelectedItem;
            if (u == null)
                return;
            tbLogin.Text = u.Login;
            // The display name is used when present; otherwise the plain name.
            tbName.Text = u.DisplayName ?? u.Name;
            tbDN.Text = u.DistInGuishedName;
            // Kept aside and written to the user only when it is saved as a domain user.
            Description = u.Description;
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            if (Check())
            {
                DResult = DialogResult.OK;
                // DResult must be set before Close, because Edit and AddUser read it after
                // ShowDialog returns.
                this.Close();
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            // DResult keeps its Cancel value. Escape, through CancelButton, reaches this same
            // handler.
            this.Close();
        }
    }
}
