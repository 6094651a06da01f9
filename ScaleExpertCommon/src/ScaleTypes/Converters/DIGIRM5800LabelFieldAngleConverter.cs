/*
 * Turns an angle string into a LabelFieldAngleEnum number by parsing "Angle" + text + "Degree", so
 * "90" is tried as "Angle90Degree"; unrecognised text returns 0.
 */
using FENTETOR.SM120.Models.Enums;
using System;

namespace ScaleExpertCommon.ScaleTypes.Converters
{
    public static class DIGIRM5800LabelFieldAngleConverter
    {
        public static int Convert(string angle) => Enum.TryParse("Angle" + angle + "Degree", out LabelFieldAngleEnum convertedAngle)
                                                 ? (int)convertedAngle
                                                 : 0;
    }
}
