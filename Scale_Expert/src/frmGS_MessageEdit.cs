using System;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Спец. сообщение группы весов: размер шрифта каждой строки для этой группы весов и
    /// отметка загрузки. Текст сообщения меняется в справочнике сообщений
    /// </summary>
    public partial class frmGS_MessageEdit : Form
    {
        private DialogResult DResult = DialogResult.Cancel;

        public frmGS_MessageEdit()
        {
            InitializeComponent();
        }

        public static bool Edit(CGS_Message m)
        {
            frmGS_MessageEdit f = new frmGS_MessageEdit();
            // Без своего шрифта группы весов берется шрифт сообщения из справочника
            string font = m.Font ?? new CMessage(Globals.ScaleReference.DataSet.T_MESSAGE.FindByNUM(m.f_Message)).def_Font ?? "";
            string[] separator = { "\n" };
            string[] lines = (m.Name ?? "").Split(separator, StringSplitOptions.RemoveEmptyEntries);
            // Empty font lines are dropped, so a blank size shifts the later sizes up, and lines
            // with no size left get an empty cell.
            string[] fonts = font.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < lines.Length; i++)
                f.dgvSpecMessage.Rows.Add(i < fonts.Length ? fonts[i] : "", lines[i]);
            f.cbDownload.Checked = m.Download == 1;
            f.ShowDialog();
            bool result = f.DResult == DialogResult.OK;
            if (result)
            {
                // Writes one size per grid row, each ending in "\n": sizes 12 and 20 give
                // "12\n20\n". The split on opening drops the trailing empty entry.
                font = string.Empty;
                foreach (DataGridViewRow row in f.dgvSpecMessage.Rows)
                    font += row.Cells[0].Value + "\n";
                m.Font = font;
                m.Download = f.cbDownload.Checked ? 1 : 0;
            }
            f.Dispose();
            return result;
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited so its typed value is the one checked.
            dgvSpecMessage.EndEdit();
            foreach (DataGridViewRow row in dgvSpecMessage.Rows)
            {
                int size;
                // An empty or non-numeric cell also fails, so every row must hold a size from 2 to
                // 72 inclusive.
                if (!int.TryParse(Convert.ToString(row.Cells[0].Value), out size) || size < 2 || size > 72)
                {
                    MessageBox.Show("Размер шрифта должен быть от 2 до 72", "Спец. сообщения", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            DResult = DialogResult.OK;
            Close();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
