/*
 * Turns a Hashtable of label layout settings into a PrintFormat, and encodes some of its elements
 * as bytes. Each key names one element, and each string value is a comma-separated list of numbers
 * and flag digits. FillPrintFormat visits every key, creates a fresh element and passes the value
 * to the Write method for that element type. The Write methods share the instance field labelCof,
 * which scales positions and sizes, and pack four flag digits plus a rotation into Status.
 * N1ToByte, C1ToByte and C2ToByte append filled elements to a caller's byte array at a running
 * index.
 */
namespace ScaleExpertCommon.ScaleTypes
{
    using ScaleExpertCommon.BusinessEntities;
    using System;
    using System.Collections;

    public partial class CDIGISM300 : CScaleType
    {
        /// <summary>
        /// Fills prf from ht, where each key names one label element and each value is its
        /// comma-separated text. Keys are matched case-sensitively, and a key not listed below is
        /// ignored. Each matched element is replaced by a new object before its Write method runs,
        /// so nothing from an earlier fill survives in that element. Keys are visited in Hashtable
        /// order, which is unspecified. So when a key throws here, which keys were already applied
        /// is not fixed.
        /// </summary>
        protected void FillPrintFormat(ref PrintFormat prf, Hashtable ht)
        {
            #region Fields

            string strValue;

            #endregion

            // Only exceptions raised directly in this loop reach the catch below: a non-string
            // value, a non-numeric WIDTH, HEIGHT or STATUS, or an element array that is null or
            // too short. The Write methods catch their own errors, so a malformed element string
            // never gets here and never sets Status to -1.
            try
            {
                // A Hashtable cannot hold the same key twice, so each element is written at most
                // once per call. Keys that match no case pass through the switch with no effect.
                foreach (string str in ht.Keys)
                {
                    // The cast throws InvalidCastException if a value is not a string. A null
                    // value passes the cast and only fails later, when it is parsed or split.
                    strValue = (string)ht[str];
                    switch (str)
                    {
                        case "WIDTH":
                            // WIDTH and HEIGHT are stored as given, without the labelCof scaling
                            // that element positions get.
                            prf.Width = int.Parse(strValue);
                            break;

                        case "HEIGHT":
                            prf.Height = int.Parse(strValue);
                            break;

                        case "STATUS":
                            // The checks run in a fixed order. The "DALVAZA" customer comes first,
                            // then any multi-barcode entry, then the stored flag. So with
                            // MULTIBARCODE1 or MULTIBARCODE2 present the status is 2 whatever the
                            // STATUS value is. Only a plain 1 gives 6; any other number gives 0.
                            if (Customer == "DALVAZA")
                            {
                                // The customer comparison is ordinal and case-sensitive, so a name
                                // in other casing falls through to the later checks.
                                prf.Status = 2;
                            }
                            else if (ht.ContainsKey("MULTIBARCODE1") || ht.ContainsKey("MULTIBARCODE2"))
                            {
                                prf.Status = 2;
                            }
                            else if (int.Parse(strValue) == 1)
                            {
                                // STATUS is parsed only when both earlier branches fail. A
                                // non-numeric value then throws to the outer catch, which sets
                                // Status to -1 and stops the loop.
                                prf.Status = 6;
                            }
                            else
                            {
                                prf.Status = 0;
                            }
                            break;

                        case "PLUNO":
                            // Every element case follows the same two steps: assign a new element
                            // object, then pass it by ref to a Write method that fills it in
                            // place. Passing prf.No by ref requires No to be a field rather than a
                            // property. It also keeps WriteN writing into the slot held by prf.
                            prf.No = new pfN1();
                            WriteN(ref prf.No, strValue);
                            break;

                        case "PRICE":
                            prf.Price = new pfN1();
                            WriteN(ref prf.Price, strValue);
                            break;

                        case "UNITPRICE":
                            prf.UnitPrice = new pfN1();
                            WriteN(ref prf.UnitPrice, strValue);
                            break;

                        case "WEIGHT":
                            prf.Weight = new pfN1();
                            WriteN(ref prf.Weight, strValue);
                            break;

                        case "QUANTITY":
                            prf.Quantity = new pfN1();
                            WriteN(ref prf.Quantity, strValue);
                            break;

                        case "PACKEDDATE":
                            prf.PackedDate = new pfN1();
                            WriteN(ref prf.PackedDate, strValue);
                            break;

                        case "PACKEDTIME":
                            prf.PackedTime = new pfN1();
                            WriteN(ref prf.PackedTime, strValue);
                            break;

                        case "COMMODITYNAME":
                            // COMMODITYNAME is the only key here that goes through WriteC1 and the
                            // pfC1 type, which also has its own serializer, C1ToByte, below.
                            prf.CommodityName = new pfC1();
                            WriteC1(ref prf.CommodityName, strValue);
                            break;

                        case "QUANTITYSYMBOL":
                            prf.QuantitySymbol = new pfN1();
                            WriteN(ref prf.QuantitySymbol, strValue);
                            break;

                        case "SELLBYDATE":
                            prf.SellByDate = new pfN1();
                            WriteN(ref prf.SellByDate, strValue);
                            break;

                        case "SELLBYTIME":
                            prf.SellByTime = new pfN1();
                            WriteN(ref prf.SellByTime, strValue);
                            break;

                        case "BARCODE":
                            // BARCODE and TOTALBARCODE go through WriteB1, whose value string has
                            // no width field, so the width is fixed inside WriteB1.
                            prf.Barcode = new pfB1();
                            WriteB1(ref prf.Barcode, strValue);
                            break;

                        case "SHOPNAME":
                            // SHOPNAME, PLACE and every TEXT and TOTALTEXT key share the pfC2 type
                            // and WriteC2.
                            prf.ShopName = new pfC2();
                            WriteC2(ref prf.ShopName, strValue);
                            break;

                        case "DISCOUNTVALUE":
                            prf.DiscountValue = new pfN1();
                            WriteN(ref prf.DiscountValue, strValue);
                            break;

                        case "USEDBYDATE":
                            prf.UsedByDate = new pfN1();
                            WriteN(ref prf.UsedByDate, strValue);
                            break;

                        case "LOGO":
                            // LOGO is the only key with a pfB2 element, which carries an extra
                            // scaled LogoSize field.
                            prf.Logo = new pfB2();
                            WriteB2(ref prf.Logo, strValue);
                            break;

                        case "MGCODE":
                            prf.MGCode = new pfN1();
                            WriteN(ref prf.MGCode, strValue);
                            break;

                        case "DEPARTMENTCODE":
                            prf.DepartmentCode = new pfN1();
                            WriteN(ref prf.DepartmentCode, strValue);
                            break;

                        case "SHOPINTERNALSCALENO":
                            prf.ShopInternalScaleNo = new pfN1();
                            WriteN(ref prf.ShopInternalScaleNo, strValue);
                            break;

                        case "INGREDIENTS":
                            // INGREDIENTS uses pfC3 and WriteC3, which parse the same six-field
                            // layout as the other text elements.
                            prf.Ingredients = new pfC3();
                            WriteC3(ref prf.Ingredients, strValue);
                            break;

                        case "SPECIALMESSAGE":
                            // SPECIALMESSAGE goes through WriteC4. Unlike WriteC1 to WriteC3, it
                            // drops its errors without calling errorCallback.
                            prf.SpecialMessage = new pfC4();
                            WriteC4(ref prf.SpecialMessage, strValue);
                            break;

                        case "ITEMPRICEAFTERTAX":
                            prf.ItemPriceAfterTax = new pfN1();
                            WriteN(ref prf.ItemPriceAfterTax, strValue);
                            break;

                        case "ITEMTAXRATE":
                            prf.ItemTaxRate = new pfN1();
                            WriteN(ref prf.ItemTaxRate, strValue);
                            break;

                        case "TOTALPRICEBEFORETAX":
                            prf.TotalPriceBeforeTax = new pfN1();
                            WriteN(ref prf.TotalPriceBeforeTax, strValue);
                            break;

                        case "FRAME1":
                            // FRAME1 to FRAME10 map to slots 0 to 9 of prf.Frame, so Frame must
                            // already exist with at least ten slots. A null or shorter array
                            // throws here, and the outer catch sets Status to -1.
                            prf.Frame[0] = new pfB3();
                            WriteB3(ref prf.Frame[0], strValue);
                            break;

                        case "FRAME2":
                            prf.Frame[1] = new pfB3();
                            WriteB3(ref prf.Frame[1], strValue);
                            break;

                        case "FRAME3":
                            prf.Frame[2] = new pfB3();
                            WriteB3(ref prf.Frame[2], strValue);
                            break;

                        case "FRAME4":
                            prf.Frame[3] = new pfB3();
                            WriteB3(ref prf.Frame[3], strValue);
                            break;

                        case "FRAME5":
                            prf.Frame[4] = new pfB3();
                            WriteB3(ref prf.Frame[4], strValue);
                            break;

                        case "FRAME6":
                            prf.Frame[5] = new pfB3();
                            WriteB3(ref prf.Frame[5], strValue);
                            break;

                        case "FRAME7":
                            prf.Frame[6] = new pfB3();
                            WriteB3(ref prf.Frame[6], strValue);
                            break;

                        case "FRAME8":
                            prf.Frame[7] = new pfB3();
                            WriteB3(ref prf.Frame[7], strValue);
                            break;

                        case "FRAME9":
                            prf.Frame[8] = new pfB3();
                            WriteB3(ref prf.Frame[8], strValue);
                            break;

                        case "FRAME10":
                            prf.Frame[9] = new pfB3();
                            WriteB3(ref prf.Frame[9], strValue);
                            break;

                        case "TARE":
                            prf.Tare = new pfN1();
                            WriteN(ref prf.Tare, strValue);
                            break;

                        case "CLERKCODE1":
                            prf.ClerkCode1 = new pfN1();
                            WriteN(ref prf.ClerkCode1, strValue);
                            break;

                        case "IMAGE1":
                            // IMAGE1 to IMAGE10 fill slots 0 to 9 of prf.Image with pfB4 elements,
                            // under the same array-length rule as Frame.
                            prf.Image[0] = new pfB4();
                            WriteB4(ref prf.Image[0], strValue);
                            break;

                        case "IMAGE2":
                            prf.Image[1] = new pfB4();
                            WriteB4(ref prf.Image[1], strValue);
                            break;

                        case "IMAGE3":
                            prf.Image[2] = new pfB4();
                            WriteB4(ref prf.Image[2], strValue);
                            break;

                        case "IMAGE4":
                            prf.Image[3] = new pfB4();
                            WriteB4(ref prf.Image[3], strValue);
                            break;

                        case "IMAGE5":
                            prf.Image[4] = new pfB4();
                            WriteB4(ref prf.Image[4], strValue);
                            break;

                        case "IMAGE6":
                            prf.Image[5] = new pfB4();
                            WriteB4(ref prf.Image[5], strValue);
                            break;

                        case "IMAGE7":
                            prf.Image[6] = new pfB4();
                            WriteB4(ref prf.Image[6], strValue);
                            break;

                        case "IMAGE8":
                            prf.Image[7] = new pfB4();
                            WriteB4(ref prf.Image[7], strValue);
                            break;

                        case "IMAGE9":
                            prf.Image[8] = new pfB4();
                            WriteB4(ref prf.Image[8], strValue);
                            break;

                        case "IMAGE10":
                            prf.Image[9] = new pfB4();
                            WriteB4(ref prf.Image[9], strValue);
                            break;

                        case "TOTALPLUNO":
                            prf.TotalPluNo = new pfN1();
                            WriteN(ref prf.TotalPluNo, strValue);
                            break;

                        case "TOTALPACKEDDATE":
                            prf.TotalPackedDate = new pfN1();
                            WriteN(ref prf.TotalPackedDate, strValue);
                            break;

                        case "TOTALWEIGHT":
                            prf.TotalWeight = new pfN1();
                            WriteN(ref prf.TotalWeight, strValue);
                            break;

                        case "TOTALPACKEDQUANTITY":
                            prf.TotalPackedQuantity = new pfN1();
                            WriteN(ref prf.TotalPackedQuantity, strValue);
                            break;

                        case "TOTALQUANTITYSYMBOL":
                            prf.TotalQuantitySymbol = new pfN1();
                            WriteN(ref prf.TotalQuantitySymbol, strValue);
                            break;

                        case "TOTALPRICE":
                            prf.TotalPrice = new pfN1();
                            WriteN(ref prf.TotalPrice, strValue);
                            break;

                        case "TOTALPACEDTIME":
                            // The key must be spelled exactly TOTALPACEDTIME to fill
                            // TotalPackedTime.
                            prf.TotalPackedTime = new pfN1();
                            WriteN(ref prf.TotalPackedTime, strValue);
                            break;

                        case "TOTALALLTOTAL":
                            // TOTALALLTOTAL fills AllTotal, and TOTALCLERKCODE2 below fills
                            // ClerkCode2. Key names and field names do not match one to one here.
                            prf.AllTotal = new pfN1();
                            WriteN(ref prf.AllTotal, strValue);
                            break;

                        case "TOTALBARCODE":
                            prf.TotalBarcode = new pfB1();
                            WriteB1(ref prf.TotalBarcode, strValue);
                            break;

                        case "TOTALCLERKCODE2":
                            prf.ClerkCode2 = new pfN1();
                            WriteN(ref prf.ClerkCode2, strValue);
                            break;

                        case "TOTALFRAME1":
                            // TOTALFRAME1 to TOTALFRAME10 use slots 0 to 9 of TotalFrame, which
                            // therefore needs at least ten slots.
                            prf.TotalFrame[0] = new pfB3();
                            WriteB3(ref prf.TotalFrame[0], strValue);
                            break;

                        case "TOTALFRAME2":
                            prf.TotalFrame[1] = new pfB3();
                            WriteB3(ref prf.TotalFrame[1], strValue);
                            break;

                        case "TOTALFRAME3":
                            prf.TotalFrame[2] = new pfB3();
                            WriteB3(ref prf.TotalFrame[2], strValue);
                            break;

                        case "TOTALFRAME4":
                            prf.TotalFrame[3] = new pfB3();
                            WriteB3(ref prf.TotalFrame[3], strValue);
                            break;

                        case "TOTALFRAME5":
                            prf.TotalFrame[4] = new pfB3();
                            WriteB3(ref prf.TotalFrame[4], strValue);
                            break;

                        case "TOTALFRAME6":
                            prf.TotalFrame[5] = new pfB3();
                            WriteB3(ref prf.TotalFrame[5], strValue);
                            break;

                        case "TOTALFRAME7":
                            prf.TotalFrame[6] = new pfB3();
                            WriteB3(ref prf.TotalFrame[6], strValue);
                            break;

                        case "TOTALFRAME8":
                            prf.TotalFrame[7] = new pfB3();
                            WriteB3(ref prf.TotalFrame[7], strValue);
                            break;

                        case "TOTALFRAME9":
                            prf.TotalFrame[8] = new pfB3();
                            WriteB3(ref prf.TotalFrame[8], strValue);
                            break;

                        case "TOTALFRAME10":
                            prf.TotalFrame[9] = new pfB3();
                            WriteB3(ref prf.TotalFrame[9], strValue);
                            break;

                        case "TEXT1":
                            // TEXT1 to TEXT16 fill Text slots 0 to 15. The TOTALTEXT17 to
                            // TOTALTEXT20 keys below continue into slots 16 to 19 of the same
                            // array, so Text needs at least 20 slots.
                            prf.Text[0] = new pfC2();
                            WriteC2(ref prf.Text[0], strValue);
                            break;

                        case "TEXT2":
                            prf.Text[1] = new pfC2();
                            WriteC2(ref prf.Text[1], strValue);
                            break;

                        case "TEXT3":
                            prf.Text[2] = new pfC2();
                            WriteC2(ref prf.Text[2], strValue);
                            break;

                        case "TEXT4":
                            prf.Text[3] = new pfC2();
                            WriteC2(ref prf.Text[3], strValue);
                            break;

                        case "TEXT5":
                            prf.Text[4] = new pfC2();
                            WriteC2(ref prf.Text[4], strValue);
                            break;

                        case "TEXT6":
                            prf.Text[5] = new pfC2();
                            WriteC2(ref prf.Text[5], strValue);
                            break;

                        case "TEXT7":
                            prf.Text[6] = new pfC2();
                            WriteC2(ref prf.Text[6], strValue);
                            break;

                        case "TEXT8":
                            prf.Text[7] = new pfC2();
                            WriteC2(ref prf.Text[7], strValue);
                            break;

                        case "TEXT9":
                            prf.Text[8] = new pfC2();
                            WriteC2(ref prf.Text[8], strValue);
                            break;

                        case "TEXT10":
                            prf.Text[9] = new pfC2();
                            WriteC2(ref prf.Text[9], strValue);
                            break;

                        case "TEXT11":
                            prf.Text[10] = new pfC2();
                            WriteC2(ref prf.Text[10], strValue);
                            break;

                        case "TEXT12":
                            prf.Text[11] = new pfC2();
                            WriteC2(ref prf.Text[11], strValue);
                            break;

                        case "TEXT13":
                            prf.Text[12] = new pfC2();
                            WriteC2(ref prf.Text[12], strValue);
                            break;

                        case "TEXT14":
                            prf.Text[13] = new pfC2();
                            WriteC2(ref prf.Text[13], strValue);
                            break;

                        case "TEXT15":
                            prf.Text[14] = new pfC2();
                            WriteC2(ref prf.Text[14], strValue);
                            break;

                        case "TEXT16":
                            prf.Text[15] = new pfC2();
                            WriteC2(ref prf.Text[15], strValue);
                            break;

                        case "TOTALTEXT17":
                            prf.Text[16] = new pfC2();
                            WriteC2(ref prf.Text[16], strValue);
                            break;

                        case "TOTALTEXT18":
                            prf.Text[17] = new pfC2();
                            WriteC2(ref prf.Text[17], strValue);
                            break;

                        case "TOTALTEXT19":
                            prf.Text[18] = new pfC2();
                            WriteC2(ref prf.Text[18], strValue);
                            break;

                        case "TOTALTEXT20":
                            prf.Text[19] = new pfC2();
                            WriteC2(ref prf.Text[19], strValue);
                            break;

                        case "TOTALADDONTAXAMT":
                            prf.TotalAddOnTaxAmt = new pfN1();
                            WriteN(ref prf.TotalAddOnTaxAmt, strValue);
                            break;

                        case "TOTALVATTAXAMT":
                            prf.TotalVatTaxAmt = new pfN1();
                            WriteN(ref prf.TotalVatTaxAmt, strValue);
                            break;

                        case "PLACE":
                            prf.Place = new pfC2();
                            WriteC2(ref prf.Place, strValue);
                            break;

                        case "TOTALIMAGE1":
                            // TOTALIMAGE1 to TOTALIMAGE5 use slots 0 to 4, so TotalImage needs at
                            // least five slots.
                            prf.TotalImage[0] = new pfB4();
                            WriteB4(ref prf.TotalImage[0], strValue);
                            break;

                        case "TOTALIMAGE2":
                            prf.TotalImage[1] = new pfB4();
                            WriteB4(ref prf.TotalImage[1], strValue);
                            break;

                        case "TOTALIMAGE3":
                            prf.TotalImage[2] = new pfB4();
                            WriteB4(ref prf.TotalImage[2], strValue);
                            break;

                        case "TOTALIMAGE4":
                            prf.TotalImage[3] = new pfB4();
                            WriteB4(ref prf.TotalImage[3], strValue);
                            break;

                        case "TOTALIMAGE5":
                            prf.TotalImage[4] = new pfB4();
                            WriteB4(ref prf.TotalImage[4], strValue);
                            break;

                        case "AVERAGEPRICE":
                            prf.AveragePrice = new pfN1();
                            WriteN(ref prf.AveragePrice, strValue);
                            break;

                        case "AVERAGEWEIGHT":
                            prf.AverageWeight = new pfN1();
                            WriteN(ref prf.AverageWeight, strValue);
                            break;

                        case "BONUS":
                            prf.Bonus = new pfN1();
                            WriteN(ref prf.Bonus, strValue);
                            break;

                        case "TOTALUSEDBYDATE":
                            prf.TotalUsedByDate = new pfN1();
                            WriteN(ref prf.TotalUsedByDate, strValue);
                            break;

                        case "MULTIBARCODE1":
                            // Either MULTIBARCODE key also forces Status to 2 in the STATUS case,
                            // whatever order the keys are visited in, because that check reads ht
                            // rather than prf. MultiBarcode needs at least two slots.
                            prf.MultiBarcode[0] = new pfB5();
                            WriteB5(ref prf.MultiBarcode[0], strValue);
                            break;

                        case "MULTIBARCODE2":
                            prf.MultiBarcode[1] = new pfB5();
                            WriteB5(ref prf.MultiBarcode[1], strValue);
                            break;

                        case "TOTALMULTIBARCODE1":
                            // The TOTALMULTIBARCODE keys fill TtlMultiBarcode. Unlike the
                            // MULTIBARCODE keys, they have no effect on Status.
                            prf.TtlMultiBarcode[0] = new pfB5();
                            WriteB5(ref prf.TtlMultiBarcode[0], strValue);
                            break;

                        case "TOTALMULTIBARCODE2":
                            prf.TtlMultiBarcode[1] = new pfB5();
                            WriteB5(ref prf.TtlMultiBarcode[1], strValue);
                            break;
                    }
                }
            }

            catch (Exception ex)
            {
                // The full exception text goes to errorCallback. Keys not yet visited are left
                // unapplied.
                this.errorCallback(string.Format("{0}", ex));
                // -1 marks the whole format as failed. It overwrites any Status set earlier by the
                // STATUS key.
                prf.Status = -1;
            }
        }

        /// <summary>
        /// Reads a numeric element from six comma-separated fields: X, Y, a size code, a digit
        /// count, four flag digits, and a rotation in degrees. X and Y are scaled by labelCof and
        /// rounded; the digit count is not. A parse or index error goes to errorCallback and leaves
        /// VarN with the fields already set, while the rest keep their prior values.
        /// </summary>
        protected void WriteN(ref pfN1 VarN, string StrN)
        {
            try
            {
                // Split keeps empty entries, so an empty field such as in "10,,S2,..." reaches
                // int.Parse and throws. A string with fewer than six fields throws
                // IndexOutOfRangeException when a missing index is read.
                string[] sa = StrN.Split(new char[] { ',' });
                // Math.Round rounds halves to even. With a labelCof of 1.5, an input of 25 gives
                // 37.5 and rounds to 38, while 15 gives 22.5 and rounds to 22.
                VarN.X = (int)Math.Round((double)(this.labelCof * int.Parse(sa[0])));
                VarN.Y = (int)Math.Round((double)(this.labelCof * int.Parse(sa[1])));
                // The digit count is read from index 3, after the size code at index 2, so the
                // string order differs from the order of assignment here.
                VarN.DigitsNo = int.Parse(sa[3]);
                string sTmp = sa[2];
                // The size code is a character followed by a digit. A leading 'S' subtracts 1 from
                // the digit, and any other leading character adds 4, so "S3" gives 2 and "B3"
                // gives 7. Only the second character is parsed, so "S12" gives 0 and the 2 is
                // ignored.
                VarN.CharSize = int.Parse(sTmp[1].ToString()) + ((sTmp[0] == 'S') ? -1 : 4);
                sTmp = sa[4];
                // Status weights the first four flag characters by 2, 16, 32 and 64, then adds
                // rotation / 90 times CConvertEx.PowerInt(2, 14). Each character counts as its
                // code minus '0', so "1010" gives 2 + 32 = 34 and "1111" gives 114. A digit above
                // 1 scales its weight, so "2000" gives 4. Rotation uses integer division, so 45
                // adds nothing and 180 adds twice the factor.
                VarN.Status = ((((sTmp[0] - '0') * 2) + ((sTmp[1] - '0') * 0x10)) + ((sTmp[2] - '0') * 0x20)) + (((sTmp[3] - '0') * 0x40) + ((int.Parse(sa[5]) / 90) * ((int)CConvertEx.PowerInt(2L, 14L))));
            }

            catch (Exception ex)
            {
                // The error is reported but not rethrown, so FillPrintFormat continues with the
                // next key and does not set Status to -1.
                this.errorCallback(string.Format("{0}", ex));
            }
        }

        /// <summary>
        /// Reads a text element from X, Y, W, H, four flag digits and a rotation, with all four
        /// dimensions scaled by labelCof. Status is encoded as in WriteN, but there is no size
        /// code; both CharSize entries are zeroed instead. Errors go to errorCallback.
        /// </summary>
        protected void WriteC1(ref pfC1 VarC, string StrC)
        {
            try
            {
                string[] sa = StrC.Split(new char[] { ',' });
                VarC.X = (int)Math.Round((double)(this.labelCof * int.Parse(sa[0])));
                VarC.Y = (int)Math.Round((double)(this.labelCof * int.Parse(sa[1])));
                VarC.W = (int)Math.Round((double)(this.labelCof * int.Parse(sa[2])));
                VarC.H = (int)Math.Round((double)(this.labelCof * int.Parse(sa[3])));
                // CharSize must already exist with at least two entries. A null or shorter array
                // throws; the error is reported, and Status stays unset because it is assigned
                // after this.
                VarC.CharSize[0] = 0;
                VarC.CharSize[1] = 0;
                string sTmp = sa[4];
                // Flags are at index 4 and rotation at index 5, the same positions as in WriteN.
                VarC.Status = ((((sTmp[0] - '0') * 2) + ((sTmp[1] - '0') * 0x10)) + ((sTmp[2] - '0') * 0x20)) + (((sTmp[3] - '0') * 0x40) + ((int.Parse(sa[5]) / 90) * ((int)CConvertEx.PowerInt(2L, 14L))));
            }

            catch (Exception ex)
            {
                this.errorCallback(string.Format("{0}", ex));
            }
        }

        /// <summary>
        /// Parses like WriteC1, for a pfC2 element. It serves the shop name, the place and every
        /// text slot, and reports errors to errorCallback.
        /// </summary>
        protected void WriteC2(ref pfC2 VarC, string StrC)
        {
            try
            {
                string[] sa = StrC.Split(new char[] { ',' });
                VarC.X = (int)Math.Round((double)(this.labelCof * int.Parse(sa[0])));
                VarC.Y = (int)Math.Round((double)(this.labelCof * int.Parse(sa[1])));
                VarC.W = (int)Math.Round((double)(this.labelCof * int.Parse(sa[2])));
                VarC.H = (int)Math.Round((double)(this.labelCof * int.Parse(sa[3])));
                VarC.CharSize[0] = 0;
                VarC.CharSize[1] = 0;
                string sTmp = sa[4];
                VarC.Status = ((((sTmp[0] - '0') * 2) + ((sTmp[1] - '0') * 0x10)) + ((sTmp[2] - '0') * 0x20)) + (((sTmp[3] - '0') * 0x40) + ((int.Parse(sa[5]) / 90) * ((int)CConvertEx.PowerInt(2L, 14L))));
            }

            catch (Exception ex)
            {
                this.errorCallback(string.Format("{0}", ex));
            }
        }

        /// <summary>
        /// Parses like WriteC1, for the pfC3 ingredients element, and reports errors to
        /// errorCallback.
        /// </summary>
        protected void WriteC3(ref pfC3 VarC, string StrC)
        {
            try
            {
                string[] sa = StrC.Split(new char[] { ',' });
                VarC.X = (int)Math.Round((double)(this.labelCof * int.Parse(sa[0])));
                VarC.Y = (int)Math.Round((double)(this.labelCof * int.Parse(sa[1])));
                VarC.W = (int)Math.Round((double)(this.labelCof * int.Parse(sa[2])));
                VarC.H = (int)Math.Round((double)(this.labelCof * int.Parse(sa[3])));
                VarC.CharSize[0] = 0;
                VarC.CharSize[1] = 0;
                string sTmp = sa[4];
                VarC.Status = ((((sTmp[0] - '0') * 2) + ((sTmp[1] - '0') * 0x10)) + ((sTmp[2] - '0') * 0x20)) + (((sTmp[3] - '0') * 0x40) + ((int.Parse(sa[5]) / 90) * ((int)CConvertEx.PowerInt(2L, 14L))));
            }

            catch (Exception ex)
            {
                this.errorCallback(string.Format("{0}", ex));
            }
        }

        /// <summary>
        /// Parses like WriteC1, for a pfC4 element. The empty catch drops any error, so a bad
        /// SPECIALMESSAGE value only shows up as a partly filled element.
        /// </summary>
        protected void WriteC4(ref pfC4 VarC, string StrC)
        {
            try
            {
                string[] sa = StrC.Split(new char[] { ',' });
                VarC.X = (int)Math.Round((double)(this.labelCof * int.Parse(sa[0])));
                VarC.Y = (int)Math.Round((double)(this.labelCof * int.Parse(sa[1])));
                VarC.W = (int)Math.Round((double)(this.labelCof * int.Parse(sa[2])));
                VarC.H = (int)Math.Round((double)(this.labelCof * int.Parse(sa[3])));
                VarC.CharSize[0] = 0;
                VarC.CharSize[1] = 0;
                string sTmp = sa[4];
                VarC.Status = ((((sTmp[0] - '0') * 2) + ((sTmp[1] - '0') * 0x10)) + ((sTmp[2] - '0') * 0x20)) + (((sTmp[3] - '0') * 0x40) + ((int.Parse(sa[5]) / 90) * ((int)CConvertEx.PowerInt(2L, 14L))));
            }

            catch
            {
            }
        }

        /// <summary>
        /// Reads a barcode element from five fields: X, Y, height, four flag digits and a rotation.
        /// Only X, Y and H are scaled. The empty catch drops any error without a report.
        /// </summary>
        protected void WriteB1(ref pfB1 VarB, string StrB)
        {
            try
            {
                string[] sa = StrB.Split(new char[] { ',' });
                VarB.X = (int)Math.Round((double)(this.labelCof * int.Parse(sa[0])));
                VarB.Y = (int)Math.Round((double)(this.labelCof * int.Parse(sa[1])));
                VarB.H = (int)Math.Round((double)(this.labelCof * int.Parse(sa[2])));
                // W is not in the input string and is always set to 1 here.
                VarB.W = 1;
                string sTmp = sa[3];
                // Flags sit at index 3 and rotation at index 4, one position earlier than in
                // WriteN, because there is only one size field.
                VarB.Status = ((((sTmp[0] - '0') * 2) + ((sTmp[1] - '0') * 0x10)) + ((sTmp[2] - '0') * 0x20)) + (((sTmp[3] - '0') * 0x40) + ((int.Parse(sa[4]) / 90) * ((int)CConvertEx.PowerInt(2L, 14L))));
                // Status2 is 0 here and 1 in WriteB5, which otherwise reads the same five-field
                // layout.
                VarB.Status2 = 0;
            }

            catch
            {
            }
        }

        /// <summary>
        /// Reads the logo element from seven fields: X, Y, W, H, logo size, four flag digits and a
        /// rotation. All five sizes, including LogoSize, are scaled by labelCof. Errors are
        /// dropped.
        /// </summary>
        protected void WriteB2(ref pfB2 VarB, string StrB)
        {
            #region Fields

            string sTmp;

            #endregion

            try
            {
                string[] sa = StrB.Split(new char[] { ',' });
                VarB.X = (int)Math.Round((double)(this.labelCof * int.Parse(sa[0])));
                VarB.Y = (int)Math.Round((double)(this.labelCof * int.Parse(sa[1])));
                VarB.W = (int)Math.Round((double)(this.labelCof * int.Parse(sa[2])));
                VarB.H = (int)Math.Round((double)(this.labelCof * int.Parse(sa[3])));
                VarB.LogoSize = (int)Math.Round((double)(this.labelCof * int.Parse(sa[4])));
                sTmp = sa[5];
                VarB.Status = ((((sTmp[0] - '0') * 2) + ((sTmp[1] - '0') * 0x10)) + ((sTmp[2] - '0') * 0x20)) + (((sTmp[3] - '0') * 0x40) + ((int.Parse(sa[6]) / 90) * ((int)CConvertEx.PowerInt(2L, 14L))));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads a frame from two corners, (X1, Y1) and (X2, Y2), a line width and four flag
        /// digits. The corners are scaled but W is taken as given. No rotation field is read, and
        /// any field after the flags is ignored.
        /// </summary>
        protected void WriteB3(ref pfB3 VarB, string StrB)
        {
            #region Fields

            string sTmp;

            #endregion

            try
            {
                string[] sa = StrB.Split(new char[] { ',' });
                VarB.X1 = (int)Math.Round((double)(this.labelCof * int.Parse(sa[0])));
                VarB.Y1 = (int)Math.Round((double)(this.labelCof * int.Parse(sa[1])));
                VarB.X2 = (int)Math.Round((double)(this.labelCof * int.Parse(sa[2])));
                VarB.Y2 = (int)Math.Round((double)(this.labelCof * int.Parse(sa[3])));
                VarB.W = int.Parse(sa[4]);
                sTmp = sa[5];
                // With no rotation term, Status holds only the flag weights; for example, "0100"
                // gives 16.
                VarB.Status = ((((sTmp[0] - '0') * 2) + ((sTmp[1] - '0') * 0x10)) + ((sTmp[2] - '0') * 0x20)) + ((sTmp[3] - '0') * 0x40);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads an image element: X, Y, W and H are scaled, then an image number taken as given,
        /// then four flag digits and a rotation. Errors are dropped.
        /// </summary>
        protected void WriteB4(ref pfB4 VarB, string StrB)
        {
            #region Fields

            string sTmp;

            #endregion

            try
            {
                string[] sa = StrB.Split(new char[] { ',' });
                VarB.X = (int)Math.Round((double)(this.labelCof * int.Parse(sa[0])));
                VarB.Y = (int)Math.Round((double)(this.labelCof * int.Parse(sa[1])));
                VarB.W = (int)Math.Round((double)(this.labelCof * int.Parse(sa[2])));
                VarB.H = (int)Math.Round((double)(this.labelCof * int.Parse(sa[3])));
                VarB.ImageNumber = int.Parse(sa[4]);
                sTmp = sa[5];
                VarB.Status = ((((sTmp[0] - '0') * 2) + ((sTmp[1] - '0') * 0x10)) + ((sTmp[2] - '0') * 0x20)) + (((sTmp[3] - '0') * 0x40) + ((int.Parse(sa[6]) / 90) * ((int)CConvertEx.PowerInt(2L, 14L))));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads a multi-barcode element with the same five-field layout as WriteB1, filling X1 and
        /// Y1 where WriteB1 fills X and Y. Errors are dropped.
        /// </summary>
        protected void WriteB5(ref pfB5 VarB, string StrB)
        {
            #region Fields

            string sTmp;

            #endregion

            try
            {
                string[] sa = StrB.Split(new char[] { ',' });
                VarB.X1 = (int)Math.Round((double)(this.labelCof * int.Parse(sa[0])));
                VarB.Y1 = (int)Math.Round((double)(this.labelCof * int.Parse(sa[1])));
                VarB.H = (int)Math.Round((double)(this.labelCof * int.Parse(sa[2])));
                VarB.W = 1;
                sTmp = sa[3];
                VarB.Status = ((((sTmp[0] - '0') * 2) + ((sTmp[1] - '0') * 0x10)) + ((sTmp[2] - '0') * 0x20)) + (((sTmp[3] - '0') * 0x40) + ((int.Parse(sa[4]) / 90) * ((int)CConvertEx.PowerInt(2L, 14L))));
                VarB.Status2 = 1;
                // DigitNumber is not read from the string; it is always set to 0x80, which is 128.
                VarB.DigitNumber = 0x80;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends a numeric element to ScaleStr at curIx in the order X, Y, Status, CharSize,
        /// DigitsNo, which differs from the order WriteN parses them in. The last two take one byte
        /// each and advance curIx by one each. There is no bounds check or catch, so a full array
        /// throws IndexOutOfRangeException to the caller.
        /// </summary>
        protected void N1ToByte(pfN1 N, ref byte[] ScaleStr, ref int curIx)
        {
            CConvertEx.IntToHex(ref ScaleStr, N.X, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, N.Y, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, N.Status, ref curIx);
            // In the default unchecked context, the byte cast keeps only the low eight bits. A
            // CharSize of 260 is written as 4, and the -1 that WriteN derives from size code "S0"
            // becomes 255.
            ScaleStr[curIx++] = (byte)N.CharSize;
            ScaleStr[curIx++] = (byte)N.DigitsNo;
        }

        /// <summary>
        /// Appends a pfC1 element as X, Y and Status, then H before W, though the input string
        /// lists W first, then each CharSize entry as one byte. Unlike C2ToByte, the number of
        /// trailing bytes follows CharSize.Length.
        /// </summary>
        protected void C1ToByte(pfC1 C, ref byte[] ScaleStr, ref int curIx)
        {
            CConvertEx.IntToHex(ref ScaleStr, C.X, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.Y, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.Status, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.H, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.W, ref curIx);
            for (int I = 0; I < C.CharSize.Length; I++)
            {
                // Each entry is truncated to its low eight bits by the byte cast, as in N1ToByte.
                ScaleStr[curIx++] = (byte)C.CharSize[I];
            }
        }

        /// <summary>
        /// Writes in the same order as C1ToByte but always emits exactly two CharSize bytes. A
        /// CharSize shorter than two throws, and any further entries are not written.
        /// </summary>
        protected void C2ToByte(pfC2 C, ref byte[] ScaleStr, ref int curIx)
        {
            CConvertEx.IntToHex(ref ScaleStr, C.X, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.Y, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.Status, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.H, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.W, ref curIx);
            // These two bytes advance curIx by one each, leaving it just past the element's last
            // byte.
            ScaleStr[curIx++] = (byte)C.CharSize[0];
            ScaleStr[curIx++] = (byte)C.CharSize[1];
        }
    }
}
