using System;
using System.Drawing;
using System.Windows.Forms;

namespace Scale_Expert
{
    /// <summary>
    /// Выбор цвета группы товаров из цветов, которые знают весы (рамка клавиши SM5000).
    /// </summary>
    public partial class frmColorDialog : Form
    {
        private static readonly Color[] Colors = {
            Color.Black, Color.White, Color.Gray, Color.DarkGray, Color.LightGray, Color.Red,
            Color.GreenYellow, Color.Blue, Color.Cyan, Color.Magenta, Color.Yellow, Color.DarkRed,
            Color.DarkGreen, Color.DarkBlue, Color.DarkCyan, Color.DarkMagenta, Color.DarkKhaki };

        public Color SelectedColor { get; private set; }

        public frmColorDialog()
        {
            InitializeComponent();
            foreach (Color c in Colors)
            {
                Button bt = new Button();
                bt.BackColor = c;
                bt.Size = new Size(40, 40);
                bt.FlatStyle = FlatStyle.Flat;
                toolTip.SetToolTip(bt, c.Name);
                bt.Click += new EventHandler(btColor_Click);
                flpColors.Controls.Add(bt);
            }
        }

        private void btColor_Click(object sender, EventArgs e)
        {
            SelectedColor = ((Button)sender).BackColor;
            DialogResult = DialogResult.OK;
        }
    }
}
