using System;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Домены (T_DOMAIN), в которых ищутся и входят пользователи домена
    /// </summary>
    public partial class frmDomainList : Form
    {
        public frmDomainList()
        {
            InitializeComponent();
            FillList();
        }

        private void FillList()
        {
            lbDomains.Items.Clear();
            foreach (CDomain d in Globals.ScaleReference.getDomainList(false))
                lbDomains.Items.Add(d);
        }

        private bool Check()
        {
            if (tbServer.Text.Trim() == "" || tbBaseDN.Text.Trim() == "")
            {
                MessageBox.Show("Введите сервер и Base DN домена", "Справочник доменов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void lbDomains_SelectedIndexChanged(object sender, EventArgs e)
        {
            CDomain d = (CDomain)lbDomains.SelectedItem;
            if (d != null)
            {
                tbServer.Text = d.Server;
                tbBaseDN.Text = d.BaseDN;
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (Check())
            {
                Globals.ScaleReference.insertDomain(new CDomain(0, tbServer.Text, tbBaseDN.Text));
                FillList();
            }
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            CDomain d = (CDomain)lbDomains.SelectedItem;
            if (d != null && Check())
            {
                Globals.ScaleReference.updateDomain(new CDomain(d.ID, tbServer.Text, tbBaseDN.Text));
                FillList();
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            CDomain d = (CDomain)lbDomains.SelectedItem;
            if (d != null && MessageBox.Show("Удалить запись?", Properties.Resources.ApplicationName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                Globals.ScaleReference.removeDomain(d);
                FillList();
            }
        }
    }
}
