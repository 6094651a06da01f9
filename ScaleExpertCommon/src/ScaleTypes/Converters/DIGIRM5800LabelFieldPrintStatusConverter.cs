/*
 * Maps a four-character print-status code to the FENTETOR label-field print status, returned as
 * its int value; only three exact codes are recognized.
 */
using System;

namespace ScaleExpertCommon.ScaleTypes.Converters
{
    public static class DIGIRM5800LabelFieldPrintStatusConverter
    {
        public static int Convert(String printStatus)
        {
            switch (printStatus)
            {
                case "0000":
                    return (int)FENTETOR.SM120.Models.Enums.LabelFieldPrintStatus.Weighing;
                case "0001":
                    return (int)FENTETOR.SM120.Models.Enums.LabelFieldPrintStatus.Packing;
                case "0110":
                    return (int)FENTETOR.SM120.Models.Enums.LabelFieldPrintStatus.Bulk;
                // Any other string, null included, becomes Error instead of throwing.
                default:
                    return (int)FENTETOR.SM120.Models.Enums.LabelFieldPrintStatus.Error;
            }
        }
    }
}
