/*
 * Holds one PLU's fields for the scale driver and renders them as text in two layouts. One is a
 * comma-separated line with fixed column widths; the other is a fixed-width command line that
 * starts with its own header. The constructor zeroes every number and marks the item as priced by
 * weight.
 */
using System.Globalization;

namespace ScaleExpertCommon.ScaleTypes.PelnoTro
{
    public class ToledoPLU
    {
        private const int MaxPLUNameLength = 28;
        private const string CmdHeader = "0002070000000000";

        public int PLUNo { get; set; }
        public long ArticleNo { get; set; }
        public int GroupNo { get; set; }
        public double UnitPrice { get; set; }
        public int Tare { get; set; }
        public int ExtraTxtNumber { get; set; }
        public int TaxRate { get; set; }
        public int SellByDateOffset { get; set; }
        public int BestByDateOffset { get; set; }
        public double FixWeight { get; set; }
        public bool PriceMethodIsWeight { get; set; }
        public bool PriceOverwrite { get; set; }
        public bool Discount { get; set; }
        public string PLUName1 { get; set; }
        public string PLUName2 { get; set; }

        public ToledoPLU()
        {
            PLUNo = 0;
            ArticleNo = 0L;
            GroupNo = 0;
            UnitPrice = 0;
            Tare = 0;
            ExtraTxtNumber = 0;
            TaxRate = 0;
            SellByDateOffset = 0;
            BestByDateOffset = 0;
            FixWeight = 0;
            PriceMethodIsWeight = true;
            PriceOverwrite = false;
            Discount = false;
            PLUName1 = string.Empty;
            PLUName2 = string.Empty;
        }

        public string ToTxtFormat()
        {
            // Flags become digits, with weight pricing written as 0 and per-piece pricing as 1.
            // Using invariant formatting, a price of 12.5 fills its seven-character column as "
            // 12.50".
            return string.Format(NumberFormatInfo.InvariantInfo, "{0,6},{1,13},{2,2},{3,7:0.00},{4,2},{5,3},{6},{7,3},{8,3},{9,8:0.##},{10},{11},{12},{13},{14}",
                PLUNo,
                ArticleNo,
                GroupNo,
                UnitPrice,
                Tare,
                ExtraTxtNumber,
                TaxRate,
                SellByDateOffset,
                BestByDateOffset,
                FixWeight,
                PriceMethodIsWeight ? "0" : "1",
                PriceOverwrite ? "1" : "0",
                Discount ? "1" : "0",
                PLUName1,
                PLUName2
            );
        }

        public string ToTxtCommandFormat()
        {
            // The price is written in hundredths as eight digits, so 12.5 becomes 00001250. The
            // joined name is padded or cut to 28 characters and followed by a space. Numbers wider
            // than their pattern are written in full.
            return string.Format(NumberFormatInfo.InvariantInfo, "{0}{1:000000}{2:0000000000000}{3,-28} {4:00000000}{5:0}{6:00}0000{7:00000000000}{8:0000}0023{9:000}{10:000}{11:000}",
                CmdHeader,
                PLUNo,
                ArticleNo,
                GetTrimmedPLUName(),
                (UnitPrice * 100),
                TaxRate,
                Tare,
                FixWeight,
                GroupNo,
                BestByDateOffset,
                SellByDateOffset,
                ExtraTxtNumber
            );
        }

        private string GetTrimmedPLUName()
        {
            // For example, "Milk" and "3.2% 1 L " join as "Milk 3.2% 1 L " (14 characters, kept
            // whole); longer results keep only their first 28 characters.
            var pluName = PLUName1 + " " + PLUName2;

            return pluName.Length <= MaxPLUNameLength ? pluName : pluName.Substring(0, MaxPLUNameLength);
        }
    }

}
