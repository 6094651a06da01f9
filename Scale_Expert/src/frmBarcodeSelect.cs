using System.Data;
using System.Windows.Forms;

namespace Scale_Expert
{
    /// <summary>
    /// Выбор формата штрихкода из T_BARCODETYPE.
    /// </summary>
    public partial class frmBarcodeSelect : Form
    {
        public frmBarcodeSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Показывает список с выделенным текущим форматом; возвращает номер выбранного
        /// формата или null, если окно закрыто без выбора.
        /// </summary>
        public static int? Select(int? BarcodeFormat)
        {
            using (frmBarcodeSelect f = new frmBarcodeSelect())
            {
                f.tBARCODETYPEBindingSource.DataSource = Globals.ScaleReference.DataSet;
                if (BarcodeFormat.HasValue)
                    f.tBARCODETYPEBindingSource.Position = f.tBARCODETYPEBindingSource.Find("NUM", BarcodeFormat.Value);
                if (f.ShowDialog() == DialogResult.OK && f.tBARCODETYPEBindingSource.Current != null)
                    return (int)((DataRowView)f.tBARCODETYPEBindingSource.Current)["NUM"];
            }
            return null;
        }
    }
}
