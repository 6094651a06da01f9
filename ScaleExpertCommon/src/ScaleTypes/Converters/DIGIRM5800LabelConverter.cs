/*
 * Turns a label stored as ASCII text of KEY=VALUE lines into two record sets: print-format rows
 * and print-format field rows. Convert parses the text into a dictionary and reads WIDTH and
 * HEIGHT for the format rows. It then looks up each key in _fieldsConverters to pick the parser
 * for that value's comma-separated layout. Each parser splits the value by position and strips a
 * leading TOTAL from the key through ParseForTotalField to find the field code. It passes
 * positions and sizes through DIGIRM5800FieldSizeConverter and builds the row with Write. A
 * malformed number or a value list that is too short throws and ends the whole conversion.
 */
using FENTETOR.RM5800.Models;
using FENTETOR.SM120.Models.Enums;
using ScaleExpertCommon.BusinessEntities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ScaleExpertCommon.ScaleTypes.Converters
{
    public static class DIGIRM5800LabelConverter
    {
        public static (IEnumerable<PrintFormatDot> PrintFormatDots, IEnumerable<PrintFormatFieldDot> PrintFormatFieldDots) Convert(CLabel label)
        {
            // Each non-empty line is trimmed, which also removes a trailing \r, and is then split
            // on every '='. Only the key and the first value part are kept, so "WIDTH=400" gives
            // key "WIDTH" and value "400", while "A=b=c" keeps only "b". Whitespace-only lines,
            // lines without '=' and lines with an empty value are dropped. A key that appears
            // twice in the text makes ToDictionary throw ArgumentException. Keys are later matched
            // with exact case.
            var labelFields = Encoding.ASCII.GetString(label.Data)
                                       .Split('\n')
                                       .Where(s => !string.IsNullOrEmpty(s))
                                       .Select(s => s.Trim().Split('='))
                                       .Where(kv => kv.Length > 1 && !string.IsNullOrEmpty(kv[1]))
                                       .ToDictionary(s => s[0], s => s[1]);
            // A missing WIDTH or HEIGHT key yields null here, and int.Parse below rejects that
            // with ArgumentNullException; a non-numeric value throws FormatException instead.
            string widthStr = labelFields.TryGetValueOrNull("WIDTH");
            string heightStr = labelFields.TryGetValueOrNull("HEIGHT");

            int width = int.Parse(widthStr);
            int height = int.Parse(heightStr);


            // The result always holds exactly two format rows for the same label code, added in
            // this order. The first has FlagForDelete 2 and every other setting null. The second
            // carries the converted size, angle 0, printer 0 and DotPerMM 1.
            List<PrintFormatDot> dotFormats = new List<PrintFormatDot>();
            PrintFormatDot printFormatDot = new PrintFormatDot
            {
                Code = label.LabelID,
                FlagForDelete = 2,
                PrintFormatWidth = null,
                PrintFormatHeight = null,
                PrintFormatAngle = null,
                WatermarkImage = null,
                Printer = null,
                DotPerMM = null
            };

            // WIDTH and HEIGHT go through DIGIRM5800FieldSizeConverter, the same conversion the
            // field parsers apply to positions and sizes.
            PrintFormatDot printFormatDot2 = new PrintFormatDot
            {
                Code = label.LabelID,
                FlagForDelete = null,
                PrintFormatWidth = DIGIRM5800FieldSizeConverter.Convert(width),
                PrintFormatHeight = DIGIRM5800FieldSizeConverter.Convert(height),
                PrintFormatAngle = 0,
                WatermarkImage = null,
                Printer = 0,
                DotPerMM = 1
            };

            dotFormats.Add(printFormatDot);
            dotFormats.Add(printFormatDot2);

            List<PrintFormatFieldDot> dotFields = new List<PrintFormatFieldDot>();
            // Keys with no entry in _fieldsConverters, such as WIDTH and HEIGHT themselves,
            // produce no field row, so there can be fewer field rows than lines. An exception from
            // a parser is not caught here and aborts the conversion.
            foreach (var labelField in labelFields)
            {
                if (_fieldsConverters.TryGetValue(labelField.Key, out var parser))
                {
                    var dotField = parser(label.LabelID, labelField.Key, labelField.Value);
                    dotFields.Add(dotField);
                }
            }

            return (dotFormats, dotFields);
        }

        /// <summary>
        /// Extension helper over the parsed dictionary that returns the value for the key, or null
        /// when the key is absent; the class constraint on R is what allows null as a result.
        /// </summary>
        private static R TryGetValueOrNull<T, R>(this IDictionary<T, R> dict, T key) where R : class
        {
            return dict.TryGetValue(key, out var result) ? result : null;
        }

        /// <summary>
        /// Text field: values are x,y,size[,digits],status,angle; status and angle are the last two
        /// values. Fewer than three values throws IndexOutOfRangeException.
        /// </summary>
        private static PrintFormatFieldDot ParseType1(int labelId, string field, string param)
        {
            string[] values = param.Split(',');
            // For TOTAL keys the field code comes from the stripped name, so TOTALPRICE uses the
            // code for PRICE. The returned flag becomes labelType 1 in this parser.
            var (isTotal, fieldValue) = ParseForTotalField(field);
            int x = int.Parse(values[0]);
            int y = int.Parse(values[1]);
            int fieldCode = DIGIRM5800LabelFieldTypeConverter.Convert(fieldValue);
            int code = labelId;
            // The local names are the reverse of their contents, and Write's (yPosition,
            // xPosition) parameter order reverses them again. With x=10 and y=20, the local
            // yPosition holds Convert(10), which is passed into Write's xPosition slot. The row
            // therefore ends up with XPosition Convert(10) and YPosition Convert(20).
            int yPosition = DIGIRM5800FieldSizeConverter.Convert(x);
            int xPosition = DIGIRM5800FieldSizeConverter.Convert(y);
            // The character size is the third value. An unrecognised size or angle text becomes 0
            // through its converter.
            return Write(fieldCode, xPosition, yPosition, //xPos, yPos
                         DIGIRM5800LabelFieldPrintStatusConverter.Convert(values[values.Length - 2]),//print status
                         code: code,
                         labelType: isTotal ? 1 : 0,
                         characterSize: DIGIRM5800CharacterSizeConverter.Convert(values[2]),
                         angle: DIGIRM5800LabelFieldAngleConverter.Convert(values[values.Length - 1]));
        }

        /// <summary>
        /// Block field laid out as x,y,width,height,status,angle. It is used for keys such as
        /// COMMODITYNAME, SHOPNAME and TEXT1 to TEXT16. Fewer than six values throws
        /// IndexOutOfRangeException, and any values past the sixth are ignored. Width and height
        /// get the same size conversion as the position. labelType keeps Write's default of 0,
        /// including for TOTALTEXT keys.
        /// </summary>
        private static PrintFormatFieldDot ParseType2(int labelId, string field, string param)
        {
            string[] values = param.Split(',');
            var (isTotal, fieldValue) = ParseForTotalField(field);
            int x = int.Parse(values[0]);
            int y = int.Parse(values[1]);
            int width = int.Parse(values[2]);
            int height = int.Parse(values[3]);
            int fieldCode = DIGIRM5800LabelFieldTypeConverter.Convert(fieldValue);
            int code = labelId;
            int yPosition = DIGIRM5800FieldSizeConverter.Convert(x);
            int xPosition = DIGIRM5800FieldSizeConverter.Convert(y);
            return Write(fieldCode, xPosition, yPosition, //xPos, yPos
                          DIGIRM5800LabelFieldPrintStatusConverter.Convert(values[4]),//print status
                          code: code,
                          width: DIGIRM5800FieldSizeConverter.Convert(width),
                          height: DIGIRM5800FieldSizeConverter.Convert(height),
                          angle: DIGIRM5800LabelFieldAngleConverter.Convert(values[5]));
        }

        /// <summary>
        /// Barcode field laid out as x,y,thickness,status,angle, so it needs five values. The
        /// thickness is size-converted and stored in Height, which leaves the Thinkness property
        /// null.
        /// </summary>
        private static PrintFormatFieldDot ParseType3(int labelId, string field, string param)
        {
            string[] values = param.Split(',');
            var (isTotal, fieldValue) = ParseForTotalField(field);
            int x = int.Parse(values[0]);
            int y = int.Parse(values[1]);
            int thinkness = int.Parse(values[2]);
            int fieldCode = DIGIRM5800LabelFieldTypeConverter.Convert(fieldValue);
            int code = labelId;
            int yPosition = DIGIRM5800FieldSizeConverter.Convert(x);
            int xPosition = DIGIRM5800FieldSizeConverter.Convert(y);
            return Write(fieldCode, xPosition, yPosition, //xPos, yPos
                      DIGIRM5800LabelFieldPrintStatusConverter.Convert(values[3]),//print status
                      code: code,
                      angle: DIGIRM5800LabelFieldAngleConverter.Convert(values[4]),
                      height: DIGIRM5800FieldSizeConverter.Convert(thinkness));
        }

        /// <summary>
        /// Frame field laid out as x,y,startX,startY,thickness,status, with no angle, so Angle
        /// stays null. The start point is passed by name, so startX lands directly in X1Position
        /// after size conversion. The thickness in values[4] is stored exactly as parsed, without
        /// conversion.
        /// </summary>
        private static PrintFormatFieldDot ParseType4(int labelId, string field, string param)
        {
            string[] values = param.Split(',');
            var (isTotal, fieldValue) = ParseForTotalField(field);
            int x = int.Parse(values[0]);
            int y = int.Parse(values[1]);
            int startPointX = int.Parse(values[2]);
            int startPointY = int.Parse(values[3]);
            int fieldCode = DIGIRM5800LabelFieldTypeConverter.Convert(fieldValue);
            int code = labelId;
            int yPosition = DIGIRM5800FieldSizeConverter.Convert(x);
            int xPosition = DIGIRM5800FieldSizeConverter.Convert(y);
            return Write(fieldCode, xPosition, yPosition, //xPos, yPos
                         DIGIRM5800LabelFieldPrintStatusConverter.Convert(values[5]),//print status
                         code: code,
                         thinkness: int.Parse(values[4]),
                         x1Position: DIGIRM5800FieldSizeConverter.Convert(startPointX),
                         y1Position: DIGIRM5800FieldSizeConverter.Convert(startPointY));
        }

        /// <summary>
        /// Image field whose status and angle come from values[5] and values[6], so it needs at
        /// least seven values; values[4] is not read. The explicit linkedFile 0 equals Write's
        /// default.
        /// </summary>
        private static PrintFormatFieldDot ParseType5(int labelId, string field, string param)
        {
            string[] values = param.Split(',');
            var (isTotal, fieldValue) = ParseForTotalField(field);
            int x = int.Parse(values[0]);
            int y = int.Parse(values[1]);
            int width = int.Parse(values[2]);
            int height = int.Parse(values[3]);
            int fieldCode = DIGIRM5800LabelFieldTypeConverter.Convert(fieldValue);
            int code = labelId;
            int yPosition = DIGIRM5800FieldSizeConverter.Convert(x);
            int xPosition = DIGIRM5800FieldSizeConverter.Convert(y);
            int linkedFile = 0;
            return Write(fieldCode, xPosition, yPosition, //xPos, yPos
                         DIGIRM5800LabelFieldPrintStatusConverter.Convert(values[5]),//print status
                         code: code,
                         angle: DIGIRM5800LabelFieldAngleConverter.Convert(values[6]),
                         width: DIGIRM5800FieldSizeConverter.Convert(width),
                         height: DIGIRM5800FieldSizeConverter.Convert(height),
                         linkedFile: linkedFile);
        }

        /// <summary>
        /// Logo: same layout as ParseType5, with code set to the label id and labelType fixed at
        /// 0.
        /// </summary>
        private static PrintFormatFieldDot ParseB2(int labelId, string field, string param)
        {
            string[] values = param.Split(',');
            var (isTotal, fieldValue) = ParseForTotalField(field);
            int x = int.Parse(values[0]);
            int y = int.Parse(values[1]);
            int width = int.Parse(values[2]);
            int height = int.Parse(values[3]);
            int fieldCode = DIGIRM5800LabelFieldTypeConverter.Convert(fieldValue);
            int yPosition = DIGIRM5800FieldSizeConverter.Convert(x);
            int xPosition = DIGIRM5800FieldSizeConverter.Convert(y);
            // As in the other parsers, xPosition is passed first into Write's yPosition slot, so
            // the label's x value ends up in XPosition.
            return Write(fieldCode, //xPos, yPos
                             xPosition, yPosition,
                             DIGIRM5800LabelFieldPrintStatusConverter.Convert(values[5]),//print status
                             code: labelId,
                             labelType: 0,
                             linkedFile: 0,
                             angle: DIGIRM5800LabelFieldAngleConverter.Convert(values[6]),
                             width: DIGIRM5800FieldSizeConverter.Convert(width),
                             height: DIGIRM5800FieldSizeConverter.Convert(height),
                             characterSizex2x4: 0);
        }

        /// <summary>
        /// Splits a key into a TOTAL flag and the remaining name. "TOTALPRICE" gives (true,
        /// "PRICE") and "TOTALPRICEBEFORETAX" gives (true, "PRICEBEFORETAX"). "PRICE" comes back
        /// unchanged with false.
        /// </summary>
        private static (bool, string) ParseForTotalField(string field)
        {
            bool isTotal = field.StartsWith("TOTAL");
            // 5 is the length of "TOTAL", so the substring starts right after the prefix.
            string f = isTotal ? field.Substring(5) : field;
            return (isTotal, f);
        }

        /// <summary>
        /// Maps each exact-case key from the label text to the parser for its value layout; LOGO is
        /// the only key routed to ParseB2. Keys not listed here are skipped by Convert. Adding a
        /// key that is already present makes this initializer throw the first time the class is
        /// initialised, which then breaks every call to Convert.
        /// </summary>
        private static readonly Dictionary<string, Func<int, string, string, PrintFormatFieldDot>> _fieldsConverters = new Dictionary<string, Func<int, string, string, PrintFormatFieldDot>>
        {
            //種別1
            { "PLUNO", ParseType1},
            { "PRICE", ParseType1 },
            { "UNITPRICE", ParseType1 },
            { "WEIGHT", ParseType1 },
            { "QUANTITY", ParseType1 },
            { "PACKEDDATE", ParseType1 },
            { "PACKEDTIME", ParseType1 },
            //種別2
            { "COMMODITYNAME", ParseType2 },
            //種別1
            { "QUANTITYSYMBOL", ParseType1 },
            { "SELLBYDATE", ParseType1 },
            { "SELLBYTIME", ParseType1 },
            //種別3
            { "BARCODE", ParseType3 },
            //種別2
            { "SHOPNAME", ParseType2 },
            //種別1
            { "DISCOUNTVALUE", ParseType1 },
            { "USEDBYDATE", ParseType1 },
            { "LOGO", ParseB2 },
            { "MGCODE", ParseType1 },
            { "DEPARTMENTCODE", ParseType1 },
            { "SHOPINTERNALSCALENO", ParseType1 },
            { "INGREDIENTS", ParseType2 },
            { "SPECIALMESSAGE", ParseType2 },
            { "ITEMPRICEAFTERTAX", ParseType1 },
            { "ITEMTAXRATE", ParseType1 },
            { "TOTALPRICEBEFORETAX", ParseType1 },
            //種別4
            { "FRAME1", ParseType4 },
            { "FRAME2", ParseType4 },
            { "FRAME3", ParseType4 },
            { "FRAME4", ParseType4 },
            { "FRAME5", ParseType4 },
            { "FRAME6", ParseType4 },
            { "FRAME7", ParseType4 },
            { "FRAME8", ParseType4 },
            { "FRAME9", ParseType4 },
            { "FRAME10", ParseType4 },
            //種別1
            { "TARE", ParseType1 },
            { "CLERKCODE1", ParseType1 },
            //種別5
            { "IMAGE1", ParseType5 },
            { "IMAGE2", ParseType5 },
            { "IMAGE3", ParseType5 },
            { "IMAGE4", ParseType5 },
            { "IMAGE5", ParseType5 },
            { "IMAGE6", ParseType5 },
            { "IMAGE7", ParseType5 },
            { "IMAGE8", ParseType5 },
            { "IMAGE9", ParseType5 },
            { "IMAGE10", ParseType5 },
            //種別1
            { "TOTALPLUNO", ParseType1 },
            { "TOTALPACKEDDATE", ParseType1 },
            { "TOTALWEIGHT", ParseType1 },
            { "TOTALPACKEDQUANTITY", ParseType1 },
            { "TOTALQUANTITYSYMBOL", ParseType1 },
            { "TOTALPRICE", ParseType1 },
            { "TOTALPACEDTIME", ParseType1 },
            { "TOTALALLTOTAL", ParseType1 },
            //種別3
            { "TOTALBARCODE", ParseType3 },
            //種別1
            { "TOTALCLERKCODE2", ParseType1 },
            //種別4
            { "TOTALFRAME1", ParseType4 },
            { "TOTALFRAME2", ParseType4 },
            { "TOTALFRAME3", ParseType4 },
            { "TOTALFRAME4", ParseType4 },
            { "TOTALFRAME5", ParseType4 },
            { "TOTALFRAME6", ParseType4 },
            { "TOTALFRAME7", ParseType4 },
            { "TOTALFRAME8", ParseType4 },
            { "TOTALFRAME9", ParseType4 },
            { "TOTALFRAME10", ParseType4 },
            //種別2
            { "TEXT1", ParseType2 },
            { "TEXT2", ParseType2 },
            { "TEXT3", ParseType2 },
            { "TEXT4", ParseType2 },
            { "TEXT5", ParseType2 },
            { "TEXT6", ParseType2 },
            { "TEXT7", ParseType2 },
            { "TEXT8", ParseType2 },
            { "TEXT9", ParseType2 },
            { "TEXT10", ParseType2 },
            { "TEXT11", ParseType2 },
            { "TEXT12", ParseType2 },
            { "TEXT13", ParseType2 },
            { "TEXT14", ParseType2 },
            { "TEXT15", ParseType2 },
            { "TEXT16", ParseType2 },
            { "TOTALTEXT17", ParseType2 },
            { "TOTALTEXT18", ParseType2 },
            { "TOTALTEXT19", ParseType2 },
            //種別2
            { "TOTALTEXT20", ParseType2 },
            //種別1
            { "TOTALADDONTAXAMT", ParseType1 },
            { "TOTALVATTAXAMT", ParseType1 },
            //種別2
            { "PLACE", ParseType2 },
            //種別5
            { "TOTALIMAGE1", ParseType5 },
            { "TOTALIMAGE2", ParseType5 },
            { "TOTALIMAGE3", ParseType5 },
            { "TOTALIMAGE4", ParseType5 },
            { "TOTALIMAGE5", ParseType5 },
            //種別1
            { "AVERAGEPRICE", ParseType1 },
            { "AVERAGEWEIGHT", ParseType1 },
            { "BONUS", ParseType1 },
            { "TOTALUSEDBYDATE", ParseType1 },
            //種別3
            { "MULTIBARCODE1", ParseType3 },
            { "MULTIBARCODE2", ParseType3 },
            { "TOTALMULTIBARCODE1", ParseType3 },
            { "TOTALMULTIBARCODE2", ParseType3 },
        };

        /// <summary>
        /// Builds one field row from its settings. The positional order is (fieldCode, yPosition,
        /// xPosition, printStatus), which is why the parsers' swapped local names cancel out. By
        /// default code is 1, labelType 0 and the linked, sizing, alignment and colour settings 0.
        /// Angle, characterSize, width, height, thinkness, the x1/y1 positions and flagForDelete
        /// default to null. No parser passes flagForDelete, so every field row gets null there.
        /// </summary>
        private static PrintFormatFieldDot Write(int fieldCode, int yPosition, int xPosition, int printStatus,
                                                 int? code = 1,
                                                 int? labelType = 0,
                                                 int? flagForDelete = null,
                                                 int? angle = null,
                                                 int? characterSize = null,
                                                 int? width = null,
                                                 int? height = null,
                                                 int? thinkness = null,
                                                 int? x1Position = null,
                                                 int? y1Position = null,
                                                 int? linkedFile = 0,
                                                 int? linkedFileSource = 0,
                                                 int? characterSizex2x4 = 0,
                                                 int? centType = 0,
                                                 int? autoSizing = 0,
                                                 int? alignment = 0,
                                                 int? linkedField = 0,
                                                 int? invertColor = 0,
                                                 int? redFlag = 0)
        {
            // Each parameter is copied into the property of the same name with no validation or
            // conversion.
            var field = new PrintFormatFieldDot
            {
                Code = code,
                FieldCode = fieldCode,
                YPosition = yPosition,
                LabelType = labelType,
                FlagForDelete = flagForDelete,
                XPosition = xPosition,
                Angle = angle,
                PrintStatus = printStatus,
                CharacterSize = characterSize,
                Width = width,
                Height = height,
                Thinkness = thinkness,
                X1Position = x1Position,
                Y1Position = y1Position,
                LinkedFile = linkedFile,
                LinkedFileSource = linkedFileSource,
                CharacterSizex2x4 = characterSizex2x4,
                CentType = centType,
                AutoSizing = autoSizing,
                Alignment = alignment,
                LinkedField = linkedField,
                InvertColor = invertColor,
                RedFlag = redFlag
            };
            return field;
        }
    }
}
