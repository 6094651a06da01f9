/*
 * Edits one scroll message as a grid of lines, each line paired with a font size. The static Edit
 * and AddScrollMessage methods build the form, fill it through PrepareForm and show it modally.
 * Only when DResult has been set to OK do they copy the grid back into a CScrollMessage with
 * SetScrollMessage. The add, delete and row-enter handlers move lines between the input boxes and
 * the grid, and Check validates the number and the limits before a save. Line texts and fonts are
 * stored as two parallel strings, with a newline after each line.
 */
using System;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;


namespace Scale_Expert
{
	public partial class frmScrollMessageEdit : Form
	{
		public frmScrollMessageEdit() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The number the message had when the form opened. Check compares against it so that
		/// keeping the same number is not reported as a duplicate. It stays 0 for a new message.
		/// </summary>
		int OriginalScrollMessageID = 0;

		#region ShowDialog

		internal static bool Edit(CScrollMessage m)
		{
			frmScrollMessageEdit f = new frmScrollMessageEdit();

			f.OriginalScrollMessageID = m.ScrollMessageID;

			PrepareForm(f, m);
			f.Text = "Редактирование строки прокрутки";

			f.ShowDialog();

			// The return value of ShowDialog is ignored. Only DResult shows whether Save passed
			// Check, so closing the form or pressing Escape leaves it at Cancel.
			if (f.DResult == DialogResult.OK)
			{
				f.SetScrollMessage(m);
				f.Dispose();
				return true;
			}
			else
			{
				f.Dispose();
				return false;
			}
		}

		internal static CScrollMessage AddScrollMessage()
		{
			frmScrollMessageEdit f = new frmScrollMessageEdit();

			PrepareForm(f, new CScrollMessage());
			f.Text = "Добавление новой строки прокрутки";
			// With the number box disabled, the number stays "00". Check then lets ID 0 through:
			// the duplicate test compares 0 with 0, and the zero test needs an original number
			// above 0.
			f.tbScrollMessageID.Enabled = false;

			f.ShowDialog();

			if (f.DResult == DialogResult.OK)
			{
				CScrollMessage m = new CScrollMessage();
				f.SetScrollMessage(m);

				f.Dispose();
				return m;
			}
			else
			{
				f.Dispose();
				return null;
			}
		}

		DialogResult DResult = DialogResult.Cancel;

		#endregion

		#region Events
		bool Check()
		{
			if (tbScrollMessageID.Text == "")
			{
				MessageBox.Show("Введите номер строки прокрутки", "Справочник строк прокрутки", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				tbScrollMessageID.Select();
				return false;
			}

			// Convert.ToInt32 turns "05" into 5, so leading zeros do not affect the lookup.
			int a = Convert.ToInt32(tbScrollMessageID.Text);

			// A number already used by another message is rejected only when it differs from the
			// number being edited.
			if (OriginalScrollMessageID != a && frmScrollMessageList.ScrollMessageReference.GetScrollMessageByID(a) != null)
			{
				MessageBox.Show("Строка прокрутки с таким номером уже есть в базе", "Справочник строк прокрутки", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				tbScrollMessageID.Select();
				return false;
			}

			// Zero is refused only when editing a message that already had a positive number.
			if (Convert.ToInt32(tbScrollMessageID.Text) == 0 && OriginalScrollMessageID > 0)
			{
				MessageBox.Show("Введите номер строки прокрутки", "Справочник строк прокрутки", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				tbScrollMessageID.Select();
				return false;
			}

			if (dgvScrollMessage.RowCount == 0)
			{
				MessageBox.Show("Введите строку прокрутки", "Справочник строк прокрутки", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				tbScrollMessage.Select();
				return false;
			}

			// The length counter starts at -1 so it counts one separator between lines rather than
			// one after each line. For texts "ab" and "cde" this gives -1 + 3 + 4 = 6.
			Int32 l = -1;
			// The line count is the grid's row count.
			Int32 l2 = dgvScrollMessage.Rows.Count;
			foreach (DataGridViewRow r in dgvScrollMessage.Rows)
			{
				l += r.Cells[1].Value.ToString().Length + 1;
			}

			// A total length above 206 blocks the save, and so do more than 20 lines. A single
			// line of 206 characters gives l = 206 and passes.
			if (l > 206)
			{
				MessageBox.Show("Суммарная длина строк превышена = " + l.ToString(), "Справочник строк прокрутки", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}

			if (l2 > 20)
			{
				MessageBox.Show("Количество строк превышено = " + l2.ToString(), "Справочник строк прокрутки", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Rebuilds both strings from the grid with a newline after each row. Rows ("12", "ab") and
		/// ("8", "cd") give Name "ab\ncd\n" and def_Font "12\n8\n".
		/// </summary>
		void SetScrollMessage(CScrollMessage m)
		{
			m.ScrollMessageID = Convert.ToInt32(tbScrollMessageID.Text);
			m.Name = string.Empty;
			m.def_Font = string.Empty;

			foreach (DataGridViewRow r in dgvScrollMessage.Rows)
			{
				m.Name += r.Cells[1].Value.ToString() + "\n";
				m.def_Font += r.Cells[0].Value.ToString() + "\n";
			}
		}

		static void PrepareForm(frmScrollMessageEdit f, CScrollMessage m)
		{
			Int32 ScrollMessageID = m.ScrollMessageID;

			// A positive number is padded to two digits, so 5 shows as "05". Zero or less shows
			// "00".
			if (m.ScrollMessageID > 0)
			{
				f.tbScrollMessageID.Text = ScrollMessageID.ToString("00");
			}
			else
			{
				f.tbScrollMessageID.Text = "00";
			}

			// RemoveEmptyEntries drops the empty piece after the trailing newline that
			// SetScrollMessage writes. Text i is paired with font i, so both strings need the same
			// number of lines.
			if (m.Name != null && m.def_Font != null)
			{
				string[] separators = { "\n" };
				string[] someArray = m.Name.Split(separators, StringSplitOptions.RemoveEmptyEntries);
				string[] someFontArray = m.def_Font.Split(separators, StringSplitOptions.RemoveEmptyEntries);

				for (int i = 0; i < someArray.Length; i++)
				{
					f.dgvScrollMessage.Rows.Add();

					f.dgvScrollMessage.Rows[f.dgvScrollMessage.Rows.Count - 1].Cells[1].Value = someArray[i];
					f.dgvScrollMessage.Rows[f.dgvScrollMessage.Rows.Count - 1].Cells[0].Value = someFontArray[i];
				}
			}
		}

		#endregion


		#region ButtonsHandlers

		private void btSave_Click(object sender, EventArgs e)
		{
			if (Check())
			{
				DResult = DialogResult.OK;
				this.Close();
			}
		}

		private void btClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#endregion

		private void btAddScrollMessage_Click(object sender, EventArgs e)
		{
			// Empty inputs and the placeholder text add no row.
			if (tbScrollMessage.Text != "" && cmbScrollMessageFont.Text != "" && tbScrollMessage.Text != "[Новая строка прокрутки]")
			{
				// The font size is clamped to the range 2 to 72, so typing 99 stores 72.
				if (Convert.ToInt32(cmbScrollMessageFont.Text) > 72)
				{
					cmbScrollMessageFont.Text = "72";
				}
				if (Convert.ToInt32(cmbScrollMessageFont.Text) < 2)
				{
					cmbScrollMessageFont.Text = "2";
				}

				// A row is always appended. Selecting an existing row only copies it into the
				// inputs and does not replace it.
				dgvScrollMessage.Rows.Add();
				dgvScrollMessage.Rows[dgvScrollMessage.Rows.Count - 1].Cells[1].Value = tbScrollMessage.Text;
				dgvScrollMessage.Rows[dgvScrollMessage.Rows.Count - 1].Cells[0].Value = cmbScrollMessageFont.Text;

				tbScrollMessage.Text = "[Новая строка прокрутки]";
				cmbScrollMessageFont.Text = "8";
			}
		}

		private void dgvScrollMessage_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Rows.Add raises RowEnter before the new row's cells are filled (Mono).
			if (dgvScrollMessage.CurrentRow != null && dgvScrollMessage[1, e.RowIndex].Value != null)
			{
				// Loads the row's text and font into the inputs, where the next Add appends them
				// as a new row.
				tbScrollMessage.Text = dgvScrollMessage[1, e.RowIndex].Value.ToString();
				cmbScrollMessageFont.Text = dgvScrollMessage[0, e.RowIndex].Value.ToString();
			}
		}

		private void btDeleteScrollMessage_Click(object sender, EventArgs e)
		{
			// FullRowSelect makes each selection cover a whole row, so every marked line is
			// removed.
			foreach (DataGridViewRow r in dgvScrollMessage.SelectedRows)
			{
				dgvScrollMessage.Rows.Remove(r);
			}
		}

		private void tbScrollMessage_Enter(object sender, EventArgs e)
		{
			// Clears the placeholder on focus so typing starts in an empty box.
			if (tbScrollMessage.Text == "[Новая строка прокрутки]")
			{
				tbScrollMessage.Text = "";
			}
		}

		private void tbEAN_KeyDown(object sender, KeyEventArgs e)
		{
			// Allows the top-row digit keys (48-57), the numeric-keypad digit keys (96-105), 58,
			// 59, Backspace and Delete, and suppresses every other key. The number box and the
			// font combo both use this handler.
			if (e.KeyValue == 48 | e.KeyValue == 49 | e.KeyValue == 50 | e.KeyValue == 51 | e.KeyValue == 52 |
				e.KeyValue == 53 | e.KeyValue == 54 | e.KeyValue == 55 | e.KeyValue == 56 | e.KeyValue == 57 | e.KeyValue == 58 | e.KeyValue == 59 |
				e.KeyValue == 96 | e.KeyValue == 97 | e.KeyValue == 98 | e.KeyValue == 99 | e.KeyValue == 100 | e.KeyValue == 101 | e.KeyValue == 102 | e.KeyValue == 103 | e.KeyValue == 104 | e.KeyValue == 105 |
				e.KeyData == Keys.Back | e.KeyData == Keys.Delete)
			{
				e.SuppressKeyPress = false;
			}
			else
			{
				e.SuppressKeyPress = true;
			}
			// Every key pressed with Shift is suppressed, so shifted digit keys cannot type
			// symbols.
			if (e.Shift)
			{
				e.SuppressKeyPress = true;
			}
		}
	}
}
