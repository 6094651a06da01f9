/*
 * Shows the T_IMPORTSTAT import history from the shared scale reference, with the passed database
 * PLU count appended to the caption label.
 */
using System.Data;
using System.Windows.Forms;


namespace Scale_Expert
{
    public partial class frmImportStat : Form
    {
        public frmImportStat(int PLUsInDB)
        {
            InitializeComponent();
            label1.Text = "Товаров в базе:  " + PLUsInDB.ToString();
            tIMPORTSTATBindingSource.DataSource = Globals.ScaleReference.DataSet;
            tIMPORTSTATBindingSource.DataMember = Globals.ScaleReference.DataSet.T_IMPORTSTAT.TableName;
        }
    }
}
