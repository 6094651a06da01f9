/*
 * Wraps a stored scale label in a read-only object whose properties describe that label for
 * display. The constructor decodes the label's bytes once as ASCII text, keeps the file path, and
 * takes width and height from the third and fourth non-empty lines into a LabelSize. Every other
 * property is worked out on each read by searching that decoded text for one uppercase keyword,
 * returning "Да" when found and "Нет" when not. Only Text1 uses a regular expression; the rest use
 * a plain substring test. Each property carries a display name, a category and a PropertyOrder
 * position as metadata for whatever presents this object.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Drawing.Design;
using System.ComponentModel;

namespace Scale_Expert
{
    /// <summary>
    /// Holds one label's decoded content behind get-only properties, so once built the view cannot
    /// be changed through them and nothing is written back to the source entity. Categories are
    /// numbered "1." to "9." so that sorting category names as text keeps the groups in that
    /// sequence.
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]
    class CLabelView : FilterablePropertyBase
    {
        /// <summary>
        /// Whole label text decoded from Label.Data and never reassigned after the constructor.
        /// Every keyword property scans it afresh on each read; nothing is cached, so each lookup
        /// costs one pass over the full text.
        /// </summary>
        string _dataString;
        string _path;
        /// <summary>
        /// Built once in the constructor from the WIDTH= and HEIGHT= rows; Size hands out this same
        /// instance on every read rather than reparsing.
        /// </summary>
        LabelSize _size;
        int GroupScaleID;

        /// <summary>
        /// Needs a label whose Data holds CRLF-separated text with at least four non-empty lines,
        /// the third carrying the width after WIDTH= and the fourth the height after HEIGHT=. With
        /// fewer lines, Rows[2] or Rows[3] throws IndexOutOfRangeException and no view is created.
        /// A null Label fails at the first member access.
        /// </summary>
        public CLabelView(ScaleExpertCommon.BusinessEntities.CLabel Label)
        {
            // ASCII decoding turns every byte above 0x7F into '?', so the keyword tests below only
            // ever see 7-bit text. A null Data makes GetString throw ArgumentNullException.
            _dataString = Encoding.ASCII.GetString(Label.Data);
            _path = Label.Path;
            GroupScaleID = Label.f_GroupScale;

            // Splitting on the two-character CRLF sequence with RemoveEmptyEntries drops blank
            // lines before indexing, so Rows[2] is the third non-empty line, not the third
            // physical one. For "A\r\n\r\nB\r\nWIDTH=40\r\nHEIGHT=30" the blank line vanishes,
            // Rows[2] is "WIDTH=40", and Replace passes "40" on as a string. Any trailing spaces
            // are kept, since nothing is trimmed. Lines ended by a lone LF are not split and stay
            // joined to the next line.
            string[] Rows = _dataString.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // width parser
            _size = new LabelSize(Rows[2].Replace("WIDTH=", ""), Rows[3].Replace("HEIGHT=", ""));
        }

        #region //primary params
        /// <summary>
        /// Returns "Нет" whenever the literal STATUS=0 occurs anywhere in the text. Everything else
        /// yields "Есть", including STATUS=1 or no STATUS line at all. Unlike the keyword rows
        /// below, the positive answer here is "Есть", not "Да", so a caller testing for "Да" never
        /// sees it from this property.
        /// </summary>
        [DisplayName("Наличие итоговых полей")]
        [Category("Параметры этикетки"), PropertyOrder(1)]
        public String LabelType
        {
            get
            {
                if (_dataString.Contains("STATUS=0")) return "Нет";
                else return "Есть";
            }
        }

        /// <summary>
        /// Exposes the LabelSize parsed in the constructor without recomputing it, so it reflects
        /// the WIDTH= and HEIGHT= rows as they stood at construction.
        /// </summary>
        [DisplayName("Размеры")]
        [Category("Параметры этикетки"), PropertyOrder(2)]
        public LabelSize Size
        {
            get
            {
                return _size;
            }
        }

        /// <summary>
        /// Returns the entity's Path as captured at construction. Only the string reference was
        /// kept, so later reassignment of the entity's Path is not seen here.
        /// </summary>
        [DisplayName("Путь к файлу")]
        [Category("Параметры этикетки"), PropertyOrder(3)]
        public String Path
        {
            get
            {
                return _path;
            }
        }
        #endregion


        #region //number field bool
        /// <summary>
        /// Every keyword row from here on follows one pattern: String.Contains with an ordinal,
        /// case-sensitive comparison over the whole decoded text, header lines included. Lowercase
        /// "pluno" therefore gives "Нет", and the keyword counts wherever it appears. The property
        /// name plays no part in matching; only the literal does, which here is PLUNO.
        /// </summary>
        [DisplayName("Код товара")]
        [Category("1. Числовые поля"), PropertyOrder(1)]
        public String PLUNumber
        {
            get
            {
                if (_dataString.Contains("PLUNO")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Стоимость")]
        [Category("1. Числовые поля"), PropertyOrder(2)]
        public String Price
        {
            get
            {
                if (_dataString.Contains("PRICE")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Цена за единицу")]
        [Category("1. Числовые поля"), PropertyOrder(3)]
        public String UnitPrice
        {
            get
            {
                if (_dataString.Contains("UNITPRICE")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Вес")]
        [Category("1. Числовые поля"), PropertyOrder(4)]
        public String Weight
        {
            get
            {
                if (_dataString.Contains("WEIGHT")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Количество")]
        [Category("1. Числовые поля"), PropertyOrder(5)]
        public String Quantity
        {
            get
            {
                if (_dataString.Contains("QUANTITY")) return "Да";
                else return "Нет";
            }
        }

        [Category("1. Числовые поля"), PropertyOrder(6)]
        [DisplayName("Дата упаковки")]
        public String PackedDate
        {
            get
            {
                if (_dataString.Contains("PACKEDDATE")) return "Да";
                else return "Нет";
            }
        }

        [Category("1. Числовые поля"), PropertyOrder(7)]
        [DisplayName("Время упаковки")]
        public String PackedTime
        {
            get
            {
                if (_dataString.Contains("PACKEDTIME")) return "Да";
                else return "Нет";
            }
        }

        /// <summary>
        /// The literal is QUANTITYSYMBOL, spelled with a Y; the property's own name is never
        /// consulted, so renaming it leaves the result unchanged.
        /// </summary>
        [Category("1. Числовые поля"), PropertyOrder(8)]
        [DisplayName("Единица измерения")]
        public String QuantitySimbol
        {
            get
            {
                if (_dataString.Contains("QUANTITYSYMBOL")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Дата продажи")]
        [Category("1. Числовые поля"), PropertyOrder(9)]
        public String SellByDate
        {
            get
            {
                if (_dataString.Contains("SELLBYDATE")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Время продажи")]
        [Category("1. Числовые поля"), PropertyOrder(10)]
        public String SellByTime
        {
            get
            {
                if (_dataString.Contains("SELLBYTIME")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Сумма скидки")]
        [Category("1. Числовые поля"), PropertyOrder(11)]
        public String DiscountValue
        {
            get
            {
                if (_dataString.Contains("DISCOUNTVALUE")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Дата использования")]
        [Category("1. Числовые поля"), PropertyOrder(12)]
        public String UsedByDate
        {
            get
            {
                if (_dataString.Contains("USEDBYDATE")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Номер группы товаров")]
        [Category("1. Числовые поля"), PropertyOrder(13)]
        public String MGCode
        {
            get
            {
                if (_dataString.Contains("MGCODE")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Номер отдела")]
        [Category("1. Числовые поля"), PropertyOrder(14)]
        public String DepartmentCode
        {
            get
            {
                if (_dataString.Contains("DEPARTMENTCODE")) return "Да";
                else return "Нет";
            }
        }

        /// <summary>
        /// Searches the literal SHOPINTERNALSCALENO. A label spelling out SHOPINTERNALSCALENUMBER
        /// would not match, because after SCALEN it continues with U rather than O.
        /// </summary>
        [DisplayName("Номер весов")]
        [Category("1. Числовые поля"), PropertyOrder(15)]
        public String ShopInternalScaleNumber
        {
            get
            {
                if (_dataString.Contains("SHOPINTERNALSCALENO")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Вес тары")]
        [Category("1. Числовые поля"), PropertyOrder(16)]
        public String Tare
        {
            get
            {
                if (_dataString.Contains("TARE")) return "Да";
                else return "Нет";
            }
        }

        /// <summary>
        /// The literal ends in the digit 1, so a label carrying only CLERKCODE2 reports "Нет" here;
        /// the numbered total variant is checked separately by ClercCode2.
        /// </summary>
        [DisplayName("Код продавца")]
        [Category("1. Числовые поля"), PropertyOrder(17)]
        public String ClerkCode
        {
            get
            {
                if (_dataString.Contains("CLERKCODE1")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Стоимость (+налог)")]
        [Category("1. Числовые поля"), PropertyOrder(18)]
        public String ItemPriceAfterTax
        {
            get
            {
                if (_dataString.Contains("ITEMPRICEAFTERTAX")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Значение налога")]
        [Category("1. Числовые поля"), PropertyOrder(19)]
        public String ItemTaxRate
        {
            get
            {
                if (_dataString.Contains("ITEMTAXRATE")) return "Да";
                else return "Нет";
            }
        }

        /// <summary>
        /// Last of the numeric-field rows; PropertyOrder in this category runs from 1 to 20 without
        /// gaps, which fixes the display sequence of all twenty.
        /// </summary>
        [DisplayName("Бонус")]
        [Category("1. Числовые поля"), PropertyOrder(20)]
        public String Bonus
        {
            get
            {
                if (_dataString.Contains("BONUS")) return "Да";
                else return "Нет";
            }
        }


        #endregion

        #region //text field bool
        /// <summary>
        /// Text-field group: each row reports whether its text keyword occurs. Text1 sits at
        /// position 6 and the TEXTn rows follow in number order up to Text16.
        /// </summary>
        [DisplayName("Название товара")]
        [Category("2. Текстовые поля"), PropertyOrder(1)]
        public String CommodityName
        {
            get
            {
                if (_dataString.Contains("COMMODITYNAME")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Название магазина")]
        [Category("2. Текстовые поля"), PropertyOrder(2)]
        public String ShopName
        {
            get
            {
                if (_dataString.Contains("SHOPNAME")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Ингредиенты")]
        [Category("2. Текстовые поля"), PropertyOrder(3)]
        public string Ingredients
        {
            get
            {
                if (_dataString.Contains("INGREDIENTS")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Спец. сообщение")]
        [Category("2. Текстовые поля"), PropertyOrder(4)]
        public String SpecialMessage
        {
            get
            {
                if (_dataString.Contains("SPECIALMESSAGE")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Текст 1")]
        [Category("2. Текстовые поля"), PropertyOrder(6)]
        public String Text1
        {
            // A TEXT1 at the very end of the text still counts, because the negative lookahead
            // only fails when a digit is actually there. The static Regex.IsMatch call reuses the
            // library's pattern cache across reads instead of building a new Regex object each
            // time.
            get
            {
                // TEXT1 is only counted when no further digit follows it, so TEXT10 through TEXT16
                // and TOTALTEXT17 through TOTALTEXT19 do not turn this row "Да".
                if (Regex.IsMatch(_dataString, "TEXT1(?![0-9])")) return "Да";
                else return "Нет";
            }
        }

        /// <summary>
        /// From here on the text rows use plain Contains, without the trailing-digit guard that
        /// Text1 applies.
        /// </summary>
        [DisplayName("Текст 2")]
        [Category("2. Текстовые поля"), PropertyOrder(7)]
        public String Text2
        {
            get
            {
                if (_dataString.Contains("TEXT2")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Текст 3")]
        [Category("2. Текстовые поля"), PropertyOrder(8)]
        public String Text3
        {
            get
            {
                if (_dataString.Contains("TEXT3")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Текст 4")]
        [Category("2. Текстовые поля"), PropertyOrder(9)]
        public String Text4
        {
            get
            {
                if (_dataString.Contains("TEXT4")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Текст 5")]
        [Category("2. Текстовые поля"), PropertyOrder(10)]
        public String Text5
        {
            get
            {
                if (_dataString.Contains("TEXT5")) return "Да";
                else return "Нет";
            }
        }


        [DisplayName("Текст 6")]
        [Category("2. Текстовые поля"), PropertyOrder(11)]
        public String Text6
        {
            get
            {
                if (_dataString.Contains("TEXT6")) return "Да";
                else return "Нет";
            }
        }
        [DisplayName("Текст 7")]
        [Category("2. Текстовые поля"), PropertyOrder(12)]
        public String Text7
        {
            get
            {
                if (_dataString.Contains("TEXT7")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Текст 8")]
        [Category("2. Текстовые поля"), PropertyOrder(13)]
        public String Text8
        {
            get
            {
                if (_dataString.Contains("TEXT8")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Текст 9")]
        [Category("2. Текстовые поля"), PropertyOrder(14)]
        public String Text9
        {
            get
            {
                if (_dataString.Contains("TEXT9")) return "Да";
                else return "Нет";
            }
        }

        /// <summary>
        /// Two-digit literals such as TEXT10 must appear in full, so a label holding only TEXT1
        /// reports "Нет" for this row.
        /// </summary>
        [DisplayName("Текст 10")]
        [Category("2. Текстовые поля"), PropertyOrder(15)]
        public String Text10
        {
            get
            {
                if (_dataString.Contains("TEXT10")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Текст 11")]
        [Category("2. Текстовые поля"), PropertyOrder(16)]
        public String Text11
        {
            get
            {
                if (_dataString.Contains("TEXT11")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Текст 12")]
        [Category("2. Текстовые поля"), PropertyOrder(17)]
        public String Text12
        {
            get
            {
                if (_dataString.Contains("TEXT12")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Текст 13")]
        [Category("2. Текстовые поля"), PropertyOrder(18)]
        public String Text13
        {
            get
            {
                if (_dataString.Contains("TEXT13")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Текст 14")]
        [Category("2. Текстовые поля"), PropertyOrder(19)]
        public String Text14
        {
            get
            {
                if (_dataString.Contains("TEXT14")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Текст 15")]
        [Category("2. Текстовые поля"), PropertyOrder(20)]
        public String Text15
        {
            get
            {
                if (_dataString.Contains("TEXT15")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Текст 16")]
        [Category("2. Текстовые поля"), PropertyOrder(21)]
        public String Text16
        {
            get
            {
                if (_dataString.Contains("TEXT16")) return "Да";
                else return "Нет";
            }
        }

        #endregion


        #region //frame field bool
        /// <summary>
        /// The frame group checks only the two literals FRAME1 and FRAME2; no other frame number
        /// has a row.
        /// </summary>
        [DisplayName("Рамка 1")]
        [Category("3. Рамки"), PropertyOrder(1)]
        public String Frame1
        {
            get
            {
                if (_dataString.Contains("FRAME1")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Рамка 2")]
        [Category("3. Рамки"), PropertyOrder(1)]
        public String Frame2
        {
            get
            {
                if (_dataString.Contains("FRAME2")) return "Да";
                else return "Нет";
            }
        }
        #endregion

        #region //picture field bool
        /// <summary>
        /// A new picture property joins this group only if it repeats this category string
        /// character for character, because grouping is by exact category text.
        /// </summary>
        [DisplayName("Логотип")]
        [Category("4. Картики"), PropertyOrder(1)]
        public String Logo
        {
            get
            {
                if (_dataString.Contains("LOGO")) return "Да";
                else return "Нет";
            }
        }

        [Category("4. Картики"), PropertyOrder(2)]
        [DisplayName("Рис. 1")]
        public string Image1
        {
            get
            {
                if (_dataString.Contains("IMAGE1")) return "Да";
                else return "Нет";
            }
        }

        [Category("4. Картики"), PropertyOrder(3)]
        [DisplayName("Рис. 2")]
        public String Image2
        {
            get
            {
                if (_dataString.Contains("IMAGE2")) return "Да";
                else return "Нет";
            }
        }

        [Category("4. Картики"), PropertyOrder(4)]
        [DisplayName("Рис. 3")]
        public string Image3
        {
            get
            {
                if (_dataString.Contains("IMAGE3")) return "Да";
                else return "Нет";
            }
        }

        [Category("4. Картики"), PropertyOrder(5)]
        [DisplayName("Рис. 4")]
        public string Image4
        {
            get
            {
                if (_dataString.Contains("IMAGE4")) return "Да";
                else return "Нет";
            }
        }

        [Category("4. Картики"), PropertyOrder(6)]
        [DisplayName("Рис. 5")]
        public string Image5
        {
            get
            {
                if (_dataString.Contains("IMAGE5")) return "Да";
                else return "Нет";
            }
        }

        [Category("4. Картики"), PropertyOrder(7)]
        [DisplayName("Рис. 6")]
        public string Image6
        {
            get
            {
                if (_dataString.Contains("IMAGE6")) return "Да";
                else return "Нет";
            }
        }

        [Category("4. Картики"), PropertyOrder(8)]
        [DisplayName("Рис. 7")]
        public string Image7
        {
            get
            {
                if (_dataString.Contains("IMAGE7")) return "Да";
                else return "Нет";
            }
        }

        [Category("4. Картики"), PropertyOrder(9)]
        [DisplayName("Рис. 8")]
        public string Image8
        {
            get
            {
                if (_dataString.Contains("IMAGE8")) return "Да";
                else return "Нет";
            }
        }

        [Category("4. Картики"), PropertyOrder(10)]
        [DisplayName("Рис. 9")]
        public String Image9
        {
            get
            {
                if (_dataString.Contains("IMAGE9")) return "Да";
                else return "Нет";
            }
        }

        /// <summary>
        /// IMAGE10 needs both digits present, so a label holding only IMAGE1 reports "Нет" here.
        /// </summary>
        [Category("4. Картики"), PropertyOrder(11)]
        [DisplayName("Рис. 10")]
        public String Image10
        {
            get
            {
                if (_dataString.Contains("IMAGE10")) return "Да";
                else return "Нет";
            }
        }

        #endregion

        #region barcodes
        /// <summary>
        /// The three barcode rows test BARCODE, MULTIBARCODE1 and MULTIBARCODE2 independently. Each
        /// read rescans the text, so showing all three costs three passes.
        /// </summary>
        [DisplayName("Штрихкод")]
        [Category("5. Штрихкоды"), PropertyOrder(1)]
        public String Barcode
        {
            get
            {
                if (_dataString.Contains("BARCODE")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Мульти штрихкод 1")]
        [Category("5. Штрихкоды"), PropertyOrder(1)]
        public String MultiBarcode1
        {
            get
            {
                if (_dataString.Contains("MULTIBARCODE1")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Мульти штрихкод 2")]
        [Category("5. Штрихкоды"), PropertyOrder(1)]
        public String MultiBarcode2
        {
            get
            {
                if (_dataString.Contains("MULTIBARCODE2")) return "Да";
                else return "Нет";
            }
        }

        #endregion

        #region //total param list
        #region //total number params
        /// <summary>
        /// Display names here repeat those of the numeric-field group, for example "Код товара".
        /// The differing category keeps the two rows apart, while the property names and literals
        /// stay distinct.
        /// </summary>
        [DisplayName("Код товара")]
        [Category("6. Числовые поля (итоговые)"), PropertyOrder(1)]
        public String TotalPLUNumber
        {
            get
            {
                if (_dataString.Contains("TOTALPLUNO")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Дата упаковки")]
        [Category("6. Числовые поля (итоговые)"), PropertyOrder(2)]
        public String TotalPackedDate
        {
            get
            {
                if (_dataString.Contains("TOTALPACKEDDATE")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Итоговый вес")]
        [Category("6. Числовые поля (итоговые)"), PropertyOrder(3)]
        public String TotalWeight
        {
            get
            {
                if (_dataString.Contains("TOTALWEIGHT")) return "Да";
                else return "Нет";
            }
        }

        /// <summary>
        /// The literal is TOTALPACKEDQUANTITY, so a label that writes TOTALQUANTITY without PACKED
        /// reports "Нет" here.
        /// </summary>
        [DisplayName("Итоговое количество")]
        [Category("6. Числовые поля (итоговые)"), PropertyOrder(4)]
        public string TotalPackedQuantity
        {
            get
            {
                if (_dataString.Contains("TOTALPACKEDQUANTITY")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Еденицы измерения")]
        [Category("6. Числовые поля (итоговые)"), PropertyOrder(5)]
        public String TotalQuantitySymbol
        {
            get
            {
                if (_dataString.Contains("TOTALQUANTITYSYMBOL")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Итоговая стоимость (+налог)")]
        [Category("6. Числовые поля (итоговые)"), PropertyOrder(6)]
        public String TotalPrice
        {
            get
            {
                if (_dataString.Contains("TOTALPRICE")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Время упаковки")]
        [Category("6. Числовые поля (итоговые)"), PropertyOrder(7)]
        public string TotalPackedTime
        {
            get
            {
                if (_dataString.Contains("TOTALPACKEDTIME")) return "Да";
                else return "Нет";
            }
        }

        /// <summary>
        /// Matches only the full literal TOTALALLTOTAL; a shorter ALLTOTAL on its own yields "Нет".
        /// </summary>
        [DisplayName("Символ общего количества")]
        [Category("6. Числовые поля (итоговые)"), PropertyOrder(8)]
        public String AllTotal
        {
            get
            {
                if (_dataString.Contains("TOTALALLTOTAL")) return "Да";
                else return "Нет";
            }
        }

        /// <summary>
        /// Searches TOTALCLERKCODE2, while ClerkCode searches CLERKCODE1. The digits are part of
        /// each literal, so a bare CLERKCODE2 sets neither row to "Да".
        /// </summary>
        [DisplayName("Код продавца")]
        [Category("6. Числовые поля (итоговые)"), PropertyOrder(9)]
        public string ClercCode2
        {
            get
            {
                if (_dataString.Contains("TOTALCLERKCODE2")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Итоговая стоимость (-налог)")]
        [Category("6. Числовые поля (итоговые)"), PropertyOrder(10)]
        public string TotalPriceBeforeTax
        {
            get
            {
                if (_dataString.Contains("TOTALPRICEBEFORETAX")) return "Да";
                else return "Нет";
            }
        }

        /// <summary>
        /// The tax-amount rows use separate literals, TOTALVATTAXAMT and TOTALADDONTAXAMT. Neither
        /// contains the other, so each row answers only for its own keyword.
        /// </summary>
        [DisplayName("Сумма исключенного налога")]
        [Category("6. Числовые поля (итоговые)"), PropertyOrder(11)]
        public string TotalVatTaxAmt
        {
            get
            {
                if (_dataString.Contains("TOTALVATTAXAMT")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Сумма включенного налога")]
        [Category("6. Числовые поля (итоговые)"), PropertyOrder(12)]
        public string TotalAddonTaxAmt
        {
            get
            {
                if (_dataString.Contains("TOTALADDONTAXAMT")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Дата использования")]
        [Category("6. Числовые поля (итоговые)"), PropertyOrder(13)]
        public string TotalUsedByDate
        {
            get
            {
                if (_dataString.Contains("TOTALUSEDBYDATE")) return "Да";
                else return "Нет";
            }
        }

        #endregion

        #region //total text params
        /// <summary>
        /// Total text rows continue the numbering that ends at Text16, covering TOTALTEXT17 through
        /// TOTALTEXT20.
        /// </summary>
        [DisplayName("Текст 17")]
        [Category("7. Текстовые поля (итоговые)"), PropertyOrder(1)]
        public String TotalText17
        {
            get
            {
                if (_dataString.Contains("TOTALTEXT17")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Текст 18")]
        [Category("7. Текстовые поля (итоговые)"), PropertyOrder(2)]
        public String TotalText18
        {
            get
            {
                if (_dataString.Contains("TOTALTEXT18")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Текст 19")]
        [Category("7. Текстовые поля (итоговые)"), PropertyOrder(3)]
        public String TotalText19
        {
            get
            {
                if (_dataString.Contains("TOTALTEXT19")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Текст 20")]
        [Category("7. Текстовые поля (итоговые)"), PropertyOrder(4)]
        public String TotalText20
        {
            get
            {
                if (_dataString.Contains("TOTALTEXT20")) return "Да";
                else return "Нет";
            }
        }

        #endregion

        #region //total picture params
        /// <summary>
        /// Only five total picture literals are checked, TOTALIMAGE1 through TOTALIMAGE5; any other
        /// TOTALIMAGE number has no row of its own in this group.
        /// </summary>
        [DisplayName("Рис. 1")]
        [Category("8. Картинки (итоговые)"), PropertyOrder(1)]
        public String TotalImage1
        {
            get
            {
                if (_dataString.Contains("TOTALIMAGE1")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Рис. 2")]
        [Category("8. Картинки (итоговые)"), PropertyOrder(2)]
        public String TotalImage2
        {
            get
            {
                if (_dataString.Contains("TOTALIMAGE2")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Рис. 3")]
        [Category("8. Картинки (итоговые)"), PropertyOrder(3)]
        public string TotalImage3
        {
            get
            {
                if (_dataString.Contains("TOTALIMAGE3")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Рис. 4")]
        [Category("8. Картинки (итоговые)"), PropertyOrder(4)]
        public String TotalImage4
        {
            get
            {
                if (_dataString.Contains("TOTALIMAGE4")) return "Да";
                else return "Нет";
            }
        }
        [DisplayName("Рис. 5")]
        [Category("8. Картинки (итоговые)"), PropertyOrder(5)]
        public String TotalImage5
        {
            get
            {
                if (_dataString.Contains("TOTALIMAGE5")) return "Да";
                else return "Нет";
            }
        }

        #endregion

        #region //barcodes tital params
        /// <summary>
        /// Opens the last category, "9. Штрихкоды (итоговые)". Like every keyword row, it returns
        /// only the two fixed strings, so callers must compare against "Да" and "Нет" exactly.
        /// </summary>
        [DisplayName("Штрихкод")]
        [Category("9. Штрихкоды (итоговые)"), PropertyOrder(1)]
        public String TotalBarcode
        {
            get
            {
                if (_dataString.Contains("TOTALBARCODE")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Мульти штрихкод 1")]
        [Category("9. Штрихкоды (итоговые)"), PropertyOrder(1)]
        public String TotalMultiBarcode1
        {
            get
            {
                if (_dataString.Contains("TOTALMULTIBARCODE1")) return "Да";
                else return "Нет";
            }
        }

        [DisplayName("Мульти штрихкод 2")]
        [Category("9. Штрихкоды (итоговые)"), PropertyOrder(1)]
        public String TotalMultiBarcode2
        {
            get
            {
                if (_dataString.Contains("TOTALMULTIBARCODE2")) return "Да";
                else return "Нет";
            }
        }
        #endregion
        #endregion
    }
}
