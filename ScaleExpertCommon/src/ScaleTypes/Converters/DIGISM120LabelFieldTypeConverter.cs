/*
 * Returns the LabelFieldCodeEnum value matching the field name with Enum.TryParse, or 0 when the
 * text does not parse.
 */
using FENTETOR.SM120.Models.Enums;
using System;

namespace ScaleExpertCommon.ScaleTypes.Converters
{
    public static class DIGISM120LabelFieldTypeConverter
    {
        public static int Convert(string type)
        {
            if (Enum.TryParse(type, out LabelFieldCodeEnum fieldCode))
            {
                return (int)fieldCode;
            }
            return 0;
        }
    }
}
