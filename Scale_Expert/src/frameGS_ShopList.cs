/*
 * Ties directory shops to one scale group, following the same pattern as the other group lists in
 * this document. A picker fills a static list, and its entries are inserted as CGS_Shop links
 * carrying the group ID. Delete and save resolve the link from the row ID plus the group ID.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Магазины группы весов (узел [Shop]): выбор из справочника frmShopList
    /// </summary>
    public class frameGS_ShopList : frameGS_EntityList
    {
        public frameGS_ShopList(string GroupScaleID) : base(GroupScaleID, "T_GS_SHOP", "F_SHOP", "Магазины") { }

        protected override void AddItems()
        {
            // ExistingIDs() hands the picker the shops the group already holds.
            frmShopList form = new frmShopList(ExistingIDs());
            form.ShowDialog();
            // Выбранные записи читаются из статического frmShopList.ShopList
            foreach (CShop item in frmShopList.ShopList)
                Globals.ScaleReference.InsertGS_Shop(new CGS_Shop(item, GroupScaleID));
            // The form is disposed only after its static results have been read.
            form.Dispose();
        }

        protected override void DeleteItem(int id)
        {
            Globals.ScaleReference.DeleteGS_Shop(Globals.ScaleReference.GetGS_ShopByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void SaveItem(int id)
        {
            Globals.ScaleReference.UpdateGS_Shop(Globals.ScaleReference.GetGS_ShopByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void Reload()
        {
            Globals.ScaleReference.UpdateShop();
        }
    }
}
