/*
 * Adds two fields to the SM120 print format; CsvConvert writes them after the inherited ones.
 */
using System;

namespace FENTETOR.RM5800.Models
{
    public class PrintFormatDot : FENTETOR.SM120.Models.PrintFormat
    {
        public virtual Int32? Printer { get; set; }
        public virtual Int32? DotPerMM { get; set; }
    }
}
