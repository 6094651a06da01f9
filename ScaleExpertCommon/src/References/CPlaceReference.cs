/*
 * Caches the place table and wraps its rows in CPlace objects. Load must be called before the
 * rest, since it builds the data set and the adapter on the connection. Lookups read the cache,
 * while writes hit the database directly, and only InsertPlace refills the cache afterwards. The
 * renumbering UpdatePlace overload can also redirect matching group-scale place links in a
 * CScaleReference.
 */
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.Data.ScaleDataSetTableAdapters;
using System.Data;

namespace ScaleExpertCommon.References
{
    public class CPlaceReference
    {
        public ScaleDataSet DataSet;
        private T_PLACETableAdapter t_Place_adapter;

        public void Load(FbConnection con)
        {
            DataSet = new ScaleDataSet();
            t_Place_adapter = new T_PLACETableAdapter();
            t_Place_adapter.Connection = con;
            t_Place_adapter.Fill(this.DataSet.T_PLACE);
        }
        public void Update()
        {
            t_Place_adapter.Fill(this.DataSet.T_PLACE);
        }
        public CPlace GetPlaceByID(int PlaceID)
        {
            // This primary-key lookup gives null for an unknown ID.
            ScaleDataSet.T_PLACERow row = DataSet.T_PLACE.FindByNUM(PlaceID);
            if (row != null)
                return new CPlace(DataSet.T_PLACE.FindByNUM(PlaceID));
            else
                return null;
        }

        public int GetPlaceIDByName(string PlaceName)
        {
            // Returns the first exact name match in table order, or 0 when nothing matches.
            foreach (ScaleDataSet.T_PLACERow row in DataSet.T_PLACE)
            {
                if (row.NAME == PlaceName)
                    return row.NUM;
            }
            return 0;
        }

        public void UpdatePlace(CPlace obj)
        {
            // The same ID serves as the new value and the key, so only the name and font change.
            t_Place_adapter.Update(obj.PlaceID, obj.Name, obj.def_Font, obj.PlaceID);
        }

        public void UpdatePlace(CPlace obj, int OriginalPlaceID, bool UpdateGS_Places, CScaleReference ScaleReference)
        {
            // Renumbers the row found by OriginalPlaceID to obj.PlaceID.
            t_Place_adapter.Update(obj.PlaceID, obj.Name, obj.def_Font, OriginalPlaceID);

            //Если требуется обновить в групповых весах, то сначала обновляем, затем обрабатываем
            if (UpdateGS_Places)
            {
                // Each cached link with F_PLACE equal to the old ID is saved with the new ID,
                // keyed by the old one. ScaleReference.UpdatePlace follows once after the loop.
                foreach (ScaleDataSet.T_GS_PLACERow GS_row in ScaleReference.DataSet.T_GS_PLACE.Rows)
                {
                    if (GS_row.F_PLACE == OriginalPlaceID)
                    {
                        BusinessEntities.GroupScaleEntities.CGS_Place new_obj = new BusinessEntities.GroupScaleEntities.CGS_Place(GS_row);
                        new_obj.GS_PlaceID = obj.PlaceID;
                        new_obj.f_Place = obj.PlaceID;
                        ScaleReference.UpdateGS_Place(new_obj, OriginalPlaceID);
                    }
                }
                ScaleReference.UpdatePlace();
            }
        }

        public int InsertPlace(CPlace obj, ErrorOccurance errorCallback1)
        {
            try
            {
                t_Place_adapter.Insert(obj.Name, obj.def_Font);
            }
            catch(FbException ex)
            {
                // The callback receives the error, and execution continues to the refill and name
                // lookup.
                errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);            
            }
            Update();
            return GetPlaceIDByName(obj.Name);
        }
        
        public void DeletePlace(CPlace obj)
        {
            this.t_Place_adapter.Delete(obj.PlaceID);
            int? cntn = this.t_Place_adapter.GetRowCount();
            // When no places remain, the ID generator is reset.
            if (cntn.HasValue && cntn == 0)
                this.t_Place_adapter.ZeroizeIDGenerator();
        }
    }
}
