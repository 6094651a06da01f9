/*
 * Maps four-character print-status flags to integers: "0110" to 3, "0001" to 4, "0000" to 0, and
 * any other text, including null, to 7.
 */
namespace ScaleExpertCommon.ScaleTypes.Converters
{
    public static class DIGISM120LabelFieldPrintStatusConverter
    {
        public static int Convert(string printStatus)
        {
            switch (printStatus)
            {
                case "0110": return 3;
                case "0001": return 4;
                case "0000": return 0;

                default: // Including "0111" value
                    return 7;
            }
        }
    }
}
