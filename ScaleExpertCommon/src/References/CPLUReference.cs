/*
 * Keeps an in-memory ScaleDataSet of products (PLU rows), product groups and related reference
 * tables loaded from a Firebird database, and writes changes back through typed table adapters.
 * Load or LoadAll must run first, because they create the DataSet and the adapters that the other
 * members use; Load sets up more tables and adapters than LoadAll. Name, EAN, ID and group lookups
 * search the cached tables, while existence checks and the DefPLU lookup query the database
 * directly. Product and group edits go to the database and are then mirrored into each scale group
 * of a passed-in CScaleReference. Many failures reach the caller through an error or log callback
 * instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using FirebirdSql.Data.FirebirdClient;
using ScaleDataSetTableAdapters = ScaleExpertCommon.Data.ScaleDataSetTableAdapters;

namespace ScaleExpertCommon.References
{
	/// <summary>
	/// Holds one cached data set plus the adapters bound to a single FbConnection. Every member
	/// after construction assumes Load or LoadAll has already run.
	/// </summary>
	public class CPLUReference
	{
		/// <summary>
		/// Replaced by a new instance on each Load or LoadAll, so row objects taken from an earlier
		/// instance are no longer part of it.
		/// </summary>
		public ScaleDataSet DataSet;

		/// <summary>
		/// Adapters are created and given the connection only by Load or LoadAll, not by a
		/// constructor. LoadAll sets up just the PLU, group, import-statistics and role adapters,
		/// so members that use any other adapter need Load to have run.
		/// </summary>
		ScaleDataSetTableAdapters.T_PLU_EDITTableAdapter t_PLU_Edit_adapter;
		ScaleDataSetTableAdapters.ST_PR_PLU_EDITTableAdapter st_pr_PLU_Edit_adapter;
		ScaleDataSetTableAdapters.T_PLUTableAdapter t_PLU_adapter;
		ScaleDataSetTableAdapters.T_GROUPPLUTableAdapter t_GroupPLU_adapter;

		ScaleDataSetTableAdapters.T_INGREDIENTTableAdapter t_Ingredient_adapter;
		ScaleDataSetTableAdapters.T_MESSAGETableAdapter t_Message_adapter;
		ScaleDataSetTableAdapters.T_PLACETableAdapter t_Place_adapter;
		ScaleDataSetTableAdapters.T_LABELTableAdapter t_Label_adapter;
		ScaleDataSetTableAdapters.T_IMAGETableAdapter t_Image_adapter;
		ScaleDataSetTableAdapters.T_IMPORTSTATTableAdapter t_ImportStat_adapter;

		ScaleDataSetTableAdapters.C_GROUPPLU_GROUPSCALETableAdapter c_GroupPLU_GroupScale_adapter;

		ScaleDataSetTableAdapters.T_USERTableAdapter t_User_adapter;
		ScaleDataSetTableAdapters.C_USER_GROUPPLUTableAdapter c_User_GroupPLU_adapter;
		ScaleDataSetTableAdapters.C_USER_GROUPSCALETableAdapter c_User_GroupScale_Adapter;
		ScaleDataSetTableAdapters.T_USER_ROLETableAdapter t_UserRole_adapter;

		/// <summary>
		/// Builds a fresh DataSet for one user. Products and groups are filtered by UserID through
		/// FillByUser; ingredients, messages, places, labels, images, import statistics, roles,
		/// group-to-scale links, users and user-group links are loaded in full.
		/// </summary>
		public void Load(FbConnection con, int UserID)
		{
			DataSet = new ScaleDataSet();

			t_PLU_adapter = new ScaleDataSetTableAdapters.T_PLUTableAdapter();
			t_GroupPLU_adapter = new ScaleDataSetTableAdapters.T_GROUPPLUTableAdapter();

			t_PLU_adapter.Connection = con;
			t_GroupPLU_adapter.Connection = con;

			// Only the rows that FillByUser returns for this user enter the cache, so the
			// cache-based lookups below cannot find products outside this set.
			t_PLU_adapter.FillByUser(DataSet.T_PLU, UserID);
			t_GroupPLU_adapter.FillByUser(DataSet.T_GROUPPLU, UserID);

			t_Ingredient_adapter = new ScaleDataSetTableAdapters.T_INGREDIENTTableAdapter();
			t_Message_adapter = new ScaleDataSetTableAdapters.T_MESSAGETableAdapter();
			t_Place_adapter = new ScaleDataSetTableAdapters.T_PLACETableAdapter();
			t_Label_adapter = new ScaleDataSetTableAdapters.T_LABELTableAdapter();
			t_Image_adapter = new ScaleDataSetTableAdapters.T_IMAGETableAdapter();

			t_Ingredient_adapter.Connection = con;
			t_Message_adapter.Connection = con;
			t_Place_adapter.Connection = con;
			t_Label_adapter.Connection = con;
			t_Image_adapter.Connection = con;

			t_Ingredient_adapter.Fill(DataSet.T_INGREDIENT);
			t_Message_adapter.Fill(DataSet.T_MESSAGE);
			t_Place_adapter.Fill(DataSet.T_PLACE);
			t_Label_adapter.Fill(DataSet.T_LABEL);
			t_Image_adapter.Fill(DataSet.T_IMAGE);

			// These two adapters are connected but nothing is filled here; the edit-permission
			// query and the edit-record delete use them later.
			t_PLU_Edit_adapter = new ScaleDataSetTableAdapters.T_PLU_EDITTableAdapter();
			st_pr_PLU_Edit_adapter = new ScaleDataSetTableAdapters.ST_PR_PLU_EDITTableAdapter();
			t_PLU_Edit_adapter.Connection = con;
			st_pr_PLU_Edit_adapter.Connection = con;

			t_ImportStat_adapter = new ScaleDataSetTableAdapters.T_IMPORTSTATTableAdapter();
			t_ImportStat_adapter.Connection = con;
			t_ImportStat_adapter.Fill(DataSet.T_IMPORTSTAT);

			t_UserRole_adapter = new ScaleDataSetTableAdapters.T_USER_ROLETableAdapter();
			t_UserRole_adapter.Connection = con;
			t_UserRole_adapter.Fill(DataSet.T_USER_ROLE);

			c_GroupPLU_GroupScale_adapter = new ScaleDataSetTableAdapters.C_GROUPPLU_GROUPSCALETableAdapter();
			c_GroupPLU_GroupScale_adapter.Connection = con;
			c_GroupPLU_GroupScale_adapter.Fill(DataSet.C_GROUPPLU_GROUPSCALE);

			t_User_adapter = new ScaleDataSetTableAdapters.T_USERTableAdapter();
			c_User_GroupPLU_adapter = new ScaleDataSetTableAdapters.C_USER_GROUPPLUTableAdapter();
			c_User_GroupScale_Adapter = new ScaleDataSetTableAdapters.C_USER_GROUPSCALETableAdapter();
			t_GroupPLU_adapter = new ScaleDataSetTableAdapters.T_GROUPPLUTableAdapter();

			t_User_adapter.Connection = con;
			c_User_GroupPLU_adapter.Connection = con;
			t_GroupPLU_adapter.Connection = con;

			t_User_adapter.Fill(DataSet.T_USER);
			c_User_GroupPLU_adapter.Fill(DataSet.C_USER_GROUPPLU);
		}

		/// <summary>
		/// Loads every product and group with no user filter, plus import statistics and roles.
		/// Ingredient, image, user and link tables stay empty, and their adapters stay unset.
		/// </summary>
		public void LoadAll(FbConnection con)
		{
			DataSet = new ScaleDataSet();

			t_PLU_adapter = new ScaleDataSetTableAdapters.T_PLUTableAdapter();
			t_GroupPLU_adapter = new ScaleDataSetTableAdapters.T_GROUPPLUTableAdapter();

			t_PLU_adapter.Connection = con;
			t_GroupPLU_adapter.Connection = con;

			t_PLU_adapter.Fill(DataSet.T_PLU);
			t_GroupPLU_adapter.Fill(DataSet.T_GROUPPLU);

			t_ImportStat_adapter = new ScaleDataSetTableAdapters.T_IMPORTSTATTableAdapter();
			t_ImportStat_adapter.Connection = con;
			t_ImportStat_adapter.Fill(DataSet.T_IMPORTSTAT);

			t_UserRole_adapter = new ScaleDataSetTableAdapters.T_USER_ROLETableAdapter();
			t_UserRole_adapter.Connection = con;
			t_UserRole_adapter.Fill(DataSet.T_USER_ROLE);
		}

		/// <summary>
		/// Refills the user-filtered products and groups, the import statistics and the
		/// group-to-scale links. The link adapter is created only by Load, so this call needs Load
		/// rather than LoadAll.
		/// </summary>
		public void Update(int UserID)
		{
			t_PLU_adapter.FillByUser(DataSet.T_PLU, UserID);
			t_GroupPLU_adapter.FillByUser(DataSet.T_GROUPPLU, UserID);
			t_ImportStat_adapter.Fill(DataSet.T_IMPORTSTAT);
			c_GroupPLU_GroupScale_adapter.Fill(DataSet.C_GROUPPLU_GROUPSCALE);
		}

		/// <summary>
		/// Unfiltered counterpart of Update. It uses only adapters that both Load and LoadAll
		/// create, and it leaves the group-to-scale links as they were.
		/// </summary>
		public void UpdateAll()
		{
			t_GroupPLU_adapter.Fill(DataSet.T_GROUPPLU);
			t_PLU_adapter.Fill(DataSet.T_PLU);
			t_ImportStat_adapter.Fill(DataSet.T_IMPORTSTAT);
		}

		public void UpdateGroupPLU(int UserID)
		{
			t_GroupPLU_adapter.FillByUser(DataSet.T_GROUPPLU, UserID);
		}

		public void UpdateGroupPLUAll()
		{
			t_GroupPLU_adapter.Fill(DataSet.T_GROUPPLU);
		}

		/// <summary>
		/// Linear scan with exact, case-sensitive string equality. Returns the NUM of the first
		/// match, or 0 when no cached product has that name.
		/// </summary>
		public int GetPLUIDByName(string PLUName)
		{
			foreach (var row in DataSet.T_PLU)
			{
				if (row.NAME == PLUName) return row.NUM;
			}
			return 0;
		}

		public int GetPLUIDByEAN(string EAN)
		{
			// Rows whose EAN is null are skipped before the comparison. If several rows share an
			// EAN, the first in table order wins, and 0 means not found.
			ScaleDataSet.T_PLURow FoundPLURow = DataSet.T_PLU.Cast<ScaleDataSet.T_PLURow>().FirstOrDefault(r => !r.IsEANNull() && r.EAN == EAN);
			if (FoundPLURow == null) return 0;
			return FoundPLURow.NUM;
		}

		/// <summary>
		/// Two steps: first resolve the incoming code to a stored EAN by prefix, then look that EAN
		/// up exactly. Returns 0 when either step finds nothing.
		/// </summary>
		public int GetPLUIDByEANLanmerio(string EAN, int Weigned)
		{
			string PLUEAN = GetPLUOriginalEANLanmerio(EAN, Weigned);
			if (PLUEAN == null) return 0;
			return GetPLUIDByEAN(PLUEAN);
		}

		/// <summary>
		/// Matches a stored EAN to an incoming code that may differ in its trailing characters.
		/// Both codes must have the same length. When Weigned is 0 the first 10 characters must
		/// agree; any other value compares only the first 7. For example, with Weigned 1, two
		/// 13-character codes that share their first 7 characters match even if the last 6 differ.
		/// Once a same-length row is reached, a code shorter than the compared prefix makes
		/// Substring throw.
		/// </summary>
		public string GetPLUOriginalEANLanmerio(string EANcode, int Weigned)
		{
			ScaleDataSet.T_PLURow FoundPLURow = null;
			if (Weigned == 0) FoundPLURow = DataSet.T_PLU.OfType<ScaleDataSet.T_PLURow>().FirstOrDefault(row => !row.IsEANNull() && row.EAN.Length == EANcode.Length && row.EAN.Substring(0,10) == EANcode.Substring(0,10));
			else FoundPLURow = DataSet.T_PLU.OfType<ScaleDataSet.T_PLURow>().FirstOrDefault(row => !row.IsEANNull() && row.EAN.Length == EANcode.Length && row.EAN.Substring(0, 7) == EANcode.Substring(0, 7));
			if (FoundPLURow != null) return FoundPLURow.EAN;
			return null;
		}

		public CPLU GetPLUByID(int PLUID)
		{
			// FindByNUM works on the primary key of the cached table, so the result depends on
			// which rows Load or LoadAll brought in.
			ScaleDataSet.T_PLURow FoundPLURow = DataSet.T_PLU.FindByNUM(PLUID);
			if (FoundPLURow != null) return new CPLU(FoundPLURow);
			return null;
		}

		public CPLU GetPLUByDefPLU(int defPLU)
		{
			// The query goes to the database, but the result is resolved through the cache. A
			// product that exists in the database but was filtered out by Load therefore yields
			// null.
			ScaleDataSet.T_PLUDataTable table = t_PLU_adapter.GetDataByDefPLU(defPLU);
			if (table.Rows.Count > 0)
				return GetPLUByID(Convert.ToInt32(table.Rows[0]["NUM"]));
			else
				return null;
		}

		/// <summary>
		/// Writes every product column, keyed by OriginalPLUID, so the same call can also change
		/// the product number to obj.PLUID. A database error here propagates to the caller; only
		/// the scale-group sync that follows is guarded. The cached row is re-keyed last, after
		/// both steps.
		/// </summary>
		public void UpdatePLU(CPLU obj, int OriginalPLUID, bool UpdateGS_PLUs, CScaleReference ScaleReference, ErrorOccurance errorCallback1)
		{
			t_PLU_adapter.Update(obj.PLUID, obj.f_GroupPLU,
				obj.Name, obj.SearchName, obj.Name1, obj.Name2, obj.Name3, obj.Name4,
				obj.NameStatus,
				obj.Price, obj.InputPrice, obj.EANCode, obj.Weighed,
				obj.SaleByDate, obj.SaleByTime, obj.InputSaleByTime,
				obj.PackedDate, obj.PackedTime, obj.InputPackedTime,
				obj.UsePDateForSDate, obj.UsedByDate, obj.Cost,
				obj.Tare, obj.Quantity,
				obj.Ingredient, obj.SpecMessage,
				obj.def_Group, obj.def_Ingredient, obj.def_SpecMessage, obj.def_Place, obj.def_Label1, obj.def_Label2,
				obj.def_PLU,
				obj.def_Image1, obj.def_Image2, obj.def_Image3, obj.def_Image4, obj.def_Image5,
				obj.def_Image6, obj.def_Image7, obj.def_Image8, obj.def_Image9, obj.def_Image10, obj.def_ImageKey, obj.def_Video,
				obj.def_HTML, obj.def_Font, obj.def_IngredientFont, obj.def_SpecMessageFont,
				obj.def_BarcodeFormat, obj.def_QuanSymbol,
				obj.def_ElabelUpdate, obj.def_ElabelSPBase, obj.def_ElabelTempMon, obj.def_ElabelFormat,
				obj.def_ElabelImage1, obj.def_ElabelImage2, obj.def_ElabelImage3, obj.def_ElabelMinTemp,
				obj.def_ElabelMaxTemp, obj.def_ElabelCommodity, obj.def_ElabelCommodityFont,
				obj.Info,
				1,
                //not HasBarcodeFlag => null
                obj.HasBarcodeFlag ? obj.BarcodeFlag : null,
				obj.container_No,
				OriginalPLUID);

			// The sync runs only when the caller asks for it and the product has a positive
			// number. obj.f_GroupPLU must have a value, otherwise .Value throws inside the try and
			// the failure is reported through errorCallback1.
			if (UpdateGS_PLUs && obj.PLUID > 0)
			{
				try
				{
					foreach (ScaleDataSet.T_GROUPSCALERow GroupScaleRow in ScaleReference.DataSet.T_GROUPSCALE.Rows)
					{
						// A scale group takes part only if it contains a group whose number equals
						// the product's group. Otherwise the product's record in that scale group
						// is removed.
						CGroup FoundGroup = ScaleReference.GetGroupByIDAndGroupScale(obj.f_GroupPLU.Value, GroupScaleRow.NUM);
						if (FoundGroup != null)
						{
							CGS_PLU FoundGS_PLU = ScaleReference.GetGS_PLUByPLUIDAndGroupScale(obj.PLUID, GroupScaleRow.NUM);

							if (FoundGS_PLU != null)
							{
								// The record is rebuilt with delete and insert rather than updated
								// in place. To keep its download setting across the rebuild, a
								// Download value of exactly 1 is carried over; null or any other
								// value becomes 0.
								int WillUpdateFlag = 0;
								if (FoundGS_PLU.Download != null)
								{
									if (FoundGS_PLU.Download.Value == 1)
										WillUpdateFlag = 1;
								}

								ScaleReference.DeleteGS_PLUByPLUIDAndGroupScale(obj.PLUID, GroupScaleRow.NUM);
								ScaleReference.InsertGS_PLUWithID(new CGS_PLU(obj, GroupScaleRow.NUM, FoundGroup.GroupID, WillUpdateFlag));
							}
							else
								ScaleReference.InsertGS_PLUWithID(new CGS_PLU(obj, GroupScaleRow.NUM, FoundGroup.GroupID, 0));
						}
						else
						{
							// This removal path looks the record up by OriginalPLUID, while the
							// keep path above uses obj.PLUID. When the number has changed, the
							// record under the old number is the one that gets removed.
							CGS_PLU FoundGS_PLU = ScaleReference.GetGS_PLUByIDAndGroupScale(OriginalPLUID, GroupScaleRow.NUM);
							if (FoundGS_PLU != null) ScaleReference.DeleteGS_PLU(FoundGS_PLU);
						}
					}
				}
				catch (Exception exc)
				{
					errorCallback1("Ошибка при обновлении списка товаров в группах весов:\r\n" + exc.Message);
				}
			}

			// Copies the saved values into the cached T_PLU row found under OriginalPLUID, so
			// cache lookups see the edit without a reload.
			obj.UpdateDataSetWithPLU(DataSet, OriginalPLUID);
		}

		/// <summary>
		/// Applies imported price, EAN, weighing, group, info and barcode values to the existing
		/// product whose stored EAN matches the incoming code by prefix. It then fixes that
		/// product's records in every scale group. obj.Weighed must have a value.
		/// </summary>
		public void UpdateImportedPLULanmerio(CPLU obj, CScaleReference ScaleReference, LogMessageOccurance writeToLog)
		{
			string EAN = obj.EANCode;
			string PLUEAN = this.GetPLUOriginalEANLanmerio(EAN, obj.Weighed.Value);
			// The WHERE key is the matched stored EAN, not obj.EANCode. If no product matched,
			// PLUEAN is null and the update targets no existing EAN.
			t_PLU_adapter.UpdateImported(
				obj.Price,
				obj.EANCode, obj.Weighed,
				obj.f_GroupPLU, obj.Info,
				1,
				obj.def_BarcodeFormat, obj.BarcodeFlag,
				PLUEAN);

			EAN = obj.EANCode;
			// The cache was not refreshed after UpdateImported, so the product found here is the
			// cached one with its group from before the import.
			int PLUID = GetPLUIDByEANLanmerio(EAN, obj.Weighed.Value);
			try
			{
				// The new group is saved before obj is replaced by the cached product, because
				// that product still carries the old group. Comparing the two tells whether the
				// group changed.
				int NewGroupPLU = obj.f_GroupPLU.Value;
				obj = GetPLUByID(PLUID);

				// PLUID of 0 means no matching product, and both branches then do nothing. This
				// also keeps the null obj returned for an unknown ID from being used.
				if (PLUID > 0 && (obj.f_GroupPLU != NewGroupPLU))
				{
					obj.f_GroupPLU = NewGroupPLU;

					foreach (ScaleDataSet.T_GROUPSCALERow GroupScaleRow in ScaleReference.DataSet.T_GROUPSCALE.Rows)
					{
						CGroup FoundGroup = ScaleReference.GetGroupByIDAndGroupScale(obj.f_GroupPLU.Value, GroupScaleRow.NUM);
						if (FoundGroup != null)
						{
							CGS_PLU FoundGS_PLU = ScaleReference.GetGS_PLUByIDAndGroupScale(PLUID, GroupScaleRow.NUM);
							if (FoundGS_PLU != null)
							{
								// As in UpdatePLU, a Download value of exactly 1 survives the
								// delete and re-insert; anything else becomes 0.
								int WillUpdateFlag = 0;
								if (FoundGS_PLU.Download != null)
								{
									if (FoundGS_PLU.Download.Value == 1)
										WillUpdateFlag = 1;
								}

								ScaleReference.DeleteGS_PLU(FoundGS_PLU);
								ScaleReference.InsertGS_PLUWithID(new CGS_PLU(obj, GroupScaleRow.NUM, FoundGroup.GroupID, WillUpdateFlag));
							}
							else
								ScaleReference.InsertGS_PLUWithID(new CGS_PLU(obj, GroupScaleRow.NUM, FoundGroup.GroupID, 0));
						}
						else
						{
							CGS_PLU FoundGS_PLU = ScaleReference.GetGS_PLUByIDAndGroupScale(PLUID, GroupScaleRow.NUM);
							if (FoundGS_PLU != null)
								ScaleReference.DeleteGS_PLU(FoundGS_PLU);
						}

					}
				}
				else
				{
					// The group is unchanged, so records are not rebuilt. Each existing record in
					// a scale group that holds the product's group has Downloaded set back to 0.
					if (PLUID > 0)
					{
						foreach (ScaleDataSet.T_GROUPSCALERow GroupScaleRow in ScaleReference.DataSet.T_GROUPSCALE.Rows)
						{
							if (ScaleReference.GetGroupByIDAndGroupScale(obj.f_GroupPLU.Value, GroupScaleRow.NUM) != null)
							{
								CGS_PLU FoundGS_PLU = ScaleReference.GetGS_PLUByIDAndGroupScale(PLUID, GroupScaleRow.NUM);
								if (FoundGS_PLU != null)
								{
									FoundGS_PLU.Downloaded = 0;
									ScaleReference.UpdateGS_PLU(FoundGS_PLU);
								}
							}
						}
					}
				}
			}
			catch(Exception exc)
			{
				// Exceptions from the group sync are logged with message, source and target method
				// and then swallowed. The product update above stays applied.
				writeToLog(String.Format("Ошибка импорта: ошибка при обновлении списка товаров в группах весов\r\n{0}({1})[{2}]", exc.Message, exc.Source, exc.TargetSite), true);
			}
		}

		/// <summary>
		/// Updates an existing product identified by plu.PLUID. Imported values come from plu, and
		/// every column the import does not supply keeps the cached value from obj. Returns without
		/// any change when the product is not in the cache.
		/// </summary>
		public void UpdateImportedPLULanmerio2(CPLU plu, CScaleReference ScaleReference, LogMessageOccurance writeToLog)
		{
			CPLU obj = GetPLUByID(plu.PLUID);
			if (obj == null)
			{
				return;
			}

			// For UsedByDate, Tare, Quantity and def_QuanSymbol, a null imported value falls back
			// to the cached one through ??. Other plu fields such as Name, Ingredient and the
			// fonts are written as given, even when null.
			t_PLU_adapter.Update(
				obj.PLUID,
				plu.f_GroupPLU,
				plu.Name, obj.SearchName, obj.Name1, obj.Name2, obj.Name3, obj.Name4,
				obj.NameStatus,
				plu.Price, obj.InputPrice, plu.EANCode, plu.Weighed,
				obj.SaleByDate, obj.SaleByTime, obj.InputSaleByTime,
				obj.PackedDate, obj.PackedTime, obj.InputPackedTime,
				obj.UsePDateForSDate, plu.UsedByDate ?? obj.UsedByDate, obj.Cost,
				plu.Tare ?? obj.Tare, plu.Quantity ?? obj.Quantity,
				plu.Ingredient, obj.SpecMessage,
				obj.def_Group, obj.def_Ingredient, obj.def_SpecMessage, obj.def_Place, obj.def_Label1, obj.def_Label2, obj.def_PLU,
				obj.def_Image1, obj.def_Image2, obj.def_Image3, obj.def_Image4, obj.def_Image5,
				obj.def_Image6, obj.def_Image7, obj.def_Image8, obj.def_Image9, obj.def_Image10, obj.def_ImageKey, obj.def_Video, obj.def_HTML,
				plu.def_Font, plu.def_IngredientFont, obj.def_SpecMessageFont,
				obj.def_BarcodeFormat, plu.def_QuanSymbol ?? obj.def_QuanSymbol,
				obj.def_ElabelUpdate, obj.def_ElabelSPBase, obj.def_ElabelTempMon, obj.def_ElabelFormat,
				obj.def_ElabelImage1, obj.def_ElabelImage2, obj.def_ElabelImage3, obj.def_ElabelMinTemp,
				obj.def_ElabelMaxTemp, obj.def_ElabelCommodity, obj.def_ElabelCommodityFont,
				plu.Info,
				1,
				plu.BarcodeFlag,
				plu.container_No,
				plu.PLUID);

			try
			{
				// obj was read before the update and still holds the old group, so this compares
				// the old group with the imported one.
				if (obj.f_GroupPLU != plu.f_GroupPLU)
				{
					foreach (ScaleDataSet.T_GROUPSCALERow GroupScaleRow in ScaleReference.DataSet.T_GROUPSCALE.Rows)
					{
						CGroup FoundGroup = ScaleReference.GetGroupByIDAndGroupScale(plu.f_GroupPLU.Value, GroupScaleRow.NUM);
						if (FoundGroup != null)
						{
							CGS_PLU FoundGS_PLU = ScaleReference.GetGS_PLUByIDAndGroupScale(plu.PLUID, GroupScaleRow.NUM);

							if (FoundGS_PLU != null)
							{
								int WillUpdateFlag2 = 0;
								if (FoundGS_PLU.Download != null)
								{
									if (FoundGS_PLU.Download.Value == 1)
									{
                                        WillUpdateFlag2 = 1;
									}
								}

								ScaleReference.DeleteGS_PLU(FoundGS_PLU);
								// The extra null argument selects a different CGS_PLU constructor
								// from the one UpdatePLU uses. Download carries over only when it
								// was exactly 1, as in the other sync paths.
								ScaleReference.InsertGS_PLUWithID(new CGS_PLU(plu, GroupScaleRow.NUM, FoundGroup.GroupID, WillUpdateFlag2, null));
							}
							else
							{
								ScaleReference.InsertGS_PLUWithID(new CGS_PLU(plu, GroupScaleRow.NUM, FoundGroup.GroupID, 0, null));
							}
						}
						else
						{
							CGS_PLU FoundGS_PLU = ScaleReference.GetGS_PLUByIDAndGroupScale(plu.PLUID, GroupScaleRow.NUM);
							if (FoundGS_PLU != null)
							{
								ScaleReference.DeleteGS_PLU(FoundGS_PLU);
							}
						}
					}
				}
				else
				{
					foreach (ScaleDataSet.T_GROUPSCALERow GroupScaleRow in ScaleReference.DataSet.T_GROUPSCALE.Rows)
					{
						if (ScaleReference.GetGroupByIDAndGroupScale(plu.f_GroupPLU.Value, GroupScaleRow.NUM) != null)
						{
							CGS_PLU FoundGS_PLU = ScaleReference.GetGS_PLUByIDAndGroupScale(plu.PLUID, GroupScaleRow.NUM);
							if (FoundGS_PLU != null)
							{
								// Unchanged group: each existing record is marked not yet
								// downloaded, set for download, and has its Extend_Price cleared
								// before saving.
								FoundGS_PLU.Downloaded = 0;
								FoundGS_PLU.Download = 1;
								FoundGS_PLU.Extend_Price = null;
								ScaleReference.UpdateGS_PLU(FoundGS_PLU);
							}
						}
					}
				}
			}
			catch (Exception exc)
			{
				writeToLog(String.Format("Ошибка импорта: ошибка при обновлении списка товаров в группах весов\r\n{0}({1})[{2}]", exc.Message, exc.Source, exc.TargetSite), true);
			}
		}

		/// <summary>
		/// Inserts a new product and lets the database assign its number. Returns that number, or 0
		/// after a FbException reported through errorCallback1. Other exception types propagate,
		/// and the cached DataSet is not touched.
		/// </summary>
		public int InsertPLU(CPLU obj, ErrorOccurance errorCallback1)
		{
			int PLUID = 0;
			try
			{
				t_PLU_adapter.Insert1(
					obj.f_GroupPLU,
					obj.Name, obj.SearchName, obj.Name1, obj.Name2, obj.Name3, obj.Name4,
					obj.NameStatus,
					obj.Price, obj.InputPrice, obj.EANCode, obj.Weighed,
					obj.SaleByDate, obj.SaleByTime, obj.InputSaleByTime,
					obj.PackedDate, obj.PackedTime, obj.InputPackedTime,
					obj.UsePDateForSDate, obj.UsedByDate, obj.Cost,
					obj.Tare, obj.Quantity,
					obj.Ingredient, obj.SpecMessage,
					obj.def_Group, obj.def_Ingredient, obj.def_SpecMessage, obj.def_Place, obj.def_Label1, obj.def_Label2, obj.def_PLU,
					obj.def_Image1, obj.def_Image2, obj.def_Image3, obj.def_Image4, obj.def_Image5,
					obj.def_Image6, obj.def_Image7, obj.def_Image8, obj.def_Image9, obj.def_Image10, obj.def_ImageKey, obj.def_Video, obj.def_HTML,
					obj.def_Font, obj.def_IngredientFont, obj.def_SpecMessageFont,
					obj.def_BarcodeFormat, obj.def_QuanSymbol,
					obj.def_ElabelUpdate, obj.def_ElabelSPBase, obj.def_ElabelTempMon, obj.def_ElabelFormat,
					obj.def_ElabelImage1, obj.def_ElabelImage2, obj.def_ElabelImage3, obj.def_ElabelMinTemp,
					obj.def_ElabelMaxTemp, obj.def_ElabelCommodity, obj.def_ElabelCommodityFont,
					obj.Info,
					1,
					obj.BarcodeFlag,
					obj.container_No
					);

				// The new number comes from a separate query right after the insert.
				PLUID = Convert.ToInt32(t_PLU_adapter.GetLastInsertedPLUID());
			}
			catch (FbException ex)
			{
				errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);
			}

			return PLUID;
		}

		/// <summary>
		/// Inserts with the caller's chosen number. It returns obj.PLUID whether or not the insert
		/// succeeded, so the callback is the only sign of a failed insert. The cache is not
		/// updated.
		/// </summary>
		public int InsertPLUWithID(CPLU obj, ErrorOccurance errorCallback1)
		{
			try
			{
				t_PLU_adapter.InsertWithID(
					obj.PLUID, obj.f_GroupPLU,
					obj.Name, obj.SearchName, obj.Name1, obj.Name2, obj.Name3, obj.Name4,
					obj.NameStatus,
					obj.Price, obj.InputPrice, obj.EANCode, obj.Weighed,
					obj.SaleByDate, obj.SaleByTime, obj.InputSaleByTime,
					obj.PackedDate, obj.PackedTime, obj.InputPackedTime,
					obj.UsePDateForSDate, obj.UsedByDate, obj.Cost,
					obj.Tare, obj.Quantity,
					obj.Ingredient, obj.SpecMessage,
					obj.def_Group, obj.def_Ingredient, obj.def_SpecMessage, obj.def_Place, obj.def_Label1, obj.def_Label2, obj.def_PLU,
					obj.def_Image1, obj.def_Image2, obj.def_Image3, obj.def_Image4, obj.def_Image5,
					obj.def_Image6, obj.def_Image7, obj.def_Image8, obj.def_Image9, obj.def_Image10, obj.def_ImageKey, obj.def_Video, obj.def_HTML,
					obj.def_Font, obj.def_IngredientFont, obj.def_SpecMessageFont,
					obj.def_BarcodeFormat, obj.def_QuanSymbol,
					obj.def_ElabelUpdate, obj.def_ElabelSPBase, obj.def_ElabelTempMon, obj.def_ElabelFormat,
					obj.def_ElabelImage1, obj.def_ElabelImage2, obj.def_ElabelImage3, obj.def_ElabelMinTemp,
					obj.def_ElabelMaxTemp, obj.def_ElabelCommodity, obj.def_ElabelCommodityFont,
					obj.Info,
					1,
					obj.BarcodeFlag,
					obj.container_No
					);
			}
			catch (FbException ex)
			{
				errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);
			}

			return obj.PLUID;
		}

		/// <summary>
		/// Deletes by number. When the table is left empty, ZeroizeIDGenerator is called, which
		/// affects the numbers later inserts get through InsertPLU. A null row count skips that
		/// step. The cached row is not removed.
		/// </summary>
		public void DeletePLU(CPLU obj)
		{
			t_PLU_adapter.Delete(obj.PLUID);
			int? RowCount = t_PLU_adapter.GetRowCount();
			if (RowCount.HasValue && RowCount.Value == 0)
				t_PLU_adapter.ZeroizeIDGenerator();
		}

		/// <summary>
		/// Database-wide delete through the adapter; the generator and the cache are left alone.
		/// </summary>
		public void DeleteAllPLU()
		{
			t_PLU_adapter.DeleteAllPLU();
		}

		/// <summary>
		/// Same steps as the CPLU overload, keyed by a bare number.
		/// </summary>
		public void DeletePLU(int pluId)
		{
			t_PLU_adapter.Delete(pluId);
			int? rowCount = t_PLU_adapter.GetRowCount();
			if (rowCount.HasValue && rowCount.Value == 0)
				t_PLU_adapter.ZeroizeIDGenerator();
		}

		/// <summary>
		/// Runs only for a positive PLUID. It first removes the product's scale-group records, then
		/// calls ClearPLUNumber on the product row and reads the last inserted number as the
		/// product's new PLUID. Finally it re-keys the cached row from the previous number to the
		/// new one. A local GS_PLU adapter is created on the given connection for this call.
		/// </summary>
		public void ClearPLUNumber(CPLU obj, FbConnection con)
		{
			ScaleDataSetTableAdapters.T_GS_PLUTableAdapter t_GS_PLU_Adaper = new ScaleDataSetTableAdapters.T_GS_PLUTableAdapter();
			t_GS_PLU_Adaper.Connection = con;

			if (obj.PLUID > 0)
			{
				t_GS_PLU_Adaper.DeleteByPLUNumber(obj.PLUID);
				t_PLU_adapter.ClearPLUNumber(obj.PLUID);

				int PreviousPLUID = obj.PLUID;
				obj.PLUID = Convert.ToInt32(t_PLU_adapter.GetLastInsertedPLUID());
				obj.UpdateDataSetWithPLU(DataSet, PreviousPLUID);
			}
		}

		/// <summary>
		/// Asks the database, not the cache, so it also sees products that Load filtered out or
		/// that were inserted since the last fill.
		/// </summary>
		public bool IsPLUExists(int PLUID)
		{
			if (t_PLU_adapter.GetDataByPLUID(PLUID).Rows.Count == 0) return false;
			else return true;
		}

		/// <summary>
		/// Database check by exact EAN, the same way as the number overload.
		/// </summary>
		public bool IsPLUExists(string EAN)
		{
			if (t_PLU_adapter.GetDataByEAN(EAN).Rows.Count == 0) return false;
			else return true;
		}

		/// <summary>
		/// Needs Load, which creates the stored-procedure adapter. The fill writes into the shared
		/// ST_PR_PLU_EDIT table, and the first row is returned, or null when the procedure yields
		/// nothing.
		/// </summary>
		public ScaleDataSet.ST_PR_PLU_EDITRow GetPLU_EditPermission(int PLUID, int UserID)
		{
			st_pr_PLU_Edit_adapter.Fill(DataSet.ST_PR_PLU_EDIT, PLUID, UserID);
			if (DataSet.ST_PR_PLU_EDIT.Rows.Count == 0) return null;
			else return (ScaleDataSet.ST_PR_PLU_EDITRow)DataSet.ST_PR_PLU_EDIT.Rows[0];
		}

		public CGroupPLU GetGroupPLUByID(int GroupPLUID)
		{
			// Builds the group from the cache and attaches the scale groups it is linked to. The
			// list reflects the last fill of C_GROUPPLU_GROUPSCALE, so it stays empty after
			// LoadAll.
			ScaleDataSet.T_GROUPPLURow GroupPLURow = DataSet.T_GROUPPLU.FindByNUM(GroupPLUID);
			if (GroupPLURow != null)
			{
				CGroupPLU FoundGroupPLU = new CGroupPLU(GroupPLURow);
				FoundGroupPLU.GroupScaleList = new System.Collections.ObjectModel.Collection<int>();
				foreach (ScaleDataSet.C_GROUPPLU_GROUPSCALERow C_GRoupStringer_GroupScale in DataSet.C_GROUPPLU_GROUPSCALE.Rows)
				{
					if (C_GRoupStringer_GroupScale.F_GROUPPLU == FoundGroupPLU.GroupPLUID)
					{
						FoundGroupPLU.GroupScaleList.Add(C_GRoupStringer_GroupScale.F_GROUPSCALE);
					}
				}
				return FoundGroupPLU;
			}
			else
				return null;
		}

		/// <summary>
		/// Database query, independent of the cached group table.
		/// </summary>
		public bool IsGroupPLUExists(int GroupPLUID)
		{
			if (t_GroupPLU_adapter.GetDataByGroupPLUID(GroupPLUID).Rows.Count == 0) return false;
			else return true;
		}

		/// <summary>
		/// First exact name match among cached groups; 0 when none matches.
		/// </summary>
		public int GetGroupPLUIDByName(string GroupPLUName)
		{
			foreach (var row in DataSet.T_GROUPPLU)
			{
				if (row.NAME == GroupPLUName) return row.NUM;
			}
			return 0;
		}

		/// <summary>
		/// Derives a group's tree depth from its parent. A null parent gives 0, and a parent at
		/// NUMLEVEL 2 gives 3. A parent missing from the cache also gives 0, so the cache must hold
		/// the parent for the level to be right.
		/// </summary>
		public int GetGroupPLULevelByParentID(int? ParentID)
		{
			if (ParentID == null) return 0;

			foreach (ScaleDataSet.T_GROUPPLURow row in DataSet.T_GROUPPLU)
			{
				if (row.NUM == ParentID) return row.NUMLEVEL + 1;
			}
			return 0;
		}

		/// <summary>
		/// The group must carry the cached row it came from, because that row's NUM is the database
		/// key. The new GroupPLUID can therefore renumber the group.
		/// </summary>
		public void UpdateGroupPLU(CGroupPLU obj, CScaleReference ScaleReference, ErrorOccurance errorCallback1)
		{
			int GroupNumLevel = GetGroupPLULevelByParentID(obj.f_GroupPLU);
			if (obj.SourceRow == null)
			{
				errorCallback1(string.Format("Не удается обновить запись группы №{0} в БД.", obj.GroupPLUID));
				return;
			}

			// The level is recomputed from the current parent on every save, so moving a group
			// under another parent changes its depth.
			t_GroupPLU_adapter.Update(obj.GroupPLUID, GroupNumLevel, obj.Name, obj.f_GroupPLU, obj.Def_ImageKey, obj.Color, obj.Name1, obj.Name2, obj.Name3, obj.Name4, obj.SourceRow.NUM);
			// Only level, name and a non-null parent are copied back into the cached row. Its NUM
			// keeps the old number, which the scale-group loop below relies on.
			obj.SourceRow.NUMLEVEL = GroupNumLevel;
			obj.SourceRow.NAME = obj.Name;
			if (obj.f_GroupPLU != null) obj.SourceRow.F_GROUPPLU = obj.f_GroupPLU.Value;

			try
			{
				foreach (ScaleDataSet.T_GROUPSCALERow GroupScaleRow in ScaleReference.DataSet.T_GROUPSCALE.Rows)
				{
					// Each scale group's copy of this product group is found by the old number and
					// then given the new number and name.
					CGroup FoundGroup = ScaleReference.GetGroupByIDAndGroupScale(obj.SourceRow.NUM, GroupScaleRow.NUM);
					if (FoundGroup != null)
					{
						int PrevGroupID = FoundGroup.GroupID;
						FoundGroup.GroupID = obj.GroupPLUID;
						FoundGroup.Name = obj.Name;
						// Names longer than 17 characters are cut to 17, so a 20-character name
						// keeps only its first 17 characters.
						if (FoundGroup.Name.Length > 17)
							FoundGroup.Name = FoundGroup.Name.Remove(17);
						// A number above 997 only triggers a warning through the callback; the
						// update below still runs.
						if (FoundGroup.GroupID > 997)
						{
							errorCallback1("Ошибка: номер группы весов > 997\r\nЗагрузка в весы группы с таким номером может привести к критической ошибке");
						}
						ScaleReference.UpdateGroup(FoundGroup, PrevGroupID);
					}
				}
			}
			catch (Exception)
			{
				// Any exception in the loop produces this one generic message, without the
				// exception text.
				errorCallback1("Ошибка при обновлении списка групп товаров в группах весов");
			}
		}

		/// <summary>
		/// Replaces the group's scale-group links. Old links are deleted under the cached row's
		/// number, new ones are inserted under GroupPLUID, and the cached link table is refilled so
		/// GetGroupPLUByID sees the result. Needs Load for the link adapter.
		/// </summary>
		public void UpdateGroupPLURules(CGroupPLU obj)
		{
			if (obj.SourceRow != null)
				c_GroupPLU_GroupScale_adapter.DeleteByGroupPLU(obj.SourceRow.NUM);
			foreach (int gs in obj.GroupScaleList)
			{
				c_GroupPLU_GroupScale_adapter.Insert(obj.GroupPLUID, gs);
			}
			c_GroupPLU_GroupScale_adapter.Fill(DataSet.C_GROUPPLU_GROUPSCALE);
		}

		/// <summary>
		/// Inserts a group with a database-assigned number and grants the user access to it when
		/// their role allows. This overload reads T_USER and T_USER_ROLE from the cache and uses
		/// the user-group adapter, so it needs Load.
		/// </summary>
		public int InsertGroupPLU(CGroupPLU obj, int UserID, ErrorOccurance errorCallback1)
		{
			int GroupNumLevel = GetGroupPLULevelByParentID(obj.f_GroupPLU);

			try
			{
				t_GroupPLU_adapter.InsertRetObj(GroupNumLevel, obj.Name, obj.f_GroupPLU, obj.Def_ImageKey, obj.Color,
				obj.Name1, obj.Name2, obj.Name3, obj.Name4);
			}
			catch (FbException ex)
			{
				errorCallback1("Ошибка при создании новой записи в базе данных\r\n" + ex.Message);
                return 0;
			}

			// The refill loads all groups without the user filter before the new number is read
			// back.
			UpdateGroupPLUAll();
            // FindByNUM returns null when UserID is not in the cached user table, and then
            // .F_USER_ROLE throws.
            int RoleID = DataSet.T_USER.FindByNUM(UserID).F_USER_ROLE;
            var UserRole = new CUserRole(DataSet.T_USER_ROLE.FindByNUM(RoleID));
            // The new number is read after the insert and the refill. The link to the user is
            // added only with the permission flag, and the number is returned either way.
            var NewGroupNum = (int)t_GroupPLU_adapter.GetLastInsertedID();
            if (UserRole.HasPermission(UserPermissionFlags.CanInsertUserGroupPlu))
            {
                c_User_GroupPLU_adapter.Insert(UserID, NewGroupNum);
            }
            return NewGroupNum;
		}

		/// <summary>
		/// Returns 0 on a database error, otherwise the number assigned to the new group. No user
		/// link is made, and all groups are reloaded.
		/// </summary>
		public int InsertGroupPLU(CGroupPLU obj, ErrorOccurance errorCallback1)
		{
			int GroupNumLevel = GetGroupPLULevelByParentID(obj.f_GroupPLU);

			try
			{
				t_GroupPLU_adapter.InsertRetObj(GroupNumLevel, obj.Name, obj.f_GroupPLU, obj.Def_ImageKey, obj.Color,
					obj.Name1, obj.Name2, obj.Name3, obj.Name4);
			}
			catch (FbException ex)
			{
				errorCallback1("Ошибка при создании новой записи в базе данных\r\n" + ex.Message);
				return 0;
			}

			UpdateGroupPLUAll();

			return (int)t_GroupPLU_adapter.GetLastInsertedID();
		}

		/// <summary>
		/// Inserts a group under the caller's number. Name1 through Name4 are not part of this
		/// insert call. Afterwards only the user's groups are refilled.
		/// </summary>
		public int InsertGroupPLUWithID(CGroupPLU obj, CUser user, ErrorOccurance errorCallback1)
		{
			int GroupNumLevel = GetGroupPLULevelByParentID(obj.f_GroupPLU);

			try
			{
				t_GroupPLU_adapter.InsertWithID(obj.GroupPLUID, GroupNumLevel, obj.Name, obj.f_GroupPLU, obj.Def_ImageKey, obj.Color);
			}
			catch (FbException ex)
			{
				errorCallback1("Ошибка при создании новой записи в базе данных\r\n" + ex.Message);
				return 0;
			}

			if (user.UserRole.HasPermission(UserPermissionFlags.CanInsertUserGroupPlu))
			{
				// After LoadAll this adapter was never created, so it is made here. It uses the
				// connection of the group adapter.
				if (c_User_GroupPLU_adapter == null)
				{
					c_User_GroupPLU_adapter = new ScaleDataSetTableAdapters.C_USER_GROUPPLUTableAdapter();
					c_User_GroupPLU_adapter.Connection = t_GroupPLU_adapter.Connection;
					c_User_GroupPLU_adapter.Fill(DataSet.C_USER_GROUPPLU);
				}
				c_User_GroupPLU_adapter.Insert(user.UserID, obj.GroupPLUID);
			}

			// Refills T_GROUPPLU for this user only, so the cache afterward holds that user's
			// groups rather than all groups.
			UpdateGroupPLU(user.UserID);

			return obj.GroupPLUID;
		}

		/// <summary>
		/// Same insert as above without user handling. It refills all groups and returns the
		/// caller's number, or 0 on a database error.
		/// </summary>
		public int InsertGroupPLUWithID(CGroupPLU obj, ErrorOccurance errorCallback1)
		{
			int GroupNumLevel = GetGroupPLULevelByParentID(obj.f_GroupPLU);

			try
			{
				t_GroupPLU_adapter.InsertWithID(obj.GroupPLUID, GroupNumLevel, obj.Name, obj.f_GroupPLU, obj.Def_ImageKey, obj.Color);
			}
			catch (FbException ex)
			{
				errorCallback1("Ошибка при создании новой записи в базе данных\r\n" + ex.Message);
				return 0;
			}

			UpdateGroupPLUAll();

			return obj.GroupPLUID;
		}

		/// <summary>
		/// Deletes the group row and calls ZeroizeIDGenerator when the table becomes empty. It then
		/// removes the matching group from every scale group. The cached T_GROUPPLU keeps the row
		/// until the next refill.
		/// </summary>
		public void DeleteGroupPLU(CGroupPLU obj, CScaleReference ScaleReference, ErrorOccurance errorCallback1)
		{
			t_GroupPLU_adapter.Delete(obj.GroupPLUID);
			int? RowCount = t_GroupPLU_adapter.GetRowCount();
			if (RowCount.HasValue && RowCount.Value == 0)
				t_GroupPLU_adapter.ZeroizeIDGenerator();

			try
			{
				foreach (ScaleDataSet.T_GROUPSCALERow GroupScaleRow in ScaleReference.DataSet.T_GROUPSCALE.Rows)
				{
					CGroup FoundGroup = ScaleReference.GetGroupByIDAndGroupScale(obj.GroupPLUID, GroupScaleRow.NUM);
					if (FoundGroup != null)
						ScaleReference.DeleteGroup(FoundGroup);
				}
			}
			catch (Exception)
			{
				errorCallback1("Ошибка при обновлении списка групп товаров в группах весов");
			}
		}

		/// <summary>
		/// Needs Load, which creates this adapter.
		/// </summary>
		public void DeletePLU_EditRecord(int PLUID)
		{
			t_PLU_Edit_adapter.Delete(PLUID);
		}

		/// <summary>
		/// Writes a statistics row to the database only. The cached T_IMPORTSTAT picks it up on the
		/// next Update or UpdateAll.
		/// </summary>
		public void InsertImportStat(DateTime ImportDateTime, int AllPLU, int ImportedPLU)
		{
			t_ImportStat_adapter.Insert(ImportDateTime, AllPLU, ImportedPLU);
		}

		public CImage GetImageByID(int ImageID)
		{
			// T_IMAGE is filled only by Load, so after LoadAll this always returns null.
			ScaleDataSet.T_IMAGERow FoundImageRow = this.DataSet.T_IMAGE.FindByNUM(ImageID);
			if (FoundImageRow != null) return new CImage(FoundImageRow);
			else return null;
		}
	}
}
