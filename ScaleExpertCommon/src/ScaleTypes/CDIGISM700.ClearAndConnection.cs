/*
 * Sends whole-file delete commands to the scale over SocketDevice and converts between the scale's
 * wire formats and the program's values. Every clear method writes a two-byte command (0xF2 and a
 * file code), reads one reply and treats 0x06 as success, 0xE1 as a deletion error and 0xE2 as a
 * missing file. The static Config holds the parsed parameter string for the whole process;
 * BcdToPrice, ConvertBarcodeFormat and GetPortNumber read it, so ParseConfig must run for the
 * right scale first. Names travel as a font byte, a length byte and Windows-1251 text per line,
 * read by ParseNameString and written by GetNameString, while FormatEAN and GetEAN turn barcodes
 * into the scale's zero-filled numbers and back. The Ref properties load the PLU, image, video and
 * HTML references from the database connection on first use.
 */
using System;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon;
using ScaleExpertCommon.References;
using ScaleExpertCommon.BusinessEntities;
using System.Drawing;

namespace ScaleExpertCommon.ScaleTypes
{
	/// <summary>
	/// FENTETOR SM700 scale support
	/// </summary>
	/// <remarks>
	/// scale properties (param):
	/// lf - label format,
	/// cb - convert barcode format,
	/// pn - port number,
	/// un - username,
	/// pw - password,
	/// cp - codepage number,
	/// spec609 - precision of price bit, possible values: {0, 1, 2, 3}; default {2}
	///</remarks>
	internal partial class CDIGISM700 : CScaleType
	{
		#region WIN-1251 -> Fentetor Font conversion table

		/// <summary>
		/// Lookup table indexed by a font number; Fentetor2WinFont scans the first 73 entries and
		/// returns the index of the first match, and GetNameString indexes it with the font number
		/// taken from FontStr. Values repeat, so a round trip returns the lowest index that shares
		/// a byte, not necessarily the font number that was sent.
		/// </summary>
		static byte[] Win2FentetorFont = (new byte[] { 
								0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x01,
								0x02, 0x02, 0x03, 0x03, 0x04, 0x04, 0x04,
								0x04, 0x05, 0x05, 0x06, 0x06, 0x06, 0x06,
								0x06, 0x06, 0x06, 0x06, 0x07, 0x07, 0x07,
								0x07, 0x07, 0x07, 0x08, 0x08, 0x08, 0x08,
								0x08, 0x08, 0x08, 0x08, 0x08, 0x08, 0x09,
								0x09, 0x09, 0x09, 0x09, 0x09, 0x09, 0x09,
								0x09, 0x09, 0x09, 0x09, 0x09, 0x09, 0x09,
								0x09, 0x09, 0x09, 0x09, 0x09, 0x09, 0x09,
								0x09, 0x09, 0x09, 0x09, 0x09, 0x09, 0x09,
								0x09, 0x09, 0x09});
		#endregion

		#region Clear functions
		/// <summary>
		/// Clears PLU data from the scale
		/// </summary>
		/// <param name="All">True to clear all PLU's</param>
		/// <param name="PLUID">PLU ID to clear</param>
		protected bool ClearPLUFromScale(bool All, int PLUID)
		{
			// Only a whole-file clear is done: with All false nothing is sent and false is
			// returned. Three deletions run in order (PLU file 0x25, PLU group file 0x23,
			// department file 0x20), and each runs even if an earlier one failed; result stays
			// true only if all three replies start with 0x06.
			if (All)
			{
				bool result = true;
				int pos = 0;
				// The reply buffer starts zeroed, so if Read delivers nothing, RecvBytes[0] stays
				// 0x00, matches none of the codes and counts as a failure.
				byte[] RecvBytes = new byte[1032];
				byte[] SendBytes = new byte[6];
				// pos ends at 2, so only these two bytes of the six-byte buffer are sent.
				SendBytes[pos++] = 0xF2;
				SendBytes[pos++] = 0x25;

				Write(SendBytes, pos, errorCallback);
				Read(RecvBytes, errorCallback);

				// An 0xE1 or 0xE2 reply is logged and also fails the 0x06 test below; setting
				// result to false twice has no further effect.
				if (RecvBytes[0] == 0xE1)
				{
					WriteToLog("Ошибка, при удалении файла PLU, ошибка удаления", true);
					result = false;
				}
				if (RecvBytes[0] == 0xE2)
				{
					WriteToLog("Ошибка, при удалении файла PLU, файл не найден", true);
					result = false;
				}
				if (RecvBytes[0] != 0x06)
					result = false;

				// Fresh buffers and a reset pos before the next command keep the previous reply's
				// first byte from being read as this command's status.
				RecvBytes = new byte[1032];
				SendBytes = new byte[6];
				pos = 0;
				SendBytes[pos++] = 0xF2;
				SendBytes[pos++] = 0x23;

				Write(SendBytes, pos, errorCallback);
				Read(RecvBytes, errorCallback);

				if (RecvBytes[0] == 0xE1)
				{
					WriteToLog("Ошибка, при удалении файла групп PLU, ошибка удаления", true);
					result = false;
				}
				if (RecvBytes[0] == 0xE2)
				{
					WriteToLog("Ошибка, при удалении файла групп PLU, файл не найден", true);
					result = false;
				}
				if (RecvBytes[0] != 0x06)
					result = false;

				RecvBytes = new byte[1032];
				SendBytes = new byte[6];
				pos = 0;
				SendBytes[pos++] = 0xF2;
				SendBytes[pos++] = 0x20;

				Write(SendBytes, pos, errorCallback);
				Read(RecvBytes, errorCallback);

				if (RecvBytes[0] == 0xE1)
				{
					WriteToLog("Ошибка, при удалении файла отделов PLU, ошибка удаления", true);
					result = false;
				}
				if (RecvBytes[0] == 0xE2)
				{
					WriteToLog("Ошибка, при удалении файла отделов PLU, файл не найден", true);
					result = false;
				}
				if (RecvBytes[0] != 0x06)
					result = false;

				return result;
			}
			else { return false; }

		}

		/// <summary>
		/// Clears PLU2 data from the scale
		/// </summary>
		/// <param name="All">True to clear all PLU's</param>
		/// <param name="PLUID">PLU ID to clear</param>
		protected bool ClearPLU2FromScale(bool All, int PLUID)
		{
			// Same exchange as the PLU clear but for one file (command 0xA5) and with early
			// returns: E1 and E2 are logged and give false, 0x06 gives true, and any other byte
			// gives false without a log entry.
			if (All)
			{
				int pos = 0;
				byte[] RecvBytes = new byte[1032];
				byte[] SendBytes = new byte[6];
				SendBytes[pos++] = 0xF2;
				SendBytes[pos++] = 0xA5;

				Write(SendBytes, pos, errorCallback);
				Read(RecvBytes, errorCallback);

				if (RecvBytes[0] == 0xE1)
				{
					WriteToLog("Ошибка, при удалении файла PLU2, ошибка удаления", true);
					return false;
				}
				if (RecvBytes[0] == 0xE2)
				{
					WriteToLog("Ошибка, при удалении файла PLU2, файл не найден", true);
					return false;
				}
				if (RecvBytes[0] == 0x06)
					return true;
				else
					return false;
			}
			else { return false; }
		}

		/// <summary>
		/// Clears PLU3 data from the scale
		/// </summary>
		/// <param name="All">True to clear all PLU's</param>
		/// <param name="PLUID">PLU ID to clear</param>
		protected bool ClearPLU3FromScale(bool All, int PLUID)
		{
			// Command 0xA6; replies are handled as in ClearPLU2FromScale.
			if (All)
			{
				int pos = 0;
				byte[] RecvBytes = new byte[1032];
				byte[] SendBytes = new byte[6];
				SendBytes[pos++] = 0xF2;
				SendBytes[pos++] = 0xA6;

				Write(SendBytes, pos, errorCallback);
				Read(RecvBytes, errorCallback);

				if (RecvBytes[0] == 0xE1)
				{
					WriteToLog("Ошибка, при удалении файла PLU3, ошибка удаления", true);
					return false;
				}
				if (RecvBytes[0] == 0xE2)
				{
					WriteToLog("Ошибка, при удалении файла PLU3, файл не найден", true);
					return false;
				}
				if (RecvBytes[0] == 0x06)
					return true;
				else
					return false;
			}
			else { return false; }
		}

		/// <summary>
		/// Clears Preset Key data from the scale
		/// </summary>
		/// <param name="All">True to clear all layouts</param>
		/// <param name="KeyID">Layout ID to clear</param>
		protected bool ClearPresetKeyFromScale(bool All, int KeyID)
		{
			// Command 0x41 clears the keyboard layout; as in the other single clears, KeyID plays
			// no part and All false returns false without contacting the scale.
			if (All)
			{
				int pos = 0;
				byte[] RecvBytes = new byte[1032];
				byte[] SendBytes = new byte[6];
				SendBytes[pos++] = 0xF2;
				SendBytes[pos++] = 0x41;

				Write(SendBytes, pos, errorCallback);
				Read(RecvBytes, errorCallback);

				if (RecvBytes[0] == 0xE1)
				{
					WriteToLog("Ошибка, при очистке раскладки клавиатуры, ошибка удаления", true);
					return false;
				}
				if (RecvBytes[0] == 0xE2)
				{
					WriteToLog("Ошибка, при очистке раскладки клавиатуры, файл не найден", true);
					return false;
				}
				if (RecvBytes[0] == 0x06)
					return true;
				else
					return false;
			}
			else { return false; }
		}

		/// <summary>
		/// Clears MPEG4-clips from the scale
		/// </summary>
		/// <param name="All">True to clear all video clips</param>
		/// <param name="MPEGID">Video clip ID to clear</param>
		protected bool ClearMPEGFromScale(bool All, int MPEGID)
		{
			// Command 0xB0 deletes the video list file.
			if (All)
			{
				int pos = 0;
				byte[] RecvBytes = new byte[1032];
				byte[] SendBytes = new byte[6];
				SendBytes[pos++] = 0xF2;
				SendBytes[pos++] = 0xB0;

				Write(SendBytes, pos, errorCallback);
				Read(RecvBytes, errorCallback);

				if (RecvBytes[0] == 0xE1)
				{
					WriteToLog("Ошибка, при удалении файла списка видео, ошибка удаления", true);
					return false;
				}
				if (RecvBytes[0] == 0xE2)
				{
					WriteToLog("Ошибка, при удалении файла списка видео, файл не найден", true);
					return false;
				}
				if (RecvBytes[0] == 0x06)
					return true;
				else
					return false;
			}
			else { return false; }
		}

		/// <summary>
		/// Clears Browser pages from the scale
		/// </summary>
		/// <param name="All">True to clear all Browser pages</param>
		/// <param name="HTMLID">Browser page ID to clear</param>
		protected bool ClearHTMLFromScale(bool All, int HTMLID)
		{
			// Command 0xB1 deletes the web page list file.
			if (All)
			{
				int pos = 0;
				byte[] RecvBytes = new byte[1032];
				byte[] SendBytes = new byte[6];
				SendBytes[pos++] = 0xF2;
				SendBytes[pos++] = 0xB1;

				Write(SendBytes, pos, errorCallback);
				Read(RecvBytes, errorCallback);

				if (RecvBytes[0] == 0xE1)
				{
					WriteToLog("Ошибка, при удалении файла списка веб-страниц, ошибка удаления", true);
					return false;
				}
				if (RecvBytes[0] == 0xE2)
				{
					WriteToLog("Ошибка, при удалении файла списка веб-страниц, файл не найден", true);
					return false;
				}
				if (RecvBytes[0] == 0x06)
					return true;
				else
					return false;
			}
			else { return false; }
		}


		/// <summary>
		/// Clears screensavers from the scale
		/// </summary>
		/// <param name="All">True to clear all screensavers</param>
		/// <param name="ScreenSaverID">Screensaver ID to clear</param>
		protected bool ClearScreenSaverFromScale(bool All, int ScreenSaverID)
		{
			// Command 0xB4 deletes the screensaver file.
			if (All)
			{
				int pos = 0;
				byte[] RecvBytes = new byte[1032];
				byte[] SendBytes = new byte[6];
				SendBytes[pos++] = 0xF2;
				SendBytes[pos++] = 0xB4;

				Write(SendBytes, pos, errorCallback);
				Read(RecvBytes, errorCallback);

				if (RecvBytes[0] == 0xE1)
				{
					WriteToLog("Ошибка, при удалении файла заставки, ошибка удаления", true);
					return false;
				}
				if (RecvBytes[0] == 0xE2)
				{
					WriteToLog("Ошибка, при удалении файла заставки, файл не найден", true);
					return false;
				}
				if (RecvBytes[0] == 0x06)
					return true;
				else
					return false;
			}
			else { return false; }
		}

		/// <summary>
		/// Clears multimedia from the scale
		/// </summary>
		/// <param name="All">True to clear all multimedia</param>
		/// <param name="MultimediaID">Multimedia ID to clear</param>
		protected bool ClearMultimediaFromScale(bool All, int MultimediaID)
		{
			// Command 0xB2 deletes the multimedia file.
			if (All)
			{
				int pos = 0;
				byte[] RecvBytes = new byte[1032];
				byte[] SendBytes = new byte[6];
				SendBytes[pos++] = 0xF2;
				SendBytes[pos++] = 0xB2;

				Write(SendBytes, pos, errorCallback);
				Read(RecvBytes, errorCallback);

				if (RecvBytes[0] == 0xE1)
				{
					WriteToLog("Ошибка, при удалении файла мультимедиа, ошибка удаления", true);
					return false;
				}
				if (RecvBytes[0] == 0xE2)
				{
					WriteToLog("Ошибка, при удалении файла мультимедиа, файл не найден", true);
					return false;
				}
				if (RecvBytes[0] == 0x06)
					return true;
				else
					return false;
			}
			else { return false; }
		}


		/// <summary>
		/// Clears transactions from the scale
		/// </summary>
		protected bool ClearTransactionsFromScale()
		{
			// This clear has no All flag and handles errors differently: a deletion error (0xE1)
			// is logged and thrown as an exception, while a missing or empty file (0xE2) is only
			// logged and then returns false, because 0xE2 is not 0x06.
			int pos = 0;
			byte[] RecvBytes = new byte[1032];
			byte[] SendBytes = new byte[6];
			SendBytes[pos++] = 0xF2;
			SendBytes[pos++] = 0x2E;

			Write(SendBytes, pos, errorCallback);
			Read(RecvBytes, errorCallback);

			if (RecvBytes[0] == 0xE1)
			{
				WriteToLog("Ошибка, при очистке транзакций с весов, ошибка удаления", false);
				throw new Exception("Ошибка, при очистке транзакций с весов, ошибка удаления");
			}
			if (RecvBytes[0] == 0xE2)
			{
				WriteToLog("Очистка транзакций с весов, файл не найден или пуст", false);
			}
			if (RecvBytes[0] == 0x06)
				return true;
			else
				return false;
			
		}
		#endregion

		/// <summary>
		/// Any open connection is closed first, so each call starts a fresh connection; the result
		/// is whatever SocketDevice.Open reports.
		/// </summary>
		private bool OpenSocket(ErrorOccurance errorCallback)
		{
			if (SocketDevice.Active)
			{
				SocketDevice.Close(false, null);
			}
			return SocketDevice.Open(errorCallback);
		}

		/// <summary>
		/// The clear methods rely on Read filling the buffer from index 0 and never look at the
		/// returned byte count.
		/// </summary>
		private int Read(byte[] buffer, ErrorOccurance errorCallback1)
		{
			return SocketDevice.Read(buffer, errorCallback1);
		}

		private int Write(byte[] buffer, int bSize, ErrorOccurance errorCallback)
		{
			return SocketDevice.Write(buffer, bSize, errorCallback);
		}

		/// <summary>
		/// Scale configuration data
		/// </summary>
		private static class Config
		{
			/// <summary>
			/// Static, so one parsed configuration is shared by every instance of the class in the
			/// process; parsing for one scale overwrites the values another reads.
			/// </summary>
			public static string LocalIPAddr;
			public static string RemoteIPAddr;
			/// <summary>
			/// User and Pass start as an anonymous login with an empty password; the un and pw keys
			/// replace them.
			/// </summary>
			public static string User = "anonymous";
			public static string Pass = "";
			/// <summary>
			/// Port is reset to 21 by SetDefaults but ParseConfig never sets it; the pn key fills
			/// portNumber instead.
			/// </summary>
			public static int Port = 21;
			/// <summary>
			/// Null means the parameter string had no lf key.
			/// </summary>
			public static int? labelFormat = null;
			public static bool convertBarcodeFormat = false;
			public static int convertedBarcodeFormat = 0;
			public static int codePageNumber = 0;
			/// <summary>
			/// spec609 is the number of price decimals used by BcdToPrice; the default 2 means a
			/// divisor of 100.
			/// </summary>
			public static int spec609 = 2;
			/// <summary>
			/// Zero means no pn key; GetPortNumber then derives the port from the IP address.
			/// </summary>
			public static int portNumber = 0;

			/// <summary>
			/// Resets every parsed key to its default; LocalIPAddr, RemoteIPAddr and
			/// convertedBarcodeFormat are not touched and keep their last values.
			/// </summary>
			public static void SetDefaults()
			{
				User = "anonymous";
				Pass = "";
				Port = 21;
				labelFormat = null;
				convertBarcodeFormat = false;
				codePageNumber = 0;
				spec609 = 2;
				portNumber = 0;
			}

			/// <summary>
			/// Reads the scale configuration parameters from the string
			/// </summary>
			/// <param name="param">Configuration string</param>
			public static void ParseConfig(string param)
			{
				// Defaults are restored first so keys absent from this string never inherit values
				// from an earlier parse; a null string leaves only the defaults.
				SetDefaults();
				if (param == null) return;
				string[] PARAMs = param.Split(';');
				string tPARAM = "";
				foreach (string PARAM in PARAMs)
				{
					tPARAM = PARAM.Trim();
					// Entries of three characters or fewer after trimming are skipped, so "a=1" is
					// ignored while "lf=2" passes; empty pieces from a trailing ';' fall out here
					// too.
					if (tPARAM.Length > 3)
					{
						string[] PARAMArr = tPARAM.Split('=');
						// An entry with no '=' or with more than one is ignored.
						if (PARAMArr.Length == 2)
						{
							switch (PARAMArr[0].Trim())
							{
								case "lf":
									// Convert.ToInt32 throws FormatException on a non-numeric
									// value, leaving the keys parsed before it set and the rest at
									// their defaults.
									labelFormat = Convert.ToInt32(PARAMArr[1].Trim());
									break;
								case "cb":
									// The raw value is compared without trimming, so only exactly
									// "0" turns conversion off; "1", "yes" or " 0" all turn it on.
									convertBarcodeFormat = PARAMArr[1] == "0" ? false : true;
									break;
								case "pw":
									Pass = PARAMArr[1].Trim();
									break;
								case "un":
									User = PARAMArr[1].Trim();
									break;
								case "cp":
									// The cp, spec609 and pn values are not trimmed here, but
									// Convert.ToInt32 itself accepts leading and trailing white
									// space.
									codePageNumber = Convert.ToInt32(PARAMArr[1]);
									break;
								case "spec609":
									spec609 = Convert.ToInt32(PARAMArr[1]);
									break;
								case "pn":
									portNumber = Convert.ToInt32(PARAMArr[1]);
									break;
								default:
									break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Gets port number of IP
		/// </summary>
		/// <param name="ip">Target IP</param>
		public override int GetPortNumber(string ip, string param)
		{
			Config.ParseConfig(param);

			if (Config.portNumber != 0)
				return Config.portNumber;
			else
				return Convert.ToInt32(ip.Split('.')[3]) + 2000;
		}

		#region Common functions
		/// <summary>
		/// Reads a multi-line name starting at curIx as repeated groups of font byte, length byte
		/// and that many text bytes, leaving curIx on the closing 0x0C so the caller can continue
		/// from there. Each font byte goes into FontStr as a table index from Fentetor2WinFont.
		/// Example: bytes 06 02 'A' 'B' 0D 00 01 'C' 0C give FontStr "17\n0" and NameStr "AB\nC".
		/// size must exceed the count of bytes consumed up to the last text byte, because hexStr is
		/// indexed by that running count.
		/// </summary>
		void ParseNameString(out string NameStr, out string FontStr, byte[] RecvBytes, ref int curIx, int size)
		{
			NameStr = "";
			FontStr = "";
			Encoding enc = Encoding.GetEncoding(1251);
			byte[] hexString = new byte[256];
			byte[] hexStr = new byte[size];

			if (CodePage != null)
				hexString = null;
			else
				hexString = null;

			// strIx counts every byte consumed, font and length bytes included, and is the slot
			// used in hexStr; isFont and isGet say whether the next byte is a font, a length, or
			// text or a separator.
			int strIx = 0;
			int strLen = -1;
			bool isFont = true;
			bool isGet = false;
			bool isEnd = false;

			while (!isEnd)
			{
				if (isFont)
				{
					FontStr += Fentetor2WinFont(RecvBytes[curIx]);
					strIx++;
					curIx++;
					isFont = false;
					isGet = true;
				}
				else if (isGet == true)
				{
					isFont = false;
					isGet = false;
					// A zero length ends parsing at once: curIx stays on the zero byte, the CR-LF
					// removal at the end is skipped, and on a later line NameStr keeps the "\n"
					// added for the separator.
					strLen = RecvBytes[curIx];
					if (strLen == 0)
						return;
					strIx++;
					curIx++;
				}
				else
				{
					if (strLen > 0)
					{
						if (hexString != null)
						{
							hexStr[strIx] = GetPositionInArray(hexString, RecvBytes[curIx]);
						}
						else
						{
							// Each text byte is stored and decoded on its own as Windows-1251,
							// which maps one byte to one character.
							hexStr[strIx] = RecvBytes[curIx];
						}
						NameStr += enc.GetString(hexStr, strIx, 1);
						strLen--;
						strIx++;
						curIx++;
					}
					else
					{
						// Any byte other than 0x0C after a line's text, not only 0x0D, is taken as
						// a line separator and consumed, so the loop stops only on 0x0C, on a zero
						// length byte, or by running off the end of RecvBytes, which throws.
						if (RecvBytes[curIx] == 0x0d)
						{
							NameStr += "\n";
							FontStr += "\n";
							isFont = true;
							isGet = false;
							curIx++;
							strIx++;
						}
						else if (RecvBytes[curIx] == 0x0c)
						{
							// curIx is not moved past the 0x0C.
							isEnd = true;
						}
						else
						{
							NameStr += "\n";
							FontStr += "\n";
							isFont = true;
							isGet = false;
							strIx++;
							curIx++;
						}
					}
				}
			}
			// Removes every CR-LF pair from NameStr; FontStr is left as built.
			NameStr = NameStr.Replace("\r\n", "");
		}

		/// <summary>
		/// Decodes up to length bytes from startIndex as Windows-1251 and stops at the first 0x00
		/// byte, which decodes to "\0": bytes 'A' 'B' 00 'C' with length 4 give "AB". startIndex +
		/// length must stay within source unless a 0x00 comes first.
		/// </summary>
		string ParseCodedString(byte[] source, int startIndex, int length)
		{
			string result = "";
			Encoding enc = Encoding.GetEncoding(1251);
			byte[] hexString = new byte[256];
			byte[] hexStr = new byte[length];

			if (CodePage != null)
				hexString = null;
			else
				hexString = null;

			for (int i = 0; i < length; i++)
			{
				if (hexString != null)
				{
					hexStr[i] = GetPositionInArray(hexString, source[i + startIndex]);
				}
				else
				{
					hexStr[i] = source[i + startIndex];
				}

				if (enc.GetString(hexStr, i, 1) == "\0")
					break;

				result += enc.GetString(hexStr, i, 1);
			}
			return result;
		}

		/// <summary>
		/// Returns the first index of value in Array as a byte, or 0x20 if none of indices 0 to 255
		/// match; Array needs at least 256 entries or the scan throws before reaching the fallback.
		/// Index 255 is compared before the limit check, so a match there returns 255, not 0x20.
		/// </summary>
		byte GetPositionInArray(byte[] Array, byte value)
		{
			byte result = 0x00;
			int i = 0;
			while (true)
			{
				if (Array[i] == value)
				{
					result = (byte)i;
					break;
				}
				if (i == 255)
				{
					result = 0x20;
					break;
				}
				i++;
			}
			return result;
		}

		double BcdToPrice(int val)
		{
			int koef = 100;
			switch (Config.spec609)
			{
				case 0:
					koef = 1;
					break;
				case 1:
					koef = 10;
					break;
				case 2:
					koef = 100;
					break;
				case 3:
					koef = 1000;
					break;
			}
			double res = Convert.ToDouble(Convert.ToString(val, 16)) / koef;
			return res;
		}

		/// <summary>
		/// Same BCD reading with a fixed three decimals: 0x1500 prints as "1500" and gives 1.5.
		/// </summary>
		double BcdToWeight(int val)
		{
			double res = Convert.ToDouble(Convert.ToString(val, 16)) / 1000;
			return res;
		}

		/// <summary>
		/// Maps a scale font byte back to a font number by scanning the 73 table entries: 0x06
		/// gives "17", 0x00 gives "0", 0x01 gives "6", and a byte absent from the table, such as
		/// 0x0A, also gives "0".
		/// </summary>
		string Fentetor2WinFont(byte fentetorFont)
		{
			for (int i = 0; i < 73; i++)
			{
				if (Win2FentetorFont[i] == fentetorFont)
					return Convert.ToString(i);
			}
			return "0";
		}

		/// <summary>
		/// Builds the reverse of ParseNameString: for each "\n"-separated line it writes a font
		/// byte, a length byte and the 1251 bytes, ending the line with 0x0D or the last line with
		/// 0x0C. A trailing "\n" (the editors end every line with one) is no line of its own.
		/// FontStr must have at least as many lines as NameStr, and each font must be a number
		/// below the table length. Returns the number of bytes written.
		/// </summary>
		int GetNameString(string FontStr, string NameStr, ref byte[] ResultStr)
		{
			byte[] hexString = new byte[256];

			if (CodePage != null)
				hexString = null;
			else
				hexString = null;

			// j is the write position in ResultStr and becomes the returned count; each line takes
			// its character count plus three bytes, so "AB\nC" needs 2 + 3 + 1 + 3 = 9 bytes and
			// the caller's array must be at least that large.
			int j = 0;

			Encoding encd = Encoding.GetEncoding(1251);
			string[] strSeparator = new string[] { "\n" };
			string[] strName = NameStr.TrimEnd('\n').Split(strSeparator, StringSplitOptions.None);
			string[] strFont = FontStr.TrimEnd('\n').Split(strSeparator, StringSplitOptions.None);

			for (int i = 0; i < strName.Length; i++)
			{
				// The font string is used as a table index, so "17" writes 0x06; a non-numeric
				// font throws FormatException and 73 or more throws IndexOutOfRangeException.
				ResultStr[j++] = Win2FentetorFont[Convert.ToInt32(strFont[i])];
				// The character count equals the byte count because code page 1251 is single-byte;
				// a line over 255 characters makes Convert.ToByte throw OverflowException.
				ResultStr[j++] = Convert.ToByte(strName[i].Length);
				encd.GetBytes(strName[i], 0, strName[i].Length, ResultStr, j);
				if (hexString != null)
				{
					for (int ihx = 0; ihx < strName[i].Length; ihx++)
					{
						ResultStr[ihx + j] = hexString[(int)ResultStr[ihx + j]];
					}
				}

				j += strName[i].Length;
				if (i == strName.Length - 1)
				{
					// The last line ends with 0x0C, the marker ParseNameString stops on.
					ResultStr[j++] = 0x0C;
				}
				else
				{
					ResultStr[j++] += 0x0D;
				}
			}
			return j;
		}

		byte[] GetCodedString(string Str)
		{
			byte[] hexString = new byte[256];
			// Sized to the character count, which matches the encoded size since Windows-1251
			// writes one byte per character; a null Str throws NullReferenceException here.
			byte[] ResultStr = new byte[Str.Length];

			if (CodePage != null)
				hexString = null;
			else
				hexString = null;

			Encoding encd = Encoding.GetEncoding(1251);
			encd.GetBytes(Str, 0, Str.Length, ResultStr, 0);

			if (hexString == null) return ResultStr;

			for (int i = 0; i < Str.Length; i++)
			{
				ResultStr[i] = hexString[(int)ResultStr[i]];
			}

			return ResultStr;
		}
		#endregion

		/// <summary>
		/// Converts barcode format from universal to scale-specific
		/// </summary>
		/// <param name="universalBarcodeFormat">Universal barcode format; 
		/// see ScaleExpertCommon.BusinessEntities.CPLUBarcodeFormats for details</param>
		/// <returns>Scale-specific barcode format; see labelFormats in the FENTETOR SM700_programming_manual for details</returns>
		private int ConvertBarcodeFormat(int universalBarcodeFormat)
		{
			// With the cb key off the value passes through unchanged, so the universal format
			// number must already be one the scale accepts.
			if(!Config.convertBarcodeFormat)
				return universalBarcodeFormat;
			return ScaleBarcodeFormat(universalBarcodeFormat);
		}

		/// <summary>
		/// The scale format of a universal one, unlisted formats unchanged (the SM300 driver reads the same table).
		/// </summary>
		internal static int ScaleBarcodeFormat(int universalBarcodeFormat)
		{
			// Short and long variants of a universal format fall onto the same scale code, for
			// example grEAN13ExtShort and grEAN13ExtLong both give 1, so the scale code alone
			// cannot tell them apart.
			switch (universalBarcodeFormat)
			{
				case ((int)CPLUBarcodeFormats.EAN13): return 0;
				case ((int)CPLUBarcodeFormats.grEAN13ExtShort): return 1;
				case ((int)CPLUBarcodeFormats.grEAN13ExtLong): return 1;
				case ((int)CPLUBarcodeFormats.grEAN13TwoCChkShort): return 2;
				case ((int)CPLUBarcodeFormats.grEAN13TwoCChkLong): return 2;
				case ((int)CPLUBarcodeFormats.grEAN13FiveCChkShort): return 5;
				case ((int)CPLUBarcodeFormats.grEAN13FiveCChkLong): return 5;
				case ((int)CPLUBarcodeFormats.grCode128GS1FiveCChk): return 10;
				case ((int)CPLUBarcodeFormats.grEAN8): return 8;
				case ((int)CPLUBarcodeFormats.grEAN8TwoCChkShort): return 3;
				case ((int)CPLUBarcodeFormats.grEAN8TwoCChkLong): return 3;
				case ((int)CPLUBarcodeFormats.grEAN8FiveCChkShort): return 4;
				case ((int)CPLUBarcodeFormats.grEAN8FiveCChkLong): return 4;
				case ((int)CPLUBarcodeFormats.grUPCEZeroCChk): return 6;
				case ((int)CPLUBarcodeFormats.grUPCEZeroCChkExt): return 6;
				case ((int)CPLUBarcodeFormats.grUPCATwoCChkShort): return 7;
				case ((int)CPLUBarcodeFormats.grUPCATwoCChkLong): return 7;
				case ((int)CPLUBarcodeFormats.grUPCAFiveCChkShort): return 9;
				case ((int)CPLUBarcodeFormats.grUPCAFiveCChkLong): return 9;
				case ((int)CPLUBarcodeFormats.grITF14): return 11;
				case ((int)CPLUBarcodeFormats.grITF14Chk): return 11;
				case ((int)CPLUBarcodeFormats.grCode128Shipping): return 15;
				case ((int)CPLUBarcodeFormats.grCode128ShippingChk): return 15;
				case ((int)CPLUBarcodeFormats.grEAN13PriceEmbeddedExt2CShort): return 16;
				case ((int)CPLUBarcodeFormats.grEAN13PriceEmbeddedExt2CLong): return 16;
				case ((int)CPLUBarcodeFormats.grUPCAPriceEmbeddedNoAddC): return 18;
				case ((int)CPLUBarcodeFormats.grUPCAPriceEmbeddedNoAddCChk): return 18;
				case ((int)CPLUBarcodeFormats.grEAN13PriceEmbedded): return 17;
				default: return universalBarcodeFormat;
			}
		}

		/// <summary>
		/// Converts barcode to the scale-specific format
		/// </summary>
		/// <param name="pluEAN">Barcode</param>
		/// <param name="convertedBarcodeFormat">Barcode format</param>
		protected Int64 FormatEAN(string pluEAN, int convertedBarcodeFormat)
		{
			// Keeps a leading part of the barcode and fills the rest with zeros to build the
			// number the scale stores; which digits are kept depends on the scale format. For
			// format 1, "2112345678901" keeps "21" and "12345" and yields 21123450000000. Leading
			// zeros vanish in the Int64, and any exception from a short, non-numeric or null
			// barcode is caught, logged and turned into 0.
			try
			{
				string str1;
				string str2;
				string str3;
				string str4;
				switch (convertedBarcodeFormat)
				{

					case (0):
						{
							// Format 0 pads on the right to 14 digits: "4600000000012" becomes
							// 46000000000120. A longer barcode is kept whole, and one over 19
							// digits overflows Int64, which the catch turns into 0.
							for (int i = pluEAN.Length; i < 14; i++)
							{
								pluEAN += "0";
							}
							return Convert.ToInt64(pluEAN);
						}

					case (1):
						{
							str1 = pluEAN[0].ToString();
							str2 = pluEAN[1].ToString();
							str3 = pluEAN.Substring(2, 5);
							str4 = "0000";
							return Convert.ToInt64(str1 + str2 + str3 + "0" + str4 + "00");
						}

					case (2):
						{
							str2 = pluEAN[0].ToString();
							str3 = pluEAN.Substring(1, 6);
							str4 = "0000";
							return Convert.ToInt64(str2 + str3 + "0" + str4 + "0");
						}

					case (3):
						{
							str1 = pluEAN[0].ToString();
							str2 = pluEAN[1].ToString();
							str3 = pluEAN.Substring(2, 5);
							str4 = "0000";
							return Convert.ToInt64(str1 + str2 + str3 + "0" + str4 + "00");
						}

					case (4):
						{
							str1 = pluEAN[0].ToString();
							str2 = pluEAN[1].ToString();
							str3 = pluEAN.Substring(2, 6);
							str4 = "0000";
							return Convert.ToInt64(str1 + str2 + str3 + str4 + "00");
						}

					case (5):
						{
							str1 = pluEAN[0].ToString();
							str2 = pluEAN[1].ToString();
							str3 = pluEAN.Substring(2, 5);
							str4 = "00000";
							return Convert.ToInt64(str1 + str2 + str3 + str4 + "00");
						}

					case (6):
						{
							str2 = pluEAN[0].ToString();
							str3 = pluEAN.Substring(1, 6);
							str4 = "00000";
							return Convert.ToInt64(str2 + str3 + str4 + "0");
						}

					case (7):
						{
							str2 = pluEAN[0].ToString();
							str3 = pluEAN.Substring(1, 5);
							str4 = "000000";
							return Convert.ToInt64(str2 + str3 + str4 + "0");
						}

					case (8):
						{
							str1 = pluEAN[0].ToString();
							str2 = pluEAN[1].ToString();
							str3 = pluEAN.Substring(2, 10);
							return Convert.ToInt64(str1 + str2 + str3 + "00");
						}

					case (9):
						{
							str1 = pluEAN[0].ToString();
							str2 = pluEAN[1].ToString();
							str3 = pluEAN.Substring(2, 4);
							str4 = "000000";
							return Convert.ToInt64(str1 + str2 + str3 + str4 + "00");
						}

					case (10):
						{
							str1 = pluEAN[0].ToString();
							str2 = pluEAN[1].ToString();
							str3 = pluEAN.Substring(2, 5);
							return Convert.ToInt64(str1 + str2 + str3 + "0000000");
						}

					case (11):
						{
							str2 = pluEAN[0].ToString();
							str3 = pluEAN.Substring(1, 2);
							str4 = "0000";
							return Convert.ToInt64(str2 + str3 + str4 + "000000");
						}

					// Formats 12, 19, 20 and 28 return 0 without a log entry, unlike an unknown
					// format.
					case (12):
						{
							return 0;
						}

					case (13):
						{
							str1 = pluEAN[0].ToString();
							str3 = pluEAN.Substring(2, 5);
							str4 = "0000";
							return Convert.ToInt64(str1 + "0" + str3 + "0" + str4 + "00");
						}

					case (14):
						{
							str1 = pluEAN[0].ToString();
							str3 = pluEAN.Substring(2, 6);
							str4 = "0000";
							return Convert.ToInt64(str1 + "0" + str3 + str4 + "00");
						}

					case (15):
						{
							str1 = pluEAN[0].ToString();
							str2 = pluEAN[1].ToString();
							str3 = pluEAN.Substring(2, 4);
							str4 = "00000";
							return Convert.ToInt64(str1 + str2 + str3 + "0" + str4 + "00");
						}

					case (16):
						{
							str2 = pluEAN[0].ToString();
							str3 = pluEAN.Substring(1, 5);
							str4 = "00000";
							return Convert.ToInt64(str2 + str3 + "0" + str4 + "0");
						}

					case (17):
						{
							str1 = pluEAN[0].ToString();
							str2 = pluEAN[1].ToString();
							str3 = pluEAN.Substring(2, 3);
							str4 = "0000000";
							return Convert.ToInt64(str1 + str2 + str3 + str4 + "00");
						}

					case (18):
						{
							str1 = pluEAN[0].ToString();
							str2 = pluEAN[1].ToString();
							str3 = pluEAN.Substring(2, 2);
							str4 = "00000000";
							return Convert.ToInt64(str1 + str2 + str3 + str4 + "00");
						}

					case (19):
						{
							return 0;
						}

					case (20):
						{
							return 0;
						}

					case (21):
						{
							str1 = pluEAN[0].ToString();
							str2 = pluEAN[1].ToString();
							str3 = pluEAN.Substring(2, 5);
							str4 = "0000";
							return Convert.ToInt64(str1 + str2 + str3 + "0" + str4 + "00");
						}

					case (22):
						{
							str1 = pluEAN[0].ToString();
							str2 = pluEAN[1].ToString();
							str3 = pluEAN.Substring(2, 5);
							str4 = "00000";
							return Convert.ToInt64(str1 + str2 + str3 + str4 + "00");
						}

					case (23):
						{
							str2 = pluEAN[0].ToString();
							str3 = pluEAN.Substring(1, 5);
							str4 = "000000";
							return Convert.ToInt64(str2 + str3 + str4 + "00");
						}

					case (24):
						{
							str1 = pluEAN.Substring(0, 3);
							str3 = pluEAN.Substring(3, 4);
							str4 = "00000";
							return Convert.ToInt64(str1 + str3 + str4 + "00");
						}

					case (25):
						{
							str1 = pluEAN[0].ToString();
							str2 = pluEAN[1].ToString();
							str3 = pluEAN.Substring(2, 5);
							str4 = "00000";
							return Convert.ToInt64(str1 + str2 + str3 + str4 + "00");
						}

					case (26):
						{
							str2 = pluEAN[0].ToString();
							str3 = pluEAN.Substring(1, 5);
							str4 = "00000";
							return Convert.ToInt64(str2 + str3 + str4 + "00");
						}

					case (27):
						{
							str1 = pluEAN[0].ToString();
							str2 = pluEAN[1].ToString();
							str3 = pluEAN.Substring(2, 6);
							str4 = "00000";
							return Convert.ToInt64(str1 + str2 + str3 + str4 + "00");
						}

					case (28):
						{
							return 0;
						}

					case (29):
						{
							str1 = pluEAN[0].ToString();
							str2 = pluEAN[1].ToString();
							str3 = pluEAN.Substring(2, 3);
							str4 = "0000000";
							return Convert.ToInt64(str1 + str2 + str3 + str4 + "00");
						}

					case (30):
						{
							str2 = pluEAN[0].ToString();
							str3 = pluEAN.Substring(1, 7);
							str4 = "0000";
							return Convert.ToInt64(str2 + str3 + str4 + "00");
						}

					case (31):
						{
							str1 = pluEAN[0].ToString();
							str2 = pluEAN[1].ToString();
							str3 = pluEAN.Substring(2, 2);
							str4 = "00000";
							return Convert.ToInt64(str1 + str2 + str3 + "000" + str4 + "00");
						}

					case (32):
						{
							str1 = pluEAN[0].ToString();
							str2 = pluEAN[1].ToString();
							str3 = pluEAN.Substring(2, 1);
							str4 = "00000";
							return Convert.ToInt64(str1 + str2 + str3 + "0000" + str4 + "00");
						}
					// Any other format number is logged and gives 0, the same value a failed
					// conversion gives, so 0 alone does not show which case happened.
					default:
						{
							WriteToLog("Ошибка: формат штрихкода задан неверно", false);
							return 0;
						}
				}
			}
			catch
			{
				WriteToLog("Ошибка: штрихкод и/или формат штрихкода задан(ы) неверно", false);
				return 0;
			}
		}
		/// <summary>
		/// Converts barcode from scale
		/// </summary>
		/// <param name="EANfromScale">Barcode from scale</param>
		/// <param name="BarcodeFormat">Barcode format of the scale</param>
		/// <returns>Formatted barcode data</returns>
		internal static string GetEAN(string EANfromScale, int BarcodeFormat)
		{
			// Turns the scale's digit string back into a barcode by keeping its leading digits and
			// padding with zeros to 13 characters: for format 1, "21123450000000" gives
			// "2112345000000". Formats 10 and 11 return 7 characters without padding to 13, and
			// formats 12, 19, 20, 28 and unknown formats return an empty string.
			try
			{
				switch (BarcodeFormat)
				{
					case (0):
						{
							return EANfromScale.Substring(0, 13);
						}
					case (1):
						{
							return EANfromScale.Substring(0, 7) + "000000";
						}
					case (2):
						{

							return EANfromScale.Substring(0, 7) + "000000";
						}
					case (3):
						{

							return EANfromScale.Substring(0, 7) + "000000";
						}
					case (4):
						{
							return EANfromScale.Substring(0, 8) + "00000";
						}
					case (5):
						{
							return EANfromScale.Substring(0, 7) + "000000";
						}
					case (6):
						{

							return EANfromScale.Substring(0, 7) + "000000";
						}
					case (7):
						{
							return EANfromScale.Substring(0, 6) + "0000000";
						}
					case (8):
						{
							return EANfromScale.Substring(0, 12) + "0";
						}
					case (9):
						{
							return EANfromScale.Substring(0, 6) + "0000000";
						}
					case (10):
						{
							return EANfromScale.Substring(0, 7);
						}
					case (11):
						{
							return EANfromScale.Substring(0, 3) + "0000";
						}
					case (12):
						{
							return "";
						}
					case (13):
						{
							return EANfromScale.Substring(0, 6) + "0000000";
						}
					case (14):
						{
							return EANfromScale.Substring(0, 8) + "00000";
						}
					case (15):
						{
							return EANfromScale.Substring(0, 6) + "0000000";
						}
					case (16):
						{
							return EANfromScale.Substring(0, 6) + "0000000";
						}
					case (17):
						{
							return EANfromScale.Substring(0, 5) + "00000000";
						}
					case (18):
						{
							return EANfromScale.Substring(0, 4) + "000000000";
						}
					case (19):
						{
							return "";
						}
					case (20):
						{
							return "";
						}
					case (21):
						{
							return EANfromScale.Substring(0, 7) + "000000";
						}
					case (22):
						{
							return EANfromScale.Substring(0, 7) + "000000";
						}
					case (23):
						{
							return EANfromScale.Substring(0, 6) + "0000000";
						}
					case (24):
						{
							return EANfromScale.Substring(0, 7) + "000000";
						}
					case (25):
						{
							return EANfromScale.Substring(0, 7) + "000000";
						}
					case (26):
						{
							return EANfromScale.Substring(0, 6) + "0000000";
						}
					case (27):
						{
							return EANfromScale.Substring(0, 8) + "00000";
						}
					case (28):
						{
							return "";
						}
					case (29):
						{
							return EANfromScale.Substring(0, 5) + "00000000";
						}
					case (30):
						{
							return EANfromScale.Substring(0, 8) + "00000";
						}
					case (31):
						{
							return EANfromScale.Substring(0, 4) + "000000000";
						}
					case (32):
						{
							return EANfromScale.Substring(0, 3) + "0000000000";
						}
					default:
						{
							return "";
						}
				}
			}
			catch
			{
				// A string shorter than the kept prefix, or a null one for a format that reads it,
				// ends here; the original exception is replaced by a new one carrying only this
				// message.
				throw new Exception("Ошибка, при получении штрихкода");
			}
		}

		/// <summary>
		/// Created and filled from connection with LoadAll on first read; later reads return the
		/// same cached object without reloading.
		/// </summary>
		private CPLUReference RefPLU
		{
			get
			{
				if (_refPLU == null)
				{
					_refPLU = new CPLUReference();
					_refPLU.LoadAll(connection);
					return _refPLU;
				}
				else
				{
					return _refPLU;
				}
			}
		}

		/// <summary>
		/// Same lazy caching as RefPLU, but this and the video and HTML references are filled with
		/// Load instead of LoadAll.
		/// </summary>
		private CImageReference RefImage
		{
			get
			{
				if (_refImage == null)
				{
					_refImage = new CImageReference();
					_refImage.Load(connection);
					return _refImage;
				}
				else
				{
					return _refImage;
				}
			}
		}

		private CVideoReference RefVideo
		{
			get
			{
				if (_refVideo == null)
				{
					_refVideo = new CVideoReference();
					_refVideo.Load(connection);
					return _refVideo;
				}
				else
				{
					return _refVideo;
				}
			}
		}

		private CHTMLReference RefHTML
		{
			get
			{
				if (_refHTML == null)
				{
					_refHTML = new CHTMLReference();
					_refHTML.Load(connection);
					return _refHTML;
				}
				else
				{
					return _refHTML;
				}
			}
		}
	}
}
