using System;
using System.Windows.Forms;
using Scale_Expert.Properties;

namespace Scale_Expert
{
    public partial class frmConnectionSettings : Form
    {
        private int Timeout;
        private bool ConnectionError;

        /// <summary>
        /// Настройки подключения к серверу
        /// </summary>
        /// <param name="timeout">Через сколько секунд окно закроется само для повторного подключения (0 - не закроется)</param>
        /// <param name="connectionError">Окно открыто из-за ошибки подключения: отказ завершает программу</param>
        public frmConnectionSettings(int timeout, bool connectionError)
        {
            InitializeComponent();
            Timeout = timeout;
            ConnectionError = connectionError;
            tbServer.Text = Settings.Default.Server;
            nudPort.Value = Settings.Default.Port;
            timer.Enabled = Timeout > 0;
            if (ConnectionError)
            {
                btClose.Text = "Выход";
                ShowMessage();
            }
        }

        /// <summary>
        /// Изменение адреса сервера
        /// </summary>
        public static void ChangeServer()
        {
            frmConnectionSettings f = new frmConnectionSettings(0, false);
            f.ShowDialog();
            f.Dispose();
        }

        private void ShowMessage()
        {
            lblMessage.Text = "Нет связи с сервером " + Settings.Default.Server;
            if (timer.Enabled)
            {
                lblMessage.Text += "\r\nПовторное подключение через " + Timeout + " с";
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            Timeout--;
            if (Timeout <= 0)
            {
                this.Close();
            }
            else
            {
                ShowMessage();
            }
        }

        /// <summary>
        /// Пока пользователь меняет настройки, окно само не закрывается
        /// </summary>
        private void Settings_Changed(object sender, EventArgs e)
        {
            timer.Stop();
            if (ConnectionError)
            {
                ShowMessage();
            }
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            Settings.Default.Server = tbServer.Text.Trim();
            Settings.Default.Port = (int)nudPort.Value;
            Settings.Default.Save();
            this.Close();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            if (ConnectionError)
            {
                Environment.Exit(0);
            }
            this.Close();
        }
    }
}
