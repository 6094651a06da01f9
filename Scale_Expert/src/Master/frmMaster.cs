/*
 * A four-step wizard: ShowStep swaps the control hosted in pnlStep, sets the step text and the
 * Back/Next buttons, and records the current step in Step. Step 0 reuses the designer panel
 * pnlArticles, which lists product groups; steps 1 to 3 build new frames keyed by GroupScaleID.
 * GroupScaleID is read only when Next leaves step 1, so steps 2 and 3 work on the group chosen
 * there.
 */
using System;
using System.Windows.Forms;
using ScaleExpertCommon.Data;

namespace Scale_Expert.Master
{
    /// <summary>
    /// Мастер загрузки весов: ведет через то, что нужно для первой загрузки (группы товаров и
    /// товары, группа весов, ее весы) и заканчивается загрузкой группы весов. Каждый шаг - уже
    /// существующие справочник или фрейм
    /// </summary>
    public partial class frmMaster : Form
    {
        /// <summary>
        /// A text's index is its step number, and the array length fixes the last step, where Next
        /// is disabled.
        /// </summary>
        private static readonly string[] StepTexts = {
            "Шаг 1 из 4. Группы товаров и товары\nСоздайте в справочнике товаров группы товаров и товары, которые будут загружаться в весы.",
            "Шаг 2 из 4. Группа весов\nДобавьте группу весов, отметьте в ней группы товаров и выберите ее в списке.",
            "Шаг 3 из 4. Весы\nДобавьте весы в группу весов и отметьте их для загрузки.",
            "Шаг 4 из 4. Загрузка\nЗагрузите группу весов в весы." };

        private int Step;
        private int GroupScaleID;

        public frmMaster()
        {
            InitializeComponent();
            ShowStep(0);
        }

        private void ShowStep(int step)
        {
            // Фрейм прошлого шага уничтожается; панель первого шага используется снова
            if (pnlStep.Controls.Count != 0 && pnlStep.Controls[0] != pnlArticles)
                pnlStep.Controls[0].Dispose();
            // Clear only detaches pnlArticles, so the same panel can be shown again when the user
            // goes back to step 0.
            pnlStep.Controls.Clear();
            Control control;
            switch (step)
            {
                case 0:
                    FillGroups();
                    control = pnlArticles;
                    break;
                case 1:
                    control = new frameGroupScaleList(GroupScaleID);
                    break;
                case 2:
                    control = new frameScaleList(GroupScaleID.ToString());
                    break;
                // Step 3 lands here; Next is disabled on step 3, so no higher step is reached.
                default:
                    control = new frameScaleGroup(GroupScaleID.ToString());
                    break;
            }
            control.Dock = DockStyle.Fill;
            pnlStep.Controls.Add(control);
            lblStep.Text = StepTexts[step];
            btBack.Enabled = step > 0;
            btNext.Enabled = step < StepTexts.Length - 1;
            Step = step;
        }

        private void FillGroups()
        {
            lbGroupPLU.Items.Clear();
            // Each group shows as its number padded to three digits, then its name; NUM 7 gives
            // "007 Name".
            foreach (ScaleDataSet.T_GROUPPLURow row in Globals.ScaleReference.DataSet.T_GROUPPLU.Rows)
                lbGroupPLU.Items.Add(row.NUM.ToString("000") + " " + row.NAME);
        }

        private void btArticles_Click(object sender, EventArgs e)
        {
            Form frm = new frmArticleList(Globals.connection, Globals.User);
            frm.ShowDialog();
            frm.Dispose();
            // The reference is refreshed after the dialog closes, so groups edited there show up
            // in the list.
            Globals.ScaleReference.UpdatePLU(Globals.User.UserID);
            Globals.ScaleReference.UpdateUsers();
            FillGroups();
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            if (Step == 1)
            {
                // A value of 0 means no group is selected, and the wizard stays on step 1.
                GroupScaleID = ((frameGroupScaleList)pnlStep.Controls[0]).SelectedGroupScaleID;
                if (GroupScaleID == 0)
                {
                    MessageBox.Show("Добавьте группу весов и выберите ее в списке", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            ShowStep(Step + 1);
        }

        private void btBack_Click(object sender, EventArgs e)
        {
            // Back is disabled on step 0, so Step never goes below 0.
            ShowStep(Step - 1);
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
