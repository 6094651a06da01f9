/*
 * Converts a label stored as ASCII KEY=value lines into one print-format record plus one field
 * record for each recognised key. Convert parses the text into a dictionary and sizes the format
 * from the required WIDTH and HEIGHT values. It then looks up every key in _fieldsConverters,
 * which picks a parser by the layout of its parameters. Each parser splits the comma-separated
 * value at fixed positions and strips a TOTAL prefix with ParseForTotalField to find the field
 * code. It divides positions and sizes by eight and passes the results to Write, which fills a
 * PrintFormatField and gives defaults to the columns that layout does not use. Parse errors in any
 * value are not caught and escape from Convert.
 */
using FENTETOR.SM120.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ScaleExpertCommon.ScaleTypes.Converters
{
    public static class DIGISM120LabelConverter
    {
        /// <summary>
        /// Converts scale expert label format to sm120 label format
        /// </summary>
        /// <param name="label">The CLabel object to convert.</param>
        /// <returns></returns>
        /// <example>
        /// Sample byte area value of CLabel.
        /// 
        /// WIDTH=1350
        /// HEIGHT=1000
        /// PLUNO=0120,0030,39,0,1
        /// PRICE=0200,0050,40,0,1
        /// BARCODE=0270,0350,34,5,0,0075,0145,2,N
        /// TARE=0340,0060,0,0,1
        /// INGREDIENTS=0455,0010,2,30,60,1,1
        /// QUANTITY=0500,0060,40,0,1
        /// QUANTITYSYMBOL=0540,0130,12,0,1
        /// PACKEDDATE=0590,0040,14,0,1
        /// WEIGHT=0590,0130,40,0,1
        /// SPECIALMESSAGE=0640,0010,2,70,74,1,1
        /// </example>
        public static (IEnumerable<PrintFormat> formats, IEnumerable<PrintFormatField> fields) Convert(BusinessEntities.CLabel label)
        {
            // Decodes the bytes as ASCII, drops empty lines, trims each line (which also removes a
            // trailing carriage return) and splits it on every '=', so only the text between the
            // first and second '=' is kept as the value. Lines with no '=' or an empty value are
            // dropped, so such a key counts as absent. Keys match case-sensitively, and a repeated
            // key makes ToDictionary throw ArgumentException.
            var values = System.Text.Encoding.ASCII.GetString(label.Data)
                .Split('\n')
                .Where(s => !string.IsNullOrEmpty(s))
                .Select(s => s.Trim().Split('='))
                .Where(kv => kv.Length > 1 && !string.IsNullOrEmpty(kv[1]))
                .ToDictionary(s => s[0], s => s[1]);

            // WIDTH and HEIGHT are required: a missing key gives null here, and int.Parse then
            // throws ArgumentNullException, while non-numeric text throws FormatException.
            var width = values.TryGetValueOrNull("WIDTH");
            var height = values.TryGetValueOrNull("HEIGHT");

            int w = int.Parse(width);
            int h = int.Parse(height);

            var results = new List<PrintFormat>();

            // One format is made per label, sized by dividing by eight: the sample WIDTH=1350 and
            // HEIGHT=1000 give 169 (168.75 rounded) and 125.
            var pf = new PrintFormat()
            {
                Code = label.LabelID,
                FlagForDelete = null,
                PrintFormatWidth = DIGISM120FieldSizeConverter.Convert(w),
                PrintFormatHeight = DIGISM120FieldSizeConverter.Convert(h),
                PrintFormatAngle = 0,
                WatermarkImage = null
            };
            results.Add(pf);

            var fields = new List<PrintFormatField>();

            // Keys with no entry in _fieldsConverters, such as WIDTH and HEIGHT, are skipped, and
            // each recognised key adds exactly one field.
            foreach (var item in values)
            {
                if (_fieldsConverters.TryGetValue(item.Key, out Func<int, string, string, PrintFormatField> parser))
                {
                    // The parser gets the raw key so it can detect a TOTAL prefix, and any
                    // exception it throws ends the whole conversion.
                    var field = parser(label.LabelID, item.Key, item.Value);
                    fields.Add(field);
                }
            }

            // The formats list always holds exactly one element.
            return (results, fields);
        }

        /// <summary>
        /// Maps each recognised key to the parser for its parameter layout. The regions group keys
        /// by rule type, but the entry decides the parser: TOTALCLERKCODE2 sits in the Rule Type 4
        /// region yet uses ParseType1. Adding a key here is enough for Convert to emit a field for
        /// it, but its field code still depends on the name, minus any TOTAL prefix, parsing as
        /// LabelFieldCodeEnum.
        /// </summary>
        private static readonly Dictionary<string, Func<int, string, string, PrintFormatField>> _fieldsConverters = new Dictionary<string, Func<int, string, string, PrintFormatField>>()
        {
            #region Rule Type 1
            { "PLUNO", ParseType1 },
            { "PRICE", ParseType1 },
            { "UNITPRICE", ParseType1 },
            { "WEIGHT", ParseType1 },
            { "QUANTITY", ParseType1 },
            { "PACKEDDATE", ParseType1 },
            { "PACKEDTIME", ParseType1 },
            { "QUANTITYSYMBOL", ParseType1 },
            { "SELLBYDATE", ParseType1 },
            { "SELLBYTIME", ParseType1 },
            { "USEDBYDATE", ParseType1 },
            { "MGCODE", ParseType1 },
            { "DEPARTMENTCODE", ParseType1 },
            { "SHOPINTERNALSCALENO", ParseType1 },
            { "ITEMPRICEAFTERTAX", ParseType1 },
            { "ITEMTAXRATE", ParseType1 },
            { "TOTALPRICEBEFORETAX", ParseType1 },
            { "TARE", ParseType1 },
            { "CLERKCODE1", ParseType1 },
            { "TOTALPLUNO", ParseType1 },
            { "TOTALPACKEDDATE", ParseType1 },
            { "TOTALWEIGHT", ParseType1 },
            { "TOTALPACKEDQUANTITY", ParseType1 },
            { "TOTALQUANTITYSYMBOL", ParseType1 },
            { "TOTALPRICE", ParseType1 },
            { "TOTALPACEDTIME", ParseType1 },
            { "TOTALALLTOTAL", ParseType1 },
            { "TOTALADDONTAXAMT", ParseType1 },
            { "TOTALVATTAXAMT", ParseType1 },
            { "AVERAGEPRICE", ParseType1 },
            { "AVERAGEWEIGHT", ParseType1 },
            { "BONUS", ParseType1 },
            { "DISCOUNTVALUE", ParseType1 },
            { "TOTALUSEDBYDATE", ParseType1 },
            #endregion


            #region Rule Type 2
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
            { "TOTALTEXT20", ParseType2 },
            { "COMMODITYNAME", ParseType2 },
            { "SHOPNAME", ParseType2 },
            { "INGREDIENTS", ParseType2 },
            { "SPECIALMESSAGE", ParseType2 },
            { "PLACE", ParseType2 },
            #endregion


            #region Rule Type 3
            { "BARCODE", ParseType3 },
            { "TOTALBARCODE", ParseType3 },
            { "MULTIBARCODE1", ParseType3 },
            { "MULTIBARCODE2", ParseType3 },
            { "TOTALMULTIBARCODE1", ParseType3 },
            { "TOTALMULTIBARCODE2", ParseType3 },
            #endregion


            #region Rule Type 4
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
            { "TOTALCLERKCODE2", ParseType1 },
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
            #endregion


            #region Rule Type 5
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
            { "TOTALIMAGE1", ParseType5 },
            { "TOTALIMAGE2", ParseType5 },
            { "TOTALIMAGE3", ParseType5 },
            { "TOTALIMAGE4", ParseType5 },
            { "TOTALIMAGE5", ParseType5 },
            #endregion

            #region Logo (Rule Type B2)
            { "LOGO", ParseB2 },
            #endregion
        };

        /// <summary>
        /// Extension used for WIDTH and HEIGHT that returns null instead of throwing when the key
        /// is absent; the class constraint is what allows null to be returned as R.
        /// </summary>
        private static R TryGetValueOrNull<T, R>(this IDictionary<T, R> dict, T key) where R : class
        {
            if (!dict.TryGetValue(key, out R result))
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// Rule Type 1
        /// </summary>
        static PrintFormatField ParseType1(int labelId, string field, string param)
        {
            // Layout is x,y,character size[,digits],print status,angle. Print status and angle are
            // the last two items. Fewer than three items throws IndexOutOfRangeException.
            var splitedParameter = param.Split(',');
            // "TOTALPRICE" yields (true, "PRICE") and "PLUNO" yields (false, "PLUNO"); the second
            // item picks the field code and the first the label type.
            var isForTotal = ParseForTotalField(field);
            
            var xPosition = int.Parse(splitedParameter[0]);
            var yPosition = int.Parse(splitedParameter[1]);
            var characterSize = splitedParameter[2];
            // Reading from the end absorbs the optional digits item: with five items, status and
            // angle are indices 3 and 4, and with six they are 4 and 5.
            var printStatus = splitedParameter[splitedParameter.Length - 2];
            var angle = splitedParameter[splitedParameter.Length - 1];

            // A name that does not parse as LabelFieldCodeEnum gives field code 0 rather than an
            // error, so the field is still emitted.
            var fieldCode = DIGISM120LabelFieldTypeConverter.Convert(isForTotal.Item2);
            // Tracing PLUNO=0120,0030,39,0,1: x 120 becomes 15, y 30 becomes 4 (3.75 rounded),
            // print status "0" falls to the default 7, and angle "1" is looked up as Angle1Degree.
            // Only this parser sets labelType, 1 for TOTAL keys, while the others leave Write's
            // default 0.
            return Write(
                fieldCode,
                yPosition: DIGISM120FieldSizeConverter.Convert(yPosition),
                xPosition: DIGISM120FieldSizeConverter.Convert(xPosition),
                printStatus: DIGISM120LabelFieldPrintStatusConverter.Convert(printStatus),
                code: labelId,
                labelType: isForTotal.Item1 ? 1 : 0,
                angle: DIGISM120LabelFieldAngleConverter.Convert(angle),
                characterSize: DIGISM120CharacterSizeConverter.Convert(characterSize)
            );
        }

        /// <summary>
        /// Reads six items, x, y, width, height, print status and angle; fewer than six throws
        /// IndexOutOfRangeException, and extra items are not read.
        /// </summary>
        static PrintFormatField ParseType2(int labelId, string field, string param) 
        {
            // Parameters looks like these: 0260,0450,4,19,0,1
            var splitedParameter = param.Split(',');
            var isForTotal = ParseForTotalField(field);

            var xPosition = int.Parse(splitedParameter[0]);
            var yPosition = int.Parse(splitedParameter[1]);
            var x1Position = int.Parse(splitedParameter[2]);
            var y1Position = int.Parse(splitedParameter[3]);
            // With 0260,0450,4,19,0,1, width 4 becomes 0 because Math.Round sends 0.5 to the even
            // value, height 19 becomes 2, and status "0" maps to 7. The sample INGREDIENTS line
            // has seven items, so its fifth item "60" is read as the print status here.
            var printStatus = splitedParameter[4];
            var angle = splitedParameter[5];

            var fieldCode = DIGISM120LabelFieldTypeConverter.Convert(isForTotal.Item2);
            return Write(
                fieldCode,
                yPosition: DIGISM120FieldSizeConverter.Convert(yPosition),
                xPosition: DIGISM120FieldSizeConverter.Convert(xPosition),
                printStatus: DIGISM120LabelFieldPrintStatusConverter.Convert(printStatus),
                code: labelId,
                angle: DIGISM120LabelFieldAngleConverter.Convert(angle),
                width: DIGISM120FieldSizeConverter.Convert(x1Position),
                height: DIGISM120FieldSizeConverter.Convert(y1Position)
            );
        }

        /// <summary>
        /// Reads x, y and height from items 0 to 2, print status from item 3 and angle from item 4;
        /// width stays null and later items are ignored.
        /// </summary>
        static PrintFormatField ParseType3(int labelId, string field, string param)
        {
            // Parameters looks like these: 0300,0050,0145,2,N
            var splitedParameter = param.Split(',');
            var isForTotal = ParseForTotalField(field);

            var xPosition = int.Parse(splitedParameter[0]);
            var yPosition = int.Parse(splitedParameter[1]);
            // With 0300,0050,0145,2,N the height 145 becomes 18, status "2" maps to 7, and angle
            // "N" is looked up as AngleNDegree, which gives 0 if the enum has no such name.
            var height = int.Parse(splitedParameter[2]);

            var fieldCode = DIGISM120LabelFieldTypeConverter.Convert(isForTotal.Item2);
            return Write(
                fieldCode,
                yPosition: DIGISM120FieldSizeConverter.Convert(yPosition),
                xPosition: DIGISM120FieldSizeConverter.Convert(xPosition),
                printStatus: DIGISM120LabelFieldPrintStatusConverter.Convert(splitedParameter[3]),
                code: labelId,
                angle: DIGISM120LabelFieldAngleConverter.Convert(splitedParameter[4]),
                height: DIGISM120FieldSizeConverter.Convert(height)
            );
        }

        // Rule Type 4
        // FRAME1 - FRAME10
        // TOTALFRAME1 - TOTALFRAME10
        static PrintFormatField ParseType4(int labelId, string field, string param)
        {
            // Parameters looks like these: 0300,0050,10,30,0,1
            var splitedParameter = param.Split(',');
            // Items 2 and 3 are the second corner, divided by eight like x and y, item 4 is the
            // thickness, passed unscaled, and item 5 is the print status. No angle is read, so
            // Angle stays null. With 0300,0050,10,30,0,1 the corner becomes (1, 4), thickness 0
            // and status 7.
            var isForTotal = ParseForTotalField(field);

            var xPosition = int.Parse(splitedParameter[0]);
            var yPosition = int.Parse(splitedParameter[1]);
            var x1Position = int.Parse(splitedParameter[2]);
            var y1Position = int.Parse(splitedParameter[3]);

            var fieldCode = DIGISM120LabelFieldTypeConverter.Convert(isForTotal.Item2);
            return Write(
                fieldCode,
                yPosition: DIGISM120FieldSizeConverter.Convert(yPosition),
                xPosition: DIGISM120FieldSizeConverter.Convert(xPosition),
                printStatus: DIGISM120LabelFieldPrintStatusConverter.Convert(splitedParameter[5]),
                code: labelId,
                thinkness: int.Parse(splitedParameter[4]),
                x1Position: DIGISM120FieldSizeConverter.Convert(x1Position),
                y1Position: DIGISM120FieldSizeConverter.Convert(y1Position)
            );
        }

        // Rule Type 5
        // IMAGE1 - IMAGE10
        // TOTALIMAGE1 - TOTALIMAGE5
        static PrintFormatField ParseType5(int labelId, string field, string param)
        {
            // Parameters looks like these: 1040,0030,0070,0025,0,1,0
            var splitedParameter = param.Split(',');
            // Item 4 is not read; item 5 is the print status and item 6 the angle. With
            // 1040,0030,0070,0025,0,1,0 the field lands at (130, 4) with width 9 and height 3.
            var isForTotal = ParseForTotalField(field);

            var xPosition = int.Parse(splitedParameter[0]);
            var yPosition = int.Parse(splitedParameter[1]);
            var width = int.Parse(splitedParameter[2]);
            var height = int.Parse(splitedParameter[3]);

            var fieldCode = DIGISM120LabelFieldTypeConverter.Convert(isForTotal.Item2);
            return Write(
                fieldCode,
                yPosition: DIGISM120FieldSizeConverter.Convert(yPosition),
                xPosition: DIGISM120FieldSizeConverter.Convert(xPosition),
                printStatus: DIGISM120LabelFieldPrintStatusConverter.Convert(splitedParameter[5]),
                code: labelId,
                angle: DIGISM120LabelFieldAngleConverter.Convert(splitedParameter[6]),
                height: DIGISM120FieldSizeConverter.Convert(height),
                width: DIGISM120FieldSizeConverter.Convert(width)
            );
        }

        // Rule Type B2
        // LOGO = Type1,Type2,BMP Section,BMP Index,6,Line Pattern,4, None
        // BMP Section = PF_BITMAP1_AREA=1,PF_BITMAP2_AREA=2,PF_BITMAP3_AREA=3
        // BMP Index = BMP Section 1: BMP1-99, BMP Section 2: BMP1-49, BMP Section 3: BMP1-49
        //
        // Example
        //
        // Type1 	Type2 	BMP Section 	BMP Index 	Shop Name Print Status 	Line Pattern 	Line Thinkness 
        // 0300 	0300 	2 	            10 	        0110 	                    0 	            1
        //
        // Following result.
        //
        // LOGO = "0300,0300,2,10,6,0110,0,1"
        //
        // The Shop Name Print status: 0100 = Reverse Printing
        // .                           0010 = Double Width Printing
        // .                           0001 = Double Height Printing
        static PrintFormatField ParseB2(int labelId, string field, string param)
        {
            // Parameters looks like these: 0300,0300,2,10,0110,0,1
            var splitedParameter = param.Split(',');
            // LOGO has no TOTAL prefix, so the field code comes from "LOGO" itself and the label
            // type stays 0.
            var isForTotal = ParseForTotalField(field);

            // Items 2 and 3 become width and height, item 4 is skipped, item 5 is the print status
            // and item 6 the angle. With 0300,0300,2,10,0110,0,1 this gives position (38, 38),
            // since 37.5 rounds to even, width 0, height 1, status 7 from "0" and the angle from
            // "1".
            var x1 = int.Parse(splitedParameter[0]);
            var y1 = int.Parse(splitedParameter[1]);
            var x2 = int.Parse(splitedParameter[2]);
            var y2 = int.Parse(splitedParameter[3]);

            var fieldCode = DIGISM120LabelFieldTypeConverter.Convert(isForTotal.Item2);
            return Write(
                fieldCode,
                yPosition: DIGISM120FieldSizeConverter.Convert(y1),
                xPosition: DIGISM120FieldSizeConverter.Convert(x1),
                printStatus: DIGISM120LabelFieldPrintStatusConverter.Convert(splitedParameter[5]),
                code: labelId,
                angle: DIGISM120LabelFieldAngleConverter.Convert(splitedParameter[6]),
                width: DIGISM120FieldSizeConverter.Convert(x2),
                height: DIGISM120FieldSizeConverter.Convert(y2)
            );
        }


        /// <summary>
        /// Strips a leading five-character "TOTAL" and reports whether it was there; the match is
        /// case-sensitive, so "Total" keeps its prefix.
        /// </summary>
        static (bool, string) ParseForTotalField(string field)
        {
            var isForTotal = field.StartsWith("TOTAL");
            var fieldCode = isForTotal ? field.Substring(5) : field;
            return (isForTotal, fieldCode);
        }

        /// <summary>
        /// Builds every field record: each parser passes only the columns its layout uses. The rest
        /// default to null for angle, size and geometry, 0 for the linked-file, x2x4, cent-type and
        /// auto-sizing columns, 1 for code and 0 for label type. Every parser here passes the label
        /// ID as code.
        /// </summary>
        private static PrintFormatField Write(
            int fieldCode,
            int yPosition,
            int xPosition,
            int printStatus,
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
            int? autoSizing = 0
        )
        {
            return new PrintFormatField()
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
                AutoSizing = autoSizing
            };
        }
    }
}
