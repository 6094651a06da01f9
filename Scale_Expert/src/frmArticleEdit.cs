/*
 * Copies the values of the article edit form's controls into a CPLU object in one pass. Combo
 * boxes with no selection and empty text boxes become null, checkboxes become 0/1 flags, and each
 * two-column grid becomes a pair of newline-terminated strings, one of fonts and one of texts. The
 * fields are written in order, so if a conversion throws part-way, the fields set before it keep
 * their new values.
 */
using System;

using System.Windows.Forms;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
	public partial class frmArticleEdit : Form
	{
		/// <summary>
		/// Fills the object the caller passes in rather than creating one.
		/// </summary>
		private void SetArticle(CPLU m)
		{
			// An empty or non-numeric box throws FormatException here. A typed 0 falls back to
			// OriginalPLUID, so the article keeps its existing number.
			m.PLUID = Convert.ToInt32(tbPLUID2.Text);
			if (m.PLUID == 0)
			{
				m.PLUID = OriginalPLUID;
			}

			m.Name = string.Empty;
			m.def_Font = string.Empty;

			// Column 0 goes to def_Font and column 1 to Name, so line i of both strings comes from
			// row i. For example, rows (F1, "Milk") and (F2, "3.2%") give Name "Milk\n3.2%\n" and
			// def_Font "F1\nF2\n".
			foreach(DataGridViewRow row in dgvName.Rows)
			{
				m.Name = string.Format("{0}{1}\n", m.Name, row.Cells[1].Value);
				m.def_Font = string.Format("{0}{1}\n", m.def_Font, row.Cells[0].Value);
			}

			// SelectedIndex -1 means nothing is chosen and maps to null. Otherwise SelectedValue
			// is unboxed with (int), which requires the combo's value member to hold an int.
			if (cmbArticleGroupID.SelectedIndex == -1)
				m.f_GroupPLU = null;
			else
				m.f_GroupPLU = (int) (cmbArticleGroupID.SelectedValue);
			if (cmbDef_Group.SelectedIndex == -1)
				m.def_Group = null;
			else
				m.def_Group = (int) (cmbDef_Group.SelectedValue);
			if (cmbDef_Ingredient.SelectedIndex == -1)
				m.def_Ingredient = null;
			else
				m.def_Ingredient = (int) (cmbDef_Ingredient.SelectedValue);
			if (cmbDef_SpecMessage.SelectedIndex == -1)
				m.def_SpecMessage = null;
			else
				m.def_SpecMessage = (int) (cmbDef_SpecMessage.SelectedValue);
			if (cmbDef_Place.SelectedIndex == -1)
				m.def_Place = null;
			else
				m.def_Place = (int) (cmbDef_Place.SelectedValue);

			// For the label, image, video, HTML and barcode-format fields, empty text means null
			// and anything else is parsed as an integer.
			if (tbDef_Label1.Text == "")
				m.def_Label1 = null;
			else
				m.def_Label1 = Convert.ToInt32(tbDef_Label1.Text);
			if (tbDef_Label2.Text == "")
				m.def_Label2 = null;
			else
				m.def_Label2 = Convert.ToInt32(tbDef_Label2.Text);

			if (cmbDef_PLU.SelectedIndex == -1)
				m.def_PLU = null;
			else
				m.def_PLU = (int) (cmbDef_PLU.SelectedValue);

			// This reads SelectedItem instead of SelectedValue, so the listed item itself must
			// convert to an integer.
			if (cmbDef_QuanSymbol.SelectedIndex == -1)
				m.def_QuanSymbol = null;
			else
				m.def_QuanSymbol = Convert.ToInt32(cmbDef_QuanSymbol.SelectedItem);

			if (cmbDef_Image1.SelectedIndex == -1)
				m.def_Image1 = null;
			else
				m.def_Image1 = (int) (cmbDef_Image1.SelectedValue);
			if (cmbDef_Image2.SelectedIndex == -1)
				m.def_Image2 = null;
			else
				m.def_Image2 = (int) (cmbDef_Image2.SelectedValue);
			if (cmbDef_Image3.SelectedIndex == -1)
				m.def_Image3 = null;
			else
				m.def_Image3 = (int) (cmbDef_Image3.SelectedValue);
			if (cmbDef_Image4.SelectedIndex == -1)
				m.def_Image4 = null;
			else
				m.def_Image4 = (int) (cmbDef_Image4.SelectedValue);
			if (cmbDef_Image5.SelectedIndex == -1)
				m.def_Image5 = null;
			else
				m.def_Image5 = (int) (cmbDef_Image5.SelectedValue);
			if (cmbDef_Image6.SelectedIndex == -1)
				m.def_Image6 = null;
			else
				m.def_Image6 = (int) (cmbDef_Image6.SelectedValue);
			if (cmbDef_Image7.SelectedIndex == -1)
				m.def_Image7 = null;
			else
				m.def_Image7 = (int) (cmbDef_Image7.SelectedValue);
			if (cmbDef_Image8.SelectedIndex == -1)
				m.def_Image8 = null;
			else
				m.def_Image8 = (int) (cmbDef_Image8.SelectedValue);
			if (cmbDef_Image9.SelectedIndex == -1)
				m.def_Image9 = null;
			else
				m.def_Image9 = (int) (cmbDef_Image9.SelectedValue);
			if (cmbDef_Image10.SelectedIndex == -1)
				m.def_Image10 = null;
			else
				m.def_Image10 = (int) (cmbDef_Image10.SelectedValue);
			if (cmbDef_ImageKey.SelectedIndex == -1)
				m.def_ImageKey = null;
			else
				m.def_ImageKey = (int) (cmbDef_ImageKey.SelectedValue);

			if (cmbDef_Video.SelectedIndex == -1)
				m.def_Video = null;
			else
				m.def_Video = (int) (cmbDef_Video.SelectedValue);
			if (cmbDef_HTML.SelectedIndex == -1)
				m.def_HTML = null;
			else
				m.def_HTML = (int) (cmbDef_HTML.SelectedValue);

			if (tbDef_BarcodeFormat.Text == "")
				m.def_BarcodeFormat = null;
			else
				m.def_BarcodeFormat = Convert.ToInt32(tbDef_BarcodeFormat.Text);

			m.Name1 = tbName1.Text;
			m.Name2 = tbName2.Text;
			m.Name3 = tbName3.Text;
			m.Name4 = tbName4.Text;
			m.SearchName = tbSearchName.Text;

			byte Name1Status = 0, Name2Status = 0, Name3Status = 0, Name4Status = 0;
			if (cbName1.Checked)
				Name1Status = 1;
			if (cbName2.Checked)
				Name2Status = 1;
			if (cbName3.Checked)
				Name3Status = 1;
			if (cbName4.Checked)
				Name4Status = 1;
			// The four checkboxes fill the high four bits of NameStatus and the low bits stay 0.
			// For example, Name1 and Name3 checked give 128 + 32 = 160.
			m.NameStatus = Name1Status * 128 + Name2Status * 64 + Name3Status * 32 + Name4Status * 16;

			// Unlike Cost, Price has no empty check, so an empty box throws.
			m.Price = Convert.ToDecimal(tbPrice.Text);
			// The Indeterminate state leaves InputPrice as it was on m. Only checked or unchecked
			// overwrite it. The three flags below follow the same rule.
			if (cbInputPrice.CheckState != CheckState.Indeterminate)
			{
				if (cbInputPrice.Checked)
					m.InputPrice = 1;
				else
					m.InputPrice = 0;
			}

			if (cbWeighed.CheckState != CheckState.Indeterminate)
			{
				if (cbWeighed.Checked)
					m.Weighed = 1;
				else
					m.Weighed = 0;
			}

			if (cbInputSaleByTime.CheckState != CheckState.Indeterminate)
			{
				if (cbInputSaleByTime.Checked)
					m.InputSaleByTime = 1;
				else
					m.InputSaleByTime = 0;
			}

			if (cbInputPackedTime.CheckState != CheckState.Indeterminate)
			{
				if (cbInputPackedTime.Checked)
					m.InputPackedTime = 1;
				else
					m.InputPackedTime = 0;
			}

			// Index 0 maps to 0, 1 to 1 and -1 to null. Any other index leaves the existing value
			// untouched.
			if (cmbUsePDateForSDate.SelectedIndex == 0)
			{
				m.UsePDateForSDate = 0;
			}

			if (cmbUsePDateForSDate.SelectedIndex == 1)
			{
				m.UsePDateForSDate = 1;
			}

			if (cmbUsePDateForSDate.SelectedIndex == -1)
			{
				m.UsePDateForSDate = null;
			}


			// An empty box gives string.Empty rather than null.
			if (tbBarcodeFlag.Text.Length == 0)
				m.BarcodeFlag = string.Empty;
			else
				m.BarcodeFlag = tbBarcodeFlag.Text;

			m.EANCode = tbEAN.Text;

			if (tbSalesByDate.Text != "")
				m.SaleByDate = Convert.ToInt32(tbSalesByDate.Text);
			else
				m.SaleByDate = null;

			try
			{
				// "  :" (two spaces and a colon) is the text of an empty time box and maps to
				// null. Otherwise the first two characters are the hours and the text from index 3
				// is the minutes, so "14:30" gives 14:30 on 0001-01-01. Hours above 23 or minutes
				// above 59 make the DateTime constructor throw ArgumentOutOfRangeException, and so
				// does Substring on text shorter than two characters. Both cases land in the catch
				// below.
				if (tbSalesByTime.Text == "  :")
				{
					m.SaleByTime = null;

				}
				else
					m.SaleByTime = new DateTime(1, 1, 1, Convert.ToInt32(tbSalesByTime.Text.Substring(0, 2)), Convert.ToInt32(tbSalesByTime.Text.Substring(3)), 0);
			}
			catch (ArgumentOutOfRangeException ex)
			{
				// After the error message, the time falls back to midnight instead of null, so the
				// save continues with 00:00.
				MessageBox.Show("Время продажи установлено неверно\n" + ex.Message, "Справочник товаров", MessageBoxButtons.OK, MessageBoxIcon.Error);
				m.SaleByTime = new DateTime(1, 1, 1, 0, 0, 0);

			}

			if (tbPackedDate.Text != "")
				m.PackedDate = Convert.ToInt32(tbPackedDate.Text);
			else
				m.PackedDate = null;

			try
			{
				// Parsed the same way as the sale time above, with the same fallback to midnight
				// on an out-of-range value.
				if (tbPackedTime.Text == "  :")
				{
					m.PackedTime = null;

				}
				else
					m.PackedTime = new DateTime(1, 1, 1, Convert.ToInt32(tbPackedTime.Text.Substring(0, 2)), Convert.ToInt32(tbPackedTime.Text.Substring(3)), 0);

			}
			catch (ArgumentOutOfRangeException ex)
			{
				MessageBox.Show("Время паковки установлено неверно\n" + ex.Message, "Справочник товаров", MessageBoxButtons.OK, MessageBoxIcon.Error);
				m.PackedTime = new DateTime(1, 1, 1, 0, 0, 0);
			}


			if (tbUsedByDate.Text != "")
				m.UsedByDate = Convert.ToInt32(tbUsedByDate.Text);
			else
				m.UsedByDate = null;

			// Cost, Tare and Quantity are optional decimals. Convert.ToDecimal parses them with
			// the current culture, so the decimal separator follows the system settings.
			if (tbCost.Text != "")
				m.Cost = Convert.ToDecimal(tbCost.Text);
			else
				m.Cost = null;
			if (tbTare.Text != "")
				m.Tare = Convert.ToDecimal(tbTare.Text);
			else
				m.Tare = null;
			if (tbQuantity.Text != "")
				m.Quantity = Convert.ToDecimal(tbQuantity.Text);
			else
				m.Quantity = null;


			m.Ingredient = string.Empty;
			m.def_IngredientFont = string.Empty;
			foreach (DataGridViewRow row in dgvIngredient.Rows)
			{
				m.Ingredient = string.Format("{0}{1}\n", m.Ingredient, row.Cells[1].Value);
				m.def_IngredientFont = string.Format("{0}{1}\n", m.def_IngredientFont, row.Cells[0].Value);
			}

			m.SpecMessage = string.Empty;
			m.def_SpecMessageFont = string.Empty;
			foreach (DataGridViewRow row in dgvSpecMessage.Rows)
			{
				// As with the other grids, an empty cell adds a blank line.
				m.SpecMessage = string.Format("{0}{1}\n", m.SpecMessage, row.Cells[1].Value);
				m.def_SpecMessageFont = string.Format("{0}{1}\n", m.def_SpecMessageFont, row.Cells[0].Value);
			}

			// An empty container box means null. Other text goes through int.Parse and throws if
			// it is not an integer.
			if (tbContainer.Text == "")
				m.container_No = null;
			else
				m.container_No = int.Parse(tbContainer.Text);

			// Unlike the input flags above, this checkbox is always written as 0 or 1, with no
			// indeterminate case.
			m.def_ElabelUpdate = cbElabelUpdate.Checked ? 1 : 0;
			if (tbElabelFormat.Text == "")
				m.def_ElabelFormat = null;
			else
				m.def_ElabelFormat = Convert.ToInt32(tbElabelFormat.Text);
			if (cmbDef_ElabelImage1.SelectedIndex == -1)
				m.def_ElabelImage1 = null;
			else
				m.def_ElabelImage1 = (int) (cmbDef_ElabelImage1.SelectedValue);
			if (cmbDef_ElabelImage2.SelectedIndex == -1)
				m.def_ElabelImage2 = null;
			else
				m.def_ElabelImage2 = (int) (cmbDef_ElabelImage2.SelectedValue);
			if (cmbDef_ElabelImage3.SelectedIndex == -1)
				m.def_ElabelImage3 = null;
			else
				m.def_ElabelImage3 = (int) (cmbDef_ElabelImage3.SelectedValue);

			m.def_ElabelTempMon = cbTempMon.Checked ? 1 : 0;
			// Both the text and its enable checkbox are passed to GetElabelTempValue. An empty box
			// gives null whatever the checkbox says.
			if (tbElabelMinTemp.Text != "")
				m.def_ElabelMinTemp = GetElabelTempValue(tbElabelMinTemp.Text, cbElabelMinTempEnable.Checked);
			else
				m.def_ElabelMinTemp = null;
			if (tbElabelMaxTemp.Text != "")
				m.def_ElabelMaxTemp = GetElabelTempValue(tbElabelMaxTemp.Text, cbElabelMaxTempEnable.Checked);
			else
				m.def_ElabelMaxTemp = null;

			m.def_ElabelCommodity = string.Empty;
			m.def_ElabelCommodityFont = string.Empty;
			// Same row-to-line pairing as the name grid: column 0 holds the font and column 1 the
			// text.
			foreach (DataGridViewRow row in dgvElabelCommodity.Rows)
			{
				m.def_ElabelCommodity = string.Format("{0}{1}\n", m.def_ElabelCommodity, row.Cells[1].Value);
				m.def_ElabelCommodityFont = string.Format("{0}{1}\n", m.def_ElabelCommodityFont, row.Cells[0].Value);
			}
		}
	}
}
