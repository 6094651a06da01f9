/*
 * Links a shop to a group scale, with an optional font name and a download flag. The row
 * constructor copies NUM, F_SHOP and F_GROUPSCALE, and copies FONT and DOWNLOAD only when they are
 * not null. It reads no name, so Name is null after either constructor until it is set. The CShop
 * constructor uses the shop id for both ids and sets Download to 1.
 */
using System;
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities.GroupScaleEntities
{
    public class CGS_Shop
    {
        protected Int32 _gS_ShopID;
        protected Int32 _f_Shop;
        protected Int32 _f_GroupScale;
        /// <summary>
        /// Starts empty, so a null FONT column leaves it empty and the Font getter returns null.
        /// </summary>
        protected String _font = String.Empty;
        protected Nullable<Int32> _download;

        protected String _name;

        public CGS_Shop()
        {
        }

        public CGS_Shop(ScaleDataSet.T_GS_SHOPRow row)
        {
            _gS_ShopID = row.NUM;
            _f_Shop = row.F_SHOP;
            _f_GroupScale = row.F_GROUPSCALE;
            if (!row.IsFONTNull())
                _font = row.FONT;
            if (!row.IsDOWNLOADNull())
                _download = row.DOWNLOAD;
        }

        /// <summary>
        /// Example: shop id 8 on group scale 2 gives GS_ShopID 8, f_Shop 8, f_GroupScale 2 and
        /// Download 1, with no font.
        /// </summary>
        public CGS_Shop(CShop Shop, Int32 GroupScale)
        {
            _f_Shop = Shop.ShopID;
            _f_GroupScale = GroupScale;
            _gS_ShopID = Shop.ShopID;
            _download = 1;
        }

        public Int32 GS_ShopID
        {
            set { _gS_ShopID = value; }
            get { return _gS_ShopID; }
        }

        public Int32 f_Shop
        {
            set { _f_Shop = value; }
            get { return _f_Shop; }
        }

        public Int32 f_GroupScale
        {
            set { _f_GroupScale = value; }
            get { return _f_GroupScale; }
        }

        /// <summary>
        /// Empty or null is reported as null.
        /// </summary>
        public String Font
        {
            set { _font = value; }
            get { if (!string.IsNullOrEmpty(_font)) return _font; else return null; }
        }

        public Nullable<Int32> Download
        {
            set { _download = value; }
            get { return _download; }
        }

        public String Name
        {
            set { _name = value; }
            get { return _name; }
        }
    }
}
