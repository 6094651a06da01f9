/*
 * Adds directory manufacturers to one scale group and edits or removes those links. A modal picker
 * fills a static list, and each picked entry becomes a CGS_Place for this group. Delete and save
 * first fetch the link by its row ID and the group.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Производители группы весов (узел [Place]): выбор из справочника frmPlaceList
    /// </summary>
    public class frameGS_PlaceList : frameGS_EntityList
    {
        public frameGS_PlaceList(string GroupScaleID) : base(GroupScaleID, "T_GS_PLACE", "F_PLACE", "Производители") { }

        protected override void AddItems()
        {
            // The picker receives the IDs the group already has.
            frmPlaceList form = new frmPlaceList(ExistingIDs());
            form.ShowDialog();
            // Выбранные записи читаются из статического frmPlaceList.PlaceList
            foreach (CPlace item in frmPlaceList.PlaceList)
                Globals.ScaleReference.InsertGS_Place(new CGS_Place(item, GroupScaleID));
            // Disposing here comes after the loop, since the picks sit in a static list rather
            // than in the form.
            form.Dispose();
        }

        protected override void DeleteItem(int id)
        {
            Globals.ScaleReference.DeleteGS_Place(Globals.ScaleReference.GetGS_PlaceByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void SaveItem(int id)
        {
            Globals.ScaleReference.UpdateGS_Place(Globals.ScaleReference.GetGS_PlaceByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void Reload()
        {
            Globals.ScaleReference.UpdatePlace();
        }
    }
}
