using System.Windows.Forms;

namespace Scale_Expert
{
    public partial class frmSendReport : Form
    {
        /// <summary>
        /// Окно отчета
        /// </summary>
        /// <param name="caption">Заголовок</param>
        /// <param name="text">Текст отчета, строки через '\n'</param>
        public frmSendReport(string caption, string text)
        {
            InitializeComponent();
            Text = caption;
            tbReport.Lines = text.Split('\n');
        }
    }
}
