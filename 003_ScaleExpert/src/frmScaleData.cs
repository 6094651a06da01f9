using System;
using System.Threading;
using System.Windows.Forms;
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
    /// <summary>
    /// Сервисная информация весов (T_SCALEDATA_DIGISM) по выбранным весам; кнопка запрашивает у
    /// сервера чтение данных со всех весов.
    /// </summary>
    public partial class frmScaleData : Form
    {
        public frmScaleData(ScaleDataSet dataSet)
        {
            InitializeComponent();
            tSCALEBindingSource.DataSource = dataSet;
        }

        private void dgvScales_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvScales.CurrentRow == null) return;
            // Scales with no stored data show only "Тип весов: Н/Д".
            object data = Globals.ScaleReference.GetScaleDataByScaleID((int)dgvScales.CurrentRow.Cells[0].Value, false);
            pgScaleData.SelectedObject = new CScaleDataView(data ?? string.Empty);
        }

        private void btGetScaleData_Click(object sender, EventArgs e)
        {
            Thread thread = new Thread(frmLoading.LoadFrm);
            Globals.LoadingData = true;
            thread.Start("Чтение данных с весов. Подождите");
            CServerCommunication.GetDataFromScale(0, "|ScaleData|");
            Globals.ScaleReference.UpdateScale();
            dgvScales_SelectionChanged(sender, e);
        }
    }
}
