/*
 * Adds four fields to the SM120 print format field; CsvConvert writes them after the inherited
 * ones, so their order here sets the CSV columns.
 */
using System;

namespace FENTETOR.RM5800.Models
{
    public class PrintFormatFieldDot : FENTETOR.SM120.Models.PrintFormatField
    {
        public virtual Int32? Alignment { get; set; }
        public virtual Int32? LinkedField { get; set; }
        public virtual Int32? InvertColor { get; set; }
        public virtual Int32? RedFlag { get; set; }
    }
}
