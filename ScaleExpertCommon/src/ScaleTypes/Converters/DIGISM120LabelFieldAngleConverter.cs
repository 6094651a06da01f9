/*
 * Builds a name such as Angle1Degree from the angle text and returns its LabelFieldAngleEnum
 * value, or 0 when parsing fails.
 */
using FENTETOR.SM120.Models.Enums;
using System;

namespace ScaleExpertCommon.ScaleTypes.Converters
{
    public static class DIGISM120LabelFieldAngleConverter
    {
        public static int Convert(string angle)
        {
            if (Enum.TryParse("Angle" + angle + "Degree", out LabelFieldAngleEnum result))
            {
                return (int)result;
            }
            return 0;
        }
    }
}
