/*
 * Edits a scale's extended-property string of key=value pairs separated by ';', using the keys lf,
 * cp, pn, un, pw, spec609 and cb. SetData writes the pairs from the form's fields and PrepareForm
 * reads them back, so the keys used in both methods must match. Keys td and ftpport have no field
 * here; if present in the input, they match no case and are dropped.
 */
using System;
using System.Windows.Forms;

namespace Scale_Expert
{
    public partial class frmScalePropertyExEditSM700 : frmEditBase
    {
        public frmScalePropertyExEditSM700()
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
            // Overrides the Indeterminate state set by the designer, which Checked would report as
            // true, so an untouched form writes cb=0.
            cbConvertBarcodeFormat.CheckState = CheckState.Unchecked;
            // Selects the string "2" from the items 0 to 3.
            cmbSpec609.SelectedItem = "2";
        }

        protected override void SetData(ref object m)
        {
            // Only non-blank fields contribute a pair. For example, code page 1251 with the list
            // on 2 and the box checked gives cp=1251;spec609=2;cb=1;.
            m = string.Empty;

            if (tbLabelFormat.Text.Trim() != "")
                m += String.Format("lf={0};", tbLabelFormat.Text);

            if (tbCodePageNumber.Text.Trim() != "")
                m += String.Format("cp={0};", tbCodePageNumber.Text);

            if (tbPortNumber.Text.Trim() != "")
                m += String.Format("pn={0};", tbPortNumber.Text);

            if (tbUserName.Text.Trim() != "")
                m += String.Format("un={0};", tbUserName.Text);

            if (tbPassword.Text.Trim() != "")
                m += String.Format("pw={0};", tbPassword.Text);

            if (cmbSpec609.SelectedIndex != -1)
                m += String.Format("spec609={0};", cmbSpec609.SelectedItem);

            // cb is written in every case, so the result is never empty.
            m += String.Format("cb={0};", (cbConvertBarcodeFormat.Checked) ? "1" : "0");
        }

        protected override void PrepareForm(object m)
        {
            string mm = (string)m;
            // A null value leaves the defaults in place.
            if (mm == null) return;
            string[] mmm = mm.Split(';');
            string s = "";
            foreach (string mmmm in mmm)
            {
                s = mmmm.Trim();
                // Tokens of three characters or fewer, such as an empty value or the piece after
                // the trailing ';', are skipped.
                if (s.Length > 3)
                {
                    string[] param = s.Split('=');
                    // Requires exactly one '=' in the token; otherwise the pair is ignored.
                    if (param.Length == 2)
                    {
                        switch (param[0].Trim())
                        {
                            case "lf":
                                tbLabelFormat.Text = param[1].Trim();
                                break;
                            case "cb":
                                // Only the exact value 1 checks the box.
                                cbConvertBarcodeFormat.Checked = (param[1] == "1") ? true : false;
                                break;
                            case "un":
                                tbUserName.Text = param[1];
                                break;
                            case "pw":
                                tbPassword.Text = param[1];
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
