using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;

namespace Scale_Expert
{
    public static partial class Globals
    {
        /// <summary>
        /// Идет загрузка данных: пока флаг установлен, открыто окно ожидания (frmLoading)
        /// </summary>
        public static volatile bool LoadingData;

        /// <summary>
        /// Общий справочник данных клиента
        /// </summary>
        public static CScaleReference ScaleReference;

        /// <summary>
        /// Подключение к БД
        /// </summary>
        public static FbConnection connection;

        /// <summary>
        /// Текущий пользователь
        /// </summary>
        public static CUser User;

        /// <summary>
        /// Версия базы данных
        /// </summary>
        public static string CurrentDbVersion;

        /// <summary>
        /// Заказчик программы
        /// </summary>
        public static string Customer;

        /// <summary>
        /// Лог клиента
        /// </summary>
        public static readonly CLog Log = new CLog();

        /// <summary>
        /// Сообщение об ошибке
        /// </summary>
        public static void ShowErrorMessage(string ErrorMessage)
        {
            MessageBox.Show(ErrorMessage, Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Предупреждение
        /// </summary>
        public static void ShowWarningMessage(string WarningMessage)
        {
            MessageBox.Show(WarningMessage, Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Запрос пароля перед сервисными функциями: пароль текущего пользователя
        /// </summary>
        public static bool CheckServicePass()
        {
            using (Form f = new Form())
            {
                TextBox tbPassword = new TextBox { PasswordChar = '*', Dock = DockStyle.Top };
                Button btOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                f.Controls.Add(tbPassword);
                f.Controls.Add(btOK);
                f.AcceptButton = btOK;
                f.Text = "Введите пароль";
                f.ClientSize = new System.Drawing.Size(250, 45);
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterParent;
                if (f.ShowDialog() != DialogResult.OK)
                    return false;
                if (frmLogon.GetUser(ScaleReference, User.Login, tbPassword.Text) != null)
                    return true;
            }
            ShowWarningMessage("Неверный пароль");
            return false;
        }

        /// <summary>
        /// 32-битный хэш строки (FNV-1a), одинаковый на любой машине и при любом запуске
        /// </summary>
        public static int GetHashCode32(string s)
        {
            uint hash = 2166136261;
            foreach (char c in s)
            {
                hash = (hash ^ c) * 16777619;
            }
            return unchecked((int)hash);
        }

        /// <summary>
        /// Запись лога в папку Log рядом с программой, один файл в день
        /// </summary>
        public class CLog
        {
            public bool info(string message)
            {
                return Write(LogLevel.INFO, message);
            }

            public void info(string format, params object[] args)
            {
                Write(LogLevel.INFO, String.Format(format, args));
            }

            public void error(string message)
            {
                Write(LogLevel.ERROR, message);
            }

            private static bool Write(LogLevel level, string message)
            {
                try
                {
                    string logDir = Path.Combine(Application.StartupPath, "Log");
                    Directory.CreateDirectory(logDir);
                    lock (Log)
                    {
                        File.AppendAllText(Path.Combine(logDir, $"SEClientlog_{DateTime.Now:yyyy-MM-dd}.txt"),
                            $"{DateTime.Now:yyyy-MM-dd HH-mm-ss.fff} {level} - {message}\r\n", Encoding.UTF8);
                    }
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }
}
