/*
 * Keeps a cached copy of the image table from a Firebird database and builds CImage objects from
 * its rows. Load must run first, because it creates the typed data set and the adapter bound to
 * the connection, and every other method uses both. Lookups read only the cache. Writes go
 * straight to the database, and only InsertImage refills the cache afterwards. The renumbering
 * overload of UpdateImage also rewrites the group-scale links held by a CScaleReference.
 */
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.Data.ScaleDataSetTableAdapters;
using System.Data;

namespace ScaleExpertCommon.References
{
    public class CImageReference
    {
        public ScaleDataSet DataSet;
        private T_IMAGETableAdapter t_Image_adapter;

        public void Load(FbConnection con)
        {
            DataSet = new ScaleDataSet();
            t_Image_adapter = new T_IMAGETableAdapter();
            t_Image_adapter.Connection = con;
            t_Image_adapter.Fill(this.DataSet.T_IMAGE);
        }
        public void Update()
        {
            t_Image_adapter.Fill(this.DataSet.T_IMAGE);
        }
        public CImage GetImageByID(int ImageID)
        {
            // This is a primary-key lookup, so an unknown ID returns null instead of throwing.
            ScaleDataSet.T_IMAGERow row = DataSet.T_IMAGE.FindByNUM(ImageID);
            if (row != null)
                return new CImage(DataSet.T_IMAGE.FindByNUM(ImageID));
            else
                return null;
        }

        public int GetImageIDByName(string ImageName)
        {
            // The scan returns the first row whose name matches exactly, so with duplicate names
            // the earliest row in table order wins. It returns 0 when nothing matches.
            foreach (ScaleDataSet.T_IMAGERow row in DataSet.T_IMAGE)
            {
                if (row.NAME == ImageName)
                    return row.NUM;
            }
            return 0;
        }

        public int GetImageIDByPath(string Path)
        {
            foreach (ScaleDataSet.T_IMAGERow row in DataSet.T_IMAGE)
            {
                // Rows with a null PATH are skipped first, because the typed PATH accessor throws
                // on such rows.
                if (!row.IsPATHNull() && row.PATH == Path)
                    return row.NUM;
            }
            return 0;
        }

        public void UpdateImage(CImage obj)
        {
            // This overload keys the row by obj.ImageID, so the ID itself cannot change here.
            t_Image_adapter.Update(obj.Name, obj.Data, obj.Path, obj.ImageID);
        }

        public void UpdateImage(CImage obj, int OriginalImageID, bool UpdateGS_Images, CScaleReference ScaleReference)
        {
            
            // The row is located by OriginalImageID and can take a new ID, for example moving from
            // 5 to 9.
            t_Image_adapter.Update(obj.ImageID, obj.Name, obj.Data, obj.Path, OriginalImageID);

            //Если требуется обновить в групповых весах, то сначала обновляем, затем обрабатываем
            if (UpdateGS_Images)
            {
                // Scans the scale reference's cached links. In the example, every link with
                // F_IMAGE 5 gets 9 as both its IDs and is saved keyed by the old value 5.
                foreach (ScaleDataSet.T_GS_IMAGERow GS_row in ScaleReference.DataSet.T_GS_IMAGE.Rows)
                {
                    if (GS_row.F_IMAGE == OriginalImageID)
                    {
                        BusinessEntities.GroupScaleEntities.CGS_Image new_obj = new BusinessEntities.GroupScaleEntities.CGS_Image(GS_row);
                        new_obj.GS_ImageID = obj.ImageID;
                        new_obj.f_Image = obj.ImageID;
                        ScaleReference.UpdateGS_Image(new_obj, OriginalImageID);
                    }
                }
                // This is called once, after all matching links have been saved.
                ScaleReference.UpdateImage();
            }
        }

        public int InsertImage(CImage obj, ErrorOccurance errorCallback1)
        {
            try
            {
                t_Image_adapter.Insert(obj.Name, obj.Data, obj.Path);
            }
            catch(FbException ex)
            {
                // The error is reported but not rethrown, so the refill and lookup still run.
                // After a failed insert, the result is an existing row with that name, or 0.
                errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);            
            }
            Update();
            return GetImageIDByName(obj.Name);
        }
        
        public void DeleteImage(CImage obj)
        {
            this.t_Image_adapter.Delete(obj.ImageID);
            // If the delete leaves the table empty, the ID generator is reset. A null count skips
            // the reset.
            int? cntn = this.t_Image_adapter.GetRowCount();
            if (cntn.HasValue && cntn == 0)
                this.t_Image_adapter.ZeroizeIDGenerator();
        }

        public void DeleteImage(int ImageID)
        {
            this.t_Image_adapter.Delete(ImageID);
            int? cntn = this.t_Image_adapter.GetRowCount();
            if (cntn.HasValue && cntn == 0)
                this.t_Image_adapter.ZeroizeIDGenerator();
        }
    }
}
