/*
 * Starts the application with visual styles and GDI+ text rendering off, running frmMain until
 * that window closes.
 */
using System;
using System.Windows.Forms;

namespace Scale_Expert
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
