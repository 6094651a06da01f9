using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Scale_Expert.Forms
{
    public partial class frmSpecs : Form
    {
        #region Spec boxes

        /// <summary>
        /// Builds the group box of every spec number declared in the designer (groupBoxN, with
        /// its textBoxN): numbers up to 390 go to tlpSpecs00_390, the rest to tlpSpecs391_437, in
        /// number order with the variants (60v2 ...) after their number.
        /// </summary>
        private void CreateSpecBoxes()
        {
            const BindingFlags fl = BindingFlags.Instance | BindingFlags.NonPublic;
            foreach (FieldInfo f in typeof(frmSpecs).GetFields(fl).Where(x => x.Name.StartsWith("groupBox"))
                .OrderBy(x => SpecOrder(x.Name.Substring(8))))
            {
                string n = f.Name.Substring(8);
                TextBox tb = new TextBox { Location = new Point(6, 16), Name = "textBox" + n, Size = new Size(100, 20) };
                GroupBox gb = new GroupBox { Dock = DockStyle.Fill, Name = f.Name, Size = new Size(500, 44), Text = "№ " + n };
                gb.Controls.Add(tb);
                f.SetValue(this, gb);
                typeof(frmSpecs).GetField("textBox" + n, fl).SetValue(this, tb);
                (SpecOrder(n) <= 3900 ? tlpSpecs00_390 : tlpSpecs391_437).Controls.Add(gb);
            }
        }

        // "60v2" gives 602: the number times ten plus the variant.
        private static int SpecOrder(string n)
        {
            string[] p = n.Split('v');
            return Convert.ToInt32(p[0]) * 10 + (p.Length > 1 ? Convert.ToInt32(p[1]) : 0);
        }

        #endregion

        #region Command handlers

        private void btSend_Click(object sender, EventArgs e)
        {
            SaveSpecs();
            if (FormatErrors) return;
            FillSpecs();
            Thread thread = new Thread(frmLoading.LoadFrm);
            Globals.LoadingData = true;
            thread.Start("Загрузка спецификаций в весы. Подождите");
            CServerCommunication.SendSpecsToScale(ScaleID, SpecData);
        }

        private void btCheck_Click(object sender, EventArgs e)
        {
            SaveSpecs();
            if (FormatErrors) return;
            FillSpecs();
            MessageBox.Show("Ошибок не обнаружено", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btResore_Click(object sender, EventArgs e)
        {
            SpecDataCopy.CopyTo(SpecData, 0);
            SpecDataBits = new BitArray(SpecData);
            errorProvider.Clear();
            FillSpecs();
        }

        private void btGoToSpecN_Click(object sender, EventArgs e)
        {
            Control[] found = pnlSpecs.Controls.Find("groupBox" + tbSpecN.Text.Trim(), true);
            if (found.Length == 0)
            {
                Globals.ShowWarningMessage("Спецификация с таким номером не найдена");
                return;
            }
            pnlSpecs.ScrollControlIntoView(found[0]);
            found[0].Controls[0].Focus();
        }

        #endregion

        #region block local handling

        /// <summary>
        /// Inverse of CharN: sets bit 0..3 of the nibble of field N in SpecDataBits. A field past
        /// the end of the block is skipped, as CharN reads it as 0.
        /// </summary>
        private void ChangeSpecBit(int N, int bit, bool value)
        {
            int i = (6 + N / 2) * 8 + (N % 2 == 1 ? 4 : 0) + bit;
            if (i < SpecDataBits.Length) SpecDataBits[i] = value;
        }

        /// <summary>
        /// Writes a 0..15 value to the nibble of field N.
        /// </summary>
        private void ChangeCharN(int N, int value)
        {
            for (int bit = 0; bit < 4; bit++) ChangeSpecBit(N, bit, (value >> bit & 1) == 1);
        }

        /// <summary>
        /// Splits a decimal text into n digits, [0] the least significant; missing leading digits
        /// are 0. A text with more than n characters or with a non-digit throws.
        /// </summary>
        private byte[] GetHalfBytes(string dec, int n)
        {
            if (dec.Length > n) throw new ArgumentOutOfRangeException("dec");
            byte[] hb = new byte[n];
            for (int i = 0; i < dec.Length; i++) hb[i] = byte.Parse(dec[dec.Length - 1 - i].ToString());
            return hb;
        }

        private void SpecFormatError(TextBox tb)
        {
            errorProvider.SetError(tb, "Ошибка формата");
            if (!FormatErrors) tb.Focus();
            FormatErrors = true;
        }

        /// <summary>
        /// A 0..max value stored bit by bit: bit i of the value goes to field cells[2i], bit
        /// cells[2i+1].
        /// </summary>
        private void SaveSpecBits(TextBox tb, int max, params int[] cells)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int v = Convert.ToInt32(tb.Text);
                if (v < 0 || v > max) throw new Exception();
                for (int i = 0; i < cells.Length / 2; i++) ChangeSpecBit(cells[2 * i], cells[2 * i + 1], (v >> i & 1) == 1);
            }
            catch { SpecFormatError(tb); }
        }

        /// <summary>
        /// Decimal digits, one per field, the first field holding the leading digit.
        /// </summary>
        private void SaveSpecDigits(TextBox tb, params int[] cells)
        {
            try
            {
                errorProvider.SetError(tb, "");
                if (Convert.ToInt64(tb.Text) < 0) throw new Exception();
                byte[] hb = GetHalfBytes(tb.Text, cells.Length);
                for (int i = 0; i < cells.Length; i++) ChangeCharN(cells[i], hb[cells.Length - 1 - i]);
            }
            catch { SpecFormatError(tb); }
        }

        /// <summary>
        /// A 0..255 value: the high nibble to field high, the low one to field low.
        /// </summary>
        private void SaveSpecByte(TextBox tb, int high, int low)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int v = Convert.ToInt32(tb.Text);
                if (v < 0 || v > 255) throw new Exception();
                ChangeCharN(high, v / 16);
                ChangeCharN(low, v % 16);
            }
            catch { SpecFormatError(tb); }
        }

        /// <summary>
        /// A 0..2 value in two bits of field N: 1 sets the first bit, 2 sets both.
        /// </summary>
        private void SaveSpecSteps(TextBox tb, int N, int first, int second)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int v = Convert.ToInt32(tb.Text);
                if (v < 0 || v > 2) throw new Exception();
                ChangeSpecBit(N, first, v > 0);
                ChangeSpecBit(N, second, v == 2);
            }
            catch { SpecFormatError(tb); }
        }

        #endregion

        #region Save methods (inverses of FillSpec334 ... FillSpec436)

        void SaveSpec334(TextBox tb) { SaveSpecDigits(tb, 307, 306); }
        void SaveSpec337(TextBox tb) { SaveSpecDigits(tb, 302); }
        void SaveSpec339(TextBox tb) { SaveSpecDigits(tb, 309, 308); }
        void SaveSpec346(TextBox tb) { SaveSpecBits(tb, 3, 285, 0, 284, 3); }
        void SaveSpec364(TextBox tb) { SaveSpecBits(tb, 7, 335, 1, 335, 2, 335, 3); }
        void SaveSpec365(TextBox tb) { SaveSpecByte(tb, 339, 338); }
        void SaveSpec367(TextBox tb) { SaveSpecBits(tb, 3, 346, 1, 325, 3); }
        void SaveSpec371(TextBox tb) { SaveSpecDigits(tb, 341, 342, 343, 344, 345); }
        void SaveSpec374(TextBox tb) { SaveSpecDigits(tb, 315, 314, 327, 326); }
        void SaveSpec378(TextBox tb) { SaveSpecDigits(tb, 331, 330, 333, 332); }
        void SaveSpec382(TextBox tb) { SaveSpecBits(tb, 3, 349, 2, 349, 3); }
        void SaveSpec388(TextBox tb) { SaveSpecBits(tb, 3, 350, 2, 350, 3); }
        void SaveSpec394(TextBox tb) { SaveSpecBits(tb, 3, 352, 3, 358, 3); }
        void SaveSpec403(TextBox tb) { SaveSpecBits(tb, 3, 359, 1, 363, 0); }
        void SaveSpec404(TextBox tb) { SaveSpecDigits(tb, 354); }
        void SaveSpec407(TextBox tb) { SaveSpecSteps(tb, 360, 1, 3); }
        void SaveSpec414(TextBox tb) { SaveSpecByte(tb, 365, 364); }
        void SaveSpec415(TextBox tb) { SaveSpecBits(tb, 3, 329, 0, 329, 1); }
        void SaveSpec422(TextBox tb) { SaveSpecBits(tb, 7, 368, 0, 368, 1, 368, 2); }
        void SaveSpec424(TextBox tb) { SaveSpecBits(tb, 3, 368, 3, 369, 0); }
        void SaveSpec429(TextBox tb) { SaveSpecBits(tb, 3, 370, 2, 370, 3); }
        void SaveSpec430(TextBox tb) { SaveSpecBits(tb, 3, 371, 0, 371, 1); }
        void SaveSpec436(TextBox tb) { SaveSpecSteps(tb, 375, 0, 1); }

        #endregion
    }
}
