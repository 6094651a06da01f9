/*
 * Holds the process-wide state shared by the server's background jobs: the scale reference, the
 * database connection, the server state that serialises those jobs, and settings-derived paths. It
 * also provides the logging routines that the jobs and scale drivers call. These write a daily
 * text log, a raw byte dump per data type, and an exchange log that can be rotated into a dated
 * file. All of them write in code page 1251 under Log or DataLog folders below LogFolder. For one
 * customer value, LogFolder is switched to the import folder.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon;
using ScaleExpertCommon.References;
using System;
using System.Linq;
using System.Text;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using System.Collections.ObjectModel;

namespace Scale_Expert_Server
{
    public static class Globals
    {
        /// <summary>
        /// The retrieval jobs pass this field by ref into GetGroupScaleByID.
        /// </summary>
        public static CScaleReference ScaleReference;

        /// <summary>
        /// Папка лог-файла
        /// </summary>
        private static string LogFolder = Scale_Expert_Server.Properties.Settings.Default.InstallDir;

        /// <summary>
        /// Serialises appends to the daily log file across threads; only the main write in
        /// WriteToLog takes this lock.
        /// </summary>
        private static object fileLocker = new object();

        #region Лог

        /// <summary>
        /// Запись лога
        /// </summary>
        /// <param name="errorMessage"></param>
        public static void WriteToLog(string errorMessage)
        {
            WriteToLog(errorMessage, false);
        }

        /// <summary>
        /// Запись лога со временем
        /// </summary>
        /// <param name="errorMessage"></param>
        public static void WriteToLogWithDateTime(string errorMessage)
        {
            WriteToLog(errorMessage, true);
        }

        /// <summary>
        /// In debug mode the message gets a formatted call stack. When RedirectToStandardOutput is
        /// also set, it goes to the console instead of any file.
        /// </summary>
        public static void WriteToLog(string Message, bool withDateTime)
        {
            if (Scale_Expert_Server.Properties.Settings.Default.Debug)
            {   
                // Кроме сообщения выводить историю вызовов.
                // System.Environment.StackTrace присылает всякие NET потроха.
                string FormatStackTrace()
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();

                    // Skipping one frame drops the local function itself. Any frame whose method
                    // name contains WriteToLog is filtered too, so the listing begins at the code
                    // that asked to log.
                    System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(1, true);
                    for (int i = 0; i < st.FrameCount; i++)
                    {
                        System.Diagnostics.StackFrame sf = st.GetFrame(i);
                        System.Reflection.MethodBase mi = sf.GetMethod();
                        if (mi != null && !mi.Name.Contains(nameof(WriteToLog)))
                        {
                            string functionName = mi.DeclaringType.Name + "." + mi.Name +
                                "(" + string.Join(", ", Array.ConvertAll(mi.GetParameters(), x => x.ParameterType.Name)) + ")";
                            sb.AppendLine($"\t{sf.GetFileName()}:{sf.GetFileLineNumber()} in {functionName}");
                        }
                    }
                    return sb.ToString();
                }

                Message = "Message: " + Message + "\r\nStack Trace:\r\n" + FormatStackTrace();

                if (RedirectToStandardOutput)
                {
                    Console.WriteLine(Message);
                    return;
                }
            }

            // For this customer value the log root is replaced with the import folder; the static
            // field keeps the new value for every later write.
            if (Customer == "Valrolia")
            {
                LogFolder = Scale_Expert_Server.Properties.Settings.Default.ImportFolder;
            }

            try
            {
                if (!Directory.Exists(LogFolder + "\\Log"))
                {
                    Directory.CreateDirectory(LogFolder + "\\Log");
                }

                // One file per calendar day, named from the current yyyy-MM-dd; each line inside
                // is prefixed with a millisecond timestamp.
                string LogFile = Path.Combine(LogFolder, "Log", $"SESERVERlog_{DateTime.Now:yyyy-MM-dd}.txt");

                lock (fileLocker)
                {
                    File.AppendAllText(LogFile, $@"{DateTime.Now:yyyy-MM-dd HH-mm-ss.fff} - {Message}" + "\r\n", Encoding.GetEncoding(1251));
                }
            }
            catch (Exception e)
            {
                // Writes the exception and the lost message to a file named by the current second;
                // this write has no catch of its own, so an exception here reaches the caller.
                File.AppendAllText(Path.Combine(LogFolder, "Log", $"{DateTime.Now:yyyy-MM-dd HH-mm-ss} LogError.txt"),
                    $"Ошибка записи в лог-файл:\r\n{e}\r\n{DateTime.Now:yyyy-MM-dd HH-mm-ss.fff} - {Message}" + "\r\n", Encoding.GetEncoding(1251));
            }
        }

        /// <summary>
        /// Renames the exchange log Error.txt to Error_ddMMyyyy.txt, taking the date from the
        /// file's creation time. A missing folder, or a missing or empty file, leaves everything as
        /// it is.
        /// </summary>
        internal static void BackupLogM300Con()
        {
            string logFile = "Error.txt";
            string logDir = Path.Combine(LogFolder, "Log");
            string backupLogFile = Path.Combine(logDir, logFile);

            if (!Directory.Exists(logDir)) // лога еще не было - не делаем бекап его
            {
                return;
            }

            FileInfo backupLogFileInfo = new FileInfo(backupLogFile);
            if (!backupLogFileInfo.Exists || backupLogFileInfo.Length == 0) // файла нет или он пустой - не делаем его бекап
            {
                return;
            }

            string logDate = backupLogFileInfo.CreationTime.ToString("ddMMyyyy");
            string newErrorFile = Path.Combine(logDir, $"Error_{logDate}.txt");

            // File.Move throws if the target exists, so an earlier backup with the same creation
            // date is deleted first.
            if (File.Exists(newErrorFile))
            {
                File.Delete(newErrorFile);
            }

            File.Move(backupLogFile, newErrorFile);
        }

        /// <summary>
        /// Запись файла лога обмена с М 300 контроллером
        /// </summary>
        /// <param name="message"></param>
        public static void WriteToLogM300Con(string message)
        {
            string logFile = "Error.txt";
            string logDir = Path.Combine(LogFolder, "Log");
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }

            // Appends with a bare \n, no timestamp and no fileLocker lock.
            File.AppendAllText(Path.Combine(logDir, logFile), message + "\n", Encoding.GetEncoding(1251));
        }

        #endregion

        #region DataLog
        
        /// <summary>
        /// Запись лога обменов с весами
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="DataLength"></param>
        /// <param name="DataType"></param>
        public static void WriteToDataLog(Byte[] Data, int DataLength, string DataType)
        {
            if (Customer == "Valrolia")
            {
                LogFolder = Scale_Expert_Server.Properties.Settings.Default.ImportFolder;
            }

            try
            {

                if (!Directory.Exists(LogFolder + "\\DataLog"))
                {
                    Directory.CreateDirectory(LogFolder + "\\DataLog");
                }

                string LogFile = $"{DataType}_log.txt";

                // FileShare.None keeps other writers out during the append; if another one holds
                // the file, the constructor throws and the catch writes a separate error file.
                FileStream fs = new FileStream(LogFolder + "\\DataLog\\" + LogFile, FileMode.Append, FileAccess.Write, FileShare.None);
                StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding(1251));

                // The bytes are accumulated into sw.NewLine, which the single WriteLine then
                // emits. For Data {10, 255} with DataLength 2, the record is the initial NewLine,
                // then 10\t255\t, \r\n, A\tFF\t and two more \r\n.
                for (int i = 0; i < DataLength; i++)
                {
                    sw.NewLine = sw.NewLine + Data[i].ToString() + "\t";
                }
                sw.NewLine = sw.NewLine + "\r\n";
                for (int i = 0; i < DataLength; i++)
                {
                    sw.NewLine = sw.NewLine + Data[i].ToString("X") + "\t";
                }

                sw.NewLine = sw.NewLine + "\r\n";
                sw.NewLine = sw.NewLine + "\r\n";

                sw.WriteLine();
                sw.Close();
                fs.Close();
            }
            catch (Exception e)
            {
                // The error file holds the exception message followed by the same bytes, separated
                // by spaces instead of tabs.
                var fs = new FileStream(LogFolder + "\\DataLog\\" + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + " DataLogError.txt", FileMode.Append, FileAccess.Write, FileShare.None);
                var sw = new StreamWriter(fs, Encoding.GetEncoding(1251));

                sw.NewLine = "Ошибка записи в лог-файл " + e.Message + "\r\n";
                sw.WriteLine();
                for (int i = 0; i < DataLength; i++)
                {
                    sw.NewLine = sw.NewLine + Data[i].ToString() + " ";
                }
                sw.NewLine = sw.NewLine + "\r\n";
                for (int i = 0; i < DataLength; i++)
                {
                    sw.NewLine = sw.NewLine + Data[i].ToString("X") + " ";
                }

                sw.NewLine = sw.NewLine + "\r\n\r\n";
                sw.WriteLine();
                sw.Close();
                fs.Close();
            }
        }

        /// <summary>
        /// Type 0 deletes the dump for DataType, type 1 rotates the exchange log through
        /// BackupLogM300Con, and any other value does nothing.
        /// </summary>
        public static void ClearDataLog(string DataType, int type = 0)
        {
            if(type == 0)
            {
                if (Customer == "Valrolia")
                {
                    LogFolder = Scale_Expert_Server.Properties.Settings.Default.ImportFolder;
                }
                string LogFile = $"{DataType}_log.txt";

                if (File.Exists(LogFolder + "\\DataLog\\" + LogFile))
                {
                    File.Delete(LogFolder + "\\DataLog\\" + LogFile);
                }
            }
            if(type == 1)
            {
                BackupLogM300Con();
            }
        }
        #endregion

        /// <summary>
        /// Строка подключения БД
        /// </summary>
        public static FbConnection connection = new FbConnection(Scale_Expert_Server.Properties.Settings.Default.ScaleExpertDBConnectionString);

        /// <summary>
        /// Заказчик программы
        /// </summary>
        public static string Customer = string.Empty;

        /// <summary>
        /// Сообщение об ошибке
        /// </summary>
        public static string ErrorMessage = string.Empty;

        /// <summary>
        /// Типы весов, поддерживающие выгрузку транзакций
        /// </summary>
        public static Collection<int> ScaleTypesSupportingTransactions = new Collection<int>() { 10 }; // 10 - код весов типа М 300 С премиум 15;

        /// <summary>
        /// Папка с софтом для Метлер 320 длу выгрузки/загрузки
        /// </summary>
        public static string MetlerDriverFolder = Scale_Expert_Server.Properties.Settings.Default.InstallDir + "\\SynerexDriver";

        /// <summary>
        /// Перенаправлять ли вывод для отладки в консоль. Вместо логов
        /// </summary>
        internal static bool RedirectToStandardOutput = false;

        /// <summary>
        /// Состояние сервера. При этом только 1 состояние может быть в один момент времени
        /// Т.е. нельзя одновременно загружать/выгружать и делать пинг.
        /// 
        /// Задумка такая, что клиент может заблокировать выполнение любого другого пока он работает.
        /// </summary>
        public enum State
        {
            Idle = 0,
            ImportExecuted = 1,
            ScaleDataRetrievalExecuted = 2,
            CliendCommandExecuted = 3,
            Ping = 4,
        }

        /// <summary>
        /// Текущее состояние сервера
        /// </summary>
        public static State ServerState = State.Idle;

    }
}
