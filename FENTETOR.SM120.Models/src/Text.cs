/*
 * Same shape as ShopName: code, line number, delete and text flags, and one string of text.
 */
using System;

namespace FENTETOR.SM120.Models
{
    public class Text
    {
        public virtual Int32? TextNameCode { get; set; }
        public virtual Int32? Line { get; set; }
        public virtual Int32? FlagForDelete { get; set; }
        public virtual Int32? FlagForText { get; set; }
        public virtual String FirstLineOfText { get; set; }
    }
}
