using System;
using System.Data;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Редактирование товара группы весов: форматы этикеток и штрихкода, состав, спец. сообщение,
    /// производитель и отметка загрузки. Пустое поле - значение не задано (берется из товара)
    /// </summary>
    public partial class frmGS_PLUEdit : Form
    {
        private DialogResult DResult = DialogResult.Cancel;

        public frmGS_PLUEdit()
        {
            InitializeComponent();
        }

        public static bool Edit(CGS_PLU m)
        {
            frmGS_PLUEdit f = new frmGS_PLUEdit();
            f.Text = "Товар группы весов: " + m.Name;
            // An unset value shows as empty text, and Number turns empty text back into null on
            // save.
            f.tbLabel1.Text = m.Label1.ToString();
            f.tbLabel2.Text = m.Label2.ToString();
            f.tbBarcodeFormat.Text = m.BarcodeFormat.ToString();
            SetCombo(f.cmbIngredient, Globals.ScaleReference.DataSet.T_INGREDIENT, m.f_Ingredient);
            SetCombo(f.cmbSpecMessage, Globals.ScaleReference.DataSet.T_MESSAGE, m.f_SpecMessage);
            SetCombo(f.cmbPlace, Globals.ScaleReference.DataSet.T_PLACE, m.f_Place);
            f.cbDownload.Checked = m.Download == 1;
            f.ShowDialog();
            bool result = f.DResult == DialogResult.OK;
            if (result)
            {
                m.Label1 = Number(f.tbLabel1.Text);
                m.Label2 = Number(f.tbLabel2.Text);
                m.BarcodeFormat = Number(f.tbBarcodeFormat.Text);
                // Blank text means nothing was chosen and is stored as null.
                m.f_Ingredient = f.cmbIngredient.Text == "" ? null : (int?)f.cmbIngredient.SelectedValue;
                m.f_SpecMessage = f.cmbSpecMessage.Text == "" ? null : (int?)f.cmbSpecMessage.SelectedValue;
                m.f_Place = f.cmbPlace.Text == "" ? null : (int?)f.cmbPlace.SelectedValue;
                // Отметка меняется, только если ее переключили: иначе сохраняется прежнее значение
                if (f.cbDownload.Checked != (m.Download == 1))
                    m.Download = f.cbDownload.Checked ? 1 : 0;
            }
            f.Dispose();
            return result;
        }

        private static void SetCombo(ComboBox combo, DataTable table, int? value)
        {
            // DataSource and ValueMember must be set before SelectedValue can find a row. Index -1
            // clears any row selected by binding, so an unset value stays empty.
            combo.DataSource = table;
            combo.DisplayMember = "NAME";
            combo.ValueMember = "NUM";
            if (value != null)
                combo.SelectedValue = value;
            else
                combo.SelectedIndex = -1;
        }

        private static int? Number(string text)
        {
            // Digits-only input with MaxLength 5 keeps typed values at most 99999.
            return text == "" ? (int?)null : Convert.ToInt32(text);
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            // Only this sets OK. Closing any other way leaves Cancel, and the caller keeps the
            // object unchanged.
            DResult = DialogResult.OK;
            Close();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Только цифры и Backspace
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
        }
    }
}
