/*
 * Lets a user pick a role by name and edit its permission bit mask with the checkboxes, each of
 * whose Tag holds a hex mask. SetElementsChecked ANDs the selected role's Flags with every mask to
 * set the boxes. BtnSave_Click ORs the masks of checked boxes into new Flags and passes the role
 * to scaleReference.UpdateUserRole. Roles are loaded once in the constructor and found by name on
 * each selection change and save.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Scale_Expert.Forms.ReferenceForms
{
    public partial class frmEditRoleRights : Form
    {
        private readonly CScaleReference scaleReference;
        private readonly List<CUserRole> userRoles = new List<CUserRole>();

        public frmEditRoleRights(CScaleReference scaleReference)
        {
            if (scaleReference == null) {
                throw new ArgumentNullException(nameof(scaleReference));
            }

            this.scaleReference = scaleReference;
            this.InitializeComponent();

            this.userRoles = this.scaleReference.GetUserRoles();
            if (userRoles == null) {
                throw new ArgumentNullException(nameof(userRoles));
            }

            this.cmbUserRole.ResetText();
            this.cmbUserRole.Items.Clear();
            foreach(CUserRole role in userRoles) {
                this.cmbUserRole.Items.Add(role.Name);
            }
            // Setting index 0 raises SelectedIndexChanged, which is already wired, so the boxes
            // get filled here; an empty role list makes this assignment throw.
            this.cmbUserRole.SelectedIndex = 0;
            
            this.SetElementsChecked();
        }

        private void CmbUserRole_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetElementsChecked();
        }

        private void SetElementsChecked()
        {
            if (userRoles == null) {
                throw new ArgumentNullException(nameof(userRoles));
            }

            // The first role whose name matches is used; with no match, FirstOrDefault gives 0 and
            // every box is cleared. Example: Tag "0x0000000000000004" parses to 4, and Flags 5
            // gives 5 & 4 = 4, so that box is checked.
            var actualFlags = userRoles.Where(x => string.Equals(x.Name, cmbUserRole.SelectedItem.ToString())).Select(x => x.Flags).FirstOrDefault();
            // Only direct children of the form are scanned, which covers every checkbox laid out
            // here.
            foreach(var control in this.Controls) {
                if (control is CheckBox) {
                    ((CheckBox)control).Checked = (actualFlags & Convert.ToInt64(((CheckBox)control).Tag.ToString(), 16)) == 0 ? false : true;
                }
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            var userRole = userRoles.Where(x => string.Equals(x.Name, cmbUserRole.SelectedItem.ToString())).FirstOrDefault();

            if (userRole == null) {
                throw new ArgumentNullException(nameof(userRole));
            }

            // The old mask is kept so that a failed parse or update restores the in-memory role
            // before rethrowing.
            var actualFlags = userRole.Flags;
            try {
                userRole.Flags = 0;
                foreach (var control in this.Controls) {
                    if (control is CheckBox && ((CheckBox)control).CheckState == CheckState.Checked) {
                        // Masks accumulate by OR, so checked boxes tagged 0x1 and 0x4 give Flags
                        // 5.
                        userRole.Flags |= Convert.ToInt64((UserPermissionFlags)Convert.ToInt64(((CheckBox)control).Tag.ToString(), 16));
                    }
                }

                this.scaleReference.UpdateUserRole(userRole.RoleId, userRole);
            }
            catch {
                userRole.Flags = actualFlags;
                throw;
            }
            // Reached only when UpdateUserRole returns without throwing.
            MessageBox.Show("Данные по роли '" + userRole.Name + "' успешно обновлены", Application.ProductName ?? "", MessageBoxButtons.OK);
        }

        private void CmbUserRole_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true; // блокируем ввод в ComboBox с клавы
        }
    }
}
