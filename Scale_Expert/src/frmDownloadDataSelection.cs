/*
 * Shows a dialog for choosing which kinds of data to pull from one scale, with an optional product
 * group that incoming products are saved into. On load, the group combo is filled from the product
 * reference. Each checkbox toggle decides whether the download button is enabled. On download, the
 * form is disabled and a loading form is started on its own thread. The choices are joined into a
 * pipe-separated list and sent with ScaleID to CServerCommunication.GetDataFromScale.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ScaleExpertCommon.References;
using System.Threading;

namespace Scale_Expert
{
	public partial class frmDownloadDataSelection : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set once by the constructor and sent with every download request.
		/// </summary>
		protected int ScaleID;

        private CheckBox cbPLU;
        private CheckBox cbText;
        private CheckBox cbIngredient;
        private CheckBox cbMessage;
        private CheckBox cbShop;
        private CheckBox cbAdvert;
        private CheckBox checkBox6;
        private CheckBox checkBox7;
        private CheckBox cbClerk;
        private CheckBox checkBox9;
        private CheckBox checkBox10;
        private CheckBox checkBox11;
        private CheckBox checkBox12;
        private CheckBox checkBox13;
        private Button btCancel;
        private Button btDownload;
        private GroupBox gbPLU;
        private ComboBox cmbGroupPLU;
        private Label label1;
        private ScaleExpertCommon.Data.ScaleDataSet scaleDataSet;
        private BindingSource tGROUPPLUBindingSource;
        private ScaleExpertCommon.Data.ScaleDataSetTableAdapters.T_GROUPPLUTableAdapter t_GROUPPLUTableAdapter;
        private CheckBox cbLabel;

        public frmDownloadDataSelection(int ScaleID)
		{
			InitializeComponent();
			this.ScaleID = ScaleID;
		}

        /// <summary>
        /// Enables the download button only while at least one checkbox is checked. cbPLU is
        /// handled first because it sits inside gbPLU, so the loop over the form's own Controls
        /// never reaches it.
        /// </summary>
        private void cb_CheckedChanged(object sender, EventArgs e)
        {
            bool CheckedIs = false;
            if (cbPLU.Checked)
            {
                btDownload.Enabled = true;
                return;
            }
            foreach (Control control in Controls)
            {
                if (control is CheckBox)
                {
                    if (((CheckBox)control).Checked)
                    {
                        CheckedIs = true;
                        break;
                    }
                }
            }
            btDownload.Enabled = CheckedIs;
        }

        private void btDownload_Click(object sender, EventArgs e)
        {
            // -1 means no group was chosen, and then no GroupToSavePLU entry is added.
            int GroupPLU = -1;
            if (cmbGroupPLU.SelectedIndex != -1)
            {
                try
                {
                    // SelectedValue is the NUM column through ValueMember. If conversion fails,
                    // the method shows an error, focuses the combo and returns before the form or
                    // flags are touched.
                    GroupPLU = Convert.ToInt32(cmbGroupPLU.SelectedValue);
                }
                catch
                {
                    MessageBox.Show("Группа товаров указана с ошибкой", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbGroupPLU.Select();
                    return;
                }
            }

            // Update repaints the disabled form now, because the download call below blocks the UI
            // thread.
            Enabled = false;
            Update();

            Thread TheadLoadFRM = new Thread(frmLoading.LoadFrm);
            // Set before the loading thread starts and cleared after the download, whatever its
            // outcome.
            Globals.LoadingData = true;
            TheadLoadFRM.Start("Выгрузка данных из весов. Подождите");

            // Every entry starts with a pipe. For example, PLU checked with group 3 and Text
            // checked gives "|PLU|GroupToSavePLU=3|Text".
            string TypeList = "";

            if (cbPLU.Checked)
            {
                TypeList += "|PLU";
                if (GroupPLU != -1)
                    TypeList += "|GroupToSavePLU=" + GroupPLU.ToString();
            }
            if (cbLabel.Checked)
            {
                TypeList += "|Label";
            }
            if (cbText.Checked)
            {
                TypeList += "|Text";
            }
            if (cbIngredient.Checked)
            {
                TypeList += "|Ingredient";
            }
            if (cbMessage.Checked)
            {
                TypeList += "|Message";
            }
            if (cbShop.Checked)
            {
                TypeList += "|Shop";
            }
            if (cbAdvert.Checked)
            {
                TypeList += "|Advert";
            }
            if (cbClerk.Checked)
            {
                TypeList += "|Clerk";
            }
            try
            {

                // The completion message appears only for a non-null result. Exceptions are
                // swallowed, so the flag is still cleared and the form re-enabled below.
                if (CServerCommunication.GetDataFromScale(ScaleID, TypeList) != null)
                {
                    Globals.LoadingData = false;
                    MessageBox.Show("Выгрузка данных завершена", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch { }
            Globals.LoadingData = false;

            Enabled = true;
            Globals.ScaleReference.Update(Globals.User.UserID);
        }

        private void frmDownloadDataSelection_Load(object sender, EventArgs e)
        {
            // Only the T_GROUPPLU table is merged into the dataset bound to the combo. Setting
            // SelectedIndex to -1 leaves no group chosen, so GroupPLU stays -1 unless the user
            // picks one, and the combo text shows a prompt instead.
            CPLUReference References = new CPLUReference();
            References.LoadAll(Globals.connection);
            scaleDataSet.Merge(References.DataSet.T_GROUPPLU);
            cmbGroupPLU.SelectedIndex = -1;
            cmbGroupPLU.Text = "Выгружать группы товаров из весов";
        }
    }
}
