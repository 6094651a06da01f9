/*
 * Maps a field name such as PRICE to its LabelFieldCodeEnum number through a case-sensitive enum
 * name parse, returning 0 when nothing matches.
 */
using FENTETOR.SM120.Models.Enums;
using System;

namespace ScaleExpertCommon.ScaleTypes.Converters
{
    public static class DIGIRM5800LabelFieldTypeConverter
    {
        public static int Convert(string type) => Enum.TryParse(type, out LabelFieldCodeEnum convertedType)
                                                ? (int)convertedType
                                                : 0;
    }
}
