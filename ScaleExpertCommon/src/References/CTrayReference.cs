/*
 * Caches the tray table in a ScaleDataSet and writes tray settings through a table adapter; Load
 * has to run first because it creates the cache and the adapter. Single-tray updates and inserts
 * pass every column of a CTray to the adapter in a fixed order. UpdateAllTrays instead writes back
 * whatever rows were changed in the cached table. An update with an original ID can also renumber
 * the matching group-scale tray links held by a CScaleReference.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using FirebirdSql.Data.FirebirdClient;
using ScaleDataSetTableAdapters = ScaleExpertCommon.Data.ScaleDataSetTableAdapters;

namespace ScaleExpertCommon.References
{
	public class CTrayReference
	{
		public ScaleDataSet DataSet;

		private ScaleDataSetTableAdapters.T_TRAYTableAdapter t_Tray_adapter;

		public void Load(FbConnection con)
		{
			DataSet = new ScaleDataSet();
			t_Tray_adapter = new ScaleDataSetTableAdapters.T_TRAYTableAdapter();
			t_Tray_adapter.Connection = con;
			t_Tray_adapter.Fill(DataSet.T_TRAY);
		}

		public void Update()
		{
			t_Tray_adapter.Fill(DataSet.T_TRAY);
		}

		public CTray GetTrayByID(int TrayID)
		{
			// Searches only the cache, so trays written since the last Load or Update are not
			// found.
			ScaleDataSet.T_TRAYRow tableRow = DataSet.T_TRAY.FindByNUM(TrayID);
			if (tableRow != null)
				return new CTray(tableRow);
			return null;
		}

		public int GetTrayIDByName(string TrayName)
		{
			// Returns the first cached tray with this exact name, or 0.
			foreach (ScaleDataSet.T_TRAYRow d in DataSet.T_TRAY)
				if (d.NAME == TrayName)
					return d.NUM;
			return 0;
		}

		// UPDATE DataBase Section
		public void UpdateAllTrays()
		{
			// The adapter writes the added, changed and deleted rows of the cached table to the
			// database in one call.
			t_Tray_adapter.Update(DataSet.T_TRAY);
		}

		public void UpdateTray(CTray obj)
		{
			// obj.TrayID is passed both as the new ID and as the key of the row, so the tray keeps
			// its ID.
			t_Tray_adapter.Update(obj.TrayID, obj.NAME, obj.TARE, obj.WRAPPERTARE, obj.TRAYTYPE, obj.WIDTH, obj.HEIGHT, obj.DEPTH, obj.FILMLENGTH, obj.TENTION, obj.WRAPPINGSPEEDLOW, obj.HEATERLEVEL, obj.LABELMETODMANUAL, obj.LABELPOSITION, obj.CONTINIOUS, obj.PRESTRETCH, obj.TENTIONFRONT, obj.TENTIONLR, obj.ANGLE, obj.LABELTIME, obj.LABELPOSRIGHT, obj.LABELPOSHEIGHT, obj.INFEEDPOS, obj.ARMBLAKE, obj.LABELINGPRIORITY, obj.HEATERSPEEDSLOW, obj.PRESSERUSE, obj.HEATERSTOPPOS, obj.TrayID);
		}

		public void UpdateTray(CTray obj, int OriginalTrayID, bool UpdateGS_Trays, CScaleReference ScaleReference)
		{
			// The last argument selects the row by its old ID, while obj.TrayID at the front
			// becomes its new ID.
			t_Tray_adapter.Update(obj.TrayID, obj.NAME, obj.TARE, obj.WRAPPERTARE, obj.TRAYTYPE, obj.WIDTH, obj.HEIGHT, obj.DEPTH, obj.FILMLENGTH, obj.TENTION, obj.WRAPPINGSPEEDLOW, obj.HEATERLEVEL, obj.LABELMETODMANUAL, obj.LABELPOSITION, obj.CONTINIOUS, obj.PRESTRETCH, obj.TENTIONFRONT, obj.TENTIONLR, obj.ANGLE, obj.LABELTIME, obj.LABELPOSRIGHT, obj.LABELPOSHEIGHT, obj.INFEEDPOS, obj.ARMBLAKE, obj.LABELINGPRIORITY, obj.HEATERSPEEDSLOW, obj.PRESSERUSE, obj.HEATERSTOPPOS, OriginalTrayID);

			if (UpdateGS_Trays)
			{
				foreach (ScaleDataSet.T_GS_TRAYRow row in ScaleReference.DataSet.T_GS_TRAY.Rows)
				{
					// Each group-scale link to the old tray ID is moved to the new one before
					// ScaleReference reloads its tray links.
					if (row.F_TRAY == OriginalTrayID)
					{
						var _obj = new BusinessEntities.GroupScaleEntities.CGS_Tray(row);
						_obj.GS_TrayID = obj.TrayID;
						_obj.f_Tray    = obj.TrayID;
						ScaleReference.UpdateGS_Tray(_obj, OriginalTrayID);
					}
				}
				ScaleReference.UpdateTray();
			}
		}

		public int InsertTray(CTray obj, ErrorOccurance errorCallback1)
		{
			try
			{
				t_Tray_adapter.Insert(obj.NAME, obj.TARE, obj.WRAPPERTARE, obj.TRAYTYPE, obj.WIDTH, obj.HEIGHT, obj.DEPTH, obj.FILMLENGTH, obj.TENTION, obj.WRAPPINGSPEEDLOW, obj.HEATERLEVEL, obj.LABELMETODMANUAL, obj.LABELPOSITION, obj.CONTINIOUS, obj.PRESTRETCH, obj.TENTIONFRONT, obj.TENTIONLR, obj.ANGLE, obj.LABELTIME, obj.LABELPOSRIGHT, obj.LABELPOSHEIGHT, obj.INFEEDPOS, obj.ARMBLAKE, obj.LABELINGPRIORITY, obj.HEATERSPEEDSLOW, obj.PRESSERUSE, obj.HEATERSTOPPOS);
			}
			catch (FbException ex)
			{
				// The error is only reported, and the cache refresh and name lookup below still
				// run.
				errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);
			}

			Update();

			// With a failed insert or a duplicate name this returns 0 or an older tray's ID.
			return GetTrayIDByName(obj.NAME);
		}

		public void DeleteTray(CTray obj)
		{
			t_Tray_adapter.Delete(obj.TrayID);
			// ZeroizeIDGenerator runs only once the database table is empty; the cache keeps the
			// deleted row until Update.
			int? count = t_Tray_adapter.GetRowCount();
			if (count.HasValue && count.Value == 0)
				t_Tray_adapter.ZeroizeIDGenerator();
		}
	}
}
