/*
 * Caches the scroll-message table of a Firebird database in a ScaleDataSet and writes inserts,
 * updates and deletes through a table adapter. Load creates both the cache and the adapter, so it
 * has to run before any other method; Update refills the cache. Lookups read only the cache, while
 * writes go to the database and an update can also renumber the matching group-scale links held by
 * a CScaleReference.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using FirebirdSql.Data.FirebirdClient;
using ScaleDataSetTableAdapters = ScaleExpertCommon.Data.ScaleDataSetTableAdapters;

namespace ScaleExpertCommon.References
{
	public class CScrollMessageReference
	{
		public ScaleDataSet DataSet;

		private ScaleDataSetTableAdapters.T_SCROLLMESSAGETableAdapter t_ScrollMessage_adapter;

		public void Load(FbConnection con)
		{
			DataSet = new ScaleDataSet();
			t_ScrollMessage_adapter = new ScaleDataSetTableAdapters.T_SCROLLMESSAGETableAdapter();
			t_ScrollMessage_adapter.Connection = con;
			t_ScrollMessage_adapter.Fill(DataSet.T_SCROLLMESSAGE);
		}

		public void Update()
		{
			t_ScrollMessage_adapter.Fill(DataSet.T_SCROLLMESSAGE);
		}

		public CScrollMessage GetScrollMessageByID(int ScrollMessageID)
		{
			// FindByNUM searches only the cached rows by key, so rows written since the last Load
			// or Update are not seen.
			ScaleDataSet.T_SCROLLMESSAGERow tableRow = DataSet.T_SCROLLMESSAGE.FindByNUM(ScrollMessageID);
			if (tableRow != null)
				return new CScrollMessage(tableRow);
			return null;
		}

		public int GetScrollMessageIDByName(string ScrollMessageName)
		{
			// The first cached row with exactly this name wins; 0 means no match.
			foreach (ScaleDataSet.T_SCROLLMESSAGERow d in DataSet.T_SCROLLMESSAGE)
				if (d.NAME == ScrollMessageName)
					return d.NUM;
			return 0;
		}

		// UPDATE DataBase Section
		public void UpdateScrollMessage(CScrollMessage obj, int OriginalScrollMessageID, bool UpdateGS_ScrollMessages, CScaleReference ScaleReference)
		{
			// The row is found by its old ID and can be given a new ID in the same statement.
			t_ScrollMessage_adapter.Update(obj.ScrollMessageID, obj.Name, obj.def_Font, OriginalScrollMessageID);

			if (UpdateGS_ScrollMessages)
			{
				foreach (ScaleDataSet.T_GS_SCROLLMESSAGERow row in ScaleReference.DataSet.T_GS_SCROLLMESSAGE.Rows)
				{
					// Each group-scale link to the old ID is rewritten to the new one before
					// ScaleReference refreshes its own cache.
					if (row.F_SCROLLMESSAGE == OriginalScrollMessageID)
					{
						var _obj = new BusinessEntities.GroupScaleEntities.CGS_ScrollMessage(row);
						_obj.GS_ScrollMessageID = obj.ScrollMessageID;
						_obj.f_ScrollMessage    = obj.ScrollMessageID;
						ScaleReference.UpdateGS_ScrollMessage(_obj, OriginalScrollMessageID);
					}
				}
				ScaleReference.UpdateScrollMessage();
			}
		}

		public int InsertScrollMessage(CScrollMessage obj, ErrorOccurance errorCallback1)
		{
			try
			{
				t_ScrollMessage_adapter.Insert(obj.Name, obj.def_Font);
			}
			catch (FbException ex)
			{
				// A failed insert is only reported: the cache is still refreshed, and the name
				// lookup may then return 0 or the ID of an older row with the same name.
				errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);
			}

			Update();

			return GetScrollMessageIDByName(obj.Name);
		}

		public void DeleteScrollMessage(CScrollMessage obj)
		{
			t_ScrollMessage_adapter.Delete(obj.ScrollMessageID);
			// The cache is not refilled here, so the deleted row stays in DataSet until Update
			// runs.
			int? count = t_ScrollMessage_adapter.GetRowCount();
			if (count.HasValue && count.Value == 0)
				t_ScrollMessage_adapter.ZeroizeIDGenerator();
		}
	}
}
