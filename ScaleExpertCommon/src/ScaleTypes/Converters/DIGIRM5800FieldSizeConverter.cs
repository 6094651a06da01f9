/*
 * Scales a dot count by 1.5 using banker's rounding, so 3 gives 4 and 5 gives 8.
 */
using System;

namespace ScaleExpertCommon.ScaleTypes.Converters
{
    public static class DIGIRM5800FieldSizeConverter
    {
        public static int Convert(int dot)
        {
            int result = (int)Math.Round(dot * 1.5, 0);
            return result;
        }
    }
}
