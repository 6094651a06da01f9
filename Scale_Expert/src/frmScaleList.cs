using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Выбор весов: для копирования раскладки (весы с той же раскладкой и тем же типом весов,
    /// кроме самих весов) или, без образца, из всех весов.
    /// </summary>
    public partial class frmScaleList : Form
    {
        public frmScaleList(CScale scale)
        {
            InitializeComponent();
            tSCALEBindingSource.DataSource = Globals.ScaleReference.DataSet;
            if (scale != null)
            {
                tSCALEBindingSource.Filter = string.Format("NUM <> {0} AND F_PRESETKEYTYPE = {1} AND F_SCALETYPE = {2}", scale.ScaleID,
                    scale.f_PresetKeyType ?? -1, Globals.ScaleReference.GetScaleTypeIDByGroupScaleID(scale.f_GroupScale));
            }
        }

        /// <summary>
        /// Возвращает выбранные весы или null при отмене.
        /// </summary>
        public static CScale SelectScale(CScale scale)
        {
            using (frmScaleList frm = new frmScaleList(scale))
            {
                if (frm.ShowDialog() != DialogResult.OK || frm.dgvScales.CurrentRow == null)
                    return null;
                return Globals.ScaleReference.GetScaleByID((int)frm.dgvScales.CurrentRow.Cells[0].Value);
            }
        }

        private void dgvScales_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) DialogResult = DialogResult.OK;
        }
    }
}
