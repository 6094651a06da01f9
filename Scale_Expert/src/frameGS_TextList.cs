/*
 * Attaches directory texts to one scale group. The modal frmTextList returns its picks in a static
 * collection, and each pick is wrapped with the group ID in a CGS_Text and inserted. Delete and
 * save fetch the group's link for a row ID before handing it to the reference.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Тексты группы весов (узел [Text]): выбор из справочника frmTextList
    /// </summary>
    public class frameGS_TextList : frameGS_EntityList
    {
        public frameGS_TextList(string GroupScaleID) : base(GroupScaleID, "T_GS_TEXT", "F_TEXT", "Тексты") { }

        protected override void AddItems()
        {
            // The picker gets the IDs the group already contains.
            frmTextList form = new frmTextList(ExistingIDs());
            form.ShowDialog();
            // Выбранные записи читаются из статического frmTextList.TextList
            foreach (CText item in frmTextList.TextList)
                Globals.ScaleReference.InsertGS_Text(new CGS_Text(item, GroupScaleID));
            form.Dispose();
        }

        protected override void DeleteItem(int id)
        {
            Globals.ScaleReference.DeleteGS_Text(Globals.ScaleReference.GetGS_TextByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void SaveItem(int id)
        {
            Globals.ScaleReference.UpdateGS_Text(Globals.ScaleReference.GetGS_TextByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void Reload()
        {
            Globals.ScaleReference.UpdateText();
        }
    }
}
