/*
 * Talks to a device over one TCP connection to a fixed address and port. Read and Write open the
 * connection on demand. When a send or receive throws, they close the connection with forceReset,
 * wait 10 s, reopen and retry that call once; any further failure is reported through
 * errorCallback and returned as -1. Read keeps receiving while each call fills a whole 1460-byte
 * chunk, and answers each full chunk with a single zero byte. When LogBinaryData is on, buffers
 * are dumped as hex through the same callback.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ScaleExpertCommon.Communication
{
    public class CSocketDevice
    {
        /// <summary>
        /// Packets with size MTU-HeaderSize(20)-TCPHeaderSize(20)
        /// </summary>
        const int MaxBytesCount = 1460;
        // TCP reads data 1-1460 bytes size
        const int MillisecondsTimeout = 15000;
        /// <summary>
        /// Used both as the socket send and receive timeout and as the pause before reconnecting,
        /// 10000 ms in each case.
        /// </summary>
        const int SendReceiveTimeout = 10000;
        const int WaitTimeout = 10000;

        Socket _socket = null;
        IAsyncResult _asyncResult = null;
        private string _deviceIp;
        private int _devicePort;
        
        /// <summary>
        /// Static, so switching it affects every instance.
        /// </summary>
        public static bool LogBinaryData { get; set; }

        /// <summary>
        /// Есть ли соединение с терминалом
        /// </summary>
        public bool Active { get; private set; }

        public CSocketDevice(string deviceIp, int devicePort)
        {
            Active = false;
            this._deviceIp = deviceIp;
            this._devicePort = devicePort;
        }        

        /// <summary>
        /// Open an active connection to the remote endpoint
        /// </summary>
        /// <param name="errorCallback">Callback for error messages</param>
        public bool Open(ErrorOccurance errorCallback)
        {
            try
            {
                // Create the socket on which we will communicate
                if (_socket == null || !_socket.Connected)
                {
                    // A new socket is made only when none exists or the old one is not connected;
                    // a connected socket is reused, and Open just sets Active.
                    _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp)
                    {
                        SendTimeout = SendReceiveTimeout,
                        ReceiveTimeout = SendReceiveTimeout,
                    };

                    _asyncResult = _socket.BeginConnect(_deviceIp, _devicePort, null, null);
                    // The connect gets 15 s. On timeout, the unconnected socket stays in _socket
                    // and is replaced on the next Open.
                    if (!_asyncResult.AsyncWaitHandle.WaitOne(MillisecondsTimeout, true))
                    {
                        errorCallback?.Invoke($@"Ошибка при соединении с адресом ""{_deviceIp}:{_devicePort}"" " +
                                $@"с сообщением: удаленный хост не ответил в течении {MillisecondsTimeout / 1000} секунд");
                        return false;
                    }

                    // EndConnect rethrows a refused or failed connect, which lands in the
                    // SocketException handler.
                    _socket.EndConnect(_asyncResult);
                }
            }
            catch (SocketException e)
            {
                errorCallback?.Invoke($@"Ошибка при соединении с адресом ""{_deviceIp}:{_devicePort}"" с сообщением:" +
                    $"\n{e.ToString()}");
                // IsConnected leads to a full close with socket reset, so the next Open starts
                // from a new socket.
                if (e.SocketErrorCode == SocketError.IsConnected)
                {
                    this.Close(true, errorCallback);
                }

                return false;
            }
            catch (Exception ex)
            {
                errorCallback?.Invoke($"Необработанная ошибка при попытке соединения с адресом \"{_deviceIp}:{_devicePort}\":\n{ex}");
                return false;
            }

            Active = true;
            return true;
        }

        /// <summary>
        /// Закрыть соединение
        /// </summary>
        /// <param name="forceReset"></param>
        /// <param name="errorCallback"></param>
        public void Close(bool forceReset = false, ErrorOccurance errorCallback = null)
        {
            // Active is cleared before anything can throw; a Shutdown error, as on an unconnected
            // socket, is ignored.
            Active = false;
            try
            {
                _socket?.Shutdown(SocketShutdown.Both);
            }
            catch (SocketException)
            {
            }
            _socket?.Close();
            _socket?.Dispose();
            _socket = null;

            if (forceReset)
            {
                errorCallback?.Invoke($@"Пересоздание сокета по адресу ""{_deviceIp}:{_devicePort}""");
                try
                {
                    // The runas verb with shell execute requests elevation, and Close blocks until
                    // the process exits; a failure to start is reported and ends Close.
                    Process process = new Process
                    {
                        StartInfo = new ProcessStartInfo()
                        {
                            Verb = "runas",
                            UseShellExecute = true,
                            FileName = "netsh winsock reset"
                        }
                    };

                    process.Start();
                    process.WaitForExit();
                }
                catch (Exception e)
                {
                    errorCallback?.Invoke($@"Ошибка пересоздания сокета по адресу ""{_deviceIp}:{_devicePort}"" с сообщением:" +
                        $"\r\n{e.ToString()}");
                    return;
                }
            }
        }

        /// <summary>
        /// reads data into the buffer
        /// </summary>
        /// <param name="Buffer"></param>
        /// <returns></returns>
        public int Read(byte[] Buffer, ErrorOccurance errorCallback)
        {
            // A missing or dropped connection is reopened first; if that fails, -1 is returned and
            // Buffer is untouched.
            if (_socket == null || !_socket.Connected)
            {
                if (!Open(errorCallback))
                {
                    return -1;
                }
            }

            int totalBytesRead = 0;
            // Starting at MaxBytesCount makes the loop run at least once.
            int bytesReadByReceive = MaxBytesCount;

            try
            {
                // Example with a 4000-byte buffer and 3000 bytes sent: the reads of 1460 and 1460
                // each get a one-byte reply. The third read asks for min(1080, 1460) and gets 80,
                // which is not 1460, so the loop ends with 3000. Once fewer than 1460 bytes of
                // room remain, every read is shorter than 1460 and ends the loop, so Buffer never
                // overflows.
                while (bytesReadByReceive == MaxBytesCount)
                {
                    int length = (Buffer.Length - totalBytesRead) < MaxBytesCount ? (Buffer.Length - totalBytesRead) : MaxBytesCount;

                    try
                    {
                        bytesReadByReceive = _socket.Receive(Buffer, totalBytesRead, length, SocketFlags.None);
                    }
                    catch (Exception e)
                    {
                        errorCallback?.Invoke($@"Ошибка получения данных с адреса ""{_deviceIp}:{_devicePort}"" с сообщением:" +
                            $"\r\n{e.ToString()}");
                        // A failed receive is retried once at the same offset after a reset, a 10
                        // s pause and a reconnect; a second failure goes to the outer handler.
                        this.Close(true, errorCallback);
                        Thread.Sleep(SendReceiveTimeout);
                        this.Open(errorCallback);
                        bytesReadByReceive = _socket.Receive(Buffer, totalBytesRead, length, SocketFlags.None);
                    }

                    totalBytesRead += bytesReadByReceive;

                    if (bytesReadByReceive == MaxBytesCount)
                    {
                        try
                        {
                            // A lone zero byte answers each full chunk before the next chunk is
                            // read.
                            _socket.Send(new byte[1]);
                        }
                        catch (Exception e)
                        {
                            errorCallback?.Invoke($@"Ошибка отправки данных по адресу ""{_deviceIp}:{_devicePort}"" с сообщением:" +
                                $"\r\n{e.ToString()}");
                            this.Close(true, errorCallback);
                            Thread.Sleep(SendReceiveTimeout);
                            this.Open(errorCallback);
                            _socket.Send(new byte[1]);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                errorCallback?.Invoke($@"Ошибка обмена данных с адресом ""{_deviceIp}:{_devicePort}"" с сообщением:" +
                    $"\r\n{e.ToString()}");
                // The outer handler also closes with a reset, so the next Read or Write
                // reconnects.
                this.Close(true, errorCallback);
                return -1;
            }

            // The dump covers the whole Buffer, not only the bytes read in this call.
            if (LogBinaryData && errorCallback != null)
            {
                errorCallback.Invoke(string.Format("Received from {0}:{1} data({2})->\n{3}",
                    _deviceIp, _devicePort, totalBytesRead, DumpBinaryData(Buffer)));
            }

            return totalBytesRead;
        }

        /// <summary>
        /// Write a buffer to the connected terminal
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public int Write(Byte[] Buffer, int bufferLenght, ErrorOccurance errorCallback)
        {
            if (_socket == null || !_socket.Connected)
            {
                if(!Open(errorCallback))
                {
                    return -1;
                }
            }

            int resultLength = 0;

            try
            {
                // The dump shows the whole Buffer, while only bufferLenght bytes are sent.
                if (LogBinaryData && errorCallback != null)
                {
                    errorCallback.Invoke(string.Format("Sending to {0}:{1} data({2})->\n{3}",
                        _deviceIp, _devicePort, Buffer.Length, DumpBinaryData(Buffer)));
                }

                try
                {
                    // Sends bufferLenght bytes from offset 0 and returns the count Send reports. A
                    // failure is retried once after a reset, a 10 s pause and a reconnect.
                    resultLength = _socket.Send(Buffer, bufferLenght, SocketFlags.None);
                }
                catch (Exception e)
                {
                    errorCallback?.Invoke($@"Ошибка отправки данных по адресу ""{_deviceIp}:{_devicePort}"" с сообщением:" +
                        $"\r\n{e.ToString()}");
                    this.Close(true, errorCallback);
                    Thread.Sleep(SendReceiveTimeout);
                    this.Open(errorCallback);
                    resultLength = _socket.Send(Buffer, bufferLenght, SocketFlags.None);
                }
            }
            catch (Exception e)
            {
                errorCallback?.Invoke($@"Ошибка отправки данных адресу ""{_deviceIp}:{_devicePort}"" с сообщением:" +
                    $"\r\n{e.ToString()}");
                this.Close(true, errorCallback);
                return -1;
            }

            return resultLength;
        }
                
        /// <summary>
        /// Снимок бинарных данных (срезы по 16 байт без учета последнего невалидного среза).
        /// Используется для вывода данных в режиме отладки.
        /// По сути, это аналог команды 'dump' отладчика gdb.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="sliceStep">Длинна среза, по умолчанию - 16</param>
        /// <returns></returns>
        private string DumpBinaryData(byte[] data, int sliceStep = 16)
        {
            var sb = new StringBuilder();

            // Устраняем хвостовые нули
            var realData = data
                .Reverse()
                .SkipWhile(x => x == 0)
                .Reverse()
                .Concat(Enumerable.Repeat((byte)0, sliceStep))
                .ToArray();

            // realData is the data with its trailing zeros stripped and 16 zero bytes appended, so
            // the dump ends with 16 zeros after the last non-zero byte.
            var from = 0;
            var step = sliceStep;
            // The bound goes one step past the end; rows that start past the data are empty and
            // are skipped by row.Any().
            var to = realData.Length + step;

            while (from < to)
            {
                var row = realData.Skip(from).Take(step);
                if (row.Any())
                {
                    // The row address is the byte offset in at least three hex digits: offset 32
                    // gives 020.
                    var address = from.ToString("X3");
                    var hex = string.Join(" ", row.Select(x => x.ToString("x2")))
                        .PadRight(step * 3);

                    // Each byte is shown as the char of the same value if it is a letter, digit,
                    // punctuation, separator or symbol, and as '.' otherwise.
                    var notation = new string(row
                        .Select(x => (char)x)
                        .Select(c => char.IsLetterOrDigit(c) || char.IsPunctuation(c) || char.IsSeparator(c) || char.IsSymbol(c) ? c : '.')
                        .ToArray())
                        .PadRight(step);

                    sb.AppendLine("\t" + address + "\t\t" + hex + "\t" + notation);
                }
                from += step;
            }

            // Example: 100 bytes with 20 non-zero bytes then 80 zeros give realData of 36 bytes.
            // The rows at 000, 010 and 020 show 16 of the zeros, and longLen is 100 − 36 − 16 =
            // 48.
            var longLen = data.Length - realData.Length - sliceStep;
            if (longLen > 0)
            {
                sb.AppendLine(string.Format("\t\t\t(...{0} zeroes...)", longLen));
            }

            return sb.ToString();
        }
    }
}
