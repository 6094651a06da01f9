/*
 * Shows a modal dialog for editing or creating a CPlace, made of an ID and lines of text, each
 * line with its own font size, listed in a two-column grid. Edit and AddPlace build the form, fill
 * it with PrepareForm, and call ShowDialog. The record is written only when btSave_Click passes
 * Check and sets DResult to OK; SetPlace then copies the grid back. Name and def_Font hold
 * parallel lists, each entry ending in "\n", with one entry per grid row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
	public class frmPlaceEdit: Form
	{
		/// <summary>
		/// ID the record had when editing began; it stays 0 under AddPlace. Check uses it to skip
		/// the duplicate lookup for an unchanged ID and to apply the zero-ID rule.
		/// </summary>
		int OriginalPlaceID;
		/// <summary>
		/// Only btSave_Click sets this to OK; any other way of closing leaves Cancel, which the
		/// callers read after ShowDialog returns.
		/// </summary>
		DialogResult DResult = DialogResult.Cancel;

		private IContainer components;
		private Button btClose;
		private Button btSave;
		private DataGridView dgvPlace;
		private Button btDeletePlace;
		private Button btAddPlace;
		private TextBox tbPlace;
		private ComboBox cmbPlaceFont;
		private DataGridViewTextBoxColumn ingredientFontDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn ingredientTextDataGridViewTextBoxColumn;
		private Label label44;
		private TextBox tbPlaceID;

		public frmPlaceEdit()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region FormMethods

		/// <summary>
		/// Writes into m only on OK, so a cancelled dialog leaves the caller's object unchanged;
		/// the return value reports whether m was changed.
		/// </summary>
		internal static bool Edit(CPlace m)
		{
			var f = new frmPlaceEdit();
			f.OriginalPlaceID = m.PlaceID;
			
			PrepareForm(f, m);
			f.Text = "Редактирование производителя";
			
			f.ShowDialog();
			
			if (f.DResult == DialogResult.OK)
			{
				f.SetPlace(m);
				f.Dispose();
				return true;
			}

			f.Dispose();
			return false;
		}

		/// <summary>
		/// With the ID box disabled, the ID stays as PrepareForm set it. For "00", Check passes,
		/// because OriginalPlaceID is 0 and both ID rules are skipped.
		/// </summary>
		internal static CPlace AddPlace()
		{
			var f = new frmPlaceEdit();
			PrepareForm(f, new CPlace());
			f.Text = "Добавление нового производителя";
	
			f.tbPlaceID.Enabled = false;
			f.ShowDialog();
			
			if (f.DResult == DialogResult.OK)
			{
				var m = new CPlace();
				f.SetPlace(m);
				f.Dispose();
				return m;
			}

			f.Dispose();
			return null;
		}

		/// <summary>
		/// Rules run in order; the first failure shows a warning, focuses the related box where one
		/// applies, and returns false.
		/// </summary>
		private bool Check()
		{
			if (tbPlaceID.Text == "")
			{
				MessageBox.Show("Введите номер производителя", "Справочник производителей", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tbPlaceID.Select();
				return false;
			}
			
			int iPlaceID;
			if (!int.TryParse(tbPlaceID.Text, out iPlaceID))
			{
				MessageBox.Show("Введите номер производителя", "Справочник производителей", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tbPlaceID.Select();
				return false;
			}
			
			// Skipping the lookup for the record's own ID keeps an edited record from colliding
			// with itself.
			if (OriginalPlaceID != iPlaceID && frmPlaceList.PlaceReference.GetPlaceByID(iPlaceID) != null)
			{
				MessageBox.Show("Производитель с таким номером уже есть в базе", "Справочник производителей", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tbPlaceID.Select();
				return false;
			}
			
			// Example: editing record 5 and typing "0" fails here, while adding with "0" passes.
			if (Convert.ToInt32(tbPlaceID.Text) == 0 && OriginalPlaceID > 0)
			{
				MessageBox.Show("Введите номер производителя", "Справочник производителей", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tbPlaceID.Select();
				return false;
			}
			
			if (dgvPlace.RowCount == 0)
			{
				MessageBox.Show("Введите производителя", "Справочник производителей", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tbPlace.Select();
				return false;
			}
			
			// Starting at -1 and adding length + 1 per row counts one separator between rows. For
			// example, texts "ab" and "cde" give -1 + 3 + 4 = 6. The row count is the grid's.
			var itmp1 = -1;
			// AllowUserToAddRows is false, so no empty new-row entry inflates this count.
			var itmp2 = dgvPlace.Rows.Count;
			
			foreach (DataGridViewRow drv in dgvPlace.Rows)
			{
				itmp1 += drv.Cells[1].Value.ToString().Length + 1;
			}
			
			if (itmp1 > 206)
			{
				MessageBox.Show("Суммарная длина строк превышена = " + itmp1, "Справочник производителей", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			
			if (itmp2 > 20)
			{
				MessageBox.Show("Количество строк превышено = " + itmp2, "Справочник производителей", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Runs only after Check, so the ID text parses. Rows "ab" (8) and "cde" (12) give Name
		/// "ab\ncde\n" and def_Font "8\n12\n".
		/// </summary>
		private void SetPlace(CPlace m)
		{
			m.PlaceID = Convert.ToInt32(tbPlaceID.Text);
			
			m.Name = String.Empty;
			m.def_Font = String.Empty;
			
			foreach (DataGridViewRow drv in dgvPlace.Rows)
			{
				m.Name += drv.Cells[1].Value.ToString() + "\n";
				m.def_Font += drv.Cells[0].Value.ToString() + "\n";
			}
		}

		/// <summary>
		/// IDs above 0 are padded to two digits, for example 7 gives "07". RemoveEmptyEntries drops
		/// the empty piece after the final "\n".
		/// </summary>
		private static void PrepareForm(frmPlaceEdit f, CPlace m)
		{
			var strPlaceID = m.PlaceID;
			
			if (m.PlaceID > 0)
			{
				f.tbPlaceID.Text = strPlaceID.ToString("00");
			}
			else
			{
				f.tbPlaceID.Text = "00";
			}
			
			if (m.Name != null && m.def_Font != null)
			{
				var mtmp = new string[] {"\n"};
				var mtmp_ = m.Name.Split(mtmp, StringSplitOptions.RemoveEmptyEntries);
				var mtmp_2 = m.def_Font.Split(mtmp, StringSplitOptions.RemoveEmptyEntries);
				
				// def_Font is read with the same index as Name, so both lists need the same entry
				// count.
				for (var i = 0; i < mtmp_.Length; i++)
				{
					f.dgvPlace.Rows.Add();
					
					f.dgvPlace.Rows[f.dgvPlace.Rows.Count - 1].Cells[1].Value = mtmp_[i];
					f.dgvPlace.Rows[f.dgvPlace.Rows.Count - 1].Cells[0].Value = mtmp_2[i];
				}
			}
		}

		/// <summary>
		/// When Check fails the form stays open for correction.
		/// </summary>
		private void btSave_Click(object sender, EventArgs e)
		{
			if (Check())
			{
				DResult = DialogResult.OK;
				Close();
			}
		}

		private void btClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Skips empty text, empty font and the placeholder. The font is clamped into 2..72 before
		/// the row is added; for example "100" becomes "72". The inputs then reset to the
		/// placeholder and "8".
		/// </summary>
		private void btAddPlace_Click(object sender, EventArgs e)
		{
			if (tbPlace.Text != "" && cmbPlaceFont.Text != "" && tbPlace.Text != "[Новая строка]")
			{
				if (Convert.ToInt32(cmbPlaceFont.Text) > 72)
				{
					cmbPlaceFont.Text = "72";
				}

				if (Convert.ToInt32(cmbPlaceFont.Text) < 2)
				{
					cmbPlaceFont.Text = "2";
				}

				dgvPlace.Rows.Add();
				dgvPlace.Rows[dgvPlace.Rows.Count - 1].Cells[1].Value = tbPlace.Text;
				dgvPlace.Rows[dgvPlace.Rows.Count - 1].Cells[0].Value = cmbPlaceFont.Text;

				tbPlace.Text = "[Новая строка]";
				cmbPlaceFont.Text = "8";
			}
		}

		/// <summary>
		/// Copies the entered row into the input boxes for viewing only; pressing Add afterwards
		/// creates a new row rather than changing this one.
		/// </summary>
		private void dgvPlace_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Rows.Add raises RowEnter before the new row's cells are filled (Mono).
			if (dgvPlace.CurrentRow != null && dgvPlace[1, e.RowIndex].Value != null)
			{
				tbPlace.Text = dgvPlace[1, e.RowIndex].Value.ToString();
				cmbPlaceFont.Text = dgvPlace[0, e.RowIndex].Value.ToString();
			}
		}

		/// <summary>
		/// FullRowSelect makes SelectedRows the rows the user highlighted; each is removed.
		/// </summary>
		private void btDeletePlace_Click(object sender, EventArgs e)
		{
			foreach (DataGridViewRow drv in dgvPlace.SelectedRows)
			{
				dgvPlace.Rows.Remove(drv);
			}
		}

		/// <summary>
		/// Clears only the placeholder, so real text survives refocusing.
		/// </summary>
		private void tbPlace_Enter(object sender, EventArgs e)
		{
			if (tbPlace.Text == "[Новая строка]")
			{
				tbPlace.Text = "";
			}
		}

		/// <summary>
		/// Wired to both tbPlaceID and cmbPlaceFont; the listed key codes, Backspace and Delete
		/// pass, and any other key is suppressed.
		/// </summary>
		private void tbEAN_KeyDown(object sender, KeyEventArgs e)
		{
			if (
				e.KeyValue == 48 |
				e.KeyValue == 49 |
				e.KeyValue == 50 |
				e.KeyValue == 51 |
				e.KeyValue == 52 |
				e.KeyValue == 53 |
				e.KeyValue == 54 |
				e.KeyValue == 55 |
				e.KeyValue == 56 |
				e.KeyValue == 57 |
				e.KeyValue == 58 |
				e.KeyValue == 59 |
				e.KeyValue == 96 |
				e.KeyValue == 97 |
				e.KeyValue == 98 |
				e.KeyValue == 99 |
				e.KeyValue == 100 |
				e.KeyValue == 101 |
				e.KeyValue == 102 |
				e.KeyValue == 103 |
				e.KeyValue == 104 |
				e.KeyValue == 105 |
				e.KeyData == Keys.Back |
				e.KeyData == Keys.Delete
				)
			{
				e.SuppressKeyPress = false;
			}
			else
			{
				e.SuppressKeyPress = true;
			}

			// Checked after the list, so Shift with any key is suppressed.
			if (e.Shift)
			{
				e.SuppressKeyPress = true;
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Column 0 holds the font and column 1 the text, the order that Check, SetPlace and
		/// PrepareForm index by. tbPlaceID MaxLength 2 keeps IDs at 99 or below.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPlaceEdit));
			this.btClose = new Button();
			this.btSave = new Button();
			this.dgvPlace = new DataGridView();
			this.ingredientFontDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.ingredientTextDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.btDeletePlace = new Button();
			this.btAddPlace = new Button();
			this.tbPlace = new TextBox();
			this.cmbPlaceFont = new ComboBox();
			this.label44 = new Label();
			this.tbPlaceID = new TextBox();
			((ISupportInitialize)(this.dgvPlace)).BeginInit();
			this.SuspendLayout();
			// 
			// btClose
			// 
			this.btClose.Anchor = AnchorStyles.Top;
			this.btClose.DialogResult = DialogResult.Cancel;
			this.btClose.Location = new Point(191, 217);
			this.btClose.Name = "btClose";
			this.btClose.Size = new Size(75, 23);
			this.btClose.TabIndex = 6;
			this.btClose.Text = "Закрыть";
			this.btClose.UseVisualStyleBackColor = true;
			this.btClose.Click += new EventHandler(this.btClose_Click);
			// 
			// btSave
			// 
			this.btSave.Anchor = AnchorStyles.Top;
			this.btSave.Location = new Point(77, 217);
			this.btSave.Name = "btSave";
			this.btSave.Size = new Size(75, 23);
			this.btSave.TabIndex = 5;
			this.btSave.Text = "Сохранить";
			this.btSave.UseVisualStyleBackColor = true;
			this.btSave.Click += new EventHandler(this.btSave_Click);
			// 
			// dgvPlace
			// 
			this.dgvPlace.AllowUserToAddRows = false;
			this.dgvPlace.AllowUserToDeleteRows = false;
			this.dgvPlace.AllowUserToResizeColumns = false;
			this.dgvPlace.AllowUserToResizeRows = false;
			this.dgvPlace.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPlace.Columns.AddRange(new DataGridViewColumn[] {
				this.ingredientFontDataGridViewTextBoxColumn,
				this.ingredientTextDataGridViewTextBoxColumn});
			this.dgvPlace.Location = new Point(12, 58);
			this.dgvPlace.Name = "dgvPlace";
			this.dgvPlace.ReadOnly = true;
			this.dgvPlace.RowHeadersVisible = false;
			this.dgvPlace.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvPlace.Size = new Size(321, 143);
			this.dgvPlace.TabIndex = 33;
			this.dgvPlace.RowEnter += new DataGridViewCellEventHandler(this.dgvPlace_RowEnter);
			// 
			// ingredientFontDataGridViewTextBoxColumn
			// 
			this.ingredientFontDataGridViewTextBoxColumn.HeaderText = "Шрифт";
			this.ingredientFontDataGridViewTextBoxColumn.Name = "ingredientFontDataGridViewTextBoxColumn";
			this.ingredientFontDataGridViewTextBoxColumn.ReadOnly = true;
			this.ingredientFontDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
			this.ingredientFontDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.ingredientFontDataGridViewTextBoxColumn.Width = 50;
			// 
			// ingredientTextDataGridViewTextBoxColumn
			// 
			this.ingredientTextDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.ingredientTextDataGridViewTextBoxColumn.HeaderText = "Строки производителей";
			this.ingredientTextDataGridViewTextBoxColumn.Name = "ingredientTextDataGridViewTextBoxColumn";
			this.ingredientTextDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// btDeletePlace
			// 
			this.btDeletePlace.Image = Scale_Expert.Properties.Resources.delete2;
			this.btDeletePlace.Location = new Point(310, 30);
			this.btDeletePlace.Name = "btDeletePlace";
			this.btDeletePlace.Size = new Size(23, 23);
			this.btDeletePlace.TabIndex = 4;
			this.btDeletePlace.UseVisualStyleBackColor = true;
			this.btDeletePlace.Click += new EventHandler(this.btDeletePlace_Click);
			// 
			// btAddPlace
			// 
			this.btAddPlace.Image = Scale_Expert.Properties.Resources.add2;
			this.btAddPlace.Location = new Point(281, 30);
			this.btAddPlace.Name = "btAddPlace";
			this.btAddPlace.Size = new Size(23, 23);
			this.btAddPlace.TabIndex = 3;
			this.btAddPlace.UseVisualStyleBackColor = true;
			this.btAddPlace.Click += new EventHandler(this.btAddPlace_Click);
			// 
			// tbPlace
			// 
			this.tbPlace.Location = new Point(68, 32);
			this.tbPlace.MaxLength = 1545;
			this.tbPlace.Name = "tbPlace";
			this.tbPlace.Size = new Size(205, 20);
			this.tbPlace.TabIndex = 1;
			this.tbPlace.Text = "[Новая строка]";
			this.tbPlace.Enter += new EventHandler(this.tbPlace_Enter);
			// 
			// cmbPlaceFont
			// 
			this.cmbPlaceFont.FormattingEnabled = true;
			this.cmbPlaceFont.Items.AddRange(new object[] {
				"8",
				"9",
				"10",
				"11",
				"12",
				"14",
				"16",
				"18",
				"20",
				"22",
				"24",
				"26",
				"28",
				"36",
				"48",
				"72"});
			this.cmbPlaceFont.Location = new Point(12, 31);
			this.cmbPlaceFont.Name = "cmbPlaceFont";
			this.cmbPlaceFont.Size = new Size(50, 21);
			this.cmbPlaceFont.TabIndex = 2;
			this.cmbPlaceFont.Text = "8";
			this.cmbPlaceFont.KeyDown += new KeyEventHandler(this.tbEAN_KeyDown);
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.label44.Location = new Point(12, 9);
			this.label44.Name = "label44";
			this.label44.Size = new Size(46, 13);
			this.label44.TabIndex = 37;
			this.label44.Text = "Номер";
			// 
			// tbPlaceID
			// 
			this.tbPlaceID.Location = new Point(68, 6);
			this.tbPlaceID.MaxLength = 2;
			this.tbPlaceID.Name = "tbPlaceID";
			this.tbPlaceID.Size = new Size(25, 20);
			this.tbPlaceID.TabIndex = 0;
			this.tbPlaceID.Text = "00";
			this.tbPlaceID.TextAlign = HorizontalAlignment.Center;
			this.tbPlaceID.KeyDown += new KeyEventHandler(this.tbEAN_KeyDown);
			// 
			// frmPlaceEdit
			// 
			this.AcceptButton = this.btSave;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btClose;
			this.ClientSize = new Size(345, 252);
			this.Controls.Add(this.label44);
			this.Controls.Add(this.tbPlaceID);
			this.Controls.Add(this.dgvPlace);
			this.Controls.Add(this.btDeletePlace);
			this.Controls.Add(this.btAddPlace);
			this.Controls.Add(this.tbPlace);
			this.Controls.Add(this.cmbPlaceFont);
			this.Controls.Add(this.btClose);
			this.Controls.Add(this.btSave);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new Size(351, 284);
			this.MinimizeBox = false;
			this.MinimumSize = new Size(351, 284);
			this.Name = "frmPlaceEdit";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "frmPlaceEdit";
			((ISupportInitialize)(this.dgvPlace)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
