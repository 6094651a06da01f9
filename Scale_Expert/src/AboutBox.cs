/*
 * Fills the about dialog's labels after InitializeComponent with the resource application name,
 * the product version and the database version.
 */
using System.Windows.Forms;

namespace Scale_Expert
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            labelProductName.Text = Properties.Resources.ApplicationName;
            labelVersion.Text = "Версия " + Application.ProductVersion;
            labelDBVersion.Text = "Версия базы данных " + Globals.CurrentDbVersion;
        }
    }
}
