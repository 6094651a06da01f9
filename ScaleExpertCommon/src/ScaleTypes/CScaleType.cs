/*
 * Abstract base for a scale model's driver. It is built from one row of the scale-type table and
 * exposes that type's feature flags and default property strings. Each subclass must implement the
 * two load methods. Optional operations (clearing, date and time, data and transaction unloads,
 * spec sends) throw an exception naming the type by default, and the path checks accept
 * everything, so a subclass overrides only what its scale supports. Subclasses share LoadItems,
 * which sends marked records in order and stops at the first failure, and the saveReport hook,
 * which writes one load-result row through the scale reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using FENTETOR.RM5800;
using FENTETOR.SM120;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Communication;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;

namespace ScaleExpertCommon.ScaleTypes
{
	public abstract class CScaleType
	{
		/// <summary>
		/// Signature of the report hook: a null ex means the load succeeded, and the int is
		/// whatever the reference's report writer returns.
		/// </summary>
		public delegate int SaveReportForLoadScalesDelegate(CScale scale, CScaleReference scaleReference, Exception ex, string userRole);

		private string _defProperty = string.Empty;
		private string _defPropertyEx = string.Empty;
		private string _name = string.Empty;

		/// <summary>
		/// Readonly instance field bound to the static report method, so callers that hold a scale
		/// type can write the report through it. It cannot be repointed after construction.
		/// </summary>
		public readonly SaveReportForLoadScalesDelegate saveReport = SaveReportForLoadScalesAsync;

		/// <summary>
		/// Each nullable column is read only when it is not DB-null. A null flag leaves its Have*
		/// property null, and a null name or default property leaves the backing field empty, which
		/// the getters then report as null.
		/// </summary>
		protected CScaleType(ScaleDataSet.T_SCALETYPERow row)
		{
			ScaleTypeId = row.NUM;
			if (!row.IsNAMENull())
			{
				_name = row.NAME;
			}
			if (!row.IsHAVEADVERTNull())
			{
				HaveAdvert = row.HAVEADVERT;
			}
			if (!row.IsHAVEDEPARTNull())
			{
				HaveDepart = row.HAVEDEPART;
			}
			if (!row.IsHAVEGROUPNull())
			{
				HaveGroup = row.HAVEGROUP;
			}
			if (!row.IsHAVEHTMLNull())
			{
				HaveHTML = row.HAVEHTML;
			}
			if (!row.IsHAVEIMAGENull())
			{
				HaveImage = row.HAVEIMAGE;
			}
			if (!row.IsHAVEINGREDIENTNull())
			{
				HaveIngredient = row.HAVEINGREDIENT;
			}
			if (!row.IsHAVELABELNull())
			{
				HaveLabel = row.HAVELABEL;
			}
			if (!row.IsHAVELOGONull())
			{
				HaveLogo = row.HAVELOGO;
			}
			if (!row.IsHAVEMESSAGENull())
			{
				HaveMessage = row.HAVEMESSAGE;
			}
			if (!row.IsHAVEPLACENull())
			{
				HavePlace = row.HAVEPLACE;
			}
			if (!row.IsHAVEPLUNull())
			{
				HavePLU = row.HAVEPLU;
			}
			if (!row.IsHAVESCROLLMESSAGENull())
			{
				HaveScrollMessage = row.HAVESCROLLMESSAGE;
			}
			if (!row.IsHAVESHOPNull())
			{
				HaveShop = row.HAVESHOP;
			}
			if (!row.IsHAVETEXTNull())
			{
				HaveText = row.HAVETEXT;
			}
			if (!row.IsHAVETRAYNull())
			{
				HaveTray = row.HAVETRAY;
			}
			if (!row.IsHAVEVIDEONull())
			{
				HaveVideo = row.HAVEVIDEO;
			}
			if (!row.IsHAVECLERKNull())
			{
				HaveClerk = row.HAVECLERK;
			}
			if (!row.IsHAVEELABELNull())
			{
				HaveElabel = row.HAVEELABEL;
			}
			if (!row.IsDEF_PROPERTYNull())
			{
				_defProperty = row.DEF_PROPERTY;
			}
			if (!row.IsDEF_PROPERTYEXNull())
			{
				_defPropertyEx = row.DEF_PROPERTYEX;
			}
		}

		public int ScaleTypeId { get; protected set; }

		/// <summary>
		/// The getter maps an empty name to null, while the setter stores the value unchanged, so
		/// setting "" reads back as null.
		/// </summary>
		public string Name
		{
			get
			{
				if (!string.IsNullOrEmpty(_name))
				{
					return _name;
				}

				return null;
			}
			set => _name = value;
		}

		/// <summary>
		/// Capability flags taken straight from the row's HAVE* columns; null means the column was
		/// null.
		/// </summary>
		public int? HaveAdvert { get; set; }

		public int? HaveDepart { get; set; }

		public int? HaveGroup { get; set; }

		public int? HaveHTML { get; set; }

		public int? HaveImage { get; set; }

		public int? HaveIngredient { get; set; }

		public int? HaveLabel { get; set; }

		public int? HaveLogo { get; set; }

		public int? HaveMessage { get; set; }

		public int? HavePlace { get; set; }

		public int? HavePLU { get; set; }

		public int? HaveScrollMessage { get; set; }

		public int? HaveShop { get; set; }

		public int? HaveText { get; set; }

		public int? HaveTray { get; set; }

		public int? HaveVideo { get; set; }

		public int? HaveClerk { get; set; }

		public int? HaveElabel { get; set; }

		public string DefProperty
		{
			get
			{
				// Same rule as Name: empty or null reads as null.
				if (!string.IsNullOrEmpty(_defProperty))
				{
					return _defProperty;
				}

				return null;
			}
			set => _defProperty = value;
		}

		/// <summary>
		/// Virtual so a type can supply its own extended default; the base applies the same
		/// empty-to-null rule.
		/// </summary>
		public virtual string DefPropertyEx
		{
			get
			{
				if (!string.IsNullOrEmpty(_defPropertyEx))
				{
					return _defPropertyEx;
				}

				return null;
			}
			set => _defPropertyEx = value;
		}

		public CSocketDevice SocketDevice { get; set; }

		/// <summary>
		/// Port of the scale at ip: 2000 plus the last octet of the address.
		/// </summary>
		public virtual int GetPortNumber(string ip, string param)
		{
			return Convert.ToInt32(ip.Split('.')[3]) + 2000;
		}

		public abstract string LoadScale(CScale scale, Guid loadId, string userRole);
		public abstract string ImageLoadScale(CScale scale, Guid loadId);

		public virtual string CheckScaleProperty(string property)
		{
			// Base answer for any property string is the fixed text "Error".
			return "Error";
		}

		public virtual bool CheckImagePath(string imagePath)
		{
			// The base accepts any image path, and the video and HTML checks below do the same.
			return true;
		}


		public static int SaveReportForLoadScalesAsync(CScale scale, CScaleReference scaleReference, Exception ex,
			string userRole)
		{
			if (scale == null)
			{
				throw new ArgumentNullException(nameof(scale));
			}

			if (scaleReference == null)
			{
				throw new ArgumentNullException(nameof(scaleReference));
			}

			// Looks up the scale's group through the reference, passing true as the second
			// argument, and uses its name in the report row.
			var groupName = scaleReference.GetGroupScaleByID(scale.f_GroupScale, true).Name;
			var scaleName = scale.Name;
			var property = scale.Property;
			// Result 1 marks a failed load (exception given) and 0 a successful one; the message
			// is null on success.
			var result = ex != null ? 1 : 0;
			var role = userRole;
			// No picture hash is recorded from here, and the time stamp is local time at the
			// moment of the call.
			string pictureHash = null;
			var executeTime = DateTime.Now;
			var message = ex?.Message;

			return scaleReference.SetReportForLoadScales(groupName, scaleName, property, result, role, pictureHash,
				executeTime, message);
		}

		public virtual bool CheckVideoPath(string imagePath)
		{
			return true;
		}

		public virtual bool CheckHTMLPath(string imagePath)
		{
			return true;
		}

		/// <summary>
		/// Sends one record: a nonzero return means the scale rejected it, and error may carry text
		/// even on success.
		/// </summary>
		protected delegate int LoadRecord<T>(T record, out string error);

		/// <summary>
		/// Sends every marked record of one list (the DIGI SM drivers' loads) and stops at the first one
		/// the scale does not accept: returns null when all were sent, else the error text. An error
		/// text given with a success (a label with a bad format) is kept in notes and the load goes on.
		/// </summary>
		protected static string LoadItems<T>(IEnumerable<T> list, Func<T, bool> marked, LoadRecord<T> load, string what, ref string notes, LogMessageOccurance writeToLog)
		{
			// Counts only records that were marked and accepted, so the log line reports exactly
			// those.
			int nr = 0;
			// A list the group does not hold (null) has nothing to send.
			foreach (T item in list ?? Enumerable.Empty<T>())
			{
				if (!marked(item)) continue;
				int res = load(item, out string error);
				if (res != 0)
					return error != "" ? error : string.Format("Ошибка при загрузке {0}: код ошибки {1}", what, res);
				if (error != "")
					notes += (notes.Length > 0 ? Environment.NewLine : "") + error;
				nr++;
			}
			// Nothing is logged when no record was marked.
			if (nr > 0)
				writeToLog("Загружено " + nr.ToString() + " " + what, false);
			return null;
		}

		protected static string LoadItems<T>(IEnumerable<T> list, Func<T, bool> marked, Func<T, int> load, string what, ref string notes, LogMessageOccurance writeToLog)
		{
			// Adapts a plain int-returning loader with an always-empty error text, so such loads
			// never add to notes and a failure uses the built code message.
			return LoadItems(list, marked, (T x, out string error) => { error = ""; return load(x); }, what, ref notes, writeToLog);
		}

		public virtual int GetGS_LogoIDs(int[] ids)
		{
			// Base reports 0 and does not touch ids.
			return 0;
		}

		public virtual void GetScaleData(CScale scale)
		{
			// Unsupported operations throw an Exception whose message includes the type's Name; a
			// type without a name leaves that spot blank.
			throw new Exception(string.Format("Весы типа {0} не поддерживают выгрузку данных о состоянии весов", Name));
		}

		public virtual List<CKey> GetPresetKeys(CScale ScaleID)
		{
			// Unlike the other unsupported operations, this one throws InvalidOperationException,
			// so callers that catch by exception type see a different type here.
			throw new InvalidOperationException("Весы типа " + Name +
			                                    " не поддерживают выгрузку данных о состоянии весов");
		}

		public virtual void GetScaleTransactions(CScale scale)
		{
			throw new Exception(string.Format("Весы типа {0} не поддерживают выгрузку транзакций", Name));
		}


		public virtual bool SendSpecsToScale(CScale scale, byte[] specData)
		{
			throw new Exception(string.Format("Весы типа {0} не поддерживают загрузку спецификаций", Name));
		}

		public virtual ScaleDataSet GetDataFromScale(CScale scale, Hashtable dataList)
		{
			throw new Exception(string.Format("Весы типа {0} не поддерживают выгрузку данных из весов", Name));
		}

		public virtual bool ClearAllPLU(CScale scale)
		{
			// The bool-returning clear and set operations never return in the base; they always
			// throw.
			throw new Exception(string.Format("Весы типа {0} не поддерживают очистку товаров", Name));
		}

		public virtual bool ClearAllMultimedia(CScale scale)
		{
			throw new Exception(string.Format("Весы типа {0} не поддерживают очистку данных мультимедиа", Name));
		}

		public virtual bool ClearAllPresetKeys(CScale scale)
		{
			throw new Exception(string.Format("Весы типа {0} не поддерживают очистку раскладки клавиатуры", Name));
		}

		public virtual bool SetScaleDateTime(CScale scale, DateTime dateTime)
		{
			throw new Exception(string.Format("Весы типа {0} не поддерживают установку времени/даты", Name));
		}

		public virtual DateTime GetScaleDateTime(CScale scale)
		{
			throw new Exception(string.Format("Весы типа {0} не поддерживают выгрузку времени/даты", Name));
		}
	}
}
