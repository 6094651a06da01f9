/*
 * Requests one stored label by number from the scale, reads the binary reply and rebuilds it as a
 * text label description held in a CLabel. The reply is walked with a single running offset: a
 * fixed header gives the ID and the width and height, then each field is decoded at the current
 * offset and skipped by a fixed stride. A flag bit in the header decides whether an extended block
 * at the end is read. The two PLU methods are thin wrappers that call GetPLUFromScale with a
 * different flag.
 */
using System;
using System.Text;
using System.Timers;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using FENTETOR.SM120;
using FirebirdSql.Data.FirebirdClient;
using System.Xml.Serialization;
using System.Linq;

namespace ScaleExpertCommon.ScaleTypes
{
    /// <summary>
    /// весы SM300
    /// </summary>
    partial class CDIGISM700 : CScaleType
    {
        /// <summary>
        /// Sends a fixed request carrying curLabelID, reads the reply into a local buffer and
        /// parses it. There are three outcomes: a CLabel whose LabelID is -1 when the reply starts
        /// with 0xE2, null when it starts with 0xE0 or when anything throws, and otherwise a CLabel
        /// whose Data holds the ASCII text "KEY=value" lines built below. Callers must tell the -1
        /// label apart from null, because both mean no label was parsed. Nothing here loops; each
        /// call does one write and one read.
        /// </summary>
        private CLabel GetLabelFromScale(int curLabelID)
        {
            try
            {               
                // The header is written first with STATUS=0 as a placeholder. The block near the
                // end replaces it with STATUS=1 when any TOTAL* key was emitted, so this exact
                // text must stay in sync with that Replace call.
                string LabelData = "SM300LABEL\r\nVERSION=1.0.0.4\r\n\r\n";
                string temp = "";

                // The buffer is allocated fresh on every call, so any bytes the read does not fill
                // stay zero. The offsets traced below end at 1118, or at 1334 when the extended
                // block is read, which is well inside 3000.
                byte[] bytes = new byte[3000];
                // Every field read below depends on this one cursor. Changing any stride shifts
                // every field that follows it.
                Int32 pos = 0; // стартовая позиция начала записи/чтения

                // Holds the two bytes that follow the height. Only the second byte is used, as the
                // flag that decides whether the extended multi-barcode block is parsed.
                Byte[] widthHeightBuf = new byte[2];

                // ASCIIEncoding substitutes '?' for any character outside 7-bit ASCII. Non-ASCII
                // text in decoded fields is therefore lost when the label text is turned into
                // bytes.
                Encoding Encoder = Encoding.ASCII;

                // The label object is created before the request is sent so that the 0xE2 branch
                // can return it with only LabelID set.
                CLabel label = new CLabel();
                byte[] labelBytes = new byte[6];
                // The request has two fixed leading bytes. CConvertEx.IntToBcd fills the rest from
                // curLabelID before all six bytes are sent.
                labelBytes[0] = 0xF7;// буфер отправки - запрос на выгрузку этикеток
                labelBytes[1] = 0x34;
                CConvertEx.IntToBcd(labelBytes, curLabelID, 2, 4);
                // The write has to complete before the read, because the reply is expected only
                // after the request.
                Write(labelBytes, 6, errorCallback);

                // Read fills the buffer from the connection, and the parser below assumes the
                // reply starts at index 0. How many bytes arrive is not checked before parsing.
                Read(bytes, errorCallback);
                                
                // A 0xE2 first byte yields a non-null label with LabelID -1 and no Data, Name or
                // Download set. Callers can use it to tell this reply apart from a failure.
                if (bytes[0] == (byte)0xE2)
                {
                    label.LabelID = -1;
                    return label;
                }
                else if (bytes[0] == (byte)0xE0)
                {
                    // A 0xE0 first byte is logged with the label number and returns null, which is
                    // the same result a caught exception gives.
                    WriteToLog(" - Этикетка №" + curLabelID + " ошибка при выгрузке: \"E0 - ошибка связи\"", false);
                    return null;
                }

                // Bytes 1 to 3 are decoded separately and weighted by 10000, 100 and 1. For
                // example, if BcdToInt gives 0, 1 and 23 for these bytes, the ID is 0 + 100 + 23 =
                // 123.
                label.LabelID = (CConvertEx.BcdToInt(bytes[1]) * 10000) + (CConvertEx.BcdToInt(bytes[2]) * 100) + (CConvertEx.BcdToInt(bytes[3]));

                // Skips the status byte and the three ID bytes, so pos becomes 4.
                pos += 4;

                //В контроллере весов символы YY всегда игнорируются, установлены только MM и DD                
                pos += 2;

                // Width and height are big-endian 16-bit values at offsets 6-7 and 8-9. C#
                // evaluates operands left to right, so the first pos++ reads the high byte. For
                // example, 0x01 and 0x90 give 1*256 + 144 = 400.
                int width = bytes[pos++] * 256 + bytes[pos++];
                LabelData += "WIDTH=" + width + "\r\n";
                int height = bytes[pos++] * 256 + bytes[pos++];
                LabelData += "HEIGHT=" + height + "\r\n";
                // The blank line after STATUS closes the header section of the text. Field lines
                // are appended after it.
                LabelData += "STATUS=0\r\n\r\n";

                // Offsets 10 and 11. After these, pos is 12, where the item fields begin.
                widthHeightBuf[0] = bytes[pos++];
                widthHeightBuf[1] = bytes[pos++];

                // Every field block below follows the same pattern. It decodes at pos, appends
                // "KEY=value" only when the decoded string is non-empty, and then advances pos by
                // a fixed stride either way. An empty field leaves no line in the text, but the
                // layout still stays aligned. PLUNO is read at offset 12.
                temp = new pfN1(bytes, pos).ToString();//PLUNo N1 2 bytes 
                if (temp != "")
                {
                    LabelData += "PLUNO=" + temp + "\r\n";
                }
                // Each pfN1 field advances the cursor by 8, whatever byte count its inline comment
                // gives. PRICE is therefore at 20, UNITPRICE at 28, WEIGHT at 36, QUANTITY at 44,
                // PACKEDDATE at 52 and PACKEDTIME at 60.
                pos += 8;

                temp = new pfN1(bytes, pos).ToString();//Price N1 2 bytes 
                if (temp != "")
                {
                    LabelData += "PRICE=" + temp + "\r\n";
                }
                pos += 8;
                
                temp = new pfN1(bytes, pos).ToString();//UnitPrice N1 2 bytes 
                if (temp != "")
                {
                    LabelData += "UNITPRICE=" + temp + "\r\n";
                }
                pos += 8;

                temp = new pfN1(bytes, pos).ToString();//Weight N1 2 bytes 
                if (temp != "")
                {
                    LabelData += "WEIGHT=" + temp + "\r\n";
                }
                pos += 8;
                temp = new pfN1(bytes, pos).ToString();//Quantity N1 2 bytes 
                if (temp != "")
                {
                    LabelData += "QUANTITY=" + temp + "\r\n";
                }
                pos += 8;
                temp = new pfN1(bytes, pos).ToString();//PackedDate N1 2 bytes 
                if (temp != "")
                {
                    LabelData += "PACKEDDATE=" + temp + "\r\n";
                }
                pos += 8;
                temp = new pfN1(bytes, pos).ToString();//PackedTime N1 2 bytes 
                if (temp != "")
                {
                    LabelData += "PACKEDTIME=" + temp + "\r\n";
                }
                pos += 8;
                // The commodity name starts at offset 68 and uses a stride of 14, so
                // QUANTITYSYMBOL follows at 82.
                temp = new pfC1(bytes, pos).ToString();//Commodity Name C16
                if (temp != "")
                {
                    LabelData += "COMMODITYNAME=" + temp + "\r\n";
                }
                pos += 14;
                temp = new pfN1(bytes, pos).ToString();//QuantitySymbol N1 2 bytes 
                if (temp != "")
                {
                    LabelData += "QUANTITYSYMBOL=" + temp + "\r\n";
                }
                pos += 8;
                temp = new pfN1(bytes, pos).ToString();//SellByDate N1 2 bytes 
                if (temp != "")
                {
                    LabelData += "SELLBYDATE=" + temp + "\r\n";
                }
                pos += 8;
                temp = new pfN1(bytes, pos).ToString();//SellByTime N1 2 bytes 
                if (temp != "")
                {
                    LabelData += "SELLBYTIME=" + temp + "\r\n";
                }
                pos += 8;

                // The barcode is at offset 106 and uses a stride of 12, so SHOPNAME is read at
                // 118.
                temp = new pfB1(bytes, pos).ToString();//Barcode B6 6 bytes 
                if (temp != "")
                {
                    LabelData += "BARCODE=" + temp + "\r\n";
                }
                pos += 12;
                                
                // The pfC2 stride here is 12, the same stride used later for the TEXT and PLACE
                // fields.
                temp = new pfC2(bytes, pos).ToString();//ShopName C6 6 bytes 
                if (temp != "")
                {
                    LabelData += "SHOPNAME=" + temp + "\r\n";
                }
                pos += 12;

                temp = new pfN1(bytes, pos).ToString();//DiscountValue N1 2 bytes 
                if (temp != "")
                {
                    LabelData += "DISCOUNTVALUE=" + temp + "\r\n";
                }
                pos += 8;
                temp = new pfN1(bytes, pos).ToString();//UsedByDate N1
                if (temp != "")
                {
                    LabelData += "USEDBYDATE=" + temp + "\r\n";
                }
                pos += 8;

                // LOGO is at offset 146 with a stride of 12. MGCODE, DEPARTMENTCODE and
                // SHOPINTERNALSCALENO follow at 158, 166 and 174.
                temp = new pfB2(bytes, pos).ToString();//LOGO (2 BYTES)
                if (temp != "")
                {
                    LabelData += "LOGO=" + temp + "\r\n";
                }
                pos += 12;

                temp = new pfN1(bytes, pos).ToString();//MgCode N1 (2 BYTES)
                if (temp != "")
                {
                    LabelData += "MGCODE=" + temp + "\r\n";
                }
                pos += 8;

                temp = new pfN1(bytes, pos).ToString();//Department Code N1 (2 BYTES)
                if (temp != "")
                {
                    LabelData += "DEPARTMENTCODE=" + temp + "\r\n";
                }
                pos += 8;

                temp = new pfN1(bytes, pos).ToString();//ShopInternalScaleNo N1 (2 BYTES)
                if (temp != "")
                {
                    LabelData += "SHOPINTERNALSCALENO=" + temp + "\r\n";
                }
                pos += 8;

                // Ingredients start at offset 182 and use the widest stride in the record, 26, so
                // SPECIALMESSAGE begins at 208.
                temp = new pfC3(bytes, pos).ToString();//INGREDIENTS
                if (temp != "")
                {
                    LabelData += "INGREDIENTS=" + temp + "\r\n";
                }
                pos += 26;

                // The special message takes 18 positions, so the three pfN1 price and tax fields
                // sit at 226, 234 and 242.
                temp = new pfC4(bytes, pos).ToString();//SPECIALMESSAGE
                if (temp != "")
                {
                    LabelData += "SPECIALMESSAGE=" + temp + "\r\n";
                }
                pos += 18;

                temp = new pfN1(bytes, pos).ToString();//ITEMPRICEAFTERTA (2 BYTES)
                if (temp != "")
                {
                    LabelData += "ITEMPRICEAFTERTAX=" + temp + "\r\n";
                }
                pos += 8;

                temp = new pfN1(bytes, pos).ToString();//ITEMTAXRATE (2 BYTES)
                if (temp != "")
                {
                    LabelData += "ITEMTAXRATE=" + temp + "\r\n";
                }
                pos += 8;

                temp = new pfN1(bytes, pos).ToString();//TOTALPRICEBEFORETA (2 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALPRICEBEFORETAX=" + temp + "\r\n";
                }
                pos += 8;

                // The ten pfB3 frame fields run from offset 250 to 370, at 12 positions each.
                temp = new pfB3(bytes, pos).ToString();//FRAME1 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "FRAME1=" + temp + "\r\n";
                }
                pos += 12;

                temp = new pfB3(bytes, pos).ToString();//FRAME2 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "FRAME2=" + temp + "\r\n";
                }
                pos += 12;

                temp = new pfB3(bytes, pos).ToString();//FRAME3 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "FRAME3=" + temp + "\r\n";
                }
                pos += 12;

                temp = new pfB3(bytes, pos).ToString();//FRAME4 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "FRAME4=" + temp + "\r\n";
                }
                pos += 12;

                temp = new pfB3(bytes, pos).ToString();//FRAME5 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "FRAME5=" + temp + "\r\n";
                }
                pos += 12;

                temp = new pfB3(bytes, pos).ToString();//FRAME6 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "FRAME6=" + temp + "\r\n";
                }
                pos += 12;

                temp = new pfB3(bytes, pos).ToString();//FRAME7 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "FRAME7=" + temp + "\r\n";
                }
                pos += 12;

                temp = new pfB3(bytes, pos).ToString();//FRAME8 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "FRAME8=" + temp + "\r\n";
                }
                pos += 12;

                temp = new pfB3(bytes, pos).ToString();//FRAME9 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "FRAME9=" + temp + "\r\n";
                }
                pos += 12;

                temp = new pfB3(bytes, pos).ToString();//FRAME10 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "FRAME10=" + temp + "\r\n";
                }
                pos += 12;

                // TARE is at offset 370 and the seller code at 378.
                temp = new pfN1(bytes, pos).ToString();//TARE (2 BYTES)
                if (temp != "")
                {
                    LabelData += "TARE=" + temp + "\r\n";
                }
                pos += 8;
                temp = new pfN1(bytes, pos).ToString();//SELLERCODE (2 BYTES)
                if (temp != "")
                {
                    // The seller code is written under the key CLERKCODE1. Anything that reads
                    // this text must use that key.
                    LabelData += "CLERKCODE1=" + temp + "\r\n";
                }
                pos += 8;
                // The ten pfB4 image fields run from offset 386 to 506, at 12 positions each. The
                // cursor then skips a 48-position reserved gap.
                temp = new pfB4(bytes, pos).ToString();//IMAGE1 (6 BYTES)
                if (temp != "")
                {
                    LabelData += "IMAGE1=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB4(bytes, pos).ToString();//IMAGE2 (6 BYTES)
                if (temp != "")
                {
                    LabelData += "IMAGE2=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB4(bytes, pos).ToString();//IMAGE3 (6 BYTES)
                if (temp != "")
                {
                    LabelData += "IMAGE3=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB4(bytes, pos).ToString();//IMAGE4 (6 BYTES)
                if (temp != "")
                {
                    LabelData += "IMAGE4=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB4(bytes, pos).ToString();//IMAGE5 (6 BYTES)
                if (temp != "")
                {
                    LabelData += "IMAGE5=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB4(bytes, pos).ToString();//IMAGE6 (6 BYTES)
                if (temp != "")
                {
                    LabelData += "IMAGE6=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB4(bytes, pos).ToString();//IMAGE7 (6 BYTES)
                if (temp != "")
                {
                    LabelData += "IMAGE7=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB4(bytes, pos).ToString();//IMAGE8 (6 BYTES)
                if (temp != "")
                {
                    LabelData += "IMAGE8=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB4(bytes, pos).ToString();//IMAGE9 (6 BYTES)
                if (temp != "")
                {
                    LabelData += "IMAGE9=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB4(bytes, pos).ToString();//IMAGE10 (6 BYTES)
                if (temp != "")
                {
                    LabelData += "IMAGE10=" + temp + "\r\n";
                }
                pos += 12;

                //Резерв для будущего использования. (48 BYTES)
                pos += 48;

                // The total section starts at offset 554, after the 48-position reserve. Its keys
                // all begin with TOTAL, which is what the status check near the end looks for.
                temp = new pfN1(bytes, pos).ToString();//TOTALPLUNO (2 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALPLUNO=" + temp + "\r\n";
                }
                pos += 8;

                // The total pfN1 fields occupy 562 to 618 in the order read here, at 8 positions
                // each.
                temp = new pfN1(bytes, pos).ToString();//TotalPackedDate(2 bytes) н1
                if (temp != "")
                {
                    LabelData += "TOTALPACKEDDATE=" + temp + "\r\n";
                }
                pos += 8;

                temp = new pfN1(bytes, pos).ToString();//TotalWeight(2 bytes)
                if (temp != "")
                {
                    LabelData += "TOTALWEIGHT=" + temp + "\r\n";
                }
                pos += 8;

                temp = new pfN1(bytes, pos).ToString();//TotalPackedQuantity(2 bytes)
                if (temp != "")
                {
                    LabelData += "TOTALPACKEDQUANTITY=" + temp + "\r\n";
                }
                pos += 8;

                temp = new pfN1(bytes, pos).ToString();//TotalQuantitySymbol(2 bytes)
                if (temp != "")
                {
                    LabelData += "TOTALQUANTITYSYMBOL=" + temp + "\r\n";
                }
                pos += 8;

                temp = new pfN1(bytes, pos).ToString();//TotalPrice(2 bytes)
                if (temp != "")
                {
                    LabelData += "TOTALPRICE=" + temp + "\r\n";
                }
                pos += 8;

                temp = new pfN1(bytes, pos).ToString();//TotalPackedTime(2 bytes)
                if (temp != "")
                {
                    // The key is spelled TOTALPACEDTIME, and the status check below tests for that
                    // exact spelling. Renaming one without the other stops this field from setting
                    // STATUS=1.
                    LabelData += "TOTALPACEDTIME=" + temp + "\r\n";
                }
                pos += 8;
                temp = new pfN1(bytes, pos).ToString();//TotalAllTotal(2 bytes)
                if (temp != "")
                {
                    LabelData += "TOTALALLTOTAL=" + temp + "\r\n";
                }
                pos += 8;
                // The total barcode is at offset 610 with a stride of 12, and TOTALCLERKCODE2
                // follows at 622.
                temp = new pfB1(bytes, pos).ToString();//TotalBarcode(6 bytes)
                if (temp != "")
                {
                    LabelData += "TOTALBARCODE=" + temp + "\r\n";
                }
                pos += 12;
                
                temp = new pfN1(bytes, pos).ToString();//TOTALCLERKCODE2 (2 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALCLERKCODE2=" + temp + "\r\n";
                }
                pos += 8;
                // The ten total frame fields run from offset 630 to 750.
                temp = new pfB3(bytes, pos).ToString();//TOTALFRAME1 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALFRAME1=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB3(bytes, pos).ToString();//TOTALFRAME2 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALFRAME2=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB3(bytes, pos).ToString();//TOTALFRAME3 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALFRAME3=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB3(bytes, pos).ToString();//TOTALFRAME4 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALFRAME4=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB3(bytes, pos).ToString();//TOTALFRAME5 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALFRAME5=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB3(bytes, pos).ToString();//TOTALFRAME6 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALFRAME6=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB3(bytes, pos).ToString();//TOTALFRAME7 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALFRAME7=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB3(bytes, pos).ToString();//TOTALFRAME8 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALFRAME8=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB3(bytes, pos).ToString();//TOTALFRAME9 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALFRAME9=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB3(bytes, pos).ToString();//TOTALFRAME10 (4 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALFRAME10=" + temp + "\r\n";
                }
                pos += 12;
                // The text fields begin at 750. TEXT1 to TEXT16 take 12 positions each and end at
                // 942.
                temp = new pfC2(bytes, pos).ToString();//TEXT1 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TEXT1=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfC2(bytes, pos).ToString();//TEXT2 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TEXT2=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfC2(bytes, pos).ToString();//TEXT3 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TEXT3=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfC2(bytes, pos).ToString();//TEXT4 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TEXT4=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfC2(bytes, pos).ToString();//TEXT5 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TEXT5=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfC2(bytes, pos).ToString();//TEXT6 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TEXT6=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfC2(bytes, pos).ToString();//TEXT7 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TEXT7=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfC2(bytes, pos).ToString();//TEXT8 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TEXT8=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfC2(bytes, pos).ToString();//TEXT9 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TEXT9=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfC2(bytes, pos).ToString();//TEXT10 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TEXT10=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfC2(bytes, pos).ToString();//TEXT11 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TEXT11=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfC2(bytes, pos).ToString();//TEXT12 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TEXT12=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfC2(bytes, pos).ToString();//TEXT13 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TEXT13=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfC2(bytes, pos).ToString();//TEXT14 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TEXT14=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfC2(bytes, pos).ToString();//TEXT15 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TEXT15=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfC2(bytes, pos).ToString();//TEXT16 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TEXT16=" + temp + "\r\n";
                }
                pos += 12;
                // Only TEXT17 to TEXT20 carry the TOTAL prefix, so only these four of the twenty
                // text fields affect STATUS. They span 942 to 990.
                temp = new pfC2(bytes, pos).ToString();//TOTALtext17 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALTEXT17=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfC2(bytes, pos).ToString();//TOTALtext18 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALTEXT18=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfC2(bytes, pos).ToString();//TOTALtext19 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALTEXT19=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfC2(bytes, pos).ToString();//TOTALtext20 (8 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALTEXT20=" + temp + "\r\n";
                }
                pos += 12;
                // The add-on and VAT tax amounts are at 990 and 998, and PLACE is at 1006.
                temp = new pfN1(bytes, pos).ToString();//TOTALADDONTAXAMT (2 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALADDONTAXAMT=" + temp + "\r\n";
                }
                pos += 8;
                temp = new pfN1(bytes, pos).ToString();//TOTALVATTAXAMT (2 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALVATTAXAMT=" + temp + "\r\n";
                }
                pos += 8;
                temp = new pfC2(bytes, pos).ToString();//PLACE (6 BYTES)
                if (temp != "")
                {
                    LabelData += "PLACE=" + temp + "\r\n";
                }
                pos += 12;
                // The five total image fields run from offset 1018 to 1078.
                temp = new pfB4(bytes, pos).ToString();//TOTALIMAGE1 (6 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALIMAGE1=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB4(bytes, pos).ToString();//TOTALIMAGE2 (6 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALIMAGE2=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB4(bytes, pos).ToString();//TOTALIMAGE3 (6 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALIMAGE3=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB4(bytes, pos).ToString();//TOTALIMAGE4 (6 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALIMAGE4=" + temp + "\r\n";
                }
                pos += 12;
                temp = new pfB4(bytes, pos).ToString();//TOTALIMAGE5 (6 BYTES)
                if (temp != "")
                {
                    LabelData += "TOTALIMAGE5=" + temp + "\r\n";
                }
                pos += 12;
                // Average price, average weight, bonus and TOTALUSEDBYDATE are pfN1 fields at
                // 1078, 1086, 1094 and 1102. The base record ends at 1110.
                temp = new pfN1(bytes, pos).ToString();//average price (2)
                if (temp != "")
                {
                    LabelData += "AVERAGEPRICE=" + temp + "\r\n";
                }
                pos += 8;
                temp = new pfN1(bytes, pos).ToString();//average weight (2)
                if (temp != "")
                {
                    LabelData += "AVERAGEWEIGHT=" + temp + "\r\n";
                }
                pos += 8;
                temp = new pfN1(bytes, pos).ToString();//bonus (2)
                if (temp != "")
                {
                    LabelData += "BONUS=" + temp + "\r\n";
                }
                pos += 8;
                temp = new pfN1(bytes, pos).ToString();//TotalUsedByDate (2)
                if (temp != "")
                {
                    LabelData += "TOTALUSEDBYDATE=" + temp + "\r\n";
                }
                pos += 8;

                // This tests bit 1 (value 2) of the byte at offset 11. OR-ing 2 into the byte
                // leaves it unchanged only when that bit is already set. For example, 0x03 | 2 =
                // 0x03 passes, while 0x01 | 2 = 0x03 differs from 0x01 and skips the block.
                if ((widthHeightBuf[1] | 2) == widthHeightBuf[1])
                {
                    //Резерв для будущего использования (расширенные символы 150) 168 bytes                    
                    pos += 168;

                    // After the 168-position reserve, the four multi-barcode fields start at 1278.
                    // Each takes 12 positions, so the extended record ends at 1326.
                    temp = new pfB5(bytes, pos).ToString();//MultiBarcode1 (6)
                    if (temp != "")
                    {
                        LabelData += "MULTIBARCODE1=" + temp + "\r\n";
                    }
                    pos += 12;
                    temp = new pfB5(bytes, pos).ToString();//MultiBarcode2 (6)
                    if (temp != "")
                    {
                        LabelData += "MULTIBARCODE2=" + temp + "\r\n";
                    }
                    pos += 12;
                    temp = new pfB5(bytes, pos).ToString();//TotalMultiBarcode1 (6)
                    if (temp != "")
                    {
                        LabelData += "TOTALMULTIBARCODE1=" + temp + "\r\n";
                    }
                    pos += 12;
                    temp = new pfB5(bytes, pos).ToString();//TotalMultiBarcode2 (6)
                    if (temp != "")
                    {
                        LabelData += "TOTALMULTIBARCODE2=" + temp + "\r\n";
                    }
                    pos += 12;
                }

                // The picture markers are appended after every field, whether or not any fields
                // were emitted.
                LabelData += "\r\n[Begin Picture Pack]\r\n[End Picture]";

                // Contains is a substring test. "TOTALPRICE" therefore also matches
                // TOTALPRICEBEFORETAX, which comes from the item block, and that field alone is
                // enough to set STATUS=1. The operator | evaluates every test, but the result
                // matches || here.
                if (LabelData.Contains("TOTALPLUNO") |
                    LabelData.Contains("TOTALPACKEDDATE") |
                    LabelData.Contains("TOTALWEIGHT") |
                    LabelData.Contains("TOTALPACKEDQUANTITY") |
                    LabelData.Contains("TOTALQUANTITYSYMBOL") |
                    LabelData.Contains("TOTALPRICE") |
                    LabelData.Contains("TOTALPACEDTIME") |
                    LabelData.Contains("TOTALALLTOTAL") |
                    LabelData.Contains("TOTALCLERKCODE2") |
                    LabelData.Contains("TOTALPRICEBEFORETAX") |
                    LabelData.Contains("TOTALVATTAXAMT") |
                    LabelData.Contains("TOTALADDONTAXAMT") |
                    LabelData.Contains("TOTALUSEDBYDATE") |
                    LabelData.Contains("TOTALTEXT17") |
                    LabelData.Contains("TOTALTEXT18") |
                    LabelData.Contains("TOTALTEXT19") |
                    LabelData.Contains("TOTALTEXT20") |
                    LabelData.Contains("TOTALIMAGE1") |
                    LabelData.Contains("TOTALIMAGE2") |
                    LabelData.Contains("TOTALIMAGE3") |
                    LabelData.Contains("TOTALIMAGE4") |
                    LabelData.Contains("TOTALIMAGE5") |
                    LabelData.Contains("TOTALBARCODE") |
                    LabelData.Contains("TOTALMULTIBARCODE1") |
                    LabelData.Contains("TOTALMULTIBARCODE2"))
                {
                    // Replace changes every occurrence of "STATUS=0". The header is the only place
                    // the code itself writes that text.
                    LabelData = LabelData.Replace("STATUS=0", "STATUS=1");
                }

                // Data holds the whole text, header included, encoded as ASCII.
                label.Data = Encoder.GetBytes(LabelData);

                // Download is set to 0 for every label parsed here. The -1 and null outcomes leave
                // it unset.
                label.Download = new int?(0);

                // The name is a fixed prefix followed by the parsed LabelID. The ID comes from the
                // reply, not from curLabelID.
                label.Name = "Выгруженная этикетка " + label.LabelID;

                return label;
            }
            catch (Exception e)
            {
                // Any exception during the exchange or the parse is logged with the requested
                // number and turned into null. Callers never see the exception itself.
                WriteToLog(" - Этикетка №" + curLabelID + " ошибка при выгрузке " + e.Message, false);

                return null;
            }
        }

        /// <summary>
        /// Возвращает PLU 700 весов
        /// </summary>
        /// <returns></returns>
        private CPLU GetPLUFromScaleByID(int PLUID)
        {
            // Calls GetPLUFromScale with the flag false. GetNextPLUFromScale differs only by
            // passing true.
            return GetPLUFromScale(PLUID, false);
        }

        /// <summary>
        /// Возвращает PLU 700 весов
        /// </summary>
        /// <returns></returns>
        private CPLU GetNextPLUFromScale(int PLUID)
        {
            // Calls the same GetPLUFromScale as GetPLUFromScaleByID, with the flag true instead of
            // false.
            return GetPLUFromScale(PLUID, true);
        }


    }
}
