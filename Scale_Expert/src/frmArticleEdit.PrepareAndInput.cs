/*
 * Fills the article edit dialog's controls from a CPLU record and handles input on the dialog's
 * common and ingredient pages. PrepareForm is static and receives both the form and the record. It
 * copies each field into its control, clearing combo boxes to no selection on null and splitting
 * newline-separated fields into grid rows paired with their font lines. E-label temperatures are
 * stored as a packed hexadecimal word: PrepareForm unpacks it, and GetElabelTempValue packs a text
 * box value and its enable box back into that form. Key handlers limit what can be typed into the
 * price, EAN and temperature boxes, and the save button closes the dialog with OK only after Check
 * passes.
 */
using System;
using System.Collections.Generic;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.IO;

namespace Scale_Expert
{
    public partial class frmArticleEdit : System.Windows.Forms.Form
    {
        #region frmArticleEdit(Form Events)
        /// <summary>
        /// Copies m into f's controls field by field. Reference combos get SelectedValue from m, or
        /// SelectedIndex -1 when the field is null. Text boxes for nullable numbers keep their
        /// current text when the field is null. Only a new record (PLUID 0 or less) gets zero
        /// defaults for the sale and packed date and time boxes.
        /// </summary>
        private static void PrepareForm(frmArticleEdit f, CPLU m)
        {
            #region Prepare Common Group Box
            int i;

            // A positive PLUID is formatted with PLUIDFormat as a numeric format string; with a
            // format of "000000", 42 would become "000042". A new record shows the format string
            // itself.
            if (m.PLUID > 0)
            {
                i = m.PLUID;
                f.tbPLUID2.Text = i.ToString(f.PLUIDFormat);
            }
            else
            {
                f.tbPLUID2.Text = f.PLUIDFormat;
            }

            // Names and fonts are both newline-separated, with blank lines dropped. Row i gets
            // name line i in column 1 and font line i in column 0, so the two strings are read as
            // having matching line counts. Nothing is loaded unless both are non-null.
            if (m.Name != null && m.def_Font != null)
            {
                var s1 = m.Name.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                var s2 = m.def_Font.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                for (i = 0; i < s1.Length; i++)
                {
                    f.dgvName.Rows.Add();
                    f.dgvName.Rows[f.dgvName.Rows.Count - 1].Cells[1].Value = s1[i];
                    f.dgvName.Rows[f.dgvName.Rows.Count - 1].Cells[0].Value = s2[i];
                }

            }

            if (m.f_GroupPLU != null)
                f.cmbArticleGroupID.SelectedValue = m.f_GroupPLU;
            else
            {
                // With no group, the selection is cleared and the prompt text is shown in the
                // combo instead.
                f.cmbArticleGroupID.SelectedIndex = -1;
                f.cmbArticleGroupID.Text = "[Выберете группу товаров]";
            }

            // The default-reference combos below follow one rule: a non-null ID is selected by
            // value, and null clears the selection to index -1.
            if (m.def_Group != null)
                f.cmbDef_Group.SelectedValue = m.def_Group;
            else
                f.cmbDef_Group.SelectedIndex = -1;

            if (m.def_Ingredient != null)
                f.cmbDef_Ingredient.SelectedValue = m.def_Ingredient;
            else
                f.cmbDef_Ingredient.SelectedIndex = -1;

            if (m.def_SpecMessage != null)
                f.cmbDef_SpecMessage.SelectedValue = m.def_SpecMessage;
            else
                f.cmbDef_SpecMessage.SelectedIndex = -1;

            if (m.def_Place != null)
                f.cmbDef_Place.SelectedValue = m.def_Place;
            else
                f.cmbDef_Place.SelectedIndex = -1;

            // Label numbers are written only when present; null leaves the text box as it is.
            if (m.def_Label1 != null)
                f.tbDef_Label1.Text = m.def_Label1.ToString();

            if (m.def_Label2 != null)
                f.tbDef_Label2.Text = m.def_Label2.ToString();

            if (m.def_PLU != null)
                f.cmbDef_PLU.SelectedValue = m.def_PLU;
            else
                f.cmbDef_PLU.SelectedIndex = -1;

            // Uses SelectedItem with the value's string form, so this combo is matched against its
            // items as strings rather than through a bound value.
            if (m.def_QuanSymbol != null)
                f.cmbDef_QuanSymbol.SelectedItem = m.def_QuanSymbol.ToString();
            else
                f.cmbDef_QuanSymbol.SelectedIndex = -1;

            if (m.def_Image1 != null)
                f.cmbDef_Image1.SelectedValue = m.def_Image1;
            else
                f.cmbDef_Image1.SelectedIndex = -1;

            if (m.def_Image2 != null)
                f.cmbDef_Image2.SelectedValue = m.def_Image2;
            else
                f.cmbDef_Image2.SelectedIndex = -1;

            if (m.def_Image3 != null)
                f.cmbDef_Image3.SelectedValue = m.def_Image3;
            else
                f.cmbDef_Image3.SelectedIndex = -1;

            if (m.def_Image4 != null)
                f.cmbDef_Image4.SelectedValue = m.def_Image4;
            else
                f.cmbDef_Image4.SelectedIndex = -1;

            if (m.def_Image5 != null)
                f.cmbDef_Image5.SelectedValue = m.def_Image5;
            else
                f.cmbDef_Image5.SelectedIndex = -1;

            if (m.def_Image6 != null)
                f.cmbDef_Image6.SelectedValue = m.def_Image6;
            else
                f.cmbDef_Image6.SelectedIndex = -1;

            if (m.def_Image7 != null)
                f.cmbDef_Image7.SelectedValue = m.def_Image7;
            else
                f.cmbDef_Image7.SelectedIndex = -1;

            if (m.def_Image8 != null)
                f.cmbDef_Image8.SelectedValue = m.def_Image8;
            else
                f.cmbDef_Image8.SelectedIndex = -1;

            if (m.def_Image9 != null)
                f.cmbDef_Image9.SelectedValue = m.def_Image9;
            else
                f.cmbDef_Image9.SelectedIndex = -1;

            if (m.def_Image10 != null)
                f.cmbDef_Image10.SelectedValue = m.def_Image10;
            else
                f.cmbDef_Image10.SelectedIndex = -1;

            if (m.def_ImageKey != null)
                f.cmbDef_ImageKey.SelectedValue = m.def_ImageKey;
            else
                f.cmbDef_ImageKey.SelectedIndex = -1;

            if (m.def_Video != null)
                f.cmbDef_Video.SelectedValue = m.def_Video;
            else
                f.cmbDef_Video.SelectedIndex = -1;

            if (m.def_HTML != null)
                f.cmbDef_HTML.SelectedValue = m.def_HTML;
            else
                f.cmbDef_HTML.SelectedIndex = -1;

            // The barcode format goes to both the combo and a text box. On null only the combo is
            // cleared, and the text box keeps its content.
            if (m.def_BarcodeFormat != null)
            {
                f.cmbDef_BarcodeFormat.SelectedValue = m.def_BarcodeFormat;
                f.tbDef_BarcodeFormat.Text = m.def_BarcodeFormat.ToString();
            }
            else
                f.cmbDef_BarcodeFormat.SelectedIndex = -1;

            #endregion

            #region Prepare Name Status
            // Assigning a null name to TextBox.Text shows an empty box.
            f.tbName1.Text = m.Name1;
            f.tbName2.Text = m.Name2;
            f.tbName3.Text = m.Name3;
            f.tbName4.Text = m.Name4;
            f.tbSearchName.Text = m.SearchName;
            var useName1 = false;
            var useName2 = false;
            var useName3 = false;
            var useName4 = false;

            // NameStatus bits 0x80, 0x40, 0x20 and 0x10 flag names 1 to 4; for example 0xA0 checks
            // names 1 and 3. Boxes are only ever set to Checked here, so a clear bit leaves its
            // box in its current state.
            if(m.NameStatus != null)
            {
                useName1 = (m.NameStatus & 0x80) > 0;
                useName2 = (m.NameStatus & 0x40) > 0;
                useName3 = (m.NameStatus & 0x20) > 0;
                useName4 = (m.NameStatus & 0x10) > 0;
            }

            if (useName1)
                f.cbName1.CheckState = CheckState.Checked;
            if (useName2)
                f.cbName2.CheckState = CheckState.Checked;
            if (useName3)
                f.cbName3.CheckState = CheckState.Checked;
            if (useName4)
                f.cbName4.CheckState = CheckState.Checked;
            #endregion

            f.tbPrice.Text = m.Price.ToString();

            // Each flag maps 1 to checked and 0 to unchecked; any other value leaves the box
            // unchanged.
            if (m.InputPrice == 1) f.cbInputPrice.CheckState = CheckState.Checked;
            if (m.InputPrice == 0) f.cbInputPrice.CheckState = CheckState.Unchecked;
            if (m.Weighed == 1) f.cbWeighed.CheckState = CheckState.Checked;
            if (m.Weighed == 0) f.cbWeighed.CheckState = CheckState.Unchecked;
            if (m.InputSaleByTime == 1) f.cbInputSaleByTime.CheckState = CheckState.Checked;
            if (m.InputSaleByTime == 0) f.cbInputSaleByTime.CheckState = CheckState.Unchecked;
            if (m.InputPackedTime == 1) f.cbInputPackedTime.CheckState = CheckState.Checked;
            if (m.InputPackedTime == 0) f.cbInputPackedTime.CheckState = CheckState.Unchecked;
            // Values 0 and 1 select the first and second entries; any other non-null value keeps
            // the current selection.
            if (m.UsePDateForSDate != null)
            {
                if (m.UsePDateForSDate == 0) f.cmbUsePDateForSDate.SelectedIndex = 0;
                if (m.UsePDateForSDate == 1) f.cmbUsePDateForSDate.SelectedIndex = 1;
            }
            else
                f.cmbUsePDateForSDate.SelectedIndex = -1;
            // The barcode flag text is shown only when HasBarcodeFlag is set and is emptied
            // otherwise.
            f.tbBarcodeFlag.Text = (m.HasBarcodeFlag) ? m.BarcodeFlag : "";
            f.tbEAN.Text = m.EANCode;

            // For an existing record a null date leaves the box as it is; only a new record gets
            // the "0" default.
            if (m.SaleByDate != null)
                f.tbSalesByDate.Text = m.SaleByDate.Value.ToString();
            else
              if (m.PLUID <= 0) f.tbSalesByDate.Text = "0";

            // Times are written as a two-digit hour, '.', and a two-digit minute, so 9:05 becomes
            // "09.05". A new record with no time gets "0000".
            if (m.SaleByTime != null)
                f.tbSalesByTime.Text = m.SaleByTime.Value.Hour.ToString("00") + "." + m.SaleByTime.Value.Minute.ToString("00");
            else
              if (m.PLUID <= 0) f.tbSalesByTime.Text = "0000";

            if (m.PackedDate != null)
                f.tbPackedDate.Text = m.PackedDate.Value.ToString();
            else
              if (m.PLUID <= 0) f.tbPackedDate.Text = "0";

            if (m.PackedTime != null)
                f.tbPackedTime.Text = m.PackedTime.Value.Hour.ToString("00") + "." + m.PackedTime.Value.Minute.ToString("00");
            else
              if (m.PLUID <= 0) f.tbPackedTime.Text = "0000";

            // Used-by date, cost, tare and quantity have no new-record default; null leaves each
            // box unchanged.
            if (m.UsedByDate != null)
                f.tbUsedByDate.Text = m.UsedByDate.Value.ToString();

            if (m.Cost != null)
                f.tbCost.Text = m.Cost.Value.ToString();

            if (m.Tare != null)
                f.tbTare.Text = m.Tare.Value.ToString();

            if (m.Quantity != null)
                f.tbQuantity.Text = m.Quantity.Value.ToString();

            #region Prepare Ingredient
            // Each ingredient line pairs with the font line at the same index. A missing font
            // line leaves the font cell empty. Blank lines are dropped from both.
            if (m.Ingredient != null)
            {
                var s3 = m.Ingredient.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                var s4 = (m.def_IngredientFont ?? "").Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                for (i = 0; i < s3.Length; i++)
                {
                    f.dgvIngredient.Rows.Add();
                    f.dgvIngredient.Rows[f.dgvIngredient.Rows.Count - 1].Cells[1].Value = s3[i];
                    f.dgvIngredient.Rows[f.dgvIngredient.Rows.Count - 1].Cells[0].Value = i < s4.Length ? s4[i] : "";
                }
            }
            #endregion

            #region Prepare Spec Message
            // Unlike names and ingredients, empty entries are kept here, so a blank line becomes
            // an empty row. A missing font line leaves the font cell empty.
            if (m.SpecMessage != null)
            {
                var s5 = m.SpecMessage.Split(new Char[] { '\n' });
                var s6 = (m.def_SpecMessageFont ?? "").Split(new Char[] { '\n' });
                for (i = 0; i < s5.Length; i++)
                {
                    f.dgvSpecMessage.Rows.Add();
                    f.dgvSpecMessage.Rows[f.dgvSpecMessage.Rows.Count - 1].Cells[1].Value = s5[i];
                    f.dgvSpecMessage.Rows[f.dgvSpecMessage.Rows.Count - 1].Cells[0].Value = i < s6.Length ? s6[i] : "";
                }
            }
            #endregion

            #region E-Label Info
            if (m.container_No != null)
                f.tbContainer.Text = m.container_No.Value.ToString();

            // The update flag and the temperature monitor flag below use the same 1/0 rule as the
            // other check boxes; other values leave the box unchanged.
            if (m.def_ElabelUpdate != null && m.def_ElabelUpdate == 1)
            {
                f.cbElabelUpdate.CheckState = CheckState.Checked;
            }

            if (m.def_ElabelUpdate != null && m.def_ElabelUpdate == 0)
            {
                f.cbElabelUpdate.CheckState = CheckState.Unchecked;
            }

            if (m.def_ElabelFormat != null)
                f.tbElabelFormat.Text = m.def_ElabelFormat.Value.ToString();

            if (m.def_ElabelImage1 != null)
                f.cmbDef_ElabelImage1.SelectedValue = m.def_ElabelImage1;
            else
                f.cmbDef_ElabelImage1.SelectedIndex = -1;

            if (m.def_ElabelImage2 != null)
                f.cmbDef_ElabelImage2.SelectedValue = m.def_ElabelImage2;
            else
                f.cmbDef_ElabelImage2.SelectedIndex = -1;

            if (m.def_ElabelImage3 != null)
                f.cmbDef_ElabelImage3.SelectedValue = m.def_ElabelImage3;
            else
                f.cmbDef_ElabelImage3.SelectedIndex = -1;

            if (m.def_ElabelTempMon != null && m.def_ElabelTempMon == 1)
            {
                f.cbTempMon.CheckState = CheckState.Checked;
            }

            if (m.def_ElabelTempMon != null && m.def_ElabelTempMon == 0)
            {
                f.cbTempMon.CheckState = CheckState.Unchecked;
            }

            // The minimum is printed as at least four hex digits. The first digit holds flags:
            // 0x4000 means enabled and 0x8000 means negative. The last three hex digits are read
            // as the decimal digits of the magnitude. For example 0xC025 prints "C025", giving a
            // checked box and -25, and 0x0012 gives an unchecked box and 12.
            if (m.def_ElabelMinTemp != null)
            {
                try
                {
                    var h = m.def_ElabelMinTemp.Value.ToString("X4");
                    switch (h[0])
                    {
                        case '0':
                            f.cbElabelMinTempEnable.CheckState = CheckState.Unchecked;
                            f.tbElabelMinTemp.Text = Convert.ToInt32(h.Substring(1)).ToString();
                            break;
                        case '4':
                            f.cbElabelMinTempEnable.CheckState = CheckState.Checked;
                            f.tbElabelMinTemp.Text = Convert.ToInt32(h.Substring(1)).ToString();
                            break;
                        case '8':
                            f.cbElabelMinTempEnable.CheckState = CheckState.Unchecked;
                            f.tbElabelMinTemp.Text = (-Convert.ToInt32(h.Substring(1))).ToString();
                            break;
                        case 'C':
                            f.cbElabelMinTempEnable.CheckState = CheckState.Checked;
                            f.tbElabelMinTemp.Text = (-Convert.ToInt32(h.Substring(1))).ToString();
                            break;
                        // Any other leading digit is treated as a format error, including the 'F'
                        // that a negative int prints with X4.
                        default:
                            throw new FormatException();
                    }
                }
                catch (FormatException)
                {
                    // A format error is also raised when the last three hex digits contain A to F.
                    // It shows a message and leaves the text box untouched, and PrepareForm
                    // carries on with the remaining fields.
                    Globals.ShowErrorMessage("Elabel Min. Temperature - Ошибка формата");
                }
                catch (Exception exc)
                {
                    Globals.ShowErrorMessage(exc.Message);
                }
            }

            // The maximum uses the same packing as the minimum.
            if (m.def_ElabelMaxTemp != null)
            {
                try
                {
                    var h = m.def_ElabelMaxTemp.Value.ToString("X4");
                    switch (h[0])
                    {
                        case '0':
                            f.cbElabelMaxTempEnable.CheckState = CheckState.Unchecked;
                            f.tbElabelMaxTemp.Text = Convert.ToInt32(h.Substring(1)).ToString();
                            break;
                        case '4':
                            f.cbElabelMaxTempEnable.CheckState = CheckState.Checked;
                            f.tbElabelMaxTemp.Text = Convert.ToInt32(h.Substring(1)).ToString();
                            break;
                        case '8':
                            f.cbElabelMaxTempEnable.CheckState = CheckState.Unchecked;
                            f.tbElabelMaxTemp.Text = (-Convert.ToInt32(h.Substring(1))).ToString();
                            break;
                        case 'C':
                            f.cbElabelMaxTempEnable.CheckState = CheckState.Checked;
                            f.tbElabelMaxTemp.Text = (-Convert.ToInt32(h.Substring(1))).ToString();
                            break;
                        default:
                            throw new FormatException();
                    }
                }
                catch (FormatException)
                {
                    Globals.ShowErrorMessage("Elabel Max. Temperature - Ошибка формата");
                }
                catch (Exception exc)
                {
                    Globals.ShowErrorMessage(exc.Message);
                }
            }

            // Commodity lines keep empty entries like the spec message. They load only when both
            // strings are non-null, and font line i is read for every commodity line i.
            if (m.def_ElabelCommodity != null && m.def_ElabelCommodityFont != null)
            {
                var a1 = m.def_ElabelCommodity.Split(new char[] { '\n' });
                var a2 = m.def_ElabelCommodityFont.Split(new char[] { '\n' });
                for (i = 0; i < a1.Length; i++)
                {
                    f.dgvElabelCommodity.Rows.Add();
                    f.dgvElabelCommodity.Rows[f.dgvElabelCommodity.Rows.Count - 1].Cells[1].Value = a1[i];
                    f.dgvElabelCommodity.Rows[f.dgvElabelCommodity.Rows.Count - 1].Cells[0].Value = a2[i];
                }
            }
            #endregion
        }

        /// <summary>
        /// Packs a temperature text and its enable flag into the word PrepareForm unpacks. The sign
        /// and the enable state pick the leading hex digit, the magnitude is written as three
        /// decimal digits, and the four characters are parsed as hex. For example, "-25" with the
        /// box checked gives "C" + "025" = 0xC025 = 49189, and "5" unchecked gives "0005" = 5.
        /// Empty or non-numeric text shows a message and returns null.
        /// </summary>
        private int? GetElabelTempValue(string tbTempText, bool cbTempEnabledChecked)
        {
            try
            {
                int temp = Convert.ToInt32(tbTempText);
                bool isNegative = temp < 0;
                if (isNegative)
                {
                    temp = -temp;
                }
                bool isEnabled = cbTempEnabledChecked;
                string result;
                if (!isNegative && isEnabled)
                {
                    result = "4";
                }
                else if (!isNegative && !isEnabled)
                {
                    result = "0";
                }
                else if (isNegative && isEnabled)
                {
                    result = "C";
                }
                else
                {
                    result = "8";
                }
                // D3 zero-pads the magnitude to three digits, so 7 becomes "007" and the whole
                // string reads as the decimal digits after the flag digit.
                result += temp.ToString("D3");
                return int.Parse(result, System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            catch (FormatException)
            {
                Globals.ShowErrorMessage("Elabel Temperature - Ошибка формата");
                return null;
            }
            catch (Exception exc)
            {
                Globals.ShowErrorMessage(exc.Message);
                return null;
            }
        }

        /// <summary>
        /// Validation is done by Check. Only when it returns true is DResult set to OK, the save
        /// logged with the current user's name and login, and the form closed. Otherwise the form
        /// stays open.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            if (Check())
            {
                this.DResult = System.Windows.Forms.DialogResult.OK;
                var u = Globals.User;
                // The null-conditional access lets the log line be written even when no user is
                // set; the name and login then come out blank.
                Globals.Log.info(String.Format("Date: {0}, ", DateTime.Now) + "User Name: " + u?.Name + ", User Login: " + u?.Login + " : Сохранение товара.");
                this.Close();
            }
        }

        /// <summary>
        /// Closes without setting DResult, unlike btSave_Click.
        /// </summary>
        private void btClose_Click(object sender, EventArgs e) => this.Close();

        #endregion

        #region frmArticleEdit(Common Group Box Events)
        /// <summary>
        /// Each name text box is editable only while its check box is ticked, so when PrepareForm
        /// ticks a box from NameStatus, the matching text box is enabled through these handlers.
        /// </summary>
        private void cbName1_CheckStateChanged(object sender, EventArgs e) => tbName1.Enabled = cbName1.Checked;
        private void cbName2_CheckedChanged(object sender, EventArgs e) => tbName2.Enabled = cbName2.Checked;
        private void cbName3_CheckedChanged(object sender, EventArgs e) => tbName3.Enabled = cbName3.Checked;
        private void cbName4_CheckedChanged(object sender, EventArgs e) => tbName4.Enabled = cbName4.Checked;

        /// <summary>
        /// Lets only the listed key codes produce characters: main-row digits from 48, numeric-pad
        /// digits 96 to 105, the separator keys 110, 188, 190 and 191, Backspace and Delete. Every
        /// other key has its key press suppressed.
        /// </summary>
        private void tbPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 188 | e.KeyValue == 190 | e.KeyValue == 191 | e.KeyValue == 48 | e.KeyValue == 49 |
                e.KeyValue == 50 | e.KeyValue == 51 | e.KeyValue == 52 | e.KeyValue == 53 | e.KeyValue == 54 | e.KeyValue == 55 |
                e.KeyValue == 56 | e.KeyValue == 57 | e.KeyValue == 58 | e.KeyValue == 59 | e.KeyValue == 96 | e.KeyValue == 97 |
                e.KeyValue == 98 | e.KeyValue == 99 | e.KeyValue == 100 | e.KeyValue == 101 | e.KeyValue == 102 | e.KeyValue == 103 |
                e.KeyValue == 104 | e.KeyValue == 105 | e.KeyValue == 110 | e.KeyData == Keys.Back | e.KeyData == Keys.Delete)
            {
                e.SuppressKeyPress = false;
            }
            else
            {
                e.SuppressKeyPress = true;
            }
            // Any key pressed with Shift held is blocked, so shifted symbols on the digit keys
            // never reach the box.
            if (e.Shift)
            {
                e.SuppressKeyPress = true;
            }
            // && binds looser than |, so this reads as (any separator key) && (the text already
            // holds the currency decimal separator). This allows at most one separator.
            if (e.KeyValue == 188 | e.KeyValue == 190 | e.KeyValue == 191 | e.KeyValue == 110 &&
                ((TextBox)sender).Text.Contains(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator))
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Works with tbPrice_KeyDown. Any separator-like character that got through ('/', '.', ','
        /// or character code 1102) is replaced by the first character of the current culture's
        /// currency decimal separator. The text then always uses the one separator that the KeyDown
        /// check searches for.
        /// </summary>
        private void tbPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '/')
            {
                e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator[0];
            }
            if (e.KeyChar == 1102)
            {
                e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator[0];
            }
            if (e.KeyChar == '.')
            {
                e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator[0];
            }
            if (e.KeyChar == ',')
            {
                e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator[0];
            }
        }

        /// <summary>
        /// Same filter as the price box but without separator keys: digits, Backspace and Delete
        /// only, with Shift blocked.
        /// </summary>
        private void tbEAN_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 48 | e.KeyValue == 49 |
                e.KeyValue == 50 | e.KeyValue == 51 | e.KeyValue == 52 | e.KeyValue == 53 | e.KeyValue == 54 | e.KeyValue == 55 |
                e.KeyValue == 56 | e.KeyValue == 57 | e.KeyValue == 58 | e.KeyValue == 59 | e.KeyValue == 96 | e.KeyValue == 97 |
                e.KeyValue == 98 | e.KeyValue == 99 | e.KeyValue == 100 | e.KeyValue == 101 | e.KeyValue == 102 | e.KeyValue == 103 |
                e.KeyValue == 104 | e.KeyValue == 105 | e.KeyData == Keys.Back | e.KeyData == Keys.Delete)
            {
                e.SuppressKeyPress = false;
            }
            else
            {
                e.SuppressKeyPress = true;
            }
            if (e.Shift)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same digit filter plus 109 and 189, the numeric-pad and main-row minus keys, so a
        /// negative temperature can be typed for GetElabelTempValue to read.
        /// </summary>
        private void tbTemperature_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 48 | e.KeyValue == 49 |
                e.KeyValue == 50 | e.KeyValue == 51 | e.KeyValue == 52 | e.KeyValue == 53 | e.KeyValue == 54 | e.KeyValue == 55 |
                e.KeyValue == 56 | e.KeyValue == 57 | e.KeyValue == 58 | e.KeyValue == 59 | e.KeyValue == 96 | e.KeyValue == 97 |
                e.KeyValue == 98 | e.KeyValue == 99 | e.KeyValue == 100 | e.KeyValue == 101 | e.KeyValue == 102 | e.KeyValue == 103 |
                e.KeyValue == 104 | e.KeyValue == 105 | e.KeyValue == 109 | e.KeyValue == 189 | e.KeyData == Keys.Back | e.KeyData == Keys.Delete)
            {
                e.SuppressKeyPress = false;
            }
            else
            {
                e.SuppressKeyPress = true;
            }
            if (e.Shift)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Reads the masked time as hours in characters 0 to 1 and minutes in characters 3 to 4. An
        /// hour above 23 or a minute above 59 cancels validation, keeps focus on the box and shows
        /// an error. The Validated handler clears that error once validation passes.
        /// </summary>
        private void tbSalesByTime_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                var i = Convert.ToByte(((MaskedTextBox)sender).Text.Substring(0, 2));
                if (i > 23)
                {
                    e.Cancel = true;
                    ((MaskedTextBox)sender).Select();
                    errorProvider1.SetError((MaskedTextBox)sender, "Время введено неправильно");
                }
            }
            catch (FormatException)
            {
                // Blank hours with minutes filled in are replaced by 00, so "  :30" becomes
                // "00:30". The fully empty mask "  :" is left alone.
                if (((MaskedTextBox)sender).Text != "  :")
                {
                    ((MaskedTextBox)sender).Text = "00:" + ((MaskedTextBox)sender).Text.Substring(3);
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.Substring(0, 2) + "00";
            }
            // The minute check runs even after an hour error, and it sees any text the hour step
            // rewrote.
            try
            {
                // Minutes that are not a number, such as blank ones, clear the whole box to the
                // empty mask.
                var i = Convert.ToByte(((MaskedTextBox)sender).Text.Substring(3, 2));
                if (i > 59)
                {
                    e.Cancel = true;
                    ((MaskedTextBox)sender).Select();
                    errorProvider1.SetError((MaskedTextBox)sender, "Время введено неправильно");
                }
            }
            catch (FormatException)
            {
                ((MaskedTextBox)sender).Text = "  :";
            }
            catch (ArgumentOutOfRangeException)
            {
                // This handles text too short to hold minutes. Blank hours clear the box to the
                // empty mask. Otherwise an empty minute part is filled with 00, so "12:" becomes
                // "1200".
                if (((MaskedTextBox)sender).Text.Substring(0, 2) == "  ")
                {
                    ((MaskedTextBox)sender).Text = "  :";
                }
                else if (((MaskedTextBox)sender).Text.Substring(3) == "")
                {
                    ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.Substring(0, 2) + "00";
                }
            }
        }
        private void tbSalesByTime_Validated(object sender, EventArgs e) => errorProvider1.SetError((MaskedTextBox)sender, "");

        /// <summary>
        /// Shows a preview of the image picked in the combo. SelectedValue is cast to int and used
        /// as an image ID for frmArticleList.PLUReference.GetImageByID. A null value, as with no
        /// selection, clears the preview.
        /// </summary>
        private void cmbDef_Image1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedValue != null)
            {
                var i = frmArticleList.PLUReference.GetImageByID((int)((ComboBox)sender).SelectedValue);
                // The write goes over the same buffer the stream wraps, so the position is moved
                // back to the start before FromStream reads it. The stream stays open for the image.
                MemoryStream str = new MemoryStream(i.Data, true);
                str.Write(i.Data, 0, i.Data.Length);
                str.Position = 0;
                pbPreview.Image = Image.FromStream(str);
            }
            else
            {
                pbPreview.Image = null;
            }
            
        }

        #endregion

        #region frmArticleEdit(Ingredient Tab Page Events)
        /// <summary>
        /// Adds a row only when a font is given and the ingredient text is non-empty and not the
        /// placeholder. The font size is first clamped to the range 2 to 72, so "100" becomes "72"
        /// and "1" becomes "2". The row uses the same layout as PrepareForm, with text in column 1
        /// and font in column 0, and the editor is then reset to the placeholder.
        /// </summary>
        private void btAddIngredient_Click(object sender, EventArgs e)
        {
            if (tbIngredient.Text != "" && cmbIngredientFont.Text != "" && tbIngredient.Text != "[Новый ингридиент]")
            {
                if (Convert.ToInt32(cmbIngredientFont.Text) > 72)
                    cmbIngredientFont.Text = "72";
                if (Convert.ToInt32(cmbIngredientFont.Text) < 2)
                    cmbIngredientFont.Text = "2";
                DataGridViewRow const_row1 = new DataGridViewRow();
                const_row1.CreateCells(dgvIngredient);
                const_row1.Cells[1].Value = tbIngredient.Text;
                const_row1.Cells[0].Value = cmbIngredientFont.Text;
                dgvIngredient.Rows.Add(const_row1);
                tbIngredient.Text = "[Новый ингридиент]";
            }
        }

        /// <summary>
        /// Copies the entered row's text and font back into the editor controls. It reads the row
        /// from e.RowIndex, the row being entered; CurrentRow is only checked for null.
        /// </summary>
        private void dgvIngredient_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvIngredient.CurrentRow != null)
            {
                tbIngredient.Text = Convert.ToString(dgvIngredient[1, e.RowIndex].Value);
                cmbIngredientFont.Text = Convert.ToString(dgvIngredient[0, e.RowIndex].Value);
            }
        }

        /// <summary>
        /// Removes every selected row from the ingredient grid. Text and font live in the same row,
        /// so they are removed together and the pairing stays intact.
        /// </summary>
        private void btDeleteIngredient_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgvIngredient.SelectedRows)
            {
                dgvIngredient.Rows.Remove(r);
            }
        }
        #endregion
    }
}
