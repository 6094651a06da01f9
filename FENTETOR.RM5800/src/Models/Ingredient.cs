using System;

namespace FENTETOR.RM5800.Models
{
    /// <summary>
    /// One line of an ingredient text (ing0uall.csv).
    /// </summary>
    public class Ingredient
    {
        public virtual Int32? IngredientCode { get; set; }
        public virtual Int32? Line { get; set; }
        public virtual Int32? FlagForDelete { get; set; }
        public virtual Int32? FlagForIngredient { get; set; }
        public virtual String DataOfIngredient { get; set; }
    }
}
