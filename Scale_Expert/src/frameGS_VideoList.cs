/*
 * Assigns directory videos to one scale group. Whatever frmVideoList leaves in its static
 * VideoList after closing is inserted as CGS_Video links for the group. Delete and save find the
 * link from the row ID and the group before calling the reference.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Видео группы весов (узел [Video]): выбор из справочника frmVideoList
    /// </summary>
    public class frameGS_VideoList : frameGS_EntityList
    {
        public frameGS_VideoList(string GroupScaleID) : base(GroupScaleID, "T_GS_VIDEO", "F_VIDEO", "Видео") { }

        protected override void AddItems()
        {
            // The group's current IDs are passed to the picker.
            frmVideoList form = new frmVideoList(ExistingIDs());
            form.ShowDialog();
            // Выбранные записи читаются из статического frmVideoList.VideoList
            foreach (CVideo item in frmVideoList.VideoList)
                Globals.ScaleReference.InsertGS_Video(new CGS_Video(item, GroupScaleID));
            form.Dispose();
        }

        protected override void DeleteItem(int id)
        {
            Globals.ScaleReference.DeleteGS_Video(Globals.ScaleReference.GetGS_VideoByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void SaveItem(int id)
        {
            Globals.ScaleReference.UpdateGS_Video(Globals.ScaleReference.GetGS_VideoByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void Reload()
        {
            Globals.ScaleReference.UpdateVideo();
        }
    }
}
