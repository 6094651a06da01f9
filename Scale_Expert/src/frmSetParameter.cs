/*
 * Shows a small modal dialog that asks for a whole number and returns it to the caller. Set opens
 * the form, blocks in ShowDialog, disposes it, then returns the static Param, which the OK and
 * Cancel handlers set before closing. Keys are filtered, and WndProc stops the dialog from being
 * moved.
 */
using System;
using System.Windows.Forms;

namespace Scale_Expert
{
	public partial class frmSetParameter
		: Form
	{
		public frmSetParameter()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns the entered number, or null after Cancel.
		/// </summary>
		public static int? Set()
		{
			frmSetParameter TmpfrmSetParameter = new frmSetParameter();
			TmpfrmSetParameter.ShowDialog();
			TmpfrmSetParameter.Dispose();

			return Param;
		}

		/// <summary>
		/// Static, so the value is still readable after Set has disposed the form.
		/// </summary>
		static int? Param = null;

		/// <summary>
		/// Top-row digits, numpad digits, Backspace and Delete pass; all other key presses are
		/// suppressed.
		/// </summary>
		void tbEAN_KeyDown(object sender, KeyEventArgs e)
		{
			if( e.KeyValue == 48 || //0
			    e.KeyValue == 49 || //1
			    e.KeyValue == 50 || //2
			    e.KeyValue == 51 || //3
			    e.KeyValue == 52 || //4
			    e.KeyValue == 53 || //5
			    e.KeyValue == 54 || //6
			    e.KeyValue == 55 || //7
			    e.KeyValue == 56 || //8
			    e.KeyValue == 57 || //9
			    e.KeyValue == 58 ||
			    e.KeyValue == 59 ||
			    e.KeyValue == 96 || //Num 0
			    e.KeyValue == 97 || //Num 1
			    e.KeyValue == 98 || //Num 2
			    e.KeyValue == 99 || //Num 3
			    e.KeyValue == 100 || //Num 4
			    e.KeyValue == 101 || //Num 5
			    e.KeyValue == 102 || //Num 6
			    e.KeyValue == 103 || //Num 7
			    e.KeyValue == 104 || //Num 8
			    e.KeyValue == 105 || //Num 9
			    e.KeyData == Keys.Back || //Back Space
			    e.KeyData == Keys.Delete  //Delete
			)
			{
				e.SuppressKeyPress = false;
			}
			else
			{
				e.SuppressKeyPress = true;
			}

			// Shift turns the digit row into symbols, so every shifted key is blocked.
			if( e.Shift )
			{
				e.SuppressKeyPress = true;
			}
		}

		void btSave_Click(object sender, EventArgs e)
		{
			if( tbParam.Text == "" )
			{
				MessageBox.Show("Значение не задано", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);

				return;
			}

			int value;
			// Keys are filtered, but TryParse still rejects text that is not a valid int.
			if( !int.TryParse(tbParam.Text, out value) )
			{
				MessageBox.Show("Неверное значение", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);

				return;
			}

			Param = value;

			Close();
		}

		void btCancel_Click(object sender, EventArgs e)
		{
			Param = null;

			Close();
		}
		
		/// <summary>
		/// Drops the system-menu Move command and left clicks on the caption, so the dialog stays
		/// where it opened.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			const int WM_SYSCOMMAND = 0x112;
			const int WM_NCLBUTTONDOWN = 0xA1;
			const int HTCAPTION = 2;
			const int SC_MOVE = 0xF010;
			
			if( m.Msg == WM_SYSCOMMAND )
			{
				int command = m.WParam.ToInt32();
				if( command == SC_MOVE )
				{
					return;
				}
			}
			if( m.Msg == WM_NCLBUTTONDOWN )
			{
				if( m.WParam.ToInt32() == HTCAPTION )
				{
					return;
				}
			}
			base.WndProc(ref m);
		}
	}
}
