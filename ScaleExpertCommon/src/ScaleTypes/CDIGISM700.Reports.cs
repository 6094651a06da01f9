/*
 * Reads one PLU record and three kinds of sales report from the scale. Each method builds a 6-byte
 * request, sends it with Write and then fills a 1032-byte buffer with Read, always passing
 * errorCallback. It checks the first reply byte for the E2 and E0 status codes, then decodes BCD
 * fields by moving a byte cursor forward. GetPLUFromScale follows presence bits in the reply, so
 * its offsets depend on the data; the three report methods read fixed layouts. The PLU read
 * returns a CPLU; the report methods fill a ScaleDataSet row and pass it to ScaleReference
 * together with WriteToLog.
 */
using System;
using System.Text;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.Data.ScaleDataSetTableAdapters;
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.ScaleTypes
{
    partial class CDIGISM700 : CScaleType
    {
        /// <summary>
        /// Decodes one PLU reply into a new CPLU by walking NetData with curAddress. Each optional
        /// field is read only if its presence bit is set, so every read or skip must stay in packet
        /// order or all later fields shift. It returns null on an E2 or E0 status and on any
        /// exception. An unknown PLU comes back as a CPLU holding only PLUID.
        /// </summary>
        CPLU GetPLUFromScale(int PLUID, bool GetNextPLU)
        {
            try
            {
                // Each request gets a fresh buffer. Offsets past its 1032 bytes throw
                // IndexOutOfRangeException, which the outer catch turns into a logged null result.
                byte[] NetData = new byte[1024 + 8]; //буфер для ответа

                // Read cursor into NetData. The step-by-step reads below advance it, and the skips
                // further down move it in jumps.
                int curAddress = 0;
                // Request packet: byte 0 is the command, byte 1 selects the PLU record, and
                // IntToBcd packs PLUID into it. Write sends all 6 bytes.
                byte[] b1 = new byte[6];

                // b2 holds the 2-byte mode mask. b3 holds the 3 presence-flag bytes. b4 and b5 are
                // filled only when the extended bit is set, so otherwise b5 stays all zero and
                // every extended flag tests false.
                byte[] b2 = new byte[2];
                byte[] b3 = new byte[3];
                byte[] b4 = new byte[4];
                byte[] b5 = new byte[8];

                ASCIIEncoding NameEncoding = new ASCIIEncoding();
                Encoding DLLEncoding = Encoding.GetEncoding(1251);

                CPLU scalePLU = new CPLU(); //результат

                // The first command byte is the only difference between fetching the given PLU
                // (0xF0) and the one after it (0xF7).
                if (GetNextPLU)
                    b1[0] = 0xF7; //hand SendCommand
                else
                    b1[0] = 0xF0; //hand SendCommand

                b1[1] = 0x25; // PLU
                // Only the number goes into the request. The record type and command are already
                // in b1[0] and b1[1].
                CConvertEx.IntToBcd(b1, PLUID, 2, 4); //номер PLU

                //данные для команды
                //отправим пакет
                Write(b1, 6, errorCallback); //errorCallback - для особой работы с ошибками, указываем всегда
                //ждем ответ
                Read(NetData, errorCallback);

                // Byte 0 of the reply is a status. E2 and E0 both end the read with null, so a
                // caller cannot tell them apart from a parse failure except through the log.
                if (NetData[0] == 0xE2)
                {
                    WriteToLog("\x20-\x20PLU №" + PLUID.ToString() + " ошибка при выгрузке: \"E2\x20-\x20информация отсутствует\"", false);

                    return null;
                }
                else
                    if (NetData[0] == 0xE0)
                {
                    WriteToLog("\x20-\x20PLU №" + PLUID.ToString() + " ошибка при выгрузке: \"E0\x20-\x20ошибка связи\"", false);

                    return null;
                }

                // Bytes 1–3 are converted one at a time and weighted as base-100 digits. Converted
                // values 1, 23 and 45 give 1*10000 + 23*100 + 45 = 12345.
                scalePLU.PLUID = CConvertEx.BcdToInt((int)(NetData[1]))*10000 + CConvertEx.BcdToInt((int)(NetData[2]))*100 +
                    CConvertEx.BcdToInt((int)(NetData[3]));

                // This returns before any flags are decoded, so the caller gets a non-null CPLU
                // whose only meaningful field is PLUID.
                if (scalePLU.PLUID == 999998) //не существует такого PLU
                    return scalePLU;

                // Skips the status byte and the three PLU-number bytes, so the cursor is 4.
                curAddress = curAddress + 4; //считаем все что так или иначе связано с PLUID

                int PluDivision = NetData[4]; //номер отделения PLU (neopex16+, Halp1200, digisII, 15ScalesCode, digisXD_02A) - не исп.
                int EANDivision = NetData[5]; //номер отделения штрих-кода  (neopex16+, Halp1200, digisII, 15ScalesCode, digisXD_02A) - не исп.

                // After the two division bytes the cursor is 6, so the mode mask sits at bytes 6–7
                // and the flags at 8–10.
                curAddress = curAddress + 2; //считаем все что так или иначе связано с отделами

                //битовая маска главной информации по PLU
                b2[0] = NetData[curAddress++];
                b2[1] = NetData[curAddress++];

                // (x | mask) == x is true only when that bit is already set. For 0x81, both 0x01
                // and 0x80 test true. Weighed is inverted: bit 0x01 set gives 0, clear gives 1.
                scalePLU.Weighed = ((b2[0] | 0x01) == b2[0]) ? 0 : 1;
                scalePLU.InputPackedTime = ((b2[0] | 0x80) == b2[0]) ? 1 : 0;

                scalePLU.InputSaleByTime = ((b2[1] | 0x01) == b2[1]) ? 1 : 0;

                // The remaining mode bits map directly: set gives 1, clear gives 0. Bits of b2
                // that are not tested are ignored.
                scalePLU.InputPrice = ((b2[1] | 0x08) == b2[1]) ? 1 : 0;
                scalePLU.UsePDateForSDate = ((b2[1] | 0x10) == b2[1]) ? 1 : 0;

                //битовые маски данных
                b3[0] = NetData[curAddress++];
                b3[1] = NetData[curAddress++];
                b3[2] = NetData[curAddress++];

                // These 24 flags say which optional fields are present later in the reply. With no
                // flags set, only the fixed header and price are decoded.
                bool def_Label1 = ((b3[0] | 0x01) == b3[0]);
                bool def_Label2 = ((b3[0] | 0x02) == b3[0]);
                bool def_BarcodeFormat = ((b3[0] | 0x04) == b3[0]);
                bool def_BarCode = ((b3[0] | 0x08) == b3[0]);
                bool def_GroupPLU = ((b3[0] | 0x10) == b3[0]);
                bool def_Cost = ((b3[0] | 0x20) == b3[0]);
                bool def_Tare = ((b3[0] | 0x40) == b3[0]);
                bool def_Quantity = ((b3[0] | 0x80) == b3[0]);

                // The second flag byte also controls text blocks and fixed-size areas that are
                // handled only after all the extended data.
                bool def_CustomQuanSymbol = ((b3[1] | 0x01) == b3[1]);
                bool def_SpecMessage = ((b3[1] | 0x02) == b3[1]);
                bool def_Ingredient = ((b3[1] | 0x04) == b3[1]);
                bool def_CatchArea = ((b3[1] | 0x08) == b3[1]);
                bool def_Keys = ((b3[1] | 0x10) == b3[1]);
                bool def_NameText = ((b3[1] | 0x20) == b3[1]);
                bool def_SpecMessageText = ((b3[1] | 0x40) == b3[1]);
                bool def_IngredientText = ((b3[1] | 0x80) == b3[1]);

                // Third flag byte. def_Extended (0x80) decides whether the 4 + 8 extended mask
                // bytes follow.
                bool def_DateSale = ((b3[2] | 0x01) == b3[2]);
                bool def_TimeSale = ((b3[2] | 0x02) == b3[2]);
                bool def_TimeUsed = ((b3[2] | 0x04) == b3[2]);
                bool def_DatePacked = ((b3[2] | 0x08) == b3[2]);
                bool def_TimePacked = ((b3[2] | 0x10) == b3[2]);
                bool def_Input = ((b3[2] | 0x20) == b3[2]);
                bool def_Images = ((b3[2] | 0x40) == b3[2]);
                bool def_Extended = ((b3[2] | 0x80) == b3[2]);

                // The price is always present, at bytes 11–14. The four bytes are combined
                // big-endian into one int before BcdToPrice; 0x00,0x01,0x23,0x45 becomes
                // 0x00012345. The cursor++ calls depend on C# evaluating operands left to right.
                double priceScale = BcdToPrice(NetData[curAddress++] * 0x01000000 + NetData[curAddress++] * 0x010000 +
                         NetData[curAddress++] * 0x0100 + NetData[curAddress++]);

                scalePLU.Price = Convert.ToDecimal(priceScale);

                // The label byte is stored minus 16, so a raw 17 gives label 1.
                if (def_Label1)
                    scalePLU.def_Label1 = (NetData[curAddress++] - 16);//16 первая "1"

                if (def_Label2)
                    scalePLU.def_Label2 = (NetData[curAddress++] - 16);//16 первая "1"

                // The format is kept as a raw byte, not BCD-converted. It is read before the
                // barcode because GetEAN and the check-digit step below both use it.
                if (def_BarcodeFormat)
                    scalePLU.def_BarcodeFormat = NetData[curAddress++];

                // Seven bytes are each formatted as two digits and joined into a 14-character
                // string, which GetEAN turns into the EAN for the given format. Format 0 is used
                // when none was read.
                if (def_BarCode)
                    scalePLU.EAN = GetEAN(CConvertEx.BcdToInt((int)NetData[curAddress++]).ToString("00") +
                               CConvertEx.BcdToInt((int)NetData[curAddress++]).ToString("00") +
                               CConvertEx.BcdToInt((int)NetData[curAddress++]).ToString("00") +
                               CConvertEx.BcdToInt((int)NetData[curAddress++]).ToString("00") +
                               CConvertEx.BcdToInt((int)NetData[curAddress++]).ToString("00") +
                               CConvertEx.BcdToInt((int)NetData[curAddress++]).ToString("00") +
                               CConvertEx.BcdToInt((int)NetData[curAddress++]).ToString("00"), scalePLU.def_BarcodeFormat != null ? scalePLU.def_BarcodeFormat.Value : 0);
                else //не присутствует в пакете
                    CConvertEx.BcdToInt((int)NetData[curAddress++]); //из-за особтенностей оборудования, так что просто пропустим в пакетах!

                // Only a 13-character EAN with format 5 gets its last digit recomputed. Any other
                // length or format is kept exactly as GetEAN returned it.
                if (scalePLU.EAN != null && scalePLU.EAN.Length == 13)
                {
                    if (scalePLU.def_BarcodeFormat != null)
                        if (scalePLU.def_BarcodeFormat.Value == 5)
                        {
                            //контрольное число равно остатку от деления суммы кодовых цифр, стоящих на нечетных местах (считая справа),
                            //начиная с последнего цифрового знака, плюсуя это число с суммой цифр, стоящих на четных местах, умноженных на 3,
                            //и вычитая полученную сумму из ближайшего большего окончания на ноль числа. Если вычисленная таким образом сумма
                            //оканчивается на ноль (например, 20, 30), контрольное число равно 0
                            try
                            {
                                // Digits at even indexes weigh 1 and at odd indexes weigh 3. For
                                // 400638133393: 4+0+3+1+3+9 = 20 and (0+6+8+3+3+3)*3 = 69, so the
                                // sum is 89.
                                int sum = (scalePLU.EAN[0] - '0') + (scalePLU.EAN[1] - '0') * 3 +
                                    (scalePLU.EAN[2] - '0') + (scalePLU.EAN[3] - '0') * 3 +
                                    (scalePLU.EAN[4] - '0') + (scalePLU.EAN[5] - '0') * 3 +
                                    (scalePLU.EAN[6] - '0') + (scalePLU.EAN[7] - '0') * 3 +
                                    (scalePLU.EAN[8] - '0') + (scalePLU.EAN[9] - '0') * 3 +
                                    (scalePLU.EAN[10] - '0') + (scalePLU.EAN[11] - '0') * 3;
                                //число последнего 13 символа = следующий десяток относительно 13 символа минус сумму... 
                                int left = 10 - (sum % 10);
                                // 89 % 10 = 9, so left = 1. A sum such as 90 gives 10 - 0 = 10,
                                // which is folded to 0 so that the check digit is always one
                                // digit.
                                if (left == 10) left = 0;

                                // The first 12 digits are kept and the computed digit replaces the
                                // 13th, giving 4006381333931 in the example above.
                                scalePLU.EAN = scalePLU.EAN.Substring(0, 12);
                                scalePLU.EAN = scalePLU.EAN + left.ToString();
                            }
                            catch { }
                        }
                }

                // The group is two bytes weighted by 100, so converted values 1 and 5 give 105.
                // With no group bit, the fixed 997 is stored instead.
                if (def_GroupPLU)
                    scalePLU.f_GroupPLU = CConvertEx.BcdToInt((int)NetData[curAddress++]) * 100 + CConvertEx.BcdToInt((int)NetData[curAddress++]);
                else
                    scalePLU.f_GroupPLU = 997; //нет привязки к группе

                // Each date-like field is two bytes combined as first*100 + second, so converted
                // values 12 and 31 give 1231.
                if (def_DateSale)
                    scalePLU.SaleByDate = CConvertEx.BcdToInt((int)NetData[curAddress++]) * 100 + CConvertEx.BcdToInt((int)NetData[curAddress++]);

                // Only the hour and minute matter, and the date part is fixed at 1/1/1. An hour
                // above 23 or a minute above 59 makes DateTime throw, and the whole PLU read
                // returns null.
                if (def_TimeSale)
                    scalePLU.SaleByTime = new DateTime(1, 1, 1, CConvertEx.BcdToInt((int)NetData[curAddress++]),
                        CConvertEx.BcdToInt((int)NetData[curAddress++]), 0);

                if (def_TimeUsed)
                    scalePLU.UsedByDate = CConvertEx.BcdToInt((int)NetData[curAddress++]) * 100 + CConvertEx.BcdToInt((int)NetData[curAddress++]);

                if (def_DatePacked)
                    scalePLU.PackedDate = CConvertEx.BcdToInt((int)NetData[curAddress++]) * 100 + CConvertEx.BcdToInt((int)NetData[curAddress++]);

                if (def_TimePacked)
                    scalePLU.PackedTime = new DateTime(1, 1, 1, CConvertEx.BcdToInt((int)NetData[curAddress++]),
                        CConvertEx.BcdToInt((int)NetData[curAddress++]), 0);

                // Cost uses the same 4-byte big-endian packing and BcdToPrice as the price above.
                if (def_Cost)
                    scalePLU.Cost = Convert.ToDecimal(BcdToPrice(NetData[curAddress++] * 0x01000000 + NetData[curAddress++] * 0x010000 +
                         NetData[curAddress++] * 0x0100 + NetData[curAddress++]));

                // Tare and quantity are two-byte values weighted by 100, like the group number.
                if (def_Tare)
                    scalePLU.Tare = CConvertEx.BcdToInt((int)NetData[curAddress++]) * 100 + CConvertEx.BcdToInt((int)NetData[curAddress++]);

                if (def_Quantity)
                    scalePLU.Quantity = CConvertEx.BcdToInt((int)NetData[curAddress++]) * 100 + CConvertEx.BcdToInt((int)NetData[curAddress++]);

                // These three are single BCD bytes, each advancing the cursor by one.
                if (def_CustomQuanSymbol)
                    scalePLU.def_QuanSymbol = CConvertEx.BcdToInt((int)NetData[curAddress++]);

                if (def_SpecMessage)
                    scalePLU.def_SpecMessage = CConvertEx.BcdToInt((int)NetData[curAddress++]);

                if (def_Ingredient)
                    scalePLU.def_Ingredient = CConvertEx.BcdToInt((int)NetData[curAddress++]);

                // The input place is stored raw, without BCD conversion.
                if (def_Input)
                    scalePLU.def_Place = NetData[curAddress++];

                // The ten image slots are always one byte each. A zero byte leaves that slot unset
                // but still advances the cursor, so the slots never shift.
                if (def_Images)
                {
                    //не разбиваем по номерам, так как такой порядок всегда в пакете
                    if (NetData[curAddress] != 0)
                        scalePLU.def_Image1 = CConvertEx.BcdToInt((int)NetData[curAddress++]);
                    else curAddress++;

                    if (NetData[curAddress] != 0)
                        scalePLU.def_Image2 = CConvertEx.BcdToInt((int)NetData[curAddress++]);
                    else curAddress++;

                    if (NetData[curAddress] != 0)
                        scalePLU.def_Image3 = CConvertEx.BcdToInt((int)NetData[curAddress++]);
                    else curAddress++;

                    if (NetData[curAddress] != 0)
                        scalePLU.def_Image4 = CConvertEx.BcdToInt((int)NetData[curAddress++]);
                    else curAddress++;

                    if (NetData[curAddress] != 0)
                        scalePLU.def_Image5 = CConvertEx.BcdToInt((int)NetData[curAddress++]);
                    else curAddress++;

                    if (NetData[curAddress] != 0)
                        scalePLU.def_Image6 = CConvertEx.BcdToInt((int)NetData[curAddress++]);
                    else curAddress++;

                    if (NetData[curAddress] != 0)
                        scalePLU.def_Image7 = CConvertEx.BcdToInt((int)NetData[curAddress++]);
                    else curAddress++;

                    if (NetData[curAddress] != 0)
                        scalePLU.def_Image8 = CConvertEx.BcdToInt((int)NetData[curAddress++]);
                    else curAddress++;

                    if (NetData[curAddress] != 0)
                        scalePLU.def_Image9 = CConvertEx.BcdToInt((int)NetData[curAddress++]);
                    else curAddress++;

                    if (NetData[curAddress] != 0)
                        scalePLU.def_Image10 = CConvertEx.BcdToInt((int)NetData[curAddress++]);
                    else curAddress++;
                }

                // These 4 bytes are consumed only to keep the cursor aligned. Their values are not
                // used further here.
                if (def_Extended)
                {
                    b4[0] = NetData[curAddress++];
                    b4[1] = NetData[curAddress++];
                    b4[2] = NetData[curAddress++];
                    b4[3] = NetData[curAddress++];
                }

                // The 8 extended mask bytes decide which extended blocks are skipped below. When
                // def_Extended is clear, b5 keeps its zero bytes.
                if (def_Extended)
                {
                    b5[0] = NetData[curAddress++];
                    b5[1] = NetData[curAddress++];
                    b5[2] = NetData[curAddress++];
                    b5[3] = NetData[curAddress++];
                    b5[4] = NetData[curAddress++];
                    b5[5] = NetData[curAddress++];
                    b5[6] = NetData[curAddress++];
                    b5[7] = NetData[curAddress++];
                }

                // Same bit-test idiom as above. Only the bits listed here affect the cursor; other
                // bits of b5 are ignored.
                bool def_ExBaseAndData = ((b5[0] | 0x01) == b5[0]);
                bool def_ExQuantMinMax = ((b5[0] | 0x02) == b5[0]);
                bool def_ExStockAndTime = ((b5[0] | 0x04) == b5[0]);
                bool def_ExSharedInput = ((b5[0] | 0x08) == b5[0]);
                bool def_ExDataAbsent = ((b5[0] | 0x10) == b5[0]);
                bool def_SignalAndWrite = ((b5[0] | 0x20) == b5[0]);
                bool def_ExInputLock = ((b5[0] | 0x40) == b5[0]);
                bool def_ExPackedDate = ((b5[0] | 0x80) == b5[0]);

                bool def_ExPickablePlus = ((b5[1] | 0x01) == b5[1]);
                bool def_IngredientAndLang = ((b5[1] | 0x02) == b5[1]);
                bool def_SpecMsgAndLang = ((b5[1] | 0x04) == b5[1]);
                bool def_CalcLimitAndKeepHead = ((b5[1] | 0x08) == b5[1]);
                bool def_ExPluPageNew40 = ((b5[1] | 0x10) == b5[1]);
                bool def_ExImage = ((b5[1] | 0x20) == b5[1]);
                bool def_ExMinDiffQuanTimes = ((b5[1] | 0x40) == b5[1]);
                bool def_ExCellPluText = ((b5[1] | 0x80) == b5[1]);

                bool def_ExPluSameTime = ((b5[2] | 0x01) == b5[2]);
                bool def_ExNorTimeTridge = ((b5[2] | 0x02) == b5[2]);
                bool def_ExMemMess160STE = ((b5[2] | 0x04) == b5[2]);
                bool def_ExZeroDiscount = ((b5[2] | 0x08) == b5[2]);
                bool def_ExExpress = ((b5[2] | 0x10) == b5[2]);
                bool def_ExCurrentQuanType = ((b5[2] | 0x20) == b5[2]);
                bool def_ExMemo25 = ((b5[2] | 0x40) == b5[2]);
                bool def_ExPluIDMore99999 = ((b5[2] | 0x80) == b5[2]);

                bool def_ExPluIDText = ((b5[3] | 0x01) == b5[3]);
                bool def_ExEcoMemo31 = ((b5[3] | 0x04) == b5[3]);
                bool def_ExNotPack16PluClean = ((b5[3] | 0x08) == b5[3]);
                bool def_ExAuxMemo31 = ((b5[3] | 0x10) == b5[3]);
                bool def_ExOtherPackDate65 = ((b5[3] | 0x20) == b5[3]);
                bool def_PackPluClean = ((b5[3] | 0x40) == b5[3]);

                bool def_ExAssocProduct31 = ((b5[4] | 0x01) == b5[4]);
                bool def_ExMagAssocProduct63 = ((b5[4] | 0x02) == b5[4]);
                bool def_CalcArea1000 = ((b5[4] | 0x04) == b5[4]);

                // Each extended block is skipped by its fixed byte length without being decoded.
                // Only the total matters, so the order of these additions does not change the
                // result.
                if (def_ExBaseAndData)//4 байта
                    curAddress = curAddress + 4;

                if (def_ExQuantMinMax)//2
                    curAddress = curAddress + 2;

                if (def_ExStockAndTime)//33
                    curAddress = curAddress + 33;

                if (def_ExSharedInput)//2
                    curAddress = curAddress + 2;

                if (def_ExDataAbsent)//4
                    curAddress = curAddress + 4;

                if (def_SignalAndWrite)//1
                    curAddress = curAddress + 1;

                if (def_ExInputLock)//4
                    curAddress = curAddress + 4;

                if (def_ExPackedDate)//1
                    curAddress = curAddress + 1;

                if (def_ExPluPageNew40)
                    curAddress = curAddress + 2;//2

                if (def_ExImage)
                    curAddress = curAddress + 4;//4

                if (def_ExMinDiffQuanTimes)
                    curAddress = curAddress + 4;//4

                if (def_ExCellPluText)
                    curAddress = curAddress + 4;//4

                if (def_ExPickablePlus)
                    curAddress = curAddress + 1;//1

                if (def_IngredientAndLang)
                    curAddress = curAddress + 1;//1

                if (def_SpecMsgAndLang)
                    curAddress = curAddress + 2;//2

                if (def_CalcLimitAndKeepHead)
                    curAddress = curAddress + 2;//2

                if (def_ExCurrentQuanType)
                    curAddress = curAddress + 2;//2

                if (def_ExMemo25)
                    curAddress = curAddress + 2;//2

                if (def_ExPluSameTime)
                    curAddress = curAddress + 1;//1

                // Each of these eight flags adds a 51-byte block, so all eight set would add 408
                // bytes.
                if (def_ExNorTimeTridge)
                    curAddress = curAddress + 51;//51
                if (def_ExNotPack16PluClean)
                    curAddress = curAddress + 51;//51
                if (def_ExMemMess160STE)
                    curAddress = curAddress + 51;//51
                if (def_ExAuxMemo31)
                    curAddress = curAddress + 51;//51
                if (def_ExZeroDiscount)
                    curAddress = curAddress + 51;//51
                if (def_ExOtherPackDate65)
                    curAddress = curAddress + 51;//51
                if (def_ExExpress)
                    curAddress = curAddress + 51;//51
                if (def_PackPluClean)
                    curAddress = curAddress + 51;//51

                if (def_ExPluIDMore99999)
                    curAddress = curAddress + 2;//2

                if (def_ExPluIDText)
                {
                    curAddress = curAddress + 5;//5
                }
                if (def_ExEcoMemo31)
                    curAddress = curAddress + 4;//2 + 2 = 4

                if (def_ExAssocProduct31)
                    curAddress = curAddress + 3;//3

                // This flag is tested twice, 2 bytes each time, so it adds 4 bytes in total.
                if (def_ExMagAssocProduct63)
                    curAddress = curAddress + 2;//2

                if (def_ExMagAssocProduct63)
                    curAddress = curAddress + 2;//2

                // Tested twice as well, so this flag adds 2 bytes.
                if (def_CalcArea1000)
                    curAddress = curAddress + 1;//1

                if (def_CalcArea1000)
                    curAddress = curAddress + 1;//1

                // Catch-area data (30 bytes) and key data (80 bytes) come from the second b3 flag
                // byte. They sit after the extended blocks and are skipped, not decoded.
                if (def_CatchArea)
                    curAddress = curAddress + 30;//30

                if (def_Keys)
                    curAddress = curAddress + 80;

                // ParseNameString reads a text and its font starting at curAddress and moves the
                // cursor through ref. The extra increment then passes one byte after each text
                // block.
                if (def_NameText)
                {
                    string BaseText, BaseFont;

                    ParseNameString(out BaseText, out BaseFont, NetData, ref curAddress,
                        412);

                    scalePLU.Name = BaseText;
                    scalePLU.def_Font = BaseFont;

                    curAddress++;
                }

                // The ingredient text comes before the special-message text in the reply, even
                // though its flag bit is the higher one. Swapping these two blocks would misread
                // both.
                if (def_IngredientText)
                {
                    string IngredientText, IngredientFont;

                    ParseNameString(out IngredientText, out IngredientFont, NetData, ref curAddress,
                        1545);

                    scalePLU.Ingredient = IngredientText;
                    scalePLU.def_IngredientFont = IngredientFont;

                    curAddress++;
                }

                // Last block in the reply. Its cursor increment is not needed by any later read.
                if (def_SpecMessageText)
                {
                    string SpecMsgText, SpecMsgFont;

                    ParseNameString(out SpecMsgText, out SpecMsgFont, NetData, ref curAddress,
                        1545);

                    scalePLU.SpecMessage = SpecMsgText;
                    scalePLU.def_SpecMessageFont = SpecMsgFont;

                    curAddress++;
                }

                // Any field whose flag was clear keeps the default value of a new CPLU.
                return scalePLU;
            }
            catch (Exception x)
            {
                // Any decode failure, such as a bad time value or reading past the buffer, ends
                // here. The method logs the PLU number and message and returns null.
                WriteToLog("\x20-\x20PLU №" + PLUID.ToString() + " ошибка при выгрузке " + x.Message, false);

                return null;
            }
        }

        /// <summary>
        /// Получение отчетов по PLU
        /// </summary>
        /// <param name="GS_PLU"></param>
        /// <param name="dt">Дата + время выгрузки</param>
        protected bool GetReportPLUFromScale(CGS_PLU GS_PLU, CScale Scale, DateTime dt)
        {
            // Requests the report for one PLU and stores it as a T_REPORTPLU row. It returns true
            // on success and also on E2 (no data), so a caller can go on to the next PLU. It
            // returns false on E0 or any exception.
            try
            {
                // Same buffer size as the PLU read. The fixed offsets below stay well inside it.
                byte[] NetData = new byte[1024 + 8];

                //данные для команды
                byte[] b1 = new byte[6];
                // Only the second byte differs from the PLU read. The number written comes from
                // GS_PLU.GS_PLUID, not from the linked f_PLU.
                b1[0] = 0xF0; //hand SendCommand
                b1[1] = 0x26; // PLU report
                CConvertEx.IntToBcd(b1, GS_PLU.GS_PLUID, 2, 4); //номер PLU

                //отправим пакет
                Write(b1, 6, errorCallback); //errorCallback - для особой работы с ошибками, указываем всегда
                //ждем ответ
                Read(NetData, errorCallback);

                // E2 is logged but counts as success, so a PLU without report data does not fail
                // the whole download.
                if (NetData[0] == 0xE2)
                {
                    WriteToLog("\x20-\x20Отчет PLU №" + GS_PLU.GS_PLUID.ToString() + " ошибка при выгрузке: \"E2\x20-\x20информация отсутствует\"", false);

                    return true;
                }
                else
                    if (NetData[0] == 0xE0)
                {
                    WriteToLog("\x20-\x20Отчет PLU №" + GS_PLU.GS_PLUID.ToString() + " ошибка при выгрузке: \"E0\x20-\x20ошибка связи\"", false);

                    // E0 is the only status that returns false before decoding.
                    return false;
                }

                // The success message is logged before decoding. A later exception still ends in
                // false, so the log can hold both a success and an error line for one PLU.
                WriteToLog("\x20-\x20Выгружен отчет PLU №" + GS_PLU.GS_PLUID.ToString(), false);

                // The new row is only filled here. ScaleReference.InsertReportPLU receives it at
                // the end.
                ScaleDataSet.T_REPORTPLURow Rep = ScaleReference.DataSet.T_REPORTPLU.NewT_REPORTPLURow();

                // f_PLU, f_Group and the returned plu are dereferenced without checks. A missing
                // value throws and the method returns false.
                CPLU plu = RefPLU.GetPLUByID(GS_PLU.f_PLU.Value);

                Rep.NUM = GS_PLU.GS_PLUID;
                Rep.DATETIMEDOWNLOAD = dt;
                Rep.F_SCALE = Scale.ScaleID;
                Rep.F_PLU = GS_PLU.f_PLU.Value;
                Rep.F_GROUPPLU = GS_PLU.f_Group.Value;
                // A null EAN is stored as an empty string.
                Rep.EAN = plu.EAN == null ? "" : plu.EAN;

                // Data starts at byte 16. Each of the five periods below takes 4+4+2+4+4 = 18
                // bytes, so they end at 16 + 5*18 = 106.
                int byteP = 16, byteC = 2;

                // Money fields are 4-byte BCD divided by 100, so 123456 becomes 1234.56. Weight
                // uses /1000, so 1500 becomes 1.5. Piece counts are 2 bytes and unscaled.
                Rep.DAILYACTUALPRICE = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 100;
                byteP += 4;
                Rep.DAILYPLANNEDPRICE = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 100;
                byteP += 4;
                Rep.DAILYPCS = CConvertEx.BcdToInt(NetData, byteP, byteC);
                byteP += byteC;
                Rep.DAILYWEIGHT = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 1000;
                byteP += 4;
                Rep.DAILYPROFIT = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 100;
                byteP += 4;

                // Same 18-byte layout for the next period, starting at byte 34.
                Rep.TERMACTUALPRICE = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 100;
                byteP += 4;
                Rep.TERMPLANNEDPRICE = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 100;
                byteP += 4;
                Rep.TERMPCS = CConvertEx.BcdToInt(NetData, byteP, byteC);
                byteP += byteC;
                Rep.TERMWEIGHT = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 1000;
                byteP += 4;
                Rep.TERMPROFIT = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 100;
                byteP += 4;

                // Third block, starting at byte 52.
                Rep.PREDAILYACTUALPRICE = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 100;
                byteP += 4;
                Rep.PREDAILYPLANNEDPRICE = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 100;
                byteP += 4;
                Rep.PREDAILYPCS = CConvertEx.BcdToInt(NetData, byteP, byteC);
                byteP += byteC;
                Rep.PREDAILYWEIGHT = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 1000;
                byteP += 4;
                Rep.PREDAILYPROFIT = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 100;
                byteP += 4;

                // Fourth block, starting at byte 70.
                Rep.PRETERMACTUALPRICE = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 100;
                byteP += 4;
                Rep.PRETERMPLANNEDPRICE = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 100;
                byteP += 4;
                Rep.PRETERMPCS = CConvertEx.BcdToInt(NetData, byteP, byteC);
                byteP += byteC;
                Rep.PRETERMWEIGHT = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 1000;
                byteP += 4;
                Rep.PRETERMPROFIT = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 100;
                byteP += 4;


                // Discount totals, the last 18-byte block, starting at byte 88.
                Rep.DISCOUNTACTUALPRICE = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 100;
                byteP += 4;
                Rep.DISCOUNTPLANNEDPRICE = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 100;
                byteP += 4;
                Rep.DISCOUNTPCS = CConvertEx.BcdToInt(NetData, byteP, byteC);
                byteP += byteC;
                Rep.DISCOUNTWEIGHT = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 1000;
                byteP += 4;
                Rep.DISCOUNTPROFIT = (double)CConvertEx.BcdToInt(NetData, byteP, 4) / 100;
                byteP += 4;


                // Three BCD bytes at 106–108 in reverse order: byte+2 is the year offset from
                // 2000, byte+1 the month, byte the day. An invalid date throws and gives false.
                Rep.LASTACTDATE = new DateTime(2000 + CConvertEx.BcdToInt(NetData[byteP + 2]), CConvertEx.BcdToInt(NetData[byteP + 1]), CConvertEx.BcdToInt(NetData[byteP]));

                // Single "\n" line breaks become "\r\n" before storing. GS_PLU.Name must not be
                // null.
                Rep.PLUNAME = GS_PLU.Name.Replace("\n","\r\n");
                // The group name is looked up by group and group-scale ID. A lookup that returns
                // null throws here.
                Rep.GROUPPLUNAME = ScaleReference.GetGroupByIDAndGroupScale(GS_PLU.f_Group.Value, GS_PLU.f_GroupScale)
                    .Name.Replace("\n", "\r\n");
                Rep.SCALEPROPERTY = Scale.Property;

                // Insertion is delegated to ScaleReference, which gets WriteToLog for its own
                // messages. Only an exception from it changes the result to false.
                ScaleReference.InsertReportPLU(Rep, WriteToLog);

                return true;
            }
            catch (Exception x)
            {
                // Covers decode, lookup and insert failures alike, logged with the PLU number.
                WriteToLog("\x20-\x20Отчет PLU №" + GS_PLU.GS_PLUID.ToString() + " ошибка при выгрузке " + x.Message, false);

                return false;
            }
        }
        /// <summary>
        /// Получение отчетов по группе
        /// </summary>
        /// <param name="Group"></param>
        /// <param name="dt">Дата + время выгрузки</param>
        protected bool GetReportGroupPLUFromScale(CGroup Group, CScale Scale, DateTime dt)
        {
            // Requests one group's report and stores it as a T_REPORTGROUPPLU row. The return
            // values follow the PLU report: true on success or E2, false on E0 or an exception.
            try
            {
                byte[] NetData = new byte[1024 + 8];

                //данные для команды
                byte[] b1 = new byte[6];
                b1[0] = 0xF0; //hand SendCommand
                b1[1] = 0x24; // Group
                // The group number is packed into the request in the same way as the PLU number.
                CConvertEx.IntToBcd(b1, Group.GroupID, 2, 4); //адрес группы 2 байта

                //отправим пакет
                Write(b1, 6, errorCallback); //errorCallback - для особой работы с ошибками, указываем всегда
                //ждем ответ
                Read(NetData, errorCallback);

                // Same status handling as the PLU report: E2 is tolerated, E0 fails.
                if (NetData[0] == 0xE2)
                {
                    WriteToLog("\x20-\x20Отчет группы №" + Group.GroupID.ToString() + " ошибка при выгрузке: \"E2\x20-\x20информация отсутствует\"", false);

                    // Returning true here lets the caller treat an empty group as done rather than
                    // failed.
                    return true;
                }
                else
                    if (NetData[0] == 0xE0)
                {
                    WriteToLog("\x20-\x20Отчет группы №" + Group.GroupID.ToString() + " ошибка при выгрузке: \"E0\x20-\x20ошибка связи\"", false);

                    return false;
                }

                WriteToLog("\x20-\x20Выгружен отчет группы №" + Group.GroupID.ToString(), false);

                // The row is filled from the reply and the Group object, then passed to
                // InsertReportGroupPLU.
                ScaleDataSet.T_REPORTGROUPPLURow Rep = ScaleReference.DataSet.T_REPORTGROUPPLU.NewT_REPORTGROUPPLURow();

                Rep.F_GROUP = Group.GroupID;
                Rep.DATETIMEDOWNLOAD = dt;
                Rep.F_SCALE = Scale.ScaleID;
                Rep.F_DEPART = Group.f_Depart;

                // Group data starts at byte 8 and every field is 4 bytes. Two periods of nine
                // fields end at 8 + 18*4 = 80.
                int byteC = 8;

                // Customer, piece and refund counts are stored as plain integers. Prices,
                // discounts, refunds and profit are divided by 100, and weight by 1000.
                Rep.DAILYCUSTOMER = CConvertEx.BcdToInt(NetData, byteC, 4);
                byteC += 4;
                Rep.DAILYPCS = CConvertEx.BcdToInt(NetData, byteC, 4);
                byteC += 4;
                Rep.DAILYACTUALPRICE = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;
                Rep.DAILYPLANNEDPRICE = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;
                Rep.DAILYWEIGHT = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 1000;
                byteC += 4;
                Rep.DAILYDISCOUNTPRICE = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;
                Rep.DAILYNOOFREFUND = CConvertEx.BcdToInt(NetData, byteC, 4);
                byteC += 4;
                Rep.DAILYREFUNDPRICE = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;
                Rep.DAILYPROFIT = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;

                // Second period, starting at byte 44, in the same nine-field order.
                Rep.TERMCUSTOMER = CConvertEx.BcdToInt(NetData, byteC, 4);
                byteC += 4;
                Rep.TERMPCS = CConvertEx.BcdToInt(NetData, byteC, 4);
                byteC += 4;
                Rep.TERMACTUALPRICE = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;
                Rep.TERMPLANNEDPRICE = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;
                Rep.TERMWEIGHT = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 1000;
                byteC += 4;
                Rep.TERMDISCOUNTPRICE = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;
                Rep.TERMNOOFREFUND = CConvertEx.BcdToInt(NetData, byteC, 4);
                byteC += 4;
                Rep.TERMREFUNDPRICE = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;
                Rep.TERMPROFIT = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;

                // Date bytes at 80–82, in the same day, month, year-from-2000 order as the PLU
                // report.
                Rep.LASTACTDATE = new DateTime(2000 + CConvertEx.BcdToInt(NetData[byteC + 2]), CConvertEx.BcdToInt(NetData[byteC + 1]), CConvertEx.BcdToInt(NetData[byteC]));

                Rep.GROUPPLUNAME = Group.Name.Replace("\n", "\r\n");
                // The department name comes from a lookup by department and group-scale ID. A null
                // result throws and the method returns false.
                Rep.DEPARTNAME = ScaleReference.GetDepartByIDAndGroupScale(Group.f_Depart, Group.f_GroupScale).Name.Replace("\n", "\r\n");
                Rep.SCALEPROPERTY = Scale.Property;

                // Only an exception from the insert changes the result.
                ScaleReference.InsertReportGroupPLU(Rep, WriteToLog);

                return true;
            }
            catch (Exception x)
            {
                // Logs the group number with the exception message and reports failure.
                WriteToLog("\x20-\x20Отчет группы №" + Group.GroupID.ToString() + " ошибка при выгрузке " + x.Message, false);

                return false;
            }
        }
        /// <summary>
        /// Получение отчетов по Отделу
        /// </summary>
        /// <param name="Depart"></param>
        /// <param name="dt">Дата + время выгрузки</param>
        protected bool GetReportDepartFromScale(CDepart Depart, CScale Scale, DateTime dt)
        {
            // Requests one department's report and stores it as a T_REPORTDEPART row. The return
            // values match the other reports: true on success or E2, false on E0 or an exception.
            try
            {
                byte[] NetData = new byte[1024 + 8];

                //данные для команды
                byte[] b1 = new byte[6];
                b1[0] = 0xF0; //hand SendCommand
                b1[1] = 0x21; // Depart
                // The department number is packed into the request in the same way as the other
                // numbers.
                CConvertEx.IntToBcd(b1, Depart.DepartID, 2, 4); //адрес отдела 2 байта

                //отправим пакет
                Write(b1, 6, errorCallback); //errorCallback - для особой работы с ошибками, указываем всегда
                //ждем ответ
                Read(NetData, errorCallback);

                // Same E2/E0 handling as the other two reports.
                if (NetData[0] == 0xE2)
                {
                    WriteToLog("\x20-\x20Отчет отдела №" + Depart.DepartID.ToString() + " ошибка при выгрузке: \"E2\x20-\x20информация отсутствует\"", false);

                    return true;
                }
                else
                    if (NetData[0] == 0xE0)
                {
                    WriteToLog("\x20-\x20Отчет отдела №" + Depart.DepartID.ToString() + " ошибка при выгрузке: \"E0\x20-\x20ошибка связи\"", false);

                    return false;
                }

                WriteToLog("\x20-\x20Выгружен отчет отдела №" + Depart.DepartID.ToString(), false);

                // Unlike the other reports, this row has no separate lookup. The name comes
                // straight from Depart.
                ScaleDataSet.T_REPORTDEPARTRow Rep = ScaleReference.DataSet.T_REPORTDEPART.NewT_REPORTDEPARTRow();

                Rep.F_DEPART = Depart.DepartID;
                Rep.DATETIMEDOWNLOAD = dt;
                Rep.F_SCALE = Scale.ScaleID;

                // Department data starts at byte 6. Four periods of six 4-byte fields take 96
                // bytes, ending at 102.
                int byteC = 6;

                // Daily block. Counts are unscaled, money is divided by 100 and weight by 1000, as
                // in the group report.
                Rep.DAILYCUSTOMER = CConvertEx.BcdToInt(NetData, byteC, 4);
                byteC += 4;
                Rep.DAILYPCS = CConvertEx.BcdToInt(NetData, byteC, 4);
                byteC += 4;
                Rep.DAILYACTUALPRICE = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;
                Rep.DAILYPLANNEDPRICE = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;
                Rep.DAILYWEIGHT = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 1000;
                byteC += 4;
                Rep.DAILYPROFIT = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;

                // Monthly block, starting at byte 30.
                Rep.MONTHLYCUSTOMER = CConvertEx.BcdToInt(NetData, byteC, 4);
                byteC += 4;
                Rep.MONTHLYPCS = CConvertEx.BcdToInt(NetData, byteC, 4);
                byteC += 4;
                Rep.MONTHLYACTUALPRICE = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;
                Rep.MONTHLYPLANNEDPRICE = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;
                Rep.MONTHLYWEIGHT = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 1000;
                byteC += 4;
                Rep.MONTHLYPROFIT = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;

                // Third block, starting at byte 54.
                Rep.TERMCUSTOMER = CConvertEx.BcdToInt(NetData, byteC, 4);
                byteC += 4;
                Rep.TERMPCS = CConvertEx.BcdToInt(NetData, byteC, 4);
                byteC += 4;
                Rep.TERMACTUALPRICE = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;
                Rep.TERMPLANNEDPRICE = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;
                Rep.TERMWEIGHT = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 1000;
                byteC += 4;
                Rep.TERMPROFIT = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;

                // Last-month block, starting at byte 78.
                Rep.LASTMONTHCUSTOMER = CConvertEx.BcdToInt(NetData, byteC, 4);
                byteC += 4;
                Rep.LASTMONTHPCS = CConvertEx.BcdToInt(NetData, byteC, 4);
                byteC += 4;
                Rep.LASTMONTHACTUALPRICE = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;
                Rep.LASTMONTHPLANNEDPRICE = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;
                Rep.LASTMONTHWEIGHT = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 1000;
                byteC += 4;
                Rep.LASTMONTHPROFIT = (double)CConvertEx.BcdToInt(NetData, byteC, 4) / 100;
                byteC += 4;

                // Date bytes at 102–104, read in the same reversed order as the other reports.
                Rep.LASTACTDATE = new DateTime(2000 + CConvertEx.BcdToInt(NetData[byteC + 2]), CConvertEx.BcdToInt(NetData[byteC + 1]), CConvertEx.BcdToInt(NetData[byteC]));

                Rep.DEPARTNAME = Depart.Name.Replace("\n", "\r\n");
                Rep.SCALEPROPERTY = Scale.Property;

                // The filled row goes to ScaleReference.InsertReportDepart, with WriteToLog for
                // its messages.
                ScaleReference.InsertReportDepart(Rep, WriteToLog);

                return true;
            }
            catch (Exception x)
            {
                // Logs the department number with the exception message and reports failure.
                WriteToLog("\x20-\x20Отчет группы №" + Depart.DepartID.ToString() + " ошибка при выгрузке " + x.Message, false);

                return false;
            }
        }
    }
}
