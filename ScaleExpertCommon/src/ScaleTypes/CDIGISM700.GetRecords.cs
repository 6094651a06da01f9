/*
 * Turns label-layout field records into bytes for the scale, and reads single records back from
 * the scale. The *ToByte helpers append one record each at a write cursor that the caller passes
 * by ref, so several can be chained into one caller-owned buffer. Each Get*FromScale method works
 * the same way. It sends a 6-byte request of two command bytes plus a record number, reads the
 * reply into a fresh buffer and checks the first reply byte for E2 or E0. It then decodes BCD
 * fields at fixed offsets into a business object. Not-found comes back as an ID of -1 and errors
 * as null or false with a log line, except transactions, which throw on E0.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using System;
using System.Data;
using System.IO.Ports;
using System.Text;

namespace ScaleExpertCommon.ScaleTypes
{
    partial class CDIGISM700 : CScaleType
    {

        #region Вывод данных в строку

        /// <summary>
        /// Appends a text-field record at curIx: five IntToHex values, each call moving curIx past
        /// what it wrote, then one byte per CharSize element. The caller must size ScaleStr for the
        /// whole record, or indexing throws IndexOutOfRangeException.
        /// </summary>
        protected void C4ToByte(pfC4 C, ref byte[] ScaleStr, ref int curIx)
        {
            CConvertEx.IntToHex(ref ScaleStr, C.X, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.Y, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.Status, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.H, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.W, ref curIx);

            for (var i = 0; i < C.CharSize.Length; i++)
            {
                // The byte cast keeps only the low 8 bits of each element, so 260 would be written
                // as 4.
                ScaleStr[curIx++] = (byte)C.CharSize[i];
            }

        }

        /// <summary>
        /// Same five-value header as C4ToByte, followed by two zero bytes written directly instead
        /// of a size block.
        /// </summary>
        protected void B1ToByte(pfB1 B, ref byte[] ScaleStr, ref int curIx)
        {
            CConvertEx.IntToHex(ref ScaleStr, B.X, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.Y, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.Status, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.H, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.W, ref curIx);
            ScaleStr[curIx++] = 0;
            ScaleStr[curIx++] = 0;
        }

        /// <summary>
        /// Same header, with LogoSize as a sixth IntToHex value and no raw bytes.
        /// </summary>
        protected void B2ToByte(pfB2 B, ref byte[] ScaleStr, ref int curIx)
        {
            CConvertEx.IntToHex(ref ScaleStr, B.X, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.Y, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.Status, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.H, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.W, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.LogoSize, ref curIx);
        }

        /// <summary>
        /// Output is positional: Status sits third, between the start point (X1, Y1) and the end
        /// point (X2, Y2), with W last, so reordering these calls changes the record layout.
        /// </summary>
        protected void B3ToByte(pfB3 B, ref byte[] ScaleStr, ref int curIx)
        {
            CConvertEx.IntToHex(ref ScaleStr, B.X1, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.Y1, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.Status, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.X2, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.Y2, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.W, ref curIx);
        }

        protected void B4ToByte(pfB4 B, ref byte[] ScaleStr, ref int curIx)
        {
            CConvertEx.IntToHex(ref ScaleStr, B.X, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.Y, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.Status, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.H, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.W, ref curIx);
            // The index is passed by value, so this call cannot move curIx. It writes ImageNumber
            // as one BCD byte starting at curIx + 1, and the next line skips both bytes, leaving
            // the byte at curIx as it was.
            CConvertEx.IntToBcd(ScaleStr, B.ImageNumber, curIx + 1, 1);
            curIx = curIx + 2;
        }

        /// <summary>
        /// Writes X1, Y1, Status, H and W as two-byte values by hand instead of with IntToHex, then
        /// two single bytes.
        /// </summary>
        protected void B5ToByte(pfB5 B, ref byte[] ScaleStr, ref int curIx)
        {
            byte[] res = new byte[4];

            // GetBytes returns bytes in machine order; on a little-endian machine res[0] is the
            // low byte, so writing res[1] then res[0] puts the high byte first, e.g. 300 (0x012C)
            // becomes 0x01, 0x2C. Bits above 16 are dropped.
            res = BitConverter.GetBytes(B.X1);
            ScaleStr[curIx++] = res[1];
            ScaleStr[curIx++] = res[0];

            res = BitConverter.GetBytes(B.Y1);
            ScaleStr[curIx++] = res[1];
            ScaleStr[curIx++] = res[0];

            res = BitConverter.GetBytes(B.Status);
            ScaleStr[curIx++] = res[1];
            ScaleStr[curIx++] = res[0];

            res = BitConverter.GetBytes(B.H);
            ScaleStr[curIx++] = res[1];
            ScaleStr[curIx++] = res[0];

            res = BitConverter.GetBytes(B.W);
            ScaleStr[curIx++] = res[1];
            ScaleStr[curIx++] = res[0];

            // Status2 and DigitNumber keep only their low byte each.
            ScaleStr[curIx++] = (byte)B.Status2;
            ScaleStr[curIx++] = (byte)B.DigitNumber;
        }

        #endregion

        #region Запись прочего

     

        /// <summary>
        /// Fetches one transaction by number. Unlike the other readers it has no catch, so E0 and
        /// any decode failure reach the caller as exceptions, while E2 gives a transaction with ID
        /// -1.
        /// </summary>
        private CScaleTransaction GetTransactionFromScale(int curID, DateTime RetrievalDate)
        {
            CScaleTransaction Transaction = new CScaleTransaction();

            int ptr;
            byte[] ScaleStr = new byte[1032];
            byte[] ScaleStrIn = new byte[6];
            ptr = 0;
            ScaleStrIn[ptr++] = 0xF7;
            ScaleStrIn[ptr++] = 0x2E;

            // The number goes as BCD into request bytes 2 to 5, after the two command bytes.
            CConvertEx.IntToBcd(ScaleStrIn, curID, 2, 4);
            // Each exchange is one Write of all 6 request bytes followed by one Read of the reply,
            // and decoding starts only after Read returns.
            Write(ScaleStrIn, 6, errorCallback);

            Read(ScaleStr, errorCallback);

            // UInt32.Parse("E2") is just 0xE2; per the log texts in this class, E2 means there is
            // no information for that number and E0 is a communication error.
            if (ScaleStr[0] == UInt32.Parse("E2", System.Globalization.NumberStyles.HexNumber))
            {
                Transaction.TransactionID = -1;
                return Transaction;
            }

            if (ScaleStr[0] == UInt32.Parse("E0", System.Globalization.NumberStyles.HexNumber))
            {
                //Если ошибка передачи
                WriteToLog(string.Format(" - Транзакция №{0} ошибка при выгрузке: \"E0 - ошибка связи\"", curID), false);
                
                // The E0 path both logs and throws, so callers get a log line as well as the
                // exception.
                throw new Exception(String.Format("Транзакция №{0} ошибка при выгрузке: \"E0 - ошибка связи\"", curID));
            }

            Transaction.RetrievalDate = RetrievalDate;
            // Offset 0 holds the byte checked above, so decoding starts at offset 1.
            ptr = 0;
            ptr++;

            // Three BCD bytes give six digits, two per byte: 0x01 0x23 0x45 gives 1*10000 + 23*100
            // + 45 = 12345. The same value is stored as both ID and number.
            Transaction.TransactionID = Transaction.TransactionNumber =
                CConvertEx.BcdToInt(ScaleStr[ptr++]) * 10000 +
                CConvertEx.BcdToInt(ScaleStr[ptr++]) * 100 +
                CConvertEx.BcdToInt(ScaleStr[ptr++]);

            // Offsets 4 to 6 are skipped; the PLU number follows at 7 to 9.
            ptr++; ptr++; ptr++;

            Transaction.f_PLU = CConvertEx.BcdToInt(ScaleStr[ptr++]) * 10000 +
                CConvertEx.BcdToInt(ScaleStr[ptr++]) * 100 +
                CConvertEx.BcdToInt(ScaleStr[ptr++]);

            // Makes a second round trip to the scale for every transaction, to get the item name
            // by PLU number; newline characters from the scale become the platform line break.
            CPLU PLU = GetPLUFromScaleByID(Transaction.f_PLU);
            Transaction.ItemName = PLU.Name.Replace("\n", Environment.NewLine);

            // C# evaluates operands left to right, so the four ptr++ reads take offsets 10 to 13
            // in order and pack them high byte first into one int before BcdToPrice decodes it.
            // Weight follows at 14 to 17 the same way.
            double tmp = BcdToPrice(ScaleStr[ptr++] * 256 * 256 * 256 + ScaleStr[ptr++] * 256 * 256 + ScaleStr[ptr++] * 256 + ScaleStr[ptr++]);
            Transaction.Price = Convert.ToDecimal(tmp);

            double tmp2 = BcdToWeight(ScaleStr[ptr++] * 256 * 256 * 256 + ScaleStr[ptr++] * 256 * 256 + ScaleStr[ptr++] * 256 + ScaleStr[ptr++]);
            Transaction.Weight = Convert.ToDecimal(tmp2);

            // Two BCD bytes at offsets 18 and 19: 0x01 0x05 gives 105.
            Transaction.Quantity = CConvertEx.BcdToInt(ScaleStr[ptr++]) * 100 + CConvertEx.BcdToInt(ScaleStr[ptr++]);

            // Total price at offsets 20 to 23, packed like the unit price.
            double tmp3 = BcdToPrice(ScaleStr[ptr++] * 256 * 256 * 256 + ScaleStr[ptr++] * 256 * 256 + ScaleStr[ptr++] * 256 + ScaleStr[ptr++]);
            Transaction.TotalPrice = Convert.ToDecimal(tmp3);

            // Day, month and a two-digit year offset from 2000 sit at 24, 25 and 26 and are read
            // by offset without moving ptr, hence the manual advance by 3. An impossible date such
            // as month 0 makes the DateTime constructor throw.
            Transaction.TransactionDate = new DateTime(2000 + CConvertEx.BcdToInt(ScaleStr[ptr + 2]), CConvertEx.BcdToInt(ScaleStr[ptr + 1]), CConvertEx.BcdToInt(ScaleStr[ptr + 0]));
            ptr = ptr + 3;

            // Hour (offset 27) and minute (offset 28) are added to midnight of that date; no
            // seconds are read.
            Transaction.TransactionDate = Transaction.TransactionDate.AddHours(CConvertEx.BcdToInt(ScaleStr[ptr++]));
            Transaction.TransactionDate = Transaction.TransactionDate.AddMinutes(CConvertEx.BcdToInt(ScaleStr[ptr++]));

            return Transaction;
        }

        /// <summary>
        /// Fetches one PLU record and overwrites PLURow.PRICE only on success. False means the row
        /// is unchanged and a log line was written, whether the reply was E2 or E0 or something
        /// threw.
        /// </summary>
        protected bool GetPLUPriceFromScale(ScaleDataSet.T_PLURow PLURow)
        {
            try
            {
                byte[] ScaleStr = new byte[1032];
                byte[] ScaleStrIn = new byte[6];
                ScaleStrIn[0] = 0xF0;
                ScaleStrIn[1] = 0x25;

                // The PLU number goes as BCD into request bytes 2 to 5.
                CConvertEx.IntToBcd(ScaleStrIn, PLURow.NUM, 2, 4);
                
                Write(ScaleStrIn, 6, errorCallback);
                Read(ScaleStr, errorCallback);

                if (ScaleStr[0] == UInt32.Parse("E2", System.Globalization.NumberStyles.HexNumber))
                {
                    WriteToLog(string.Format(" - PLU №{0} ошибка при выгрузке: \"E2 - информация отсутствует\"", PLURow.NUM), false);
                    return false;
                }

                if (ScaleStr[0] == UInt32.Parse("E0", System.Globalization.NumberStyles.HexNumber))
                {
                    //Если ошибка передачи
                    WriteToLog(string.Format(" - PLU №{0} ошибка при выгрузке: \"E0 - ошибка связи\"", PLURow.NUM), false);
                    return false;
                }

                // Here the price is only three bytes, at offsets 12 to 14, packed high byte first:
                // 0x00 0x12 0x50 gives 0x1250 before BcdToPrice decodes it.
                double tmp = BcdToPrice(ScaleStr[12] * 256 * 256 + ScaleStr[13] * 256 + ScaleStr[14]);
                PLURow.PRICE = Convert.ToDecimal(tmp);

                return true;
            }
            catch (Exception Ex)
            {
                WriteToLog(string.Format(" - PLU №{0} ошибка при выгрузке {1}", PLURow.NUM, Ex.Message), false);
                return false;
            }

        }

        /// <summary>
        /// Returns exactly the bytes Read reported, or null after logging if anything throws. There
        /// is no E2 or E0 check, so such a reply comes back as data like any other.
        /// </summary>
        private byte[] GetSpecsFromScale(int RecordID)
        {
            byte[] ScaleStr = new byte[1032];
            byte[] ScaleStrIn = new byte[6];

            try
            {
                ScaleStrIn[0] = 0xF0;
                ScaleStrIn[1] = 0x2D;
                // RecordID is sent as one raw byte, not BCD, so only its low 8 bits go out;
                // request bytes 2 to 4 stay zero.
                ScaleStrIn[5] = (byte)RecordID;

                Write(ScaleStrIn, 6, errorCallback);
                int labellength = Read(ScaleStr, errorCallback);

                // Copying into an array of the reported length keeps the unused tail of the
                // 1032-byte buffer out of the result.
                byte[] ScaleStrOut = new byte[labellength];
                for (int i = 0; i < labellength; i++)
                    ScaleStrOut[i] = ScaleStr[i];

                return ScaleStrOut;
            }
            catch (Exception Ex)
            {
                WriteToLog(string.Format("Ошибка при выгрузке спецификаций: {0}", Ex.Message), false);
                return null;
            }
        }

        #endregion

        #region Получение объекта с весов

       

        /// <summary>
        /// Fetches one clerk. E2 or the ID 9994 give a clerk with ID -1, while E0 or any exception
        /// give null after logging, so callers must test for null before reading the ID.
        /// </summary>
        private CClerk GetClerkFromScale(int curClerkID)
        {
            try
            {
                // Replies for clerks and the other named records are read into 1664 bytes, larger
                // than the 1032 used for transactions, PLUs and specs.
                byte[] ScaleStr = new byte[1664];
                int ptr = 0;
                byte[] ScaleStrIn = new byte[6];
  
                ASCIIEncoding ascii = new ASCIIEncoding();
                Encoding w1251 = Encoding.GetEncoding(1251);

                CClerk Clerk = new CClerk();

                ptr = 0;
                ScaleStrIn[ptr++] = 0xF7;
                ScaleStrIn[ptr++] = 0x44;

                CConvertEx.IntToBcd(ScaleStrIn, curClerkID, 2, 4);
                Write(ScaleStrIn, 6, errorCallback);

                Read(ScaleStr, errorCallback);

                if (ScaleStr[0] == UInt32.Parse("E2", System.Globalization.NumberStyles.HexNumber))
                {
                    Clerk.ClerkID = -1;
                    return Clerk;
                }

                if (ScaleStr[0] == UInt32.Parse("E0", System.Globalization.NumberStyles.HexNumber))
                {
                    //Если ошибка передачи
                    WriteToLog(string.Format(" - Продавец №{0} ошибка при выгрузке: \"E0 - ошибка связи\"", curClerkID), false);
                    return null;
                }

                // Unlike the other readers, the clerk ID has four digits from bytes 2 and 3 only,
                // and byte 1 is not read: 0x12 0x34 gives 1234.
                Clerk.ClerkID = CConvertEx.BcdToInt(ScaleStr[2]) * 100 + CConvertEx.BcdToInt(ScaleStr[3]);
            
                // An ID of 9994 is treated exactly like an E2 reply and returns the -1 marker.
                if (Clerk.ClerkID == 9994)
                {
                    Clerk.ClerkID = -1;
                    return Clerk;
                }

                // ptr goes from 0 to 4 and then to 6, so the name is parsed from offset 6 with 16
                // as the last argument.
                ptr = ptr + 4;

                byte Tmp = ScaleStr[4];
                Tmp = ScaleStr[5];
                ptr = ptr + 2;

                Clerk.Name = ParseCodedString(ScaleStr, ptr, 16);

                return Clerk;
            }
            catch (Exception Ex)
            {
                WriteToLog(string.Format(" - Продавец №{0} ошибка при выгрузке {1}", curClerkID, Ex.Message), false);

                return null;
            }
            
        }

        /// <summary>
        /// Fetches one advert. The ID has six BCD digits from bytes 1 to 3; E2 gives ID -1, and E0
        /// or any exception gives null after logging.
        /// </summary>
        private CAdvert GetAdvertFromScale(int curAdvertID)
        {
            try
            {
                byte[] ScaleStr = new byte[1664];
                int ptr = 0;
                byte[] ScaleStrIn = new byte[6];

                ASCIIEncoding ascii = new ASCIIEncoding();
                Encoding w1251 = Encoding.GetEncoding(1251);

                CAdvert Advert = new CAdvert();

                ptr = 0;
                ScaleStrIn[ptr++] = 0xF7;
                ScaleStrIn[ptr++] = 0x3C;

                CConvertEx.IntToBcd(ScaleStrIn, curAdvertID, 2, 4);
                Write(ScaleStrIn, 6, errorCallback);

                Read(ScaleStr, errorCallback);

                if (ScaleStr[0] == UInt32.Parse("E2", System.Globalization.NumberStyles.HexNumber))
                {
                    Advert.AdvertID = -1;
                    return Advert;
                }

                if (ScaleStr[0] == UInt32.Parse("E0", System.Globalization.NumberStyles.HexNumber))
                {
                    //Если ошибка передачи
                    WriteToLog(string.Format(" - Реклама №{0} ошибка при выгрузке: \"E0 - ошибка связи\"", curAdvertID), false);                    
                    return null;
                }

                Advert.AdvertID = CConvertEx.BcdToInt(ScaleStr[1]) * 10000 + CConvertEx.BcdToInt(ScaleStr[2]) * 100 + CConvertEx.BcdToInt(ScaleStr[3]);

                ptr = ptr + 4;

                byte Tmp = ScaleStr[4];
                Tmp = ScaleStr[5];
                ptr = ptr + 2;
                // The advances bring ptr to 8, where the name and its font start.
                ptr = ptr + 2;

                string s;
                string f;
                // ParseNameString takes ptr by ref and returns the text and font through out
                // parameters. 1545 is also passed by the shop, message and ingredient readers,
                // while the text reader passes 206.
                ParseNameString(out s, out f, ScaleStr, ref ptr, 1545);
                Advert.Name = s;
                Advert.def_Font = f;

                ptr++;

                return Advert;
            }
            catch (Exception Ex)
            {
                WriteToLog(string.Format(" - Реклама №{0} ошибка при выгрузке {1}", curAdvertID, Ex.Message), false);
                return null;
            }

        }

        /// <summary>
        /// Fetches one shop with the same reply layout as the advert reader: ID from bytes 1 to 3,
        /// name and font from offset 8, -1 on E2 and null on E0 or an exception.
        /// </summary>
        private CShop GetShopFromScale(int curShopID)
        {
            try
            {
                byte[] ScaleStr = new byte[1664];
                int ptr = 0;
                byte[] ScaleStrIn = new byte[6];

                ASCIIEncoding ascii = new ASCIIEncoding();
                Encoding w1251 = Encoding.GetEncoding(1251);

                CShop Shop = new CShop();

                ptr = 0;
                ScaleStrIn[ptr++] = 0xF7;
                ScaleStrIn[ptr++] = 0x3D;

                CConvertEx.IntToBcd(ScaleStrIn, curShopID, 2, 4);
                Write(ScaleStrIn, 6, errorCallback);

                Read(ScaleStr, errorCallback);

                if (ScaleStr[0] == UInt32.Parse("E2", System.Globalization.NumberStyles.HexNumber))
                {
                    Shop.ShopID = -1;
                    return Shop;
                }

                if (ScaleStr[0] == UInt32.Parse("E0", System.Globalization.NumberStyles.HexNumber))
                {
                    //Если ошибка передачи
                    WriteToLog(string.Format(" - Магазин №{0} ошибка при выгрузке: \"E0 - ошибка связи\"", curShopID), false);                   
                    return null;
                }

                Shop.ShopID = CConvertEx.BcdToInt(ScaleStr[1]) * 10000 + CConvertEx.BcdToInt(ScaleStr[2]) * 100 + CConvertEx.BcdToInt(ScaleStr[3]);

                ptr = ptr + 4;

                byte Tmp = ScaleStr[4];
                Tmp = ScaleStr[5];
                ptr = ptr + 2;
                ptr = ptr + 2;

                string s;
                string f;
                ParseNameString(out s, out f, ScaleStr, ref ptr, 1545);
                Shop.Name = s;
                Shop.def_Font = f;

                ptr++;

                return Shop;
            }
            catch (Exception Ex)
            {
                // Builds the same kind of log text by concatenation instead of string.Format.
                WriteToLog(" - Магазин №" + curShopID.ToString() + " ошибка при выгрузке " + Ex.Message, false);               
                return null;
            }

        }

        /// <summary>
        /// Fetches one special message with the advert reply layout: ID from bytes 1 to 3, name and
        /// font from offset 8, -1 on E2 and null on E0 or an exception.
        /// </summary>
        private CMessage GetMessageFromScale(int curMessageID)
        {
            try
            {
                byte[] ScaleStr = new byte[1664];
                int ptr = 0;
                byte[] ScaleStrIn = new byte[6];

                ASCIIEncoding ascii = new ASCIIEncoding();
                Encoding w1251 = Encoding.GetEncoding(1251);

                CMessage Message = new CMessage();

                ptr = 0;
                ScaleStrIn[ptr++] = 0xF7;
                ScaleStrIn[ptr++] = 0x3B;

                CConvertEx.IntToBcd(ScaleStrIn, curMessageID, 2, 4);
                Write(ScaleStrIn, 6, errorCallback);

                Read(ScaleStr, errorCallback);

                if (ScaleStr[0] == UInt32.Parse("E2", System.Globalization.NumberStyles.HexNumber))
                {
                    Message.MessageID = -1;
                    return Message;
                }

                if (ScaleStr[0] == UInt32.Parse("E0", System.Globalization.NumberStyles.HexNumber))
                {
                    //Если ошибка передачи
                    WriteToLog(string.Format(" - Спец. сообщение №{0} ошибка при выгрузке: \"E0 - ошибка связи\"", curMessageID), false);
                    return null;
                }

                Message.MessageID = CConvertEx.BcdToInt(ScaleStr[1]) * 10000 + CConvertEx.BcdToInt(ScaleStr[2]) * 100 + CConvertEx.BcdToInt(ScaleStr[3]);

                ptr = ptr + 4;

                byte Tmp = ScaleStr[4];
                Tmp = ScaleStr[5];
                ptr = ptr + 2;
                ptr = ptr + 2;

                string s;
                string f;
                ParseNameString(out s, out f, ScaleStr, ref ptr, 1545);
                Message.Name = s;
                Message.def_Font = f;

                ptr++;

                return Message;
            }
            catch (Exception Ex)
            {
                WriteToLog(string.Format(" - Спец. сообщение №{0} ошибка при выгрузке {1}", curMessageID, Ex.Message), false);
                return null;
            }

        }

        /// <summary>
        /// Fetches one ingredient with the advert reply layout; as in the other readers, the E2
        /// check must come before the E0 check and the decoding.
        /// </summary>
        private CIngredient GetIngredientFromScale(int curIngredientID)
        {
            try
            {
                byte[] ScaleStr = new byte[1664];
                int ptr = 0;
                byte[] ScaleStrIn = new byte[6];

                ASCIIEncoding ascii = new ASCIIEncoding();
                Encoding w1251 = Encoding.GetEncoding(1251);

                CIngredient Ingredient = new CIngredient();

                ptr = 0;
                ScaleStrIn[ptr++] = 0xF7;
                ScaleStrIn[ptr++] = 0x3A;

                CConvertEx.IntToBcd(ScaleStrIn, curIngredientID, 2, 4);
                Write(ScaleStrIn, 6, errorCallback);

                Read(ScaleStr, errorCallback);

                if (ScaleStr[0] == UInt32.Parse("E2", System.Globalization.NumberStyles.HexNumber))
                {
                    Ingredient.IngredientID = -1;
                    return Ingredient;
                }


                if (ScaleStr[0] == UInt32.Parse("E0", System.Globalization.NumberStyles.HexNumber))
                {
                    //Если ошибка передачи
                    WriteToLog(string.Format(" - Ингредиент №{0} ошибка при выгрузке: \"E0 - ошибка связи\"", curIngredientID), false);
                    return null;
                }

                Ingredient.IngredientID = CConvertEx.BcdToInt(ScaleStr[1]) * 10000 + CConvertEx.BcdToInt(ScaleStr[2]) * 100 + CConvertEx.BcdToInt(ScaleStr[3]);

                ptr = ptr + 4;

                byte Tmp = ScaleStr[4];
                Tmp = ScaleStr[5];
                ptr = ptr + 2;
                ptr = ptr + 2;

                string s;
                string f;
                ParseNameString(out s, out f, ScaleStr, ref ptr, 1545);
                Ingredient.Name = s;
                Ingredient.def_Font = f;

                ptr++;

                return Ingredient;

            }
            catch (Exception Ex)
            {
                WriteToLog(string.Format(" - Ингредиент №{0} ошибка при выгрузке {1}", curIngredientID, Ex.Message), false);
                return null;
            }

        }

        /// <summary>
        /// Fetches one text with the advert reply layout, except that ParseNameString gets 206
        /// instead of 1545, so each value must be changed on its own.
        /// </summary>
        private CText GetTextFromScale(int curTextID)
        {
            try
            {
                byte[] ScaleStr = new byte[1664];
                int ptr = 0;
                byte[] ScaleStrIn = new byte[6];

                ASCIIEncoding ascii = new ASCIIEncoding();
                Encoding w1251 = Encoding.GetEncoding(1251);

                CText Text = new CText();

                ptr = 0;
                ScaleStrIn[ptr++] = 0xF7;
                ScaleStrIn[ptr++] = 0x38;

                CConvertEx.IntToBcd(ScaleStrIn, curTextID, 2, 4);
                Write(ScaleStrIn, 6, errorCallback);

                Read(ScaleStr, errorCallback);

                if (ScaleStr[0] == UInt32.Parse("E2", System.Globalization.NumberStyles.HexNumber))
                {
                    Text.TextID = -1;
                    return Text;
                }

                if (ScaleStr[0] == UInt32.Parse("E0", System.Globalization.NumberStyles.HexNumber))
                {
                    //Если ошибка передачи
                    WriteToLog(string.Format(" - Текст №{0} ошибка при выгрузке: \"E0 - ошибка связи\"", curTextID),false);
                    return null;
                }

                Text.TextID = CConvertEx.BcdToInt(ScaleStr[1]) * 10000 + CConvertEx.BcdToInt(ScaleStr[2]) * 100 + CConvertEx.BcdToInt(ScaleStr[3]);

                ptr = ptr + 4;

                byte Tmp = ScaleStr[4];
                Tmp = ScaleStr[5];
                ptr = ptr + 2;
                ptr = ptr + 2;

                string s;
                string f;
                // The name and font start at offset 8, as in the advert, shop, message and
                // ingredient readers.
                ParseNameString(out s, out f, ScaleStr, ref ptr, 206);
                Text.Name = s;
                Text.def_Font = f;

                ptr++;

                return Text;

            }
            catch (Exception Ex)
            {
                WriteToLog(string.Format(" - Текст №{0} ошибка при выгрузке {1}", curTextID, Ex.Message), false);
                return null;
            }

        }

        #endregion
    }
}
