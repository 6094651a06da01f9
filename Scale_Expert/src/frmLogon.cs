/*
 * Logon dialog that fills the login list from the reference's user table, checks the typed login
 * and password through GetUser when OK is pressed, and ends the process if closed without success.
 * A matched user is stored in Globals.User before DialogResult becomes OK, so a caller showing the
 * dialog modally finds the user already set once it returns.
 */
using System;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;

namespace Scale_Expert
{
    public partial class frmLogon : Form
    {
        private CScaleReference ScaleReference;

        public frmLogon(CScaleReference scaleReference)
        {
            InitializeComponent();
            ScaleReference = scaleReference;
            // Every login in the user table is offered, in table order.
            foreach (ScaleDataSet.T_USERRow row in scaleReference.DataSet.T_USER)
            {
                cmbLogin.Items.Add(row.LOGIN);
            }
        }

        /// <summary>
        /// Пользователь с этим логином и паролем или null.
        /// Пароль хранится как хэш логина, пароля и "veltatro";
        /// пароль пользователя домена проверяет сервер LDAP домена, отказ приходит исключением
        /// </summary>
        public static CUser GetUser(CScaleReference reference, string login, string password)
        {
            CUser user = reference.GetUserByLogin(login);
            // Domain users never reach the local hash check below; the LDAP answer alone decides
            // for them.
            if (user != null && user.FromLDAP)
            {
                try
                {
                    return CConnectorLDAP.Logon(reference.getDomainByID(user.F_Domain.Value).GetLDAP, user.DN, password) ? user : null;
                }
                catch (Exception ex)
                {
                    // Any exception from the domain lookup or the bind is logged and counts as a
                    // failed logon.
                    Globals.Log.error(ex.Message);
                    return null;
                }
            }
            // An unknown login and a wrong password both give null, so the caller cannot tell them
            // apart.
            if (user != null && user.Hash == Globals.GetHashCode32(login + password + "veltatro"))
            {
                return user;
            }
            return null;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            CUser user = GetUser(ScaleReference, cmbLogin.Text, tbPassword.Text);
            if (user == null)
            {
                MessageBox.Show("Неверное имя пользователя или пароль", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The password is cleared and focused for another try; the dialog stays open
                // because DialogResult is not set.
                tbPassword.Text = "";
                tbPassword.Select();
                return;
            }
            // Set before DialogResult, because setting OK closes the modal dialog.
            Globals.User = user;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Без входа работа невозможна: отказ завершает программу
        /// </summary>
        private void frmLogon_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                // Any close without OK, including the window's close box, exits with code 0.
                Environment.Exit(0);
            }
        }
    }
}
