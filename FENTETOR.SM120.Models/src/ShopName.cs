/*
 * Stores one line of shop name text with its code, line number and flags; the numeric members are
 * nullable and read null when unset.
 */
using System;

namespace FENTETOR.SM120.Models
{
    public class ShopName
    {
        public virtual Int32? ShopNameCode { get; set; }
        public virtual Int32? Line { get; set; }
        public virtual Int32? FlagForDelete { get; set; }
        public virtual Int32? FlagForShopName { get; set; }
        public virtual String DataOfShopName { get; set; }
    }
}
