/*
 * Converts a character-size name to its CharacterSize enum value with Enum.TryParse, and returns 0
 * when the text does not parse.
 */
using FENTETOR.SM120.Models.Enums;
using System;

namespace ScaleExpertCommon.ScaleTypes.Converters
{
    public static class DIGISM120CharacterSizeConverter
    {
        public static int Convert(string size)
        {
            if (Enum.TryParse(size, out CharacterSize result))
            {
                return (int)result;
            }
            return 0;
        }
    }
}
