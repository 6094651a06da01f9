/*
 * Links ingredients from the reference list to one group scale. The base frame shows the
 * T_GS_INGREDIENT rows for that group and calls these overrides from its buttons.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Ингредиенты группы весов (узел [Ingredient]): выбор из справочника frmIngredientList
    /// </summary>
    public class frameGS_IngredientList : frameGS_EntityList
    {
        public frameGS_IngredientList(string GroupScaleID) : base(GroupScaleID, "T_GS_INGREDIENT", "F_INGREDIENT", "Ингредиенты") { }

        protected override void AddItems()
        {
            // The modal picker gets the IDs of ingredients already linked, read from F_INGREDIENT
            // of the filtered rows. Its static IngredientList is read after it closes.
            frmIngredientList form = new frmIngredientList(ExistingIDs());
            form.ShowDialog();
            // Выбранные записи читаются из статического frmIngredientList.IngredientList
            foreach (CIngredient item in frmIngredientList.IngredientList)
                Globals.ScaleReference.InsertGS_Ingredient(new CGS_Ingredient(item, GroupScaleID));
            form.Dispose();
        }

        protected override void DeleteItem(int id)
        {
            // Looks up the linked record by the row's NUM and the numeric group scale, then
            // deletes it.
            Globals.ScaleReference.DeleteGS_Ingredient(Globals.ScaleReference.GetGS_IngredientByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void SaveItem(int id)
        {
            Globals.ScaleReference.UpdateGS_Ingredient(Globals.ScaleReference.GetGS_IngredientByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void Reload()
        {
            Globals.ScaleReference.UpdateIngredient();
        }
    }
}
