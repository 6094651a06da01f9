using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Выбор товаров справочника для группы весов; товары, уже входящие в группу весов, не
    /// показываются
    /// </summary>
    public partial class frmSelectPLU : Form
    {
        /// <summary>
        /// Выбранные товары; статическое, чтобы вызывающий прочел его после закрытия окна
        /// </summary>
        public static Collection<CPLU> PLUList;

        public frmSelectPLU(Collection<int> ExistingPLU, int GroupScaleID)
        {
            InitializeComponent();
            PLUList = new Collection<CPLU>();
            tPLUBindingSource.DataMember = "T_PLU";
            tPLUBindingSource.DataSource = Globals.ScaleReference.DataSet;
            // Товары без номера PLU (NUM <= 0) в весы не загружаются
            tPLUBindingSource.Filter = ExistingPLU.Count == 0 ? "NUM > 0" : "NUM > 0 AND NUM NOT IN (" + string.Join(",", ExistingPLU) + ")";
            tPLUBindingSource.Sort = "NUM";
            Text = "Выбор товаров для группы весов \"" + Globals.ScaleReference.DataSet.T_GROUPSCALE.FindByNUM(GroupScaleID).NAME + "\"";
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in PLUListDataGridView.SelectedRows)
                PLUList.Add(new CPLU(Globals.ScaleReference.DataSet.T_PLU.FindByNUM((int)row.Cells[0].Value)));
            Close();
        }
    }
}
