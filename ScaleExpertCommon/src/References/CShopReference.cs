/*
 * Caches the shop table in a ScaleDataSet and writes changes through a table adapter; Load has to
 * run first because it creates both. Inserts refresh the cache and find the new row by name, and
 * an update can carry a changed ID over to the group-scale shop links in a CScaleReference.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using FirebirdSql.Data.FirebirdClient;
using ScaleDataSetTableAdapters = ScaleExpertCommon.Data.ScaleDataSetTableAdapters;

namespace ScaleExpertCommon.References
{
	public class CShopReference
	{
		public ScaleDataSet DataSet;

		private ScaleDataSetTableAdapters.T_SHOPTableAdapter t_Shop_adapter;

		public void Load(FbConnection con)
		{
			DataSet = new ScaleDataSet();
			t_Shop_adapter = new ScaleDataSetTableAdapters.T_SHOPTableAdapter();
			t_Shop_adapter.Connection = con;
			t_Shop_adapter.Fill(DataSet.T_SHOP);
		}

		public void Update()
		{
			t_Shop_adapter.Fill(DataSet.T_SHOP);
		}

		public CShop GetShopByID(int ShopID)
		{
			// Only the cache is searched, so the result reflects the last Load or Update.
			ScaleDataSet.T_SHOPRow tableRow = DataSet.T_SHOP.FindByNUM(ShopID);
			if (tableRow != null)
				return new CShop(tableRow);
			return null;
		}

		public int GetShopIDByName(string ShopName)
		{
			foreach (ScaleDataSet.T_SHOPRow d in DataSet.T_SHOP)
				if (d.NAME == ShopName)
					return d.NUM;
			return 0;
		}

		// UPDATE DataBase Section
		public void UpdateShop(CShop obj, int OriginalShopID, bool UpdateGS_Shops, CScaleReference ScaleReference)
		{
			// OriginalShopID selects the row; obj.ShopID becomes its new ID.
			t_Shop_adapter.Update(obj.ShopID, obj.Name, obj.def_Font, OriginalShopID);

			if (UpdateGS_Shops)
			{
				foreach (ScaleDataSet.T_GS_SHOPRow row in ScaleReference.DataSet.T_GS_SHOP.Rows)
				{
					// Every group-scale row pointing at the old ID gets the new ID, then
					// ScaleReference reloads its shop links.
					if (row.F_SHOP == OriginalShopID)
					{
						var _obj = new BusinessEntities.GroupScaleEntities.CGS_Shop(row);
						_obj.GS_ShopID = obj.ShopID;
						_obj.f_Shop    = obj.ShopID;
						ScaleReference.UpdateGS_Shop(_obj, OriginalShopID);
					}
				}
				ScaleReference.UpdateShop();
			}
		}

		public int InsertShop(CShop obj, ErrorOccurance errorCallback1)
		{
			try
			{
				t_Shop_adapter.Insert(obj.Name, obj.def_Font);
			}
			catch (FbException ex)
			{
				// After an error the method carries on, so the returned ID comes from the name
				// lookup and may be 0.
				errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);
			}

			Update();

			return GetShopIDByName(obj.Name);
		}

		public int InsertShopWithID(CShop obj, ErrorOccurance errorCallback1)
		{
			try
			{
				t_Shop_adapter.InsertWithID(obj.ShopID, obj.Name, obj.def_Font);
			}
			catch (FbException ex)
			{
				errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);
			}

			Update();

			// The result comes from the name lookup, not from obj.ShopID, so with duplicate names
			// it can be another row's ID.
			return GetShopIDByName(obj.Name);
		}

		public void DeleteShop(CShop obj)
		{
			t_Shop_adapter.Delete(obj.ShopID);
			// Once the database table holds no rows, ZeroizeIDGenerator is called; the cache keeps
			// the deleted row until Update.
			int? count = t_Shop_adapter.GetRowCount();
			if (count.HasValue && count.Value == 0)
				t_Shop_adapter.ZeroizeIDGenerator();
		}
	}
}
