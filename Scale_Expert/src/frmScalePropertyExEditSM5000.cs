/*
 * Edits a scale's extended-property string, a list of key=value pairs separated by ';'. SetData
 * builds that string from the form's fields, and PrepareForm parses it back into them, so the two
 * must agree on the keys lf, td, cp, pn, un, pw, ftpport, spec609 and cb. InitializeControls sets
 * defaults for the checkbox and the decimal-places list. Digit-only input for the label, tare
 * divisor, code page and port boxes is handled by the base class's NumericField_KeyDown.
 */
using System;
using System.Windows.Forms;

namespace Scale_Expert
{
    public partial class frmScalePropertyExEditSM5000 : frmEditBase
    {
        public frmScalePropertyExEditSM5000()
        {
            InitializeComponent();
        }

        // Разрешено вводить только цифры.
        private void NumericTB_KeyDown(object sender, KeyEventArgs e)
        {
            NumericField_KeyDown(sender, e);
        }

        protected override void InitializeControls()
        {
            // The designer leaves this checkbox Indeterminate, which CheckBox.Checked reports as
            // true. Resetting it here makes an untouched form write cb=0.
            cbConvertBarcodeFormat.CheckState = CheckState.Unchecked;
            // Defaults to two decimal places. The list holds only the strings 0 to 3, so the item
            // is chosen by its string value.
            cmbSpec609.SelectedItem = "2";
        }

        protected override void SetData(ref object m)
        {
            // Each non-blank field adds one key=value; pair in a fixed order, and a blank field
            // adds nothing, so on reload PrepareForm leaves that box untouched. For example, label
            // 5, port 5001, list on 2 and box unchecked give lf=5;pn=5001;spec609=2;cb=0;.
            m = string.Empty;

            // The blank test trims the text, but the untrimmed text is what gets written.
            if (tbLabelFormat.Text.Trim() != "")
                m += String.Format("lf={0};", tbLabelFormat.Text);

            if (tbTareDivisor.Text.Trim() != "")
                m += String.Format("td={0};", tbTareDivisor.Text);

            if (tbCodePageNumber.Text.Trim() != "")
                m += String.Format("cp={0};", tbCodePageNumber.Text);

            if (tbPortNumber.Text.Trim() != "")
                m += String.Format("pn={0};", tbPortNumber.Text);

            if (tbUserName.Text.Trim() != "")
                m += String.Format("un={0};", tbUserName.Text);

            if (tbPassword.Text.Trim() != "")
                m += String.Format("pw={0};", tbPassword.Text);

            if (tbFtpPort.Text.Trim() != "")
                m += String.Format("ftpport={0};", tbFtpPort.Text);

            if (cmbSpec609.SelectedIndex != -1)
                m += String.Format("spec609={0};", cmbSpec609.SelectedItem);

            // cb is written in every case, as 1 or 0, so the result is never empty.
            m += String.Format("cb={0};", (cbConvertBarcodeFormat.Checked) ? "1" : "0");
        }

        protected override void PrepareForm(object m)
        {
            // A null value leaves the form as it is; a value that is not a string throws at this
            // cast.
            string mm = (string)m;
            if (mm == null) return;
            string[] mmm = mm.Split(';');
            string s = "";
            foreach (string mmmm in mmm)
            {
                s = mmmm.Trim();
                // Tokens of three characters or fewer are skipped, which drops empty values such
                // as lf= and the empty piece after the last ';'. The shortest pair accepted has
                // four characters, such as cb=1.
                if (s.Length > 3)
                {
                    string[] param = s.Split('=');
                    // A value that contains '=' splits into more than two parts, so that pair is
                    // ignored.
                    if (param.Length == 2)
                    {
                        // Unknown keys match no case and are ignored. Only the lf value is
                        // trimmed; the others are taken as stored.
                        switch (param[0].Trim())
                        {
                            case "lf":
                                tbLabelFormat.Text = param[1].Trim();
                                break;
                            case "cb":
                                // Any value other than exactly 1 unchecks the box.
                                cbConvertBarcodeFormat.Checked = (param[1] == "1") ? true : false;
                                break;
                            case "td":
                                tbTareDivisor.Text = param[1];
                                break;
                            case "un":
                                tbUserName.Text = param[1];
                                break;
                            case "pw":
                                tbPassword.Text = param[1];
                                break;
                            case "ftpport":
                                tbFtpPort.Text = param[1];
                                break;
                            case "cp":
                                tbCodePageNumber.Text = param[1];
                                break;
                            case "spec609":
                                cmbSpec609.SelectedItem = param[1];
                                break;
                            case "pn":
                                tbPortNumber.Text = param[1];
                                break;
                        }
                    }
                }
            }
        }
    }
}
