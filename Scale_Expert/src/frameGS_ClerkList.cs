/*
 * Links clerks from the reference list to one group scale, supplying the insert, delete, update
 * and reload steps that the base frame calls from its buttons.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Продавцы группы весов (узел [Clerk]): выбор из справочника frmClerkList
    /// </summary>
    public class frameGS_ClerkList : frameGS_EntityList
    {
        public frameGS_ClerkList(string GroupScaleID) : base(GroupScaleID, "T_GS_CLERK", "F_CLERK", "Продавцы") { }

        protected override void AddItems()
        {
            // The picker receives the IDs already linked. Each CClerk left in
            // frmClerkList.ClerkList after the dialog closes is inserted for this group scale.
            frmClerkList form = new frmClerkList(ExistingIDs());
            form.ShowDialog();
            // Выбранные записи читаются из статического frmClerkList.ClerkList
            foreach (CClerk item in frmClerkList.ClerkList)
                Globals.ScaleReference.InsertGS_Clerk(new CGS_Clerk(item, GroupScaleID));
            form.Dispose();
        }

        protected override void DeleteItem(int id)
        {
            Globals.ScaleReference.DeleteGS_Clerk(Globals.ScaleReference.GetGS_ClerkByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void SaveItem(int id)
        {
            // Called by Apply once per grid row, after the grid's pending edit is committed, so
            // every row is updated whether it changed or not.
            Globals.ScaleReference.UpdateGS_Clerk(Globals.ScaleReference.GetGS_ClerkByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void Reload()
        {
            Globals.ScaleReference.UpdateClerk();
        }
    }
}
