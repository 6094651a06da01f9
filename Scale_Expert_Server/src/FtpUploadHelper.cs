using System;
using System.Collections.Generic;
using System.Linq;

namespace Scale_Expert_Server
{
    public static class FtpUploadHelper
    {
        /// <summary>
        /// One connection shared by every call; it is reopened when null, disconnected, or
        /// opened for a different IP, port, user or password.
        /// </summary>
        private static FTPLib.FTP ftplib;
        private static void FtpOpen(string scaleIp, int port, string user, string pass)
            {
                ftplib = new FTPLib.FTP(scaleIp, port, user, pass);
                ftplib.PassiveMode = false;
                ftplib.Connect(ftplib.server, ftplib.user, ftplib.pass);
          }

        /// <summary>
        /// Функция загрузки файла на контроллер весов
        /// </summary>
        /// <param name="scaleIp">IP-адрес весов, на которые загружается файл</param>
        /// <param name="port">Порт FTP-сервера весов</param>
        /// <param name="user">Пользователь FTP-сервера весов</param>
        /// <param name="pass">Пароль пользователя FTP-сервера весов</param>
        /// <param name="LocalFile">Путь к загружаемому файлу</param>
        /// <param name="RemoteFile">Конечный путь на весах</param>
        public static (bool Success, Exception Error) FtpUpload(string scaleIp, int port, string user, string pass, string LocalFile, string RemoteFile)
        {
            try
            {
                // The connection is reused only while it is open for the same scale and credentials.
                if (ftplib == null || !ftplib.IsConnected || ftplib.server != scaleIp || ftplib.port != port || ftplib.user != user || ftplib.pass != pass) { FtpOpen(scaleIp, port, user, pass); }
                ftplib.OpenUpload(LocalFile, RemoteFile);
                // DoUpload sends one chunk per call and returns a positive count while data
                // remains; the empty body just drives it until it returns zero or less.
                do
                {
                } while (ftplib.DoUpload() > 0);
                Globals.WriteToLogWithDateTime($"File '{LocalFile}' transfered to scales {scaleIp} at '{RemoteFile}' - {ftplib.FileSize} bytes.");

                return (true, null);
            }
            catch (Exception ex)
            {
                // Every failure, including connect and open errors, comes back as (false, ex)
                // instead of throwing; callers must check Success.
                return (false, ex);
            }
        }

        /// <summary>
        /// Проверка пути к файлу изображения.
        /// В пути должны быть только прямые слеши. Доступные расширения
        /// .bmp, .jpg, .png
        /// Путь всегда должен начинаться со слеша,
        /// т.е. быть абсолютным
        /// </summary>
        /// <param name="imagePath">Путь к файлу изображения</param>
        public static bool CheckImagePath(string imagePath)
        {
            if (imagePath == null) return false;
            if (imagePath.Contains(@"\")) return false;
            if (!imagePath.StartsWith("/")) return false;
            // Case-insensitive: "/img/A.PNG" passes, while "img/a.png" fails the leading-slash
            // rule and "/img\\a.png" fails the backslash rule.
            if (!imagePath.ToLower().EndsWith(".bmp") &&
                !imagePath.ToLower().EndsWith(".jpg") &&
                !imagePath.ToLower().EndsWith(".png")) return false;

            return true;
        }

        /// <summary>
        /// Two configs count as equal when RemoteIPAddr matches, whatever their other fields; a
        /// null RemoteIPAddr in x or obj throws.
        /// </summary>
        public class FtpConfigIpAddrComparer : IEqualityComparer<FtpConfig>
        {
            public bool Equals(FtpConfig x, FtpConfig y)
            {
                return (x.RemoteIPAddr.Equals(y.RemoteIPAddr));
            }

            public int GetHashCode(FtpConfig obj)
            {
                return obj.RemoteIPAddr.GetHashCode();
            }
        }

        public class FtpConfig
        {
            public string LocalIPAddr;
            public string RemoteIPAddr;
            public int? labelFormat = null;
            public bool convertBarcodeFormat = false;
            public int convertedBarcodeFormat;
            public string User = "user";
            public string Pass = "user";
            public int Port = 21;
            public int codePageNumber; // Кодовая страница
            public int tareDivisor = 1;
            public int spec609 = 2;
            public int portNumber; // Номер уровня для возможности использования нескольких мониторов

            /// <summary>
            /// Разбирает параметры конфигурирования полученные из ScaleExpert
            /// </summary>
            /// <param name="param">Конфигурация файла ftp для весов уровня</param>
            public static FtpConfig ParseConfig(string param)
            {
                FtpConfig config = new FtpConfig();
                // Returns null on null input; an empty string yields a config with all defaults.
                if (param == null) return null; // Проверка на корректность строки настроек

                string[] parseArray = param.Split(';');
                string parseParam = "";
                string[] parseParamRes;

                foreach (string s in parseArray)
                {
                    parseParam = s.Trim();
                    // Pieces of three characters or fewer are skipped, so the shortest accepted
                    // pair is four characters, such as "cb=1".
                    if (parseParam.Length > 3)
                    {
                        parseParamRes = parseParam.Split('=');
                        // A value containing '=' splits into more than two parts, so the whole
                        // pair is ignored.
                        if (parseParamRes.Length == 2)
                        {
                            switch (parseParamRes[0].Trim())
                            {
                                case "pw": // Пароль FTP
                                    config.Pass = parseParamRes[1].Trim();
                                    break;
                                case "un": // Имя пользователя FTP
                                    config.User = parseParamRes[1].Trim();
                                    break;
                                case "ftpport": // Порт FTP
                                    // A non-numeric value throws FormatException out of
                                    // ParseConfig; values for the numeric keys are not validated.
                                    config.Port = Convert.ToInt32(parseParamRes[1]);
                                    break;
                                case "lf":
                                    config.labelFormat = Convert.ToInt32(parseParamRes[1].Trim());
                                    break;
                                case "cb":
                                    // Any value except exactly "0" turns this on, including " 0"
                                    // with spaces, because this value is not trimmed.
                                    config.convertBarcodeFormat = parseParamRes[1]!="0";
                                    break;
                                case "td":
                                    config.tareDivisor = Convert.ToInt32(parseParamRes[1]);
                                    break;
                                case "cp":
                                    config.codePageNumber = Convert.ToInt32(parseParamRes[1]);
                                    break;
                                case "spec609":
                                    config.spec609 = Convert.ToInt32(parseParamRes[1]);
                                    break;
                                case "pn": // Local Port
                                    config.portNumber = Convert.ToInt32(parseParamRes[1]);
                                    break;
                            }
                        }
                    }
                }
                return config;
            }
        }

    }
}
