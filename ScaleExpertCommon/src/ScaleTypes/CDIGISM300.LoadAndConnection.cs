using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;

namespace ScaleExpertCommon.ScaleTypes
{
	/// <summary>
	/// FENTETOR SM300 scale support
	/// </summary>
	/// <remarks>
	/// scale properties (param):
	/// lf - label format,
	/// cb - convert barcode format,
	/// td - tare divisor,
	/// pn - port number,
	/// cp - codepage number,
	/// spec609 - precision of price bit, possible values: {0, 1, 2, 3}; default {2}
	///</remarks>
	public partial class CDIGISM300 : CScaleType
	{
		#region WIN-1251 -> Fentetor Font conversion table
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

		protected ErrorOccurance errorCallback;
		protected LogMessageOccurance WriteToLog;
		protected DataLogMessageOccurance WriteToDataLog;
		protected DataLogClearOccurance ClearDataLog;
		protected CScaleReference ScaleReference;
		protected CGroupScale GroupScale;
		protected FbConnection connection;
		/// <summary>
		/// True while the last marked scale of the group is loaded; only then are the download
		/// flags of the records cleared.
		/// </summary>
		protected bool isLastScale;
		protected double labelCof = 1.0;
		protected string Customer;
		protected CCodePage CodePage;
		private CPLUReference _refPLU;

		public CDIGISM300(ScaleDataSet.T_SCALETYPERow row) : base(row)
		{
		}

		public CDIGISM300(ScaleDataSet.T_SCALETYPERow row, CGroupScale GroupScale, ref CScaleReference ScaleReference, FbConnection con, LogMessageOccurance WriteToLog, DataLogMessageOccurance WriteToDataLog, DataLogClearOccurance ClearDataLog, ErrorOccurance errorCallback) : base(row)
		{
			this.GroupScale = GroupScale;
			this.ScaleReference = ScaleReference;
			connection = con;
			this.WriteToLog = WriteToLog;
			this.WriteToDataLog = WriteToDataLog;
			this.ClearDataLog = ClearDataLog;
			this.errorCallback = errorCallback;
			Customer = new CSysInfoReference().GetCustomer(con);
		}

		/// <summary>
		/// Loads every PLU from the database on first access and caches it for the life of this
		/// instance.
		/// </summary>
		protected CPLUReference refPLU
		{
			get
			{
				if (_refPLU == null)
				{
					_refPLU = new CPLUReference();
					_refPLU.LoadAll(connection);
				}
				return _refPLU;
			}
		}

		/// <summary>
		/// Scale configuration data
		/// </summary>
		public static class Config
		{
			public static int? labelFormat = null;
			public static bool convertBarcodeFormat = false;
			public static int convertedBarcodeFormat = 0;
			public static int tareDivisor = 1;
			public static int codePageNumber = 0;
			public static int spec609 = 2;
			public static int portNumber = 0;

			public static void SetDefaults()
			{
				labelFormat = null;
				convertBarcodeFormat = false;
				tareDivisor = 1;
				codePageNumber = 0;
				spec609 = 2;
				portNumber = 0;
			}

			/// <summary>
			/// Reads the scale configuration parameters ("key=value;...") from the string
			/// </summary>
			public static void ParseConfig(string param)
			{
				SetDefaults();
				if (param == null) return;
				foreach (string part in param.Split(';'))
				{
					string tPart = part.Trim();
					if (tPart.Length > 3)
					{
						string[] pair = tPart.Split('=');
						if (pair.Length == 2)
						{
							switch (pair[0].Trim())
							{
								case "lf": labelFormat = Convert.ToInt32(pair[1].Trim()); break;
								case "cb": convertBarcodeFormat = pair[1] != "0"; break;
								case "td": tareDivisor = Convert.ToInt32(pair[1]); break;
								case "cp": codePageNumber = Convert.ToInt32(pair[1]); break;
								case "spec609": spec609 = Convert.ToInt32(pair[1]); break;
								case "pn": portNumber = Convert.ToInt32(pair[1]); break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets port number of IP: "pn" from the scale properties, else 2000 + the last octet
		/// </summary>
		public override int GetPortNumber(string ip, string param)
		{
			Config.ParseConfig(param);

			if (Config.portNumber != 0)
				return Config.portNumber;
			else
				return Convert.ToInt32(ip.Split('.')[3]) + 2000;
		}

		/// <summary>
		/// The first free logo number of the group (ids[i] != 0: number i + 1 is taken), marked as
		/// taken for the next logo; 0 when all are taken.
		/// </summary>
		public override int GetGS_LogoIDs(int[] ids)
		{
			int i = Array.IndexOf(ids, 0);
			if (i < 0) return 0;
			ids[i] = 1;
			return i + 1;
		}

		#region Load
		/// <summary>
		/// Clears the scale first when it is asked to, sends all departments and groups and every
		/// record marked for download, then the preset keys when they are asked for. Stops at the
		/// first record the scale does not accept and returns its error text; the outcome is
		/// reported for the scale through saveReport.
		/// </summary>
		public override string LoadScale(CScale scale, Guid loadId, string userRole)
		{
			string result;
			try
			{
				result = LoadScaleData(scale);
			}
			catch (Exception ex)
			{
				result = ex.Message;
			}
			finally
			{
				CloseSocket();
			}
			saveReport?.Invoke(scale, ScaleReference, result.Length > 0 ? new Exception(result) : null, userRole);
			return result;
		}

		private string LoadScaleData(CScale scale)
		{
			SetIsLastScale(scale);
			if (!Connect(scale))
				return string.Format("Ошибка соединения с весами \"{0}\"", scale.Property);

			// The clear result is logged inside and does not stop the load.
			if (scale.ClearBeforeDownload == 1)
				ClearPLUFromScale(true, 0);

			string notes = "";
			string e;
			if ((e = LoadItems(GroupScale.DepartList, x => true, LoadDepart, "отделов", ref notes, WriteToLog)) != null) return e;
			if ((e = LoadItems(GroupScale.GroupList, x => true, LoadGroup, "групп", ref notes, WriteToLog)) != null) return e;
			if ((e = LoadItems(GroupScale.LabelList, x => x.Download == 1, LoadLabel, "этикеток", ref notes, WriteToLog)) != null) return e;
			if ((e = LoadItems(GroupScale.TextList, x => x.Download == 1, LoadText, "текстов", ref notes, WriteToLog)) != null) return e;
			if ((e = LoadItems(GroupScale.ShopList, x => x.Download == 1, LoadShop, "магазинов", ref notes, WriteToLog)) != null) return e;
			if ((e = LoadItems(GroupScale.AdvertList, x => x.Download == 1, LoadAdvert, "реклам", ref notes, WriteToLog)) != null) return e;
			if ((e = LoadItems(GroupScale.IngredientList, x => x.Download == 1, LoadIngredient, "ингредиентов", ref notes, WriteToLog)) != null) return e;
			if ((e = LoadItems(GroupScale.MessageList, x => x.Download == 1, LoadMessage, "спец. сообщений", ref notes, WriteToLog)) != null) return e;
			if ((e = LoadItems(GroupScale.PlaceList, x => x.Download == 1, LoadPlace, "мест происхождения", ref notes, WriteToLog)) != null) return e;
			if ((e = LoadItems(GroupScale.ScrollMessageList, x => x.Download == 1, LoadScrollMessage, "бегущих строк", ref notes, WriteToLog)) != null) return e;
			if ((e = LoadItems(GroupScale.LogoList, x => x.Download == 1, LoadLogo, "логотипов", ref notes, WriteToLog)) != null) return e;
			if ((e = LoadItems(GroupScale.ClerkList, x => x.Download == 1, LoadClerk, "продавцов", ref notes, WriteToLog)) != null) return e;
			if ((e = LoadItems(GroupScale.ImageList, x => x.Download == 1, LoadImage, "картинок", ref notes, WriteToLog)) != null) return e;
			if ((e = LoadItems(GroupScale.PLUList, x => x.Download == 1, LoadPLU, "PLU", ref notes, WriteToLog)) != null) return e;

			if (scale.LoadPresetKeys && scale.Keys != null)
			{
				// The layout is cleared first, so the scale keeps only the keys sent now. Keys
				// without a link are not sent; each key logs its own error.
				if (scale.Keys.Count > 0)
					ClearPresetKeyFromScale(true, 0);
				int nr = scale.Keys.Count(k => LoadPresetKey(k) == 0);
				WriteToLog("Загружено " + nr.ToString() + " кнопок", false);

				if ((e = LoadPresetGroupNames(scale)) != "") return e;
			}
			return notes;
		}

		/// <summary>
		/// Загрузка изображений
		/// </summary>
		public override string ImageLoadScale(CScale scale, Guid loadId)
		{
			SetIsLastScale(scale);
			if (!Connect(scale))
				return "Ошибка соединения с весами.";

			string notes = "";
			string e = LoadItems(GroupScale.ImageList, x => x.Download == 1, LoadImage, "картинок", ref notes, WriteToLog);
			CloseSocket();
			return e ?? notes;
		}

		/// <summary>
		/// The scales of a group are loaded in list order, so a scale is the last one when no scale
		/// after it is marked for download.
		/// </summary>
		private void SetIsLastScale(CScale scale)
		{
			isLastScale = !GroupScale.ScaleList.SkipWhile(s => s.ScaleID != scale.ScaleID).Skip(1)
				.Any(s => s.Download.HasValue && s.Download.Value != 0);
		}

		/// <summary>
		/// SM300 has no preset group names.
		/// </summary>
		protected virtual string LoadPresetGroupNames(CScale scale)
		{
			return string.Empty;
		}

		/// <summary>
		/// Main group (0x23): number, department number (2 BCD bytes) and the name cut to 32
		/// bytes.
		/// </summary>
		protected virtual int LoadGroup(CGroup curGroup)
		{
			byte[] data = new byte[42];
			int cur = 0;
			data[cur++] = 0xF1;
			data[cur++] = 0x23;
			CConvertEx.IntToBcd(data, curGroup.GroupID, cur, 4);
			cur += 4;
			data[7] = (byte)(data.Length - 2);
			cur += 2;
			CConvertEx.IntToBcd(data, curGroup.f_Depart, cur, 2);
			cur += 2;
			if (curGroup.Name != null)
			{
				byte[] name = GetCodedString(curGroup.Name);
				CConvertEx.btstr(data, name, cur, Math.Min(name.Length, 32));
			}
			cur += 32;

			int res = SendRecord(data, cur);
			if (res == 0)
				WriteToLog(" - Загружена группа №" + curGroup.GroupID.ToString(), false);
			else
				WriteToLog(string.Format(" - Группа №{0} загружена с ошибкой {1}", curGroup.GroupID, res), false);
			return res;
		}

		/// <summary>
		/// Department (0x20): number and the name cut to 16 bytes.
		/// </summary>
		protected virtual int LoadDepart(CDepart curDepart)
		{
			byte[] data = new byte[24];
			int cur = 0;
			data[cur++] = 0xF1;
			data[cur++] = 0x20;
			CConvertEx.IntToBcd(data, curDepart.DepartID, cur, 4);
			cur += 4;
			data[7] = (byte)(data.Length - 2);
			cur += 2;
			if (curDepart.Name != null)
			{
				byte[] name = GetCodedString(curDepart.Name);
				CConvertEx.btstr(data, name, cur, Math.Min(name.Length, 16));
			}
			cur += 16;

			int res = SendRecord(data, cur);
			if (res == 0)
				WriteToLog(" - Загружен отдел №" + curDepart.DepartID.ToString(), false);
			else
				WriteToLog(string.Format(" - Отдел №{0} загружен с ошибкой {1}", curDepart.DepartID, res), false);
			return res;
		}

		/// <summary>
		/// Sends one record and maps the reply: 0 - 06, 266 - E2, -2 - E1, -3 - E3, -1 - no reply
		/// or any other byte.
		/// </summary>
		private int SendRecord(byte[] data, int length)
		{
			byte[] reply = new byte[1024];
			Write(data, length, errorCallback);
			if (Read(reply, errorCallback) == 0) return -1;
			switch (reply[0])
			{
				case 0x06: return 0;
				case 0xE2: return 266;
				case 0xE1: return -2;
				case 0xE3: return -3;
				default: return -1;
			}
		}
		#endregion

		#region Clear functions
		/// <summary>
		/// Clears PLU data from the scale: the PLU file, and unless onlyAllPLU also the group and
		/// department files. Only the full clear is implemented.
		/// </summary>
		protected virtual bool ClearPLUFromScale(bool All, int PLUID, bool onlyAllPLU = false)
		{
			if (!All) return false;
			bool result = ClearFile(0x25, "Ошибка, при удалении файла PLU");
			if (!onlyAllPLU)
			{
				result &= ClearFile(0x23, "Ошибка, при удалении файла групп PLU");
				result &= ClearFile(0x20, "Ошибка, при удалении файла отделов PLU");
			}
			return result;
		}

		/// <summary>
		/// Clears Preset Key data from the scale
		/// </summary>
		protected bool ClearPresetKeyFromScale(bool All, int KeyID)
		{
			return All && ClearFile(0x41, "Ошибка, при очистке раскладки клавиатуры");
		}

		private bool ClearFile(byte file, string error)
		{
			byte[] RecvBytes = new byte[1032];
			byte[] SendBytes = new byte[] { 0xF2, file };
			Write(SendBytes, 2, errorCallback);
			Read(RecvBytes, errorCallback);

			if (RecvBytes[0] == 0xE1)
				WriteToLog(error + ", ошибка удаления", true);
			if (RecvBytes[0] == 0xE2)
				WriteToLog(error + ", файл не найден", true);
			return RecvBytes[0] == 0x06;
		}

		/// <summary>
		/// Clears transactions from the scale; a delete error throws.
		/// </summary>
		protected bool ClearTransactionsFromScale()
		{
			byte[] RecvBytes = new byte[1032];
			Write(new byte[] { 0xF2, 0x2E }, 2, errorCallback);
			Read(RecvBytes, errorCallback);

			if (RecvBytes[0] == 0xE1)
			{
				WriteToLog("Ошибка, при очистке транзакций с весов, ошибка удаления", false);
				throw new Exception("Ошибка, при очистке транзакций с весов, ошибка удаления");
			}
			if (RecvBytes[0] == 0xE2)
				WriteToLog("Очистка транзакций с весов, файл не найден или пуст", false);
			return RecvBytes[0] == 0x06;
		}
		#endregion

		#region Communication
		/// <summary>
		/// Reads the scale properties, selects the code page (the scale's, else the group's) and
		/// opens the connection.
		/// </summary>
		protected bool Connect(CScale scale)
		{
			Config.ParseConfig(scale.PropertyEx);

			if (Config.codePageNumber != 0)
				CodePage = ScaleReference.GetCodePageByID(Config.codePageNumber);
			else if (GroupScale.f_CodePage.HasValue)
				CodePage = ScaleReference.GetCodePageByID(GroupScale.f_CodePage.Value);
			else
				CodePage = null;

			if (!OpenSocket(errorCallback))
			{
				WriteToLog(string.Format("Ошибка соединения с весами \"{0}\"", scale.Property), true);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Closes any active connection before opening, so each open starts a new session.
		/// </summary>
		protected bool OpenSocket(ErrorOccurance errorCallback)
		{
			if (SocketDevice.Active)
			{
				SocketDevice.Close(false, null);
			}
			return SocketDevice.Open(errorCallback);
		}

		protected void CloseSocket()
		{
			SocketDevice?.Close(false, errorCallback);
		}

		/// <summary>
		/// Returns the number of bytes read; 0 when nothing was read.
		/// </summary>
		protected int Read(byte[] buffer, ErrorOccurance errorCallback)
		{
			return Math.Max(SocketDevice.Read(buffer, errorCallback), 0);
		}

		protected int Write(byte[] buffer, int bSize, ErrorOccurance errorCallback)
		{
			return SocketDevice.Write(buffer, bSize, errorCallback);
		}
		#endregion

		#region Common functions
		/// <summary>
		/// Applies the code page substitutions of the scale: to the scale, or back from it.
		/// </summary>
		private string MapCodePage(string str, bool toScale)
		{
			if (CodePage?.StrVal == null) return str;
			char[] chars = str.ToCharArray();
			for (int i = 0; i < chars.Length; i++)
				foreach (var pair in CodePage.StrVal)
					if ((toScale ? pair.Key : pair.Value) == chars[i])
					{
						chars[i] = toScale ? pair.Value : pair.Key;
						break;
					}
			return new string(chars);
		}

		/// <summary>
		/// Walks a name block: a font byte, a length byte, then that many text bytes; 0x0D or any
		/// other byte after the text starts a new line and 0x0C ends the block (curIx stays on
		/// it). A length byte of zero returns at once.
		/// </summary>
		protected void ParseNameString(out string NameStr, out string FontStr, byte[] RecvBytes, ref int curIx, int size)
		{
			NameStr = "";
			FontStr = "";
			Encoding enc = Encoding.GetEncoding(1251);
			int strLen = -1;
			bool isFont = true;
			bool isGet = false;

			while (true)
			{
				if (isFont)
				{
					FontStr += Fentetor2WinFont(RecvBytes[curIx++]);
					isFont = false;
					isGet = true;
				}
				else if (isGet)
				{
					isGet = false;
					strLen = RecvBytes[curIx];
					if (strLen == 0)
						return;
					curIx++;
				}
				else if (strLen > 0)
				{
					NameStr += MapCodePage(enc.GetString(RecvBytes, curIx++, 1), false);
					strLen--;
				}
				else if (RecvBytes[curIx] == 0x0c)
				{
					break;
				}
				else
				{
					NameStr += "\n";
					FontStr += "\n";
					isFont = true;
					curIx++;
				}
			}
			NameStr = NameStr.Replace("\r\n", "");
		}

		/// <summary>
		/// Decodes up to length bytes as Windows-1251 and stops at the first NUL.
		/// </summary>
		protected string ParseCodedString(byte[] source, int startIndex, int length)
		{
			int count = 0;
			while (count < length && source[startIndex + count] != 0)
				count++;
			return MapCodePage(Encoding.GetEncoding(1251).GetString(source, startIndex, count), false);
		}

		protected double BcdToPrice(int val)
		{
			int koef = 100;
			switch (Config.spec609)
			{
				case 0: koef = 1; break;
				case 1: koef = 10; break;
				case 2: koef = 100; break;
				case 3: koef = 1000; break;
			}
			// BCD: the hex digits are the decimal digits, 0x12345 gives 123.45 with spec609 = 2.
			return Convert.ToDouble(Convert.ToString(val, 16)) / koef;
		}

		protected double BcdToWeight(int val)
		{
			return Convert.ToDouble(Convert.ToString(val, 16)) / 1000;
		}

		string Fentetor2WinFont(byte fentetorFont)
		{
			for (int i = 0; i < Win2FentetorFont.Length; i++)
			{
				if (Win2FentetorFont[i] == fentetorFont)
					return Convert.ToString(i);
			}
			return "0";
		}

		/// <summary>
		/// The reverse of ParseNameString: for each "\n"-separated line a font byte, a length byte
		/// and the text, 0x0D after each line and 0x0C after the last. Returns the number of bytes
		/// written.
		/// </summary>
		protected int GetNameString(string FontStr, string NameStr, ref byte[] ResultStr)
		{
			int j = 0;
			// The editors end every line with "\n": the empty tail is no line of its own.
			string[] strName = NameStr.TrimEnd('\n').Split('\n');
			string[] strFont = FontStr.TrimEnd('\n').Split('\n');

			for (int i = 0; i < strName.Length; i++)
			{
				byte[] line = GetCodedString(strName[i]);
				ResultStr[j++] = Win2FentetorFont[Convert.ToInt32(strFont[i])];
				ResultStr[j++] = Convert.ToByte(line.Length);
				CConvertEx.btstr(ResultStr, line, j, line.Length);
				j += line.Length;
				ResultStr[j++] = (byte)(i == strName.Length - 1 ? 0x0C : 0x0D);
			}
			return j;
		}

		/// <summary>
		/// Encodes a string as Windows-1251 (one byte per character) after the code page
		/// substitutions.
		/// </summary>
		protected byte[] GetCodedString(string Str)
		{
			return Encoding.GetEncoding(1251).GetBytes(MapCodePage(Str, true));
		}
		#endregion

		#region Barcode
		/// <summary>
		/// Converts barcode format from universal (CPLUBarcodeFormats) to scale-specific when "cb"
		/// is set (the SM700 driver's table); otherwise the number passes unchanged.
		/// </summary>
		protected int ConvertBarcodeFormat(int universalBarcodeFormat)
		{
			return Config.convertBarcodeFormat ? CDIGISM700.ScaleBarcodeFormat(universalBarcodeFormat) : universalBarcodeFormat;
		}

		/// <summary>
		/// Converts barcode to the scale-specific format (14 digits). The right-side block of the
		/// format carries rightSideBarcode (zeros when it is 0).
		/// </summary>
		protected Int64 FormatEAN(string pluEAN, int convertedBarcodeFormat, int rightSideBarcode)
		{
			string R(int n)
			{
				string s = rightSideBarcode.ToString().PadLeft(n, '0');
				return s.Substring(s.Length - n);
			}

			try
			{
				string e = pluEAN;
				switch (convertedBarcodeFormat)
				{
					case 0: return Convert.ToInt64(e.PadRight(14, '0'));
					case 1:
					case 3:
					case 21: return Convert.ToInt64(e.Substring(0, 7) + "0" + R(4) + "00");
					case 2: return Convert.ToInt64(e.Substring(0, 7) + "0" + R(4) + "0");
					case 4:
					case 30: return Convert.ToInt64(e.Substring(0, 8) + R(4) + "00");
					case 5:
					case 22:
					case 24:
					case 25: return Convert.ToInt64(e.Substring(0, 7) + R(5) + "00");
					case 6: return Convert.ToInt64(e.Substring(0, 7) + R(5) + "0");
					case 7: return Convert.ToInt64(e.Substring(0, 6) + R(6) + "0");
					case 8: return Convert.ToInt64(e.Substring(0, 12) + "00");
					case 9:
					case 23: return Convert.ToInt64(e.Substring(0, 6) + R(6) + "00");
					case 10: return Convert.ToInt64(e.Substring(0, 7) + "0000000");
					case 11: return Convert.ToInt64(e.Substring(0, 3) + R(4) + "000000");
					case 12:
					case 19:
					case 20:
					case 28: return 0;
					case 13: return Convert.ToInt64(e[0] + "0" + e.Substring(2, 5) + "0" + R(4) + "00");
					case 14: return Convert.ToInt64(e[0] + "0" + e.Substring(2, 6) + R(4) + "00");
					case 15: return Convert.ToInt64(e.Substring(0, 6) + "0" + R(5) + "00");
					case 16: return Convert.ToInt64(e.Substring(0, 6) + "0" + R(5) + "0");
					case 17:
					case 29: return Convert.ToInt64(e.Substring(0, 5) + R(7) + "00");
					case 18: return Convert.ToInt64(e.Substring(0, 4) + R(8) + "00");
					case 26: return Convert.ToInt64(e.Substring(0, 6) + R(5) + "00");
					case 27: return Convert.ToInt64(e.Substring(0, 8) + R(5) + "00");
					case 31: return Convert.ToInt64(e.Substring(0, 4) + "000" + R(5) + "00");
					case 32: return Convert.ToInt64(e.Substring(0, 3) + "0000" + R(5) + "00");
					default:
						WriteToLog("Ошибка: формат штрихкода задан неверно", false);
						return 0;
				}
			}
			catch
			{
				WriteToLog("Ошибка: штрихкод и/или формат штрихкода задан(ы) неверно", false);
				return 0;
			}
		}

		/// <summary>
		/// Converts barcode from scale as the SM700 driver does.
		/// </summary>
		protected string GetEAN(string EANfromScale, int BarcodeFormat)
		{
			return CDIGISM700.GetEAN(EANfromScale, BarcodeFormat);
		}
		#endregion
	}
}
