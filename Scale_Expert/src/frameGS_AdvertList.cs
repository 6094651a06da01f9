/*
 * Links advertisements from the reference list to one group scale, filling in the four actions
 * that the base frame calls from its Add, Delete and Apply buttons.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Реклама группы весов (узел [Advert]): выбор из справочника frmAdvertList
    /// </summary>
    public class frameGS_AdvertList : frameGS_EntityList
    {
        public frameGS_AdvertList(string GroupScaleID) : base(GroupScaleID, "T_GS_ADVERT", "F_ADVERT", "Реклама") { }

        protected override void AddItems()
        {
            // The IDs already linked are handed to the picker. The base frame calls Reload after
            // this method, so the inserted rows show up then.
            frmAdvertList form = new frmAdvertList(ExistingIDs());
            form.ShowDialog();
            // Выбранные записи читаются из статического frmAdvertList.AdvertList
            foreach (CAdvert item in frmAdvertList.AdvertList)
                Globals.ScaleReference.InsertGS_Advert(new CGS_Advert(item, GroupScaleID));
            form.Dispose();
        }

        protected override void DeleteItem(int id)
        {
            // id is the NUM cell of the selected row; the record is looked up by it together with
            // this frame's numeric group scale.
            Globals.ScaleReference.DeleteGS_Advert(Globals.ScaleReference.GetGS_AdvertByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void SaveItem(int id)
        {
            Globals.ScaleReference.UpdateGS_Advert(Globals.ScaleReference.GetGS_AdvertByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void Reload()
        {
            Globals.ScaleReference.UpdateAdvert();
        }
    }
}
