/*
 * Holds one ingredient text and formats it as a fixed-width command line: the fixed header, the
 * number as four digits, then the text cut or padded to 200 characters. Trimming stores its letter
 * replacements back into Text.
 */
using System.Globalization;

namespace ScaleExpertCommon.ScaleTypes.PelnoTro
{
    public class ToledoExtraText
    {
        public int Number { get; set; }

        public string Text { get; set; }

        public string ToTxtCommandFormat()
        {
            return string.Format(NumberFormatInfo.InvariantInfo, "{0}{1:0000}{2,-200}", CmdHeader, Number, GetTrimmedText());
        }

        private string GetTrimmedText()
        {
            Text = Text.Replace('і', 'i');
            Text = Text.Replace('І', 'I');

            return Text.Length <= MaxIngredientLength ? Text : Text.Substring(0, MaxIngredientLength);
        }

        private const string CmdHeader = "0002090000000100";
        private const int MaxIngredientLength = 200;
    }
}
