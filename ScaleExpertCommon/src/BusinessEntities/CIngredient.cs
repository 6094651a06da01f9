/*
 * Holds one ingredient record: its ID, its name and an optional default font. It is filled from a
 * T_INGREDIENT row or through setters.
 */
using ScaleExpertCommon.ScaleTypes;
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities
{
    public class CIngredient
    {
        #region ClassFileds

        protected int _ingredientID;
        protected string _name = string.Empty;
        protected string _def_Font = string.Empty;

        #endregion

        #region ClassMethods

        public CIngredient()
        {
        }

        /// <summary>
        /// NUM and NAME are always copied; DEF_FONT is copied only when not null, otherwise the
        /// field stays empty.
        /// </summary>
        public CIngredient(ScaleDataSet.T_INGREDIENTRow row)
        {
            this._ingredientID = row.NUM;
            this._name = row.NAME;
            if (!row.IsDEF_FONTNull())
            {
                this._def_Font = row.DEF_FONT;
            }
        }

        #endregion

        #region Properties

        public int IngredientID
        {
            get { return _ingredientID; }
            set { _ingredientID = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// An empty font is returned as null, so callers see null for "no default font" whether the
        /// column was null or empty.
        /// </summary>
        public string def_Font
        {
            get
            {
                if (!string.IsNullOrEmpty(_def_Font))
                {
                    return _def_Font;
                }
                else
                {
                    return null;
                }
            }
            set { _def_Font = value; }
        }

        #endregion
    }
}
