/*
 * Edits one tray record in a modal dialog. Edit and AddTray build the form, PrepareForm copies a
 * CTray into its text boxes and check boxes, and ShowDialog blocks until the user saves or closes.
 * Saving runs Check, which validates the tray number and name against frmTrayList.TrayReference,
 * and only then sets DResult to OK. On OK the caller has SetTray copy the controls back into a
 * CTray before the form is disposed. A blank text box maps to null, and an indeterminate check box
 * leaves its property untouched, so unset values survive a round trip.
 */
using System;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    public partial class frmTrayEdit : Form
    {
        /// <summary>
        /// Tray number the dialog was opened with. Check uses it so an edited tray may keep its own
        /// number without being reported as a duplicate. It stays 0 when adding a tray.
        /// </summary>
        private int OriginalTrayID;

        /// <summary>
        /// Outcome read by Edit and AddTray after ShowDialog returns. It starts as Cancel and
        /// becomes OK only in btSave_Click after Check passes. Closing by button, Escape or the
        /// window frame therefore counts as cancel.
        /// </summary>
        private DialogResult DResult = DialogResult.Cancel;

        public frmTrayEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Changes m in place and returns true only when the user saved. On cancel, m is left as it
        /// was and false is returned.
        /// </summary>
        internal static bool Edit(CTray m)
        {
            // OriginalTrayID must be set before the dialog is shown, because Check compares the
            // typed number against it.
            var f = new frmTrayEdit { OriginalTrayID = m.TrayID };
            PrepareForm(f, m);
            f.Text = "Редактирование лотка";
            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                // SetTray reads the controls, so it has to run before Dispose.
                f.SetTray(m);
                f.Dispose();
                return true;
            }

            f.Dispose();
            return false;
        }

        /// <summary>
        /// Returns a new CTray built from the dialog, or null if the user cancelled. The blank
        /// CTray passed to PrepareForm only supplies the initial control values.
        /// </summary>
        internal static CTray AddTray()
        {
            var f = new frmTrayEdit();
            var m = new CTray();

            PrepareForm(f, m);
            f.Text = "Добавление нового лотка";
            // The number box shows "00" and cannot be edited, so a new tray is saved with TrayID
            // 0.
            f.tbTrayID.Enabled = false;
            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                // A second fresh CTray receives the values. Properties behind indeterminate check
                // boxes keep whatever a new CTray starts with.
                var cTray = new CTray();
                f.SetTray(cTray);
                f.Dispose();
                return cTray;
            }

            f.Dispose();
            return null;
        }

        /// <summary>
        /// Returns false and moves focus to the first failing field after showing a warning. The
        /// checks run in order: tray number present, number not already used by another tray,
        /// number not zero for an existing tray, then name present.
        /// </summary>
        private bool Check()
        {
            if (tbTrayID.Text == "")
            {
                MessageBox.Show("Введите номер лотка", "Справочник лотков",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbTrayID.Select();
                return false;
            }

            var trayId = Convert.ToInt32(tbTrayID.Text);
            // The duplicate lookup is skipped when the number is unchanged. For example, editing
            // tray 5 and keeping "05" passes here, but typing "07" fails if tray 7 already exists
            // in the reference list.
            if (OriginalTrayID != trayId && frmTrayList.TrayReference.GetTrayByID(trayId) != null)
            {
                MessageBox.Show("Лоток с таким номером уже есть в базе", "Справочник лотков",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbTrayID.Select();
                return false;
            }

            // Zero is refused only when editing a tray that had a positive number. When adding,
            // OriginalTrayID and the disabled box are both 0, so this check and the duplicate
            // check both let it through.
            if (Convert.ToInt32(tbTrayID.Text) == 0 && OriginalTrayID > 0)
            {
                MessageBox.Show("Введите номер лотка", "Справочник лотков",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbTrayID.Select();
                return false;
            }

            if (tbName.Text == "")
            {
                MessageBox.Show("Введите название лотка", "Справочник лотков",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbName.Select();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes every field into m. Numeric fields convert with Convert.ToInt32, and an empty box
        /// gives null. Check validates only the tray number and name before this runs.
        /// </summary>
        private void SetTray(CTray m)
        {
            m.TrayID = Convert.ToInt32(tbTrayID.Text);

            if (tbAngle.Text != "")
                m.ANGLE = Convert.ToInt32(tbAngle.Text);
            else
                m.ANGLE = null;

            if (tbArmBlake.Text != "")
                m.ARMBLAKE = Convert.ToInt32(tbArmBlake.Text);
            else
                m.ARMBLAKE = null;

            // An indeterminate box means PrepareForm found a value other than 0 or 1, or the
            // designer default was never changed. In that case the existing value of m is kept
            // rather than forced to 0 or 1. The same pattern is used for each check box below.
            if (cbContinious.CheckState != CheckState.Indeterminate)
            {
                if (cbContinious.Checked)
                    m.CONTINIOUS = 1;
                else
                    m.CONTINIOUS = 0;
            }

            if (tbDepth.Text != "")
                m.DEPTH = Convert.ToInt32(tbDepth.Text);
            else
                m.DEPTH = null;

            if (tbFilmLength.Text != "")
                m.FILMLENGTH = Convert.ToInt32(tbFilmLength.Text);
            else
                m.FILMLENGTH = null;

            if (tbHeaterLevel.Text != "")
                m.HEATERLEVEL = Convert.ToInt32(tbHeaterLevel.Text);
            else
                m.HEATERLEVEL = null;

            if (cbHeaterSpeedSlow.CheckState != CheckState.Indeterminate)
            {
                if (cbHeaterSpeedSlow.Checked)
                    m.HEATERSPEEDSLOW = 1;
                else
                    m.HEATERSPEEDSLOW = 0;
            }

            if (tbHeaterStopPos.Text != "")
                m.HEATERSTOPPOS = Convert.ToInt32(tbHeaterStopPos.Text);
            else
                m.HEATERSTOPPOS = null;

            if (tbHeight.Text != "")
                m.HEIGHT = Convert.ToInt32(tbHeight.Text);
            else
                m.HEIGHT = null;

            if (tbInFeedPos.Text != "")
                m.INFEEDPOS = Convert.ToInt32(tbInFeedPos.Text);
            else
                m.INFEEDPOS = null;

            if (cbLabelingPriority.CheckState != CheckState.Indeterminate)
            {
                if (cbLabelingPriority.Checked)
                    m.LABELINGPRIORITY = 1;
                else
                    m.LABELINGPRIORITY = 0;
            }

            if (cbLabelMetodManual.CheckState != CheckState.Indeterminate)
            {
                if (cbLabelMetodManual.Checked)
                    m.LABELMETODMANUAL = 1;
                else
                    m.LABELMETODMANUAL = 0;
            }

            if (tbLabelPosHeight.Text != "")
                m.LABELPOSHEIGHT = Convert.ToInt32(tbLabelPosHeight.Text);
            else
                m.LABELPOSHEIGHT = null;

            if (tbLabelPosition.Text != "")
                m.LABELPOSITION = Convert.ToInt32(tbLabelPosition.Text);
            else
                m.LABELPOSITION = null;

            if (tbLabelPosRight.Text != "")
                m.LABELPOSRIGHT = Convert.ToInt32(tbLabelPosRight.Text);
            else
                m.LABELPOSRIGHT = null;

            if (tbLabelTime.Text != "")
                m.LABELTIME = Convert.ToInt32(tbLabelTime.Text);
            else
                m.LABELTIME = null;

            // The name is copied as typed, with no null mapping. Check has already rejected an
            // empty name.
            m.NAME = tbName.Text;

            if (cbPressureUse.CheckState != CheckState.Indeterminate)
            {
                if (cbPressureUse.Checked)
                    m.PRESSERUSE = 1;
                else
                    m.PRESSERUSE = 0;
            }

            if (cbPrestretch.CheckState != CheckState.Indeterminate)
            {
                if (cbPrestretch.Checked)
                    m.PRESTRETCH = 1;
                else
                    m.PRESTRETCH = 0;
            }

            if (tbTare.Text != "")
                m.TARE = Convert.ToInt32(tbTare.Text);
            else
                m.TARE = null;

            if (tbTention.Text != "")
                m.TENTION = Convert.ToInt32(tbTention.Text);
            else
                m.TENTION = null;

            if (tbTentionFront.Text != "")
                m.TENTIONFRONT = Convert.ToInt32(tbTentionFront.Text);
            else
                m.TENTIONFRONT = null;

            if (tbTentionLR.Text != "")
                m.TENTIONLR = Convert.ToInt32(tbTentionLR.Text);
            else
                m.TENTIONLR = null;

            if (tbTrayType.Text != "")
                m.TRAYTYPE = Convert.ToInt32(tbTrayType.Text);
            else
                m.TRAYTYPE = null;

            if (tbWidth.Text != "")
                m.WIDTH = Convert.ToInt32(tbWidth.Text);
            else
                m.WIDTH = null;

            if (tbWrapperTare.Text != "")
                m.WRAPPERTARE = Convert.ToInt32(tbWrapperTare.Text);
            else
                m.WRAPPERTARE = null;

            if (cbWrappingSpeedSlow.CheckState != CheckState.Indeterminate)
            {
                if (cbWrappingSpeedSlow.Checked)
                    m.WRAPPINGSPEEDLOW = 1;
                else
                    m.WRAPPINGSPEEDLOW = 0;
            }
        }

        /// <summary>
        /// Fills the controls from m. It must run before ShowDialog, and for Edit after
        /// OriginalTrayID is set.
        /// </summary>
        private static void PrepareForm(frmTrayEdit f, CTray m)
        {
            var i = m.TrayID;

            // Positive numbers are shown with at least two digits, so 7 becomes "07". Zero or a
            // negative number shows as "00".
            if (m.TrayID > 0)
                f.tbTrayID.Text = i.ToString("00");
            else
                f.tbTrayID.Text = "00";

            // A null property leaves its box empty, and SetTray turns an empty box back into null.
            if (m.ANGLE != null)
                f.tbAngle.Text = m.ANGLE.ToString();
            if (m.ARMBLAKE != null)
                f.tbArmBlake.Text = m.ARMBLAKE.ToString();
            if (m.DEPTH != null)
                f.tbDepth.Text = m.DEPTH.ToString();
            if (m.FILMLENGTH != null)
                f.tbFilmLength.Text = m.FILMLENGTH.ToString();
            if (m.HEATERLEVEL != null)
                f.tbHeaterLevel.Text = m.HEATERLEVEL.ToString();
            if (m.HEATERSTOPPOS != null)
                f.tbHeaterStopPos.Text = m.HEATERSTOPPOS.ToString();
            if (m.HEIGHT != null)
                f.tbHeight.Text = m.HEIGHT.ToString();
            if (m.INFEEDPOS != null)
                f.tbInFeedPos.Text = m.INFEEDPOS.ToString();
            if (m.LABELPOSHEIGHT != null)
                f.tbLabelPosHeight.Text = m.LABELPOSHEIGHT.ToString();
            if (m.LABELPOSITION != null)
                f.tbLabelPosition.Text = m.LABELPOSITION.ToString();
            if (m.LABELPOSRIGHT != null)
                f.tbLabelPosRight.Text = m.LABELPOSRIGHT.ToString();
            if (m.LABELTIME != null)
                f.tbLabelTime.Text = m.LABELTIME.ToString();

            f.tbName.Text = m.NAME;

            if (m.TARE != null)
                f.tbTare.Text = m.TARE.ToString();
            if (m.TENTION != null)
                f.tbTention.Text = m.TENTION.ToString();
            if (m.TENTIONFRONT != null)
                f.tbTentionFront.Text = m.TENTIONFRONT.ToString();
            if (m.TENTIONLR != null)
                f.tbTentionLR.Text = m.TENTIONLR.ToString();
            if (m.TRAYTYPE != null)
                f.tbTrayType.Text = m.TRAYTYPE.ToString();
            if (m.WIDTH != null)
                f.tbWidth.Text = m.WIDTH.ToString();
            if (m.WRAPPERTARE != null)
                f.tbWrapperTare.Text = m.WRAPPERTARE.ToString();

            // Only 1 or 0 changes the box. Any other value, including null, keeps the
            // Indeterminate state set in the designer.
            if (m.CONTINIOUS == 1)
                f.cbContinious.CheckState = CheckState.Checked;
            if (m.CONTINIOUS == 0)
                f.cbContinious.CheckState = CheckState.Unchecked;

            if (m.HEATERSPEEDSLOW == 1)
                f.cbHeaterSpeedSlow.CheckState = CheckState.Checked;
            if (m.HEATERSPEEDSLOW == 0)
                f.cbHeaterSpeedSlow.CheckState = CheckState.Unchecked;

            if (m.LABELINGPRIORITY == 1)
                f.cbLabelingPriority.CheckState = CheckState.Checked;
            if (m.LABELINGPRIORITY == 0)
                f.cbLabelingPriority.CheckState = CheckState.Unchecked;

            if (m.LABELMETODMANUAL == 1)
                f.cbLabelMetodManual.CheckState = CheckState.Checked;
            if (m.LABELMETODMANUAL == 0)
                f.cbLabelMetodManual.CheckState = CheckState.Unchecked;

            if (m.PRESSERUSE == 1)
                f.cbPressureUse.CheckState = CheckState.Checked;
            if (m.PRESSERUSE == 0)
                f.cbPressureUse.CheckState = CheckState.Unchecked;

            if (m.PRESTRETCH == 1)
                f.cbPrestretch.CheckState = CheckState.Checked;
            if (m.PRESTRETCH == 0)
                f.cbPrestretch.CheckState = CheckState.Unchecked;

            if (m.WRAPPINGSPEEDLOW == 1)
                f.cbWrappingSpeedSlow.CheckState = CheckState.Checked;
            if (m.WRAPPINGSPEEDLOW == 0)
                f.cbWrappingSpeedSlow.CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// Also runs when Enter is pressed, because btSave is the form's AcceptButton. If Check
        /// fails, the dialog stays open with focus on the bad field.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            if (Check())
            {
                // DResult is set before Close so the caller sees OK once ShowDialog returns.
                DResult = DialogResult.OK;
                Close();
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared KeyDown filter for the numeric text boxes. It lets through the listed key codes,
        /// which include Keys.D0 to Keys.D9 (48 to 57) and Keys.NumPad0 to Keys.NumPad9 (96 to
        /// 105), plus Back and Delete. Every other key press is suppressed before it reaches the
        /// box.
        /// </summary>
        private void tbEAN_KeyDown(object sender, KeyEventArgs e)
        {
            if (
                e.KeyValue == 48 || e.KeyValue == 49 || e.KeyValue == 50 || e.KeyValue == 51 ||
                e.KeyValue == 52 || e.KeyValue == 53 || e.KeyValue == 54 || e.KeyValue == 55 ||
                e.KeyValue == 56 || e.KeyValue == 57 ||
                e.KeyValue == 58 || e.KeyValue == 59 ||
                e.KeyValue == 96 || e.KeyValue == 97 || e.KeyValue == 98 || e.KeyValue == 99 ||
                e.KeyValue == 100 || e.KeyValue == 101 || e.KeyValue == 102 || e.KeyValue == 103 ||
                e.KeyValue == 104 || e.KeyValue == 105 ||
                e.KeyData == Keys.Back || e.KeyData == Keys.Delete)
                e.SuppressKeyPress = false;
            else
                e.SuppressKeyPress = true;

            // With Shift held, even an allowed key is suppressed, so shifted symbols on the digit
            // row are not entered.
            if (e.Shift)
                e.SuppressKeyPress = true;
        }
    }
}
