/*
 * Holds a cached copy of the logo table and produces CLogo objects from it. Load has to run before
 * any other method, because it creates the data set and the adapter on the connection. Lookups use
 * only the cache. Updates and deletes write to the database without refilling it, while InsertLogo
 * refills it. One UpdateLogo overload can also move group-scale links in a CScaleReference to a
 * new logo ID.
 */
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.Data.ScaleDataSetTableAdapters;
using System.Data;

namespace ScaleExpertCommon.References
{
    public class CLogoReference
    {
        public ScaleDataSet DataSet;
        private T_LOGOTableAdapter t_Logo_adapter;

        public void Load(FbConnection con)
        {
            DataSet = new ScaleDataSet();
            t_Logo_adapter = new T_LOGOTableAdapter();
            t_Logo_adapter.Connection = con;
            t_Logo_adapter.Fill(this.DataSet.T_LOGO);
        }
        public void Update()
        {
            t_Logo_adapter.Fill(this.DataSet.T_LOGO);
        }
        public CLogo GetLogoByID(int LogoID)
        {
            // Returns null when no row has this primary key.
            ScaleDataSet.T_LOGORow row = DataSet.T_LOGO.FindByNUM(LogoID);
            if (row != null)
                return new CLogo(DataSet.T_LOGO.FindByNUM(LogoID));
            else
                return null;
        }

        public int GetLogoIDByName(string LogoName)
        {
            // Returns the first exact name match, or 0 when none is found.
            foreach (ScaleDataSet.T_LOGORow row in DataSet.T_LOGO)
            {
                if (row.NAME == LogoName)
                    return row.NUM;
            }
            return 0;
        }

        public void UpdateLogo(CLogo obj)
        {
            // LogoID is passed as both the new and the original key, so the row keeps its ID and
            // only the name, data and path change.
            t_Logo_adapter.Update(obj.LogoID, obj.Name, obj.Data, obj.Path, obj.LogoID);
        }

        public void UpdateLogo(CLogo obj, int OriginalLogoID, bool UpdateGS_Logos, CScaleReference ScaleReference)
        {
            
            // The row is found by OriginalLogoID and may take obj.LogoID as its new key.
            t_Logo_adapter.Update(obj.LogoID, obj.Name, obj.Data, obj.Path, OriginalLogoID);

            //Если требуется обновить в групповых весах, то сначала обновляем, затем обрабатываем
            if (UpdateGS_Logos)
            {
                // Every cached link with F_LOGO equal to the old ID gets the new ID and is saved
                // keyed by the old one. ScaleReference.UpdateLogo then runs once at the end.
                foreach (ScaleDataSet.T_GS_LOGORow GS_row in ScaleReference.DataSet.T_GS_LOGO.Rows)
                {
                    if (GS_row.F_LOGO == OriginalLogoID)
                    {
                        BusinessEntities.GroupScaleEntities.CGS_Logo new_obj = new BusinessEntities.GroupScaleEntities.CGS_Logo(GS_row);
                        new_obj.GS_LogoID = obj.LogoID;
                        new_obj.f_Logo = obj.LogoID;
                        ScaleReference.UpdateGS_Logo(new_obj, OriginalLogoID);
                    }
                }
                ScaleReference.UpdateLogo();
            }
        }

        public int InsertLogo(CLogo obj, ErrorOccurance errorCallback1)
        {
            try
            {
                t_Logo_adapter.Insert(obj.Name, obj.Data, obj.Path);
            }
            catch(FbException ex)
            {
                // Reported and swallowed, so the method still refills and returns the ID for that
                // name, or 0.
                errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);            
            }
            Update();
            return GetLogoIDByName(obj.Name);
        }

        public void DeleteLogo(CLogo obj)
        {
            this.t_Logo_adapter.Delete(obj.LogoID);
            // Once no rows remain, the ID generator is reset.
            int? cntn = this.t_Logo_adapter.GetRowCount();
            if (cntn.HasValue && cntn == 0)
                this.t_Logo_adapter.ZeroizeIDGenerator();
        }
    }
}
