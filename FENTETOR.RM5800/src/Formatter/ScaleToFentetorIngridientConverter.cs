using System.Collections.Generic;
using FENTETOR.RM5800.Models;

namespace FENTETOR.RM5800.Formatter
{
    public static class ScaleToFentetorIngridientConverter
    {
        /// <summary>
        /// One record per line of the ingredient text under the PLU's code, lines numbered from 1,
        /// each with the font of the same line of font (0 where it has none). Null when there is no text.
        /// </summary>
        public static IEnumerable<Ingredient> Convert(int pluId, string ingredientText, string font)
        {
            if (string.IsNullOrEmpty(ingredientText))
                return null;
            string[] lines = ingredientText.TrimEnd().Split('\n');
            string[] fonts = (font ?? string.Empty).TrimEnd().Split('\n');
            var result = new List<Ingredient>();
            for (int i = 0; i < lines.Length; i++)
            {
                result.Add(new Ingredient
                {
                    IngredientCode = pluId,
                    Line = i + 1,
                    FlagForDelete = null,
                    FlagForIngredient = i < fonts.Length && int.TryParse(fonts[i], out int f) ? WinToFentetorFontConverter.Convert(f) : 0,
                    DataOfIngredient = ScaleToFentetorCommodityNameConverter.Convert(lines[i])
                });
            }
            return result;
        }
    }
}
