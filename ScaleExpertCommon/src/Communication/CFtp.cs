/*
 * Runs an active-mode FTP session with a device. A command socket carries USER, PASS, PORT, TYPE,
 * STOR, RETR and MKD, and for each transfer a local listening socket is advertised through PORT so
 * the server connects back to it. OpenConnection must run first: it connects, reads the greeting
 * and logs in, while the listening socket is created on the first transfer. Accept callbacks do
 * the STOR or RETR transfer on a thread-pool thread while the caller blocks on dataEvent, and a
 * callback error reaches the caller through crossException. After every command the replies are
 * polled, split into lines, queued in requestQueue and written to FtpRequestLog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Threading;

// Simple FTP client
namespace ScaleExpertCommon.Communication
{
	internal class CFtp : IDisposable
	{
        /* ===========   Класс реализующий сетевой протокол FTP  ========

           Для соединения с сервером необходимо знать его адрес, поэтому:
            - создается объект класса   
            - устанавливается адрес сервера и номер порта
            - устанавливается имя пользователя и пароль
            - открывается соединение 
           ========== */

        // ошибка произошла при работе сокета в receive callback
        public SocketError receiveSocketError;

        // внутренние переменные

        private Socket sock;//главный сокет для соединения с сервером
        /// <summary>
        /// Listening socket bound to a port the OS picks; that port goes into PORT commands, and
        /// each accept on it yields reqSock for one transfer.
        /// </summary>
        private Socket udataSock;//вспомогательный сокет, для приема данных
        /// <summary>
        /// Accepted data connection of the current transfer; both data callbacks assign it, use it
        /// and close it.
        /// </summary>
        private Socket reqSock;
        
        private int p1;
        private int p2;
        /// <summary>
        /// When true, uploads go in 10000-byte chunks with no per-chunk pause or progress log, and
        /// there is no 10 s wait after sending.
        /// </summary>
        private bool rapidSend = false; // для пакета, чтобы входящие данные меньше переливались в буфер

        /// <summary>
        /// True from OpenDataConnection until CloseDataConnection. While it is true, the upload and
        /// download methods reuse the existing listening socket; while it is false, both accept
        /// callbacks do nothing.
        /// </summary>
        public bool DataConnected_;
        /// <summary>
        /// Pending accept for uploads; SendData queues a new one only when this is null or already
        /// completed.
        /// </summary>
        private IAsyncResult listenResult;

        /// <summary>
        /// Called from the data callbacks without a null check.
        /// </summary>
        private LogMessageOccurance WriteToLog;

        private int Port_; //порт сервер работает на стандартном FTP порту
        private bool NeedPass_; //требуется ли пароль для соединения
        /// <summary>
        /// Port read back from udataSock's local endpoint and split into the two PORT bytes.
        /// </summary>
        private int listeningPort;//порт который слушает сервер
        /// <summary>
        /// Error handed from ConnectCallback and the data callbacks to the thread waiting on
        /// ConnectDone or dataEvent. It is reset to null before each connect and after each
        /// successful transfer.
        /// </summary>
        private System.Exception crossException;
        private bool isLastUploading_ = false; //является ли последние записанные данные последними для передачи

        /// <summary>
        /// Запросы назад
        /// </summary>
        public ListVE<string> FtpRequestLog
        {
            get { return FtpRequestLog_; }
        }

        /// <summary>
        /// Извлечь записи журнала запросов в виде строки, очищая журнал
        /// </summary>
        public string ExtractRequestStrings()
        {
            string result = "";
            while (FtpRequestLog.Count > 0)
            {
                // Each log entry is parsed as a server reply even though it starts with a "<<<" or
                // ">>>" marker, so the marker becomes the code: "<<<220 Ready" yields "Completed:
                // <<< 220 Ready \r\n".
                FTPRequest Request = new FTPRequest(FtpRequestLog[0]);
                result += string.Format("{0}: {1} {2} \r\n", Request.CommandState.ToString(), Request.Code, Request.Message);
                // RemoveAt is not one of ListVE's overridden members, so draining the log raises
                // no event.
                FtpRequestLog.RemoveAt(0);
            }
            return result;
        }

        // Общечелвечские переменные
        public ManualResetEvent ReceiveDone = new ManualResetEvent(false);
        /// <summary>
        /// ConnectCallback sets ConnectDone on success and on failure alike. SocketReceiveCallback
        /// sets ReceiveDone when the download stream ends or fails.
        /// </summary>
        public ManualResetEvent ConnectDone = new ManualResetEvent(false);

		public string User { get; set; }
		public string Pass { get; set; }
		public string RemoteIPAddr { get; set; }
		public string LocalIPAddr { get; set; }
        public int Port
        {
            get { return Port_; }
            set { Port_ = value; }
        }
        public bool NeedPass
        {
            get { return NeedPass_; }
            set { NeedPass_ = value; }
        }

        /// <summary>
        /// Every Add raises ListVE's ListAdd event, so subscribers see each command, reply and
        /// callback message as it is logged.
        /// </summary>
        private ListVE<string> FtpRequestLog_ = new ListVE<string>();

        byte[] sendingData = new byte[0];
        string receivedData = "";
        byte[] receiveBuffer = new byte[4096];
        string DownloadFileName = "";

        /// <summary>
        /// Reply lines queued by ReadFtpState. Only Authorize dequeues them, through GetLastCode,
        /// so replies to later commands stay queued.
        /// </summary>
        Queue<FTPRequest> requestQueue = new Queue<FTPRequest>();

        /// <summary>
        /// Auto-reset event that each data callback sets once at its end, on success or failure; a
        /// single wait by SendData or DownloadFile consumes it.
        /// </summary>
        System.Threading.AutoResetEvent dataEvent = new System.Threading.AutoResetEvent(false);
        		
		public CFtp( // конструктор
			string localIPAddr,//адрес компьютера
			string remoteIPAddr,//адрес сервера
			string user,//имя пользователя
			int port,//порт сервера
			bool needPass,
            LogMessageOccurance WriteToLog
			)
		{
			// Pass is not taken here; set it before OpenConnection if NeedPass is true or the
			// server may answer 331.
			User = user;
			LocalIPAddr = localIPAddr;
			RemoteIPAddr = remoteIPAddr;
            Port = port;
            NeedPass = needPass;
            this.WriteToLog = WriteToLog;
        }
        public CFtp( // конструктор
            string localIPAddr,//адрес компьютера
            string remoteIPAddr,//адрес сервера
            string user,//имя пользователя
            int port,//порт сервера
            bool needPass,
            bool rapidSend,
            LogMessageOccurance WriteToLog
            )
        {
            User = user;
            LocalIPAddr = localIPAddr;
            RemoteIPAddr = remoteIPAddr;
            Port = port;
            NeedPass = needPass;
            this.rapidSend = rapidSend;
            this.WriteToLog = WriteToLog;
        }

        // Последний полученный код
		private string GetLastCode()
		{
			try
			{				
				// Dequeues the oldest queued reply, not the newest. On an empty queue Dequeue
				// throws InvalidOperationException, which is wrapped.
				return requestQueue.Dequeue().Code;
			}
			catch (Exception e)
			{
				throw new FtpException("Error retrieving last code.", e);
			}
		}

        public void ConnectCallback(IAsyncResult ar)
        {
            Socket s = (Socket)ar.AsyncState;
            try
            {
                // EndConnect rethrows a failed connect; the failure is stored for OpenConnection
                // instead of being lost on this thread.
                s.EndConnect(ar);
                ConnectDone.Set();
            }
            catch (Exception e)
            {
                crossException = new FtpException("Невозможно подключится к устройству", e);              
                ConnectDone.Set();
            }
        }

        public void OpenConnection()
        {
            try
            {
                // Парсим IP адрес
                string[] addrParts = RemoteIPAddr.Split('.');
                // The address must be dotted IPv4 with four numeric parts. Fewer parts throw
                // IndexOutOfRangeException, non-numeric text throws FormatException and a part
                // above 255 throws OverflowException, all wrapped in FtpException.
                IPAddress address = new IPAddress(new byte[] 
                        { 
                            Convert.ToByte(addrParts[0]), 
                            Convert.ToByte(addrParts[1]), 
                            Convert.ToByte(addrParts[2]), 
                            Convert.ToByte(addrParts[3]) 
                        }
                    );
                
                // Создаем сокет
                sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.IP);
                // These 5000 ms also bound ReadFtpState, whose Poll waits ReceiveTimeout × 1000
                // microseconds, that is 5 s.
                sock.SendTimeout = 5000;
                sock.ReceiveTimeout = 5000;
                
                // Соединяемся
                ConnectDone.Reset();
                crossException = null;
                sock.BeginConnect(address, Port, new AsyncCallback(ConnectCallback), sock);

                // ConnectDone is reset before each connect, so every OpenConnection waits for its
                // own result.
                if (!ConnectDone.WaitOne(30000, true))
                {
                    throw new Exception("Error opening command connection: timeout");
                }
                if (crossException != null)
                {
                    throw crossException;
                }

				// The greeting is read first, so the reply to USER is not taken for it.
				ReadFtpState();
				Authorize(NeedPass);
			}
			catch (Exception e)
			{
				throw new FtpException("Error opening command connection", e);
			}
        }

        public void Authorize(bool NeedPass)
        {
        /* ==========  Авторизация  ======== */  
            bool NeedPass_ = false;
            // The queue still holds the greeting read by OpenConnection, so the drain below
            // consumes it together with the USER reply, and codes other than 331 and 530 are
            // dropped. The local NeedPass_ and the NeedPass parameter hide the field and property
            // of the same names.
            SendFtpCommand("USER " + User);
            // Drains every queued reply, noting whether any of them was 331 and failing on 530.
            while (requestQueue.Count > 0)
            {
                string code = GetLastCode();
                if (code == "331")
                {
                    NeedPass_ = true;
                }
                else if (code == "530")
                {
                    throw new FtpException("Login rejected by server");
                }
            }
            // PASS is sent when the caller asks for it or when any drained reply was 331.
            if (NeedPass | NeedPass_)            
                SendFtpCommand("PASS " + Pass);
            // Drains the PASS reply; when PASS was not sent, the queue is already empty and the
            // loop body never runs.
            while (requestQueue.Count > 0)
            {
                if (GetLastCode() == "530")
                    throw new FtpException("Login rejected by server");
            }
        }

        public void OpenDataConnection(bool sendData)
        {
            try
            {
				// Создаем сокет и начинаем принимать сообщения на новом порту (любом)
                udataSock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.IP);
                // Port 0 lets the OS choose a free port; the backlog of 1 allows one pending
                // server connection.
                udataSock.Bind(new IPEndPoint(IPAddress.Any, 0));
                udataSock.Listen(1);
                
               // Узнаем прослушиваемый порт
               string sockInfo = udataSock.LocalEndPoint.ToString();
               // LocalEndPoint prints as address:port, so the text after the colon is the port;
               // without a colon, listeningPort keeps its previous value.
               if (sockInfo.Contains(":"))
               {
	               string listeningPortStr = sockInfo.Split(':')[1];
	               listeningPort = Convert.ToInt32(listeningPortStr);
               }							
               
               // Only uploads queue an accept here, with SocketCallback; DownloadFile queues its
               // own accept with SocketDownloadCallback.
               if (sendData)
               {
                   //Начинаем прослушывать порт в отдельном потоке. Этот поток определяет задачи, выполняемые после подключения клиента.
                   listenResult = udataSock.BeginAccept(SocketCallback, udataSock);
               }

               DataConnected_ = true;
            }
            catch (Exception e)
            {
                throw new FtpException("Error opening data connection", e);
            }
        }

        public void CloseDataConnection()
        {
        /* ========  Закрыть канал передачи данных  ===== */
            try
            {
                DataConnected_ = false;
                // DataConnected_ is cleared before the close, so an accept callback that runs
                // afterwards takes no action.
                udataSock.Close();
            }
            catch (Exception e)
            {
                throw new FtpException("Error closing data connection", e);
            }
        }

        public void CloseConnection()
        {
        /* ========  Закрыть канал передачи команд ==== */
            try
            {
                // Shutdown and Close run only while the socket reports Connected; a null sock
                // throws NullReferenceException, which is wrapped.
                if (sock.Connected)
                {
                    sock.Shutdown(SocketShutdown.Both);
                    sock.Close();
                }
            }
            catch (Exception e)
            {
                throw new FtpException("Error closing command connection", e);
            }
        }

        public void HardClose()
        {
            try
            {
                // Closes both sockets without a shutdown and swallows every exception.
                if(sock != null)
                    sock.Close();
                if(udataSock != null)
                    udataSock.Close();
            }
            catch
            { }
        }

        private string ReadFtp_()
        {
        /*  ==========  Чтение ====== */
            try
            {
                // Reads one byte at a time, only what is already buffered, so it returns at once,
                // possibly with a partial reply or an empty string. Each byte becomes the char of
                // the same value, which keeps ASCII replies intact.
                string message = "";
                byte[] buffer = new byte[1];
                while (sock.Available > 0)
                {
                    sock.Receive(buffer, 1, SocketFlags.None);
                    message += ((Char)buffer[0]).ToString();
                }
                return message;
            }
            catch (Exception e)
            {
                throw new FtpException("Error reading ftp", e);
            }
        }

		private void ReadFtpState()
		{
			try
			{
                // The fixed 1 s pause gives the server time to reply before the non-blocking read;
                // a reply still not there is waited for up to the receive timeout.
                Thread.Sleep(1000);
                // The result of Poll is ignored; the read below runs whether or not data arrived.
                sock.Poll(sock.ReceiveTimeout * 1000, SelectMode.SelectRead);
                var idiot = ReadFtp_();
				// Each CRLF-separated line becomes one queued FTPRequest, so a multi-line reply
				// gives one entry per line.
				var lines = idiot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var line in lines)
				{
					requestQueue.Enqueue(new FTPRequest(line));
					FtpRequestLog.Add("<<<" + line);
				}
			}
			catch (Exception e)
			{
				throw new FtpException("Error reading ftp state", e);
			}
		}
		
        private void SendFtpCommand(string Command)
        {
        /*  =======  Отправка сообщения ==== */
            try
            {
                // ASCII encoding turns any non-ASCII character, such as a Cyrillic letter in a
                // file name, into '?'.
                Byte[] cmdBytes = Encoding.ASCII.GetBytes((Command + "\r\n").ToCharArray());
                FtpRequestLog.Add(">>>" + (Command.StartsWith("PASS ") ? "PASS ****" : Command));
                if (sock.Send(cmdBytes, cmdBytes.Length, SocketFlags.None) != cmdBytes.Length)
                    throw (new Exception("Error ocqured while SendFtpCommand"));
                // Every command is followed by a reply read, so each command takes at least the 1
                // s pause inside ReadFtpState.
                ReadFtpState();
            }
            catch (Exception e)
            {
                throw new FtpException("Error sending ftp command", e);
            }
        }

        private void SendData(string FileName, byte[]  data)
        {
        /*  ======  Отправить данные  === */
            try
            {
                // An accept is queued before STOR so the server's data connection is caught, unless
                // one is still pending. The 200 ms pause lets the accept start first.
                if (listenResult == null || listenResult.IsCompleted)
                    listenResult = udataSock.BeginAccept(SocketCallback, udataSock);
                Thread.Sleep(200);
                // The bytes reach SocketCallback through this field, which is set before STOR
                // makes the server connect.
                sendingData = data;
                SendFtpCommand("STOR " + FileName);
                // Waits up to 900000 ms, that is 15 min, for SocketCallback. It sets dataEvent on
                // success and on failure, and a failure leaves crossException set.
                if (!dataEvent.WaitOne(900000, true))
                {
                    throw new FtpException("Error transferring data: timeout");
                }
                if(crossException != null)
                    throw crossException;
            }
            catch (Exception e)
            {
                throw new FtpException("Error sending data.", e);
            }
        }
                        
        public void SocketReceiveCallback(IAsyncResult ar)
		{
            Socket socket = (Socket)ar.AsyncState;

			try
			{
				// EndReceive returns 0 once the server has closed the data connection, which marks
				// the end of the file.
				int bytesRead = socket.EndReceive(ar);
                WriteToLog("<--- " + bytesRead.ToString() + " байт",false);
				if (bytesRead > 0)
				{
                    // Received bytes are decoded as code page 866 and appended to receivedData.
                    // The field is cleared at the start of each download.
                    receivedData += System.Text.Encoding.GetEncoding(866).GetString(receiveBuffer, 0, bytesRead);
                    Thread.Sleep(1000);
                    // Receives are chained: each completed one starts the next into the same
                    // 4096-byte buffer until a read returns 0.
                    socket.BeginReceive(receiveBuffer, 0, receiveBuffer.Length, 0,
                        out receiveSocketError, SocketReceiveCallback, socket);
				}
				else
				{
					ReceiveDone.Set();
				}
			}
			catch (SocketException e)
			{
				// A socket error closes the data socket and records the error, and ReceiveDone is
				// still set so SocketDownloadCallback stops waiting.
				if (socket != null)
				{
					socket.Close();
				}
				FtpRequestLog_.Add("Exception: " + e.Message);
				crossException = new FtpException("Error while socket callback.", e);
				ReceiveDone.Set();
			}
            catch (ObjectDisposedException)
            {
                // A disposed socket is only closed here; no event is set and no error is recorded.
                if (socket != null)
                {
                    socket.Close();
                }
            }
		}

		private void SocketDownloadCallback(IAsyncResult res)
		{
			try
			{
                // Runs when the server connects to the listening socket after RETR; once the data
                // connection has been closed, it does nothing.
                if (udataSock != null && DataConnected_)
				{
                    // DownloadFile clears the same field before its own RETR, so a non-empty name
                    // here means RETR has not been sent yet.
                    if (DownloadFileName != "")
                    {
	                    // Отправляем запрос на нужный файл
	                    string FileName = DownloadFileName;
	                    DownloadFileName = "";
	                    SendFtpCommand("RETR " + FileName);
                    }
					
					FtpRequestLog_.Add("Opening Data connection (callback)");
                    reqSock = udataSock.EndAccept(res);
                    reqSock.SendTimeout = 5000;
                    reqSock.ReceiveTimeout = 5000;
                    Thread.Sleep(500);
                    reqSock.BeginReceive(receiveBuffer, 0, receiveBuffer.Length, SocketFlags.None,
						SocketReceiveCallback, reqSock);

					// Waits up to 15 min for SocketReceiveCallback to see the end of the stream or
					// a socket error.
					if (!ReceiveDone.WaitOne(900000, true))
					{
						crossException = new FtpException("Error recieving data from packer: timeout");
                        throw crossException;
					}
					
					// Ждем, чтобы успел закончиться прием данных
					Thread.Sleep(10000);
					// The reads before and after closing the data socket collect the server
					// replies sent around the end of the transfer.
					ReadFtpState();
					reqSock.Shutdown(SocketShutdown.Both);
					reqSock.Close();
					ReadFtpState();

					crossException = null;
					FtpRequestLog_.Add("Callback completed");
                    // Setting dataEvent releases DownloadFile, which then returns receivedData.
                    dataEvent.Set();
				}
			}
			catch (Exception e)
			{
				// Any failure closes the data socket, records the error and still sets dataEvent,
				// so DownloadFile wakes instead of waiting 15 min.
				if (reqSock != null)
				{
					reqSock.Close();
				}
				FtpRequestLog_.Add("Exception: " + e.Message);
				crossException = new FtpException("Error while socket callback.", e);
				dataEvent.Set();
			}
		}

		private void SocketCallback(IAsyncResult res)
		{
			try
			{
                // Runs when the server connects after STOR; once the data connection has been
                // closed, it does nothing.
                if (udataSock != null && DataConnected_)
				{
					FtpRequestLog_.Add("Opening Data connection (callback)");
					reqSock = udataSock.EndAccept(res);
                    if (reqSock == null)
                        throw new FtpException("Sock == null");
                    reqSock.SendBufferSize = 1024;
                    Thread.Sleep(500);
					// Collects replies that arrived after STOR was sent, before any data flows.
					ReadFtpState();

					int totalBytesSent = 0;
					int offset = 0;
                    int extentData = 4096;
                    if (rapidSend)
                        extentData = 10000;
					// Example: 10000 bytes in 4096-byte chunks go out as 4096, 4096 and 1808, with
					// logged offsets 4096, 8192 and 12288. The offset steps by the full chunk
					// size, so the last step passes the end and stops the loop.
					while (offset < sendingData.Length)
					{
                        int length = (sendingData.Length - offset) < extentData ? (sendingData.Length - offset) : extentData; 
                        totalBytesSent += reqSock.Send(sendingData, offset, length, SocketFlags.None);
                        if(!rapidSend)
                            Thread.Sleep(50);
						offset += extentData;
                        if (!rapidSend)
                            WriteToLog("data offset: " + offset.ToString()+"("+length.ToString()+")", false);
					}
					// A total that differs from the array length fails the upload through the
					// catch below.
					if (totalBytesSent != sendingData.Length)
					{
						throw new Exception("SocketCallback. Sending wrong bytes number");
					}

					FtpRequestLog_.Add("sending " + sendingData.Length.ToString() + "bytes");
                    if(!rapidSend)
					    Thread.Sleep(10000);
					ReadFtpState();
					// Shutting down reqSock ends the data stream for the server; the reads on
					// either side collect the replies around that end.
					reqSock.Shutdown(SocketShutdown.Both);
					reqSock.Close();
					ReadFtpState();

					crossException = null;
					FtpRequestLog_.Add("Callback completed");
                    dataEvent.Set();
				}
			}
			catch (Exception e)
			{
				// Any failure closes the data socket, records the error and still sets dataEvent,
				// so SendData wakes and rethrows the error.
				if (reqSock != null)
				{
					reqSock.Close();
				}
				FtpRequestLog_.Add("Exception: " + e.Message);
				crossException = new FtpException("Error while socket callback.", e);
				dataEvent.Set();
			}
		}

        public bool CloseAfterUpload
        {
            get { return isLastUploading_; }
            set { isLastUploading_ = value; }
        }

        public string DownloadFile(string FileName)
		{
			try
			{                
                // Without an open data connection, a listening socket is created without an upload
                // accept; the accept for this download is queued below.
                if (!DataConnected_)
					OpenDataConnection(false);

                // Parse port value
                int p1 = (listeningPort & 0xFF00) >> 8;
                int p2 = (listeningPort & 0x00FF);

                // Send port command
                string portCommand = "PORT " + LocalIPAddr.Replace('.', ',') +
                    $",{p1},{p2}";
				SendFtpCommand(portCommand);

				// Cleared before the accept is queued, so the callbacks append only this file's
				// data and wait on a fresh event.
				receivedData = "";
				ReceiveDone.Reset();
				DownloadFileName = FileName;

                // Готовимся принять файл
                udataSock.BeginAccept(SocketDownloadCallback, udataSock);

                // Отправляем запрос на нужный файл
                Thread.Sleep(200);
				// Whichever of this method and SocketDownloadCallback finds the name still set
				// clears it and sends RETR.
				if (DownloadFileName!="")
				{
					DownloadFileName = "";
					SendFtpCommand("RETR " + FileName);
				}

                // Ждем окончания
                bool waitFlag = dataEvent.WaitOne(900000, true);                
                // After the wait of up to 15 min, a callback error is thrown before the timeout is
                // checked, so it takes precedence over the timeout message.
                if (crossException != null)
					throw crossException;

                //Здесь закончили приём файла из internet потока
                if (!waitFlag)
                {
                    FtpRequestLog_.Add("Error transferring data from packer: timeout");
                    throw new FtpException("Error transferring data from packer: timeout");
                }
                // The data was decoded as code page 866 in the receive callback; an empty download
                // returns null rather than an empty string.
                if (receivedData != "")
                    return receivedData;                
                if (crossException != null)
                    throw crossException;

                return null;
            }
            catch (Exception e)
			{
				throw new FtpException("Error downloading data.", e);
			}
		}

		/// <summary>
		/// Отправить файл на весовой терминал
		/// </summary>
		/// <param name="FileName">имя файла</param>
		public void UploadFile(string FileName, byte[] data)
		{
			try
            {                
                if (!DataConnected_)
					OpenDataConnection(true);
				
				// Parse port value
                int p1 = (listeningPort & 0xFF00) >> 8;
                int p2 = (listeningPort & 0x00FF);

				// Send port command
				string portCommand = "PORT " + LocalIPAddr.Replace('.', ',') +
					$",{p1},{p2}";
				SendFtpCommand(portCommand);
				
				// Отправка данных
				SendData(FileName, data);
			}
			catch (Exception e)
			{
				throw new FtpException("Error uploading data.", e);
			}
		}
		
        /// <summary>
        /// Отправка бинарного файла на весовой терминал
        /// </summary>
        /// <param name="FileName">имя файла</param>
        public void UploadBinaryFile(string FileName, byte[] data)
        {
            try
            {
                if (!DataConnected_)
                    OpenDataConnection(true);

                // Parse port value
                p1 = (listeningPort & 0xFF00) >> 8;
                p2 = (listeningPort & 0x00FF);

                // Send port command
                string portCommand = "PORT " + LocalIPAddr.Replace('.', ',') +
                    $",{p1},{p2}";
                SendFtpCommand("TYPE I");
                SendFtpCommand(portCommand);

                // Отправка данных
                SendData(FileName, data);
            }
            catch (Exception e)
            {
                throw new FtpException("Error uploading data.", e);
            }
        }

		/// <summary>
		/// Создать удалённую папку
		/// </summary>
		/// <param name="DirName">имя папки на терминале</param>
		public void CreateDirectory(string DirName)
		{
			// The MKD reply is only queued and logged; its code is not checked.
			SendFtpCommand("MKD " + DirName);
		}

        #region Члены IDisposable

        public void Dispose()
        {
            if (sock != null)
                sock.Close(100);
            if (udataSock != null)
                udataSock.Close(100);
        }

        #endregion

        /// <summary>
        /// Тестовая пингов подключения по FTP протоклу
        /// </summary>
        /// <returns></returns>
        public bool TestConnection()
        {
            try
            {
                OpenConnection();

                CloseConnection();

                // A successful test takes over 40 s: on top of the reply pauses in OpenConnection,
                // this sleep runs before true is returned. Any exception along the way gives
                // false.
                System.Threading.Thread.Sleep(40000);

                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
