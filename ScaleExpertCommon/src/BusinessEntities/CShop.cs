/*
 * Holds one shop record with its id, name and default font, taken from a dataset row or assigned
 * directly. Only DEF_FONT is checked for a database null before it is copied. An absent font
 * leaves the field empty, and def_Font then returns null.
 */
namespace ScaleExpertCommon.BusinessEntities
{
    using System.Data.SqlTypes;

    public class CShop
    {
        protected int _shopID;
        protected string _name = string.Empty;
        /// <summary>
        /// Empty by default, so a shop made with the parameterless constructor reports a null font.
        /// </summary>
        protected string _def_Font = string.Empty;

        public CShop()
        {
        }

        public CShop(ScaleExpertCommon.Data.ScaleDataSet.T_SHOPRow row)
        {
            this._shopID = row.NUM;
            // NAME is read directly without a null check.
            this._name = row.NAME;
            if (!row.IsDEF_FONTNull())
            {
                this._def_Font = row.DEF_FONT;
            }
        }

        /// <summary>
        /// Copied from NUM by the row constructor; 0 when the object is built without a row.
        /// </summary>
        public int ShopID
        {
            get
            {
                return this._shopID;
            }
            set
            {
                this._shopID = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// An empty or null font reads back as null.
        /// </summary>
        public string def_Font
        {
            get
            {
                if (!string.IsNullOrEmpty(this._def_Font))
                {
                    return this._def_Font;
                }
                return null;
            }
            set
            {
                this._def_Font = value;
            }
        }
    }
}
