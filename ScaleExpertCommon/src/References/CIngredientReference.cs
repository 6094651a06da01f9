/*
 * Caches the ingredient table in a typed data set and turns its rows into CIngredient objects.
 * Load must be called first, since it creates the data set and the adapter on the given
 * connection. Reads use only the cache. Writes go through the adapter, and only the insert methods
 * refill the cache afterwards. Changing an ingredient's ID can be carried into the group-scale
 * links kept by a CScaleReference.
 */
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.Data.ScaleDataSetTableAdapters;
using System.Data;

namespace ScaleExpertCommon.References
{
    public class CIngredientReference
    {
        public ScaleDataSet DataSet;
        private T_INGREDIENTTableAdapter t_Ingredient_adapter;

        public void Load(FbConnection con)
        {
            DataSet = new ScaleDataSet();
            t_Ingredient_adapter = new T_INGREDIENTTableAdapter();
            t_Ingredient_adapter.Connection = con;
            t_Ingredient_adapter.Fill(this.DataSet.T_INGREDIENT);
        }
        public void Update()
        {
            t_Ingredient_adapter.Fill(this.DataSet.T_INGREDIENT);
        }
        public CIngredient GetIngredientByID(int IngredientID)
        {
            // This is a primary-key lookup that returns null when no row has this NUM.
            ScaleDataSet.T_INGREDIENTRow row = DataSet.T_INGREDIENT.FindByNUM(IngredientID);
            if (row != null)
                return new CIngredient(DataSet.T_INGREDIENT.FindByNUM(IngredientID));
            else
                return null;
        }

        public int GetIngredientIDByName(string IngredientName)
        {
            // Returns the first exact name match in table order, or 0 when there is none.
            foreach (ScaleDataSet.T_INGREDIENTRow row in DataSet.T_INGREDIENT)
            {
                if (row.NAME == IngredientName)
                    return row.NUM;
            }
            return 0;
        }

        public void UpdateIngredient(CIngredient obj, int OriginalIngredientID, bool UpdateGS_Ingredients, CScaleReference ScaleReference)
        {
            // Updates the row currently keyed by OriginalIngredientID, so its ID can change along
            // with the name and font.
            t_Ingredient_adapter.Update(obj.IngredientID, obj.Name, obj.def_Font, OriginalIngredientID);

            //Если требуется обновить в групповых весах, то сначала обновляем, затем обрабатываем
            if (UpdateGS_Ingredients)
            {
                // The loop reads the scale reference's cached links, which still hold the old ID.
                // For example, when the ingredient moves from 3 to 8, every link with F_INGREDIENT
                // 3 is saved with 8.
                foreach (ScaleDataSet.T_GS_INGREDIENTRow GS_row in ScaleReference.DataSet.T_GS_INGREDIENT.Rows)
                {
                    if (GS_row.F_INGREDIENT == OriginalIngredientID)
                    {
                        BusinessEntities.GroupScaleEntities.CGS_Ingredient new_obj = new BusinessEntities.GroupScaleEntities.CGS_Ingredient(GS_row);
                        new_obj.GS_IngredientID = obj.IngredientID;
                        new_obj.f_Ingredient = obj.IngredientID;
                        ScaleReference.UpdateGS_Ingredient(new_obj, OriginalIngredientID);
                    }
                }
                // The scale reference is refreshed only once, after all the links have been
                // written.
                ScaleReference.UpdateIngredient();
            }
        }

        public int InsertIngredient(CIngredient obj, ErrorOccurance errorCallback1)
        {
            try
            {
                t_Ingredient_adapter.Insert(obj.Name, obj.def_Font);
            }
            catch(FbException ex)
            {
                // Failures reach the caller only through the callback, and execution continues to
                // the refill.
                errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);            
            }
            Update();
            return GetIngredientIDByName(obj.Name);
        }

        public int InsertIngredientWithID(CIngredient obj, ErrorOccurance errorCallback1)
        {
            try
            {
                // Inserts the row with the caller's ID instead of a generated one.
                t_Ingredient_adapter.InsertWithID(obj.IngredientID, obj.Name, obj.def_Font);
            }
            catch (FbException ex)
            {
                errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);
            }
            Update();
            // The result comes from the name, not from obj.IngredientID. If an earlier row has the
            // same name, that row's ID is returned.
            return GetIngredientIDByName(obj.Name);
        }
        
        public void DeleteIngredient(CIngredient obj)
        {
            this.t_Ingredient_adapter.Delete(obj.IngredientID);
            // An empty table after the delete resets the ID generator. A null count leaves the
            // generator as it is.
            int? cntn = this.t_Ingredient_adapter.GetRowCount();
            if (cntn.HasValue && cntn == 0)
                this.t_Ingredient_adapter.ZeroizeIDGenerator();
        }
    }
}
