/*
 * Divides a dot count by eight and rounds, so 1350 becomes 169.
 */
using System;

namespace ScaleExpertCommon.ScaleTypes.Converters
{
    public static class DIGISM120FieldSizeConverter
    {
        public static int Convert(int dot)
        {
            return (int)Math.Round(dot / 8.0, 0);
        }
    }
}
