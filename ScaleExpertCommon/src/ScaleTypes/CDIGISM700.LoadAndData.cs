using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;

namespace ScaleExpertCommon.ScaleTypes
{
	internal partial class CDIGISM700 : CScaleType
	{
		private ErrorOccurance errorCallback;
		private LogMessageOccurance WriteToLog;
		private CScaleReference ScaleReference;
		private CGroupScale GroupScale;
		private FbConnection connection;
		/// <summary>
		/// True while the last marked scale of the group is loaded; only then are the download
		/// flags of the records cleared.
		/// </summary>
		private bool isLastScale;
		private double labelCof = 1.0;
		private CCodePage CodePage;
		private CPLUReference _refPLU;
		private CImageReference _refImage;
		private CVideoReference _refVideo;
		private CHTMLReference _refHTML;

		public CDIGISM700(ScaleDataSet.T_SCALETYPERow row) : base(row)
		{
		}

		public CDIGISM700(ScaleDataSet.T_SCALETYPERow row, CGroupScale GroupScale, string LocalIPAddr, ref CScaleReference ScaleReference, FbConnection con, LogMessageOccurance WriteToLog, ErrorOccurance errorCallback) : base(row)
		{
			this.GroupScale = GroupScale;
			this.ScaleReference = ScaleReference;
			connection = con;
			this.WriteToLog = WriteToLog;
			this.errorCallback = errorCallback;
			Config.LocalIPAddr = LocalIPAddr;
		}

		#region Load
		/// <summary>
		/// Clears the scale first when it is asked to, sends every record marked for download, then
		/// the preset keys when they are asked for. Stops at the first record the scale does not
		/// accept and returns its error text; the outcome is reported for the scale through
		/// saveReport.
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
				SocketDevice?.Close(false, errorCallback);
			}
			saveReport?.Invoke(scale, ScaleReference, result.Length > 0 ? new Exception(result) : null, userRole);
			return result;
		}

		private string LoadScaleData(CScale scale)
		{
			SetIsLastScale(scale);
			if (!Connect(scale))
				return string.Format("Ошибка соединения с весами \"{0}\"", scale.Property);

			// The clear results are logged inside and do not stop the load.
			if (scale.ClearBeforeDownload == 1)
			{
				ClearPLUFromScale(true, 0);
				ClearPLU2FromScale(true, 0);
				ClearPLU3FromScale(true, 0);
			}

			string notes = "";
			string e;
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
			if ((e = LoadItems(GroupScale.VideoListList, x => x.Download == 1, LoadVideoList, "списков видео", ref notes, WriteToLog)) != null) return e;
			if ((e = LoadItems(GroupScale.HTMLListList, x => x.Download == 1, LoadHTMLList, "списков веб-страниц", ref notes, WriteToLog)) != null) return e;
			if ((e = LoadItems(GroupScale.ScreenSaverListList, x => x.Download == 1, LoadScreenSaverList, "заставок", ref notes, WriteToLog)) != null) return e;
			if ((e = LoadItems(GroupScale.MultimediaList, x => x.Download == 1, LoadMultimedia, "мультимедиа", ref notes, WriteToLog)) != null) return e;
			// As in the other PLU loaders, the results of the three PLU records are added.
			if ((e = LoadItems(GroupScale.PLUList, x => x.Download == 1, x => LoadPLU(x) + LoadPLU2(x) + LoadPLU3(x), "PLU", ref notes, WriteToLog)) != null) return e;

			if (scale.LoadPresetKeys && scale.Keys != null)
			{
				// The layout is cleared first, so the scale keeps only the keys sent now. Keys
				// without a product are not sent; each key logs its own error.
				if (scale.Keys.Count > 0)
					ClearPresetKeyFromScale(true, 0);
				int nr = scale.Keys.Count(k => LoadPresetKey(k) == 0);
				WriteToLog("Загружено " + nr.ToString() + " кнопок", false);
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
			SocketDevice.Close(false, errorCallback);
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
		/// Reads the scale properties, selects the code page (the scale's, else the group's) and
		/// opens the connection.
		/// </summary>
		private bool Connect(CScale scale)
		{
			Config.ParseConfig(scale.PropertyEx);
			Config.RemoteIPAddr = scale.Property;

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
		#endregion

		#region Import/Export
		/// <summary>
		/// Reads every section named as a key in dataList from one open connection. Reports and
		/// lists go straight to the database; only prices and specs are put into the returned set.
		/// Null means the connection failed or at least one section failed.
		/// </summary>
		public override ScaleDataSet GetDataFromScale(CScale scale, Hashtable dataList)
		{
			ScaleDataSet resultSet = new ScaleDataSet();
			if (!Connect(scale))
				return null;

			if (dataList.Contains("ReportPLU"))
			{
				DateTime RetrivalDate = DateTime.Now;
				foreach (CGS_PLU plu in GroupScale.PLUList)
					if (!GetReportPLUFromScale(plu, scale, RetrivalDate))
						resultSet = null;
			}
			if (dataList.Contains("ReportGroupPLU"))
			{
				DateTime RetrivalDate = DateTime.Now;
				foreach (CGroup group in GroupScale.GroupList)
					if (!GetReportGroupPLUFromScale(group, scale, RetrivalDate))
						resultSet = null;
			}
			if (dataList.Contains("ReportDepart"))
			{
				DateTime RetrivalDate = DateTime.Now;
				foreach (CDepart depart in GroupScale.DepartList)
					if (!GetReportDepartFromScale(depart, scale, RetrivalDate))
						resultSet = null;
			}
			if (dataList.Contains("PRICE") && resultSet != null)
			{
				foreach (CGS_PLU gsPlu in GroupScale.PLUList)
				{
					ScaleDataSet.T_PLURow pluRow = resultSet.T_PLU.NewT_PLURow();
					pluRow.NUM = gsPlu.GS_PLUID;
					pluRow.NAME = gsPlu.Name;
					if (GetPLUPriceFromScale(pluRow))
						resultSet.T_PLU.AddT_PLURow(pluRow);
				}
			}
			if (dataList.Contains("Specs") && resultSet != null)
			{
				ScaleDataSet.T_BinaryDataRow SpecsRow = resultSet.T_BinaryData.NewT_BinaryDataRow();
				SpecsRow.NUM = 1;
				SpecsRow.Data = GetSpecsFromScale(Convert.ToInt32(scale.Property.Split('.')[3]));
				resultSet.T_BinaryData.AddT_BinaryDataRow(SpecsRow);
			}
			if (dataList.Contains("PLU"))
			{
				// Group 997 takes the PLUs whose group the scale does not give.
				if (RefPLU.GetGroupPLUByID(997) == null)
				{
					RefPLU.InsertGroupPLUWithID(new CGroupPLU { GroupPLUID = 997, Name = "997" }, errorCallback);
					RefPLU.UpdateGroupPLUAll();
				}
				int groupToSave = dataList.Contains("GroupToSavePLU") ? Convert.ToInt32(dataList["GroupToSavePLU"]) : -1;
				int id = 0;
				while (true)
				{
					// The scale ends the list with E2 (null here) or with number 999998.
					CPLU curPLU = GetNextPLUFromScale(id);
					if (curPLU == null || curPLU.PLUID == 999998 || curPLU.PLUID <= 0)
						break;
					id = curPLU.PLUID;
					if (groupToSave != -1)
						curPLU.f_GroupPLU = groupToSave;
					if (curPLU.f_GroupPLU.HasValue && RefPLU.GetGroupPLUByID(curPLU.f_GroupPLU.Value) == null)
					{
						RefPLU.InsertGroupPLUWithID(new CGroupPLU { GroupPLUID = curPLU.f_GroupPLU.Value, Name = curPLU.f_GroupPLU.Value.ToString() }, errorCallback);
						RefPLU.UpdateGroupPLUAll();
					}
					if (RefPLU.GetPLUByID(id) != null)
						RefPLU.UpdatePLU(curPLU, id, false, ScaleReference, errorCallback);
					else
						RefPLU.InsertPLUWithID(curPLU, errorCallback);
				}
			}
			if (dataList.Contains("Label") && !ReadAll(GetLabelFromScale, x => x.LabelID, (x, i) =>
			{
				x.f_GroupScale = scale.f_GroupScale;
				if (ScaleReference.GetLabelByIDAndGroupScale(i, scale.f_GroupScale) != null)
					ScaleReference.UpdateLabel(x);
				else
					ScaleReference.InsertLabelWithID(x);
			}))
				resultSet = null;
			if (dataList.Contains("Text"))
			{
				var reference = new CTextReference();
				reference.Load(connection);
				if (!ReadAll(GetTextFromScale, x => x.TextID, (x, i) =>
				{
					if (reference.GetTextByID(i) != null) reference.UpdateText(x, i, false, ScaleReference);
					else reference.InsertTextWithID(x, errorCallback);
				}))
					resultSet = null;
			}
			if (dataList.Contains("Ingredient"))
			{
				var reference = new CIngredientReference();
				reference.Load(connection);
				if (!ReadAll(GetIngredientFromScale, x => x.IngredientID, (x, i) =>
				{
					if (reference.GetIngredientByID(i) != null) reference.UpdateIngredient(x, i, false, ScaleReference);
					else reference.InsertIngredientWithID(x, errorCallback);
				}))
					resultSet = null;
			}
			if (dataList.Contains("Message"))
			{
				var reference = new CMessageReference();
				reference.Load(connection);
				if (!ReadAll(GetMessageFromScale, x => x.MessageID, (x, i) =>
				{
					if (reference.GetMessageByID(i) != null) reference.UpdateMessage(x, i, false, ScaleReference);
					else reference.InsertMessageWithID(x, errorCallback);
				}))
					resultSet = null;
			}
			if (dataList.Contains("Shop"))
			{
				var reference = new CShopReference();
				reference.Load(connection);
				if (!ReadAll(GetShopFromScale, x => x.ShopID, (x, i) =>
				{
					if (reference.GetShopByID(i) != null) reference.UpdateShop(x, i, false, ScaleReference);
					else reference.InsertShopWithID(x, errorCallback);
				}))
					resultSet = null;
			}
			if (dataList.Contains("Advert"))
			{
				var reference = new CAdvertReference();
				reference.Load(connection);
				if (!ReadAll(GetAdvertFromScale, x => x.AdvertID, (x, i) =>
				{
					if (reference.GetAdvertByID(i) != null) reference.UpdateAdvert(x, i, false, ScaleReference);
					else reference.InsertAdvertWithID(x, errorCallback);
				}))
					resultSet = null;
			}
			if (dataList.Contains("Clerk"))
			{
				var reference = new CClerkReference();
				reference.Load(connection);
				// Clerk records are numbered from 150000 on the scale.
				if (!ReadAll(n => GetClerkFromScale(n + 150000), x => x.ClerkID, (x, i) =>
				{
					if (reference.GetClerkByID(i) != null) reference.UpdateClerk(x, i, false, ScaleReference);
					else reference.InsertClerkWithID(x, errorCallback);
				}))
					resultSet = null;
			}
			SocketDevice.Close(false, errorCallback);

			return resultSet;
		}

		/// <summary>
		/// Asks for the record after the last number read, beginning at 0, until the scale gives
		/// number -1 (end of list). Returns false when a read fails (null).
		/// </summary>
		private bool ReadAll<T>(Func<int, T> get, Func<T, int> id, Action<T, int> save) where T : class
		{
			int n = 0;
			while (true)
			{
				T item = get(n);
				if (item == null)
					return false;
				if (id(item) == -1)
					return true;
				n = id(item);
				save(item, n);
			}
		}

		/// <summary>
		/// Reads transactions until the scale replies "no more", then clears them on the scale.
		/// </summary>
		public override void GetScaleTransactions(CScale scale)
		{
			WriteToLog(string.Format("Получение транзакций с весов \"{0}\"", scale.Property), true);
			if (!Connect(scale))
				throw new Exception(string.Format("Ошибка соединения с весами \"{0}\"", scale.Property));

			int curID = 0;
			DateTime RetrievalDate = DateTime.Now;
			while (true)
			{
				CScaleTransaction curScaleTransaction = GetTransactionFromScale(curID, RetrievalDate);
				curScaleTransaction.f_Scale = scale.ScaleID;
				if (curScaleTransaction.TransactionID == -1)
					break;
				curID = curScaleTransaction.TransactionID;
				// A transaction already saved is matched on scale, date, number and weight.
				string strFilter = string.Format("F_SCALE={0} AND TRANSACTIONDATE=#{1}# AND TRANSACTIONNUMBER={2} AND WEIGHT='{3}'",
					curScaleTransaction.f_Scale,
					curScaleTransaction.TransactionDate.ToString(DateTimeFormatInfo.InvariantInfo),
					curScaleTransaction.TransactionNumber,
					curScaleTransaction.Weight.ToString(CultureInfo.CurrentCulture.NumberFormat));
				if (ScaleReference.DataSet.T_SCALETRANSACTION.Select(strFilter).Length == 0)
					ScaleReference.InsertScaleTransaction(curScaleTransaction);
			}

			ClearTransactionsFromScale();
			SocketDevice.Close(false, errorCallback);
		}

		public override bool ClearAllPLU(CScale scale)
		{
			if (!OpenSocket(errorCallback))
			{
				WriteToLog("Ошибка соединения с весами \"" + scale.Property + "\"", true);
				return false;
			}
			return ClearPLUFromScale(true, 0) & ClearPLU2FromScale(true, 0) & ClearPLU3FromScale(true, 0);
		}

		public override bool ClearAllPresetKeys(CScale scale)
		{
			if (!OpenSocket(errorCallback))
			{
				WriteToLog("Ошибка соединения с весами \"" + scale.Property + "\"", true);
				return false;
			}
			return ClearPresetKeyFromScale(true, 0);
		}

		public override bool ClearAllMultimedia(CScale scale)
		{
			if (!OpenSocket(errorCallback))
			{
				WriteToLog("Ошибка соединения с весами \"" + scale.Property + "\"", true);
				return false;
			}
			return ClearMultimediaFromScale(true, 0) & ClearMPEGFromScale(true, 0) & ClearHTMLFromScale(true, 0) & ClearScreenSaverFromScale(true, 0);
		}
		#endregion
	}
}
