/*
 * Manages which directory scroll lines belong to one scale group. After the modal picker closes,
 * every entry in its static result list is inserted as a CGS_ScrollMessage for the group. Delete
 * and save look up the group's link by row ID and group ID and pass it to the shared reference.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Строки прокрутки группы весов (узел [ScrollMessage]): выбор из справочника frmScrollMessageList
    /// </summary>
    public class frameGS_ScrollMessageList : frameGS_EntityList
    {
        public frameGS_ScrollMessageList(string GroupScaleID) : base(GroupScaleID, "T_GS_SCROLLMESSAGE", "F_SCROLLMESSAGE", "Строки прокрутки") { }

        protected override void AddItems()
        {
            // The IDs already linked to the group go to the picker.
            frmScrollMessageList form = new frmScrollMessageList(ExistingIDs());
            // ShowDialog blocks until the picker closes, so the static list is complete before the
            // loop reads it.
            form.ShowDialog();
            // Выбранные записи читаются из статического frmScrollMessageList.ScrollMessageList
            foreach (CScrollMessage item in frmScrollMessageList.ScrollMessageList)
                Globals.ScaleReference.InsertGS_ScrollMessage(new CGS_ScrollMessage(item, GroupScaleID));
            form.Dispose();
        }

        protected override void DeleteItem(int id)
        {
            Globals.ScaleReference.DeleteGS_ScrollMessage(Globals.ScaleReference.GetGS_ScrollMessageByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void SaveItem(int id)
        {
            Globals.ScaleReference.UpdateGS_ScrollMessage(Globals.ScaleReference.GetGS_ScrollMessageByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void Reload()
        {
            Globals.ScaleReference.UpdateScrollMessage();
        }
    }
}
