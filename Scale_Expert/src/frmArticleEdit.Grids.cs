/*
 * Event handlers for an editing form keep three text-line grids (dgvName, dgvSpecMessage and
 * dgvElabelCommodity), the barcode-format fields, label-number boxes, temperature controls and an
 * image preview in step. Each grid is filled from a text box plus a font-size combo box: the add
 * button clamps the size to 2–72 and appends a row with the size in column 0 and the text in
 * column 1. Entering a row copies it back into the editors, and cell validation rejects empty
 * text. Row-count changes on the name and commodity grids reset the suggested font size. The
 * barcode id text box drives the barcode combo box through its TextChanged handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    public partial class frmArticleEdit : Form
    {
        /// <summary>
        /// Adds only when both text and font size are filled and the text is not the placeholder.
        /// The size is then clamped, so 90 becomes 72 and 0 becomes 2, before the row is built.
        /// </summary>
        private void btAddSpecMessage_Click(object sender, EventArgs e) // Кнопка добавить спец. сообщения
        {
            if ((tbSpecMessage.Text != "") && (cmbSpecMessageFont.Text != "") && (tbSpecMessage.Text != "[Новое спец. сообщение]"))
            {
                if (Convert.ToInt32(cmbSpecMessageFont.Text) > 72)
                {
                    cmbSpecMessageFont.Text = "72";
                }
                if (Convert.ToInt32(cmbSpecMessageFont.Text) < 2)
                {
                    cmbSpecMessageFont.Text = "2";
                }
                // CreateCells copies the grid's column layout, so column 0 takes the size and
                // column 1 the text. The RowEnter handler reads the cells back in that same order.
                DataGridViewRow TMPRow = new DataGridViewRow();
                TMPRow.CreateCells(dgvSpecMessage);
                TMPRow.Cells[1].Value = tbSpecMessage.Text;
                TMPRow.Cells[0].Value = cmbSpecMessageFont.Text;
                dgvSpecMessage.Rows.Add(TMPRow);
                // Restoring the placeholder means a second click cannot add the same text again,
                // because the guard above rejects the placeholder. The Enter handler then clears
                // it on the next focus.
                tbSpecMessage.Text = "[Новое спец. сообщение]";
            }
        }

        private void dgvSpecMessage_RowEnter(object sender, DataGridViewCellEventArgs e) // При выборе строки
        {
            // The copy is skipped when the grid has no current row. The values come from
            // e.RowIndex, the row being entered, so editing and re-adding starts from that row.
            if (dgvSpecMessage.CurrentRow != null)
            {
                // Loads the entered row back into the editors so it can be re-added with changes.
                tbSpecMessage.Text = Convert.ToString(dgvSpecMessage[1, e.RowIndex].Value);
                cmbSpecMessageFont.Text = Convert.ToString(dgvSpecMessage[0, e.RowIndex].Value);
            }
        }

        /// <summary>
        /// Removes each selected row; with no selection nothing changes.
        /// </summary>
        private void btDeleteSpecMessage_Click(object sender, EventArgs e) // Кнопка удалить спец. сообщения
        {
            foreach (DataGridViewRow item in dgvSpecMessage.SelectedRows)
            {
                dgvSpecMessage.Rows.Remove(item);
            }
        }

        /// <summary>
        /// Same flow as the special-message add. Rows.Add also fires dgvName_RowsAdded, which
        /// overwrites cmbNameFont with the count-based suggestion right after the clamped size was
        /// stored in the new row.
        /// </summary>
        private void btAddName_Click(object sender, EventArgs e) // Кнопка добавить названия
        {
            if ((tbName.Text != "") && (cmbNameFont.Text != "") && (tbName.Text != "[Новая строка названия]"))
            {
                if (Convert.ToInt32(cmbNameFont.Text) > 72)
                {
                    cmbNameFont.Text = "72";
                }
                if (Convert.ToInt32(cmbNameFont.Text) < 2)
                {
                    cmbNameFont.Text = "2";
                }
                DataGridViewRow TMPRow = new DataGridViewRow();
                TMPRow.CreateCells(dgvName);
                TMPRow.Cells[1].Value = tbName.Text;
                TMPRow.Cells[0].Value = cmbNameFont.Text;
                dgvName.Rows.Add(TMPRow);
                tbName.Text = "[Новая строка названия]";
            }
        }

        private void btDeleteName_Click(object sender, EventArgs e) // Кнопка удалить название
        {
            foreach (DataGridViewRow item in dgvName.SelectedRows)
            {
                dgvName.Rows.Remove(item);
            }
        }

        /// <summary>
        /// The cast drops any fraction of the NumericUpDown value. MaxLength limits further typing
        /// only, so text already longer than the new limit stays as it is.
        /// </summary>
        private void nudIngredientStringLength_ValueChanged(object sender, EventArgs e) // Изменение ограничения строки ингредиента
        {
            tbIngredient.MaxLength = (int) nudIngredientStringLength.Value;
        }

        /// <summary>
        /// Same rule as the ingredient limit: the cast truncates the value, and existing longer
        /// text is not cut.
        /// </summary>
        private void nudSpecMessageStringLength_ValueChanged(object sender, EventArgs e) // Изменение ограничения строки спец.сообщения
        {
            tbSpecMessage.MaxLength = (int) nudSpecMessageStringLength.Value;
        }

        /// <summary>
        /// Clears the placeholder on focus so the user types into an empty box; real text is left
        /// alone.
        /// </summary>
        private void tbName_Enter(object sender, EventArgs e) // При получении фокуса строки названия
        {
            if (tbName.Text == "[Новая строка названия]")
            {
                tbName.Text = "";
            }
        }

        private void tbIngredient_Enter(object sender, EventArgs e) // При получении фокуса ингридиента
        {
            if (tbIngredient.Text == "[Новый ингридиент]")
            {
                tbIngredient.Text = "";
            }
        }

        private void tbSpecMessage_Enter(object sender, EventArgs e) // При получении фокуса спец. сообщения
        {
            if (tbSpecMessage.Text == "[Новое спец. сообщение]")
            {
                tbSpecMessage.Text = "";
            }
        }

        /// <summary>
        /// Only a cell in edit mode is checked, so values set from code pass through. An empty
        /// formatted value cancels the commit and keeps the cell in editing. A string of spaces is
        /// accepted because the test is against the empty string only.
        /// </summary>
        private void dgvIngredient_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) // Проверка строки ингридиентов
        {
            if (dgvIngredient.Rows[e.RowIndex].Cells[e.ColumnIndex].IsInEditMode)
            {
                if (e.FormattedValue.ToString() == "")
                {
                    e.Cancel = true;
                    MessageBox.Show("Строка ингридиента не может быть пустой\nДопускается строка из одних пробелов",
                                    Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Same check as the ingredient grid: only the empty string is refused, and cancelling
        /// keeps the cell in edit mode.
        /// </summary>
        private void dgvSpecMessage_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) // Проверка строки спец. сообщения
        {
            if (dgvSpecMessage.Rows[e.RowIndex].Cells[e.ColumnIndex].IsInEditMode)
            {
                if (e.FormattedValue.ToString() == "")
                {
                    e.Cancel = true;
                    MessageBox.Show("Строка спец. сообщения не может быть пустой\nДопускается строка из одних пробелов",
                                    Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Same empty-text check for the name grid.
        /// </summary>
        private void dgvName_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) // Проверка строки названия
        {
            if (dgvName.Rows[e.RowIndex].Cells[e.ColumnIndex].IsInEditMode)
            {
                if (e.FormattedValue.ToString() == "")
                {
                    e.Cancel = true;
                    MessageBox.Show("Строка названия не может быть пустой\nДопускается строка из одних пробелов",
                                    Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Picks a font size from the row count: 0 rows gives 30, 1 row gives 15, and 2 or more
        /// give 8. For example, after the second line is added the combo box shows 8 for the next
        /// one.
        /// </summary>
        private void dgvName_RowNumberChanged() // Вызывается при изменении кол-ва строк названия
        {
            if (dgvName.RowCount == 0)
            {
                cmbNameFont.Text = "30";
                return;
            }
            if (dgvName.RowCount == 1)
            {
                cmbNameFont.Text = "15";
                return;
            }
            cmbNameFont.Text = "8";
        }

        private void dgvName_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) // При добавлении новой строки в datagridview названия
        {
            dgvName_RowNumberChanged();
        }

        private void dgvName_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) // При удалении новой строки в datagridview названия
        {
            dgvName_RowNumberChanged();
        }

        /// <summary>
        /// Loads the entered row's size and text into the editors. This replaces the size that
        /// dgvName_RowNumberChanged suggested.
        /// </summary>
        private void dgvName_RowEnter(object sender, DataGridViewCellEventArgs e) // Когда курсор входит в какую либо строку из списка названия
        {
            if (dgvName.CurrentRow != null)
            {
                tbName.Text = Convert.ToString(dgvName[1, e.RowIndex].Value);
                cmbNameFont.Text = Convert.ToString(dgvName[0, e.RowIndex].Value);
            }
        }

        /// <summary>
        /// Opens the picker with the current id, or with null when the box is empty. A null result
        /// leaves both fields unchanged.
        /// </summary>
        private void btSelectBarcode_Click(object sender, EventArgs e) // Кнопка выборка типа штрихкода
        {
            int? itemCodeType = null;
            if(tbDef_BarcodeFormat.Text == "")
            {
                itemCodeType = frmBarcodeSelect.Select(null);
            }
            else
            {
                itemCodeType = frmBarcodeSelect.Select(Convert.ToInt32(tbDef_BarcodeFormat.Text));
            }
            if (itemCodeType != null)
            {
                cmbDef_BarcodeFormat.SelectedValue = itemCodeType.Value;
                // Setting the text also fires tbDef_BarcodeFormat_TextChanged, which parses it and
                // sets the same SelectedValue again.
                tbDef_BarcodeFormat.Text = itemCodeType.ToString();
            }
        }
        /// <summary>
        /// Any close whose reason is not UserClosing is cancelled, so the form stays open for
        /// closes with other reasons.
        /// </summary>
        private void frmArticleEdit_FormClosing(object sender, FormClosingEventArgs e) // При закрытии
        {
            if (e.CloseReason != CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// An empty box clears the combo selection with index -1. Otherwise the text is parsed as
        /// the numeric id and used as SelectedValue.
        /// </summary>
        private void tbDef_BarcodeFormat_TextChanged(object sender, EventArgs e) // Связывание textbox id c combobox id
        {
            if (tbDef_BarcodeFormat.Text == "")
            {
                cmbDef_BarcodeFormat.SelectedIndex = -1;
            }
            else
            {
                cmbDef_BarcodeFormat.SelectedValue = Convert.ToInt32(tbDef_BarcodeFormat.Text);
            }
        }

        /// <summary>
        /// Focus is sent on to the id text box, so the combo box is changed only through that text
        /// or the picker.
        /// </summary>
        private void cmbDef_BarcodeFormat_Enter(object sender, EventArgs e) // При получении фокуса
        {
            tbDef_BarcodeFormat.Focus();
        }

        /// <summary>
        /// Works on whichever TextBox raised the event. Empty text passes; otherwise the number
        /// must lie between 1001 and 1101 inclusive. For example, 1000 or 1102 sets the error icon
        /// and cancels, which keeps focus in the box.
        /// </summary>
        private void tbElabelFormat_Validating(object sender, CancelEventArgs e) // При проверке номера этикетки
        {
            if (((TextBox)sender).Text == "")
            {
                return;
            }
            int num = Convert.ToInt32(((TextBox)sender).Text);
            if (num < 1001 | num > 1101)
            {
                errorProvider1.SetError((TextBox)sender, "Разрешенные номера: 1001-1101");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validated runs only after Validating was not cancelled, so this clears the error message
        /// once the value is accepted.
        /// </summary>
        private void tbElabelFormat_Validated(object sender, EventArgs e) // Когда проведена проверка
        {
            errorProvider1.SetError((TextBox)sender, "");
        }

        /// <summary>
        /// The monitoring check box shows or hides both limit rows: their enable check boxes,
        /// labels and text boxes. Hiding leaves their Enabled state and values unchanged.
        /// </summary>
        private void cbTempMon_CheckStateChanged(object sender, EventArgs e)
        {
            TextBox maxT = tbElabelMaxTemp;
            TextBox minT = tbElabelMinTemp;
            Label maxTLB = lbl_tbElabelMaxTemp;
            Label minTLB = lbl_tbElabelMinTemp;
            CheckBox minTE = cbElabelMinTempEnable;
            CheckBox maxTE = cbElabelMaxTempEnable;
            minTE.Visible = maxTE.Visible = ((CheckBox)sender).Checked;
            minTLB.Visible = maxTLB.Visible = minT.Visible = maxT.Visible = ((CheckBox)sender).Checked;
        }

        /// <summary>
        /// The minimum box and its label are enabled only while this check box is checked.
        /// </summary>
        private void cbElabelMinTempEnable_CheckStateChanged(object sender, EventArgs e)
        {
            tbElabelMinTemp.Enabled = lbl_tbElabelMinTemp.Enabled = ((CheckBox)sender).Checked;
        }

        /// <summary>
        /// The maximum box and its label are enabled only while this check box is checked.
        /// </summary>
        private void cbElabelMaxTempEnable_CheckStateChanged(object sender, EventArgs e)
        {
            tbElabelMaxTemp.Enabled = lbl_tbElabelMaxTemp.Enabled = ((CheckBox)sender).Checked;
        }

        /// <summary>
        /// Looks up the image by the selected id through frmArticleList.PLUReference and shows it
        /// in the preview. A null SelectedValue clears the preview instead.
        /// </summary>
        private void cmbDef_ElabelImage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(((ComboBox)sender).SelectedValue != null) 
            {
                CImage img = frmArticleList.PLUReference.GetImageByID((int)((ComboBox)sender).SelectedValue);
                using (MemoryStream ms = new MemoryStream(img.Data, true))
                {
                    ms.Write(img.Data, 0, img.Data.Length);
                    // Position goes back to 0 after the write because Image.FromStream reads from
                    // the current position.
                    ms.Position = 0;
                    using (Image loaded = Image.FromStream(ms))
                    {
                        // An image loaded from a stream needs that stream for its lifetime. A new
                        // Bitmap copies the pixels, so the preview stays valid after both usings
                        // dispose the stream and the loaded image.
                        pbPreviewElabel.Image = new Bitmap(loaded);
                    }
                }
            }
            else
            { 
                pbPreviewElabel.Image = null; 
            }
        }

        /// <summary>
        /// Clears the placeholder on focus, the same way as the name text box.
        /// </summary>
        private void tbElabelCommodity_Enter(object sender, EventArgs e) // При получении фокуса строки названия
        {
            if (tbElabelCommodity.Text == "[Новая строка названия]")
            {
                tbElabelCommodity.Text = "";
            }
        }

        /// <summary>
        /// Same add flow as the name grid, targeting dgvElabelCommodity. Its RowsAdded handler then
        /// replaces the font combo value with the count-based suggestion.
        /// </summary>
        private void btAddElabelCommodity_Click(object sender, EventArgs e) // Кнопка добавить названия
        {
            if ((tbElabelCommodity.Text != "") && (cmbElabelCommodityFont.Text != "") && (tbElabelCommodity.Text != "[Новая строка названия]"))
            {
                if (Convert.ToInt32(cmbElabelCommodityFont.Text) > 72)
                {
                    cmbElabelCommodityFont.Text = "72";
                }
                if (Convert.ToInt32(cmbElabelCommodityFont.Text) < 2)
                {
                    cmbElabelCommodityFont.Text = "2";
                }
                DataGridViewRow TMPRow = new DataGridViewRow();
                TMPRow.CreateCells(dgvElabelCommodity);
                TMPRow.Cells[1].Value = tbElabelCommodity.Text;
                TMPRow.Cells[0].Value = cmbElabelCommodityFont.Text;
                dgvElabelCommodity.Rows.Add(TMPRow);
                tbElabelCommodity.Text = "[Новая строка названия]";
            }
        }

        /// <summary>
        /// Removes each selected commodity row. The RowsRemoved handler then recomputes the
        /// suggested size.
        /// </summary>
        private void btDeleteElabelCommodity_Click(object sender, EventArgs e) // Кнопка удалить название
        {
            foreach (DataGridViewRow item in dgvElabelCommodity.SelectedRows)
            {
                dgvElabelCommodity.Rows.Remove(item);
            }
        }

        /// <summary>
        /// Same empty-text rule as the other grids, but the warning is shown through
        /// Globals.ShowWarningMessage.
        /// </summary>
        private void dgvElabelCommodity_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) // Проверка строки названия
        {
            if (dgvElabelCommodity.Rows[e.RowIndex].Cells[e.ColumnIndex].IsInEditMode)
            {
                if (e.FormattedValue.ToString() == "")
                {
                    e.Cancel = true;
                    Globals.ShowWarningMessage("Строка названия не может быть пустой\nДопускается строка из одних пробелов");
                }
            }
        }

        /// <summary>
        /// Same size rule as the name grid: 0 rows gives 30, 1 row gives 15, and more give 8.
        /// </summary>
        private void dgvElabelCommodity_RowNumberChanged() // Вызывается при изменении кол-ва строк названия
        {
            if (dgvElabelCommodity.RowCount == 0)
            {
                cmbElabelCommodityFont.Text = "30";
                return;
            }
            if (dgvElabelCommodity.RowCount == 1)
            {
                cmbElabelCommodityFont.Text = "15";
                return;
            }
            cmbElabelCommodityFont.Text = "8";
        }

        private void dgvElabelCommodity_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) // При добавлении новой строки в datagridview названия
        {
            dgvElabelCommodity_RowNumberChanged();
        }

        private void dgvElabelCommodity_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) // При удалении новой строки в datagridview названия
        {
            dgvElabelCommodity_RowNumberChanged();
        }

        /// <summary>
        /// Copies the entered row's size and text into the editors, replacing the suggested size.
        /// </summary>
        private void dgvElabelCommodity_RowEnter(object sender, DataGridViewCellEventArgs e) // Когда курсор входит в какую либо строку из списка названия
        {
            if (dgvElabelCommodity.CurrentRow != null)
            {
                tbElabelCommodity.Text = Convert.ToString(dgvElabelCommodity[1, e.RowIndex].Value);
                cmbElabelCommodityFont.Text = Convert.ToString(dgvElabelCommodity[0, e.RowIndex].Value);
            }
        }

        private void tbEAN_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbTare_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer components container only on an explicit dispose, then lets Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
