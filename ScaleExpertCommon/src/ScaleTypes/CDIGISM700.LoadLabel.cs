/*
 * Builds one binary packet from a stored label definition and sends it to the scale. LoadLabel
 * decodes the label's bytes as key=value lines into a Hashtable. FillPrintFormat turns that table
 * into a PrintFormat, and every field is then written into a fixed layout in the order the scale
 * reads them, with zero bytes where a field is absent. The length is patched into bytes 6 and 7
 * once the body is complete, the packet is written, and one reply byte is read and mapped to a
 * result code. On success, and only when isLastScale is set, the label's Download flag is cleared
 * and saved.
 */
#region
using System;
using System.Collections;
using System.Text;
using ScaleExpertCommon;

using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;
using System.Data;

#endregion

namespace ScaleExpertCommon.ScaleTypes
{
    partial class CDIGISM700 : CScaleType
    {
        #region Private methods

        #region Loading plu and label

        /// <summary>
        /// Returns 0 after a successful send and also after a label format error; only the format
        /// error sets Error. It returns -1 when no reply is read or the reply byte is unrecognised,
        /// -2 or -3 for replies 0xe1 or 0xe3, and 0xe2 unchanged. Exceptions from parsing, such as
        /// a duplicate key, are not caught here and reach the caller.
        /// </summary>
        protected int LoadLabel(CLabel curLabel, out string Error)
        {
            // Cleared first so that every path except the format-error branch hands back an empty
            // string.
            Error = "";
            // Encoding.Default depends on the platform and runtime, so the same label bytes can
            // decode to different text on another machine.
            string textData = Encoding.Default.GetString(curLabel.Data, 0, curLabel.Data.Length);
            // Splitting only on '\n' leaves any '\r' at the end of each line; it is cut off below.
            // Empty lines and a trailing newline produce empty strings, which the length check
            // skips.
            string[] resultData = textData.Split(new char[] {'\n'});
            // Holds raw key to value strings for FillPrintFormat. Hashtable compares string keys
            // case-sensitively, so "Width" and "width" would be two separate entries.
            Hashtable data = new Hashtable();
            for (int i = 0; i < resultData.Length; i++)
            {
                // Empty strings are skipped before any parsing, so blank lines between entries are
                // harmless.
                if (resultData[i].Length > 0)
                {
                    // Truncating at the first '\r' also drops anything after a stray '\r' in the
                    // middle of a line. A line that held only "\r" becomes empty and then fails
                    // the '=' test.
                    int pos = resultData[i].IndexOf('\r');
                    if (pos != -1)
                        resultData[i] = resultData[i].Substring(0, pos);
                    if (resultData[i].IndexOf('=') != -1)
                    {
                        // Example: "Name=A=B" splits into three parts and stores Name -> "A",
                        // losing everything after the second '='. "Name=" gives two parts and
                        // stores an empty value. "=X" stores X under the empty key.
                        string[] keyValue = resultData[i].Split(new char[] {'='});
                        if (keyValue.Length > 1)
                        {
                            // Hashtable.Add throws ArgumentException if the same key appears
                            // twice, which aborts the whole load before anything is sent.
                            data.Add(keyValue[0], keyValue[1]);
                        }
                    }
                }
            }

            // The label ID becomes the format number sent in the header. FillPrintFormat fills the
            // remaining fields from the parsed pairs and sets Status, and the check below treats
            // -1 as a format it could not accept.
            PrintFormat pf = new PrintFormat();
            pf.Number = curLabel.LabelID;
            FillPrintFormat(ref pf, data);

            if (pf.Status != -1)
            {
                int result = 0;
                int count = 0;
                // A new array starts zero-filled, so every slot skipped with count += n goes out
                // as zero bytes. The 1024-byte buffer is replaced before it is ever read into.
                byte[] packet = new byte[1402];
                byte[] buffer = new byte[1024];
                // Bytes 0 and 1 are a fixed two-byte header. The label number follows at bytes 2
                // to 5.
                packet[count++] = 241;
                packet[count++] = 52;
                // IntToBcd receives count by value, not by ref, so count is advanced by hand right
                // after it for the 4 bytes it fills.
                CConvertEx.IntToBcd(packet, pf.Number, count, 4);
                count += 4;
                // Bytes 6 and 7 are held for the length. It is filled in after the body because it
                // depends on how far count gets.
                count += 2;
                // Width and height are scaled by labelCof and rounded with Math.Round's default
                // round-half-to-even rule, so a product of 40.5 becomes 40 and 41.5 becomes 42.
                // IntToHex advances count itself through its ref parameter.
                CConvertEx.IntToHex(ref packet, (int) Math.Round(labelCof*pf.Width), ref count);
                CConvertEx.IntToHex(ref packet, (int) Math.Round(labelCof*pf.Height), ref count);
                // Status is sent in the packet as well as tested. A value of 1 later decides
                // whether the extended tail is added.
                CConvertEx.IntToHex(ref packet, pf.Status, ref count);
                // Every field from here on follows one pattern. A non-null entry is encoded at
                // count by its helper, and a null one leaves a zero gap. Each gap must match how
                // far the matching helper advances count, or every later field lands at the wrong
                // offset. The order of these blocks is the order on the wire.
                if (pf.No != null)
                {
                    N1ToByte(pf.No, ref packet, ref count);
                }
                else
                {
                    // An N1 field leaves an 8-byte gap. Slots written by C1, C2 and B1 to B5 leave
                    // 12 bytes, C3 leaves 26 and C4 leaves 18.
                    count += 8;
                }
                if (pf.Price != null)
                {
                    N1ToByte(pf.Price, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.UnitPrice != null)
                {
                    N1ToByte(pf.UnitPrice, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.Weight != null)
                {
                    N1ToByte(pf.Weight, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.Quantity != null)
                {
                    N1ToByte(pf.Quantity, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.PackedDate != null)
                {
                    N1ToByte(pf.PackedDate, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.PackedTime != null)
                {
                    N1ToByte(pf.PackedTime, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.CommodityName != null)
                {
                    // CommodityName is the only field written with C1ToByte.
                    C1ToByte(pf.CommodityName, ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.QuantitySymbol != null)
                {
                    N1ToByte(pf.QuantitySymbol, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.SellByDate != null)
                {
                    N1ToByte(pf.SellByDate, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.SellByTime != null)
                {
                    N1ToByte(pf.SellByTime, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.Barcode != null)
                {
                    // Barcode uses the B1 encoding, which is used again only for TotalBarcode in
                    // the totals section.
                    B1ToByte(pf.Barcode, ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.ShopName != null)
                {
                    // C2ToByte also encodes Place and all twenty Text entries, each in a 12-byte
                    // slot.
                    C2ToByte(pf.ShopName, ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.DiscountValue != null)
                {
                    N1ToByte(pf.DiscountValue, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.UsedByDate != null)
                {
                    N1ToByte(pf.UsedByDate, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.Logo != null)
                {
                    // Logo is the only field written with B2ToByte.
                    B2ToByte(pf.Logo, ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.MGCode != null)
                {
                    N1ToByte(pf.MGCode, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.DepartmentCode != null)
                {
                    N1ToByte(pf.DepartmentCode, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.ShopInternalScaleNo != null)
                {
                    N1ToByte(pf.ShopInternalScaleNo, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.Ingredients != null)
                {
                    // Ingredients gets a wider 26-byte slot, and SpecialMessage right after it
                    // gets 18 bytes.
                    C3ToByte(pf.Ingredients, ref packet, ref count);
                }
                else
                {
                    count += 26;
                }
                if (pf.SpecialMessage != null)
                {
                    C4ToByte(pf.SpecialMessage, ref packet, ref count);
                }
                else
                {
                    count += 18;
                }
                if (pf.ItemPriceAfterTax != null)
                {
                    N1ToByte(pf.ItemPriceAfterTax, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.ItemTaxRate != null)
                {
                    N1ToByte(pf.ItemTaxRate, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.TotalPriceBeforeTax != null)
                {
                    N1ToByte(pf.TotalPriceBeforeTax, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                // Frame[0] through Frame[9] fill ten consecutive 12-byte slots, so pf.Frame must
                // hold at least ten entries or indexing it throws IndexOutOfRangeException.
                if (pf.Frame[0] != null)
                {
                    B3ToByte(pf.Frame[0], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Frame[1] != null)
                {
                    B3ToByte(pf.Frame[1], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Frame[2] != null)
                {
                    B3ToByte(pf.Frame[2], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Frame[3] != null)
                {
                    B3ToByte(pf.Frame[3], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Frame[4] != null)
                {
                    B3ToByte(pf.Frame[4], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Frame[5] != null)
                {
                    B3ToByte(pf.Frame[5], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Frame[6] != null)
                {
                    B3ToByte(pf.Frame[6], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Frame[7] != null)
                {
                    B3ToByte(pf.Frame[7], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Frame[8] != null)
                {
                    B3ToByte(pf.Frame[8], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Frame[9] != null)
                {
                    B3ToByte(pf.Frame[9], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                // Tare and ClerkCode1 sit between the frame and image blocks as ordinary 8-byte N1
                // slots.
                if (pf.Tare != null)
                {
                    N1ToByte(pf.Tare, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.ClerkCode1 != null)
                {
                    N1ToByte(pf.ClerkCode1, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                // Image[0] through Image[9] fill ten 12-byte B4 slots, which is 120 zero bytes
                // when all are null. pf.Image needs at least ten entries.
                if (pf.Image[0] != null)
                {
                    B4ToByte(pf.Image[0], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Image[1] != null)
                {
                    B4ToByte(pf.Image[1], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Image[2] != null)
                {
                    B4ToByte(pf.Image[2], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Image[3] != null)
                {
                    B4ToByte(pf.Image[3], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Image[4] != null)
                {
                    B4ToByte(pf.Image[4], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Image[5] != null)
                {
                    B4ToByte(pf.Image[5], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Image[6] != null)
                {
                    B4ToByte(pf.Image[6], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Image[7] != null)
                {
                    B4ToByte(pf.Image[7], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Image[8] != null)
                {
                    B4ToByte(pf.Image[8], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Image[9] != null)
                {
                    B4ToByte(pf.Image[9], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                // Leaves 48 zero bytes between the image block and the totals section.
                count += 48;
                // The totals section uses the same null-or-encode pattern, with mostly N1 fields
                // followed by a barcode, frames and texts.
                if (pf.TotalPluNo != null)
                {
                    N1ToByte(pf.TotalPluNo, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.TotalPackedDate != null)
                {
                    N1ToByte(pf.TotalPackedDate, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.TotalWeight != null)
                {
                    N1ToByte(pf.TotalWeight, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.TotalPackedQuantity != null)
                {
                    N1ToByte(pf.TotalPackedQuantity, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.TotalQuantitySymbol != null)
                {
                    N1ToByte(pf.TotalQuantitySymbol, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.TotalPrice != null)
                {
                    N1ToByte(pf.TotalPrice, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.TotalPackedTime != null)
                {
                    N1ToByte(pf.TotalPackedTime, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.AllTotal != null)
                {
                    N1ToByte(pf.AllTotal, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                // TotalBarcode uses the same B1 encoding and 12-byte slot as Barcode.
                if (pf.TotalBarcode != null)
                {
                    B1ToByte(pf.TotalBarcode, ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.ClerkCode2 != null)
                {
                    N1ToByte(pf.ClerkCode2, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                // TotalFrame[0] through TotalFrame[9] repeat the ten 12-byte B3 slots used for
                // Frame.
                if (pf.TotalFrame[0] != null)
                {
                    B3ToByte(pf.TotalFrame[0], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.TotalFrame[1] != null)
                {
                    B3ToByte(pf.TotalFrame[1], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.TotalFrame[2] != null)
                {
                    B3ToByte(pf.TotalFrame[2], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.TotalFrame[3] != null)
                {
                    B3ToByte(pf.TotalFrame[3], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.TotalFrame[4] != null)
                {
                    B3ToByte(pf.TotalFrame[4], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.TotalFrame[5] != null)
                {
                    B3ToByte(pf.TotalFrame[5], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.TotalFrame[6] != null)
                {
                    B3ToByte(pf.TotalFrame[6], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.TotalFrame[7] != null)
                {
                    B3ToByte(pf.TotalFrame[7], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.TotalFrame[8] != null)
                {
                    B3ToByte(pf.TotalFrame[8], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.TotalFrame[9] != null)
                {
                    B3ToByte(pf.TotalFrame[9], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                // Text[0] through Text[19] take twenty 12-byte C2 slots, which is 240 zero bytes
                // when all are null. pf.Text must hold at least twenty entries.
                if (pf.Text[0] != null)
                {
                    C2ToByte(pf.Text[0], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[1] != null)
                {
                    C2ToByte(pf.Text[1], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[2] != null)
                {
                    C2ToByte(pf.Text[2], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[3] != null)
                {
                    C2ToByte(pf.Text[3], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[4] != null)
                {
                    C2ToByte(pf.Text[4], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[5] != null)
                {
                    C2ToByte(pf.Text[5], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[6] != null)
                {
                    C2ToByte(pf.Text[6], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[7] != null)
                {
                    C2ToByte(pf.Text[7], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[8] != null)
                {
                    C2ToByte(pf.Text[8], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[9] != null)
                {
                    C2ToByte(pf.Text[9], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[10] != null)
                {
                    C2ToByte(pf.Text[10], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[11] != null)
                {
                    C2ToByte(pf.Text[11], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[12] != null)
                {
                    C2ToByte(pf.Text[12], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[13] != null)
                {
                    C2ToByte(pf.Text[13], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[14] != null)
                {
                    C2ToByte(pf.Text[14], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[15] != null)
                {
                    C2ToByte(pf.Text[15], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[16] != null)
                {
                    C2ToByte(pf.Text[16], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[17] != null)
                {
                    C2ToByte(pf.Text[17], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[18] != null)
                {
                    C2ToByte(pf.Text[18], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Text[19] != null)
                {
                    C2ToByte(pf.Text[19], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                // The two tax totals are 8-byte N1 slots, followed by Place in a 12-byte C2 slot.
                if (pf.TotalAddOnTaxAmt != null)
                {
                    N1ToByte(pf.TotalAddOnTaxAmt, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.TotalVatTaxAmt != null)
                {
                    N1ToByte(pf.TotalVatTaxAmt, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.Place != null)
                {
                    C2ToByte(pf.Place, ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                // Image[0] through Image[4] are encoded again here into five more 12-byte slots.
                // They are the same entries used in the earlier image block, not separate values.
                if (pf.Image[0] != null)
                {
                    B4ToByte(pf.Image[0], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Image[1] != null)
                {
                    B4ToByte(pf.Image[1], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Image[2] != null)
                {
                    B4ToByte(pf.Image[2], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Image[3] != null)
                {
                    B4ToByte(pf.Image[3], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                if (pf.Image[4] != null)
                {
                    B4ToByte(pf.Image[4], ref packet, ref count);
                }
                else
                {
                    count += 12;
                }
                // AveragePrice, AverageWeight, Bonus and TotalUsedByDate close the part of the
                // packet that is sent whatever the status.
                if (pf.AveragePrice != null)
                {
                    N1ToByte(pf.AveragePrice, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.AverageWeight != null)
                {
                    N1ToByte(pf.AverageWeight, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.Bonus != null)
                {
                    N1ToByte(pf.Bonus, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                if (pf.TotalUsedByDate != null)
                {
                    N1ToByte(pf.TotalUsedByDate, ref packet, ref count);
                }
                else
                {
                    count += 8;
                }
                // Only a format whose Status is 1 gets the extended tail. For any other status the
                // body ends after TotalUsedByDate.
                if (pf.Status == 1)
                {
                    // 168 zero bytes come before the multi-barcode slots.
                    count += 168;
                    // Two item and two total multi-barcodes follow, each a 12-byte B5 slot.
                    // MultiBarcode and TtlMultiBarcode each need at least two entries.
                    if (pf.MultiBarcode[0] != null)
                    {
                        B5ToByte(pf.MultiBarcode[0], ref packet, ref count);
                    }
                    else
                    {
                        count += 12;
                    }
                    if (pf.MultiBarcode[1] != null)
                    {
                        B5ToByte(pf.MultiBarcode[1], ref packet, ref count);
                    }
                    else
                    {
                        count += 12;
                    }
                    if (pf.TtlMultiBarcode[0] != null)
                    {
                        B5ToByte(pf.TtlMultiBarcode[0], ref packet, ref count);
                    }
                    else
                    {
                        count += 12;
                    }
                    if (pf.TtlMultiBarcode[1] != null)
                    {
                        B5ToByte(pf.TtlMultiBarcode[1], ref packet, ref count);
                    }
                    else
                    {
                        count += 12;
                    }
                    // 66 more zero bytes are followed by an explicit zero byte, and count includes
                    // that last byte in the length.
                    count += 66;
                    packet[count++] = 0;
                }
                // The length excludes the two header bytes. Example: count 900 gives 898, which is
                // 0x0382. On a little-endian machine GetBytes yields {0x82, 0x03, 0, 0}, so
                // packet[6] = 0x03 and packet[7] = 0x82, high byte first.
                buffer = BitConverter.GetBytes(count - 2);
                packet[6] = buffer[1];
                packet[7] = buffer[0];
                // Only the first count bytes are sent, and the rest of the 1402-byte array is
                // ignored.
                Write(packet, count, errorCallback);
                // buffer now refers to the 4-byte array that GetBytes returned, so the reply is
                // read into it and only buffer[0] is checked. A Read result of 0 counts as no
                // reply and gives -1.
                if (Read(buffer, errorCallback) == 0)
                {
                    result = -1;
                }
                else
                {
                    // Reply byte 6 maps to success (0). 0xe2 is returned as 226, a positive code,
                    // unlike the negative codes for the other failures. A caller that tests only
                    // for result < 0 would therefore not treat it as a failure.
                    if (buffer[0] == 6) result = 0;
                    else if (buffer[0] == 0xe2) result = 0xe2;
                    else if (buffer[0] == 0xe1) result = -2;
                    else if (buffer[0] == 0xe3) result = -3;
                    else result = -1;
                }
                // Only an exact 0 counts as success. Every other code, including 226, takes the
                // error log branch.
                if (result == 0)
                {
                    // Download is reset to 0 and saved through ScaleReference.UpdateLabel only
                    // when isLastScale is true. Otherwise the stored label is left unchanged even
                    // after a successful send.
                    if (isLastScale)
                    {
                        curLabel.Download = 0;
                        ScaleReference.UpdateLabel(curLabel);
                    }
                    WriteToLog(" - Загружена этикетка №" + curLabel.LabelID, false);
                }
                else
                {
                    // Failures are only logged with the numeric code. The label's Download value
                    // stays as it was, and the code is returned to the caller.
                    WriteToLog(string.Format(" - Этикетка №{0} загружена с ошибкой {1}", curLabel.LabelID, result), false);
                }
                // The mapped reply code goes back to the caller, which tells the success, no-reply
                // and scale-reported failure cases apart.
                return result;
                    
            }
            else
            {
                // A format error logs the problem, sets Error and sends nothing to the scale. It
                // still returns 0, the same value as a successful send, so callers must check
                // Error to tell the two apart.
                WriteToLog(" - Ошибка формата этикетки в этикетке №" + curLabel.LabelID, false);
                Error = "Ошибка формата этикетки в этикетке №" + curLabel.LabelID;
                return 0;
            }
            
        }

        #endregion

        #endregion
    }
}
