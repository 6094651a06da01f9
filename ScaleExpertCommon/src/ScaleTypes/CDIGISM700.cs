/*
 * Builds binary download records for a scale out of group-scale database entities and sends them
 * over the class's Write and Read calls: PLUs (a main record plus two optional extension records),
 * preset keys, clerks, shops, texts, adverts and ingredients. Each loader fills a zeroed buffer
 * with 0xf1, a command byte, a four-byte id field at bytes 2 to 5 and a length at bytes 6 and 7,
 * then appends fields at a running index. It then reads a one-byte reply into param, maps it to a
 * result code and logs the outcome. The PLU, clerk, shop, text, advert and ingredient loaders
 * clear the group record's Download flag only when isLastScale is set. LoadPLU passes the chosen
 * barcode format to FormatEAN through the shared Config.convertedBarcodeFormat, and scroll
 * messages and places return 0 without sending anything.
 */
using System;
using System.Text;
using ScaleExpertCommon.References;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using FirebirdSql.Data.FirebirdClient;

namespace ScaleExpertCommon.ScaleTypes
{
    partial class CDIGISM700 : CScaleType
    {
        /// <summary>
        /// Sends the main PLU record (command 0x25) for one group PLU and returns 0 on success or a
        /// reply code otherwise. Values come from two objects: curPLU is the group-specific entry,
        /// and curPLUInfo is the base PLU row found through RefPLU. Where both can supply a field,
        /// the curPLU value wins and the curPLUInfo def_ value is the fallback. The body is a run
        /// of attribute bytes followed by optional fields whose presence those bytes announce.
        /// </summary>
        protected int LoadPLU(CGS_PLU curPLU)
        {
            int iResult = 0;
            int index = 0;
            // f_PLU.Value throws if the group entry has no base PLU id. Every later step
            // dereferences curPLUInfo, so a failed lookup stops the method before anything is
            // sent.
            CPLU curPLUInfo = RefPLU.GetPLUByID(curPLU.f_PLU.Value);
            
            //Подготовка данных
            
            byte[] message = new byte[10240]; 
            // param is reused: first as scratch space, then for encoded strings, then for the
            // length bytes, and finally as the buffer that Read fills with the reply.
            byte[] param = new byte[1024];
            byte[] byteParam2 = new byte[2];
            byte[] byteParam3 = new byte[3];
            byte[] byteParam8 = new byte[8];

            // Holds the byte count that GetNameString reports for each encoded text block, so the
            // index can move past exactly that many bytes.
            int lenght = 0;

            // Header byte and command byte. Every loader in this class starts its message with
            // 0xf1 and uses the second byte to select the record type.
            message[index++] = 0xf1;
            message[index++] = 0x25;


            // The group PLU id takes bytes 2 to 5. The two bytes that follow, 6 and 7, are skipped
            // here and filled with the body length once the whole message is built.
            CConvertEx.IntToBcd(message, (long)curPLU.GS_PLUID, index, 4);
            index += 4; // 6
            // After this step index is 8, where the body begins.
            index += 2;
         
            //Формируем первый байт атрибутов товара
            if (!curPLUInfo.Weighed.HasValue || curPLUInfo.Weighed.Value == 0)
            {
                // Bit 0 of the first attribute byte is set when Weighed is null or 0. Any non-zero
                // Weighed value leaves it clear.
                byteParam2[0] |= 0X01; // вешаемый
            }
            if (curPLUInfo.SaleByDate.HasValue)
            {
                byteParam2[0] |= 0X04; // sale by date and time
            }
            if (curPLUInfo.UsedByDate.HasValue)
            {
                byteParam2[0] |= 0X08; // used by date
            }
            if (curPLUInfo.PackedDate.HasValue)
            {
                byteParam2[0] |= 0X10; // packed date
            }
            if (curPLUInfo.SaleByTime.HasValue)
            {
                byteParam2[0] |= 0X20; // print sale by time
            }
            if (curPLUInfo.PackedTime.HasValue)
            {
                byteParam2[0] |= 0X40; // print packed time
            }
            if (curPLUInfo.InputPackedTime.HasValue)
            {
                if (curPLUInfo.InputPackedTime.Value == 1)
                {
                    // InputPackedTime sets this bit only when it equals 1. A null value or any
                    // other number leaves the bit clear.
                    byteParam2[0] |= 0X80; // Asks for not one but two dates by Date Threshold + Ask Packed Time
                }
            }
            //
            //Формируем второй байт атрибутов товара
            if (curPLUInfo.InputSaleByTime.HasValue)
            {
                if (curPLUInfo.InputSaleByTime.Value == 1)
                {
                    // The Input* flags and UsePDateForSDate follow the same pattern: only the
                    // value 1 sets the bit.
                    byteParam2[1] |= 0X01; // enable Time Input
                }
            }
            if (curPLUInfo.InputPrice.HasValue)
            {
                if (curPLUInfo.InputPrice.Value == 1)
                {
                    byteParam2[1] |= 0X08; // Позволяет менять цену на порционном товаре
                }
            }
            if (curPLUInfo.UsePDateForSDate.HasValue)
            {
                if (curPLUInfo.UsePDateForSDate.Value == 1)
                {
                    byteParam2[1] |= 0X10;
                }
            }
            // Both attribute bytes go to bytes 8 and 9. Unset bits stay 0 because the array is
            // new.
            CConvertEx.btstr(message, byteParam2, index, 2);
            index += 2;
            //Формируем третий байт атрибутов товара
            if (CDIGISM700.Config.labelFormat != null | curPLU.Label1 != null | curPLUInfo.def_Label1 != null )
            {
                // The three flag bytes in byteParam3 announce the optional fields written after
                // the price. Each condition here is repeated by a write condition below, in the
                // same order. If you change one side, change the other, or the fields will no
                // longer line up with their flags. Bit 0 covers the price-label byte, which can
                // come from the config, Label1 or def_Label1.
                byteParam3[0] |= 0X01;
            }
            if (curPLU.Label2 != null | curPLUInfo.def_Label2 != null)
            {
                byteParam3[0] |= 0X02;
            }
            if (curPLU.BarcodeFormat != null | curPLUInfo.def_BarcodeFormat != null)
            {
                byteParam3[0] |= 0X04;
            }
            // Bit 3 is always set because the barcode field is always written.
            byteParam3[0] |= 0X08;
            // The department slot is reserved whenever f_GroupPLU is set, even if curPLU.f_Group
            // is null. In that case its two bytes stay zero.
            if (curPLUInfo.f_GroupPLU != null)
            {
                byteParam3[0] |= 0X10;
            }
            // Cost, Tare and Quantity take the top three bits of this byte. Each is tested only on
            // the base row, with no group override.
            if (curPLUInfo.Cost != null)
            {
                byteParam3[0] |= 0X20;
            }
            if (curPLUInfo.Tare != null)
            {
                byteParam3[0] |= 0X40;
            }
            if (curPLUInfo.Quantity != null)
            {
                byteParam3[0] |= 0X80;
            }
            //Формируем четвертый байт атрибутов товара
            if (curPLU.QuanSymbol != null)
            {
                // QuanSymbol and Name below are tested only on the group entry. There is no def_
                // fallback for them.
                byteParam3[1] |= 0X01;
            }
            if (curPLU.f_SpecMessage != null | curPLUInfo.def_SpecMessage != null)
            {
                // Bits 1 and 2 mark the one-byte message and ingredient numbers. Bits 6 and 7 mark
                // the full SpecMessage and Ingredient text blocks from the base row, which are
                // written much later, after the name.
                byteParam3[1] |= 0X02;
            }
            if (curPLU.f_Ingredient != null | curPLUInfo.def_Ingredient != null)
            {
                byteParam3[1] |= 0X04;
            }
            if (curPLU.Name != null)
            {
                byteParam3[1] |= 0X20;
            }
            if (curPLUInfo.SpecMessage != null)
            {
                byteParam3[1] |= 0X40;
            }
            if (curPLUInfo.Ingredient != null)
            {
                byteParam3[1] |= 0X80;
            }
            //Формируем 5 байт атрибутов товара
            if (curPLUInfo.SaleByDate != null)
            {
                // The third flag byte repeats the date and time presence tests from the first
                // attribute byte. Here they announce the actual date and time value fields.
                byteParam3[2] |= 0X01;
            }
            if (curPLUInfo.SaleByTime != null)
            {
                byteParam3[2] |= 0X02;
            }
            if (curPLUInfo.UsedByDate != null)
            {
                byteParam3[2] |= 0X04;
            }
            if (curPLUInfo.PackedDate != null)
            {
                byteParam3[2] |= 0X08;
            }
            if (curPLUInfo.PackedTime != null)
            {
                byteParam3[2] |= 0X10;
            }
            if(curPLU.f_Place != null )
            {
                // Bit 0x20 marks the one-byte place number. MultiBar1Format sets bit 0x80, and
                // that bit controls the whole MultiBar block further down.
                byteParam3[2] |= 0X20;
            }
            if (curPLU.MultiBar1Format != null)
            {
                byteParam3[2] |= 0X80;
            }
            // Three flag bytes go to bytes 10 to 12, so the price starts at byte 13.
            CConvertEx.btstr(message, byteParam3, index, 3);
            index += 3;

            //Стоимость
            CConvertEx.IntToBcd(message, (Int64)((curPLUInfo.Price) * 100), index, 4);
            // The price above is multiplied by 100 and cast to Int64, so 12.34 is sent as 1234.
            // Anything past the hundredths is cut off by the cast.
            index += 4;

            //Формат ценника
            if (CDIGISM700.Config.labelFormat != null)
            {
                // The configured label format takes priority over both per-PLU sources. It matches
                // the first condition of flag bit 0 above, so exactly one byte is written whenever
                // that bit is set.
                message[index++] = (byte)CDIGISM700.Config.labelFormat;
            }
            else if (curPLU.Label1 != null)
            {
                message[index++] = (byte)curPLU.Label1.Value;
            }
            else if (curPLUInfo.def_Label1 != null)
            {
                // A default label from the base row is sent with 16 added. For example, def_Label1
                // = 3 gives the byte 19, while a group Label1 of 3 is sent as 3.
                message[index++] = (byte)(curPLUInfo.def_Label1.Value + 16);
            }

            // The second label follows the same precedence without a config override, and writes
            // one byte only when flag bit 1 was set.
            if (curPLU.Label2 != null)
            {
                message[index++] = (byte)curPLU.Label2.Value;
            }
            else if (curPLUInfo.def_Label2 != null)
            {
                message[index++] = (byte)(curPLUInfo.def_Label2.Value + 16);
            }

            // The barcode format byte is the converted group format, or else the converted base
            // default. When neither is set, no byte is written and the shared format is reset to 0
            // before FormatEAN uses it.
            if (curPLU.BarcodeFormat != null)
            {
                message[index++] = (byte)ConvertBarcodeFormat((int)curPLU.BarcodeFormat);
                // The converted format is stored in shared config because FormatEAN reads it just
                // below; when neither format is set, it goes back to 0.
                CDIGISM700.Config.convertedBarcodeFormat = ConvertBarcodeFormat((int)curPLU.BarcodeFormat);
            }
            else if (curPLUInfo.def_BarcodeFormat != null)
            {
                message[index++] = (byte)ConvertBarcodeFormat((int)curPLUInfo.def_BarcodeFormat);
                CDIGISM700.Config.convertedBarcodeFormat = ConvertBarcodeFormat((int)curPLUInfo.def_BarcodeFormat);
            }
            else
                CDIGISM700.Config.convertedBarcodeFormat = 0;

            if (curPLUInfo.EAN != null)
            {
                // The EAN field always takes 7 bytes, which matches flag bit 3 always being set.
                // FormatEAN reshapes the EAN according to the converted format stored just above.
                CConvertEx.IntToBcd(message, FormatEAN(curPLUInfo.EAN, CDIGISM700.Config.convertedBarcodeFormat), index, 7);
                index += 7;
            }
            else
            {
                // A missing EAN still fills the slot, with the value 1, so the field count stays
                // in step with the flags.
                CConvertEx.IntToBcd(message, 1, index, 7);
                index += 7;
            }

            //ОТДЕЛ
            if (curPLUInfo.f_GroupPLU != null)
            {
                if (curPLU.f_Group != null)
                {
                    // The department number comes from the group entry, but whether its slot
                    // exists depends on the base row's f_GroupPLU.
                    CConvertEx.IntToBcd(message, (Int64)curPLU.f_Group, index, 2);
                }
                // The department field takes two bytes when its flag bit 4 is set.
                index += 2;
            }

            // The date and time fields follow the order of their flag bits: sale date, sale time,
            // use-by date, packed date, packed time. Dates take two bytes each.
            if (curPLUInfo.SaleByDate != null)
            {
                CConvertEx.IntToBcd(message, (Int64)curPLUInfo.SaleByDate, index, 2);
                index += 2;
            }

            if (curPLUInfo.SaleByTime != null)
            {
                // A time is sent as two one-byte fields, hour then minute. The date part of the
                // value is dropped.
                CConvertEx.IntToBcd(message, curPLUInfo.SaleByTime.Value.Hour, index, 1);
                index += 1;
                CConvertEx.IntToBcd(message, curPLUInfo.SaleByTime.Value.Minute, index, 1);
                index += 1;
            }

            if (curPLUInfo.UsedByDate != null)
            {
                CConvertEx.IntToBcd(message, (Int64)curPLUInfo.UsedByDate, index, 2);
                index += 2;
            }

            if (curPLUInfo.PackedDate != null)
            {
                CConvertEx.IntToBcd(message, (Int64)curPLUInfo.PackedDate, index, 2);
                index += 2;
            }

            if (curPLUInfo.PackedTime != null)
            {
                CConvertEx.IntToBcd(message, curPLUInfo.PackedTime.Value.Hour, index, 1);
                index += 1;
                CConvertEx.IntToBcd(message, curPLUInfo.PackedTime.Value.Minute, index, 1);
                index += 1;
            }

            if (curPLUInfo.Cost != null)
            {
                // Cost is written as stored, without the ×100 scaling that the price gets.
                CConvertEx.IntToBcd(message, (Int64)curPLUInfo.Cost, index, 4);
                index += 4;
            }

            if (curPLUInfo.Tare != null)
            {
                CConvertEx.IntToBcd(message, (Int64)curPLUInfo.Tare, index, 2);
                index += 2;
            }

            if (curPLUInfo.Quantity != null)
            {
                CConvertEx.IntToBcd(message, (Int64)curPLUInfo.Quantity, index, 2);
                index += 2;
            }

            if (curPLU.QuanSymbol != null)
            {
                // The one-byte fields (quantity symbol, message number, ingredient number, place)
                // use index++ as the write position, so each call writes at the current index and
                // leaves it pointing at the next byte.
                CConvertEx.IntToBcd(message, (int)curPLU.QuanSymbol, index++, 1);
            }

            if (curPLU.f_SpecMessage != null)
            {
                // The group's message number wins over the base default. Either one satisfies flag
                // bit 1 of the second flag byte.
                CConvertEx.IntToBcd(message, (int)curPLU.f_SpecMessage, index++, 1);
            }
            else if (curPLUInfo.def_SpecMessage != null)
            {
                CConvertEx.IntToBcd(message, (int)curPLUInfo.def_SpecMessage, index++, 1);
            }

            if (curPLU.f_Ingredient != null)
            {
                // The ingredient number uses the same precedence, matching flag bit 2.
                CConvertEx.IntToBcd(message, (int)curPLU.f_Ingredient, index++, 1);
            }
            else if (curPLUInfo.def_Ingredient != null)
            {
                CConvertEx.IntToBcd(message, (int)curPLUInfo.def_Ingredient, index++, 1);
            }

            if (curPLU.f_Place != null)
            {
                CConvertEx.IntToBcd(message, (int)curPLU.f_Place, index++, 1);
            }

            if (curPLU.MultiBar1Format != null)
            {
                // Отступ 1 байт для кода 0x85 подтверждения записи MultiBar форматов
                index += 4;
                // Inside the MultiBar block, 4 bytes are skipped before the 8-byte flag group, and
                // bit 0x01 of its third byte is always set here. The MultiBar1 test inside is
                // always true because the outer condition already checked it, so bit 0x02 is
                // always set too.
                byteParam8[2] |= 0x01;
                if (curPLU.MultiBar1Format != null)
                {
                    byteParam8[2] |= 0x02;
                }
                if (curPLU.MultiBar2Format != null)
                {
                    byteParam8[2] |= 0x04;
                }
                if (curPLU.TotalMultiBar1Format != null)
                {
                    byteParam8[2] |= 0x08;
                }
                // Either total format sets the same bit 0x08, so the flags do not show which of
                // the two is present.
                if (curPLU.TotalMultiBar2Format != null)
                {
                    byteParam8[2] |= 0x08;
                }
                // The 8 flag bytes are copied in, then one more byte is skipped before the
                // MultiBar text.
                CConvertEx.btstr(message, byteParam8, index, 8);
                index += 8;
                // Отступ 1 байт для кода 0x87 подтверждения записи MultiBar форматов
                index++;

                if (curPLU.MultiBar1Format != null)
                {
                    // Only MultiBar1's text is sent: a 0x86 marker, then the encoded string with
                    // as many bytes as the string has characters. A fixed 50-byte slot is reserved
                    // however long the text is.
                    message[index++] = 0x86; //MultiBar 1
                    param = GetCodedString(curPLU.MultiBar1Format);
                    CConvertEx.btstr(message, param, index, curPLU.MultiBar1Format.Length);
                    index += 50; //50 байт максимальная длина MultiBar формата
                }
            }

            if (curPLU.Name != null)
            {
                // The font text comes from the group entry, or else from the base default.
                String curFont = curPLU.Font;
                if (curFont == null)
                {
                    curFont = curPLUInfo.def_Font;
                }
                // A chosen font with fewer newline-separated lines than the default is replaced by
                // the default. For example, "A\nB" splits into 2 parts and "A\nB\nC" into 3, so
                // the default wins. An equal or greater count keeps the group font.
                if (curFont.Split('\n').Length < curPLUInfo.def_Font.Split('\n').Length)
                {
                    curFont = curPLUInfo.def_Font;
                }
                // GetNameString fills param with the font-and-text block and returns its length.
                // Each text block gets a fresh buffer: 412 bytes for the name, 1545 for the
                // ingredient text and 3090 for the message text.
                param = new byte[412];
                lenght = GetNameString(curFont, curPLU.Name, ref param);
                CConvertEx.btstr(message, param, index, lenght);
                index += lenght;
            }
            
            if (curPLUInfo.Ingredient != null)
            {
                String curFont = curPLU.IngredientFont;
                if (curFont == null)
                {
                    curFont = curPLUInfo.def_IngredientFont;
                }
                // The ingredient text is written before the message text, although its flag is the
                // higher bit.
                if (curFont.Split('\n').Length < curPLUInfo.def_IngredientFont.Split('\n').Length)
                {
                    curFont = curPLUInfo.def_IngredientFont;
                }
                param = new byte[1545];
                lenght = GetNameString(curFont, curPLUInfo.Ingredient, ref param);
                CConvertEx.btstr(message, param, index, lenght);
                index += lenght;
            }

            if (curPLUInfo.SpecMessage != null)
            {
                String curFont = curPLU.SpecMessageFont;
                if (curFont == null)
                {
                    curFont = curPLUInfo.def_SpecMessageFont;
                }
                // The message text uses the same font fallback and line-count rule as the name.
                if (curFont.Split('\n').Length < curPLUInfo.def_SpecMessageFont.Split('\n').Length)
                {
                    curFont = curPLUInfo.def_SpecMessageFont;
                }
                param = new byte[3090];
                lenght = GetNameString(curFont, curPLUInfo.SpecMessage, ref param);
                CConvertEx.btstr(message, param, index, lenght);
                index += lenght;
            }

            // A zero byte ends the body, and the index then counts it in the length.
            message[index++] = 0X00;
            // The length is everything after the header and command bytes, so index − 2. For
            // example, an index of 300 gives 298 = 0x012A. On a little-endian host param[0] is the
            // low byte 0x2A and param[1] is 0x01.
            param = BitConverter.GetBytes(index - 2);

            // At 256 or more, both length bytes are written, high byte in 6 and low byte in 7.
            // Below that only byte 7 is set, and byte 6 stays 0 from the fresh array.
            if ((index - 2) >= 256)
            {
                message[6] = param[1];
                message[7] = param[0];
            }
            else
            {
                message[7] = param[0];
            }

            // Only the first index bytes of the 10240-byte buffer are sent. Read then puts the
            // scale's reply into param.
            Write(message, index, errorCallback);
            // A Read result of 0 means no reply and maps to −1. Reply byte 6 (the ASCII ACK code)
            // means success.
            if (Read(param, errorCallback) == 0)
            {
                iResult = -1;
            }
            else if (param[0] == 6)
            {
                iResult = 0;
            }
            else if (param[0] == 0xe2)
            {
                // Reply 0xe2 maps to 266 here. 0xe1 maps to −2, 0xe3 to −3, and any other byte to
                // −1.
                iResult = 266;
            }
            else if (param[0] == 0xe1)
            {
                iResult = -2;
            }
            else if (param[0] == 0xe3)
            {
                iResult = -3;
            }
            else
            {
                iResult = -1;
            }

            if (iResult == 0)
            {
                // Only the last scale of the group clears the pending flags and stores them, so
                // earlier scales leave the record marked for download.
                if (isLastScale)
                {
                    curPLU.Download = 0;
                    curPLU.Downloaded = 1;
                    ScaleReference.UpdateGS_PLU(curPLU);
                    curPLUInfo.Updated = 0;
                    // Updated is reset to 0 on the base row, which is then saved through RefPLU
                    // with the current ScaleReference.
                    RefPLU.UpdatePLU(curPLUInfo, curPLUInfo.PLUID, false, ScaleReference, errorCallback);
                }
                WriteToLog(" - Загружен PLU №" + curPLU.GS_PLUID.ToString(), false);
            }
            else
            {
                WriteToLog(" - PLU №" + curPLU.GS_PLUID + " загружен с ошибкой " + iResult, false);
            }
            return iResult;
        }

        /// <summary>
        /// Sends the extra-names record (command 0xa6) for a PLU: a status byte and up to four name
        /// strings. It returns 0 without sending anything when the base row has no status and no
        /// names.
        /// </summary>
        protected int LoadPLU3(CGS_PLU curPLU)
        {
            int iResult = 0;
            int index = 0;
            
            //Подготовка данных

            CPLU curPLUInfo = RefPLU.GetPLUByID(curPLU.f_PLU.Value);

            // Returns before any scale traffic, so a PLU with nothing to send here counts as
            // loaded.
            if (curPLUInfo.NameStatus == null && curPLUInfo.Name1 == null && curPLUInfo.Name2 == null && curPLUInfo.Name3 == null && curPLUInfo.Name4 == null)
            {
                return iResult;
            }

            //start
            
            byte[] message = new byte[10240];
            byte[] param = new byte[1024];
            byte[] byteParam = new byte[2];
            

            message[index++] = 0xf1;
            message[index++] = 0xa6;
            
            // Same header layout as the main record: the id in bytes 2 to 5, and the length in
            // bytes 6 and 7 filled after the body is built.
            CConvertEx.IntToBcd(message, (long)curPLU.GS_PLUID, index, 4);
            index += 4; // 6
            index += 2;

            if (curPLUInfo.NameStatus != null)
            {
                // The first byte carries NameStatus, and the second byte always stays 0.
                byteParam[0] = (byte)curPLUInfo.NameStatus.Value;
            }
            CConvertEx.btstr(message, byteParam, index, 2);
            index += 2;

            if (curPLUInfo.Name1 != null)
            {
                // Each name is copied with as many bytes as the string has characters, and the
                // index moves by that count. There is no separator or terminator, so names follow
                // each other directly in Name1 to Name4 order.
                param = GetCodedString(curPLUInfo.Name1);
                CConvertEx.btstr(message, param, index, curPLUInfo.Name1.Length);
                index += curPLUInfo.Name1.Length;
            }

            if (curPLUInfo.Name2 != null)
            {
                param = GetCodedString(curPLUInfo.Name2);
                CConvertEx.btstr(message, param, index, curPLUInfo.Name2.Length);
                index += curPLUInfo.Name2.Length;
            }

            if (curPLUInfo.Name3 != null)
            {
                param = GetCodedString(curPLUInfo.Name3);
                CConvertEx.btstr(message, param, index, curPLUInfo.Name3.Length);
                index += curPLUInfo.Name3.Length;
            }

            if (curPLUInfo.Name4 != null)
            {
                param = GetCodedString(curPLUInfo.Name4);
                CConvertEx.btstr(message, param, index, curPLUInfo.Name4.Length);
                index += curPLUInfo.Name4.Length;
            }

            // The length is worked out as in LoadPLU: index − 2, with byte 6 set only at 256 or
            // more.
            param = BitConverter.GetBytes(index - 2);

            if ((index - 2) >= 256)
            {
                message[6] = param[1];
                message[7] = param[0];
            }
            else
            {
                message[7] = param[0];
            }

            Write(message, index, errorCallback);
            if (Read(param, errorCallback) == 0)
            {
                iResult = -1;
            }
            else if (param[0] == 6)
            {
                iResult = 0;
            }
            else if (param[0] == 0xe2)
            {
                iResult = 266;
            }
            else if (param[0] == 0xe1)
            {
                iResult = -2;
            }
            else if (param[0] == 0xe3)
            {
                iResult = -3;
            }
            else
            {
                iResult = -1;
            }

            // Only failures are logged, and this record changes no Download flags.
            if (iResult != 0)
            {
                WriteToLog(" - PLU3 №" + curPLU.GS_PLUID + " загружен с ошибкой " + iResult, false);
            }
            return iResult;
        }

        /// <summary>
        /// Sends the media record (command 0xa5) for a PLU: image key, search/message text, HTML
        /// path, video path and search name, in fixed-size slots. It returns 0 without sending when
        /// every one of these sources is null.
        /// </summary>
        protected int LoadPLU2(CGS_PLU curPLU)
        {
            int iResult = 0;
            int index = 0;
            
            //Подготовка данных

            CPLU curPLUInfo = RefPLU.GetPLUByID(curPLU.f_PLU.Value);
            // The skip test checks each group field with its base default. It also checks
            // SearchName, which has no group override.
            if (curPLU.ImageKey == null && curPLUInfo.def_ImageKey == null && curPLU.Video == null && curPLUInfo.def_Video == null && curPLU.HTML == null && curPLUInfo.def_HTML == null && curPLUInfo.SearchName == null)
            {
                return iResult;
            }

            //start
            byte[] message = new byte[10240];
            byte[] param = new byte[1024];
            
            message[index++] = 0xf1;
            message[index++] = 0xa5;
            
            CConvertEx.IntToBcd(message, (long)curPLU.GS_PLUID, index, 4);
            index += 4; // 6
            // The length byte is fixed because every slot below is reserved whether or not it is
            // filled: 8 + 2 + 8 + 32 + 80 + 80 + 33 = 243 bytes, and 243 − 2 = 241 = 0xf1.
            // Changing any slot size means changing this byte.
            message[7] = 0xf1;
            index += 2;

            //ImageFile
            if (curPLU.ImageKey != null)
            {
                // The image key from the group entry wins over the base default. With neither set,
                // the two bytes stay zero.
                CConvertEx.IntToBcd(message, (long)curPLU.ImageKey.Value, index, 2);
            }
            else if (curPLUInfo.def_ImageKey != null)
            {
                CConvertEx.IntToBcd(message, (long)curPLUInfo.def_ImageKey.Value, index, 2);
            }

            // Advances past the image key and then skips 8 bytes left at zero.
            index += 2;

            //NameMessage
            index += 8;

            //Пойє мессадж
            if (curPLUInfo.SearchName != null)
            {
                if (curPLUInfo.SearchName.Length >= 32)
                {
                    // Longer search names are cut to 32 characters. The shorter string is stored
                    // back into curPLUInfo.SearchName, so the later search-name slot gets this
                    // shortened text too.
                    curPLUInfo.SearchName = curPLUInfo.SearchName.Substring(0, 32);
                }
                param = GetCodedString(curPLUInfo.SearchName);
                CConvertEx.btstr(message, param, index, curPLUInfo.SearchName.Length);
            }
            // The 32-byte slot is skipped even when no text was written.
            index += 32;

            //Html
            if (curPLU.HTML != null)
            {
                CHTML curPLUHTML = RefHTML.GetHTMLByID((int)curPLU.HTML);
                // The HTML path is written only when the id resolves to a row and CheckHTMLPath
                // accepts its path. Otherwise the 80-byte slot stays zero.
                if (curPLUHTML != null && CheckHTMLPath(curPLUHTML.Path))
                {
                    if (curPLUHTML.Path.Length >= 80)
                    {
                        // Paths longer than 80 characters are cut to 80, and the cut path is
                        // assigned back to the looked-up object.
                        curPLUHTML.Path = curPLUHTML.Path.Substring(0, 80);
                    }

                    param = GetCodedString(curPLUHTML.Path);
                    CConvertEx.btstr(message, param, index, curPLUHTML.Path.Length);
                }
            }
            else if (curPLUInfo.def_HTML != null)
            {
                CHTML curPLUHTML = RefHTML.GetHTMLByID((int)curPLUInfo.def_HTML);
                if (curPLUHTML != null && CheckHTMLPath(curPLUHTML.Path))
                {
                    if (curPLUHTML.Path.Length >= 80)
                    {
                        curPLUHTML.Path = curPLUHTML.Path.Substring(0, 80);
                    }

                    param = GetCodedString(curPLUHTML.Path);
                    CConvertEx.btstr(message, param, index, curPLUHTML.Path.Length);
                }
            }
            // The 80-byte HTML slot is always reserved.
            index += 80;

            //Video
            if (curPLU.Video != null)
            {
                CVideo curPLUVideo = RefVideo.GetVideoByID((int)curPLU.Video);
                // The video path follows the same rules as the HTML path: group id first, then
                // base default, a path check, truncation to 80 characters and an always-reserved
                // 80-byte slot.
                if (curPLUVideo != null && CheckVideoPath(curPLUVideo.Path))
                {
                    if (curPLUVideo.Path.Length >= 80)
                    {
                        curPLUVideo.Path = curPLUVideo.Path.Substring(0, 80);
                    }

                    param = GetCodedString(curPLUVideo.Path);
                    CConvertEx.btstr(message, param, index, curPLUVideo.Path.Length);
                }
            }
            else if (curPLUInfo.def_Video != null)
            {
                CVideo curPLUVideo = RefVideo.GetVideoByID((int)curPLUInfo.def_Video);
                if (curPLUVideo != null && CheckVideoPath(curPLUVideo.Path))
                {
                    if (curPLUVideo.Path.Length >= 80)
                    {
                        curPLUVideo.Path = curPLUVideo.Path.Substring(0, 80);
                    }

                    param = GetCodedString(curPLUVideo.Path);
                    CConvertEx.btstr(message, param, index, curPLUVideo.Path.Length);
                }
            }
            index += 80;

            //SearchName
            if (curPLUInfo.SearchName != null)
            {
                if (curPLUInfo.SearchName.Length >= 33)
                {
                    // This limit is 33. After the 32-character cut above, though, the string that
                    // reaches here is at most 32 characters.
                    curPLUInfo.SearchName = curPLUInfo.SearchName.Substring(0, 33);
                }
                param = GetCodedString(curPLUInfo.SearchName);
                CConvertEx.btstr(message, param, index, curPLUInfo.SearchName.Length);
            }
            index += 33;

            // The message is exactly 243 bytes. Reply codes map as in LoadPLU, including 0xe2 to
            // 266.
            Write(message, index, errorCallback);
            if (Read(param, errorCallback) == 0)
            {
                iResult = -1;
            }
            else if (param[0] == 6)
            {
                iResult = 0;
            }
            else if (param[0] == 0xe2)
            {
                iResult = 266;
            }
            else if (param[0] == 0xe1)
            {
                iResult = -2;
            }
            else if (param[0] == 0xe3)
            {
                iResult = -3;
            }
            else
            {
                iResult = -1;
            }

            // Only failures are logged, and no Download flag is touched.
            if (iResult != 0)
            {
                WriteToLog(" - PLU2 №" + curPLU.GS_PLUID + " загружен с ошибкой " + iResult, false);
            }
            return iResult;
        }

        /// <summary>
        /// Sends one preset key (command 0x41): the key id, the group PLU it points to, a key-map
        /// byte, a font byte and a 32-byte name, in a fixed 46-byte message. It returns −1 without
        /// sending when the key has no PLU.
        /// </summary>
        protected int LoadPresetKey(CKey curKey)
        {
            int iResult = 0;
            int index = 0;
            
            //Подготовка данных
            byte[] message = new byte[64];
            byte[] param = new byte[64];

            message[index++] = 0xf1;
            message[index++] = 0x41;
            CConvertEx.IntToBcd(message, (long)curKey.KeyID, index, 4);
            index += 4;
            // The fixed length byte 0x2c = 44 equals the final index of 46 minus 2.
            message[7] = 0x2c;
            index += 2;

            if (curKey.f_GS_PLU != null )
            {
                // The PLU number fills bytes 8 to 11.
                CConvertEx.IntToBcd(message, (long)curKey.f_GS_PLU, index, 4);
                index += 4;
            }

            // The message is already partly built, but nothing is written to the scale when the
            // PLU is missing.
            if (curKey.f_GS_PLU == null)
            {
                return -1;
            }

            // Карта клавиш
            message[12] = (byte)( (0) );
            // Byte 12 (key map) is always 0. Index 13 is the font byte.
            index += 1;

            // Шрифт
            if (curKey.Font != null)
            {
                // The font number indexes Win2FentetorFont, so it must lie inside that table.
                message[13] = Win2FentetorFont[(int)curKey.Font];
            }
            // Byte 13 stays 0 when the key has no font.
            index += 1;

            // Название
            if (curKey.Name != null)
            {
                param = GetCodedString(curKey.Name);
                CConvertEx.btstr(message, param, index, curKey.Name.Length);
                // The name is copied with as many bytes as it has characters, starting at byte 14,
                // and a 32-byte slot is reserved.
                index += 32;
            }
           // The index is forced to 46, or 14 + 32, so the message length is the same whether or
           // not a name was written.
           index = 46;
            Write(message, index, errorCallback);
            
            if (Read(param, errorCallback) == 0)
            {
                iResult = -1;
            }
            else if (param[0] == 6)
            {
                iResult = 0;
            }
            else if (param[0] == 0xe2)
            {
                // Reply 0xe2 maps to 226 in this loader, not to the 266 used by the PLU loaders.
                // The other codes map as in LoadPLU.
                iResult = 226;
            }
            else if (param[0] == 0xe1)
            {
                iResult = -2;
            }
            else if (param[0] == 0xe3)
            {
                iResult = -3;
            }
            else
            {
                iResult = -1;
            }
            if (iResult == 0)
            {
                // Preset keys change no Download flag. Only the outcome is logged.
                WriteToLog(" - Загружена кнопка №" + curKey.KeyID.ToString(), false);
            }
            else
            {
                WriteToLog(" - Кнопка №" + curKey.KeyID + " загружена с ошибкой " + iResult, false);
            }
            return iResult;
        }

        /// <summary>
        /// Sends one clerk (command 0x44): a 16-byte name followed by rights, price-change,
        /// shelf-life, discount, markup and price-range fields, all fixed. Only the name and the id
        /// vary per clerk.
        /// </summary>
        protected int LoadClerk(CGS_Clerk curClerk)
        {
            int iResult = 0;
            int index = 0;
            //Подготовка данных
            
            CClerkReference RefClerk = new CClerkReference();

            // A new clerk reference is loaded from the connection on every call, so each clerk
            // sent triggers a fresh load.
            RefClerk.Load(this.connection);

            CClerk curClerkInfo = RefClerk.GetClerkByID(curClerk.f_Clerk);
            byte[] message = new byte[10240];
            byte[] param = new byte[1024]; 

            message[index++] = 0xf1;
            message[index++] = 0x44;

            // The scale id is offset by 150000. For example, ClerkID 12 is sent as 150012. The
            // base row is used only for this id; the name comes from the group entry.
            Int64 iClerkID = (150000 + curClerkInfo.ClerkID);
            CConvertEx.IntToBcd(message, iClerkID, index, 4);
            index += 4; // 6

            // The fixed length 42 matches the layout: the body ends at index 44 (8 + 16 + 1 + 1 +
            // 4 + 4 + 1 + 1 + 4 + 4), and 44 − 2 = 42.
            message[7] = 42;
            index += 2;

            // Наименование
            String curClerkName = curClerk.Name;
            // The name is cut to 16 characters to fit its slot, and shorter names leave the rest
            // of the slot zero.
            if (curClerkName.Length > 16)
            {
                curClerkName = curClerkName.Substring(0, 16);
            }
            param = GetCodedString(curClerkName);
            CConvertEx.btstr(message, param, index, curClerkName.Length);
            // The first rights byte is 0. The next byte is the fixed value 7, which the comments
            // below describe bit by bit.
            index += 16;
            
            // Права продавца
            CConvertEx.IntToBcd(message, 0, index++, 1);
            // Бит 0 - прав для суперпользователя (715 + 719)
            // Бит 1 - прав для пользователя (715)
            // Бит 2 - право вызывать X-отчет
            // Бит 3 - право вызывать Z-отчет
            // Бит 4 - право вызывать отчет по ценам
            // Бит 5 - право вызывать отчет по продавцам
            // Бит 6 - право вызывать отчет по ПТ
            // Бит 7 - право вызывать служебные функции
            // Если все указанные права не запрещены, то весов - суперпользователь, иначе - пользователь (без пароля 719)
            CConvertEx.IntToBcd(message, 7, index++, 1);

            // Право смены цен (715)
            CConvertEx.IntToBcd(message, 0, index, 4);
            index += 4;
            // Право смещения срока годности (715)
            CConvertEx.IntToBcd(message, 0, index, 4);
            index += 4;

            // Процент скидки (0 — 100)
            CConvertEx.IntToBcd(message, 0, index++, 1);
            // Процент расценки (14 — 100)
            CConvertEx.IntToBcd(message, 0, index++, 1);
            // Исходная цена 
            CConvertEx.IntToBcd(message, 0, index, 4);
            index += 4;
            // Конечная цена
            CConvertEx.IntToBcd(message, 99999, index, 4);
            // The range ends with the upper value 99999 as a 4-byte field.
            index += 4;
            // Reply 0xe2 is not listed for clerks, so it falls through to −1 along with any other
            // unknown byte.
            Write(message, index, errorCallback);

            if (Read(param, errorCallback) == 0)
            {
                iResult = -1;
            }
            else if (param[0] == 6)
            {
                iResult = 0;
            }
            else if (param[0] == 0xe1)
            {
                iResult = -2;
            }
            else if (param[0] == 0xe3)
            {
                iResult = -3;
            }
            else
            {
                iResult = -1;
            }
            if (iResult == 0)
            {
                // The group clerk's Download flag is cleared only on the last scale.
                if (isLastScale)
                {
                    curClerk.Download = 0;
                    ScaleReference.UpdateGS_Clerk(curClerk);
                }
                WriteToLog(" - Загружен продавец №" + curClerk.GS_ClerkID.ToString(), false);
            }
            else
            {
                WriteToLog(" - Продавец №" + curClerk.GS_ClerkID + " загружен с ошибкой " + iResult, false);
            }
            return iResult;
        }

        /// <summary>
        /// Scroll messages send nothing. Returning 0 gives the same code the other loaders return
        /// on success.
        /// </summary>
        protected int LoadScrollMessage(CGS_ScrollMessage curScrollMessage)
        {
            //пока не поддерживается данным типом весов
            return 0;
        }

        /// <summary>
        /// Sends one shop stamp (command 0x3d): a two-byte register number fixed at 0, followed by
        /// the shop name rendered with its font through GetNameString. The reference is reloaded
        /// from the connection on every call.
        /// </summary>
        protected int LoadShop(CGS_Shop curShop)
        {
            int iResult = 0;
            int index = 0;
            //Подготовка данных
            
            CShopReference RefShop = new CShopReference();

            RefShop.Load(this.connection);

            CShop curShopInfo = RefShop.GetShopByID(curShop.f_Shop);
            byte[] message = new byte[1024];
            byte[] param = new byte[1024]; 
            
            //End подготовка данных

            message[index++] = 0xf1;
            message[index++] = 0x3d;

            CConvertEx.IntToBcd(message, (long)curShop.f_Shop, index, 4);
            index += 4;
            // The length bytes 6 and 7 are filled after the body is built, as in LoadPLU.
            index += 2;

            // Штамп магазина
            // Номер кассы
            CConvertEx.IntToBcd(message, 0, index, 2);
            // The register number is always 0.
            index += 2;

            if (curShopInfo.Name != null)
            {
                String curFont = curShop.Font;
                if (curFont == null)
                {
                    curFont = curShopInfo.def_Font;
                }

                // Unlike the PLU name, lines here are counted with empty entries removed. For
                // example, "A\n\nB" counts 2 lines, where Split('\n') would count 3. A font with
                // fewer non-empty lines than the default is replaced by the default.
                if (curFont.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries).Length < curShopInfo.def_Font.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries).Length)
                {
                    curFont = curShopInfo.def_Font;
                }
                // The name block is written into the 1024-byte param buffer, and its length moves
                // the index.
                int lenght = GetNameString(curFont, curShopInfo.Name, ref param);
                CConvertEx.btstr(message, param, index, lenght);
                index += lenght;
            }

            // The length is worked out as index − 2. There is no terminator byte here, unlike the
            // main PLU record.
            param = BitConverter.GetBytes(index - 2);

            if ((index - 2) >= 256)
            {
                message[6] = param[1];
                message[7] = param[0];
            }
            else
            {
                message[7] = param[0];
            }

            Write(message, index, errorCallback);

            // Reply 0xe2 is not listed for shops, so it maps to −1.
            if (Read(param, errorCallback) == 0)
            {
                iResult = -1;
            }
            else if (param[0] == 6)
            {
                iResult = 0;
            }
            else if (param[0] == 0xe1)
            {
                iResult = -2;
            }
            else if (param[0] == 0xe3)
            {
                iResult = -3;
            }
            else
            {
                iResult = -1;
            }

            if (iResult == 0)
            {
                // The group shop's Download flag is cleared only on the last scale.
                if (isLastScale)
                {
                    curShop.Download = 0;
                    ScaleReference.UpdateGS_Shop(curShop);
                }

                WriteToLog(" - Загружен магазин №" + curShop.GS_ShopID.ToString(), false);
            }
            else
            {
                WriteToLog(" - Магазин №" + curShop.GS_ShopID + " загружен с ошибкой " + iResult, false);
            }
            return iResult;
        }

        /// <summary>
        /// Sends one text record (command 0x38): two zero bytes for type and template, then the
        /// text rendered with its font. The text reference is reloaded from the connection on every
        /// call.
        /// </summary>
        protected int LoadText(CGS_Text curText)
        {
            int iResult = 0;
            int index = 0;
            //Подготовка данных
            
            CTextReference RefText = new CTextReference();

            RefText.Load(this.connection);

            CText curTextInfo = RefText.GetTextByID(curText.f_Text);
            byte[] message = new byte[1024];
            byte[] param = new byte[1024]; 
            
            //End подготовка данных
            
            message[index++] = 0xf1;
            message[index++] = 0x38;

            CConvertEx.IntToBcd(message, (long)curText.f_Text, index, 4);
            index += 4;
            // This step skips the length bytes. The next one skips the type and template bytes,
            // which stay zero.
            index += 2;

            // Тип
            // Номер шаблона
            index += 2;

            if (curTextInfo.Name != null)
            {
                String curFont = curText.Font;
                if (curFont == null)
                {
                    curFont = curTextInfo.def_Font;
                }
                // The text uses the plain Split('\n') line count, so empty lines count, as in the
                // PLU name rule.
                if (curFont.Split('\n').Length < curTextInfo.def_Font.Split('\n').Length)
                {
                    curFont = curTextInfo.def_Font;
                }

                int lenght = GetNameString(curFont, curTextInfo.Name, ref param);
                CConvertEx.btstr(message, param, index, lenght);
                index += lenght;
            }

            param = BitConverter.GetBytes(index - 2);

            if ((index - 2) >= 256)
            {
                message[6] = param[1];
                message[7] = param[0];
            }
            else
            {
                message[7] = param[0];
            }

            Write(message, index, errorCallback);
            if (Read(param, errorCallback) == 0)
            {
                iResult = -1;
            }
            else if (param[0] == 6)
            {
                iResult = 0;
            }
            else if (param[0] == 0xe2)
            {
                // Reply 0xe2 maps to 226 here, as in LoadPresetKey.
                iResult = 226;
            }
            else if (param[0] == 0xe1)
            {
                iResult = -2;
            }
            else if (param[0] == 0xe3)
            {
                iResult = -3;
            }
            else
            {
                iResult = -1;
            }

            if (iResult == 0)
            {
                if (isLastScale)
                {
                    // The group text's Download flag is cleared only on the last scale.
                    curText.Download = 0;
                    ScaleReference.UpdateGS_Text(curText);
                }
                WriteToLog(" - Загружен текст №" + curText.GS_TextID.ToString(), false);
            }
            else
            {
                WriteToLog(" - Текст №" + curText.GS_TextID + " загружен с ошибкой " + iResult, false);
            }
            return iResult;
        }

        /// <summary>
        /// Sends one advert (command 0x3c): a two-byte type written as 0, then the advert text
        /// rendered with its font. The layout and reply handling otherwise match LoadShop.
        /// </summary>
        protected int LoadAdvert(CGS_Advert curAdvert)
        {
            int iResult = 0;
            int index = 0;

            //Подготовка данных

            CAdvertReference RefAdvert = new CAdvertReference();

            // The advert reference is reloaded from the connection on every call.
            RefAdvert.Load(this.connection);

            CAdvert curAdvertInfo = RefAdvert.GetAdvertByID(curAdvert.f_Advert); 
            byte[] message = new byte[1024];
            byte[] param = new byte[1024]; 
            
            //End подготовка данных

            message[index++] = 0xf1;
            message[index++] = 0x3c;

            CConvertEx.IntToBcd(message, (long)curAdvert.f_Advert, index, 4);
            index += 4;
            index += 2;

            // Тип
            CConvertEx.IntToBcd(message, 0, index, 2);
            // The type field is written explicitly as 0. LoadText leaves its type bytes zero by
            // skipping them instead.
            index += 2;
            
            if (curAdvertInfo.Name != null)
            {
                String curFont = curAdvert.Font;
                if (curFont == null)
                {
                    curFont = curAdvertInfo.def_Font;
                }

                // Empty lines are ignored when counting font lines, as in LoadShop.
                if (curFont.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries).Length < curAdvertInfo.def_Font.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries).Length)
                {
                    curFont = curAdvertInfo.def_Font;
                }
                int lenght = GetNameString(curFont, curAdvertInfo.Name, ref param);
                CConvertEx.btstr(message, param, index, lenght);
                index += lenght;
            }
            
            param = BitConverter.GetBytes(index - 2);
            if ((index - 2) >= 256)
            {
                message[6] = param[1];
                message[7] = param[0];
            }
            else
            {
                message[7] = param[0];
            }

            Write(message, index, errorCallback);
            // Reply 0xe2 is not listed here and maps to −1.
            if (Read(param, errorCallback) == 0)
            {
                iResult = -1;
            }
            else if (param[0] == 6)
            {
                iResult = 0;
            }
            else if (param[0] == 0xe1)
            {
                iResult = -2;
            }
            else if (param[0] == 0xe3)
            {
                iResult = -3;
            }
            else
            {
                iResult = -1;
            }

            if (iResult == 0)
            {
                if (isLastScale)
                {
                    // The group advert's Download flag is cleared only on the last scale.
                    curAdvert.Download = 0;
                    ScaleReference.UpdateGS_Advert(curAdvert);
                }
                WriteToLog(" - Загружена реклама №" + curAdvert.GS_AdvertID.ToString(), false);
            }
            else
            {
                WriteToLog(" - Реклама №" + curAdvert.GS_AdvertID + " загружена с ошибкой " + iResult, false);
            }
            
            return iResult;
        }

        /// <summary>
        /// Sends one ingredient text (command 0x3a) in the same layout as LoadText: two zero bytes,
        /// then the font-rendered ingredient name. The ingredient reference is reloaded from the
        /// connection on every call.
        /// </summary>
        protected int LoadIngredient(CGS_Ingredient curIngredient)
        {
            int iResult = 0;
            int index = 0;
            //Подготовка данных
            
            CIngredientReference RefIngredient = new CIngredientReference();

            RefIngredient.Load(this.connection);

            CIngredient curIngredientInfo = RefIngredient.GetIngredientByID(curIngredient.f_Ingredient);
            byte[] message = new byte[1024];
            byte[] param = new byte[1024]; 
            
            //End подготовка данных

            message[index++] = 0xf1;
            message[index++] = 0x3a;

            CConvertEx.IntToBcd(message, (long)curIngredient.f_Ingredient, index, 4);
            index += 4;
            index += 2;

            // Тип
            // Номер шаблона
            index += 2;

            if (curIngredientInfo.Name != null)
            {
                String curFont = curIngredient.Font;
                if (curFont == null)
                {
                    curFont = curIngredientInfo.def_Font;
                }
                // Lines are counted with Split('\n'), so empty lines count, as in LoadText and the
                // PLU name.
                if (curFont.Split('\n').Length < curIngredientInfo.def_Font.Split('\n').Length)
                {
                    curFont = curIngredientInfo.def_Font;
                }
                int lenght = GetNameString(curFont, curIngredientInfo.Name, ref param);
                CConvertEx.btstr(message, param, index, lenght);
                index += lenght;
            }

            param = BitConverter.GetBytes(index - 2);

            if ((index - 2) >= 256)
            {
                message[6] = param[1];
                message[7] = param[0];
            }
            else
            {
                message[7] = param[0];
            }

            Write(message, index, errorCallback);

            // Reply 0xe2 is not listed for ingredients and maps to −1.
            if (Read(param, errorCallback) == 0)
            {
                iResult = -1;
            }
            else if (param[0] == 6)
            {
                iResult = 0;
            }
            else if (param[0] == 0xe1)
            {
                iResult = -2;
            }
            else if (param[0] == 0xe3)
            {
                iResult = -3;
            }
            else
            {
                iResult = -1;
            }

            if (iResult == 0)
            {
                if (isLastScale)
                {
                    // The group ingredient's Download flag is cleared only on the last scale.
                    curIngredient.Download = 0;
                    ScaleReference.UpdateGS_Ingredient(curIngredient);
                }
                WriteToLog(" - Загружен ингредиент №" + curIngredient.GS_IngredientID.ToString(), false);
            }
            else
            {
                WriteToLog(" - Ингредиент №" + curIngredient.GS_IngredientID + " загружен с ошибкой " + iResult, false);
            }
            
            return iResult;
        }

        /// <summary>
        /// Places send nothing and return 0, the success code. The place number is still written
        /// inside the main PLU record when f_Place is set.
        /// </summary>
        protected int LoadPlace(CGS_Place curPlace)
        {
            //пока не поддерживается данным типом весов
            return 0;
        }
    }
}
