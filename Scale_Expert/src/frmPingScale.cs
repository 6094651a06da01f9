/*
 * Lists each scale from the shared reference with its PROPERTY value as the address, then pings
 * them one after another when the button is pressed, showing progress, result or error text in
 * each row's last cell.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
    /// <summary>
    /// Проверка связи: ping по IP-адресу каждых весов.
    /// </summary>
    public partial class frmPingScale : Form
    {
        public frmPingScale()
        {
            InitializeComponent();
            // Column order matters: btPing_Click reads the address from cell 2 and writes the
            // state to cell 3.
            foreach (ScaleDataSet.T_SCALERow row in Globals.ScaleReference.DataSet.T_SCALE.Rows)
                dgvScales.Rows.Add(row.NUM, row["NAME"], row["PROPERTY"], "");
        }

        private async void btPing_Click(object sender, EventArgs e)
        {
            // Disabled for the run so a second click cannot start an overlapping pass over the
            // same rows.
            btPing.Enabled = false;
            foreach (DataGridViewRow row in dgvScales.Rows)
            {
                row.Cells[3].Value = "...";
                try
                {
                    using (Ping ping = new Ping())
                    {
                        // Awaited per row, so pings run one at a time, up to 4000 ms each, while
                        // the window stays responsive.
                        PingReply reply = await ping.SendPingAsync(row.Cells[2].Value.ToString(), 4000);
                        row.Cells[3].Value = reply.Status == IPStatus.Success ? "Связь есть" : "Нет связи (" + reply.Status + ")";
                    }
                }
                catch (Exception ex)
                {
                    // GetBaseException gives the innermost exception's message.
                    row.Cells[3].Value = "Ошибка: " + ex.GetBaseException().Message;
                }
            }
            btPing.Enabled = true;
        }
    }
}
