/*
 * Shows a captioned wait window that runs its own message loop via LoadFrm and polls
 * Globals.LoadingData with a timer to decide when to close.
 */
using System;
using System.Windows.Forms;

namespace Scale_Expert
{
    public partial class frmLoading : Form
    {
        public frmLoading(string caption)
        {
            InitializeComponent();
            lblCaption.Text = caption;
        }

        /// <summary>
        /// Окно ожидания в своем потоке; закрывается, когда Globals.LoadingData становится false
        /// </summary>
        /// <param name="caption">Текст окна</param>
        public static void LoadFrm(object caption)
        {
            using (frmLoading f = new frmLoading(Convert.ToString(caption)))
            {
                // If loading has already finished, the window is never shown, and the using block
                // still disposes it.
                if (Globals.LoadingData)
                {
                    Application.Run(f);
                }
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (!Globals.LoadingData)
            {
                // Closing the form ends Application.Run, so LoadFrm returns.
                Close();
            }
        }
    }
}
