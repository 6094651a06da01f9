using System.Windows.Forms;
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
    /// <summary>
    /// Транзакции весов (T_SCALETRANSACTION); кнопка выгружает их с весов через сервер.
    /// </summary>
    public partial class frmScaleTransactions : Form
    {
        public frmScaleTransactions(ScaleDataSet dataSet)
        {
            InitializeComponent();
            tSCALETRANSACTIONBindingSource.DataSource = dataSet;
        }

        private void btGetTransactions_Click(object sender, System.EventArgs e)
        {
            // GetScalesTransactions opens the wait window itself and leaves LoadingData set.
            string errors = CServerCommunication.GetScalesTransactions();
            Globals.LoadingData = false;
            Globals.ScaleReference.UpdateScaleTransactions();
            if (errors != "")
            {
                using (frmSendReport frm = new frmSendReport("Отчет о выгрузке", "Завершено с ошибками:\n" + errors))
                    frm.ShowDialog();
            }
        }
    }
}
