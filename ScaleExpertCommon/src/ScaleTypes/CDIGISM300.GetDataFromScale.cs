/*
 * Reads data back from a networked scale over a socket and stores it in local reference tables or
 * in a ScaleDataSet. GetDataFromScale opens the connection, picks a code page, and then runs one
 * section for each key present in dataList: sales reports, PLU prices, specs, and lists of PLUs,
 * labels, texts, ingredients, messages, shops, adverts and clerks. Each request is a short command
 * frame sent with Write, and the reply is read with Read. A leading 0xE2 reply is treated as "no
 * information" and a leading 0xE0 reply as a communication error. List readers walk record by
 * record, using the ID returned by the scale as the key for the next request, until a sentinel ID
 * of -1. GetScaleData and GetScaleTransactions each open their own connection and handle service
 * data and sales transactions. The *ToByte helpers pack label field descriptors into an outgoing
 * byte buffer, advancing a shared cursor.
 */
using System;
using System.Collections;
using System.Data;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;
using System.Globalization;

using FirebirdSql.Data.FirebirdClient;

namespace ScaleExpertCommon.ScaleTypes
{
    public partial class CDIGISM300 : CScaleType
    {
        /// <summary>
        /// Packs a C3 field descriptor at curIx. X, Y, Status, H and W go through
        /// CConvertEx.IntToHex, which takes the index by ref and moves it on. Each CharSize char is
        /// then written as one byte, keeping only the low 8 bits of the char, followed by one Dummy
        /// byte. The caller must size ScaleStr for the whole descriptor, or the indexer throws
        /// IndexOutOfRangeException.
        /// </summary>
        protected void C3ToByte(pfC3 C, ref byte[] ScaleStr, ref int curIx)
        {
            CConvertEx.IntToHex(ref ScaleStr, C.X, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.Y, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.Status, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.H, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.W, ref curIx);
            for (int i = 0; i < C.CharSize.Length; i++)
            {
                ScaleStr[curIx++] = (byte)C.CharSize[i];
            }
            ScaleStr[curIx++] = (byte)C.Dummy;
        }
        /// <summary>
        /// Writes the same layout as C3ToByte except for the trailing Dummy byte, so a C4
        /// descriptor is one byte shorter.
        /// </summary>
        protected void C4ToByte(pfC4 C, ref byte[] ScaleStr, ref int curIx)
        {
            CConvertEx.IntToHex(ref ScaleStr, C.X, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.Y, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.Status, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.H, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, C.W, ref curIx);
            for (int i = 0; i < C.CharSize.Length; i++)
            {
                ScaleStr[curIx++] = (byte)C.CharSize[i];
            }
        }

        /// <summary>
        /// Writes the five geometry fields and then two zero bytes, so a B1 descriptor has the same
        /// tail length as a B2 descriptor, whose last slot holds LogoSize.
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
        /// Writes six IntToHex fields: X, Y, Status, H, W and LogoSize.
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
        /// Writes a descriptor given by two corner points. The order is X1, Y1, Status, X2, Y2 and
        /// then W, so Status sits between the two points rather than after them.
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
        /// <summary>
        /// Writes the five geometry fields, followed by a two-byte slot that holds ImageNumber.
        /// </summary>
        protected void B4ToByte(pfB4 B, ref byte[] ScaleStr, ref int curIx)
        {
            CConvertEx.IntToHex(ref ScaleStr, B.X, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.Y, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.Status, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.H, ref curIx);
            CConvertEx.IntToHex(ref ScaleStr, B.W, ref curIx);
            // IntToBcd writes at curIx + 1 and does not move curIx. The explicit += 2 below
            // therefore advances past the slot, and the first byte of the slot keeps whatever
            // value ScaleStr already held.
            CConvertEx.IntToBcd(ScaleStr, B.ImageNumber, curIx + 1, 1);
            curIx += 2;
        }
        /// <summary>
        /// Writes each field big-endian by hand instead of through IntToHex. On a little-endian
        /// host, temp[1] is the high byte and temp[0] the low byte of the value's two low-order
        /// bytes. For example, X1 = 0x0123 is written as 0x01, 0x23. Any higher-order bytes are
        /// dropped.
        /// </summary>
        protected void B5ToByte(pfB5 B, ref byte[] ScaleStr, ref int curIx)
        {
            byte[] temp = new byte[4];
            // The four-byte array allocated above is replaced by the array GetBytes returns. Only
            // indexes 0 and 1 are read, so this works for any integral field type of at least two
            // bytes.
            temp = BitConverter.GetBytes(B.X1);
            ScaleStr[curIx++] = temp[1];
            ScaleStr[curIx++] = temp[0];
            temp = BitConverter.GetBytes(B.Y1);
            ScaleStr[curIx++] = temp[1];
            ScaleStr[curIx++] = temp[0];
            temp = BitConverter.GetBytes(B.Status);
            ScaleStr[curIx++] = temp[1];
            ScaleStr[curIx++] = temp[0];
            temp = BitConverter.GetBytes(B.H);
            ScaleStr[curIx++] = temp[1];
            ScaleStr[curIx++] = temp[0];
            temp = BitConverter.GetBytes(B.W);
            ScaleStr[curIx++] = temp[1];
            ScaleStr[curIx++] = temp[0];
            ScaleStr[curIx++] = (byte)B.Status2;
            // This skips one byte without writing to it, so the descriptor spans 12 bytes: five
            // 2-byte fields, the Status2 byte and one untouched byte.
            curIx++;
        }

        /// <summary>
        /// Runs one read section for each key found in dataList, in a fixed order, over a single
        /// socket session. It returns null straight away if the connection fails. A failing section
        /// sets resultSet to null but does not stop the later sections, so database updates from
        /// every section still happen. The caller receives null if any section failed, and
        /// otherwise the set filled with PRICE and Specs rows.
        /// </summary>
        public override ScaleDataSet GetDataFromScale(CScale scale, Hashtable dataList)
        {
            // Config must be parsed from PropertyEx before OpenSocket, because the connection and
            // codePageNumber both come from it.
            Config.ParseConfig(scale.PropertyEx);

            ScaleDataSet resultSet = new ScaleDataSet();
            // Prices and specs are filled here even after a section has set resultSet to null.
            ScaleDataSet dataSet = resultSet;

            // A failed connection returns before CodePage is chosen and before any section runs,
            // so nothing is cleared or written.
            if (!OpenSocket(this.errorCallback))
            {
                WriteToLog($"Ошибка соединения с весами \"{scale.Property}\"", true);
                return null;
            }
          
            // The code page comes from the scale's own config when it is nonzero, otherwise from
            // the group scale, otherwise it is null. The member readers use CodePage when they
            // decode text.
            if (Config.codePageNumber != 0) //по умолчанию для весов
                CodePage = ScaleReference.GetCodePageByID(Config.codePageNumber);
            else
            if (GroupScale.f_CodePage.HasValue) //из группы весов по умолчанию
                CodePage = ScaleReference.GetCodePageByID(GroupScale.f_CodePage.Value);
            else
                CodePage = null; //выгружаем как есть - без преобразований

            // Загрузка отчета PLU
            if (dataList.Contains("ReportPLU"))
            {
                ClearDataLog("ReportPLU", 0);
                // One timestamp is taken per report, so every row read for that report shares the
                // same retrieval date.
                DateTime RetrivalDate = DateTime.Now;
                foreach (CGS_PLU plu in GroupScale.PLUList)
                    if (!GetReportPLUFromScale(plu, scale, RetrivalDate))
                        resultSet = null;
            }

            // Загрузка отчета GroupPLU
            if (dataList.Contains("ReportGroupPLU"))
            {
                ClearDataLog("ReportGroupPLU", 0);
                DateTime RetrivalDate = DateTime.Now;
                foreach (CGroup group in GroupScale.GroupList)
                    if (!GetReportGroupPLUFromScale(group, scale, RetrivalDate))
                        resultSet = null;
            }

            // Загрузка отчета Depart
            if (dataList.Contains("ReportDepart"))
            {
                ClearDataLog("ReportDepart", 0);
                DateTime RetrivalDate = DateTime.Now;
                foreach (CDepart depart in GroupScale.DepartList)
                    if (!GetReportDepartFromScale(depart, scale, RetrivalDate))
                        resultSet = null;
            }

            // Загрузка цены PLU
            if (dataList.Contains("PRICE"))
            {
                foreach (CGS_PLU gsPlu in GroupScale.PLUList)
                {
                    // A row is created for every PLU in the group scale but added to T_PLU only if
                    // the scale returned a price. PLUs that fail or are missing are left out
                    // instead of being stored with an empty price.
                    ScaleDataSet.T_PLURow pluRow = dataSet.T_PLU.NewT_PLURow();
                    pluRow.NUM = gsPlu.GS_PLUID;
                    pluRow.NAME = gsPlu.Name;
                    if (GetPLUPriceFromScale(pluRow))
                        dataSet.T_PLU.AddT_PLURow(pluRow);
                }
            }
            // Загрузка Specs
            if (dataList.Contains("Specs"))
            {
                ScaleDataSet.T_BinaryDataRow SpecsRow = dataSet.T_BinaryData.NewT_BinaryDataRow();
                SpecsRow.NUM = 1;
                // The record ID is the fourth dot-separated part of scale.Property. For example,
                // "a.b.c.12" gives 12. A shorter Property throws IndexOutOfRangeException, which
                // is not caught here. GetSpecsFromScale returns null when the read fails, and that
                // null is what gets assigned to Data.
                SpecsRow.Data = GetSpecsFromScale(Convert.ToInt32(scale.Property.Split('.')[3]));
                dataSet.T_BinaryData.AddT_BinaryDataRow(SpecsRow);

            }
            // Загрузка списка PLU
            if (dataList.Contains("PLU"))
            {
                ClearDataLog("PLU", 0);
                // Group 997 is created before the loop if it does not already exist, so it is
                // present in the reference whether or not any PLU is stored under it.
                if (refPLU.GetGroupPLUByID(997)==null)
                {
                    var dgp = new CGroupPLU();
                    dgp.GroupPLUID = 997;
                    dgp.Name = "997";
                    refPLU.InsertGroupPLUWithID(dgp,errorCallback);
                    refPLU.UpdateGroupPLUAll();
                }

                int curPLUID = -1;
                // When GroupToSavePLU is given, every PLU read in this session is filed under that
                // group, replacing the group the scale reported.
                if (dataList.Contains("GroupToSavePLU"))
                    curPLUID = Convert.ToInt32(dataList["GroupToSavePLU"]);
                int numberOfStructures = 0;
                // The walk starts at 0. Each reply carries the next PLU's ID, which becomes the
                // key for the next request, until the scale reports -1. A null reply means an
                // error: the section is marked failed and the loop stops, and the PLUs already
                // stored stay stored.
                while (numberOfStructures != -1)
                {
                    CPLU curPLU = GetNextPLUFromScale(numberOfStructures);
                    if (curPLU == null)
                    {
                        resultSet = null;
                        break;
                    }
                    numberOfStructures = curPLU.PLUID;
                    if (numberOfStructures != -1)
                    {
                        if (curPLUID != -1)
                            curPLU.f_GroupPLU = curPLUID;
                        // A group that the PLU refers to but that is missing locally is created on
                        // demand, named after its number, so the PLU insert or update below has a
                        // group to point to.
                        if (curPLU.f_GroupPLU.HasValue && 
                            (refPLU.GetGroupPLUByID(curPLU.f_GroupPLU.Value) == null))
                        {
                            var dgp = new CGroupPLU();
                            dgp.GroupPLUID = curPLU.f_GroupPLU.Value;
                            dgp.Name = curPLU.f_GroupPLU.Value.ToString();
                            refPLU.InsertGroupPLUWithID(dgp, errorCallback);
                            refPLU.UpdateGroupPLUAll();
                        }
                        // Проверка в базе
                        if (refPLU.GetPLUByID(numberOfStructures) != null)
                            refPLU.UpdatePLU(curPLU, numberOfStructures, false, ScaleReference, errorCallback);
                        else
                            refPLU.InsertPLUWithID(curPLU, errorCallback);
                    }
                }
            }
            // Загрузка списка Label
            if (dataList.Contains("Label"))
            {
                ClearDataLog("Label", 0);
                int numberOfStructures = 0;
                // The label walk follows the same pattern as the PLU walk. Labels are keyed by ID
                // together with the group scale, so the same label ID under another group scale is
                // a separate row.
                while (numberOfStructures != -1)
                {
                    var curLabel = GetLabelFromScale(numberOfStructures);
                    if (curLabel == null)
                    {
                        resultSet = null;
                        break;
                    }

                    numberOfStructures = curLabel.LabelID;

                    if (numberOfStructures != -1)
                    {
                        curLabel.f_GroupScale = scale.f_GroupScale;
                        // Проверка в базе
                        if (ScaleReference.GetLabelByIDAndGroupScale(numberOfStructures, scale.f_GroupScale) != null)
                            ScaleReference.UpdateLabel(curLabel);
                        else
                            ScaleReference.InsertLabelWithID(curLabel);
                    }
                }
            }
            // Загрузка списка Text
            if (dataList.Contains("Text"))
            {
                ClearDataLog("Text", 0);
                // The text reference is loaded fresh from the connection for this section, so the
                // existence checks below see the rows currently in the database. The ingredient,
                // message, shop, advert and clerk sections each do the same.
                CTextReference curTextReference = new CTextReference();
                curTextReference.Load(connection);
                int numberOfStructures = 0;
                while (numberOfStructures != -1)
                {
                    var curText = GetTextFromScale(numberOfStructures);
                    if (curText == null)
                    {
                        resultSet = null;
                        break;
                    }

                    numberOfStructures = curText.TextID;

                    if (numberOfStructures != -1)
                    {
                        // Проверка в базе
                        if (curTextReference.GetTextByID(numberOfStructures) != null)
                            curTextReference.UpdateText(curText, numberOfStructures, false, ScaleReference);
                        else
                            curTextReference.InsertTextWithID(curText, errorCallback);
                    }
                }
            }
            // Загрузка списка Ingredient
            if (dataList.Contains("Ingredient"))
            {
                ClearDataLog("Ingredient", 0);
                CIngredientReference curIngredientReference = new CIngredientReference();
                curIngredientReference.Load(connection);
                int numberOfStructures = 0;
                while (numberOfStructures != -1)
                {
                    var curIngredient = GetIngredientFromScale(numberOfStructures);
                    if (curIngredient == null)
                    {
                        resultSet = null;
                        break;
                    }

                    numberOfStructures = curIngredient.IngredientID;

                    if (numberOfStructures != -1)
                    {
                        // Проверка в базе
                        if (curIngredientReference.GetIngredientByID(numberOfStructures) != null)
                            curIngredientReference.UpdateIngredient(curIngredient, numberOfStructures, false, ScaleReference);
                        else
                            curIngredientReference.InsertIngredientWithID(curIngredient, errorCallback);
                    }
                }
            }
            // Загрузка списка Message
            if (dataList.Contains("Message"))
            {
                ClearDataLog("Message", 0);
                CMessageReference curMessageReference = new CMessageReference();
                curMessageReference.Load(connection);
                int numberOfStructures = 0;
                while (numberOfStructures != -1)
                {
                    var curMessage = GetMessageFromScale(numberOfStructures);
                    if (curMessage == null)
                    {
                        resultSet = null;
                        break;
                    }

                    numberOfStructures = curMessage.MessageID;

                    if (numberOfStructures != -1)
                    {
                        // Проверка в базе
                        if (curMessageReference.GetMessageByID(numberOfStructures) != null)
                            curMessageReference.UpdateMessage(curMessage, numberOfStructures, false, ScaleReference);
                        else
                            curMessageReference.InsertMessageWithID(curMessage, errorCallback);
                    }
                }
            }
            // Загрузка списка Shop
            if (dataList.Contains("Shop"))
            {
                ClearDataLog("Shop", 0);
                CShopReference curShopReference = new CShopReference();
                curShopReference.Load(connection);
                int numberOfStructures = 0;
                while (numberOfStructures != -1)
                {
                    var curShop = GetShopFromScale(numberOfStructures);
                    if (curShop == null)
                    {
                        resultSet = null;
                        break;
                    }

                    numberOfStructures = curShop.ShopID;

                    if (numberOfStructures != -1)
                    {
                        // Проверка в базе
                        if (curShopReference.GetShopByID(numberOfStructures) != null)
                            curShopReference.UpdateShop(curShop, numberOfStructures, false, ScaleReference);
                        else
                            curShopReference.InsertShopWithID(curShop, errorCallback);
                    }
                }
            }
            // Загрузка списка Advert
            if (dataList.Contains("Advert"))
            {
                ClearDataLog("Advert", 0);
                CAdvertReference curAdvertReference = new CAdvertReference();
                curAdvertReference.Load(connection);
                int numberOfStructures = 0;
                while (numberOfStructures != -1)
                {
                    var curAdvert = GetAdvertFromScale(numberOfStructures);
                    if (curAdvert == null)
                    {
                        resultSet = null;
                        break;
                    }

                    numberOfStructures = curAdvert.AdvertID;

                    if (numberOfStructures != -1)
                    {
                        // Проверка в базе
                        if (curAdvertReference.GetAdvertByID(numberOfStructures) != null)
                            curAdvertReference.UpdateAdvert(curAdvert, numberOfStructures, false, ScaleReference);
                        else
                            curAdvertReference.InsertAdvertWithID(curAdvert, errorCallback);
                    }
                }
            }
            // Загрузка списка Clerk
            if (dataList.Contains("Clerk"))
            {
                ClearDataLog("Clerk", 0);
                CClerkReference curClerkReference = new CClerkReference();
                curClerkReference.Load(connection);
                int numberOfStructures = 0;
                while (numberOfStructures != -1)
                {
                    // Clerk requests add 150000 to the last returned ID. For example, the first
                    // request asks for 150000, and if clerk 5 comes back the next request asks for
                    // 150005. ClerkID itself is stored without the offset.
                    var curClerk = GetClerkFromScale(numberOfStructures + 150000);
                    if (curClerk == null)
                    {
                        resultSet = null;
                        break;
                    }

                    // GetClerkFromScale also returns -1 for IDs of 9990 and above, which ends this
                    // walk as well.
                    numberOfStructures = curClerk.ClerkID;

                    if (numberOfStructures != -1)
                    {
                        // Проверка в базе
                        if (curClerkReference.GetClerkByID(numberOfStructures) != null)
                            curClerkReference.UpdateClerk(curClerk, numberOfStructures, false, ScaleReference);
                        else
                            curClerkReference.InsertClerkWithID(curClerk, errorCallback);
                    }
                }
            }
            // Загрузка сервисной информации
            if (dataList.Contains("ScaleData"))
            {
                // GetScaleData calls OpenSocket and reports its own errors through the log. Its
                // outcome does not affect resultSet.
                GetScaleData(scale);
            }
            // Закрываем соединение с весами
            this.CloseSocket();

            // resultSet is null when any report, list or walk section failed.
            return resultSet;
        }

        /// <summary>
        /// Reads the scale's service record, sends it back modified, waits, reads it again and
        /// stores one byte of the final reply as the scale's operation bits. Every exit path,
        /// including failures and exceptions, writes curScaleData back with UpdateScaleDataDIGISM,
        /// so the stored record always reflects the outcome of this call.
        /// </summary>
        public override void GetScaleData(CScale scale)
        {
            // The record is loaded before the try block, so the catch block can still save it.
            CScaleDataDIGISM curScaleData = ScaleReference.GetScaleDataByScaleID(scale.ScaleID, true);
            try
            {
                Config.ParseConfig(scale.PropertyEx);
                WriteToLog($"Получение сервисной информации с весов \"{scale.Property}\"", true);

                string curScaleProperty = scale.Property;

                if (!OpenSocket(this.errorCallback))
                {
                    WriteToLog($"Ошибка соединения с весами \"{scale.Property}\"", true);
                    ScaleReference.UpdateScaleDataDIGISM(curScaleData);
                    return;
                }

                // temp is reused for all three replies, so each E2/E0 check looks at the reply
                // just read. After a short reply, bytes left over from an earlier, longer one can
                // still be in the buffer.
                byte[] temp = new byte[1032];
                byte[] ScaleStr = new byte[6];

                ScaleStr[0] = (byte)0xF0;
                ScaleStr[1] = (byte)'O';
                // The scale number is the fourth dot-separated part of Property. Convert.ToByte
                // throws for values above 255, and the catch block below handles that.
                ScaleStr[5] = Convert.ToByte(curScaleProperty.Split('.')[3]);
                Write(ScaleStr, 6, errorCallback);
                Read(temp, errorCallback);
                // E2 or E0 at this or any later step stops the sequence. The record is saved
                // unchanged and nothing more is sent.
                if (temp[0] == 0xE2)
                {
                    WriteToLog($"Получение сервисной информации с весов \"{scale.Property}\" прервано.\r\nОшибка: \"E2 - информация отсутствует\"", false);
                    ScaleReference.UpdateScaleDataDIGISM(curScaleData);
                    return;
                }
                if (temp[0] == 0xE0)
                {
                    WriteToLog($"Получение сервисной информации с весов \"{scale.Property}\" прервано.\r\nОшибка: \"E0 - ошибка связи\"", false);
                    ScaleReference.UpdateScaleDataDIGISM(curScaleData);
                    return;
                }

                // The reply is echoed back under an 0xF1 header. ScaleStr[i] = temp[i - 2] copies
                // temp[4..] into ScaleStr[6..], so reply bytes 0 to 3 are replaced by the new
                // six-byte header. The array is two bytes longer than temp so every index from 6
                // up reads inside temp.
                ScaleStr = new byte[temp.Length + 2];
                ScaleStr[0] = 0xF1;
                ScaleStr[1] = (byte)'O';
                ScaleStr[5] = Convert.ToByte(curScaleProperty.Split('.')[3]);
                for (int i = 6; i < ScaleStr.Length; i++)
                    ScaleStr[i] = temp[i-2];
                // Byte 136 of the outgoing frame is overwritten with 0x01. It comes from reply
                // byte 134.
                ScaleStr[136] = 0x01;
                // Only the first 184 bytes of the 1034-byte frame are sent. The rest of the copied
                // reply is never sent.
                Write(ScaleStr, 184, errorCallback);
                Read(temp, errorCallback);
                if (temp[0] == 0xE2)
                {
                    WriteToLog($"Получение сервисной информации с весов \"{scale.Property}\" прервано.\r\nОшибка: \"E2 - информация отсутствует\"", false);
                    ScaleReference.UpdateScaleDataDIGISM(curScaleData);
                    return;
                }
                if (temp[0] == 0xE0)
                {
                    WriteToLog($"Получение сервисной информации с весов \"{scale.Property}\" прервано.\r\nОшибка: \"E0 - ошибка связи\"", false);
                    ScaleReference.UpdateScaleDataDIGISM(curScaleData);
                    return;
                }

                // The thread is blocked for 15 seconds before the record is read again, so the
                // third read reflects the state after the scale processed the frame sent above.
                System.Threading.Thread.Sleep(15000);

                ScaleStr = new byte[6];

                ScaleStr[0] = (byte)0xF0;
                ScaleStr[1] = (byte)'O';
                ScaleStr[5] = Convert.ToByte(curScaleProperty.Split('.')[3]);
                Write(ScaleStr, 6, errorCallback);
                Read(temp, errorCallback);
                if (temp[0] == 0xE2)
                {
                    WriteToLog($"Получение сервисной информации с весов \"{scale.Property}\" прервано.\r\nОшибка: \"E2 - информация отсутствует\"", false);
                    ScaleReference.UpdateScaleDataDIGISM(curScaleData);
                    return;
                }
                if (temp[0] == 0xE0)
                {
                    WriteToLog($"Получение сервисной информации с весов \"{scale.Property}\" прервано.\r\nОшибка: \"E0 - ошибка связи\"", false);
                    ScaleReference.UpdateScaleDataDIGISM(curScaleData);
                    return;
                }

                // Only byte 99 of the final reply is kept. SetScaleOperationBits receives it as a
                // raw byte.
                curScaleData.SetScaleOperationBits(temp[99]);

                ScaleReference.UpdateScaleDataDIGISM(curScaleData);

                WriteToLog($"Получение сервисной информации с весов \"{scale.Property}\" окончено", true);
            }
            catch (Exception E)
            {
                WriteToLog($"Получение сервисной информации с весов \"{scale.Property}\" прервано.\r\nОшибка: {E.Message}", true);
                ScaleReference.UpdateScaleDataDIGISM(curScaleData);
            }
        }

        /// <summary>
        /// Reads every stored transaction from the scale, adds the ones not already stored, and
        /// then clears them on the scale. Unlike GetDataFromScale, a failed connection throws
        /// instead of returning.
        /// </summary>
        public override void GetScaleTransactions(CScale scale)
        {
            Config.ParseConfig(scale.PropertyEx);
            WriteToLog($"Получение транзакций с весов \"{scale.Property}\"", true);

            if (!OpenSocket(this.errorCallback))
            {
                WriteToLog($"Ошибка соединения с весами \"{scale.Property}\"", true);
                throw new Exception($"Ошибка соединения с весами \"{scale.Property}\"");
            }

            // CodePage is chosen by the same order as in GetDataFromScale and applies to the PLU
            // names read for each transaction.
            if (Config.codePageNumber != 0) //по умолчанию для весов
                CodePage = ScaleReference.GetCodePageByID(Config.codePageNumber);
            else
            if (GroupScale.f_CodePage.HasValue) //из группы весов по умолчанию
                CodePage = ScaleReference.GetCodePageByID(GroupScale.f_CodePage.Value);
            else
                CodePage = null; //выгружаем как есть - без преобразований

            // The walk starts at 0. Each reply's TransactionID becomes the key for the next
            // request, and it ends when GetTransactionFromScale returns the -1 sentinel for an E2
            // reply.
            int curID = 0;
            CScaleTransaction curScaleTransaction;
            DateTime RetrievalDate = DateTime.Now;
            while (true)
            {
                curScaleTransaction = GetTransactionFromScale(curID, RetrievalDate);
                // f_Scale is set before the sentinel check. The sentinel object is discarded, so
                // this has no effect on stored data.
                curScaleTransaction.f_Scale = scale.ScaleID;
                if (curScaleTransaction.TransactionID == -1)
                    break;
                curID = curScaleTransaction.TransactionID;
                // A transaction counts as a duplicate when scale, date and time, transaction
                // number and weight all match a row already in T_SCALETRANSACTION. The date uses
                // DataTable expression syntax with #…# and invariant formatting. The weight is
                // compared as a quoted string in the current culture's number format.
                string strFilter = string.Format("F_SCALE={0} AND TRANSACTIONDATE=#{1}# AND TRANSACTIONNUMBER={2} AND WEIGHT='{3}'",
                    curScaleTransaction.f_Scale,
                    curScaleTransaction.TransactionDate.ToString(DateTimeFormatInfo.InvariantInfo),
                    curScaleTransaction.TransactionNumber,
                    curScaleTransaction.Weight.ToString(CultureInfo.CurrentCulture.NumberFormat));
                // Only new rows are inserted, so running the import again after a partial run does
                // not duplicate transactions.
                if (ScaleReference.DataSet.T_SCALETRANSACTION.Select(strFilter).Length == 0)
                    ScaleReference.InsertScaleTransaction(curScaleTransaction);
            }

            // Transactions are cleared on the scale only after the whole walk finishes. If an E0
            // exception is thrown earlier, this line is not reached and the scale keeps its
            // transactions.
            ClearTransactionsFromScale();

            this.CloseSocket();
        }

        /// <summary>
        /// Requests the transaction after curID with an 0xF7 '.' frame and decodes the reply at
        /// fixed offsets, reading bytes in order through pos. An E2 reply returns an object whose
        /// TransactionID is -1, marking the end of the list. An E0 reply is logged and thrown,
        /// which aborts the whole import.
        /// </summary>
        private CScaleTransaction GetTransactionFromScale(int curID, DateTime RetrievalDate)
        {
            CScaleTransaction curScaleTransaction = new CScaleTransaction();
            int pos = 0;
            byte[] tempArray = new byte[1032];
            byte[] ScaleStr = new byte[6];
            ScaleStr[0] = (byte)0xF7;
            ScaleStr[1] = (byte)'.';
            // curID is written as BCD into bytes 2 to 5 of the six-byte frame.
            CConvertEx.IntToBcd(ScaleStr, curID, 2, 4);
            Write(ScaleStr, 6, errorCallback);
            Read(tempArray, errorCallback);
            if (tempArray[0] == 0xE2)
            {
                curScaleTransaction.TransactionID = -1;
                return curScaleTransaction;
            }
            if (tempArray[0] == 0xE0)
            {
                WriteToLog($" - Транзакция №{curID} ошибка при выгрузке: \"E0 - ошибка связи\"", false);
                throw new Exception($"Транзакция №{curID} ошибка при выгрузке: \"E0 - ошибка связи\"");
            }
            // From here on pos steps through the reply in order. The transaction number is built
            // from three BCD bytes, each worth two decimal digits. For example, 0x00 0x12 0x34
            // gives 0×10000 + 12×100 + 34 = 1234. The same value is used as both TransactionNumber
            // and TransactionID.
            curScaleTransaction.RetrievalDate = RetrievalDate;
            // [0]=0xB2 'ответ'
            pos++;
            // [1],[2]=0xXXXX номер транзакции
            curScaleTransaction.TransactionNumber = curScaleTransaction.TransactionID = (CConvertEx.BcdToInt(tempArray[pos++]) * 10000
                                     + CConvertEx.BcdToInt(tempArray[pos++]) * 100
                                     + CConvertEx.BcdToInt(tempArray[pos++]));
            // [3] [8 SCF][7..3 не нужно][2 DKT][1 TMV][0 TMV]
            byte curByte = tempArray[pos++];
            // [4] [8 OFFS][7 OPH,код продавца][6 FL][5 IND][4 MNH][3 не нужно][2 MIX][1 BLT][0 BAG]
            curByte = tempArray[pos++];
            // [5] 0xВВ - тип транзакции 01 - штучный товар
            pos++;
            // [6..8] 0xХХХХХХ - код товара
            curScaleTransaction.f_PLU = (CConvertEx.BcdToInt(tempArray[pos++]) * 10000
                                     + CConvertEx.BcdToInt(tempArray[pos++]) * 100
                                     + CConvertEx.BcdToInt(tempArray[pos++]));
            // The item name comes from a separate request to the scale for each transaction. Line
            // feeds in the name are replaced with Environment.NewLine.
            CPLU curPLU = GetPLUFromScaleByID(curScaleTransaction.f_PLU);
            curScaleTransaction.ItemName = curPLU.Name.Replace("\n", Environment.NewLine);
            //     9..12 0xXXXXXXXX - цена в копейках
            //              весовой ==> единицы_цены_в_копейках/количество_частей
            //              штучный ==> единицы_цены_в_копейках
            double tempDouble = BcdToPrice((int)tempArray[pos++] * 256 * 256 * 256
                                           + (int)tempArray[pos++] * 256 * 256
                                           + (int)tempArray[pos++] * 256
                                           + (int)tempArray[pos++]);
            // Price is four raw bytes combined big-endian into one int, which BcdToPrice then
            // turns into a monetary value. Convert.ToDecimal carries the double into the decimal
            // field.
            curScaleTransaction.Price = Convert.ToDecimal(tempDouble);
            //     13..16 0xXXXXXXXX - Суммарный вес в граммах
            tempDouble = BcdToWeight((int)tempArray[pos++] * 256 * 256 * 256
                                     + (int)tempArray[pos++] * 256 * 256
                                     + (int)tempArray[pos++] * 256
                                     + (int)tempArray[pos++]);
            // Weight is decoded the same way through BcdToWeight. Its string form is part of the
            // duplicate filter in GetScaleTransactions.
            curScaleTransaction.Weight = Convert.ToDecimal(tempDouble);
            //     17..18 0xХХХХ - Количество частей товара для транзакции
            //     согласно целочисленному формату BCD-2
            curScaleTransaction.Quantity = CConvertEx.BcdToInt(tempArray[pos++]) * 100 + CConvertEx.BcdToInt(tempArray[pos++]);
            //     19..22 0xXXXXXXXX - Суммарная стоимость в копейках
            //     согласно целочисленному формату BCD-4
            tempDouble = BcdToPrice((int)tempArray[pos++] * 256 * 256 * 256
                                    + (int)tempArray[pos++] * 256 * 256
                                    + (int)tempArray[pos++] * 256
                                    + (int)tempArray[pos++]);
            // Quantity, read just before this, is two BCD bytes: 0x01 0x05 gives 105. TotalPrice
            // uses the same four-byte BcdToPrice decoding as Price.
            curScaleTransaction.TotalPrice = Convert.ToDecimal(tempDouble);
            //     23..27 - Дата и время транзакции
            curScaleTransaction.TransactionDate = new DateTime(2000 + CConvertEx.BcdToInt(tempArray[pos + 2]),
                                                     CConvertEx.BcdToInt(tempArray[pos + 1]),
                                                     CConvertEx.BcdToInt(tempArray[pos]));
            // The date bytes are read as day, month and year relative to 2000, in that order.
            // Seconds are not read, so transaction times are whole minutes. BCD values outside the
            // valid ranges make new DateTime or AddHours throw.
            pos = pos + 3;
            curScaleTransaction.TransactionDate = curScaleTransaction.TransactionDate.AddHours(CConvertEx.BcdToInt(tempArray[pos++]));
            curScaleTransaction.TransactionDate = curScaleTransaction.TransactionDate.AddMinutes(CConvertEx.BcdToInt(tempArray[pos++]));

           return curScaleTransaction;
        }

        /// <summary>
        /// Reads one PLU's price with an F0 0x25 frame. It fills PLURow.PRICE and returns true on
        /// success. On E2, E0 or any exception it logs the error and returns false, which leaves
        /// the row out of T_PLU.
        /// </summary>
        protected bool GetPLUPriceFromScale(ScaleDataSet.T_PLURow PLURow)
        {
            try
            {
                byte[] tempArray = new byte[1032];
                byte[] ScaleStr = new byte[6];
                ScaleStr[0] = (byte)0xF0;
                ScaleStr[1] = 0x25;
                // PLURow.NUM is written as BCD into bytes 2 to 5 of the frame.
                CConvertEx.IntToBcd(ScaleStr, PLURow.NUM, 2, 4);
                Write(ScaleStr, 6, errorCallback);
                Read(tempArray, errorCallback);
                if (tempArray[0] == 0xE2)
                {
                    WriteToLog($" - PLU №{PLURow.NUM} ошибка при выгрузке: \"E2 - информация отсутствует\"", false);
                    return false;
                }
                if (tempArray[0] == 0xE0)
                {
                    WriteToLog($" - PLU №{PLURow.NUM} ошибка при выгрузке: \"E0 - ошибка связи\"", false);
                    return false;
                }
                // Цена
                double price = BcdToPrice((int)tempArray[12] * 256 * 256
                                          + (int)tempArray[13] * 256
                                          + (int)tempArray[14]);
                // The price comes from reply bytes 12 to 14, combined big-endian. For example,
                // 0x00 0x12 0x34 gives 0x1234 before BcdToPrice is applied.
                PLURow.PRICE = Convert.ToDecimal(price);
                return true;
            }
            catch (Exception E)
            {
                WriteToLog(string.Format(" - PLU №{0} ошибка при выгрузке {1}", PLURow.NUM, E.Message), false);
                return false;
            }
        }

        /// <summary>
        /// Fetches one specs record and returns the reply trimmed to the number of bytes read. It
        /// returns null on any exception.
        /// </summary>
        private byte[] GetSpecsFromScale(int RecordID)
        {
            try
            {
                byte[] tempArray = new byte[1032];
                byte[] ScaleStr = new byte[6];
                ScaleStr[0] = (byte)0xF0;
                ScaleStr[1] = (byte)'-';
                // The cast keeps only the low 8 bits of RecordID.
                ScaleStr[5] = (byte)RecordID;
                Write(ScaleStr, 6, errorCallback);
                int HowManyTotal = Read(tempArray, errorCallback);
                // The copy is sized to the count returned by Read, so the result holds only the
                // bytes received and not the whole 1032-byte buffer. The E2 and E0 codes are not
                // checked here.
                byte[] Result = new byte[HowManyTotal];
                for (int i = 0; i < HowManyTotal; i++)
                    Result[i] = tempArray[i];
                return Result;
            }
            catch (Exception E)
            {
                WriteToLog($"Ошибка при выгрузке спецификаций: {E.Message}", false);
                return null;
            }
        }

        /// <summary>
        /// Reads the clerk after curClerkID with an 0xF7 'D' frame. It returns ClerkID -1 at the
        /// end of the list (an E2 reply, or an ID of 9990 or more) and null on E0 or an exception.
        /// Because the method is virtual, a derived scale type can replace this parsing.
        /// </summary>
        protected virtual CClerk GetClerkFromScale(int curClerkID)
        {
            try
            {
                byte[] tempArray = new byte[1664];
                int bytesRead;
                int pos = 0;
                byte[] ScaleStr = new byte[6];
                var ANSIEncoding = new ASCIIEncoding();
                var WinEncoding = Encoding.GetEncoding(1251);
                CClerk curClerk = new CClerk();
                ScaleStr[0] = (byte)0xF7;
                ScaleStr[1] = (byte)'D';
                // curClerkID arrives from GetDataFromScale already offset by 150000 and is written
                // as BCD into bytes 2 to 5.
                CConvertEx.IntToBcd(ScaleStr, curClerkID, 2, 4);
                Write(ScaleStr, 6, errorCallback);
                bytesRead = Read(tempArray, errorCallback);
                // The raw reply is checked for E2 and E0 before it is written to the data log, so
                // only real records are logged.
                if (tempArray[0] == 0xE2)
                {
                    curClerk.ClerkID = -1;
                    return curClerk;
                }
                if (tempArray[0] == 0xE0)
                {
                    WriteToLog($" - Продавец №{curClerkID} ошибка при выгрузке: \"E0 - ошибка связи\"", false);
                    return null;
                }
                WriteToDataLog(tempArray, bytesRead, "Clerk");
                // Разбор
                curClerk.ClerkID = CConvertEx.BcdToInt(tempArray[2]) * 100 + CConvertEx.BcdToInt(tempArray[3]);
                // The ID comes from two BCD bytes at offsets 2 and 3. For example, 0x01 0x23 gives
                // 123. Values of 9990 and above are treated as the end of the list, so no clerk
                // with such an ID is ever stored.
                if (curClerk.ClerkID >= 9990) 
                {
                    curClerk.ClerkID = -1;
                    return curClerk;
                }
                pos = pos + 4;
                pos += 2;   // неизвестное слово
                // Имя
                curClerk.Name = ParseCodedString(tempArray, pos, 16);
                // The name is decoded by ParseCodedString from 16 bytes starting at offset 6,
                // after the 4-byte header and one 2-byte word that is skipped.
                return curClerk;
            }
            catch (Exception E)
            {
                WriteToLog($" - Ингредиент №{curClerkID} ошибка при выгрузке {E.Message}", false);
                return null;
            }
        }

        /// <summary>
        /// Reads the advert after curAdvertID with an 0xF7 '&lt;' frame. It returns AdvertID -1 on
        /// E2 and null on E0 or an exception, matching the contract the walk in GetDataFromScale
        /// relies on.
        /// </summary>
        private CAdvert GetAdvertFromScale(int curAdvertID)
        {
            try
            {
                byte[] tempArray = new byte[1664];
                int bytesRead;
                int pos = 0;
                byte[] ScaleStr = new byte[6];
                var ANSIEncoding = new ASCIIEncoding();
                var WinEncoding = Encoding.GetEncoding(1251);
                CAdvert curAdvert = new CAdvert();
                ScaleStr[0] = (byte)0xF7;
                ScaleStr[1] = (byte)'<';
                // curAdvertID is written as BCD into bytes 2 to 5, as in the other list requests.
                CConvertEx.IntToBcd(ScaleStr, curAdvertID, 2, 4);
                Write(ScaleStr, 6, errorCallback);
                bytesRead = Read(tempArray, errorCallback);
                if (tempArray[0] == 0xE2)
                {
                    curAdvert.AdvertID = -1;
                    return curAdvert;
                }
                if (tempArray[0] == 0xE0)
                {
                    WriteToLog($" - Реклама №{curAdvertID} ошибка при выгрузке: \"E0 - ошибка связи\"", false);
                    return null;
                }
                // The reply is logged under "Advert" before parsing, so the raw bytes are kept
                // even if parsing then throws.
                WriteToDataLog(tempArray, bytesRead, "Advert");
                // Разбор
                curAdvert.AdvertID = CConvertEx.BcdToInt(tempArray[1]) * 10000 + CConvertEx.BcdToInt(tempArray[2]) * 100 + CConvertEx.BcdToInt(tempArray[3]);
                // AdvertID takes three BCD bytes at offsets 1 to 3, six decimal digits. Parsing
                // then skips the 4-byte header and two 2-byte words, so the name starts at offset
                // 8.
                pos = pos + 4;
                pos += 2;   // неизвестное слово
                pos += 2;   // неизвестное слово
                // Имя
                string nameProc;
                string CharSize;
                // ParseNameString returns the text and its character-size setting, which is stored
                // as def_Font, and moves pos past what it read. 1545 is passed as its limit
                // argument.
                ParseNameString(out nameProc, out CharSize, tempArray, ref pos, 1545);
                curAdvert.Name = nameProc;
                curAdvert.def_Font = CharSize;
                pos++;
                return curAdvert;
            }
            catch (Exception E)
            {
                WriteToLog($" - Реклама №{curAdvertID} ошибка при выгрузке {E.Message}", false);
                return null;
            }
        }

        /// <summary>
        /// Reads the shop after curShopID with an 0xF7 '=' frame. It returns ShopID -1 on E2 and
        /// null on E0 or an exception.
        /// </summary>
        private CShop GetShopFromScale(int curShopID)
        {
            try
            {
                byte[] tempArray = new byte[1664];
                int bytesRead;
                int pos = 0;
                byte[] ScaleStr = new byte[6];
                var ANSIEncoding = new ASCIIEncoding();
                var WinEncoding = Encoding.GetEncoding(1251);
                CShop curShop = new CShop();
                ScaleStr[0] = (byte)0xF7;
                ScaleStr[1] = (byte)'=';
                CConvertEx.IntToBcd(ScaleStr, curShopID, 2, 4);
                Write(ScaleStr, 6, errorCallback);
                bytesRead = Read(tempArray, errorCallback);
                if (tempArray[0] == 0xE2)
                {
                    curShop.ShopID = -1;
                    return curShop;
                }
                if (tempArray[0] == 0xE0)
                {
                    WriteToLog($" - Магазин №{curShopID} ошибка при выгрузке: \"E0 - ошибка связи\"", false);
                    return null;
                }
                WriteToDataLog(tempArray, bytesRead, "Shop");
                // Разбор
                curShop.ShopID = CConvertEx.BcdToInt(tempArray[1]) * 10000 + CConvertEx.BcdToInt(tempArray[2]) * 100 + CConvertEx.BcdToInt(tempArray[3]);
                // The record layout is the same as an advert's: a six-digit BCD ID at offsets 1 to
                // 3, two skipped words, and a name block at offset 8.
                pos = pos + 4;
                pos += 2;   // неизвестное слово
                pos += 2;   // неизвестное слово
                            // Имя
                string nameProc;
                string CharSize;
                // As for adverts, the decoded name and its character size go into Name and
                // def_Font.
                ParseNameString(out nameProc, out CharSize, tempArray, ref pos, 1545);
                curShop.Name = nameProc;
                curShop.def_Font = CharSize;
                pos++;
                return curShop;
            }
            catch (Exception E)
            {
                WriteToLog(" - Магазин №" + curShopID.ToString() + " ошибка при выгрузке " + E.Message, false);
                return null;
            }
        }
    }
}
