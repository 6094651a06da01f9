using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.ScaleTypes;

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
            // Сервер читает данные весов, у которых есть запись T_SCALEDATA_DIGISM: весам DIGI SM
            // без нее запись создается перед первым чтением (InsertScaleDataDIGISM перечитывает T_SCALE,
            // поэтому номера весов собираются заранее)
            foreach (int scale in Globals.ScaleReference.DataSet.T_SCALE.Where(row => Globals.ScaleReference.GetScaleDataByScaleID(row.NUM, false) == null
                    && ScaleTypeFactory.CreateClientInstance(Globals.ScaleReference.DataSet.T_SCALETYPE.FindByNUM(
                        Globals.ScaleReference.DataSet.T_GROUPSCALE.FindByNUM(row.F_GROUPSCALE).F_SCALETYPE)) is CDIGISM300).Select(row => row.NUM).ToList())
                Globals.ScaleReference.InsertScaleDataDIGISM(new CScaleDataDIGISM(scale));
            Thread thread = new Thread(frmLoading.LoadFrm);
            Globals.LoadingData = true;
            thread.Start("Чтение данных с весов. Подождите");
            CServerCommunication.GetDataFromScale(0, "|ScaleData|");
            Globals.ScaleReference.UpdateScale();
            dgvScales_SelectionChanged(sender, e);
        }
    }
}
