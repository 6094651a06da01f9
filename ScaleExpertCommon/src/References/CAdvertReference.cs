/*
 * Keeps a cached copy of the T_ADVERT table in its own ScaleDataSet and writes changes straight to
 * the database through a table adapter on a Firebird connection. Load must run first, because it
 * creates both the dataset and the adapter that every other member uses. Database writes leave the
 * cache untouched, so the insert methods refill it with Update before finding the new number by
 * name. Renumbering an advert can also rewrite the group-scale advert links cached in a
 * CScaleReference.
 */
using System.Data;
using System.Windows.Forms;

using ScaleExpertCommon.Data;
using ScaleExpertCommon.Data.ScaleDataSetTableAdapters;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.BusinessEntities;

namespace ScaleExpertCommon.References
{
    public class CAdvertReference
    {
        public ScaleDataSet DataSet;
        private T_ADVERTTableAdapter t_Advert_adapter;

        public void Load(FirebirdSql.Data.FirebirdClient.FbConnection con)
        {
            DataSet = new ScaleDataSet();
            t_Advert_adapter = new T_ADVERTTableAdapter();

            t_Advert_adapter.Connection = con;

            // Only T_ADVERT is filled; the other tables of this dataset stay empty.
            t_Advert_adapter.Fill(DataSet.T_ADVERT);
        }

        public void Update()
        {
            t_Advert_adapter.Fill(DataSet.T_ADVERT);
        }
        public CAdvert GetAdvertByID(int AdvertID)
        {
            ScaleDataSet.T_ADVERTRow f = DataSet.T_ADVERT.FindByNUM(AdvertID);
            if (f != null)
                return new CAdvert(f);
            return null;
        }
        public int GetAdvertIDByName(string AdvertName)
        {
            foreach (ScaleDataSet.T_ADVERTRow t in DataSet.T_ADVERT)
                if (t.NAME == AdvertName)
                    return t.NUM;

            // Scans in table order and returns the first exact name match, so with duplicate names
            // the earliest row wins; 0 means no match.
            return 0;
        }
        public void UpdateAdvert(CAdvert obj, int OriginalAdvertID, bool UpdateGS_Adverts, CScaleReference ScaleReference)
        {
            // The row is found by OriginalAdvertID, so the key itself can change; the local cache
            // stays stale until Update runs.
            t_Advert_adapter.Update(obj.AdvertID, obj.Name, obj.def_Font, OriginalAdvertID);
            if (UpdateGS_Adverts)
            {
                foreach (ScaleDataSet.T_GS_ADVERTRow ga in ScaleReference.DataSet.T_GS_ADVERT.Rows)
                {
                    if (ga.F_ADVERT == OriginalAdvertID)
                    {
                        CGS_Advert cga = new CGS_Advert(ga);
                        cga.GS_AdvertID = obj.AdvertID;
                        cga.f_Advert = obj.AdvertID;
                        ScaleReference.UpdateGS_Advert(cga, OriginalAdvertID);
                    }
                }
                ScaleReference.UpdateAdvert();
            }
        }
        public int InsertAdvert(CAdvert obj, ErrorOccurance errorCallback1)
        {
            try
            {
                t_Advert_adapter.Insert(obj.Name, obj.def_Font);
            }
            catch (FirebirdSql.Data.FirebirdClient.FbException ex)
            {
                // The exception goes to the callback and is not rethrown, so the refresh and the
                // name lookup still run and may return an older same-named advert, or 0.
                errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);
            }

            Update();

            return GetAdvertIDByName(obj.Name);
        }
        public int InsertAdvertWithID(CAdvert obj, ErrorOccurance errorCallback1)
        {
            try
            {
                t_Advert_adapter.InsertWithID(obj.AdvertID, obj.Name, obj.def_Font);
            }
            catch (FirebirdSql.Data.FirebirdClient.FbException ex)
            {
                errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);
            }

            Update();

            return GetAdvertIDByName(obj.Name);
        }
        public void DeleteAdvert(CAdvert obj)
        {
            t_Advert_adapter.Delete(obj.AdvertID);

            // ZeroizeIDGenerator is called only when the count is non-null and exactly zero, that
            // is, after the last advert is deleted.
            int? i = t_Advert_adapter.GetRowCount();
            if (i != null)
                if(i == 0)
                    t_Advert_adapter.ZeroizeIDGenerator();
        }
    }
}
