using System;

namespace FENTETOR.RM5800.Formatter
{
    /// <summary>
    /// A font number of the program (a size, 0..72) to the scale's font code 0..9; larger sizes
    /// give the largest font.
    /// </summary>
    public static class WinToFentetorFontConverter
    {
        static readonly byte[] Win2FentetorFont = {
            0, 0, 0, 0, 0, 0, 1, 2, 2, 3, 3, 4, 4, 4, 4, 5, 5, 6, 6, 6, 6, 6, 6, 6, 6,
            7, 7, 7, 7, 7, 7, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8 };

        public static int Convert(int winFont)
        {
            return winFont < Win2FentetorFont.Length ? Win2FentetorFont[winFont] : 9;
        }
    }
}
