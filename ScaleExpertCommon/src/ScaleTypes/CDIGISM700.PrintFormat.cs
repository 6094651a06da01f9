/*
 * Turns a label template into a PrintFormat structure and writes some of its element objects into
 * a byte buffer. The template is a Hashtable of upper-case element keys, each mapped to a
 * comma-separated parameter string. FillPrintFormat walks the table and, for each known key,
 * creates a new element object in the matching PrintFormat field or array slot and passes it by
 * ref to one of the Write* parsers. Those parsers split the string, scale coordinates by the
 * shared labelCof field and pack flag digits into a Status integer. The *ToByte methods then write
 * an element's fields, in a fixed order, into a caller-supplied byte array at a running index.
 */
using System;
using System.Collections;
using ScaleExpertCommon.BusinessEntities;

namespace ScaleExpertCommon.ScaleTypes
{
    internal partial class CDIGISM700 : CScaleType
    {
        //Заполняет структуру формата печати в соответствии с шаблоном, на выходе готовый для записи формат
        protected void FillPrintFormat(ref PrintFormat prf, Hashtable ht)
        {
            // Only exceptions raised directly in this loop reach the catch below: a non-string key
            // or value, a WIDTH, HEIGHT or STATUS value that int.Parse rejects, or a null or
            // too-short Frame, Image, Text or other target array. Errors inside the Write* helpers
            // are swallowed there and never get this far.
            try
            {
                // Hashtable enumeration order is unspecified, but each key targets its own field,
                // so order only matters when a failure stops the loop part way. In that case the
                // fields handled before the failure stay filled. Keys not listed below are
                // ignored, and matching is case-sensitive, so "width" does nothing.
                foreach (string tKey in ht.Keys)
                {
                    // The cast throws InvalidCastException for a value that is not a string. A
                    // null value passes the cast, and then either int.Parse throws for the three
                    // plain keys, or the helper's Split throws and is swallowed, leaving a new
                    // element with default fields.
                    var tValue = (string)ht[tKey];
                    switch (tKey)
                    {
                        case "WIDTH":
                            // WIDTH, HEIGHT and STATUS are plain integers, unlike the element
                            // keys, and are stored without labelCof scaling, so "120" gives 120.
                            prf.Width = int.Parse(tValue);
                            break;
                        case "HEIGHT":
                            prf.Height = int.Parse(tValue);
                            break;
                        case "STATUS":
                            prf.Status = int.Parse(tValue);
                            break;
                        case "PLUNO":
                            // Every element key follows this pattern: a new object replaces
                            // whatever the field held, so template values are never merged with
                            // earlier ones, and the helper then fills the new object in place
                            // through ref.
                            prf.No = new pfN1();
                            WriteN(ref prf.No, tValue);
                            break;
                        case "PRICE":
                            prf.Price = new pfN1();
                            WriteN(ref prf.Price, tValue);
                            break;
                        case "UNITPRICE":
                            prf.UnitPrice = new pfN1();
                            WriteN(ref prf.UnitPrice, tValue);
                            break;
                        case "WEIGHT":
                            prf.Weight = new pfN1();
                            WriteN(ref prf.Weight, tValue);
                            break;
                        case "QUANTITY":
                            prf.Quantity = new pfN1();
                            WriteN(ref prf.Quantity, tValue);
                            break;
                        case "PACKEDDATE":
                            prf.PackedDate = new pfN1();
                            WriteN(ref prf.PackedDate, tValue);
                            break;
                        case "PACKEDTIME":
                            prf.PackedTime = new pfN1();
                            WriteN(ref prf.PackedTime, tValue);
                            break;
                        case "COMMODITYNAME":
                            // COMMODITYNAME is the only key parsed with WriteC1. SHOPNAME, PLACE
                            // and the TEXT keys use WriteC2, INGREDIENTS uses WriteC3 and
                            // SPECIALMESSAGE uses WriteC4.
                            prf.CommodityName = new pfC1();
                            WriteC1(ref prf.CommodityName, tValue);
                            break;
                        case "QUANTITYSYMBOL":
                            // QUANTITYSYMBOL is parsed as a numeric element by WriteN, like the
                            // price, weight, date and time keys around it.
                            prf.QuantitySymbol = new pfN1();
                            WriteN(ref prf.QuantitySymbol, tValue);
                            break;
                        case "SELLBYDATE":
                            prf.SellByDate = new pfN1();
                            WriteN(ref prf.SellByDate, tValue);
                            break;
                        case "SELLBYTIME":
                            prf.SellByTime = new pfN1();
                            WriteN(ref prf.SellByTime, tValue);
                            break;
                        case "BARCODE":
                            // BARCODE and TOTALBARCODE use WriteB1, whose string has five fields
                            // rather than six because W is fixed instead of read.
                            prf.Barcode = new pfB1();
                            WriteB1(ref prf.Barcode, tValue);
                            break;
                        case "SHOPNAME":
                            prf.ShopName = new pfC2();
                            WriteC2(ref prf.ShopName, tValue);
                            break;
                        case "DISCOUNTVALUE":
                            prf.DiscountValue = new pfN1();
                            WriteN(ref prf.DiscountValue, tValue);
                            break;
                        case "USEDBYDATE":
                            prf.UsedByDate = new pfN1();
                            WriteN(ref prf.UsedByDate, tValue);
                            break;
                        case "LOGO":
                            // LOGO is the only key parsed by WriteB2, which expects seven fields
                            // including a scaled LogoSize.
                            prf.Logo = new pfB2();
                            WriteB2(ref prf.Logo, tValue);
                            break;
                        case "MGCODE":
                            prf.MGCode = new pfN1();
                            WriteN(ref prf.MGCode, tValue);
                            break;
                        case "DEPARTMENTCODE":
                            prf.DepartmentCode = new pfN1();
                            WriteN(ref prf.DepartmentCode, tValue);
                            break;
                        case "SHOPINTERNALSCALENO":
                            prf.ShopInternalScaleNo = new pfN1();
                            WriteN(ref prf.ShopInternalScaleNo, tValue);
                            break;
                        case "INGREDIENTS":
                            prf.Ingredients = new pfC3();
                            WriteC3(ref prf.Ingredients, tValue);
                            break;
                        case "SPECIALMESSAGE":
                            prf.SpecialMessage = new pfC4();
                            WriteC4(ref prf.SpecialMessage, tValue);
                            break;
                        case "ITEMPRICEAFTERTAX":
                            prf.ItemPriceAfterTax = new pfN1();
                            WriteN(ref prf.ItemPriceAfterTax, tValue);
                            break;
                        case "ITEMTAXRATE":
                            prf.ItemTaxRate = new pfN1();
                            WriteN(ref prf.ItemTaxRate, tValue);
                            break;
                        case "TOTALPRICEBEFORETAX":
                            prf.TotalPriceBeforeTax = new pfN1();
                            WriteN(ref prf.TotalPriceBeforeTax, tValue);
                            break;
                        case "FRAME1":
                            // FRAME1 to FRAME10 map to Frame[0] to Frame[9]. Frame must already
                            // exist with at least ten slots, otherwise the indexing throws here
                            // and the catch sets Status to -1 for the whole format.
                            prf.Frame[0] = new pfB3();
                            WriteB3(ref prf.Frame[0], tValue);
                            break;
                        case "FRAME2":
                            prf.Frame[1] = new pfB3();
                            WriteB3(ref prf.Frame[1], tValue);
                            break;
                        case "FRAME3":
                            prf.Frame[2] = new pfB3();
                            WriteB3(ref prf.Frame[2], tValue);
                            break;
                        case "FRAME4":
                            prf.Frame[3] = new pfB3();
                            WriteB3(ref prf.Frame[3], tValue);
                            break;
                        case "FRAME5":
                            prf.Frame[4] = new pfB3();
                            WriteB3(ref prf.Frame[4], tValue);
                            break;
                        case "FRAME6":
                            prf.Frame[5] = new pfB3();
                            WriteB3(ref prf.Frame[5], tValue);
                            break;
                        case "FRAME7":
                            prf.Frame[6] = new pfB3();
                            WriteB3(ref prf.Frame[6], tValue);
                            break;
                        case "FRAME8":
                            prf.Frame[7] = new pfB3();
                            WriteB3(ref prf.Frame[7], tValue);
                            break;
                        case "FRAME9":
                            prf.Frame[8] = new pfB3();
                            WriteB3(ref prf.Frame[8], tValue);
                            break;
                        case "FRAME10":
                            prf.Frame[9] = new pfB3();
                            WriteB3(ref prf.Frame[9], tValue);
                            break;
                        case "TARE":
                            prf.Tare = new pfN1();
                            WriteN(ref prf.Tare, tValue);
                            break;
                        case "CLERKCODE1":
                            prf.ClerkCode1 = new pfN1();
                            WriteN(ref prf.ClerkCode1, tValue);
                            break;
                        case "IMAGE1":
                            // IMAGE1 to IMAGE10 fill Image[0] to Image[9]. The element's
                            // ImageNumber comes from the template string, not from the digit in
                            // the key.
                            prf.Image[0] = new pfB4();
                            WriteB4(ref prf.Image[0], tValue);
                            break;
                        case "IMAGE2":
                            prf.Image[1] = new pfB4();
                            WriteB4(ref prf.Image[1], tValue);
                            break;
                        case "IMAGE3":
                            prf.Image[2] = new pfB4();
                            WriteB4(ref prf.Image[2], tValue);
                            break;
                        case "IMAGE4":
                            prf.Image[3] = new pfB4();
                            WriteB4(ref prf.Image[3], tValue);
                            break;
                        case "IMAGE5":
                            prf.Image[4] = new pfB4();
                            WriteB4(ref prf.Image[4], tValue);
                            break;
                        case "IMAGE6":
                            prf.Image[5] = new pfB4();
                            WriteB4(ref prf.Image[5], tValue);
                            break;
                        case "IMAGE7":
                            prf.Image[6] = new pfB4();
                            WriteB4(ref prf.Image[6], tValue);
                            break;
                        case "IMAGE8":
                            prf.Image[7] = new pfB4();
                            WriteB4(ref prf.Image[7], tValue);
                            break;
                        case "IMAGE9":
                            prf.Image[8] = new pfB4();
                            WriteB4(ref prf.Image[8], tValue);
                            break;
                        case "IMAGE10":
                            prf.Image[9] = new pfB4();
                            WriteB4(ref prf.Image[9], tValue);
                            break;
                        case "TOTALPLUNO":
                            prf.TotalPluNo = new pfN1();
                            WriteN(ref prf.TotalPluNo, tValue);
                            break;
                        case "TOTALPACKEDDATE":
                            prf.TotalPackedDate = new pfN1();
                            WriteN(ref prf.TotalPackedDate, tValue);
                            break;
                        case "TOTALWEIGHT":
                            prf.TotalWeight = new pfN1();
                            WriteN(ref prf.TotalWeight, tValue);
                            break;
                        case "TOTALPACKEDQUANTITY":
                            prf.TotalPackedQuantity = new pfN1();
                            WriteN(ref prf.TotalPackedQuantity, tValue);
                            break;
                        case "TOTALQUANTITYSYMBOL":
                            prf.TotalQuantitySymbol = new pfN1();
                            WriteN(ref prf.TotalQuantitySymbol, tValue);
                            break;
                        case "TOTALPRICE":
                            prf.TotalPrice = new pfN1();
                            WriteN(ref prf.TotalPrice, tValue);
                            break;
                        case "TOTALPACKEDTIME":
                            prf.TotalPackedTime = new pfN1();
                            WriteN(ref prf.TotalPackedTime, tValue);
                            break;
                        case "ALLTOTAL":
                            prf.AllTotal = new pfN1();
                            WriteN(ref prf.AllTotal, tValue);
                            break;
                        case "TOTALBARCODE":
                            prf.TotalBarcode = new pfB1();
                            WriteB1(ref prf.TotalBarcode, tValue);
                            break;
                        case "TOTALCLERKCODE2":
                            // TOTALCLERKCODE2 is stored in ClerkCode2, a field name without the
                            // Total prefix, while CLERKCODE1 goes to ClerkCode1.
                            prf.ClerkCode2 = new pfN1();
                            WriteN(ref prf.ClerkCode2, tValue);
                            break;
                        case "TOTALFRAME1":
                            prf.TotalFrame[0] = new pfB3();
                            WriteB3(ref prf.TotalFrame[0], tValue);
                            break;
                        case "TOTALFRAME2":
                            prf.TotalFrame[1] = new pfB3();
                            WriteB3(ref prf.TotalFrame[1], tValue);
                            break;
                        case "TOTALFRAME3":
                            prf.TotalFrame[2] = new pfB3();
                            WriteB3(ref prf.TotalFrame[2], tValue);
                            break;
                        case "TOTALFRAME4":
                            prf.TotalFrame[3] = new pfB3();
                            WriteB3(ref prf.TotalFrame[3], tValue);
                            break;
                        case "TOTALFRAME5":
                            prf.TotalFrame[4] = new pfB3();
                            WriteB3(ref prf.TotalFrame[4], tValue);
                            break;
                        case "TOTALFRAME6":
                            prf.TotalFrame[5] = new pfB3();
                            WriteB3(ref prf.TotalFrame[5], tValue);
                            break;
                        case "TOTALFRAME7":
                            prf.TotalFrame[6] = new pfB3();
                            WriteB3(ref prf.TotalFrame[6], tValue);
                            break;
                        case "TOTALFRAME8":
                            prf.TotalFrame[7] = new pfB3();
                            WriteB3(ref prf.TotalFrame[7], tValue);
                            break;
                        case "TOTALFRAME9":
                            prf.TotalFrame[8] = new pfB3();
                            WriteB3(ref prf.TotalFrame[8], tValue);
                            break;
                        case "TOTALFRAME10":
                            prf.TotalFrame[9] = new pfB3();
                            WriteB3(ref prf.TotalFrame[9], tValue);
                            break;
                        case "TEXT1":
                            prf.Text[0] = new pfC2();
                            WriteC2(ref prf.Text[0], tValue);
                            break;
                        case "TEXT2":
                            prf.Text[1] = new pfC2();
                            WriteC2(ref prf.Text[1], tValue);
                            break;
                        case "TEXT3":
                            prf.Text[2] = new pfC2();
                            WriteC2(ref prf.Text[2], tValue);
                            break;
                        case "TEXT4":
                            prf.Text[3] = new pfC2();
                            WriteC2(ref prf.Text[3], tValue);
                            break;
                        case "TEXT5":
                            prf.Text[4] = new pfC2();
                            WriteC2(ref prf.Text[4], tValue);
                            break;
                        case "TEXT6":
                            prf.Text[5] = new pfC2();
                            WriteC2(ref prf.Text[5], tValue);
                            break;
                        case "TEXT7":
                            prf.Text[6] = new pfC2();
                            WriteC2(ref prf.Text[6], tValue);
                            break;
                        case "TEXT8":
                            prf.Text[7] = new pfC2();
                            WriteC2(ref prf.Text[7], tValue);
                            break;
                        case "TEXT9":
                            prf.Text[8] = new pfC2();
                            WriteC2(ref prf.Text[8], tValue);
                            break;
                        case "TEXT10":
                            prf.Text[9] = new pfC2();
                            WriteC2(ref prf.Text[9], tValue);
                            break;
                        case "TEXT11":
                            prf.Text[10] = new pfC2();
                            WriteC2(ref prf.Text[10], tValue);
                            break;
                        case "TEXT12":
                            prf.Text[11] = new pfC2();
                            WriteC2(ref prf.Text[11], tValue);
                            break;
                        case "TEXT13":
                            prf.Text[12] = new pfC2();
                            WriteC2(ref prf.Text[12], tValue);
                            break;
                        case "TEXT14":
                            prf.Text[13] = new pfC2();
                            WriteC2(ref prf.Text[13], tValue);
                            break;
                        case "TEXT15":
                            prf.Text[14] = new pfC2();
                            WriteC2(ref prf.Text[14], tValue);
                            break;
                        case "TEXT16":
                            prf.Text[15] = new pfC2();
                            WriteC2(ref prf.Text[15], tValue);
                            break;
                        case "TOTALTEXT17":
                            // TOTALTEXT17 to TOTALTEXT20 fill Text[16] to Text[19], the same array
                            // that TEXT1 to TEXT16 use. A template using all of them therefore
                            // needs Text to have twenty slots.
                            prf.Text[16] = new pfC2();
                            WriteC2(ref prf.Text[16], tValue);
                            break;
                        case "TOTALTEXT18":
                            prf.Text[17] = new pfC2();
                            WriteC2(ref prf.Text[17], tValue);
                            break;
                        case "TOTALTEXT19":
                            prf.Text[18] = new pfC2();
                            WriteC2(ref prf.Text[18], tValue);
                            break;
                        case "TOTALTEXT20":
                            prf.Text[19] = new pfC2();
                            WriteC2(ref prf.Text[19], tValue);
                            break;
                        case "TOTALADDONTAXAMT":
                            prf.TotalAddOnTaxAmt = new pfN1();
                            WriteN(ref prf.TotalAddOnTaxAmt, tValue);
                            break;
                        case "TOTALVATTAXAMT":
                            prf.TotalVatTaxAmt = new pfN1();
                            WriteN(ref prf.TotalVatTaxAmt, tValue);
                            break;
                        case "PLACE":
                            prf.Place = new pfC2();
                            WriteC2(ref prf.Place, tValue);
                            break;
                        case "TOTALIMAGE1":
                            // TOTALIMAGE1 to TOTALIMAGE5 address only five slots of TotalImage,
                            // while Image has ten keys.
                            prf.TotalImage[0] = new pfB4();
                            WriteB4(ref prf.TotalImage[0], tValue);
                            break;
                        case "TOTALIMAGE2":
                            prf.TotalImage[1] = new pfB4();
                            WriteB4(ref prf.TotalImage[1], tValue);
                            break;
                        case "TOTALIMAGE3":
                            prf.TotalImage[2] = new pfB4();
                            WriteB4(ref prf.TotalImage[2], tValue);
                            break;
                        case "TOTALIMAGE4":
                            prf.TotalImage[3] = new pfB4();
                            WriteB4(ref prf.TotalImage[3], tValue);
                            break;
                        case "TOTALIMAGE5":
                            prf.TotalImage[4] = new pfB4();
                            WriteB4(ref prf.TotalImage[4], tValue);
                            break;
                        case "AVERAGEPRICE":
                            prf.AveragePrice = new pfN1();
                            WriteN(ref prf.AveragePrice, tValue);
                            break;
                        case "AVERAGEWEIGHT":
                            prf.AverageWeight = new pfN1();
                            WriteN(ref prf.AverageWeight, tValue);
                            break;
                        case "BONUS":
                            prf.Bonus = new pfN1();
                            WriteN(ref prf.Bonus, tValue);
                            break;
                        case "TOTALUSEDBYDATE":
                            prf.TotalUsedByDate = new pfN1();
                            WriteN(ref prf.TotalUsedByDate, tValue);
                            break;
                        case "MULTIBARCODE1":
                            // The MULTIBARCODE and TOTALMULTIBARCODE keys use WriteB5, which also
                            // sets DigitNumber. Only two slots of each array are addressed.
                            prf.MultiBarcode[0] = new pfB5();
                            WriteB5(ref prf.MultiBarcode[0], tValue);
                            break;
                        case "MULTIBARCODE2":
                            prf.MultiBarcode[1] = new pfB5();
                            WriteB5(ref prf.MultiBarcode[1], tValue);
                            break;
                        case "TOTALMULTIBARCODE1":
                            prf.TtlMultiBarcode[0] = new pfB5();
                            WriteB5(ref prf.TtlMultiBarcode[0], tValue);
                            break;
                        case "TOTALMULTIBARCODE2":
                            prf.TtlMultiBarcode[1] = new pfB5();
                            WriteB5(ref prf.TtlMultiBarcode[1], tValue);
                            break;
                    }
                }
            }
            catch
            {
                // Status -1 is the only failure signal this method gives, because the exception is
                // not rethrown. It overwrites any STATUS value already read, and fields filled
                // before the failure are kept.
                prf.Status = -1;
            }
        }

        //Функции заполнения структуры параметров, описывающих конкретные функции. Вид этих параметров определены в формате шаблона, и уже проточены до
        //вида, в котором они записываются в весы, и пробуются в виде строк разделенных запятыми
        // N - цифры
        // C - символьные поля
        // B - штрихкод
        protected void WriteN(ref pfN1 VarN, string StrN)
        {
            // The string needs at least six comma-separated fields: X, Y, a two-character size
            // code, a digit count, four flag digits, and a number that is divided by 90. For
            // example, with labelCof 1.0, "10,20,S3,5,1010,90" gives X 10, Y 20, CharSize 3-1 = 2,
            // DigitsNo 5, and Status 2+0+32+0 plus one PowerInt factor. Any error is swallowed, so
            // fields set before it keep their values and the rest stay as the new object had them.
            try
            {
                // Split keeps empty entries, so "10,,S3" yields an empty second field, and
                // int.Parse throws on it.
                var tr = StrN.Split(',');

                // Coordinates are scaled by labelCof and rounded. Math.Round defaults to
                // round-half-to-even, so with labelCof 1.5 a value of 5 gives 7.5 and becomes 8,
                // while 3 gives 4.5 and becomes 4.
                VarN.X = (int)Math.Round((labelCof * int.Parse(tr[0])));
                VarN.Y = (int)Math.Round((labelCof * int.Parse(tr[1])));
                // DigitsNo is taken as written, without labelCof scaling.
                VarN.DigitsNo = (int.Parse(tr[3]));
                var testStr = tr[2];
                // Only the first two characters of the size code are read. The second must be a
                // digit; the first only matters as 'S' or not. So "S3" gives 2 and "L3" gives 7,
                // and "S12" reads just the 1, giving 0.
                VarN.CharSize = (int.Parse(testStr[1].ToString()) + (testStr[0] == 'S' ? -1 : 4));
                testStr = tr[4];
                // Each of the first four flag characters becomes its offset from '0' and is
                // weighted 2, 16, 32 and 64. Nothing limits them to 0 or 1, so a '2' in the first
                // place adds 4. The last term uses integer division: 90 adds one PowerInt factor,
                // 180 adds two, and 45 or 0 add none. A flag string shorter than four characters
                // throws and is swallowed.
                VarN.Status = (testStr[0] - '0') * 2 +
                              (testStr[1] - '0') * 16 +
                              (testStr[2] - '0') * 32 +
                              (testStr[3] - '0') * 64 +
                              (int.Parse(tr[5]) / 90) * (int)CConvertEx.PowerInt(2, 14);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads X, Y, W and H, all scaled by labelCof, then the four flag digits and the divided
        /// value from fields five and six, using the same Status packing as WriteN. CharSize
        /// entries are zeroed rather than read from the template. CharSize must therefore already
        /// be an array of at least two elements when the object is created; otherwise the write
        /// throws and is swallowed after the four coordinates are set.
        /// </summary>
        protected void WriteC1(ref pfC1 VarC, string StrC)
        {
            try
            {
                var tr = StrC.Split(',');

                // All four geometry values share the labelCof scaling and half-to-even rounding
                // used for coordinates in WriteN.
                VarC.X = (int)Math.Round((labelCof * int.Parse(tr[0])));
                VarC.Y = (int)Math.Round((labelCof * int.Parse(tr[1])));
                VarC.W = (int)Math.Round((labelCof * int.Parse(tr[2])));
                VarC.H = (int)Math.Round((labelCof * int.Parse(tr[3])));
                VarC.CharSize[0] = 0;
                VarC.CharSize[1] = 0;
                var testStr = tr[4];
                VarC.Status = (testStr[0] - '0') * 2 +
                              (testStr[1] - '0') * 16 +
                              (testStr[2] - '0') * 32 +
                              (testStr[3] - '0') * 64 +
                              (int.Parse(tr[5]) / 90) * (int)CConvertEx.PowerInt(2, 14);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same parsing as WriteC1, applied to a pfC2. It serves SHOPNAME, PLACE and every TEXT
        /// key, so a change in string layout here affects all of them. For "0,5,100,20,0100,0" with
        /// labelCof 1.0 it gives X 0, Y 5, W 100, H 20 and Status 16.
        /// </summary>
        protected void WriteC2(ref pfC2 VarC, string StrC)
        {
            try
            {
                var tr = StrC.Split(',');

                VarC.X = (int)Math.Round((labelCof * int.Parse(tr[0])));
                VarC.Y = (int)Math.Round((labelCof * int.Parse(tr[1])));
                VarC.W = (int)Math.Round((labelCof * int.Parse(tr[2])));
                VarC.H = (int)Math.Round((labelCof * int.Parse(tr[3])));
                VarC.CharSize[0] = 0;
                VarC.CharSize[1] = 0;
                var testStr = tr[4];
                VarC.Status = (testStr[0] - '0') * 2 +
                              (testStr[1] - '0') * 16 +
                              (testStr[2] - '0') * 32 +
                              (testStr[3] - '0') * 64 +
                              (int.Parse(tr[5]) / 90) * (int)CConvertEx.PowerInt(2, 14);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same layout and packing as WriteC1, filling a pfC3. Its Dummy field is not touched here,
        /// so C3ToByte writes whatever value the new object holds.
        /// </summary>
        protected void WriteC3(ref pfC3 VarC, string StrC)
        {
            try
            {
                var tr = StrC.Split(',');

                VarC.X = (int)Math.Round((labelCof * int.Parse(tr[0])));
                VarC.Y = (int)Math.Round((labelCof * int.Parse(tr[1])));
                VarC.W = (int)Math.Round((labelCof * int.Parse(tr[2])));
                VarC.H = (int)Math.Round((labelCof * int.Parse(tr[3])));
                VarC.CharSize[0] = 0;
                VarC.CharSize[1] = 0;
                var testStr = tr[4];
                VarC.Status = (testStr[0] - '0') * 2 +
                              (testStr[1] - '0') * 16 +
                              (testStr[2] - '0') * 32 +
                              (testStr[3] - '0') * 64 +
                              (int.Parse(tr[5]) / 90) * (int)CConvertEx.PowerInt(2, 14);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same six-field layout and Status packing as the other text parsers, filling a pfC4 for
        /// SPECIALMESSAGE.
        /// </summary>
        protected void WriteC4(ref pfC4 VarC, string StrC)
        {
            try
            {
                var tr = StrC.Split(',');

                VarC.X = (int)Math.Round((labelCof * int.Parse(tr[0])));
                VarC.Y = (int)Math.Round((labelCof * int.Parse(tr[1])));
                VarC.W = (int)Math.Round((labelCof * int.Parse(tr[2])));
                VarC.H = (int)Math.Round((labelCof * int.Parse(tr[3])));
                VarC.CharSize[0] = 0;
                VarC.CharSize[1] = 0;
                var testStr = tr[4];
                VarC.Status = (testStr[0] - '0') * 2 +
                              (testStr[1] - '0') * 16 +
                              (testStr[2] - '0') * 32 +
                              (testStr[3] - '0') * 64 +
                              (int.Parse(tr[5]) / 90) * (int)CConvertEx.PowerInt(2, 14);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Expects five fields: X, Y, H, four flag digits and the divided value. W is fixed at 1
        /// rather than read, and Status2 is cleared after Status. With labelCof 2.0,
        /// "3,4,25,1000,0" gives X 6, Y 8, H 50, W 1 and Status 2.
        /// </summary>
        protected void WriteB1(ref pfB1 VarB, string StrB)
        {
            try
            {
                var tr = StrB.Split(',');

                VarB.X = (int)Math.Round((labelCof * int.Parse(tr[0])));
                VarB.Y = (int)Math.Round((labelCof * int.Parse(tr[1])));

                // Height is the third field, so from here on the indices run one lower than in the
                // text parsers: the flags are tr[3] and the divided value is tr[4].
                VarB.H = (int)Math.Round((labelCof * int.Parse(tr[2])));
                VarB.W = 1;
                var testStr = tr[3];
                VarB.Status = (testStr[0] - '0') * 2 +
                              (testStr[1] - '0') * 16 +
                              (testStr[2] - '0') * 32 +
                              (testStr[3] - '0') * 64 +
                              (int.Parse(tr[4]) / 90) * (int)CConvertEx.PowerInt(2, 14);
                // Status2 is set only when every step above parsed. If an earlier step throws,
                // Status2 keeps the value the new object had.
                VarB.Status2 = 0x00;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Seven fields: X, Y, W, H, then a LogoSize scaled by labelCof like the coordinates, then
        /// the flag digits and the divided value. The flag and divided-value indices are therefore
        /// one higher than in the text parsers.
        /// </summary>
        protected void WriteB2(ref pfB2 VarB, string StrB)
        {
            try
            {
                var tr = StrB.Split(',');

                VarB.X = (int)Math.Round((labelCof * int.Parse(tr[0])));
                VarB.Y = (int)Math.Round((labelCof * int.Parse(tr[1])));
                VarB.W = (int)Math.Round((labelCof * int.Parse(tr[2])));
                VarB.H = (int)Math.Round((labelCof * int.Parse(tr[3])));
                VarB.LogoSize = (int)Math.Round((labelCof * int.Parse(tr[4])));
                var testStr = tr[5];
                VarB.Status = (testStr[0] - '0') * 2 +
                              (testStr[1] - '0') * 16 +
                              (testStr[2] - '0') * 32 +
                              (testStr[3] - '0') * 64 +
                              (int.Parse(tr[6]) / 90) * (int)CConvertEx.PowerInt(2, 14);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Six fields: two corner points (X1, Y1 and X2, Y2, all scaled), then W, then the flag
        /// digits. There is no divided term, so Status carries only the four weighted digits, with
        /// "1111" giving 2+16+32+64 = 114. Any further field is ignored.
        /// </summary>
        protected void WriteB3(ref pfB3 VarB, string StrB)
        {
            try
            {
                var tr = StrB.Split(',');

                VarB.X1 = (int)Math.Round((labelCof * int.Parse(tr[0])));
                VarB.Y1 = (int)Math.Round((labelCof * int.Parse(tr[1])));
                VarB.X2 = (int)Math.Round((labelCof * int.Parse(tr[2])));
                VarB.Y2 = (int)Math.Round((labelCof * int.Parse(tr[3])));
                // W is taken as written, while the four corner coordinates above it are scaled by
                // labelCof.
                VarB.W = (int.Parse(tr[4]));
                var testStr = tr[5];
                VarB.Status = (testStr[0] - '0') * 2 +
                              (testStr[1] - '0') * 16 +
                              (testStr[2] - '0') * 32 +
                              (testStr[3] - '0') * 64;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Seven fields like WriteB2, but the fifth is ImageNumber, which is stored as written and
        /// not scaled by labelCof.
        /// </summary>
        protected void WriteB4(ref pfB4 VarB, string StrB)
        {
            try
            {
                var tr = StrB.Split(',');

                VarB.X = (int)Math.Round((labelCof * int.Parse(tr[0])));
                VarB.Y = (int)Math.Round((labelCof * int.Parse(tr[1])));
                VarB.W = (int)Math.Round((labelCof * int.Parse(tr[2])));
                VarB.H = (int)Math.Round((labelCof * int.Parse(tr[3])));
                VarB.ImageNumber = (int.Parse(tr[4]));
                var testStr = tr[5];
                VarB.Status = (testStr[0] - '0') * 2 +
                              (testStr[1] - '0') * 16 +
                              (testStr[2] - '0') * 32 +
                              (testStr[3] - '0') * 64 +
                              (int.Parse(tr[6]) / 90) * (int)CConvertEx.PowerInt(2, 14);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Parses the same five-field layout as WriteB1 into X1, Y1 and H. It fixes W at 1 and
        /// Status2 at zero, and sets DigitNumber to 128 whatever the template holds.
        /// </summary>
        protected void WriteB5(ref pfB5 VarB, string StrB)
        {
            try
            {
                var tr = StrB.Split(',');

                VarB.X1 = (int)Math.Round((labelCof * int.Parse(tr[0])));
                VarB.Y1 = (int)Math.Round((labelCof * int.Parse(tr[1])));

                VarB.H = (int)Math.Round((labelCof * int.Parse(tr[2])));
                VarB.W = 1;
                var testStr = tr[3];
                VarB.Status = (testStr[0] - '0') * 2 +
                              (testStr[1] - '0') * 16 +
                              (testStr[2] - '0') * 32 +
                              (testStr[3] - '0') * 64 +
                              (int.Parse(tr[4]) / 90) * (int)CConvertEx.PowerInt(2, 14);
                VarB.Status2 = 0x00;
                // DigitNumber is set last, so it is assigned only when nothing above threw.
                VarB.DigitNumber = 128;
            }
            catch
            {
            }
        }

        // структура записывается в байтовый вид полями по порядку
        protected void N1ToByte(pfN1 N, ref byte[] ScaleStr, ref int curIx)
        {
            // Writes X, Y and Status through CConvertEx.IntToHex, which receives curIx by ref;
            // each later write continues from whatever index it leaves. CharSize and DigitsNo
            // follow as one byte each. The buffer length is not checked here, so an overrun throws
            // IndexOutOfRangeException to the caller, because there is no catch.
            CConvertEx.IntToHex(ref ScaleStr, N.X, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, N.Y, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, N.Status, ref curIx);
            // The (byte) casts keep only the low eight bits in an unchecked context, so 260 is
            // written as 4. Post-increment writes at the current index and then advances, so curIx
            // ends one past the last byte written, ready for the next element.
            ScaleStr[curIx++] = (byte)(N.CharSize);
            ScaleStr[curIx++] = (byte)(N.DigitsNo);
        }
        /// <summary>
        /// Field order is X, Y, Status, H, W, with H before W, unlike the order in which WriteC1
        /// parses them. The byte layout depends on this order, so swapping lines changes what is
        /// stored.
        /// </summary>
        protected void C1ToByte(pfC1 C, ref byte[] ScaleStr, ref int curIx)
        {
            CConvertEx.IntToHex(ref ScaleStr, C.X, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.Y, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.Status, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.H, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.W, ref curIx);
            for (var i = 0; i < C.CharSize.Length; i++)
            {
                // Every CharSize entry is written, so the number of bytes this method emits grows
                // with the length of that array.
                ScaleStr[curIx++] = (byte)(C.CharSize[i]);
            }
        }
        /// <summary>
        /// Same order as C1ToByte, but it writes exactly two CharSize bytes. A CharSize array
        /// shorter than two throws, and a longer one has its extra entries left out.
        /// </summary>
        protected void C2ToByte(pfC2 C, ref byte[] ScaleStr, ref int curIx)
        {
            CConvertEx.IntToHex(ref ScaleStr, C.X, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.Y, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.Status, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.H, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.W, ref curIx);
            ScaleStr[curIx++] = (byte)(C.CharSize[0]);
            ScaleStr[curIx++] = (byte)(C.CharSize[1]);
        }
        /// <summary>
        /// Same as C1ToByte, followed by one trailing byte.
        /// </summary>
        protected void C3ToByte(pfC3 C, ref byte[] ScaleStr, ref int curIx)
        {
            CConvertEx.IntToHex(ref ScaleStr, C.X, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.Y, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.Status, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.H, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.W, ref curIx);
            for (var i = 0; i < C.CharSize.Length; i++)
            {
                ScaleStr[curIx++] = (byte)(C.CharSize[i]);
            }
            // Dummy is cut to its low eight bits. It is never set by WriteC3, so it carries
            // whatever value the pfC3 object was created with.
            ScaleStr[curIx++] = (byte)C.Dummy;
        }
    }
}
