/*
 * Runs as a Windows service that starts four worker threads and answers TCP commands from clients,
 * which drive scale operations through the shared Globals.ScaleReference. OnStart loads reference
 * data over the Firebird connection and then starts the data-retrieval, import, ping and listener
 * threads; OnStop closes the listener and aborts those threads. The listener thread accepts
 * connections one after another, gated by socketEvent, and AcceptCallback starts a single receive
 * into the shared buffer. ReceiveCallback finds the command by substring, checks and sets
 * Globals.ServerState through CheckServerState, runs one scale operation and starts a reply.
 * SendCallback then closes the socket, releases the accept loop and returns the state to Idle.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceProcess;
using System.Text;
using System.Threading;

namespace Scale_Expert_Server
{
    /// <summary>
    /// Service host and command server. The socket, event, buffer and threads are static fields, so
    /// they belong to the process rather than to an instance, and any second SEService instance
    /// would share them.
    /// </summary>
    public class SEService : ServiceBase
    {
        /// <summary>
        /// Each Thread object is created once, together with the type. A Thread can be started only
        /// once, so OnStart can succeed a single time per process; a second call would throw
        /// ThreadStateException at its first Start.
        /// </summary>
        static readonly Thread SEServiceThread = new Thread(ServiceThread);
        static readonly Thread ImportThread = new Thread(CImport.Import);
        static readonly Thread PingThread = new Thread(CScalePing.StartScalePing);
        static readonly Thread ScaleDataRetrievalThread = new Thread(CScaleDataRetrieval.StartScaleDataRetrieval);

        // Listening socket of the server
        static Socket sListener = null;
        /// <summary>
        /// Starts unset. The accept loop resets it, posts one BeginAccept and blocks on it. The
        /// code that finishes a connection sets it: SendCallback after a reply, or the error and
        /// refusal paths. The next accept is therefore posted only after the current client has
        /// been handled.
        /// </summary>
        static ManualResetEvent socketEvent = new ManualResetEvent(false);
        /// <summary>
        /// Receive buffer shared by every connection. Connections are served one after another, so
        /// only one receive fills it at a time. A command has to arrive in a single receive of at
        /// most 1024 bytes, because ReceiveCallback reads once and never asks for more.
        /// </summary>
        static byte[] buffer = new byte[1024];

        /// <summary>
        /// Designer container released in Dispose. InitializeComponent adds nothing to it, so it
        /// stays null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Assembly version.
        /// </summary>
        public static string AssemblyVersion
        {
            // Reads the version of the assembly that holds this code on every call.
            // Version.ToString gives all four parts of an assembly version, and the start-up log
            // line prints that string.
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// Only sets ServiceName; all start-up work waits for OnStart.
        /// </summary>
        public SEService()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts SEServer in console mode (not as a system service). Method is used when running the code in Visual Studio.
        /// </summary>
        public void StartAsApp()
        {
            // OnStart never reads its arguments, so null is enough. The threads it starts are
            // foreground threads by default, so they keep the process alive after this call
            // returns, and OnStop is the way to end them.
            OnStart(null);
        }

        /// <summary>
        /// Only writes the exception object's text to the log. It does not stop the runtime from
        /// ending the process after an unhandled exception.
        /// </summary>
        private void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Globals.WriteToLogWithDateTime("Unhadled global exception: " + e.ExceptionObject.ToString());
        }

        /// <summary>
        /// Called when the service is started.
        /// </summary>
        /// <param name="args">Parameters passed when the service is started.</param>
        protected override void OnStart(string[] args)
        {
            // The reference cache is created first because the load below, the catch blocks and
            // every command handler use Globals.ScaleReference.
            Globals.ScaleReference = new ScaleExpertCommon.References.CScaleReference();
            Globals.WriteToLog("Запуск Scale Expert Server.....", true);
            // The handler is registered before any database work, so failures on this or any later
            // thread reach the log.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;

            string scaleExpertDBVersion = string.Empty;
            try
            {
                // The Debug setting turns on binary data logging in CSocketDevice and writes a
                // warning line to the log.
                if (Scale_Expert_Server.Properties.Settings.Default.Debug)
                {
                    ScaleExpertCommon.Communication.CSocketDevice.LogBinaryData = true;
                    Globals.WriteToLog("!!! В конфигурации Scale Expert Server установлев флаг Debug !!!");
                }

                // The inner try only covers the version and customer reads. A Firebird error there
                // is tolerated and sets the version to a fixed text; a null version from
                // GetDBVersion gets the same text. Any other exception type passes to the outer
                // catch.
                try
                {
                    ScaleExpertCommon.References.CSysInfoReference sysInfo = new ScaleExpertCommon.References.CSysInfoReference();
                    scaleExpertDBVersion = sysInfo.GetDBVersion(Globals.connection);
                    Globals.Customer = sysInfo.GetCustomer(Globals.connection);
                    if (scaleExpertDBVersion == null)
                        scaleExpertDBVersion = "Н/Д";
                }
                catch (FbException)
                {
                    scaleExpertDBVersion = "Н/Д";
                }   

                // LoadAll sits outside the inner try, so a failure while loading reference data
                // reaches the outer catch and ends the process.
                Globals.ScaleReference.LoadAll(Globals.connection);
            }
            catch (Exception)
            {
                // Logs the version read so far, which is still empty if the first read failed, and
                // ends the process with exit code 0, so the worker threads are never started.
                Globals.WriteToLog(string.Format("Ошибка при подключении к базе данных (v.{0}). Выход", scaleExpertDBVersion), true);
                Environment.Exit(0);
            }

            Globals.WriteToLog(string.Format("Scale Expert Server запущен. Версия программы: {0}. Версия базы данных: {1}. Папка импорта: {2}", AssemblyVersion, scaleExpertDBVersion, Scale_Expert_Server.Properties.Settings.Default.ImportFolder), true);
            // The workers start before the listener thread, so background jobs are already running
            // when the first client can connect.
            ScaleDataRetrievalThread.Start();
            ImportThread.Start();
            PingThread.Start();
            SEServiceThread.Start();
        }

        /// <summary>
        /// Called when the service is stopped.
        /// </summary>
        protected override void OnStop()
        {
            // Closing the listener first makes the pending BeginAccept complete. EndAccept then
            // throws ObjectDisposedException, which AcceptCallback swallows. Setting the field to
            // null makes a repeated stop skip the close.
            try
            {
                sListener?.Close();
                sListener?.Dispose();
                sListener = null;

                Globals.WriteToLog("Scale Expert Server остановлен", true);
                 
                // Thread.Abort raises ThreadAbortException inside each thread, and ServiceThread
                // catches it around its loop. Any exception here goes to the catch, so the
                // remaining aborts in the try are skipped after the first one that throws.
                SEServiceThread.Abort();
                ImportThread.Abort();
                PingThread.Abort();
                ScaleDataRetrievalThread.Abort();
            }
            catch (Exception e)
            {
                Globals.WriteToLog("Ошибка завершения работы " + e.Message, true);
            }
        }

        /// <summary>
        /// Thread service method.
        /// </summary>
        static void ServiceThread()
        {
            // Контроль корректности IP-адреса указанного в конфигурации Scale Expert Server.
            IPAddress ipAddress = null;
            try
            {
                // IPAddress.Parse throws for a null, empty or malformed ServerIP, which leads to
                // the exit below.
                ipAddress = IPAddress.Parse(Scale_Expert_Server.Properties.Settings.Default.ServerIP);
            }
            catch (Exception)
            {
                Globals.WriteToLog("Ошибка: IP адрес сервера не задан или задан неверно. Выход", true);
                Environment.Exit(0);
            }

            IPEndPoint localEndPoint = null;
            try
            {
                // The socket is IPv4 TCP. The IPEndPoint constructor throws for a port outside 0
                // to 65535, and that also ends the process.
                localEndPoint = new IPEndPoint(ipAddress, Scale_Expert_Server.Properties.Settings.Default.ServerPort);
                sListener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            }
            catch (Exception)
            {
                Globals.WriteToLog(string.Format("Ошибка открытия прослушивания на {0}-м порте. Выход", Scale_Expert_Server.Properties.Settings.Default.ServerPort), true);
                Environment.Exit(0);
            }

            try
            { 
                // Bind throws SocketException when the port is taken or the address is not a local
                // one. Listen allows up to 100 pending connections to queue while one is being
                // served.
                sListener.Bind(localEndPoint);
                sListener.Listen(100);
            }
            catch (SocketException)
            {
                Globals.WriteToLog(string.Format("Ошибка: IP адрес сервера задан неверно или закрыт(занят) {0}-й порт. Выход", Scale_Expert_Server.Properties.Settings.Default.ServerPort), true);
                Environment.Exit(0);
            }

            Globals.WriteToLogWithDateTime(string.Format("SEServer запущен {0}:{1}. Ожидание комманд...", Scale_Expert_Server.Properties.Settings.Default.ServerIP, Scale_Expert_Server.Properties.Settings.Default.ServerPort));
            try
            {
                // Each pass resets the event, posts one asynchronous accept and blocks until a
                // handler sets the event. The loop ends only when OnStop aborts the thread.
                while (true)
                {
                    socketEvent.Reset();
                    sListener.BeginAccept(new AsyncCallback(AcceptCallback), sListener);
                    socketEvent.WaitOne();
                }
            }
            catch (ThreadAbortException)
            {
            }
        }

        /// <summary>
        /// Serves to accept the connection.
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        private static void AcceptCallback(IAsyncResult asyncResult)
        {
            // Stays null if EndAccept itself throws, so the cleanup below closes only a socket
            // that was actually accepted.
            Socket handler = null;
            
            try
            {
                // AsyncState is the listener passed to BeginAccept. The receive writes at most
                // buffer.Length bytes into the shared buffer and hands the accepted socket on as
                // its own state.
                handler = ((Socket)asyncResult.AsyncState).EndAccept(asyncResult);          
                handler.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, new AsyncCallback(ReceiveCallback), handler);
            }
            catch (SocketException e)
            {
                Globals.WriteToLog("Ошибка связи с клиентом " + e.Message, true);
                if (handler != null)
                {
                    handler.Shutdown(SocketShutdown.Both);
                    handler.Close();
                }
                // Releases the accept loop so it can post a new accept; without this the loop
                // would stay blocked after a failed accept.
                socketEvent.Set();
            }
            catch (ObjectDisposedException)
            {
                // OnStop closed the listener: the pending accept ends here.
            }
        }

        /// <summary>
        /// Serves to process the accepted connection.
        /// </summary>
        /// <param name="ar">Asynchronous result</param>
        public static void ReceiveCallback(IAsyncResult ar)
        {
            // Default reply. Most branches send this acknowledgement unchanged when
            // Globals.ErrorMessage stays empty. Every text sent or received here uses
            // Encoding.Default, so the client must decode with the same code page.
            byte[] bytes = Encoding.Default.GetBytes("ОК");

            Socket handler = (Socket)ar.AsyncState;
            int bytesRead;

            try
            {
                // A failed EndReceive closes the socket and releases the accept loop. ServerState
                // is left alone because this command has not set it yet.
                bytesRead = handler.EndReceive(ar);
            }
            catch (SocketException e)
            {
                Globals.WriteToLog("Ошибка связи с клиентом " + e.Message, true);
                handler.Shutdown(SocketShutdown.Both);
                handler.Close();
                socketEvent.Set();
                return;
            }

            // Zero bytes means the client closed without sending anything; that case goes to the
            // else branch at the end of the method.
            if (bytesRead > 0)
            {
                string data = Encoding.Default.GetString(buffer, 0, bytesRead);

                // Cleared for each command. The operation catch blocks append to it, and several
                // branches send it as the reply when it is not empty.
                Globals.ErrorMessage = string.Empty;
                // The parsing chain below sets exactly one of these flags, or none for the
                // group-load form. The dispatch after it tests them in a different order, which
                // does not matter because at most one is true.
                bool getData = false;
                bool getTransactions = false;
                bool getScaleSpecs = false;
                bool loadPresetKeys = false;
                bool clearPluData = false;
                bool clearPresetKeysData = false;
                bool clearMultimediaData = false;
                bool getScaleDateTime = false;
                bool setScaleDateTime = false;
                bool getScalePresetKeys = false;
                // Specs payload of 230 bytes. The first two bytes stay zero and the last 228 are
                // taken from the end of the received data.
                byte[] scaleSpecs = new byte[230];
                // Settings parsed from a scalegetdata request: name to value, with an empty string
                // when no '=' is given.
                Hashtable htSettings = new Hashtable();
                DateTime dateTimeValue = new DateTime();
                int scaleGroupId = 0;
                int scaleId = 0;
                int runUserId = 0;

                ScaleExpertCommon.BusinessEntities.CUser runUser;

                try
                {
                    // CheckServerState either lets the command run or has already answered or
                    // closed the socket itself. Returning here also skips the Idle assignment at
                    // the end, so an import or data-retrieval state set elsewhere is kept.
                    if (!CheckServerState(handler, bytes, data)) return;

                    // Marks the server as busy with this client. Each error exit below resets the
                    // state to Idle, and SendCallback resets it after the reply.
                    Globals.ServerState = Globals.State.CliendCommandExecuted;

                    // Commands are found with Contains, tested in this order, and the first match
                    // wins. The three clear commands remove a fixed-length prefix, so the name
                    // must open the text: 'scaleclearplu' has 13 characters, so 'scaleclearplu7'
                    // leaves '7'. A non-number makes Convert.ToInt32 throw FormatException, which
                    // the catch below reports as bad format.
                    if (data.Contains("scaleclearplu"))
                    {
                        clearPluData = true;
                        scaleId = Convert.ToInt32(data.Remove(0, 13));
                    }
                    else if (data.Contains("scaleclearpresetkey"))
                    {
                        clearPresetKeysData = true;
                        // 19 is the length of 'scaleclearpresetkey'.
                        scaleId = Convert.ToInt32(data.Remove(0, 19));
                    }
                    else if (data.Contains("scaleclearmultimedia"))
                    {
                        clearMultimediaData = true;
                        // 20 is the length of 'scaleclearmultimedia'.
                        scaleId = Convert.ToInt32(data.Remove(0, 20));
                    }
                    else if (data.Contains("scalegetdata"))
                    {
                        // получим настройки весов
                        getData = true;
                        // Example: 'scalegetdata12|ScaleData|Key=Val' becomes
                        // '12|ScaleData|Key=Val', which gives scaleId 12 and the settings
                        // ScaleData set to empty and Key set to 'Val'. Empty fields between pipes
                        // are dropped.
                        data = data.Replace("scalegetdata", "");
                        string[] splittedString = data.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        scaleId = Convert.ToInt32(splittedString[0]);
                        for (int i = 1; i < splittedString.Length; i++)
                        {
                            if (splittedString[i].Contains("="))
                            {
                                var keyValue = splittedString[i].Split('=');
                                // Only the first two parts of the split are used, so 'a=b=c'
                                // stores a with value b. A repeated key makes Hashtable.Add throw
                                // ArgumentException, which ends as a format error.
                                htSettings.Add(keyValue[0], keyValue[1]);
                            }
                            else
                            {
                                htSettings.Add(splittedString[i], "");
                            }
                        }
                    }
                    else if (data.Contains("scalegettransactions"))
                    {
                        // Get Transaction data
                        getTransactions = true;
                    }
                    else if (data.Contains("scalesendspecs"))
                    {
                        // отсылаем спецификации
                        getScaleSpecs = true;
                        // The raw text is split, so 'scalesendspecs|7|…' gives '7' at index 1,
                        // followed by the binary specs.
                        scaleId = Convert.ToInt32(data.Split('|')[1]);

                        scaleSpecs = new byte[230];
                        int x = 2;
                        // Copies the last 228 received bytes into positions 2 to 229. With
                        // bytesRead = 250, i runs from 22 to 249 while x runs from 2 to 229. Fewer
                        // than 228 received bytes would make i negative, throw
                        // IndexOutOfRangeException and end as a format error.
                        for (int i = bytesRead - 228; i < bytesRead; i++)
                            scaleSpecs[x++] = buffer[i];
                    }
                    else if (data.Contains("scaledatetimeset"))
                    {
                        setScaleDateTime = true;
                        data = data.Replace("scaledatetimeset", "");
                        string[] splittedString = data.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

                        scaleId = Convert.ToInt32(splittedString[0]);
                        // Expects 'scaledatetimeset<id>|<dd.MM.yy HH:mm>'. Parsing uses the
                        // invariant culture and allows extra white space. A mismatch throws
                        // FormatException, which is caught as bad format. scaledatetimeget replies
                        // in the same pattern.
                        dateTimeValue = DateTime.ParseExact(splittedString[1], "dd.MM.yy HH:mm", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AllowWhiteSpaces);
                    }
                    else if (data.Contains("scaledatetimeget"))
                    {
                        getScaleDateTime = true;
                        data = data.Replace("scaledatetimeget", "");
                        // After the name is removed, 'scaledatetimeget|7' becomes '|7'. Splitting
                        // without dropping empty entries gives '' and '7', so index 1 holds the
                        // id.
                        scaleId = Convert.ToInt32(data.Split('|')[1]);
                    }
                    else if (data.Contains("scalepresetkeysget"))
                    {
                        getScalePresetKeys = true;
                        // Here the name stays in the text and empty entries are dropped, so
                        // 'scalepresetkeysget|7' splits into the name and '7'.
                        scaleId = Convert.ToInt32(data.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries)[1]);
                    }
                    else
                    {
                        // получим номер группы весов
                        string[] splittedString = data.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                        // Any other text is a group load in the form 'group;presetFlag;userId'.
                        // For example, '3;1;42' gives group 3, LoadPresetKeys true
                        // (Convert.ToBoolean of 1) and user 42. Missing fields keep their zero
                        // defaults, so user id 0 is looked up later.
                        if (splittedString.Length != 0) scaleGroupId = Convert.ToInt32(splittedString[0]);
                        if (splittedString.Length > 1) loadPresetKeys = Convert.ToBoolean(Convert.ToInt32(splittedString[1]));
                        if (splittedString.Length > 2) runUserId = Convert.ToInt32(splittedString[2]);

                        // Group 0, which also covers empty input or input made only of separators,
                        // closes the connection with no reply and no log line.
                        if (scaleGroupId == 0)
                        {
                            handler.Shutdown(SocketShutdown.Both);
                            handler.Close();
                            socketEvent.Set();
                            Globals.ServerState = Globals.State.Idle;
                            return;
                        }
                        Globals.WriteToLog("Для загрузки получен номер группы весов " + scaleGroupId.ToString(), true);
                    }
                }
                catch (Exception e)
                {
                    // Any parse failure closes the socket with no reply, releases the accept loop
                    // and resets the state.
                    Globals.WriteToLog("Ошибка: клиент передал данные в неверном формате", true);
                    Globals.WriteToLog(e.Message, true);
                    handler.Shutdown(SocketShutdown.Both);
                    handler.Close();
                    socketEvent.Set();
                    Globals.ServerState = Globals.State.Idle;
                    return;
                }

                try
                {
                    // Reference data and users are refreshed for every command, so database
                    // changes made since start-up are seen. runUser can be null for an unknown id;
                    // only the group load refuses to run without a user.
                    Globals.ScaleReference.UpdateAll();
                    Globals.ScaleReference.LoadUsers(Globals.connection);
                    runUser = Globals.ScaleReference.GetUserByID(runUserId);
                }
                catch (Exception e)
                {
                    Globals.WriteToLog(string.Format("Ошибка при обращении к базе данных - {0}", e.Message), true);
                    handler.Shutdown(SocketShutdown.Both);
                    handler.Close();
                    socketEvent.Set();
                    Globals.ServerState = Globals.State.Idle;
                    return;
                }
                // The per-scale commands need a scale that exists. getData is not in this list, so
                // an unknown id there fails inside its own try as soon as scale.Property is read
                // on null.
                if ((getScaleSpecs || clearPluData || clearPresetKeysData || clearMultimediaData || setScaleDateTime || getScaleDateTime || getScalePresetKeys) && Globals.ScaleReference.GetScaleByID(scaleId) == null)
                {
                    Globals.WriteToLog("Ошибка: весы не найдены " + scaleId.ToString(), true);
                    handler.Shutdown(SocketShutdown.Both);
                    handler.Close();
                    socketEvent.Set();
                    Globals.ServerState = Globals.State.Idle;
                    return;
                }

                // Пользователь, запустивший работу сервера
                if (runUser != null)
                    Globals.WriteToLogWithDateTime(string.Format("Пользователь: Логин({0}); Имя({1}); Описание({2}).", runUser.Login, runUser.Name, runUser.Description));

                if (getData)
                {
                    ScaleExpertCommon.BusinessEntities.CScale scale = null;
                    ScaleExpertCommon.Data.ScaleDataSet scaleDataSet;
                    string ScalePropStr = "";

                    try
                    {
                        // Id 0 together with a ScaleData setting runs
                        // CScaleDataRetrieval.GetScaleData and replies with a new, empty
                        // ScaleDataSet instead of data from one scale.
                        if ((scaleId == 0) && htSettings.Contains("ScaleData"))
                        {
                            Globals.WriteToLog("Получен запрос на чтение данных с весов", true);

                            CScaleDataRetrieval.GetScaleData();
                            scaleDataSet = new ScaleExpertCommon.Data.ScaleDataSet();
                        }
                        else
                        {
                            scale = Globals.ScaleReference.GetScaleByID(scaleId);
                            ScalePropStr = scale.Property;

                            // The group object for the scale's group is built with the Globals
                            // logging delegates, the configured server IP and the driver folders.
                            // Each per-scale branch builds it the same way before calling one
                            // operation on it.
                            ScaleExpertCommon.BusinessEntities.CGroupScale selectedScales = Globals.ScaleReference.GetGroupScaleByID(scale.f_GroupScale, false, Scale_Expert_Server.Properties.Settings.Default.ServerIP, ref Globals.ScaleReference, Globals.connection, new ScaleExpertCommon.LogMessageSM300Con(Globals.WriteToLogM300Con), new ScaleExpertCommon.LogMessageOccurance(Globals.WriteToLog), new ScaleExpertCommon.DataLogMessageOccurance(Globals.WriteToDataLog), new ScaleExpertCommon.DataLogClearOccurance(Globals.ClearDataLog), new ScaleExpertCommon.ErrorOccurance(Globals.WriteToLog), Scale_Expert_Server.Properties.Settings.Default.RetailConnectFolder, Globals.MetlerDriverFolder);

                            Globals.WriteToLog("Получен запрос на чтение данных с весов " + (scale != null ? scale.Property : ""), true);
                            scaleDataSet = selectedScales.GetDataFromScale(scale, htSettings);
                        }
                        
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(string.Format("Ошибка при получении данных с весов {0} - {1}", ScalePropStr, e.Message), true);
                        Globals.ErrorMessage += string.Format("Ошибка при получении данных с весов {0} - {1}\n", ScalePropStr, e.Message);

                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                        socketEvent.Set();
                        Globals.ServerState = Globals.State.Idle;
                        return;
                    }

                    // A null dataset closes the connection without a reply, like an exception
                    // does.
                    if (scaleDataSet == null)
                    {
                        Globals.WriteToLog("Ошибка при получении данных с весов " + ((scale != null ? scale.Property : "")), true);
                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                        socketEvent.Set();
                        Globals.ServerState = Globals.State.Idle;
                        return;
                    }

                    Globals.WriteToLog("Окончено получение данных с весов " + ((scale != null ? scale.Property : "")), true);
                    MemoryStream ms = new MemoryStream();
                    // The reply is the dataset in BinaryFormatter form with a cross-process,
                    // cross-machine streaming context, replacing the acknowledgement. The client
                    // has to deserialize it with the same ScaleDataSet type.
                    new BinaryFormatter(null, new StreamingContext(StreamingContextStates.CrossProcess | StreamingContextStates.CrossMachine)).Serialize(ms, scaleDataSet);

                    bytes = ms.ToArray();

                    try
                    {
                        // SendCallback closes the socket and releases the accept loop once the
                        // send completes. Only a failure to start the send is handled here.
                        handler.BeginSend(bytes, 0, bytes.Length, SocketFlags.None, new AsyncCallback(SendCallback), handler);
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(string.Format("Ошибка связи с клиентом. \"{0}\"", e.Message), true);
                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                        socketEvent.Set();
                        Globals.ServerState = Globals.State.Idle;
                        return;
                    }

                }
                else if (getScaleSpecs)
                {
                    // The existence check above guarantees that scale is not null for this and the
                    // other per-scale branches.
                    ScaleExpertCommon.BusinessEntities.CScale scale = Globals.ScaleReference.GetScaleByID(scaleId);
                    ScaleExpertCommon.BusinessEntities.CGroupScale selectedScales = Globals.ScaleReference.GetGroupScaleByID(scale.f_GroupScale, false, Scale_Expert_Server.Properties.Settings.Default.ServerIP, ref Globals.ScaleReference, Globals.connection, new ScaleExpertCommon.LogMessageSM300Con(Globals.WriteToLogM300Con), new ScaleExpertCommon.LogMessageOccurance(Globals.WriteToLog), new ScaleExpertCommon.DataLogMessageOccurance(Globals.WriteToDataLog), new ScaleExpertCommon.DataLogClearOccurance(Globals.ClearDataLog), new ScaleExpertCommon.ErrorOccurance(Globals.WriteToLog), Scale_Expert_Server.Properties.Settings.Default.RetailConnectFolder, Globals.MetlerDriverFolder);

                    Globals.WriteToLog("Получен запрос на запись спецификаций весов " + scale.Property, true);

                    bool res = false;
                    try
                    {
                        // A false result produces an error reply below. An exception instead
                        // closes the connection with no reply.
                        res = selectedScales.SendSpecsToScale(scale, scaleSpecs);
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(string.Format("Ошибка при записи спецификаций весов {0} - {1}", scale.Property, e.Message), true);
                        Globals.ErrorMessage += string.Format("Ошибка при записи спецификаций весов {0} - {1}\n", scale.Property, e.Message);

                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                        socketEvent.Set();
                        Globals.ServerState = Globals.State.Idle;
                        return;
                    }

                    if (!res)
                    {
                        // Any text already in Globals.ErrorMessage is kept; the generic message is
                        // set only when it is still empty.
                        if (Globals.ErrorMessage == "")
                        {
                            Globals.WriteToLog("Ошибка при записи спецификаций весов " + scale.Property, true);
                            Globals.ErrorMessage = "Ошибка при записи спецификаций весов " + scale.Property;
                        }

                        bytes = Encoding.Default.GetBytes(Globals.ErrorMessage);
                    }
                    else
                    {
                        Globals.WriteToLog("Окончена запись спецификаций весов " + scale.Property, true);
                    }

                    try
                    {
                        handler.BeginSend(bytes, 0, bytes.Length, SocketFlags.None, new AsyncCallback(SendCallback), handler);
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(string.Format("Ошибка связи с клиентом. \"{0}\"", e.Message), true);
                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                        socketEvent.Set();
                        Globals.ServerState = Globals.State.Idle;
                        return;
                    }
                }
                else if (clearPluData)
                {
                    ScaleExpertCommon.BusinessEntities.CScale scale = Globals.ScaleReference.GetScaleByID(scaleId);
                    ScaleExpertCommon.BusinessEntities.CGroupScale selectedScales = Globals.ScaleReference.GetGroupScaleByID(scale.f_GroupScale, false, Scale_Expert_Server.Properties.Settings.Default.ServerIP, ref Globals.ScaleReference, Globals.connection, new ScaleExpertCommon.LogMessageSM300Con(Globals.WriteToLogM300Con), new ScaleExpertCommon.LogMessageOccurance(Globals.WriteToLog), new ScaleExpertCommon.DataLogMessageOccurance(Globals.WriteToDataLog), new ScaleExpertCommon.DataLogClearOccurance(Globals.ClearDataLog), new ScaleExpertCommon.ErrorOccurance(Globals.WriteToLog), Scale_Expert_Server.Properties.Settings.Default.RetailConnectFolder, Globals.MetlerDriverFolder);

                    Globals.WriteToLog("Получен запрос на удаление данных товаров с весов " + scale.Property, true);

                    bool res = false;
                    try
                    {
                        // Same pattern as the specs branch: false gives an error-text reply, true
                        // gives the acknowledgement, and an exception closes the connection
                        // without a reply.
                        res = selectedScales.ClearPLUs(scale);
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(string.Format("Ошибка при удалении данных с весов {0} - {1}", scale.Property, e.Message), true);
                        Globals.ErrorMessage += string.Format("Ошибка при удалении данных с весов {0} - {1}\n", scale.Property, e.Message);

                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                        socketEvent.Set();
                        Globals.ServerState = Globals.State.Idle;
                        return;
                    }
                    if (!res)
                    {
                        if (Globals.ErrorMessage == "")
                        {
                            Globals.WriteToLog("Ошибка при удалении данных с весов " + scale.Property, true);
                            Globals.ErrorMessage = "Ошибка при удалении данных с весов " + scale.Property;
                        }
                        bytes = Encoding.Default.GetBytes(Globals.ErrorMessage);
                    }
                    else
                    {
                        Globals.WriteToLog("Окончено удаление данных с весов " + scale.Property, true);
                    }

                    try
                    {
                        handler.BeginSend(bytes, 0, bytes.Length, SocketFlags.None, new AsyncCallback(SendCallback), handler);
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(string.Format("Ошибка связи с клиентом. \"{0}\"", e.Message), true);
                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                        socketEvent.Set();
                        Globals.ServerState = Globals.State.Idle;
                        return;
                    }

                }
                else if (clearPresetKeysData)
                {
                    ScaleExpertCommon.BusinessEntities.CScale scale = Globals.ScaleReference.GetScaleByID(scaleId);
                    ScaleExpertCommon.BusinessEntities.CGroupScale selectedScales = Globals.ScaleReference.GetGroupScaleByID(scale.f_GroupScale, false, Scale_Expert_Server.Properties.Settings.Default.ServerIP, ref Globals.ScaleReference, Globals.connection, new ScaleExpertCommon.LogMessageSM300Con(Globals.WriteToLogM300Con), new ScaleExpertCommon.LogMessageOccurance(Globals.WriteToLog), new ScaleExpertCommon.DataLogMessageOccurance(Globals.WriteToDataLog), new ScaleExpertCommon.DataLogClearOccurance(Globals.ClearDataLog), new ScaleExpertCommon.ErrorOccurance(Globals.WriteToLog), Scale_Expert_Server.Properties.Settings.Default.RetailConnectFolder, Globals.MetlerDriverFolder);

                    Globals.WriteToLog("Получен запрос на очистку раскладки клавиатуры весов " + scale.Property, true);
                    
                    bool res = false;
                    try
                    {
                        // Same result handling as the PLU branch.
                        res = selectedScales.ClearPresetKeys(scale);
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(string.Format("Ошибка при удалении данных с весов {0} - {1}", scale.Property, e.Message), true);
                        Globals.ErrorMessage += string.Format("Ошибка при удалении данных с весов {0} - {1}\n", scale.Property, e.Message);

                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                        socketEvent.Set();
                        Globals.ServerState = Globals.State.Idle;
                        return;
                    }
                    if (!res)
                    {
                        if (Globals.ErrorMessage == "")
                        {
                            Globals.WriteToLog("Ошибка при удалении данных с весов " + scale.Property, true);
                            Globals.ErrorMessage = "Ошибка при удалении данных с весов " + scale.Property;
                        }
                        bytes = Encoding.Default.GetBytes(Globals.ErrorMessage);
                    }
                    else
                    {
                        Globals.WriteToLog("Окончено удаление данных с весов " + scale.Property, true);
                    }

                    try
                    {
                        handler.BeginSend(bytes, 0, bytes.Length, SocketFlags.None, new AsyncCallback(SendCallback), handler);
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(string.Format("Ошибка связи с клиентом. \"{0}\"", e.Message), true);
                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                        socketEvent.Set();
                        Globals.ServerState = Globals.State.Idle;
                        return;
                    }
                }
                else if (clearMultimediaData)
                {
                    ScaleExpertCommon.BusinessEntities.CScale scale = Globals.ScaleReference.GetScaleByID(scaleId);
                    ScaleExpertCommon.BusinessEntities.CGroupScale selectedScales = Globals.ScaleReference.GetGroupScaleByID(scale.f_GroupScale, false, Scale_Expert_Server.Properties.Settings.Default.ServerIP, ref Globals.ScaleReference, Globals.connection, new ScaleExpertCommon.LogMessageSM300Con(Globals.WriteToLogM300Con), new ScaleExpertCommon.LogMessageOccurance(Globals.WriteToLog), new ScaleExpertCommon.DataLogMessageOccurance(Globals.WriteToDataLog), new ScaleExpertCommon.DataLogClearOccurance(Globals.ClearDataLog), new ScaleExpertCommon.ErrorOccurance(Globals.WriteToLog), Scale_Expert_Server.Properties.Settings.Default.RetailConnectFolder, Globals.MetlerDriverFolder);

                    Globals.WriteToLog("Получен запрос на удаление данных мультимедиа с весов " + scale.Property, true);

                    bool res = false;
                    try
                    {
                        // Same result handling as the PLU branch.
                        res = selectedScales.ClearMultimedias(scale);
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(string.Format("Ошибка при удалении данных с весов {0} - {1}", scale.Property, e.Message), true);
                        Globals.ErrorMessage += string.Format("Ошибка при удалении данных данных с весов {0} - {1}\n", scale.Property, e.Message);

                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                        socketEvent.Set();
                        Globals.ServerState = Globals.State.Idle;
                        return;
                    }
                    if (!res)
                    {
                        if (Globals.ErrorMessage == "")
                        {
                            Globals.WriteToLog("Ошибка при удалении данных с весов " + scale.Property, true);
                            Globals.ErrorMessage = "Ошибка при удалении данных с весов " + scale.Property;
                        }
                        bytes = Encoding.Default.GetBytes(Globals.ErrorMessage);
                    }
                    else
                    {
                        Globals.WriteToLog("Окончено удаление данных с весов " + scale.Property, true);
                    }

                    try
                    {
                        handler.BeginSend(bytes, 0, bytes.Length, SocketFlags.None, new AsyncCallback(SendCallback), handler);
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(string.Format("Ошибка связи с клиентом. \"{0}\"", e.Message), true);
                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                        socketEvent.Set();
                        Globals.ServerState = Globals.State.Idle;
                        return;
                    }
                }
                else if (getTransactions)
                {
                    // Not tied to a scale id. The reply is the accumulated error text plus the
                    // string returned by GetScaleTransactions, so when both are empty a
                    // zero-length reply is sent instead of the acknowledgement.
                    Globals.WriteToLog("Получен запрос на чтение транзакций с весов", true);

                    string scS1Err = "";
                    try
                    {
                        scS1Err = CScaleTransactionsRetrieval.GetScaleTransactions();
                    }
                    catch (Exception)
                    {
                        Globals.WriteToLog("Ошибка при чтении транзакций с весов", true);
                        Globals.ErrorMessage += "Ошибка при чтении транзакций с весов";

                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                        socketEvent.Set();
                        Globals.ServerState = Globals.State.Idle;
                        return;
                    }

                    Globals.ErrorMessage += scS1Err;
                    bytes = Encoding.Default.GetBytes(Globals.ErrorMessage);

                    Globals.WriteToLog("Окончено чтение транзакций с весов", true);

                    try
                    {
                        handler.BeginSend(bytes, 0, bytes.Length, SocketFlags.None, new AsyncCallback(SendCallback), handler);
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(string.Format("Ошибка связи с клиентом. \"{0}\"", e.Message), true);
                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                        socketEvent.Set();
                        Globals.ServerState = Globals.State.Idle;
                        return;
                    }
                }
                else if (setScaleDateTime)
                {
                    ScaleExpertCommon.BusinessEntities.CScale scale = Globals.ScaleReference.GetScaleByID(scaleId);
                    ScaleExpertCommon.BusinessEntities.CGroupScale selectedScales = Globals.ScaleReference.GetGroupScaleByID(scale.f_GroupScale, false, Scale_Expert_Server.Properties.Settings.Default.ServerIP, ref Globals.ScaleReference, Globals.connection, new ScaleExpertCommon.LogMessageSM300Con(Globals.WriteToLogM300Con), new ScaleExpertCommon.LogMessageOccurance(Globals.WriteToLog), new ScaleExpertCommon.DataLogMessageOccurance(Globals.WriteToDataLog), new ScaleExpertCommon.DataLogClearOccurance(Globals.ClearDataLog), new ScaleExpertCommon.ErrorOccurance(Globals.WriteToLog), Scale_Expert_Server.Properties.Settings.Default.RetailConnectFolder, Globals.MetlerDriverFolder);

                    Globals.WriteToLog("Получен запрос на обновление даты/времени на весах " + scale.Property + ", новое значение: " + dateTimeValue.ToString(), true);

                    try
                    {
                        // A failure here does not close the connection. It is logged and appended
                        // to ErrorMessage, and that text then replaces the acknowledgement.
                        selectedScales.SetScaleDateTime(scale, dateTimeValue);
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(string.Format("Ошибка при загрузке даты/времени для весов {0} - {1}", scaleId, e.Message));
                        Globals.ErrorMessage += string.Format("Ошибка при загрузке даты/времени для весов {0} - {1}\n", scaleId, e.Message);
                    }

                    if (Globals.ErrorMessage != "")
                    {
                        bytes = Encoding.Default.GetBytes(Globals.ErrorMessage);
                    }

                    try
                    {
                        handler.BeginSend(bytes, 0, bytes.Length, SocketFlags.None, new AsyncCallback(SendCallback), handler);
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(string.Format("Ошибка связи с клиентом. \"{0}\"", e.Message), true);
                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                        socketEvent.Set();
                        Globals.ServerState = Globals.State.Idle;
                        return;
                    }
                }
                else if (getScaleDateTime)
                {
                    ScaleExpertCommon.BusinessEntities.CScale scale = Globals.ScaleReference.GetScaleByID(scaleId);
                    ScaleExpertCommon.BusinessEntities.CGroupScale selectedScales = Globals.ScaleReference.GetGroupScaleByID(scale.f_GroupScale, false, Scale_Expert_Server.Properties.Settings.Default.ServerIP, ref Globals.ScaleReference, Globals.connection, new ScaleExpertCommon.LogMessageSM300Con(Globals.WriteToLogM300Con), new ScaleExpertCommon.LogMessageOccurance(Globals.WriteToLog), new ScaleExpertCommon.DataLogMessageOccurance(Globals.WriteToDataLog), new ScaleExpertCommon.DataLogClearOccurance(Globals.ClearDataLog), new ScaleExpertCommon.ErrorOccurance(Globals.WriteToLog), Scale_Expert_Server.Properties.Settings.Default.RetailConnectFolder, Globals.MetlerDriverFolder);

                    Globals.WriteToLog("Получен запрос на чтение даты/времени на весах " + scale.Property, true);

                    try
                    {
                        // On success the reply is 'OK|' followed by the scale's time in dd.MM.yy
                        // HH:mm, the pattern that scaledatetimeset parses. On failure the reply is
                        // the error text.
                        dateTimeValue = selectedScales.GetScaleDateTime(scale);
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(string.Format("Ошибка при загрузке даты/времени из весов {0} - {1}", scaleId, e.Message));
                        Globals.ErrorMessage += string.Format("Ошибка при загрузке даты/времени из весов {0} - {1}\n", scaleId, e.Message);
                    }

                    if (Globals.ErrorMessage != "")
                    {
                        bytes = Encoding.Default.GetBytes(Globals.ErrorMessage);
                    }
                    else
                    {
                        bytes = Encoding.Default.GetBytes(string.Format("OK|{0:dd.MM.yy HH:mm}", dateTimeValue));
                    }

                    try
                    {
                        handler.BeginSend(bytes, 0, bytes.Length, SocketFlags.None, new AsyncCallback(SendCallback), handler);
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(string.Format("Ошибка связи с клиентом. \"{0}\"", e.Message), true);
                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                        socketEvent.Set();
                        Globals.ServerState = Globals.State.Idle;
                        return;
                    }

                }
                else if (getScalePresetKeys)
                {
                    ScaleExpertCommon.BusinessEntities.CScale scale = Globals.ScaleReference.GetScaleByID(scaleId);
                    ScaleExpertCommon.BusinessEntities.CGroupScale selectedScales = Globals.ScaleReference.GetGroupScaleByID(scale.f_GroupScale, false, Scale_Expert_Server.Properties.Settings.Default.ServerIP, ref Globals.ScaleReference, Globals.connection, new ScaleExpertCommon.LogMessageSM300Con(Globals.WriteToLogM300Con), new ScaleExpertCommon.LogMessageOccurance(Globals.WriteToLog), new ScaleExpertCommon.DataLogMessageOccurance(Globals.WriteToDataLog), new ScaleExpertCommon.DataLogClearOccurance(Globals.ClearDataLog), new ScaleExpertCommon.ErrorOccurance(Globals.WriteToLog), Scale_Expert_Server.Properties.Settings.Default.RetailConnectFolder, Globals.MetlerDriverFolder);

                    Globals.WriteToLog("Получен запрос на чтение раскладки клавиатуры из весов " + scale.Property, true);

                    try
                    {
                        // Keys are read from the scale first. Only after that are the stored keys
                        // for this scale deleted and replaced by the ones read, each pointed at
                        // scale.ScaleID, and UpdateKeys then writes the changes. If the read
                        // throws, the stored keys stay as they were.
                        System.Collections.Generic.List<ScaleExpertCommon.BusinessEntities.CKey> scaleKeys = selectedScales.GetScalePresetKeys(scale);
                        Globals.ScaleReference.DeleteKeysByScaleID(scale.ScaleID);
                        foreach (ScaleExpertCommon.BusinessEntities.CKey newKey in scaleKeys)
                        {
                            newKey.f_Scale = scale.ScaleID;
                            Globals.ScaleReference.InsertKey(newKey);
                        }
                        Globals.ScaleReference.UpdateKeys();
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(string.Format("Ошибка при чтении раскладки клавиатуры из весов {0} - {1}", scaleId, e.Message));
                        Globals.ErrorMessage += string.Format("Ошибка при чтении раскладки клавиатуры из весов {0} - {1}", scaleId, e.Message) + Environment.NewLine;
                    }

                    // IsNullOrEmpty is used here where the other branches compare with "", with
                    // the same result for the empty string set at the start.
                    if (!string.IsNullOrEmpty(Globals.ErrorMessage))
                    {
                        bytes = Encoding.Default.GetBytes(Globals.ErrorMessage);
                    }
                    else
                    {
                        bytes = Encoding.Default.GetBytes(string.Format("OK|Запрос на чтение раскладки клавиатуры из весов успешно обработан"));
                    }

                    try
                    {
                        handler.BeginSend(bytes, 0, bytes.Length, SocketFlags.None, new AsyncCallback(SendCallback), handler);
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog("Ошибка связи с клиентом. \"" + e.Message + "\"", true);
                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                        socketEvent.Set();
                        Globals.ServerState = Globals.State.Idle;
                        return;
                    }
                }
                else
                {
                    // Копия лога М300 формируется при загрузки РФ (нажатия кнопки)
                    Globals.BackupLogM300Con();

                    // Uses the group id from the message rather than the group of one scale.
                    ScaleExpertCommon.BusinessEntities.CGroupScale selectedScales = Globals.ScaleReference.GetGroupScaleByID(scaleGroupId, false, Scale_Expert_Server.Properties.Settings.Default.ServerIP, ref Globals.ScaleReference, Globals.connection, new ScaleExpertCommon.LogMessageSM300Con(Globals.WriteToLogM300Con), new ScaleExpertCommon.LogMessageOccurance(Globals.WriteToLog), new ScaleExpertCommon.DataLogMessageOccurance(Globals.WriteToDataLog), new ScaleExpertCommon.DataLogClearOccurance(Globals.ClearDataLog), new ScaleExpertCommon.ErrorOccurance(Globals.WriteToLog), Scale_Expert_Server.Properties.Settings.Default.RetailConnectFolder, Globals.MetlerDriverFolder);

                    try
                    {
                        selectedScales.LoadPresetKeys = loadPresetKeys;
                        // A missing user throws into the catch below, so the load is skipped and
                        // the error text becomes the reply.
                        if (runUser == null)
                            throw new ArgumentNullException("user");

                        // ErrorMessage is passed by ref so LoadScales can add to it directly. The
                        // role name of the requesting user is passed along with the connection
                        // string.
                        selectedScales.LoadScales(Globals.connection.ConnectionString, ref Globals.ErrorMessage, 0, Globals.ScaleReference.GetUserRoleById(runUser.F_UserRole).Name);
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(string.Format("Ошибка при загрузке группы весов {0} - {1}", scaleGroupId, e.Message), true);
                        Globals.ErrorMessage += string.Format("Ошибка при загрузке группы весов {0} - {1}\n", scaleGroupId, e.Message);
                    }

                    // This line is logged whether or not the load failed.
                    Globals.WriteToLog(string.Format("Загрузка группы весов {0} завершена", scaleGroupId), true);

                    if (Globals.ErrorMessage != "")
                    {
                        // Any text collected from the catch or from LoadScales replaces the
                        // acknowledgement.
                        bytes = Encoding.Default.GetBytes(Globals.ErrorMessage);
                    }

                    try
                    {
                        handler.BeginSend(bytes, 0, bytes.Length, SocketFlags.None, new AsyncCallback(SendCallback), handler);
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(string.Format("Ошибка связи с клиентом. \"{0}\"", e.Message), true);
                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                        socketEvent.Set();
                        Globals.ServerState = Globals.State.Idle;
                        return;
                    }
                }
            }
            else
            {
                // The socket is closed and the accept loop released, and execution then falls
                // through to the Idle assignment below.
                Globals.WriteToLog("Ошибка: клиент не передал данные", true);
                handler.Shutdown(SocketShutdown.Both);
                handler.Close();
                socketEvent.Set();
            }
            // Reached after a reply has been started or after an empty receive. It can run before
            // SendCallback does, and SendCallback only resets the state if it is still
            // CliendCommandExecuted.
            Globals.ServerState = Globals.State.Idle;
        }

        /// <summary>
        /// Returns true when the command may run. Returns false after it has either answered a busy
        /// client or closed the socket itself. Either way a refused command never changes
        /// ServerState, so a running import or data retrieval keeps its state.
        /// </summary>
        static bool CheckServerState(Socket handler, byte[] byteData, string ClientCommand)
        {
            if (Globals.ServerState != Globals.State.Idle)
            {
                // A leftover CliendCommandExecuted means an earlier command never reached its
                // reset. It is logged and cleared, and the new command is allowed to run.
                if (Globals.ServerState == Globals.State.CliendCommandExecuted)
                {
                    Globals.WriteToLog("Ошибка связи с клиентом. Предыдущая команда выполнена не полностью", true);
                    Globals.ServerState = Globals.State.Idle;
                    return true;
                }
                else if (Globals.ServerState == Globals.State.ImportExecuted)
                {
                    // Each other busy state selects its own refusal text. Replacing byteData only
                    // changes this method's copy of the reference, not the caller's array.
                    byteData = Encoding.Default.GetBytes("Выполняется импорт данных, повторите операцию через несколько минут.");
                }
                else if (Globals.ServerState == Globals.State.ScaleDataRetrievalExecuted)
                {
                    byteData = Encoding.Default.GetBytes("Выполняется проверка состояния весов, повторите операцию через несколько минут.");
                }
                else
                {
                    byteData = Encoding.Default.GetBytes("Сервер занят, повторите операцию через несколько минут.");
                }

                try
                {
                    // для SnGetDataApplet выход без повторной отправки ответа серверу, чтобы не портить приём данных сервером
                    if (!ClientCommand.Contains("scaleget"))
                    {
                        // SendCallback closes the socket and sets socketEvent once the busy text
                        // is sent, so no Set is needed on this path.
                        handler.BeginSend(byteData, 0, byteData.Length, SocketFlags.None, new AsyncCallback(SendCallback), handler);
                    }
                    else
                    {
                        // No send is pending on this path, so the socket is closed and the accept
                        // loop released here.
                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                        socketEvent.Set();
                        return false;
                    }

                    return false;
                }
                catch (Exception e)
                {
                    Globals.WriteToLog(string.Format("Ошибка связи с клиентом. \"{0}\"", e.Message), true);
                    handler.Shutdown(SocketShutdown.Both);
                    handler.Close();
                    socketEvent.Set();
                    return false;
                }
            }
            else
            {
                // Idle server: the caller goes on to parse and run the command.
                return true;
            }
        }

        /// <summary>
        /// Provides sending of the response to the client.
        /// </summary>
        /// <param name="ar">Asynchronous result</param>
        public static void SendCallback(IAsyncResult ar)
        {
            // Completes a reply. EndSend finishes the send, then the socket is shut down, closed
            // and disposed. Any failure is logged with the full exception text.
            try
            {
                Socket handler = (Socket)ar.AsyncState;
                handler.EndSend(ar);

                handler.Shutdown(SocketShutdown.Both);
                handler.Close();
                handler.Dispose();
                return;
            }
            catch (SocketException e)
            {
                Globals.WriteToLogWithDateTime(e.ToString());
                return;
            }
            catch (Exception e)
            {
                Globals.WriteToLogWithDateTime(e.ToString());
                return;
            }
            finally
            {
                // Runs on success and on failure alike, so the accept loop is always released.
                // Only the command state is reset to Idle; states set by import or data retrieval
                // are left as they are.
                socketEvent.Set();
                if (Globals.ServerState == Globals.State.CliendCommandExecuted)
                    Globals.ServerState = Globals.State.Idle;
            }
        }

        /// <summary>
        /// Standard dispose pattern: the designer container is released only on an explicit
        /// Dispose, then ServiceBase cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ServiceName is the name the service control manager uses to identify this service.
        /// </summary>
        private void InitializeComponent()
        {
            this.ServiceName = "SEService";
        }
    }
}
