/*
 * Reads single records back from the scale over the link this class writes to and reads from. The
 * records are special messages, ingredients, texts, labels and PLUs. Each record method builds a
 * six-byte request holding a command pair and the BCD-encoded id, sends it with Write, fills a
 * fixed buffer with Read, and branches on the reply's first byte. Message, ingredient and text
 * replies share one header layout and then hand the name area to ParseNameString. The label reply
 * is a fixed binary layout that is rewritten as key=value text. Every request is followed directly
 * by its read, both using the shared errorCallback, and failures go to WriteToLog.
 */
using System;
using System.IO.Ports;
using System.Text;
using ScaleExpertCommon.BusinessEntities;

namespace ScaleExpertCommon.ScaleTypes
{
  public partial class CDIGISM300 : CScaleType
  {
    #region Загрузка данных со шкалы
    #region Спец. сообщение
    /// <summary>
    /// Загрузка спец. сообщения со шкалы по его id
    /// </summary>
    /// <param name="curMessageID">id спец. сообщения</param>
    /// <returns>CMessage</returns>
    private CMessage GetMessageFromScale(int curMessageID)
    {
      // Any exception from the link or from parsing is caught below and logged, and the method
      // returns null. Callers therefore get one of three results: null, a record whose id is -1,
      // or a filled record.
      try
      {
        // Receive buffer passed to Read. Every offset this method reads stays within its 1664
        // bytes.
        byte[] bytes = new byte[1664];
        int bytesAvailable;
        int pos = 0;
        // Request layout: bytes 0–1 hold the command pair, and the rest is filled with the id by
        // IntToBcd.
        byte[]
            _Message = new byte[6];
        ASCIIEncoding EncodingASCII = new ASCIIEncoding();
        System.Text.Encoding EncodingCP1251 = Encoding.GetEncoding(1251);
        CMessage _curMessage = new CMessage();

        // The first byte is 0xf7 in every method here. The second byte tells the record kinds
        // apart: 0x3b here, 0x3a for ingredients, 0x38 for texts and 0x34 for labels.
        _Message[0] = 0xf7;
        _Message[1] = 0x3b;
        
        // Writes curMessageID into the packet in BCD at the place given by the two trailing
        // arguments, so the id must fit the digits that area can hold.
        CConvertEx.IntToBcd(_Message, curMessageID, 2, 4);
        
        // The reply is read straight after the request, so the two calls must stay paired and in
        // this order on the shared link.
        this.Write(_Message, 6, this.errorCallback);
        // The byte count is used only for the data log; parsing below indexes the buffer directly.
        bytesAvailable = this.Read(bytes, errorCallback);
        // A reply starting with 0xe2 is not treated as an error. It returns a record whose
        // MessageID is -1 and which carries no name or font, and this is distinguishable from
        // null.
        if (bytes[0] == 0xe2)
        {
            _curMessage.MessageID = -1;
            return _curMessage;
        }
        else if (bytes[0] == 0xe0)
        {
            // 0xe0 is logged as a communication error and yields null, the same result the catch
            // block gives.
            WriteToLog(string.Format(" - Спец. сообщение №{0} ошибка при выгрузке: \"E0 - ошибка связи\"", curMessageID), false);
            return null;
        }
        else
        {
            // Any first byte other than 0xe2 or 0xe0 is taken as a data reply; the raw bytes are
            // logged before they are decoded.
            WriteToDataLog(bytes, bytesAvailable, "Message");
            // The id is rebuilt from the reply, not copied from the request. Bytes 1–3 each give
            // two decimal digits, e.g. 0x01 0x23 0x45 → 1·10000 + 23·100 + 45 = 12345.
            _curMessage.MessageID = CConvertEx.BcdToInt(bytes[1]) * 10000 + CConvertEx.BcdToInt(bytes[2]) * 100 + CConvertEx.BcdToInt(bytes[3]);
            // Offset 4 now points past the status byte and the three id bytes.
            pos += 4;
            // Bytes 4 and 5 are read into flags; the record does not store them.
            byte FontFlag = bytes[4];
            byte ColorFlag = bytes[5];
            pos += 2;
            // Bytes 6–7 are skipped, so the name area starts at offset 8.
            pos += 2;
            string MName, MFont;
            // Parses the name and its font out of the name area from offset 8, advancing pos by
            // reference, with 1545 passed as the size bound for message names.
            ParseNameString(out MName, out MFont, bytes, ref pos, 1545);
            _curMessage.Name = MName;
            _curMessage.def_Font = MFont;
            pos++;
            
            return _curMessage;
        }
      }
      catch (Exception ex)
      {
        // The log line carries the requested id, because a failure may occur before any id is
        // decoded from the reply.
        WriteToLog(string.Format(" - Спец. сообщение №{0} ошибка при выгрузке {1}", curMessageID, ex.Message), false);
        return null;
      }
    }
    #endregion

    #region Ингредиент
    /// <summary>
    /// Загрузка ингредиента со шкалы по его id
    /// </summary>
    /// <param name="curIngredientID">id ингредиента</param>
    /// <returns>CIngredient</returns>
    private CIngredient GetIngredientFromScale(int curIngredientID)
    {
      // Same request/reply pattern as GetMessageFromScale: null on 0xe0 or an exception, id -1 on
      // 0xe2.
      try
      {
        byte[] bytes = new byte[1664];
        int bytesAvailable;
        int pos = 0;
        byte[] _IngredientPacket = new byte[6];
        ASCIIEncoding EncodingASCII = new ASCIIEncoding();
        System.Text.Encoding EncodingCP1251 = Encoding.GetEncoding(1251);
        CIngredient _curIngredient = new CIngredient();

        _IngredientPacket[0] = 0xf7;
        // Command 0xf7 0x3a selects ingredient replies; the rest of the six-byte packet is the BCD
        // id.
        _IngredientPacket[1] = 0x3a;
        
        CConvertEx.IntToBcd(_IngredientPacket, curIngredientID, 2, 4);
        
        this.Write(_IngredientPacket, 6, this.errorCallback);
        bytesAvailable = this.Read(bytes, errorCallback);
        // An ingredient reply starting with 0xe2 returns a record with IngredientID -1 and no
        // name.
        if (bytes[0] == 0xe2)
        {
            _curIngredient.IngredientID = -1;
            return _curIngredient;
        }
        else if (bytes[0] == 0xe0)
        {
            // Communication error; the caller receives null.
            WriteToLog(string.Format(" - Ингредиент №{0} ошибка при выгрузке: \"E0 - ошибка связи\"", curIngredientID), false);
            return null;
        }
        else
        {
            // Logs the raw reply under the "Ingredient" tag before decoding.
            WriteToDataLog(bytes,bytesAvailable, "Ingredient");
            // Same three-byte BCD id as for messages, e.g. 0x00 0x07 0x15 → 0 + 7·100 + 15 = 715.
            _curIngredient.IngredientID = CConvertEx.BcdToInt(bytes[1]) * 10000 + CConvertEx.BcdToInt(bytes[2]) * 100 + CConvertEx.BcdToInt(bytes[3]);
            pos += 4;
            byte FontFlag = bytes[4];
            byte ColorFlag = bytes[5];
            pos += 2;
            // Bytes 4–5 were read as flags and 6–7 skipped, so the name area again starts at
            // offset 8.
            pos += 2;
            string IName, IFont;
            // Ingredients use the same 1545 bound as special messages.
            ParseNameString(out IName, out IFont, bytes, ref pos, 1545);
            _curIngredient.Name = IName;
            _curIngredient.def_Font = IFont;
            pos++;

            return _curIngredient;
        }
      }
      catch (Exception ex)
      {
        // Exceptions end here with null, after logging the requested id.
        WriteToLog(string.Format(" - Ингредиент №{0} ошибка при выгрузке {1}", curIngredientID, ex.Message), false);
        return null;
      }
    }
    #endregion

    #region Текст
    /// <summary>
    /// Загрузка текста со шкалы по его id
    /// </summary>
    /// <param name="curTextID">Текст id</param>
    /// <returns>CText</returns>
    private CText GetTextFromScale(int curTextID)
    {
      try
      {
        byte[] bytes = new byte[1664];
        int bytesAvailable;
        int pos = 0;
        byte[] _TexPacket = new byte[6];
        CText _curText = new CText();

        // Command 0xf7 0x38 selects texts; unlike the two methods above, no encoder objects are
        // created here.
        _TexPacket[0] = 0xf7;
        _TexPacket[1] = 0x38;
        
        CConvertEx.IntToBcd(_TexPacket, curTextID, 2, 4);
        
        this.Write(_TexPacket, 6, this.errorCallback);
        bytesAvailable = this.Read(bytes, errorCallback);
        // 0xe2 gives a text record with TextID -1.
        if (bytes[0] == 0xe2)
        {
            _curText.TextID = -1;
            return _curText;
        }
        else if (bytes[0] == 0xe0)
        {
            // 0xe0 is logged and null is returned.
            WriteToLog(string.Format(" - Текст №{0} ошибка при выгрузке: \"E0 - ошибка связи\"", curTextID), false);
            return null;
        }
        else
        {
            WriteToDataLog(bytes, bytesAvailable, "Text");
            // The id comes from reply bytes 1–3, decoded the same way as for messages and
            // ingredients.
            _curText.TextID = CConvertEx.BcdToInt(bytes[1]) * 10000 + CConvertEx.BcdToInt(bytes[2]) * 100 + CConvertEx.BcdToInt(bytes[3]);
            pos += 4;
            byte FontFlag = bytes[4];
            byte ColorFlag = bytes[5];
            pos += 2;
            // The header is the same eight bytes, so the name area starts at offset 8.
            pos += 2;
            string TName, TFont;
            // Texts pass 206 as the bound, far smaller than the 1545 used for messages and
            // ingredients.
            ParseNameString(out TName, out TFont, bytes, ref pos, 206);
            _curText.Name = TName;
            _curText.def_Font = TFont;
            pos++;
            
            return _curText;
        }
      }
      catch (Exception ex)
      {
          // Exception path: logged with the requested id and returns null.
          WriteToLog(string.Format(" - Текст №{0} ошибка при выгрузке {1}", curTextID, ex.Message), false);
        return null;
      }
    }
    #endregion

      #region Этикетка
      /// <summary>
      /// Загрузка этикетки со шкалы по её id
      /// </summary>
      /// <param name="curLabelID">id этикетки</param>
      /// <returns>CLabel</returns>
      private CLabel GetLabelFromScale(int curLabelID)
      {
          // Rebuilds a label as text. The reply's fixed binary layout is walked field by field,
          // and each field that decodes to a non-empty string becomes a KEY=value line. The
          // finished text is stored as the label's Data.
          try
          {
              // The header lines come first; WIDTH, HEIGHT and STATUS are appended after them, and
              // STATUS may be rewritten at the end.
              string message = "SM300LABEL\r\nVERSION=1.0.0.4\r\n\r\n";
              string temptstr = "";
              // The layout ends at offset 1118, or 1334 when the option bit below is set, well
              // inside these 3000 bytes.
              byte[] bytes = new byte[3000];
              int bytesAvailable;
              int pos = 0;
              byte[] _LabelPacket = new byte[6];
              // Holds reply bytes 10–11; the second byte decides whether the trailing barcode
              // block is read.
              byte[] _OptionBytes = new byte[2];
              // Despite the variable name this is the ASCII encoder, so characters above 0x7F in
              // the message are written to Data as '?'.
              System.Text.Encoding EncodingCP1251 = System.Text.Encoding.ASCII;
              CLabel _curLabel = new CLabel();
              _LabelPacket[0] = 0xf7;
              // Command 0xf7 0x34 selects labels; bytes 2 onward carry the BCD id as in the other
              // methods.
              _LabelPacket[1] = 0x34;
              CConvertEx.IntToBcd(_LabelPacket, curLabelID, 2, 4);

              this.Write(_LabelPacket, 6, this.errorCallback);
              bytesAvailable = this.Read(bytes, errorCallback);
              // 0xe2 returns a label with LabelID -1 and no Data.
              if (bytes[0] == 0xe2)
              {
                  _curLabel.LabelID = -1;
                  return _curLabel;
              }
              else if (bytes[0] == 0xe0)
              {
                  // A communication error yields null.
                  WriteToLog(" - Этикетка №" + curLabelID.ToString() + " ошибка при выгрузке: \"E0 - ошибка связи\"", false);
                  return null;
              }
              else
              {
                WriteToDataLog(bytes, bytesAvailable, "Label");
                // Bytes 1–3 decode to the label id, e.g. 0x00 0x00 0x42 → 42.
                _curLabel.LabelID = CConvertEx.BcdToInt(bytes[1]) * 10000 + CConvertEx.BcdToInt(bytes[2]) * 100 + CConvertEx.BcdToInt(bytes[3]);
                  // Bytes 4–5 are read as flags but not stored; pos reaches 6.
                  pos += 4;
                  byte FontFlag = bytes[4];
                  byte ColorFlag = bytes[5];
                  pos += 2;
                  // Each dimension is a big-endian 16-bit value, since C# evaluates the operands
                  // left to right. Bytes 0x01 0x40 give 1·256 + 64 = 320, and pos moves from 6 to
                  // 8.
                  message += "WIDTH=" + (bytes[pos++] * 256 + bytes[pos++]).ToString() + "\r\n";
                  message += "HEIGHT=" + (bytes[pos++] * 256 + bytes[pos++]).ToString() + "\r\n";
                  // Written as 0 here and switched to 1 after all fields are read if any TOTAL key
                  // was emitted.
                  message += "STATUS=0\r\n\r\n";
                  // Option bytes at offsets 10 and 11; the field area starts at offset 12.
                  _OptionBytes[0] = bytes[pos++];
                  _OptionBytes[1] = bytes[pos++];
                  // From here on every field follows one pattern: decode at pos with a pf* reader,
                  // emit the key only if the string is non-empty, then advance by that reader's
                  // fixed width. PLUNO is at offset 12.
                  temptstr = new pfN1(bytes,pos).ToString();
                  if (temptstr != "")
                  {
                      message += "PLUNO=" + temptstr + "\r\n";
                  }
                  // pos always advances, even when the field was omitted, so every later offset
                  // stays fixed. Each pfN1 field is 8 bytes wide.
                  pos += 8;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "PRICE=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "UNITPRICE=" + temptstr + "\r\n";
                  }

                  pos += 8;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "WEIGHT=" + temptstr + "\r\n";
                  }

                  pos += 8;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "QUANTITY=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "PACKEDDATE=" + temptstr + "\r\n";
                  }

                  pos += 8;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "PACKEDTIME=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  // The pfC1 field is 14 bytes wide, starting at offset 68 after seven 8-byte
                  // fields.
                  temptstr = new pfC1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "COMMODITYNAME=" + temptstr + "\r\n";
                  }
                  pos += 14;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "QUANTITYSYMBOL=" + temptstr + "\r\n";
                  }
                  pos += 8;
                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "SELLBYDATE=" + temptstr + "\r\n";
                  }
                  pos += 8;
                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "SELLBYTIME=" + temptstr + "\r\n";
                  }
                  pos += 8;
                  // The pfB1 barcode field sits at offset 106 and is 12 bytes wide.
                  temptstr = new pfB1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "BARCODE=" + temptstr + "\r\n";
                  }
                  pos += 12;
                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "SHOPNAME=" + temptstr + "\r\n";
                  }
                  pos += 12;
                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "DISCOUNTVALUE=" + temptstr + "\r\n";
                  }
                  pos += 8;
                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "USEDBYDATE=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  temptstr = new pfB2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "LOGO=" + temptstr + "\r\n";
                  }
                  pos += 12;
                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "MGCODE=" + temptstr + "\r\n";
                  }
                  pos += 8;
                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "DEPARTMENTCODE=" + temptstr + "\r\n";
                  }
                  pos += 8;
                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "SHOPINTERNALSCALENO=" + temptstr + "\r\n";
                  }
                  pos += 8;
                  // The pfC3 field at offset 182 is 26 bytes wide, the widest in the layout.
                  temptstr = new pfC3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "INGREDIENTS=" + temptstr + "\r\n";
                  }
                  pos += 26;

                  // The pfC4 field follows at offset 208 and is 18 bytes wide.
                  temptstr = new pfC4(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "SPECIALMESSAGE=" + temptstr + "\r\n";
                  }
                  pos += 18;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "ITEMPRICEAFTERTAX=" + temptstr + "\r\n";
                  }
                  pos += 8;
                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "ITEMTAXRATE=" + temptstr + "\r\n";
                  }
                  pos += 8;
                  temptstr = new pfN1(bytes, pos).ToString();
                  // Its key starts with TOTAL, so this field alone can set STATUS=1 even though it
                  // lies outside the later total block.
                  if (temptstr != "")
                  {
                      message += "TOTALPRICEBEFORETAX=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  // Ten 12-byte pfB3 frame fields occupy offsets 250–369.
                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "FRAME1=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "FRAME2=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "FRAME3=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "FRAME4=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "FRAME5=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "FRAME6=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "FRAME7=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "FRAME8=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "FRAME9=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "FRAME10=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TARE=" + temptstr + "\r\n";
                  }
                  pos += 8;
                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "CLERKCODE1=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  // Ten 12-byte pfB4 image fields occupy offsets 386–505.
                  temptstr = new pfB4(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "IMAGE1=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB4(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "IMAGE2=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB4(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "IMAGE3=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB4(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "IMAGE4=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB4(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "IMAGE5=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB4(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "IMAGE6=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB4(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "IMAGE7=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB4(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "IMAGE8=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB4(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "IMAGE9=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB4(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "IMAGE10=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  // 48 bytes are skipped, from offset 506 to 554, where the total block begins
                  // with TOTALPLUNO.
                  pos += 48;
                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALPLUNO=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALPACKEDDATE=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALWEIGHT=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALPACKEDQUANTITY=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALQUANTITYSYMBOL=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALPRICE=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALPACEDTIME=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALALLTOTAL=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  // The total barcode is a 12-byte pfB1 field at offset 618.
                  temptstr = new pfB1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALBARCODE=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALCLERKCODE2=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  // Ten 12-byte total frame fields occupy offsets 638–757.
                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALFRAME1=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALFRAME2=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALFRAME3=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALFRAME4=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALFRAME5=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALFRAME6=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALFRAME7=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALFRAME8=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALFRAME9=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB3(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALFRAME10=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  // Sixteen 12-byte pfC2 text fields occupy offsets 758–949.
                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TEXT1=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TEXT2=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TEXT3=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TEXT4=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TEXT5=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TEXT6=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TEXT7=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TEXT8=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TEXT9=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TEXT10=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TEXT11=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TEXT12=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TEXT13=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TEXT14=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TEXT15=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TEXT16=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  // Text slots 17–20 (offsets 950–997) are emitted with a TOTAL prefix, so they
                  // count toward STATUS=1.
                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALTEXT17=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALTEXT18=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALTEXT19=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALTEXT20=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALADDONTAXAMT=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALVATTAXAMT=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  // PLACE is a 12-byte pfC2 field at offset 1014.
                  temptstr = new pfC2(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "PLACE=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  // Five 12-byte total image fields occupy offsets 1026–1085.
                  temptstr = new pfB4(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALIMAGE1=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB4(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALIMAGE2=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB4(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALIMAGE3=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB4(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALIMAGE4=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfB4(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALIMAGE5=" + temptstr + "\r\n";
                  }
                  pos += 12;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "AVERAGEPRICE=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "AVERAGEWEIGHT=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "BONUS=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  // The last fixed field, TOTALUSEDBYDATE, sits at offset 1110, and pos ends at
                  // 1118.
                  temptstr = new pfN1(bytes, pos).ToString();
                  if (temptstr != "")
                  {
                      message += "TOTALUSEDBYDATE=" + temptstr + "\r\n";
                  }
                  pos += 8;

                  // True exactly when bit 1 (value 2) of the second option byte is set. 0x03 | 2 =
                  // 0x03 passes, while 0x01 | 2 = 0x03 ≠ 0x01 skips the block.
                  if ((_OptionBytes[1] | 2) == _OptionBytes[1])
                  {
                      // 168 bytes are skipped, from offset 1118 to 1286. Four 12-byte pfB5 barcode
                      // fields are read there, ending at 1334.
                      pos += 168;
                      temptstr = new pfB5(bytes, pos).ToString();
                      if (temptstr != "")
                      {
                          message += "MULTIBARCODE1=" + temptstr + "\r\n";
                      }
                      pos += 12;

                      temptstr = new pfB5(bytes, pos).ToString();
                      if (temptstr != "")
                      {
                          message += "MULTIBARCODE2=" + temptstr + "\r\n";
                      }
                      pos += 12;

                      temptstr = new pfB5(bytes, pos).ToString();
                      if (temptstr != "")
                      {
                          message += "TOTALMULTIBARCODE1=" + temptstr + "\r\n";
                      }
                      pos += 12;

                      temptstr = new pfB5(bytes, pos).ToString();
                      if (temptstr != "")
                      {
                          message += "TOTALMULTIBARCODE2=" + temptstr + "\r\n";
                      }
                      pos += 12;
                  }

                  // Closes the text with the picture pack markers and no picture data between
                  // them.
                  message += "\r\n" + "[Begin Picture Pack]" + "\r\n" + "[End Picture]";
                  // Contains matches substrings, and the non-short-circuit | evaluates every test.
                  // STATUS becomes 1 if any listed key appears anywhere in the text, e.g. a single
                  // TOTALTEXT17 line.
                  if (message.Contains("TOTALPLUNO") | message.Contains("TOTALPACKEDDATE") | message.Contains("TOTALWEIGHT") | message.Contains("TOTALPACKEDQUANTITY") | message.Contains("TOTALQUANTITYSYMBOL") | message.Contains("TOTALPRICE") | message.Contains("TOTALPACEDTIME") | message.Contains("TOTALALLTOTAL") | message.Contains("TOTALCLERKCODE2") | message.Contains("TOTALPRICEBEFORETAX") | message.Contains("TOTALVATTAXAMT") | message.Contains("TOTALADDONTAXAMT") | message.Contains("TOTALUSEDBYDATE") | message.Contains("TOTALTEXT17") | message.Contains("TOTALTEXT18") | message.Contains("TOTALTEXT19") | message.Contains("TOTALTEXT20") | message.Contains("TOTALIMAGE1") | message.Contains("TOTALIMAGE2") | message.Contains("TOTALIMAGE3") | message.Contains("TOTALIMAGE4") | message.Contains("TOTALIMAGE5") | message.Contains("TOTALBARCODE") | message.Contains("TOTALMULTIBARCODE1") | message.Contains("TOTALMULTIBARCODE2"))
                  {
                      // Only the header's STATUS=0 is expected to match, turning it into STATUS=1.
                      message = message.Replace("STATUS=0", "STATUS=1");
                  }
                  // The label's Data is the ASCII bytes of the whole built text, header included.
                  _curLabel.Data = EncodingCP1251.GetBytes(message);
                  // Download is set to 0 for every label read back from the scale.
                  _curLabel.Download = 0;
                  // The name is a fixed Russian prefix followed by the decoded label id, e.g. id
                  // 42 gives the prefix plus "42".
                  _curLabel.Name = "Выгруженная этикетка " + _curLabel.LabelID.ToString();
                  return _curLabel;
              }                
          }
          catch (Exception ex)
          {
              // Logs the requested id together with the exception message and returns null, so no
              // partial label is returned.
              WriteToLog(" - Этикетка №" + curLabelID.ToString() + " ошибка при выгрузке " + ex.Message, false);
              return null;
          }
      }
      #endregion

      #region PLU
      /// <summary>
      /// Загрузка PLU со шкалы по id
      /// </summary>
      /// <param name="PLUID">id PLU</param>
      /// <returns>CPLU</returns>
      private CPLU GetPLUFromScaleByID(int PLUID)
      {
          // Delegates to GetPLUFromScale with false. This and GetNextPLUFromScale differ only in
          // that flag.
          return GetPLUFromScale(PLUID, false);
      }
      /// <summary>
      /// Загрузка следующего PLU с шкалы от данного PLU
      /// </summary>
      /// <param name="PLUID">id текущего PLU</param>
      /// <returns>CPLU</returns>
      private CPLU GetNextPLUFromScale(int PLUID)
      {
          // Same call as GetPLUFromScaleByID but passes true, so the given PLUID is the starting
          // point for the next PLU rather than the PLU to fetch.
          return GetPLUFromScale(PLUID, true);
      }

      #endregion 

    #endregion
  }
}
