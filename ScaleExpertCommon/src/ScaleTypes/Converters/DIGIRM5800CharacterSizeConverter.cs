/*
 * Converts a character-size name to its CharacterSize enum number by case-sensitive name parsing,
 * returning 0 for null or unrecognised text.
 */
using FENTETOR.SM120.Models.Enums;
using System;

namespace ScaleExpertCommon.ScaleTypes.Converters
{
    public static class DIGIRM5800CharacterSizeConverter
    {
        public static int Convert(string size) => Enum.TryParse(size, out CharacterSize convertedSize)
                                                ? (int)convertedSize
                                                : 0;
    }
}
