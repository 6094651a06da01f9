/*
 * Shows each scale row from the shared scale dataset in a grid, with the date and time read from
 * that scale. The user can edit the date/time cell and tick rows, and the ticked rows are written
 * back, after which the grid is read again. Loading and updating both start a loading-window
 * thread, set Globals.LoadingData and disable the form while they work. The begin-edit and
 * end-edit handlers share _cellValueBeforeEdit, so a rejected edit can be put back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScaleExpertCommon.Data;

namespace Scale_Expert.Forms
{
    public partial class frmSetDateTime : Form
    {
        /// <summary>
        /// Holds the date/time cell's value as it was at begin-edit; it is cleared after each
        /// end-edit, so it covers one edit only.
        /// </summary>
        private object _cellValueBeforeEdit;

        public frmSetDateTime()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            var fL = new System.Threading.Thread(frmLoading.LoadFrm);
            Globals.LoadingData = true;
            this.Enabled = false;
            fL.Start("Выгрузка данных с весов, подождите...");

            // Runs on the UI thread, reading the scales one after another before the form appears.
            FillRows();

            this.Enabled = true; Globals.LoadingData = false;
            base.OnLoad(e);
        }

        private void FillRows()
        {
            dataGridView.Rows.Clear();
            foreach (var row in Globals.ScaleReference.DataSet.T_SCALE.Rows)
            {
                string serverDateTime = "";

                try
                {
                    serverDateTime = CServerCommunication.GetScaleDateTime(((ScaleDataSet.T_SCALERow)row).NUM);
                }
                catch (Exception exception)
                {
                    // A failed read puts the exception text in the date cell, so that row is sent
                    // later only if this text parses as a date.
                    serverDateTime = exception.Message;
                }

                // Cells go in column order; cell 0 holds NUM, which the update reads back as the
                // scale key.
                dataGridView.Rows.Add(((ScaleDataSet.T_SCALERow)row).NUM, ((ScaleDataSet.T_SCALERow)row).NAME, ((ScaleDataSet.T_SCALERow)row).PROPERTY, serverDateTime, false);
            }
        }

        private async void updateAllBtn_Click(object sender, EventArgs e)
        {
            var fL = new System.Threading.Thread(frmLoading.LoadFrm);
            Globals.LoadingData = true;
            this.Enabled = false;
            fL.Start("Обновление весов, подождите...");

            await UpdateScalesCurrentDateTime();
            
            this.Enabled = true; Globals.LoadingData = false;
        }

        private async Task UpdateScalesCurrentDateTime()
        {
            try
            {
                var scales = new Dictionary<int, System.DateTime>();
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    var updateCheck = (bool) row.Cells["UpdateCheck"].Value;
                    var isParsed = System.DateTime.TryParse(row.Cells["DateTime"].Value.ToString(), out var dateTime);
                    // A ticked row whose text does not parse is skipped. A duplicate scale number
                    // makes Add throw, so nothing is sent and the catch shows the error.
                    if (updateCheck & isParsed)
                        scales.Add(int.Parse(row.Cells[0].Value.ToString()), dateTime);
                }

                if (scales.Any())
                {
                    // CServerCommunication is static and not reentrant, so the scales are set one
                    // after another on one pool thread; the await resumes on the UI thread, which
                    // FillRows needs to touch the grid.
                    await Task.Run(() => { foreach (var x in scales) CServerCommunication.SetScaleDateTime(x.Key, x.Value); });
                    // Reads every scale again, showing their current values and clearing all
                    // ticks.
                    this.FillRows();
                }

            }
            catch (Exception ex)
            {
                Globals.ShowErrorMessage(ex.Message);
            }

        }

        private void dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only column 3, the date/time column, is checked here.
            if (e.ColumnIndex != 3)
                return;
            
            // Parses with the current culture and allows surrounding whitespace; on failure the
            // value saved at begin-edit is restored.
            if (!System.DateTime.TryParse(dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), CultureInfo.CurrentCulture,
                DateTimeStyles.AllowWhiteSpaces, out var result))
            {
                Globals.ShowWarningMessage("Дата/время заданы в неправильном формате.");
                dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = _cellValueBeforeEdit;
            }
            _cellValueBeforeEdit = null;
        }

        private void dataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex != 3)
                return;
            _cellValueBeforeEdit = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        }
    }
}
