/*
 * Caches the text table in a ScaleDataSet and writes changes through a table adapter; Load has to
 * run before the other methods because it creates both. Writes go straight to the database,
 * inserts refresh the cache, and an update can move group-scale text links in a CScaleReference to
 * a changed ID.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using FirebirdSql.Data.FirebirdClient;
using ScaleDataSetTableAdapters = ScaleExpertCommon.Data.ScaleDataSetTableAdapters;

namespace ScaleExpertCommon.References
{
	public class CTextReference
	{
		public ScaleDataSet DataSet;

		private ScaleDataSetTableAdapters.T_TEXTTableAdapter t_Text_adapter;

		public void Load(FbConnection con)
		{
			DataSet = new ScaleDataSet();
			t_Text_adapter = new ScaleDataSetTableAdapters.T_TEXTTableAdapter();
			t_Text_adapter.Connection = con;
			t_Text_adapter.Fill(DataSet.T_TEXT);
		}

		public void Update()
		{
			t_Text_adapter.Fill(DataSet.T_TEXT);
		}

		public CText GetTextByID(int TextID)
		{
			// Only cached rows are searched; a missing ID gives null.
			ScaleDataSet.T_TEXTRow tableRow = DataSet.T_TEXT.FindByNUM(TextID);
			if (tableRow != null)
				return new CText(tableRow);
			return null;
		}

		public int GetTextIDByName(string TextName)
		{
			// The first exact name match wins, and 0 means none was found.
			foreach (ScaleDataSet.T_TEXTRow d in DataSet.T_TEXT)
				if (d.NAME == TextName)
					return d.NUM;
			return 0;
		}

		// UPDATE DataBase Section
		public void UpdateText(CText obj, int OriginalTextID, bool UpdateGS_Texts, CScaleReference ScaleReference)
		{
			// The row with OriginalTextID is rewritten, including its ID, which becomes
			// obj.TextID.
			t_Text_adapter.Update(obj.TextID, obj.Name, obj.def_Font, OriginalTextID);

			if (UpdateGS_Texts)
			{
				foreach (ScaleDataSet.T_GS_TEXTRow row in ScaleReference.DataSet.T_GS_TEXT.Rows)
				{
					// Links to the old ID are renumbered one by one before ScaleReference reloads
					// its text links.
					if (row.F_TEXT == OriginalTextID)
					{
						var _obj = new BusinessEntities.GroupScaleEntities.CGS_Text(row);
						_obj.GS_TextID = obj.TextID;
						_obj.f_Text    = obj.TextID;
						ScaleReference.UpdateGS_Text(_obj, OriginalTextID);
					}
				}
				ScaleReference.UpdateText();
			}
		}

		public int InsertText(CText obj, ErrorOccurance errorCallback1)
		{
			try
			{
				t_Text_adapter.Insert(obj.Name, obj.def_Font);
			}
			catch (FbException ex)
			{
				// A failed insert is reported but not rethrown, so the cache refresh and the name
				// lookup still run.
				errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);
			}

			Update();

			return GetTextIDByName(obj.Name);
		}

		public int InsertTextWithID(CText obj, ErrorOccurance errorCallback1)
		{
			try
			{
				t_Text_adapter.InsertWithID(obj.TextID, obj.Name, obj.def_Font);
			}
			catch (FbException ex)
			{
				errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);
			}

			Update();

			// The requested ID is returned even when the insert failed and the callback ran.
			return obj.TextID;
		}

		public void DeleteText(CText obj)
		{
			t_Text_adapter.Delete(obj.TextID);
			// ZeroizeIDGenerator runs only once the table is empty; the cached row remains until
			// Update.
			int? count = t_Text_adapter.GetRowCount();
			if (count.HasValue && count.Value == 0)
				t_Text_adapter.ZeroizeIDGenerator();
		}
	}
}
