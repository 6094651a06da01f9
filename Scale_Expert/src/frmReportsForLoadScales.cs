/*
 * Shows a report of scale loadings filtered by date range, load status and user role. The
 * constructor fills the role map and both combo boxes, sets both dates to today, then runs the
 * query once. The refresh button repeats the same query with the current control values. Each
 * ignore checkbox both disables its combo box and makes the query pass null for that filter.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using ScaleExpertCommon.References;

namespace Scale_Expert
{
    public partial class frmReportsForLoadScales : Form
    {
        /// <summary>
        /// The values are the status codes sent to the query. The selected index of cmbStatus is
        /// passed as the code, so items must be added in this numeric order.
        /// </summary>
        private enum Status
        {
            loaded = 0,
            notLoaded = 1
        }

        private readonly CScaleReference scaleReference;
        private ScaleExpertCommon.Data.ScaleDataSet.LOADINGSCALESREPORTDataTable resultDataTable;
        private readonly Dictionary<int, string> statuses = new Dictionary<int, string>()
        {
            {
                (int)Status.loaded,
                "загружен"
            },
            {
                (int)Status.notLoaded,
                "не загружен"
            }
        };
        /// <summary>
        /// Maps a combo box index to a role name. Keys are 0, 1, 2… in the order GetUserRoles
        /// returns the roles, which is also the order the names are added to cmbUserRole.
        /// </summary>
        private readonly Dictionary<int, string> userRoles = new Dictionary<int, string>();


        public frmReportsForLoadScales(CScaleReference scaleReference)
        {
            this.InitializeComponent();
            this.scaleReference = scaleReference;

            var userRoles = scaleReference.GetUserRoles();
            var key = 0;

            foreach (var value in userRoles)
            {
                this.userRoles.Add(key++, value.Name);
            }

            dateTimePickerFrom.Value = DateTime.Now.Date;
            dateTimePickerTo.Value = DateTime.Now.Date;

            cmbUserRole.ResetText();
            cmbUserRole.Items.Clear();

            foreach (var name in this.userRoles.Keys)
            {
                cmbUserRole.Items.Add(this.userRoles[name]);
            }

            cmbUserRole.SelectedIndex = 0;
            cmbUserRole.Enabled = !chkIgnoreUserRole.Checked;

            cmbStatus.ResetText();
            cmbStatus.Items.Clear();

            foreach (var status in this.statuses.Keys)
            {
                cmbStatus.Items.Add(this.statuses[status]);
            }

            cmbStatus.SelectedIndex = 0;
            cmbStatus.Enabled = !chkIgnoreStatus.Checked;

            // The end date is moved to the last second of its day, so a range from today to today
            // covers 00:00:00 through 23:59:59.
            resultDataTable = this.scaleReference.GetReportForLoadScalesByParamsAsync(
                dateTimePickerFrom.Value,
                dateTimePickerTo.Value.AddHours(23).AddMinutes(59).AddSeconds(59),
                chkIgnoreStatus.Checked ? null : (int?)cmbStatus.SelectedIndex,
                chkIgnoreUserRole.Checked ? null : this.userRoles[cmbUserRole.SelectedIndex]
               );

            // This replaces the designer's binding source, so the grid shows the returned table
            // directly.
            this.ReportLoadingScalesDataGridView.DataSource = resultDataTable;
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            resultDataTable = this.scaleReference.GetReportForLoadScalesByParamsAsync(
                dateTimePickerFrom.Value,
                dateTimePickerTo.Value.AddHours(23).AddMinutes(59).AddSeconds(59),
                chkIgnoreStatus.Checked ? null : (int?)cmbStatus.SelectedIndex,
                chkIgnoreUserRole.Checked ? null : this.userRoles[cmbUserRole.SelectedIndex]
                );

            this.ReportLoadingScalesDataGridView.DataSource = resultDataTable;
        }

        /// <summary>
        /// Swallowing every key stops typed text, so a status can only be picked from the list.
        /// </summary>
        private void CmbStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// A checked box means the status filter is sent as null, so the combo box is disabled to
        /// match.
        /// </summary>
        private void ChkIgnoreStatus_CheckedChanged(object sender, EventArgs e)
        {
            cmbStatus.Enabled = !chkIgnoreStatus.Checked;
        }

        private void CmbUserRole_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void ChkIgnoreUserRole_CheckedChanged(object sender, EventArgs e)
        {
            cmbUserRole.Enabled = !chkIgnoreUserRole.Checked;
        }
    }
}
