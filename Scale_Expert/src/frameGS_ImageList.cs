/*
 * Links images from the reference list to one group scale, giving the base frame the table, the
 * reference column F_IMAGE and the four entity actions.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Картинки группы весов (узел [Image]): выбор из справочника frmImageList
    /// </summary>
    public class frameGS_ImageList : frameGS_EntityList
    {
        public frameGS_ImageList(string GroupScaleID) : base(GroupScaleID, "T_GS_IMAGE", "F_IMAGE", "Картинки") { }

        protected override void AddItems()
        {
            // The IDs already linked are passed to the picker. The base frame reloads the table
            // after AddItems returns.
            frmImageList form = new frmImageList(ExistingIDs());
            form.ShowDialog();
            // Выбранные записи читаются из статического frmImageList.ImageList
            foreach (CImage item in frmImageList.ImageList)
                Globals.ScaleReference.InsertGS_Image(new CGS_Image(item, GroupScaleID));
            form.Dispose();
        }

        protected override void DeleteItem(int id)
        {
            Globals.ScaleReference.DeleteGS_Image(Globals.ScaleReference.GetGS_ImageByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void SaveItem(int id)
        {
            Globals.ScaleReference.UpdateGS_Image(Globals.ScaleReference.GetGS_ImageByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void Reload()
        {
            // Called by the base handlers after add, delete and Apply, so the grid rereads the
            // group-scale images each time.
            Globals.ScaleReference.UpdateImage();
        }
    }
}
