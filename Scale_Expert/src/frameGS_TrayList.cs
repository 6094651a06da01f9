/*
 * Maintains the trays assigned to one scale group. Picks from the modal frmTrayList arrive in a
 * static list and become CGS_Tray records bound to the group. Delete and save resolve a grid row
 * ID, together with the group, to the link they act on.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Лотки группы весов (узел [Tray]): выбор из справочника frmTrayList
    /// </summary>
    public class frameGS_TrayList : frameGS_EntityList
    {
        public frameGS_TrayList(string GroupScaleID) : base(GroupScaleID, "T_GS_TRAY", "F_TRAY", "Лотки") { }

        protected override void AddItems()
        {
            frmTrayList form = new frmTrayList(ExistingIDs());
            // The loop below reads the static list only after this modal call returns.
            form.ShowDialog();
            // Выбранные записи читаются из статического frmTrayList.TrayList
            foreach (CTray item in frmTrayList.TrayList)
                Globals.ScaleReference.InsertGS_Tray(new CGS_Tray(item, GroupScaleID));
            form.Dispose();
        }

        protected override void DeleteItem(int id)
        {
            Globals.ScaleReference.DeleteGS_Tray(Globals.ScaleReference.GetGS_TrayByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void SaveItem(int id)
        {
            Globals.ScaleReference.UpdateGS_Tray(Globals.ScaleReference.GetGS_TrayByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void Reload()
        {
            Globals.ScaleReference.UpdateTray();
        }
    }
}
