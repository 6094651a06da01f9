/*
 * Parses one line of an FTP server reply into a three-character code, a message made of the rest
 * of the line, and a command state. Listed error codes give Error. Every other code gives
 * Completed, including 4xx and 5xx codes that are not listed. CFtp builds one of these for each
 * reply line it reads, uses Code during login, and also parses its request log entries with it.
 */
namespace ScaleExpertCommon.Communication
{
    /// <summary> 
    ///  Класс, описывающий параметры ответа ftp - сервера
    /// </summary>
    public class FTPRequest
    {
        /// <summary>
        /// Статус команды
        /// </summary>
        FtpCommandState CommandState_;

        /// <summary>
        /// Сообщение-ответ сервера
        /// </summary>
        string Message_;

        /// <summary>
        /// код сообщения
        /// </summary>
        string Code_;

        /// <summary>
        /// Статус команды
        /// </summary>
        public FtpCommandState CommandState
        {
            get
            {
                return CommandState_;
            }
        }

        /// <summary>
        /// Сообщение на запрос
        /// </summary>
        public string Message
        {
            get
            {
                return Message_;
            }
        }

        /// <summary>
        /// Код запроса
        /// </summary>
        public string Code
        {
            get
            {
                return Code_;
            }
        }

        /// <summary>
        /// Конструктор команды ftp-сервера
        /// </summary>
        /// <param name="Text"></param>
        public FTPRequest(string Text)            
        {           
            // Lines of three characters or fewer, including a bare code such as "226", give an
            // empty code and message and count as Completed; a null Text throws
            // NullReferenceException.
            if (Text.Length > 3)
            {
                Code_ = Text.Substring(0, 3);
                // The message keeps the separator after the code: "550 No such file" gives Code
                // "550" and Message " No such file", and the continuation line "220-Welcome" gives
                // Message "-Welcome".
                Message_ = Text.Substring(3);
                // The code is matched as text, so anything else in the first three characters,
                // such as a "<<<" log marker, falls to default and counts as Completed.
                switch (Code_)
                {
                    //Коды ошибок отправки команды на ftp-сервер
                    case "202":
                            CommandState_ = FtpCommandState.Error; break;
                    case "452":
                            CommandState_ = FtpCommandState.Error; break;
                    case "502":
                            CommandState_ = FtpCommandState.Error; break;
                    case "532":
                            CommandState_ = FtpCommandState.Error; break;
                    case "552":
                            CommandState_ = FtpCommandState.Error; break;
                    
                    //Файловые коды ошибок  - для FTP запросов
                    case "350":
                            // 350 asks for a further command and counts as Completed, the same as
                            // the default.
                            CommandState_ = FtpCommandState.Completed; break;
                    case "450":
                            CommandState_ = FtpCommandState.Error; break;
                    case "500":
                            CommandState_ = FtpCommandState.Error; break; 
                    case "530":
                            CommandState_ = FtpCommandState.Error; break;
                    case "550":
                            CommandState_ = FtpCommandState.Error; break; 
                    case "404":
                            CommandState_ = FtpCommandState.Error; break;
                    case "434":
                            CommandState_ = FtpCommandState.Error; break;
                    case "504":
                            CommandState_ = FtpCommandState.Error; break;
                    
                    //Соединение и пользовательские коды ошибок - для FTP запросов
                    case "421":
                            CommandState_ = FtpCommandState.Error; break; 
                    case "451":
                            CommandState_ = FtpCommandState.Error; break; 
                    case "501":
                            CommandState_ = FtpCommandState.Error; break; 
                    case "551":
                            CommandState_ = FtpCommandState.Error; break; 

                    //Коды ошибок TCP/ip соединения - для FTP запросов
                    case "425":
                            CommandState_ = FtpCommandState.Error; break;
                    case "426":
                            CommandState_ = FtpCommandState.Error; break; 
                    
                    //Коды ошибок FTP запроса
                    case "503":
                            CommandState_ = FtpCommandState.Error; break;
                    case "553":
                            CommandState_ = FtpCommandState.Error; break;

                    default:
                            // Every 1xx, 2xx and 3xx reply, and any 4xx or 5xx code not listed
                            // above, ends up here.
                            CommandState_ = FtpCommandState.Completed; break;
                }
            }
            else
            {
                Code_ = "";
                Message_ = "";
                CommandState_ = FtpCommandState.Completed;
            }

        }

        public override string ToString()
        {
            // Joins with ": ", so the reply "550 No such file" prints as "550:  No such file",
            // with two spaces.
            return Code + ": " + Message;
        }

        public static FTPRequest Parse(string Text)
        {
            // Same as the constructor, including its handling of short or null text.
            return new FTPRequest(Text);
        }
    }
}
