/*
 * Reads PLU records and sales reports from a scale through a byte request and reply exchange, and
 * clears PLUs or preset keys on it. Each reader sends a 6-byte request made of two command bytes
 * and an id written by IntToBcd. It reads the reply into a 1032-byte buffer, checks the first
 * reply byte for the E2 and E0 status codes, and logs the raw reply through WriteToDataLog. It
 * then walks a running offset through the reply. GetPLUFromScale builds a CPLU from a layout
 * driven by flags, while the three report readers decode fixed layouts into new dataset rows and
 * pass them to ScaleReference for insertion. The clear operations open the socket first, but the
 * readers call Write and Read without opening it.
 */
using System;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;

namespace ScaleExpertCommon.ScaleTypes
{
    public partial class CDIGISM300 : CScaleType
    {
        #region Communication functions

        /// <summary>
        /// Requests one PLU, or the next PLU when GetNextPLU is set, and decodes the reply into a
        /// CPLU. The method has three kinds of result. Null means an E2 reply in direct mode, an E0
        /// reply, or any exception while parsing. A CPLU with PLUID -1 means the scale answered
        /// with id 0 or 999998. Any other CPLU is filled from the record. Optional fields are
        /// present only when their flag bit is set, so every flag must advance cnt by the exact
        /// width of its field, or every later field is read from the wrong offset.
        /// </summary>
        protected virtual BusinessEntities.CPLU GetPLUFromScale(int PLUID, bool GetNextPLU)
        {
            try
            {
                // The 1032-byte buffer bounds the whole parse. A reply whose flags push cnt past
                // its end raises IndexOutOfRangeException, which the outer catch turns into a null
                // result.
                byte[] buf = new byte[1032];

                byte[] sndBuf = new byte[6];

                int cnt = 0;

                byte[] temp16 = new byte[2];

                byte[] temp24 = new byte[3];

                byte[] temp32 = new byte[4];

                byte[] temp64 = new byte[8];


                BusinessEntities.CPLU PLU = new BusinessEntities.CPLU();

                if (GetNextPLU)
                {
                    // The first command byte selects between the next-PLU request and the direct
                    // request. Both share the second byte and the BCD id that follow.
                    sndBuf[0] = 0xF7;
                }
                else
                {
                    sndBuf[0] = 0xF0;
                }
                sndBuf[1] = 0x25;
                // Writes PLUID into the request after the two command bytes, which fills the
                // 6-byte frame that Write sends whole.
                CConvertEx.IntToBcd(sndBuf, PLUID, 2, 4);
                Write(sndBuf, 6, errorCallback);
                int cntr;
                cntr = Read(buf, errorCallback);

                // The E2 status counts as an error only in direct mode. In next-PLU mode an E2
                // reply is not rejected here and falls through to parsing like any other reply.
                if ((buf[0] == 0xE2) & (!GetNextPLU))
                {
                    WriteToLog(" - PLU №" + PLUID.ToString() + " ошибка при выгрузке: \"E2 - информация отсутствует\"", false);
                    return null;
                }

                if (buf[0] == 0xE0)
                {
                    WriteToLog(" - PLU №" + PLUID.ToString() + " ошибка при выгрузке: \"E0 - ошибка связи\"", false);
                    return null;
                }

                //Write log
                WriteToDataLog(buf, cntr, "PLU");


                // Bytes 1 to 3 form a six-digit id, two decimal digits per byte. If they decode to
                // 0, 12 and 34, the id is 0*10000 + 12*100 + 34 = 1234.
                PLU.PLUID = CConvertEx.BcdToInt(buf[1]) * 10000 + CConvertEx.BcdToInt(buf[2]) * 100 + CConvertEx.BcdToInt(buf[3]);

                //Если нет нужного PLU - остановимся
                if ((PLU.PLUID == 999998) | (PLU.PLUID == 0))
                {
                    PLU.PLUID = -1;
                    return PLU;
                }

                // Skips the status byte and the three id bytes.
                cnt = cnt + 4;

                // Skips two more bytes, so the first flag word is read at offset 6.
                cnt = cnt + 2;

                temp16[0] = buf[cnt++];
                temp16[1] = buf[cnt++];

                // Weighed is the inverse of bit 0: it is 1 when that bit is clear. The other four
                // properties are 1 when their bit is set. The test (x | mask) == x is true exactly
                // when every bit of mask is already set in x.
                PLU.Weighed = ((temp16[0] | 1) != temp16[0]) ? 1 : 0;
                PLU.InputPackedTime = ((temp16[0] | 128) == temp16[0]) ? 1 : 0;
                PLU.InputSaleByTime = ((temp16[1] | 1) == temp16[1]) ? 1 : 0;
                PLU.InputPrice = ((temp16[1] | 8) == temp16[1]) ? 1 : 0;
                PLU.UsePDateForSDate = ((temp16[1] | 16) == temp16[1]) ? 1 : 0;

                // These three presence bytes decide which optional fields follow the price. Each
                // bit below maps to one field, and the fields are then consumed in a fixed order,
                // not in bit order.
                temp24[0] = buf[cnt++];
                temp24[1] = buf[cnt++];
                temp24[2] = buf[cnt++];

                var is_Label1 = (temp24[0] | 1) == temp24[0];
                var is_Label2 = (temp24[0] | 2) == temp24[0];
                var is_BarcodeFormat = (temp24[0] | 4) == temp24[0];
                var is_EAN = (temp24[0] | 8) == temp24[0];
                var is_f_GroupPLU = (temp24[0] | 16) == temp24[0];
                var is_Cost = (temp24[0] | 32) == temp24[0];
                var is_Tare = (temp24[0] | 64) == temp24[0];
                var is_Quantity = (temp24[0] | 128) == temp24[0];
                var is_QuanSymbol = (temp24[1] | 1) == temp24[1];
                var is_SpecMessageNum = (temp24[1] | 2) == temp24[1];
                var is_IngredientNum = (temp24[1] | 4) == temp24[1];
                var is_Block30 = (temp24[1] | 8) == temp24[1];
                var is_Block80 = (temp24[1] | 16) == temp24[1];
                var is_Name = (temp24[1] | 32) == temp24[1];
                var is_SpecMessage = (temp24[1] | 64) == temp24[1];
                var is_Ingredient = (temp24[1] | 128) == temp24[1];
                var is_SaleByDate = (temp24[2] | 1) == temp24[2];
                var is_SaleByTime = (temp24[2] | 2) == temp24[2];
                var is_UsedByDate = (temp24[2] | 4) == temp24[2];
                var is_PackedDate = (temp24[2] | 8) == temp24[2];
                var is_PackedTime = (temp24[2] | 16) == temp24[2];
                var is_f_Place = (temp24[2] | 32) == temp24[2];
                var is_Image = (temp24[2] | 64) == temp24[2];
                var is_Extended = (temp24[2] | 128) == temp24[2];


                // The price always follows the flags and takes four bytes, combined high byte
                // first. Bytes 00 01 23 45 give 0x00012345, which goes to BcdToPrice. C# evaluates
                // the four buf[cnt++] operands from left to right, so the byte order in the sum is
                // fixed.
                double price = BcdToPrice(buf[cnt++] * 256 * 256 * 256 + buf[cnt++] * 256 * 256 + buf[cnt++] * 256 + buf[cnt++]);
                PLU.Price = Convert.ToDecimal(price);

                // The label bytes are stored minus 16, so a raw byte of 17 gives def_Label1 = 1.
                if (is_Label1)
                    PLU.def_Label1 = buf[cnt++] - 16;
                if (is_Label2)
                    PLU.def_Label2 = buf[cnt++] - 16;
                if (is_BarcodeFormat)
                    PLU.def_BarcodeFormat = buf[cnt++];
                // The EAN is seven bytes, each decoded to two digits and joined into a
                // 14-character string. GetEAN receives that string with the barcode format, or 0
                // when no format byte was present. def_BarcodeFormat must therefore be read before
                // this step.
                if (is_EAN)
                    PLU.EAN = GetEAN(CConvertEx.BcdToInt(buf[cnt++]).ToString("00") + CConvertEx.BcdToInt(buf[cnt++]).ToString("00") + CConvertEx.BcdToInt(buf[cnt++]).ToString("00")
                        + CConvertEx.BcdToInt(buf[cnt++]).ToString("00") + CConvertEx.BcdToInt(buf[cnt++]).ToString("00") + CConvertEx.BcdToInt(buf[cnt++]).ToString("00")
                        + CConvertEx.BcdToInt(buf[cnt++]).ToString("00"),
                        PLU.def_BarcodeFormat.HasValue ? PLU.def_BarcodeFormat.Value : 0);
                else
                    cnt++;

                // Only for a 13-character EAN with barcode format 5, the last digit is replaced by
                // a recomputed EAN-13 check digit. Any other EAN stays as GetEAN returned it.
                if (PLU.EAN != null)
                {
                    if (PLU.EAN.Length == 13)
                    {
                        if (PLU.def_BarcodeFormat.HasValue)
                        {
                            if (PLU.def_BarcodeFormat.Value == 5)
                            {
                                try
                                {
                                    // The first 12 digits are weighted 1,3,1,3 and so on and
                                    // summed. For 400638133393 the sum is
                                    // 4+0+0+18+3+24+1+9+3+9+9+9 = 89.
                                    int multiplyer = (PLU.EAN[0] - '0')
                                        + (PLU.EAN[1] - '0') * 3
                                        + (PLU.EAN[2] - '0')
                                        + (PLU.EAN[3] - '0') * 3
                                        + (PLU.EAN[4] - '0')
                                        + (PLU.EAN[5] - '0') * 3
                                        + (PLU.EAN[6] - '0')
                                        + (PLU.EAN[7] - '0') * 3
                                        + (PLU.EAN[8] - '0')
                                        + (PLU.EAN[9] - '0') * 3
                                        + (PLU.EAN[10] - '0')
                                        + (PLU.EAN[11] - '0') * 3;

                                    // With a sum of 89, 10 - 9 = 1 is the check digit. A sum that
                                    // is a multiple of 10 would give 10, which is mapped to 0 so
                                    // the result stays one digit.
                                    int chkDigit = 10 - (multiplyer % 10);
                                    if (chkDigit == 10)
                                        chkDigit = 0;
                                    PLU.EAN = PLU.EAN.Substring(0, 12);
                                    PLU.EAN = PLU.EAN + chkDigit.ToString();
                                }
                                catch
                                {
                                    // If the check digit step throws, the EAN keeps the value
                                    // GetEAN returned.
                                    ;
                                }
                            }
                        }
                    }
                }


                // The group id is two BCD bytes decoded as hundreds and units. When the flag is
                // clear, 997 is stored in its place.
                if (is_f_GroupPLU)
                    PLU.f_GroupPLU = CConvertEx.BcdToInt(buf[cnt++]) * 100 + CConvertEx.BcdToInt(buf[cnt++]);
                else
                    PLU.f_GroupPLU = 997;

                if (is_SaleByDate)
                    PLU.SaleByDate = CConvertEx.BcdToInt(buf[cnt++]) * 100 + CConvertEx.BcdToInt(buf[cnt++]);

                // Only the hour and minute matter here, so the date part is fixed at 1 January of
                // year 1. An hour above 23 or a minute above 59 makes the DateTime constructor
                // throw, and the PLU comes back as null.
                if (is_SaleByTime)
                    PLU.SaleByTime = new DateTime(1, 1, 1, CConvertEx.BcdToInt(buf[cnt++]), CConvertEx.BcdToInt(buf[cnt++]), 0);

                if (is_UsedByDate)
                    PLU.UsedByDate = CConvertEx.BcdToInt(buf[cnt++]) * 100 + CConvertEx.BcdToInt(buf[cnt++]);

                if (is_PackedDate)
                    PLU.PackedDate = CConvertEx.BcdToInt(buf[cnt++]) * 100 + CConvertEx.BcdToInt(buf[cnt++]);

                if (is_PackedTime)
                    PLU.PackedTime = new DateTime(1, 1, 1, CConvertEx.BcdToInt(buf[cnt++]), CConvertEx.BcdToInt(buf[cnt++]), 0);

                // Cost uses the same four-byte combination, high byte first, and BcdToPrice path
                // as the price.
                if (is_Cost)
                    PLU.Cost =
                      Convert.ToDecimal(BcdToPrice(buf[cnt++] * 256 * 256 * 256 + buf[cnt++] * 256 * 256 + buf[cnt++] * 256 + buf[cnt++]));


                // Tare and quantity are two BCD bytes each, combined as hundreds and units: bytes
                // decoding to 1 and 50 give 150.
                if (is_Tare)
                    PLU.Tare = CConvertEx.BcdToInt(buf[cnt++]) * 100 + CConvertEx.BcdToInt(buf[cnt++]);


                if (is_Quantity)
                    PLU.Quantity = CConvertEx.BcdToInt(buf[cnt++]) * 100 + CConvertEx.BcdToInt(buf[cnt++]);


                if (is_QuanSymbol)
                    PLU.def_QuanSymbol = CConvertEx.BcdToInt(buf[cnt++]);


                if (is_SpecMessageNum)
                    PLU.def_SpecMessage = CConvertEx.BcdToInt(buf[cnt++]);


                if (is_IngredientNum)
                    PLU.def_Ingredient = CConvertEx.BcdToInt(buf[cnt++]);

                // The place byte is stored raw and is not BCD-decoded, unlike the message and
                // ingredient numbers above.
                if (is_f_Place)
                    PLU.def_Place = buf[cnt++];

                // Ten image slots of one byte each are always consumed when this flag is set. A
                // zero byte leaves that def_ImageN untouched but still advances cnt, which keeps
                // the later slots aligned.
                if (is_Image)
                {
                    if (buf[cnt] != 0)
                        PLU.def_Image1 = CConvertEx.BcdToInt(buf[cnt++]);
                    else
                        cnt++;

                    if (buf[cnt] != 0)
                        PLU.def_Image2 = CConvertEx.BcdToInt(buf[cnt++]);
                    else
                        cnt++;

                    if (buf[cnt] != 0)
                        PLU.def_Image3 = CConvertEx.BcdToInt(buf[cnt++]);
                    else
                        cnt++;

                    if (buf[cnt] != 0)
                        PLU.def_Image4 = CConvertEx.BcdToInt(buf[cnt++]);
                    else
                        cnt++;

                    if (buf[cnt] != 0)
                        PLU.def_Image5 = CConvertEx.BcdToInt(buf[cnt++]);
                    else
                        cnt++;

                    if (buf[cnt] != 0)
                        PLU.def_Image6 = CConvertEx.BcdToInt(buf[cnt++]);
                    else
                        cnt++;

                    if (buf[cnt] != 0)
                        PLU.def_Image7 = CConvertEx.BcdToInt(buf[cnt++]);
                    else
                        cnt++;

                    if (buf[cnt] != 0)
                        PLU.def_Image8 = CConvertEx.BcdToInt(buf[cnt++]);
                    else
                        cnt++;

                    if (buf[cnt] != 0)
                        PLU.def_Image9 = CConvertEx.BcdToInt(buf[cnt++]);
                    else
                        cnt++;

                    if (buf[cnt] != 0)
                        PLU.def_Image10 = CConvertEx.BcdToInt(buf[cnt++]);
                    else
                        cnt++;
                }


                // The extended block is a 4-byte value followed by an 8-byte flag set. Both are
                // read only when the is_Extended bit is set, and the 4-byte value is not used
                // afterwards.
                if (is_Extended)
                {
                    temp32[0] = buf[cnt++];
                    temp32[1] = buf[cnt++];
                    temp32[2] = buf[cnt++];
                    temp32[3] = buf[cnt++];
                }

                if (is_Extended)
                {
                    temp64[0] = buf[cnt++];
                    temp64[1] = buf[cnt++];
                    temp64[2] = buf[cnt++];
                    temp64[3] = buf[cnt++];
                    temp64[4] = buf[cnt++];
                    temp64[5] = buf[cnt++];
                    temp64[6] = buf[cnt++];
                    temp64[7] = buf[cnt++];
                }


                // When is_Extended is clear, temp64 stays all zero, so every extended flag below
                // is false and none of the skips that follow move cnt.
                bool is_Name1 = (temp64[0] | 1) == temp64[0];
                bool is_Label11 = (temp64[0] | 2) == temp64[0];
                bool is_Label21 = (temp64[0] | 4) == temp64[0];
                bool is_Label31 = (temp64[0] | 8) == temp64[0];
                bool is_PriceLabel = (temp64[0] | 16) == temp64[0];
                bool is_BarcodeFormat1 = (temp64[0] | 32) == temp64[0];
                bool is_f_BarcodePrintCount = (temp64[0] | 64) == temp64[0];
                bool is_Single = (temp64[0] | 128) == temp64[0];// Single

                bool is_SingleISO = (temp64[1] | 1) == temp64[1];
                bool is_is_SingleISO = (temp64[1] | 2) == temp64[1];
                bool is_f_SingleIngredient = (temp64[1] | 4) == temp64[1];
                bool is_f_SingleLabel = (temp64[1] | 8) == temp64[1];
                bool is_OverScaleQty = (temp64[1] | 16) == temp64[1];
                bool is_SingleQty = (temp64[1] | 32) == temp64[1];// SingleQty
                bool UseOver = (temp64[1] | 64) == temp64[1];// UseOver
                bool OverQty = (temp64[1] | 128) == temp64[1];

                bool SpecStoreDisply = (temp64[2] | 1) == temp64[2];

                bool SpecStoreStampFrog = (temp64[2] | 2) == temp64[2];// SpecStoreStamp
                bool f_StoreStampFrog = (temp64[2] | 4) == temp64[2];// f_StoreStamp

                // This and OverwightValue test the bit with a mask and Convert.ToBoolean. The
                // result matches the (x | mask) == x form used elsewhere.
                bool Over_1 = Convert.ToBoolean((temp64[2] & 8));
                bool F_QuanSticker = (temp64[2] | 16) == temp64[2];//F_QuanSticker
                bool label = (temp64[2] | 32) == temp64[2]; // label
                bool SingleSticker = (temp64[2] | 64) == temp64[2];
                bool OverwightValue = Convert.ToBoolean((temp64[2] & 128));
                bool UseSpec = (temp64[3] | 1) == temp64[3];
                bool UseOTP = (temp64[3] | 4) == temp64[3];// UseOTP
                bool UseDependWeight1 = (temp64[3] | 8) == temp64[3];
                bool DependWeightQty1 = (temp64[3] | 16) == temp64[3];// DependWeightQty
                bool UseDependWeight = (temp64[3] | 32) == temp64[3];  // UseDependWeight
                bool DependWeightQty = (temp64[3] | 64) == temp64[3];  // DependWeightQty




                bool SingleStamp = (temp64[4] | 1) == temp64[4]; // SingleStamp
                bool OTPStamp = (temp64[4] | 2) == temp64[4]; // OTPStamp
                bool UseStamp = (temp64[4] | 4) == temp64[4]; // UseStamp





                // The extended fields are skipped and not stored. Only their byte widths are
                // encoded here: the 51-byte skips and the small ones must match the record layout,
                // and their order follows that layout, not bit order.
                if (is_Name1)
                    cnt += 4;


                if (is_Label11)
                    cnt += 2;


                if (is_Label21)
                    cnt += 2;


                if (is_Label31)
                    cnt += 2;


                if (is_PriceLabel)
                    cnt += 4;


                if (is_BarcodeFormat1)
                    cnt += 1;


                if (is_f_BarcodePrintCount)
                    cnt += 4;


                if (is_Single)
                    cnt += 1;


                if (is_OverScaleQty)
                    cnt += 2;


                if (is_SingleQty)
                    cnt += 4;


                if (UseOver)
                    cnt += 4;


                if (OverQty)
                    cnt += 4;


                if (is_SingleISO)
                    cnt += 1;


                if (is_is_SingleISO)
                    cnt += 1;


                if (is_f_SingleIngredient)
                    cnt += 2;


                if (is_f_SingleLabel)
                    cnt += 2;


                if (label)
                    cnt += 2;


                if (SingleSticker)
                    cnt += 2;


                if (SpecStoreDisply)
                    cnt += 1;


                if (SpecStoreStampFrog)
                    cnt += 51;

                if (UseDependWeight1)
                    cnt += 51;

                if (f_StoreStampFrog)
                    cnt += 51;

                if (DependWeightQty1)
                    cnt += 51;

                if (Over_1)
                    cnt += 51;

                if (UseDependWeight)
                    cnt += 51;

                if (F_QuanSticker)
                    cnt += 51;

                if (DependWeightQty)
                    cnt += 51;

                if (OverwightValue)
                    cnt += 2;

                // UseSpec covers five one-byte fields, five bytes in all.
                if (UseSpec)
                {
                    cnt += 1;
                    cnt += 1;
                    cnt += 1;
                    cnt += 1;
                    cnt += 1;
                }

                // UseOTP and OTPStamp each skip two 2-byte fields, four bytes in all, while
                // SingleStamp skips three single bytes and UseStamp two.
                if (UseOTP)
                {
                    cnt += 2;
                    cnt += 2;
                }
                if (SingleStamp)
                {
                    cnt += 1;
                    cnt += 1;
                    cnt += 1;
                }
                if (OTPStamp)
                {
                    cnt += 2;
                    cnt += 2;
                }
                if (UseStamp)
                {
                    cnt += 1;
                    cnt += 1;
                }



                // The 30-byte and 80-byte blocks come after all the extended fields and before the
                // text fields. They are also skipped without being stored.
                if (is_Block30)
                    cnt += 30;


                if (is_Block80)
                    cnt += 80;


                // ParseNameString reads the text at cnt, advances cnt past it, and returns the
                // text with a second string that is stored as the font. The last argument differs
                // for the name and the two longer texts. One extra byte after each string is
                // skipped before the next field.
                if (is_Name)
                {
                    string s1, s2;
                    ParseNameString(out s1, out s2, buf, ref cnt, 412);
                    PLU.Name = s1;
                    PLU.def_Font = s2;
                    cnt += 1;

                }

                // The ingredient text follows the name and uses the same parse with the larger
                // limit. Its second string goes to def_IngredientFont.
                if (is_Ingredient)
                {

                    string s1, s2;
                    ParseNameString(out s1, out s2, buf, ref cnt, 1545);
                    PLU.Ingredient = s1;
                    PLU.def_IngredientFont = s2;

                    cnt += 1;
                }

                // The special message comes last and is parsed the same way as the ingredient. The
                // reading order is name, then ingredient, then message, while the presence bits
                // run in the order message then ingredient.
                if (is_SpecMessage)
                {
                    string s1, s2;
                    ParseNameString(out s1, out s2, buf, ref cnt, 1545);
                    PLU.SpecMessage = s1;
                    PLU.def_SpecMessageFont = s2;

                    cnt += 1;
                }

                return PLU;

            }
            catch (Exception e)
            {
                // Any failure during the request or the parse is logged with the PLU id and
                // reported as null, so a caller cannot tell a communication fault from a badly
                // formed record here.
                WriteToLog(" - PLU №" + PLUID.ToString() + " ошибка при выгрузке " + e.Message, false);
                return null;
            }
        }

        /// <summary>
        /// Downloads the sales report for one group-scale PLU and inserts it as a new T_REPORTPLU
        /// row. The method returns true when the row was inserted or when the scale reports no data
        /// (E2). It returns false on E0 or on any exception, so a missing report does not stop a
        /// caller that loops over PLUs.
        /// </summary>
        protected bool GetReportPLUFromScale(CGS_PLU GS_PLU, BusinessEntities.CScale Scale, DateTime dt)
        {
            try
            {
                byte[] buf = new byte[1032];

                byte[] sndBuf = new byte[6];

                sndBuf[0] = 0xF0;
                sndBuf[1] = 0x26;

                // The request carries the group-scale id GS_PLUID, not the f_PLU it refers to.
                CConvertEx.IntToBcd(sndBuf, GS_PLU.GS_PLUID, 2, 4);

                Write(sndBuf, 6, errorCallback);

                int cntr = Read(buf, errorCallback);


                if (buf[0] == 0xE2)
                {
                    WriteToLog(" - Отчет PLU №" + GS_PLU.GS_PLUID.ToString() + " ошибка при выгрузке: \"E2 - информация отсутствует\"", false);
                    // E2 is logged but returns true, which treats an absent report as a normal
                    // outcome rather than a failure.
                    return true;
                }

                if (buf[0] == 0xE0)
                {
                    WriteToLog(" - Отчет PLU №" + GS_PLU.GS_PLUID.ToString() + " ошибка при выгрузке: \"E0 - ошибка связи\"", false);
                    return false;
                }

                WriteToLog(" - Выгружен отчет PLU №" + GS_PLU.GS_PLUID.ToString(), false);

                //Write log
                WriteToDataLog(buf, cntr, "ReportPLU");

                // The row is created from the shared dataset but is inserted only at the end. An
                // exception before InsertReportPLU leaves the row uninserted.
                ScaleExpertCommon.Data.ScaleDataSet.T_REPORTPLURow RP = ScaleReference.DataSet.T_REPORTPLU.NewT_REPORTPLURow();

                // The PLU is looked up only for its EAN. If f_PLU has no value, .Value throws, and
                // the catch returns false.
                BusinessEntities.CPLU PLU = refPLU.GetPLUByID(GS_PLU.f_PLU.Value);


                RP.NUM = GS_PLU.GS_PLUID;
                RP.DATETIMEDOWNLOAD = dt;
                RP.F_SCALE = Scale.ScaleID;
                RP.F_PLU = (int)GS_PLU.f_PLU;
                RP.F_GROUPPLU = (int)GS_PLU.f_Group;
                RP.EAN = PLU.EAN ?? "";

                // The report fields start at offset 16. Each group of daily, term, previous-daily,
                // previous-term and discount figures reads 4+4+2+4+4 bytes: actual price, planned
                // price, pieces, weight and profit.
                int cnt = 16;

                // Money fields divide the decoded BCD integer by 100, so 12345 becomes 123.45.
                // Weight fields divide by 1000, so 1500 becomes 1.5. Piece counts are used as
                // decoded.
                RP.DAILYACTUALPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.DAILYPLANNEDPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.DAILYPCS = CConvertEx.BcdToInt(buf, cnt, 2);
                cnt += 2;

                RP.DAILYWEIGHT = CConvertEx.BcdToInt(buf, cnt, 4) / 1000.0;
                cnt += 4;

                RP.DAILYPROFIT = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.TERMACTUALPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.TERMPLANNEDPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.TERMPCS = CConvertEx.BcdToInt(buf, cnt, 2);
                cnt += 2;

                RP.TERMWEIGHT = CConvertEx.BcdToInt(buf, cnt, 4) / 1000.0;
                cnt += 4;

                RP.TERMPROFIT = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.PREDAILYACTUALPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.PREDAILYPLANNEDPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.PREDAILYPCS = CConvertEx.BcdToInt(buf, cnt, 2);
                cnt += 2;

                RP.PREDAILYWEIGHT = CConvertEx.BcdToInt(buf, cnt, 4) / 1000.0;
                cnt += 4;

                RP.PREDAILYPROFIT = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.PRETERMACTUALPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.PRETERMPLANNEDPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.PRETERMPCS = CConvertEx.BcdToInt(buf, cnt, 2);
                cnt += 2;

                RP.PRETERMWEIGHT = CConvertEx.BcdToInt(buf, cnt, 4) / 1000.0;
                cnt += 4;

                RP.PRETERMPROFIT = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.DISCOUNTACTUALPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;


                RP.DISCOUNTPLANNEDPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.DISCOUNTPCS = CConvertEx.BcdToInt(buf, cnt, 2);
                cnt += 2;

                RP.DISCOUNTWEIGHT = CConvertEx.BcdToInt(buf, cnt, 4) / 1000.0;
                cnt += 4;

                RP.DISCOUNTPROFIT = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                // The last date is three BCD bytes in day, month, year order, with the year
                // counted from 2000: decoded values d, m, y give the date 2000+y, m, d. A zero or
                // out-of-range byte makes DateTime throw, and the method returns false.
                RP.LASTACTDATE = new DateTime(2000 + CConvertEx.BcdToInt(buf[cnt + 2]), CConvertEx.BcdToInt(buf[cnt + 1]), CConvertEx.BcdToInt(buf[cnt]));

                // Bare LF line breaks in the names are expanded to CRLF before they are stored.
                RP.PLUNAME = GS_PLU.Name.Replace("\n", "\r\n");
                // The group name comes from the group matching both f_Group and the PLU's group
                // scale.
                RP.GROUPPLUNAME = ScaleReference.GetGroupByIDAndGroupScale(GS_PLU.f_Group.Value, GS_PLU.f_GroupScale).Name.Replace("\n", "\r\n");

                RP.SCALEPROPERTY = Scale.Property;
                // WriteToLog is passed along so the insert can report through the same log.
                ScaleReference.InsertReportPLU(RP, WriteToLog);



                return true;

            }
            catch (Exception e)
            {
                WriteToLog(" - Отчет PLU №" + GS_PLU.GS_PLUID.ToString() + " ошибка при выгрузке " + e.Message, false);
                return false;
            }
        }

        /// <summary>
        /// Downloads one group's sales report into a new T_REPORTGROUPPLU row. Its status handling
        /// matches the PLU report: true on success or E2, false on E0 or an exception.
        /// </summary>
        protected bool GetReportGroupPLUFromScale(BusinessEntities.CGroup Group, BusinessEntities.CScale Scale, DateTime dt)
        {
            try
            {
                byte[] buf = new byte[1032];

                byte[] sndBuf = new byte[6];

                sndBuf[0] = 0xF0;
                sndBuf[1] = 0x24;

                // The group id fills the request after the command bytes, in the same way as the
                // PLU report.
                CConvertEx.IntToBcd(sndBuf, Group.GroupID, 2, 4);

                Write(sndBuf, 6, errorCallback);

                int cntr = Read(buf, errorCallback);


                if (buf[0] == 0xE2)
                {
                    WriteToLog(" - Отчет группы №" + Group.GroupID.ToString() + " ошибка при выгрузке: \"E2 - информация отсутствует\"", false);
                    return true;
                }

                if (buf[0] == 0xE0)
                {
                    WriteToLog(" - Отчет группы №" + Group.GroupID.ToString() + " ошибка при выгрузке: \"E0 - ошибка связи\"", false);
                    return false;
                }

                WriteToLog(" - Выгружен отчет группы №" + Group.GroupID.ToString(), false);

                //Write log
                WriteToDataLog(buf, cntr, "ReportGroupPLU");


                ScaleExpertCommon.Data.ScaleDataSet.T_REPORTGROUPPLURow RP = ScaleReference.DataSet.T_REPORTGROUPPLU.NewT_REPORTGROUPPLURow();


                RP.F_GROUP = Group.GroupID;
                RP.DATETIMEDOWNLOAD = dt;
                RP.F_SCALE = Scale.ScaleID;

                RP.F_DEPART = Group.f_Depart;



                // Group report fields start at offset 8. The daily block and then the term block
                // each hold nine 4-byte BCD fields: customers, pieces, actual, planned, weight,
                // discount, refund count, refund price and profit.
                int cnt = 8;

                // Counts such as customers, pieces and refunds are stored as decoded, while money
                // fields are divided by 100 and weights by 1000.
                RP.DAILYCUSTOMER = CConvertEx.BcdToInt(buf, cnt, 4);
                cnt += 4;

                RP.DAILYPCS = CConvertEx.BcdToInt(buf, cnt, 4);
                cnt += 4;

                RP.DAILYACTUALPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.DAILYPLANNEDPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.DAILYWEIGHT = CConvertEx.BcdToInt(buf, cnt, 4) / 1000.0;
                cnt += 4;

                RP.DAILYDISCOUNTPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.DAILYNOOFREFUND = CConvertEx.BcdToInt(buf, cnt, 4);
                cnt += 4;

                RP.DAILYREFUNDPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.DAILYPROFIT = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.TERMCUSTOMER = CConvertEx.BcdToInt(buf, cnt, 4);
                cnt += 4;

                RP.TERMPCS = CConvertEx.BcdToInt(buf, cnt, 4);
                cnt += 4;

                RP.TERMACTUALPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.TERMPLANNEDPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.TERMWEIGHT = CConvertEx.BcdToInt(buf, cnt, 4) / 1000.0;
                cnt += 4;

                RP.TERMDISCOUNTPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.TERMNOOFREFUND = CConvertEx.BcdToInt(buf, cnt, 4);
                cnt += 4;

                RP.TERMREFUNDPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.TERMPROFIT = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                // The date uses the same day, month and year-from-2000 layout as in the PLU
                // report, read right after the term profit.
                RP.LASTACTDATE = new DateTime(2000 + CConvertEx.BcdToInt(buf[cnt + 2]), CConvertEx.BcdToInt(buf[cnt + 1]), CConvertEx.BcdToInt(buf[cnt]));

                RP.GROUPPLUNAME = Group.Name.Replace("\n", "\r\n");
                // The department name is looked up by the group's department and group scale. The
                // group's own name is copied directly.
                RP.DEPARTNAME = ScaleReference.GetDepartByIDAndGroupScale(Group.f_Depart, Group.f_GroupScale).Name.Replace("\n", "\r\n");
                RP.SCALEPROPERTY = Scale.Property;
                ScaleReference.InsertReportGroupPLU(RP, WriteToLog);



                return true;

            }
            catch (Exception e)
            {
                WriteToLog(" - Отчет группы №" + Group.GroupID.ToString() + " ошибка при выгрузке " + e.Message, false);
                return false;
            }
        }

        /// <summary>
        /// Downloads one department's sales report into a new T_REPORTDEPART row. Status handling
        /// matches the other report readers: true on success or E2, false on E0 or an exception.
        /// </summary>
        protected bool GetReportDepartFromScale(BusinessEntities.CDepart Depart, BusinessEntities.CScale Scale, DateTime dt)
        {
            try
            {
                byte[] buf = new byte[1032];

                byte[] sndBuf = new byte[6];

                sndBuf[0] = 0xF0;
                sndBuf[1] = 0x21;

                CConvertEx.IntToBcd(sndBuf, Depart.DepartID, 2, 4);

                Write(sndBuf, 6, errorCallback);

                int cntr = Read(buf, errorCallback);

                if (buf[0] == 0xE2)
                {
                    WriteToLog(" - Отчет отдела №" + Depart.DepartID.ToString() + " ошибка при выгрузке: \"E2 - информация отсутствует\"", false);
                    return true;
                }

                if (buf[0] == 0xE0)
                {
                    WriteToLog(" - Отчет отдела №" + Depart.DepartID.ToString() + " ошибка при выгрузке: \"E0 - ошибка связи\"", false);
                    return false;
                }

                WriteToLog(" - Выгружен отчет отдела №" + Depart.DepartID.ToString(), false);

                //Write log
                WriteToDataLog(buf, cntr, "ReportDepart");


                ScaleExpertCommon.Data.ScaleDataSet.T_REPORTDEPARTRow RP = ScaleReference.DataSet.T_REPORTDEPART.NewT_REPORTDEPARTRow();


                RP.F_DEPART = Depart.DepartID;
                RP.DATETIMEDOWNLOAD = dt;
                RP.F_SCALE = Scale.ScaleID;


                // Department report fields start at offset 6. Four blocks follow (daily, monthly,
                // term and last month), each with six 4-byte fields: customers, pieces, actual,
                // planned, weight and profit.
                int cnt = 6;

                RP.DAILYCUSTOMER = CConvertEx.BcdToInt(buf, cnt, 4);
                cnt += 4;

                RP.DAILYPCS = CConvertEx.BcdToInt(buf, cnt, 4);
                cnt += 4;

                RP.DAILYACTUALPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.DAILYPLANNEDPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.DAILYWEIGHT = CConvertEx.BcdToInt(buf, cnt, 4) / 1000.0;
                cnt += 4;

                RP.DAILYPROFIT = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.MONTHLYCUSTOMER = CConvertEx.BcdToInt(buf, cnt, 4);
                cnt += 4;

                RP.MONTHLYPCS = CConvertEx.BcdToInt(buf, cnt, 4);
                cnt += 4;

                RP.MONTHLYACTUALPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.MONTHLYPLANNEDPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.MONTHLYWEIGHT = CConvertEx.BcdToInt(buf, cnt, 4) / 1000.0;
                cnt += 4;

                RP.MONTHLYPROFIT = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.TERMCUSTOMER = CConvertEx.BcdToInt(buf, cnt, 4);
                cnt += 4;

                RP.TERMPCS = CConvertEx.BcdToInt(buf, cnt, 4);
                cnt += 4;

                RP.TERMACTUALPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.TERMPLANNEDPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.TERMWEIGHT = CConvertEx.BcdToInt(buf, cnt, 4) / 1000.0;
                cnt += 4;

                RP.TERMPROFIT = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.LASTMONTHCUSTOMER = CConvertEx.BcdToInt(buf, cnt, 4);
                cnt += 4;


                RP.LASTMONTHPCS = CConvertEx.BcdToInt(buf, cnt, 4);
                cnt += 4;

                RP.LASTMONTHACTUALPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.LASTMONTHPLANNEDPRICE = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                RP.LASTMONTHWEIGHT = CConvertEx.BcdToInt(buf, cnt, 4) / 1000.0;
                cnt += 4;

                RP.LASTMONTHPROFIT = CConvertEx.BcdToInt(buf, cnt, 4) / 100.0;
                cnt += 4;

                // The last activity date follows the last-month profit, in day, month and
                // year-from-2000 order.
                RP.LASTACTDATE = new DateTime(2000 + CConvertEx.BcdToInt(buf[cnt + 2]), CConvertEx.BcdToInt(buf[cnt + 1]), CConvertEx.BcdToInt(buf[cnt]));

                RP.DEPARTNAME = Depart.Name.Replace("\n", "\r\n");
                RP.SCALEPROPERTY = Scale.Property;
                ScaleReference.InsertReportDepart(RP, WriteToLog);



                return true;

            }
            catch (Exception e)
            {
                WriteToLog(" - Отчет отдела №" + Depart.DepartID.ToString() + " ошибка при выгрузке " + e.Message, false);
                return false;
            }
        }

        #endregion
        #region Import/Export Function

        /// <summary>
        /// Opens the connection and then clears the PLUs through ClearPLUFromScale. If the socket
        /// cannot be opened, the failure is logged with the scale's property text and false is
        /// returned without sending anything.
        /// </summary>
        public override bool ClearAllPLU(BusinessEntities.CScale scale)
        {
            //Очищаем PLU
            if (!OpenSocket(errorCallback))
            {
                WriteToLog("Ошибка соединения с весами \"" + scale.Property + "\"", true);
                return false;
            }

            return ClearPLUFromScale(true, 0, false);
        }

        /// <summary>
        /// Opens the connection in the same way and then clears the preset keys through
        /// ClearPresetKeyFromScale. The return value is that call's result, or false when the
        /// socket fails to open.
        /// </summary>
        public override bool ClearAllPresetKeys(BusinessEntities.CScale scale)
        {
            //Очищаем PresetKey
            if (!OpenSocket(errorCallback))
            {
                WriteToLog("Ошибка соединения с весами \"" + scale.Property + "\"", true);
                return false;
            }

            return ClearPresetKeyFromScale(true, 0);
        }


        #endregion
    }
}
