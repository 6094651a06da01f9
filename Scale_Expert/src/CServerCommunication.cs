/*
 * Client side of a request/reply protocol with a scale server reached over TCP, plus an article
 * import routine. Each public method builds a text request, encodes it in code page 866, and
 * connects, sends and receives through Begin/End socket calls. It blocks the calling thread on one
 * static ManualResetEvent per stage, and the callbacks set that event. Replies accumulate in
 * static fields: text in theResponseString, or a binary-serialized ScaleDataSet in theResponse.
 * After each exchange the three events are Reset so the next call waits again. Because the buffer,
 * stream, reply fields and events are shared, only one exchange can be in progress at a time.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
	/// <summary>
	/// All members are static, so every caller shares one buffer, one reply slot and one set of
	/// events; a second exchange started before the first finishes would write into the same
	/// fields.
	/// </summary>
	public class CServerCommunication
	{
		/// <summary>
		/// Single formatter used by ReceiveDataSetCallback to turn the received bytes back into a
		/// ScaleDataSet; its binder rejects any type not on the binder's list.
		/// </summary>
		static BinaryFormatter formatter = new BinaryFormatter(null, new StreamingContext(StreamingContextStates.CrossProcess | StreamingContextStates.CrossMachine)) { Binder = new ScaleDataSetBinder() };
		/// <summary>
		/// Receive buffer reused for every read; each callback copies out at most 2048 bytes before
		/// the next BeginReceive overwrites it.
		/// </summary>
		static private byte[] buffer = new byte[2048];
		/// <summary>
		/// Signalled by ConnectCallback whether the connect succeeded or failed, so the waiting
		/// method is never left blocked by a failed connect.
		/// </summary>
		static private  ManualResetEvent ConnectDone = new ManualResetEvent(false);
		static private  ManualResetEvent SendDone = new ManualResetEvent(false);
		static private  ManualResetEvent ReceiveDone = new ManualResetEvent(false);

		/// <summary>
		/// Accumulates the binary reply for ReceiveDataSetCallback; callers must assign a fresh
		/// stream before starting that receive, because the callback disposes it at the end.
		/// </summary>
		static private MemoryStream ms;

		/// <summary>
		/// Deserialized reply of the data-set requests; stays null on an empty reply, a disallowed
		/// type, or a socket error, and callers treat null as failure.
		/// </summary>
		static private ScaleDataSet theResponse;
		/// <summary>
		/// Text reply of the string requests, built up chunk by chunk; each string method clears it
		/// before connecting so old text is not appended to.
		/// </summary>
		static private string theResponseString;

		/// <summary>
		/// Finishes the asynchronous connect on a pool thread; the socket travels in AsyncState.
		/// </summary>
		static void ConnectCallback(IAsyncResult ar)
		{
			Thread thread = Thread.CurrentThread;
			Socket client = (Socket)ar.AsyncState;
			try
			{
				// Complete the connection.
				client.EndConnect(ar);
				ConnectDone.Set();
			}
			catch (Exception e)
			{
				// The error is shown here rather than thrown, since an exception on the callback
				// thread would not reach the method waiting on ConnectDone.
				MessageBox.Show("Невозможно подключится к серверу\n" + e.Message, Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ConnectDone.Set();
			}
		}

		/// <summary>
		/// Completes the send and then releases the waiting method; send errors are swallowed, so
		/// the caller carries on to the receive stage either way.
		/// </summary>
		static void SendCallback(IAsyncResult ar)
		{
			Thread thread = Thread.CurrentThread;
			Socket client = (Socket)ar.AsyncState;
			try
			{
				// Complete sending the data to the remote device.
				int bytesSent = client.EndSend(ar);
			}
			catch (Exception)
			{
			}
			SendDone.Set();
		}

		/// <summary>
		/// Reads the text reply until the server closes its side: a read of zero bytes is the only
		/// end-of-reply signal. For example, a 5000-byte reply arrives as 2048, 2048 and 904 bytes,
		/// then a zero read sets ReceiveDone.
		/// </summary>
		static void ReceiveStringCallback(IAsyncResult ar)
		{
			Thread thread = Thread.CurrentThread;
			Socket client = (Socket)ar.AsyncState;

			try
			{
				int bytesRead = client.EndReceive(ar);
				if (bytesRead > 0)
				{
					// Decoded with Encoding.Default, while requests are encoded with code page
					// 866.
					theResponseString = theResponseString + Encoding.Default.GetString(buffer, 0, bytesRead);
					// Queues the next read with this same callback, so the loop continues until a
					// zero-byte read or an exception.
					client.BeginReceive(buffer, 0, buffer.Length, 0, new AsyncCallback(ReceiveStringCallback), client);
				}
				else
				{
					// All the data has arrived; put it in response.
					ReceiveDone.Set();
				}
			}
			catch (NullReferenceException)
			{
				// Treated as an empty reply; every OK check in the callers then fails.
				theResponseString = string.Empty;
				ReceiveDone.Set();
			}
			catch (SocketException se)
			{
				MessageBox.Show("Ошибка соединения с сервером\n" + se.Message, Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// The socket error text becomes the reply, so callers that show the reply on
				// failure display this message.
				theResponseString = se.Message;
				ReceiveDone.Set();
			}
		}

		/// <summary>
		/// Collects the binary reply into ms until the server closes the connection, then
		/// deserializes one ScaleDataSet from it.
		/// </summary>
		static void ReceiveDataSetCallback(IAsyncResult ar)
		{
			Socket client = (Socket)ar.AsyncState;
			try
			{
				int bytesRead = client.EndReceive(ar);
				if (bytesRead > 0)
				{
					ms.Write(buffer, 0, bytesRead);
					client.BeginReceive(buffer, 0, buffer.Length, 0, new AsyncCallback(ReceiveDataSetCallback), client);
				}
				else
				{
					// All the data has arrived; put it in response.
					if (ms.Length > 0) {
						// After the writes the stream position is at the end, and Deserialize
						// reads from the current position; copying into a new stream starts
						// reading at byte 0.
						byte[] bytes = ms.ToArray();
						ms.Dispose();
						ms = new MemoryStream(bytes);
						theResponse = (ScaleDataSet)formatter.Deserialize(ms);
						ms.Dispose();
						}
					ReceiveDone.Set();
				}
			}
				catch (Exception e) when (e is NullReferenceException || e is SerializationException)
			{
				// A bad or disallowed payload leaves theResponse null, so the caller shows its
				// error report instead of the data.
				theResponse = null;
				ReceiveDone.Set();
			}
			catch (SocketException se)
			{

				MessageBox.Show("Ошибка соединения с сервером\n" + se.Message, Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				theResponse = null;
				ReceiveDone.Set();
			}
		}
		
		/// <summary>
		/// Asks the server to set a scale's clock and reports a non-OK reply in a message box;
		/// returns nothing.
		/// </summary>
		public static void SetScaleDateTime(int scaleID, DateTime dateTime)
		{
			theResponseString = string.Empty;

		    CScale scale = Globals.ScaleReference.GetScaleByID(scaleID);

			// Connect to a remote device.
			IPEndPoint server_endpoint = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.Server), Properties.Settings.Default.Port);// establish the remote endpoint for the socket

			Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp); //create the connection socket
			client.BeginConnect(server_endpoint, new AsyncCallback(ConnectCallback), client);
			// Blocks until ConnectCallback signals; on a failed connect the following BeginSend is
			// the step that fails.
			ConnectDone.WaitOne();
			// Minutes are the finest unit sent; for scale 5 the request reads
			// "scaledatetimeset|5|" followed by day.month.two-digit-year and 24-hour
			// hours:minutes.
			string requestString = string.Format("scaledatetimeset|{0}|{1:dd.MM.yy HH:mm}", scaleID, dateTime);
			// Each request in this class is encoded with this same code page before sending.
			byte[] requestBytes = Encoding.GetEncoding(866).GetBytes(requestString);
			// send request to server
			try
			{
				client.BeginSend(requestBytes, 0, requestBytes.Length, 0, new AsyncCallback(SendCallback), client);
			}
			catch (Exception x)
			{
				Globals.LoadingData = false;
				ConnectDone.Reset();
				// Only ConnectDone is reset before rethrowing; SendDone and ReceiveDone were not
				// signalled on this path.
				throw x;
			}
			// The receive must not start before the send completes, since the server replies only
			// after reading the request.
			SendDone.WaitOne();

			// Receive response
			client.BeginReceive(buffer, 0, buffer.Length, 0, new AsyncCallback(ReceiveStringCallback), client);
			// Returns only after the server has closed its side or an error was caught in the
			// callback.
			ReceiveDone.WaitOne();

			// Success only on an exact match of the whole reply; any extra characters route to the
			// error message.
			if (theResponseString == "ОК")
			{
				Globals.LoadingData = false;
			}
			else
			{
				Globals.LoadingData = false;
				MessageBox.Show("Ошибка при установке даты/времени:\n" + theResponseString, Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			// Release the socket.
			client.Shutdown(SocketShutdown.Both);
			// The events are reset after closing, so the next exchange starts with all three
			// unsignalled.
			client.Close();
			ConnectDone.Reset();
			SendDone.Reset();
			ReceiveDone.Reset();
		}

		/// <summary>
		/// Same exchange as SetScaleDateTime, but returns the reply text with its prefix removed,
		/// or a fixed failure text.
		/// </summary>
		public static string GetScaleDateTime(int scaleID)
		{
			theResponseString = string.Empty;

            CScale scale = Globals.ScaleReference.GetScaleByID(scaleID);

		    // Connect to a remote device.
			IPEndPoint server_endpoint = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.Server), Properties.Settings.Default.Port);// establish the remote endpoint for the socket

			Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp); //create the connection socket
			client.BeginConnect(server_endpoint, new AsyncCallback(ConnectCallback), client);
			ConnectDone.WaitOne();
			string requestString = string.Format("scaledatetimeget|{0}", scaleID);
			byte[] requestBytes = Encoding.GetEncoding(866).GetBytes(requestString);
			// send request to server
			try
			{
				client.BeginSend(requestBytes, 0, requestBytes.Length, 0, new AsyncCallback(SendCallback), client);
			}
			catch (Exception x)
			{
				Globals.LoadingData = false;
				ConnectDone.Reset();
				throw x;
			}
			SendDone.WaitOne();

			// Receive response
			client.BeginReceive(buffer, 0, buffer.Length, 0, new AsyncCallback(ReceiveStringCallback), client);
			ReceiveDone.WaitOne();

			if (theResponseString.StartsWith("OK"))
			{
				// Removes every occurrence of "OK|", not just the leading one: a reply "OK|value"
				// returns "value". A reply "OK" without the bar passes the check and is returned
				// unchanged.
				theResponseString = theResponseString.Replace("OK|", string.Empty);
				Globals.LoadingData = false;
			}
			else
			{
				// The server's own reply is dropped here; callers get only this fixed text.
				theResponseString = "Failed to fetch current DateTime";
				Globals.LoadingData = false;
			}

			// Release the socket.
			client.Shutdown(SocketShutdown.Both);
			client.Close();
			ConnectDone.Reset();
			SendDone.Reset();
			ReceiveDone.Reset();
			return theResponseString;
		}

		/// <summary>
		/// Fetches the preset-key layout of one scale as text; on failure the returned text keeps
		/// the server's reply after a fixed prefix.
		/// </summary>
		public static string GetScalePresetKeys(int scaleID)
		{
			theResponseString = string.Empty;

            CScale scale = Globals.ScaleReference.GetScaleByID(scaleID);

            // Connect to a remote device.
			IPEndPoint server_endpoint = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.Server), Properties.Settings.Default.Port);// establish the remote endpoint for the socket

			Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp); //create the connection socket
			client.BeginConnect(server_endpoint, new AsyncCallback(ConnectCallback), client);
			ConnectDone.WaitOne();
			string requestString = string.Format("scalepresetkeysget|{0}", scaleID);
			byte[] requestBytes = Encoding.GetEncoding(866).GetBytes(requestString);
			// send request to server
			try
			{
				client.BeginSend(requestBytes, 0, requestBytes.Length, 0, new AsyncCallback(SendCallback), client);
			}
			catch (Exception x)
			{
				Globals.LoadingData = false;
				ConnectDone.Reset();
				throw x;
			}
			SendDone.WaitOne();

			// Receive response
			client.BeginReceive(buffer, 0, buffer.Length, 0, new AsyncCallback(ReceiveStringCallback), client);
			ReceiveDone.WaitOne();

			if (theResponseString.StartsWith("OK"))
			{
				theResponseString = theResponseString.Replace("OK|", string.Empty);
				Globals.LoadingData = false;
			}
			else
			{
				// Unlike GetScaleDateTime, the server reply is appended so the caller can show why
				// it failed.
				theResponseString = "Failed to fetch current preset keys: " + theResponseString;
				Globals.LoadingData = false;
			}

			// Release the socket.
			client.Shutdown(SocketShutdown.Both);
			client.Close();
			ConnectDone.Reset();
			SendDone.Reset();
			ReceiveDone.Reset();
			return theResponseString;
		}

		/// <summary>
		/// Requests the transaction list and returns the raw reply with no OK check; a send failure
		/// returns an error text instead of throwing.
		/// </summary>
		public static string GetScalesTransactions()
		{
			theResponseString = string.Empty;
			string requestString = "scalegettransactions";

			// The loading form runs on its own thread so it can be displayed while this thread
			// blocks on the events below.
			Thread thread = new Thread(frmLoading.LoadFrm);
			Globals.LoadingData = true;
			thread.Start("Обновление списка транзакций. Подождите");

			// Connect to a remote device.
			IPEndPoint server_endpoint = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.Server), Properties.Settings.Default.Port);// establish the remote endpoint for the socket
			// The using block disposes the socket even when the catch below returns early.
			using (Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
			{
				//create the connection socket
				client.BeginConnect(server_endpoint, new AsyncCallback(ConnectCallback), client);
				ConnectDone.WaitOne();
				// send request to server
				byte[] requestBytes = Encoding.GetEncoding(866).GetBytes(requestString);
				try
				{
					client.BeginSend(requestBytes, 0, requestBytes.Length, 0, new AsyncCallback(SendCallback), client);
				}
				catch
				{
					Globals.LoadingData = false;
					ConnectDone.Reset();
					// Returned as ordinary text, so callers cannot tell this message from a server
					// reply by type.
					return "Ошибка подключения к серверу.";
				}
				SendDone.WaitOne();

				// Receive response
				client.BeginReceive(buffer, 0, buffer.Length, 0, new AsyncCallback(ReceiveStringCallback), client);
				ReceiveDone.WaitOne();

				// Release the socket.
				client.Shutdown(SocketShutdown.Both);
				client.Close();
				ConnectDone.Reset();
				SendDone.Reset();
				ReceiveDone.Reset();

				// Returned without an OK check, so interpreting the text is left to the caller.
				return theResponseString;
			}
		}

		/// <summary>
		/// Sends a load request for a scale group and returns the raw reply text. For group 12,
		/// loadKeys true and user 3 the request is "12;1;3", with no command word in front.
		/// </summary>
		public static string LoadGroupScale(int GroupScaleID, bool loadKeys)
		{
			theResponseString = string.Empty;

			// Connect to a remote device.
			IPEndPoint server_endpoint = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.Server), Properties.Settings.Default.Port);// establish the remote endpoint for the socket

			Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp); //create the connection socket
			client.BeginConnect(server_endpoint, new AsyncCallback(ConnectCallback), client);
			ConnectDone.WaitOne();
			// The bool becomes 1 or 0 through Convert.ToInt32.
			string requestString = string.Format("{0};{1};{2}", GroupScaleID.ToString(), Convert.ToString(Convert.ToInt32(loadKeys)), Globals.User.UserID.ToString());
			byte[] requestBytes = Encoding.GetEncoding(866).GetBytes(requestString);
			// send request to server
			try
			{
				client.BeginSend(requestBytes, 0, requestBytes.Length, 0, new AsyncCallback(SendCallback), client);
			}
			catch (Exception x)
			{
				Globals.LoadingData = false;
				ConnectDone.Reset();
				throw x;
			}
			SendDone.WaitOne();

			// Receive response
			client.BeginReceive(buffer, 0, buffer.Length, 0, new AsyncCallback(ReceiveStringCallback), client);
			ReceiveDone.WaitOne();

			// Release the socket.
			client.Shutdown(SocketShutdown.Both);
			client.Close();
			ConnectDone.Reset();
			SendDone.Reset();
			ReceiveDone.Reset();
			return theResponseString;
		}
		
		/// <summary>
		/// Reads the price table from one scale and opens the comparison form with it, or an error
		/// report; the socket stays open while either dialog is shown.
		/// </summary>
		public static void GetPricesFromScale(int ScaleID)
		{
			theResponse = null;
			// Fresh stream for ReceiveDataSetCallback, which writes into ms and disposes it when
			// done.
			ms = new MemoryStream();

            CScale scale = Globals.ScaleReference.GetScaleByID(ScaleID);

            // Connect to a remote device.
			IPEndPoint server_endpoint = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.Server), Properties.Settings.Default.Port);// establish the remote endpoint for the socket
			
			Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp); //create the connection socket
			client.BeginConnect(server_endpoint, new AsyncCallback(ConnectCallback), client);
			ConnectDone.WaitOne();
			// For scale 7 the request is "scalegetdata|7|PRICE|".
			string requestString = string.Format("scalegetdata|{0}|PRICE|", ScaleID);
			byte[] requestBytes = Encoding.GetEncoding(866).GetBytes(requestString);
			// send request to server
			try
			{
				client.BeginSend(requestBytes, 0, requestBytes.Length, 0, new AsyncCallback(SendCallback), client);
			}
			catch (Exception x)
			{
				Globals.LoadingData = false;
				ConnectDone.Reset();
				throw x;
			}
			SendDone.WaitOne();
			
			// Receive response
			client.BeginReceive(buffer, 0, buffer.Length, 0, new AsyncCallback(ReceiveDataSetCallback), client);
			ReceiveDone.WaitOne();

			if (theResponse != null)
			{
				// The scale's f_GroupScale is passed alongside the received data set to the
				// comparison form.
				frmDBtoScaleCompare frm = new frmDBtoScaleCompare(theResponse, scale.f_GroupScale);
				Globals.LoadingData = false;
				frm.ShowDialog();
				frm.Dispose();
			}
			else
			{
				frmSendReport frm = new frmSendReport("Отчет о выгрузке", "Завершено с ошибками:" + '\n' + "Ошибка при получении данных с весов " + scale.Property);
				Globals.LoadingData = false;
				frm.ShowDialog();
				frm.Dispose();
			};

			// Release the socket.
			client.Shutdown(SocketShutdown.Both);
			client.Close();
			ConnectDone.Reset();
			SendDone.Reset();
			ReceiveDone.Reset();
			// Cleared so the received data set is not held after the method returns.
			theResponse = null;
		}

		/// <summary>
		/// Fetches a ScaleDataSet for the listed data kinds and returns it, or null after showing
		/// an error report.
		/// </summary>
		public static ScaleDataSet GetDataFromScale(int ScaleID, string DataList)
		{
			theResponse = null;
			ms = new MemoryStream();

			// Connect to a remote device.
			IPEndPoint server_endpoint = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.Server), Properties.Settings.Default.Port);// establish the remote endpoint for the socket

			Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp); //create the connection socket
			client.BeginConnect(server_endpoint, new AsyncCallback(ConnectCallback), client);
			ConnectDone.WaitOne();
			// DataList is appended directly after the id, so the caller supplies the separators:
			// ScaleID 7 with "|PRICE|" gives "scalegetdata|7|PRICE|".
			string requestString = string.Format("scalegetdata|{0}{1}", ScaleID, DataList);
			byte[] requestBytes = Encoding.GetEncoding(866).GetBytes(requestString);
			// send request to server
			try
			{
				client.BeginSend(requestBytes, 0, requestBytes.Length, 0, new AsyncCallback(SendCallback), client);
			}
			catch
			{
				Globals.LoadingData = false;
				ConnectDone.Reset();
				// A send failure returns null without showing a report; the socket is not shut
				// down on this path.
				return null;
			}
			SendDone.WaitOne();
            
			// Receive response
			client.BeginReceive(buffer, 0, buffer.Length, 0, new AsyncCallback(ReceiveDataSetCallback), client);
			ReceiveDone.WaitOne();

			if (theResponse != null)
			{
				Globals.LoadingData = false;
			}
			else
			{
				Globals.LoadingData = false;

				frmSendReport frm = new frmSendReport("Отчет о выгрузке", "Завершено с ошибками:" + '\n' + "Ошибка при получении данных с весов.");
				frm.ShowDialog();
				frm.Dispose();
			};

			// Release the socket.
			client.Shutdown(SocketShutdown.Both);
			client.Close();
			ConnectDone.Reset();
			SendDone.Reset();
			ReceiveDone.Reset();

			// Returned as is; null means no usable data, and the report has already been shown.
			return theResponse;
		}

		/// <summary>
		/// Asks the server to clear the PLU records on one scale and reports the outcome in a
		/// dialog.
		/// </summary>
		public static void ClearPLUsFromScale(int ScaleID)
		{
			theResponseString = string.Empty;

            CScale scale = Globals.ScaleReference.GetScaleByID(ScaleID);

            // Connect to a remote device.
			IPEndPoint server_endpoint = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.Server), Properties.Settings.Default.Port);// establish the remote endpoint for the socket

			Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp); //create the connection socket
			client.BeginConnect(server_endpoint, new AsyncCallback(ConnectCallback), client);
			ConnectDone.WaitOne();
			#region Network operations
			string requestString = ScaleID.ToString();
			// No separator between command and id: scale 7 gives "scaleclearplu7".
			byte[] requestBytes = Encoding.GetEncoding(866).GetBytes("scaleclearplu" + requestString);
			// send request to server
			try
			{
				client.BeginSend(requestBytes, 0, requestBytes.Length, 0, new AsyncCallback(SendCallback), client);
			}
			catch (Exception x)
			{
				Globals.LoadingData = false;
				ConnectDone.Reset();
				throw x;
			}
			SendDone.WaitOne();
			// Receive response
			client.BeginReceive(buffer, 0, buffer.Length, 0, new AsyncCallback(ReceiveStringCallback), client);
			ReceiveDone.WaitOne();
			#endregion

			if (theResponseString == "ОК")
			{
				Globals.LoadingData = false;
				MessageBox.Show("Очистка весов завершена", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				frmSendReport frm = new frmSendReport("Отчет об очистке", "Завершено с ошибками:\n" + theResponseString);
				Globals.LoadingData = false;
				frm.ShowDialog();
				frm.Dispose();
			}

			// Release the socket.
			client.Shutdown(SocketShutdown.Both);
			client.Close();
			ConnectDone.Reset();
			SendDone.Reset();
			ReceiveDone.Reset();
		}

		/// <summary>
		/// Uploads specification bytes to one scale as a single send: a text header followed by the
		/// raw payload.
		/// </summary>
		public static void SendSpecsToScale(int ScaleID, byte[] SpecData)
		{
			theResponseString = string.Empty;

		    CScale scale = Globals.ScaleReference.GetScaleByID(ScaleID);

            // Connect to a remote device.
			IPEndPoint server_endpoint = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.Server), Properties.Settings.Default.Port);// establish the remote endpoint for the socket

			Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp); //create the connection socket
			client.BeginConnect(server_endpoint, new AsyncCallback(ConnectCallback), client);
			ConnectDone.WaitOne();

			string reqHeader = ScaleID.ToString();
			byte[] reqStrBytes = Encoding.GetEncoding(866).GetBytes("scalesendspecs|" + reqHeader + "|");
			// Header and payload are joined into one array; for scale 7 the header
			// "scalesendspecs|7|" is 17 bytes, so a 100-byte payload gives a 117-byte request.
			byte[] requestBytes = new byte[reqStrBytes.Length + SpecData.Length];

			reqStrBytes.CopyTo(requestBytes, 0);
			SpecData.CopyTo(requestBytes, reqStrBytes.Length);

			// send request to server
			try
			{
				client.BeginSend(requestBytes, 0, requestBytes.Length, 0, new AsyncCallback(SendCallback), client);
			}
			catch (Exception x)
			{
				Globals.LoadingData = false;
				ConnectDone.Reset();
				throw x;
			}
			SendDone.WaitOne();

			// Receive response
			client.BeginReceive(buffer, 0, buffer.Length, 0, new AsyncCallback(ReceiveStringCallback), client);
			ReceiveDone.WaitOne();

			if (theResponseString == "ОК")
			{
				Globals.LoadingData = false;
				MessageBox.Show("Загрузка спецификаций завершена", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				frmSendReport frm = new frmSendReport("Отчет об загрузке", "Завершено с ошибками:\n" + theResponseString);
				Globals.LoadingData = false;
				frm.ShowDialog();
				frm.Dispose();
			}

			// Release the socket.
			client.Shutdown(SocketShutdown.Both);
			client.Close();
			ConnectDone.Reset();
			SendDone.Reset();
			ReceiveDone.Reset();
		}

		/// <summary>
		/// Same exchange as ClearPLUsFromScale with the command "scaleclearmultimedia" and the id
		/// appended with no separator.
		/// </summary>
		public static void ClearMultimediaFromScale(int ScaleID)
		{
			theResponseString = string.Empty;

            CScale scale = Globals.ScaleReference.GetScaleByID(ScaleID);

            // Connect to a remote device.
			IPEndPoint server_endpoint = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.Server), Properties.Settings.Default.Port);// establish the remote endpoint for the socket

			Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp); //create the connection socket
			client.BeginConnect(server_endpoint, new AsyncCallback(ConnectCallback), client);
			ConnectDone.WaitOne();
			#region Network operations
			string requestString = ScaleID.ToString();
			byte[] requestBytes = Encoding.GetEncoding(866).GetBytes("scaleclearmultimedia" + requestString);
			// send request to server
			try
			{
				client.BeginSend(requestBytes, 0, requestBytes.Length, 0, new AsyncCallback(SendCallback), client);
			}
			catch (Exception x)
			{
				Globals.LoadingData = false;
				ConnectDone.Reset();
				throw x;
			}
			SendDone.WaitOne();
			// Receive response
			client.BeginReceive(buffer, 0, buffer.Length, 0, new AsyncCallback(ReceiveStringCallback), client);
			ReceiveDone.WaitOne();
			#endregion

			if (theResponseString == "ОК")
			{
				Globals.LoadingData = false;
				MessageBox.Show("Очистка весов завершена", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				frmSendReport frm = new frmSendReport("Отчет об очистке", "Завершено с ошибками:\n" + theResponseString);
				Globals.LoadingData = false;
				frm.ShowDialog();
				frm.Dispose();
			}

			// Release the socket.
			client.Shutdown(SocketShutdown.Both);
			client.Close();
			ConnectDone.Reset();
			SendDone.Reset();
			ReceiveDone.Reset();
		}

		/// <summary>
		/// Same exchange as ClearPLUsFromScale with the command "scaleclearpresetkey"; scale 7
		/// gives "scaleclearpresetkey7".
		/// </summary>
		public static void ClearPresetKeyFromScale(int ScaleID)
		{
			theResponseString = string.Empty;

            CScale scale = Globals.ScaleReference.GetScaleByID(ScaleID);

            // Connect to a remote device.
			IPEndPoint server_endpoint = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.Server), Properties.Settings.Default.Port);// establish the remote endpoint for the socket

			Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp); //create the connection socket
			client.BeginConnect(server_endpoint, new AsyncCallback(ConnectCallback), client);
			ConnectDone.WaitOne();
			#region Network operations
			string requestString = ScaleID.ToString();
			byte[] requestBytes = Encoding.GetEncoding(866).GetBytes("scaleclearpresetkey" + requestString);
			// send request to server
			try
			{
				client.BeginSend(requestBytes, 0, requestBytes.Length, 0, new AsyncCallback(SendCallback), client);
			}
			catch (Exception x)
			{
				Globals.LoadingData = false;
				ConnectDone.Reset();
				throw x;
			}
			SendDone.WaitOne();
			// Receive response
			client.BeginReceive(buffer, 0, buffer.Length, 0, new AsyncCallback(ReceiveStringCallback), client);
			ReceiveDone.WaitOne();
			#endregion

			if (theResponseString == "ОК")
			{
				Globals.LoadingData = false;
				MessageBox.Show("Очистка весов завершена", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				frmSendReport frm = new frmSendReport("Отчет об очистке", "Завершено с ошибками:\n" + theResponseString);
				Globals.LoadingData = false;
				frm.ShowDialog();
				frm.Dispose();
			}

			// Release the socket.
			client.Shutdown(SocketShutdown.Both);
			client.Close();
			ConnectDone.Reset();
			SendDone.Reset();
			ReceiveDone.Reset();
		}

		/// <summary>
		/// Requests report data of the given kind from one scale; the data set is only used to
		/// decide between the success message and the error report.
		/// </summary>
		public static void GetReportFromScale(int ScaleID, string GetDataType)
		{
			theResponse = null;

		    CScale scale = Globals.ScaleReference.GetScaleByID(ScaleID);

            ms = new MemoryStream();

            // Connect to a remote device.
			IPEndPoint server_endpoint = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.Server), Properties.Settings.Default.Port);// establish the remote endpoint for the socket

			Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp); //create the connection socket
			client.BeginConnect(server_endpoint, new AsyncCallback(ConnectCallback), client);
			ConnectDone.WaitOne();
			// GetDataType is wrapped in bars: scale 7 with "SALES" gives "scalegetdata|7|SALES|".
			string requestString = string.Format("scalegetdata|{0}|{1}|", ScaleID, GetDataType);
			byte[] requestBytes = Encoding.GetEncoding(866).GetBytes(requestString);
			// send request to server
			try
			{
				client.BeginSend(requestBytes, 0, requestBytes.Length, 0, new AsyncCallback(SendCallback), client);
			}
			catch (Exception x)
			{
				Globals.LoadingData = false;
				ConnectDone.Reset();
				throw x;
			}
			SendDone.WaitOne();
			
			// Receive response
			client.BeginReceive(buffer, 0, buffer.Length, 0, new AsyncCallback(ReceiveDataSetCallback), client);
			ReceiveDone.WaitOne();

			if (theResponse != null)
			{
				Globals.LoadingData = false;
				MessageBox.Show("Выгрузка отчетов завершена", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				frmSendReport frm = new frmSendReport("Отчет о выгрузке", "Завершено с ошибками:" + '\n' + "Ошибка при получении данных с весов " + scale.Property);
				Globals.LoadingData = false;
				frm.ShowDialog();
				frm.Dispose();
			};

			// Release the socket.
			client.Shutdown(SocketShutdown.Both);
			client.Close();
			ConnectDone.Reset();
			SendDone.Reset();
			ReceiveDone.Reset();
		}

		/// <summary>
		/// The server's reply may name only the types a ScaleDataSet is written with; any other type
		/// throws SerializationException and the reply is dropped.
		/// </summary>
		class ScaleDataSetBinder : SerializationBinder
		{
			/// <summary>
			/// Matches on the full type name only; assemblyName is ignored, so a matching name
			/// always resolves to the type loaded in this process.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				foreach (Type type in new[] { typeof(ScaleDataSet), typeof(Version), typeof(System.Data.SerializationFormat) })
					if (type.FullName == typeName)
						return type;
				// Thrown out of Deserialize and caught in ReceiveDataSetCallback, which turns it
				// into a null response.
				throw new SerializationException("Недопустимый тип в ответе сервера: " + typeName);
			}
		}
    }

	/// <summary>
	/// Runs a file-based article import for the current user, reporting the outcome in message
	/// boxes.
	/// </summary>
	public class ImportManager
	{
		/// <summary>
		/// Asks for an Article.txt file, imports it into the database through the common Import
		/// routine, then optionally adds the imported PLUs to the user's group list. Any exception
		/// in the dialog, import or user update is caught, and the message box shows it.
		/// </summary>
		public static void ImportArticles()
		{
			// Stops before any dialog when the role lacks the import permission.
			if (Globals.User.UserRole.HasPermission(UserPermissionFlags.CanImportArticleTxt) == false)
			{
				MessageBox.Show("Обновлять базу данных может только администратор", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}



			// Created before the dialog but started only once a file is accepted, so cancelling
			// never shows the loading form.
			Thread thread = new Thread(frmLoading.LoadFrm);

			try
            {
			    OpenFileDialog frmFileDialog = new OpenFileDialog()
			    {
			        Filter = "Файл импорта (Article.txt)|Article.txt"
			    };

				frmFileDialog.ShowDialog();

				string fileName = frmFileDialog.FileName;
				frmFileDialog.Dispose();

				// An empty name means the dialog was cancelled.
				if (fileName == "") { return; }
				if (!fileName.EndsWith(".txt"))
				{
					MessageBox.Show("Выбран неверный тип файла", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// The flag is set before the loading thread starts and cleared on both the success
				// and the exception path.
				Globals.LoadingData = true;
			    thread.Start("Импортирование товаров. Подождите");

				// Import errors are reported through Globals.ShowErrorMessage as they occur; the
				// returned collection holds the PLU numbers that were imported.
				Collection<int> importedPLUTable = ScaleExpertCommon.Import.ImportArticles(fileName, Globals.ScaleReference, Globals.connection, new ErrorOccurance(Globals.ShowErrorMessage));
				// Only users allowed to insert group PLUs get the imported numbers added to their
				// own list.
				if (Globals.User.UserRole.HasPermission(UserPermissionFlags.CanInsertUserGroupPlu))
				{
					foreach (int importedPlu in importedPLUTable)
					{
						// Skips numbers already present, so importing the same file twice adds no
						// duplicates.
						if (Globals.User.GroupPLUList.Contains(importedPlu) == false)
						{
							Globals.User.GroupPLUList.Add(importedPlu);
						}
					}
					// Saved once after the loop, not per PLU.
					Globals.ScaleReference.UpdateUser(Globals.User);
				}
				Globals.LoadingData = false;
				MessageBox.Show("Импорт товаров завершен", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception er)
			{
				// Cleared here too, so a failed import does not leave the flag set.
				Globals.LoadingData = false;
                MessageBox.Show(string.Format("Ошибка при выполнении импорта:\r\n{0}", er.Message), Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
			
		}
	}
}
