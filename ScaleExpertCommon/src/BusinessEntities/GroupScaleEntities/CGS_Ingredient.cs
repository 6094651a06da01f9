/*
 * Holds one link between an ingredient and a group scale with an optional font and download flag,
 * loaded from a T_GS_INGREDIENT row or created from a CIngredient for a group scale id. Null FONT
 * and DOWNLOAD columns keep the defaults, an empty font and a null download.
 */
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities.GroupScaleEntities
{
    public class CGS_Ingredient
    {
        protected int _gS_IngredientID;
        protected int _f_Ingredient;
        protected int _f_GroupScale;

        protected int? _download;
        protected string _name;
        /// <summary>
        /// Defaults to an empty string rather than null; the Font getter turns an empty value into
        /// null, so a blank column and a never-set font both read back as null.
        /// </summary>
        protected string _font = string.Empty;

        public CGS_Ingredient()
        {
        }

        public CGS_Ingredient(ScaleDataSet.T_GS_INGREDIENTRow row)
        {
            _gS_IngredientID = row.NUM;
            _f_Ingredient = row.F_INGREDIENT;
            _f_GroupScale = row.F_GROUPSCALE;

            if (!row.IsFONTNull())
            {
                _font = row.FONT;
            }
            if (!row.IsDOWNLOADNull())
            {
                _download = row.DOWNLOAD;
            }
            _name = row.NAME;
        }

        public CGS_Ingredient(CIngredient Ingredient, int GroupScale)
        {
            _f_Ingredient = Ingredient.IngredientID;
            _f_GroupScale = GroupScale;
            // The link id equals the ingredient id here, and Download starts at 1.
            _gS_IngredientID = Ingredient.IngredientID;
            _download = 1;
        }

        public int GS_IngredientID { get => _gS_IngredientID; set => _gS_IngredientID = value; }
        public int f_Ingredient { get => _f_Ingredient; set => _f_Ingredient = value; }
        public int f_GroupScale { get => _f_GroupScale; set => _f_GroupScale = value; }
        public string Font
        {
            get
            {
                return _font.Length > 0 ? _font : null;
            }
            set
            {
                _font = value;
            }
        }
        public int? Download { get => _download; set => _download = value; }
        public string Name { get => _name; set => _name = value; }
    }
}
