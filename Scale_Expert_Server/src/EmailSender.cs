/*
 * Sends a plain-text mail through the SMTP server described in the application settings. It runs
 * on a background task, so the caller never waits for delivery. Failures are only written to the
 * log, and the caller gets no result.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Scale_Expert_Server
{
    class EmailSender
    {
        /// <summary>
        /// Отправка почты. Почтовый сервер и его параметры задаются в Settings.settings
        /// </summary>
        /// <param name="adressTo">Почтовый адрес получателя</param>
        /// <param name="subject">Тема сообщения</param>
        /// <param name="message">Тело сообщения</param>
        public static void SendMail(string adressTo, string subject, string message)
        {
            // Only a non-null address containing '@' goes further; anything else returns without
            // sending or logging.
            if (adressTo == null || !adressTo.Contains("@")) return;

            Task.Factory.StartNew(() =>
            {
                try
                {
                    
                    System.Net.Mail.MailAddress fromMailAddress = new System.Net.Mail.MailAddress(Properties.Settings.Default.SmtpFrom, "Scale Expert");
                    System.Net.Mail.MailAddress toMailAddress = new System.Net.Mail.MailAddress(adressTo);
                    System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage(fromMailAddress, toMailAddress);

                    mail.Subject = subject;
                    mail.Body = message;

                    // Host, port, credentials and the SSL flag are all read from settings at send
                    // time.
                    System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient(Properties.Settings.Default.SmtpHost, Properties.Settings.Default.SmtpPort);
                    client.Credentials = new System.Net.NetworkCredential(Properties.Settings.Default.SmtpUser, Properties.Settings.Default.SmtpPassword);
                    client.EnableSsl = Properties.Settings.Default.SmtpEnableSsl;
                    client.Send(mail);
                }
                catch (Exception ex)
                {
                    // ex.ToString() includes the stack trace as well as the message.
                    Globals.WriteToLog("Ошибка отправки почты:" + ex.ToString());
                }
            });
        }

    }
}
