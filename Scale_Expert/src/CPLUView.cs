/*
 * Presents one PLU row of a ScaleDataSet as read-only string and Image properties. Their
 * DisplayName, Category, Description and PropertyOrder attributes tell a descriptor-based view,
 * such as a property grid, how to label, group and order them. The constructor finds the row by
 * number and follows its reference columns into T_GROUPPLU, T_IMAGE, T_INGREDIENT, T_MESSAGE,
 * T_PLACE and T_PLU, storing display text in private fields. Those properties show a snapshot
 * taken at construction, while the others read _Row on every get, so later edits to the row appear
 * only in the latter. Unset columns show the Н/Д placeholder, and dangling references show a
 * bracketed deleted marker.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace Scale_Expert
{
    /// <summary>
    /// Every property in this class has only a getter, so the view never writes back to the
    /// dataset. The numeric prefixes on the Category names make an alphabetical category sort come
    /// out as 1, 2, 3. PropertyOrder numbering restarts at 1 inside each category.
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]
    class CPLUView : FilterablePropertyBase
    {
        /// <summary>
        /// Read only by the constructor; the getters work from _Row and the rows resolved from it.
        /// </summary>
        private ScaleExpertCommon.Data.ScaleDataSet _DS = null;
        /// <summary>
        /// The PLU row that the live getters read. It is assigned once in the constructor and never
        /// replaced.
        /// </summary>
        private ScaleExpertCommon.Data.ScaleDataSet.T_PLURow _Row = null;
        /// <summary>
        /// Filled only by the constructor lookup. It stays null when F_GROUPPLU is null or the
        /// group number has no T_GROUPPLU row.
        /// </summary>
        private ScaleExpertCommon.Data.ScaleDataSet.T_GROUPPLURow _GroupPLU_Row = null;
        /// <summary>
        /// One cached T_IMAGE row per image slot. A slot stays null when its DEF_IMAGE column is
        /// null or the number had no T_IMAGE row at construction, and the matching Def_Image getter
        /// then returns null.
        /// </summary>
        private ScaleExpertCommon.Data.ScaleDataSet.T_IMAGERow _Def_Image1_Row = null;
        private ScaleExpertCommon.Data.ScaleDataSet.T_IMAGERow _Def_Image2_Row = null;
        private ScaleExpertCommon.Data.ScaleDataSet.T_IMAGERow _Def_Image3_Row = null;
        private ScaleExpertCommon.Data.ScaleDataSet.T_IMAGERow _Def_Image4_Row = null;
        private ScaleExpertCommon.Data.ScaleDataSet.T_IMAGERow _Def_Image5_Row = null;
        private ScaleExpertCommon.Data.ScaleDataSet.T_IMAGERow _Def_Image6_Row = null;
        private ScaleExpertCommon.Data.ScaleDataSet.T_IMAGERow _Def_Image7_Row = null;
        private ScaleExpertCommon.Data.ScaleDataSet.T_IMAGERow _Def_Image8_Row = null;
        private ScaleExpertCommon.Data.ScaleDataSet.T_IMAGERow _Def_Image9_Row = null;
        private ScaleExpertCommon.Data.ScaleDataSet.T_IMAGERow _Def_Image10_Row = null;
        private ScaleExpertCommon.Data.ScaleDataSet.T_IMAGERow _Def_ImageKey_Row = null;

        /// <summary>
        /// PLUID must exist in ds.T_PLU. FindByNUM returns null for an unknown key, and the first
        /// column check below then throws NullReferenceException. Every reference lookup runs once
        /// here, so the cached text fields do not follow later changes to the referenced rows.
        /// </summary>
        public CPLUView(ScaleExpertCommon.Data.ScaleDataSet ds, int PLUID)
        {
            _DS = ds;
            _Row = _DS.T_PLU.FindByNUM(PLUID);
            if (!_Row.IsF_GROUPPLUNull())
            {
                // Like the default references further down, a group number that no longer has a
                // row leaves _GroupPLU_Row null and the group shows a deleted marker.
                _GroupPLU_Row = _DS.T_GROUPPLU.FindByNUM(_Row.F_GROUPPLU);
                ArticleGroup = _GroupPLU_Row != null ? _GroupPLU_Row.NAME : "[УДАЛЕНА]";
            }
            // Each image slot is resolved to its row once here. The bytes are decoded later, on
            // every read of the matching Def_Image property.
            if (!_Row.IsDEF_IMAGE1Null()) _Def_Image1_Row = _DS.T_IMAGE.FindByNUM(_Row.DEF_IMAGE1);
            if (!_Row.IsDEF_IMAGE2Null()) _Def_Image2_Row = _DS.T_IMAGE.FindByNUM(_Row.DEF_IMAGE2);
            if (!_Row.IsDEF_IMAGE3Null()) _Def_Image3_Row = _DS.T_IMAGE.FindByNUM(_Row.DEF_IMAGE3);
            if (!_Row.IsDEF_IMAGE4Null()) _Def_Image4_Row = _DS.T_IMAGE.FindByNUM(_Row.DEF_IMAGE4);
            if (!_Row.IsDEF_IMAGE5Null()) _Def_Image5_Row = _DS.T_IMAGE.FindByNUM(_Row.DEF_IMAGE5);
            if (!_Row.IsDEF_IMAGE6Null()) _Def_Image6_Row = _DS.T_IMAGE.FindByNUM(_Row.DEF_IMAGE6);
            if (!_Row.IsDEF_IMAGE7Null()) _Def_Image7_Row = _DS.T_IMAGE.FindByNUM(_Row.DEF_IMAGE7);
            if (!_Row.IsDEF_IMAGE8Null()) _Def_Image8_Row = _DS.T_IMAGE.FindByNUM(_Row.DEF_IMAGE8);
            if (!_Row.IsDEF_IMAGE9Null()) _Def_Image9_Row = _DS.T_IMAGE.FindByNUM(_Row.DEF_IMAGE9);
            if (!_Row.IsDEF_IMAGE10Null()) _Def_Image10_Row = _DS.T_IMAGE.FindByNUM(_Row.DEF_IMAGE10);
            if (!_Row.IsDEF_IMAGEKEYNull()) _Def_ImageKey_Row = _DS.T_IMAGE.FindByNUM(_Row.DEF_IMAGEKEY);
            // The else binds to the inner if. A null column keeps Н/Д, 1 gives Да, and any other
            // value, 0 or 2 alike, gives Нет. The two flag checks below follow the same shape.
            if (!_Row.IsINPUTPRICENull()) if (_Row.INPUTPRICE == 1) InputPrice = "Да";
                else InputPrice = "Нет";
            // A day count, stored as its plain ToString text; a null column leaves Н/Д.
            if (!_Row.IsSALEBYDATENull()) SaleByDate = _Row.SALEBYDATE.ToString();
            // The TimeSpan is added to DateTime's zero value only to borrow its HH:mm formatting.
            // A span of 8 h 30 min gives "08:30", while 25 h 15 min rolls into the next day and
            // shows "01:15". A negative span falls below DateTime.MinValue and throws
            // ArgumentOutOfRangeException.
            if (!_Row.IsSALEBYTIMENull()) SaleByTime = new DateTime().Add(_Row.SALEBYTIME).ToString("HH:mm");
            if (!_Row.IsINPUTSALEBYTIMENull()) if (_Row.INPUTSALEBYTIME == 1) InputSaleByTime = "Да";
                else InputSaleByTime = "Нет";
            // Kept as a bare number of days, like the sale date above.
            if (!_Row.IsPACKEDDATENull()) PackedDate = _Row.PACKEDDATE.ToString();
            // Formatted the same way as the sale time, so a zero span shows as "00:00" and 9 h 5
            // min as "09:05".
            if (!_Row.IsPACKEDTIMENull()) PackedTime = new DateTime().Add(_Row.PACKEDTIME).ToString("HH:mm");
            if (!_Row.IsINPUTPACKEDTIMENull()) if (_Row.INPUTPACKEDTIME == 1) InputPackedTime = "Да";
                else InputPackedTime = "Нет";
            // The test is on 0 rather than 1. A value of 0 selects the current-date wording, any
            // other value the packing-date wording, and null keeps Н/Д.
            if (!_Row.IsUSEPDATEFORSDATENull()) if (_Row.USEPDATEFORSDATE == 0) UsePDateForSDate = "текущей даты";
                else UsePDateForSDate = "даты паковки";
            // Ingredient and SpecMessage copy the row's own text as it is. The DEF_ columns below
            // instead hold numbers that are resolved to a NAME in another table.
            if (!_Row.IsINGREDIENTNull()) Ingredient = _Row.INGREDIENT;
            if (!_Row.IsSPECMESSAGENull()) SpecMessage = _Row.SPECMESSAGE;
            // FindByNUM returns null when the referenced row is gone, so reading NAME throws
            // NullReferenceException and the catch substitutes the deleted marker. A null column
            // skips the lookup and leaves Н/Д.
            if (!_Row.IsDEF_INGREDIENTNull()) try { def_Ingredient = _DS.T_INGREDIENT.FindByNUM(_Row.DEF_INGREDIENT).NAME; } catch (NullReferenceException) { def_Ingredient = "[УДАЛЕН]"; }
            if (!_Row.IsDEF_SPECMESSAGENull()) try { def_SpecMessage = _DS.T_MESSAGE.FindByNUM(_Row.DEF_SPECMESSAGE).NAME; } catch (NullReferenceException) { def_SpecMessage = "[УДАЛЕНО]"; }
            if (!_Row.IsDEF_PLACENull()) try { def_Place = _DS.T_PLACE.FindByNUM(_Row.DEF_PLACE).NAME; } catch (NullReferenceException) { def_Place = "[УДАЛЕН]"; }
            // Here the null-conditional chain and ?? already produce the marker when the linked
            // PLU row is missing. The catch therefore only covers a NullReferenceException raised
            // inside FindByNUM or the NAME getter.
            if (!_Row.IsDEF_PLUNull()) try { def_PLU = _DS?.T_PLU?.FindByNUM(_Row.DEF_PLU)?.NAME ?? "[УДАЛЕН]"; } catch (NullReferenceException) { def_PLU = "[УДАЛЕН]"; }
        }

        [DisplayName("PLU"),
        Category("1. Основные параметры товара"),
        Description("Код товара на весах"),
        PropertyOrder(1)]
        public string PLUID
        {
            get
            {
                // Numbers of 0 or below show Н/Д instead of a number: NUM 0 reads as Н/Д, NUM 15
                // as "15".
                if (_Row.NUM > 0) return _Row.NUM.ToString();
                else return "Н/Д";
            }
        }

        [DisplayName("Название товара"),
        Category("1. Основные параметры товара"),
        PropertyOrder(2)]
        public string PLUName
        {
            get
            {
                // Unlike Name1 to Name4, this getter has no null test, so it relies on NAME being
                // set on the row.
                return _Row.NAME;
            }
        }

        [DisplayName("Цена"),
        Category("1. Основные параметры товара"),
        PropertyOrder(3)]
        public string Price
        {
            get
            {
                // Also read without a null test, so a null PRICE is not mapped to Н/Д. The number
                // is formatted by its own ToString with the current culture.
                return _Row.PRICE.ToString();
            }
        }

        [DisplayName("Название 1"),
        Category("1. Основные параметры товара"),
        PropertyOrder(4)]
        public string Name1
        {
            get
            {
                // Name1 to Name4 and SearchName share one pattern: a null column reads as Н/Д, and
                // otherwise the stored text is read live from the row on each get.
                if (!_Row.IsNAME1Null()) return _Row.NAME1;
                else return "Н/Д";
            }
        }

        [DisplayName("Название 2"),
        Category("1. Основные параметры товара"),
        PropertyOrder(5)]
        public string Name2
        {
            get
            {
                if (!_Row.IsNAME2Null()) return _Row.NAME2;
                else return "Н/Д";
            }
        }

        [DisplayName("Название 3"),
        Category("1. Основные параметры товара"),
        PropertyOrder(6)]
        public string Name3
        {
            get
            {
                if (!_Row.IsNAME3Null()) return _Row.NAME3;
                else return "Н/Д";
            }
        }

        [DisplayName("Название 4"),
        Category("1. Основные параметры товара"),
        PropertyOrder(7)]
        public string Name4
        {
            get
            {
                if (!_Row.IsNAME4Null()) return _Row.NAME4;
                else return "Н/Д";
            }
        }

        [DisplayName("Название для поиска"),
        Category("1. Основные параметры товара"),
        PropertyOrder(8)]
        public string SearchName
        {
            get
            {
                if (!_Row.IsSEARCHNAMENull()) return _Row.SEARCHNAME;
                else return "Н/Д";
            }
        }

        /// <summary>
        /// Backing fields like this one are assigned only in the constructor. Their properties keep
        /// the value found at construction, or Н/Д when the source column was null.
        /// </summary>
        string ArticleGroup = "Н/Д";
        [DisplayName("Группа товаров"),
        Category("1. Основные параметры товара"),
        Description("Группа товаров, в которую входит данный товар"),
        PropertyOrder(9)]
        public string _ArticleGroup
        {
            get
            {
                return ArticleGroup;
            }

        }

        [DisplayName("Количество"),
        Category("1. Основные параметры товара"),
        Description("штук"),
        PropertyOrder(10)]
        public string Quantity
        {
            get
            {
                // The count is read live and shown as a plain number; a null column gives Н/Д.
                if (!_Row.IsQUANTITYNull()) return _Row.QUANTITY.ToString();
                else return "Н/Д";
            }
        }

        [DisplayName("Флаг Штрих-кода"),
        Category("1. Основные параметры товара"),
        PropertyOrder(11)]
        public string BarcodeFlag
        {
            get
            {
                // Returned as stored text, without any interpretation of the flag value.
                if (!_Row.IsBARCODE_FLAGNull()) return _Row.BARCODE_FLAG;
                else return "Н/Д";
            }
        }

        [DisplayName("Код Штрихкода"),
       Category("1. Основные параметры товара"),
       PropertyOrder(11)]
        public string EAN
        {
            get
            {
                // Returned as stored text, with no check or formatting of the code.
                if (!_Row.IsEANNull()) return _Row.EAN;
                else return "Н/Д";
            }
        }

        [DisplayName("Срок годности"),
        Category("1. Основные параметры товара"), Description("дней"),
        PropertyOrder(12)]
        public string UsedByDate
        {
            get
            {
                // A day count, per the Description, so ToString shows the bare number rather than
                // a date.
                if (!_Row.IsUSEDBYDATENull()) return _Row.USEDBYDATE.ToString();
                else return "Н/Д";
            }
        }

        [DisplayName("Себестоимость"),
        Category("1. Основные параметры товара"),
        PropertyOrder(13)]
        public string Cost
        {
            get
            {
                // Read live on each get; a null column gives Н/Д.
                if (!_Row.IsCOSTNull()) return _Row.COST.ToString();
                else return "Н/Д";
            }
        }

        [DisplayName("Тара"),
        Category("1. Основные параметры товара"),
        Description("грамм"),
        PropertyOrder(14)]
        public string Tare
        {
            get
            {
                // A value in grams, per the Description, shown as its plain number.
                if (!_Row.IsTARENull()) return _Row.TARE.ToString();
                else return "Н/Д";
            }
        }

        [DisplayName("Весовой товар"),
        Category("1. Основные параметры товара"),
        PropertyOrder(15)]
        public string Weighed
        {
            get
            {
                // Three-way result: null gives Н/Д, 1 gives Да, and any other value gives Нет.
                if (!_Row.IsWEIGHEDNull())
                {
                    if (_Row.WEIGHED == 1) return "Да";
                    else return "Нет";
                }
                else return "Н/Д";
            }
        }

        [DisplayName("№ формата штрихкода (умолч.)"),
        Category("3. Параметры товара по умолчанию"),
        Description("Формат штрихкода зависит от типа и настроек весов, в которые загружается товар"),
        PropertyOrder(1)]
        public string _def_BARCODEFORMAT
        {
            get
            {
                // The default format and label getters show the stored numbers as they are. They
                // are not looked up in any other table.
                if (!_Row.IsDEF_BARCODEFORMATNull()) return _Row.DEF_BARCODEFORMAT.ToString();
                else return "Н/Д";
            }
        }

        [DisplayName("№ 1-й этикетки (умолч.)"),
        Category("3. Параметры товара по умолчанию"),
        Description("Не все типы весов поддерживают загрузку этикеток"),
        PropertyOrder(2)]
        public string _def_LABEL1FORMAT
        {
            get
            {
                // Shows the first label number as stored, or Н/Д when it is null.
                if (!_Row.IsDEF_LABEL1Null()) return _Row.DEF_LABEL1.ToString();
                else return "Н/Д";
            }
        }

        [DisplayName("№ 2-й этикетки (умолч.)"),
        Category("3. Параметры товара по умолчанию"),
        Description("Не все типы весов поддерживают загрузку этикеток. Вторая этикетка используется дополнительно к первой"),
        PropertyOrder(3)]
        public string _def_LABEL2FORMAT
        {
            get
            {
                // Same as the first label, read from DEF_LABEL2.
                if (!_Row.IsDEF_LABEL2Null()) return _Row.DEF_LABEL2.ToString();
                else return "Н/Д";
            }
        }

        [DisplayName("Изображение 1"),
        Category("3. Параметры товара по умолчанию"),
        Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"),
        PropertyOrder(4)]
        public Image Def_Image1
        {
            get
            {
                // The single & evaluates both tests. The cached row can only be non-null if the
                // column was set at construction. Rechecking the column means that clearing
                // DEF_IMAGE1 afterwards makes the getter return null.
                if (!_Row.IsDEF_IMAGE1Null() & _Def_Image1_Row != null)
                {
                    // The stream wraps DATA itself instead of copying it, so the Write copies the
                    // bytes onto themselves and leaves Position at the end. The rewind that
                    // follows is what lets FromStream start at the first byte.
                    MemoryStream stream = new System.IO.MemoryStream(_Def_Image1_Row.DATA, true);
                    stream.Write(_Def_Image1_Row.DATA, 0, _Def_Image1_Row.DATA.Length);
                    stream.Position = 0;
                    // A new Image is decoded on every read. The stream is left open, which GDI+
                    // needs because the Image may read from it later. DATA that is not a decodable
                    // image makes FromStream throw ArgumentException.
                    return Image.FromStream(stream);
                }
                else return null;
            }
        }

        [DisplayName("Изображение 2"),
        Category("3. Параметры товара по умолчанию"),
        Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"),
        PropertyOrder(5)]
        public Image Def_Image2
        {
            get
            {
                // Same test and decode as Def_Image1, for the second slot. The getter returns null
                // both for an unset column and for a number whose T_IMAGE row was missing at
                // construction.
                if (!_Row.IsDEF_IMAGE2Null() & _Def_Image2_Row != null)
                {
                    MemoryStream stream = new System.IO.MemoryStream(_Def_Image2_Row.DATA, true);
                    stream.Write(_Def_Image2_Row.DATA, 0, _Def_Image2_Row.DATA.Length);
                    stream.Position = 0;
                    return Image.FromStream(stream);
                }
                else return null;

            }

        }

        [DisplayName("Изображение 3"),
        Category("3. Параметры товара по умолчанию"),
        Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"),
        PropertyOrder(6)]
        public Image Def_Image3
        {
            get
            {
                // Third slot: this getter and the slots up to the tenth repeat the Def_Image1
                // steps with their own column and cached row.
                if (!_Row.IsDEF_IMAGE3Null() & _Def_Image3_Row != null)
                {
                    MemoryStream stream = new System.IO.MemoryStream(_Def_Image3_Row.DATA, true);
                    stream.Write(_Def_Image3_Row.DATA, 0, _Def_Image3_Row.DATA.Length);
                    stream.Position = 0;
                    return Image.FromStream(stream);
                }
                else return null;
            }
        }

        [DisplayName("Изображение 4"),
        Category("3. Параметры товара по умолчанию"),
        Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"),
        PropertyOrder(7)]
        public Image Def_Image4
        {
            get
            {
                // Fourth slot, decoded from _Def_Image4_Row on each read.
                if (!_Row.IsDEF_IMAGE4Null() & _Def_Image4_Row != null)
                {
                    MemoryStream stream = new System.IO.MemoryStream(_Def_Image4_Row.DATA, true);
                    stream.Write(_Def_Image4_Row.DATA, 0, _Def_Image4_Row.DATA.Length);
                    stream.Position = 0;
                    return Image.FromStream(stream);
                }
                else return null;
            }
        }

        [DisplayName("Изображение 5"),
        Category("3. Параметры товара по умолчанию"),
        Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"),
        PropertyOrder(8)]
        public Image Def_Image5
        {
            get
            {
                // Fifth slot, decoded from _Def_Image5_Row on each read.
                if (!_Row.IsDEF_IMAGE5Null() & _Def_Image5_Row != null)
                {
                    MemoryStream stream = new System.IO.MemoryStream(_Def_Image5_Row.DATA, true);
                    stream.Write(_Def_Image5_Row.DATA, 0, _Def_Image5_Row.DATA.Length);
                    stream.Position = 0;
                    return Image.FromStream(stream);
                }
                else return null;
            }
        }

        [DisplayName("Изображение 6"),
        Category("3. Параметры товара по умолчанию"),
        Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"),
        PropertyOrder(9)]
        public Image Def_Image6
        {
            get
            {
                // Sixth slot, decoded from _Def_Image6_Row on each read.
                if (!_Row.IsDEF_IMAGE6Null() & _Def_Image6_Row != null)
                {
                    MemoryStream stream = new System.IO.MemoryStream(_Def_Image6_Row.DATA, true);
                    stream.Write(_Def_Image6_Row.DATA, 0, _Def_Image6_Row.DATA.Length);
                    stream.Position = 0;
                    return Image.FromStream(stream);
                }
                else return null;
            }
        }

        [DisplayName("Изображение 7"),
        Category("3. Параметры товара по умолчанию"),
        Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"),
        PropertyOrder(10)]
        public Image Def_Image7
        {
            get
            {
                // Seventh slot, decoded from _Def_Image7_Row on each read.
                if (!_Row.IsDEF_IMAGE7Null() & _Def_Image7_Row != null)
                {
                    MemoryStream stream = new System.IO.MemoryStream(_Def_Image7_Row.DATA, true);
                    stream.Write(_Def_Image7_Row.DATA, 0, _Def_Image7_Row.DATA.Length);
                    stream.Position = 0;
                    return Image.FromStream(stream);
                }
                else return null;
            }
        }

        [DisplayName("Изображение 8"),
        Category("3. Параметры товара по умолчанию"),
        Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"),
        PropertyOrder(11)]
        public Image Def_Image8
        {
            get
            {
                // Eighth slot, decoded from _Def_Image8_Row on each read.
                if (!_Row.IsDEF_IMAGE8Null() & _Def_Image8_Row != null)
                {
                    MemoryStream stream = new System.IO.MemoryStream(_Def_Image8_Row.DATA, true);
                    stream.Write(_Def_Image8_Row.DATA, 0, _Def_Image8_Row.DATA.Length);
                    stream.Position = 0;
                    return Image.FromStream(stream);
                }
                else return null;
            }
        }

        [DisplayName("Изображение 9"),
        Category("3. Параметры товара по умолчанию"),
        Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"),
        PropertyOrder(12)]
        public Image Def_Image9
        {
            get
            {
                // Ninth slot, decoded from _Def_Image9_Row on each read.
                if (!_Row.IsDEF_IMAGE9Null() & _Def_Image9_Row != null)
                {
                    MemoryStream stream = new System.IO.MemoryStream(_Def_Image9_Row.DATA, true);
                    stream.Write(_Def_Image9_Row.DATA, 0, _Def_Image9_Row.DATA.Length);
                    stream.Position = 0;
                    return Image.FromStream(stream);
                }
                else return null;
            }
        }

        [DisplayName("Изображение 10"),
        Category("3. Параметры товара по умолчанию"),
        Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"),
        PropertyOrder(13)]
        public Image Def_Image10
        {
            get
            {
                // Tenth slot, decoded from _Def_Image10_Row on each read.
                if (!_Row.IsDEF_IMAGE10Null() & _Def_Image10_Row != null)
                {
                    MemoryStream stream = new System.IO.MemoryStream(_Def_Image10_Row.DATA, true);
                    stream.Write(_Def_Image10_Row.DATA, 0, _Def_Image10_Row.DATA.Length);
                    stream.Position = 0;
                    return Image.FromStream(stream);
                }
                else return null;
            }
        }

        [DisplayName("Изображение для кнопки"),
        Category("3. Параметры товара по умолчанию"),
        Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"),
        PropertyOrder(14)]
        public Image Def_ImageKey
        {
            get
            {
                // The button image uses its own DEF_IMAGEKEY column and the eleventh cached row,
                // with the same decode steps as the numbered slots.
                if (!_Row.IsDEF_IMAGEKEYNull() & _Def_ImageKey_Row != null)
                {
                    MemoryStream stream = new System.IO.MemoryStream(_Def_ImageKey_Row.DATA, true);
                    stream.Write(_Def_ImageKey_Row.DATA, 0, _Def_ImageKey_Row.DATA.Length);
                    stream.Position = 0;
                    return Image.FromStream(stream);
                }
                else return null;
            }

        }

        /// <summary>
        /// Stays Н/Д when DEF_INGREDIENT is null. Otherwise it holds the T_INGREDIENT name, or the
        /// deleted marker when that row was missing at construction.
        /// </summary>
        string def_Ingredient = "Н/Д";
        [DisplayName("Ингридиент (умолч.)"),
        Category("3. Параметры товара по умолчанию"),
        Description(""),
        PropertyOrder(15)]
        public string _def_Ingredient
        {
            get
            {
                return def_Ingredient;
            }
        }

        /// <summary>
        /// Stays Н/Д when DEF_SPECMESSAGE is null. Otherwise it holds the T_MESSAGE name or the
        /// deleted marker.
        /// </summary>
        string def_SpecMessage = "Н/Д";
        [DisplayName("Спец. сообщ. (умолч.)"),
        Category("3. Параметры товара по умолчанию"),
        Description(""),
        PropertyOrder(16)]
        public string _def_SpecMessage
        {
            get
            {
                return def_SpecMessage;
            }
        }

        /// <summary>
        /// Stays Н/Д when DEF_PLACE is null. Otherwise it holds the T_PLACE name or the deleted
        /// marker.
        /// </summary>
        string def_Place = "Н/Д";
        [DisplayName("Производитель (умолч.)"),
        Category("3. Параметры товара по умолчанию"),
        Description("Место производства"),
        PropertyOrder(17)]
        public string _def_Place
        {
            get
            {
                return def_Place;
            }
        }

        /// <summary>
        /// Stays Н/Д when DEF_PLU is null. Otherwise it holds the name of the linked T_PLU row or
        /// the deleted marker.
        /// </summary>
        string def_PLU = "Н/Д";
        [DisplayName("Связанный товар (умолч.)"),
        Category("3. Параметры товара по умолчанию"),
        Description(""),
        PropertyOrder(18)]
        public string _def_PLU
        {
            get
            {
                return def_PLU;
            }
        }

        [DisplayName("Ед. измерения (умолч.)"),
        Category("3. Параметры товара по умолчанию"),
        Description("Цифра соответствует единице измерения, предустановленной в весах"),
        PropertyOrder(19)]
        public string _def_QUANSYMBOL
        {
            get
            {
                // The unit is shown only as its stored number. Per the Description, the scale maps
                // that number to a unit.
                if (!_Row.IsDEF_QUANSYMBOLNull()) return _Row.DEF_QUANSYMBOL.ToString();
                else return "Н/Д";
            }
        }

        /// <summary>
        /// Да/Нет text set by the constructor from INPUTPRICE: 1 gives Да and any other value Нет.
        /// </summary>
        string InputPrice = "Н/Д";
        [DisplayName("Ручной ввод цены"),
        Category("2. Дополнительные параметры товара"),
        PropertyOrder(1)]
        public string _InputPrice
        {
            get
            {
                return InputPrice;
            }
        }

        /// <summary>
        /// Number of days from the packing date as text, for example "3".
        /// </summary>
        string SaleByDate = "Н/Д";
        [DisplayName("Дата продажи"),
        Category("2. Дополнительные параметры товара"),
        Description("дней от даты паковки"),
        PropertyOrder(2)]
        public string _SaleByDate
        {
            get
            {
                return SaleByDate;
            }
        }

        /// <summary>
        /// HH:mm text built in the constructor from SALEBYTIME, for example "08:30".
        /// </summary>
        string SaleByTime = "Н/Д";
        [DisplayName("Время продажи"),
        Category("2. Дополнительные параметры товара"),
        Description("ЧЧ:ММ"),
        PropertyOrder(3)]
        public string _SaleByTime
        {
            get
            {
                return SaleByTime;
            }
        }

        /// <summary>
        /// Да/Нет text from INPUTSALEBYTIME, using the same 1-versus-other rule as the price flag.
        /// </summary>
        string InputSaleByTime = "Н/Д";
        [DisplayName("Ручной ввод времени продажи"),
        Category("2. Дополнительные параметры товара"),
        Description(""),
        PropertyOrder(4)]
        public string _InputSaleByTime
        {
            get
            {
                return InputSaleByTime;
            }
        }

        /// <summary>
        /// Number of days from the current date as text. Per the Description, "0" stands for the
        /// current date itself.
        /// </summary>
        string PackedDate = "Н/Д";
        [DisplayName("Дата паковки"),
        Category("2. Дополнительные параметры товара"),
        Description("Дней от текущей даты. Текущая дата будет отображатся при значении поля \"0\""),
        PropertyOrder(5)]
        public string _PackedDate
        {
            get
            {
                return PackedDate;
            }
        }

        /// <summary>
        /// HH:mm text from PACKEDTIME. A zero span appears as "00:00", which the Description treats
        /// as the current time.
        /// </summary>
        string PackedTime = "Н/Д";
        [DisplayName("Время паковки"),
        Category("2. Дополнительные параметры товара"),
        Description("ЧЧ:ММ. Текущее время будет отображатся при значении поля \"00:00\""),
        PropertyOrder(6)]
        public string _PackedTime
        {
            get
            {
                return PackedTime;
            }
        }

        /// <summary>
        /// Да/Нет text from INPUTPACKEDTIME, with the same 1-versus-other rule.
        /// </summary>
        string InputPackedTime = "Н/Д";
        [DisplayName("Ручной ввод времени паковки"),
        Category("2. Дополнительные параметры товара"),
        Description(""),
        PropertyOrder(7)]
        public string _InputPackedTime
        {
            get
            {
                return InputPackedTime;
            }
        }

        /// <summary>
        /// One of two wordings chosen by whether USEPDATEFORSDATE is 0, or Н/Д when the column is
        /// null.
        /// </summary>
        string UsePDateForSDate = "Н/Д";
        [DisplayName("Дату продажи считать от"),
        Category("2. Дополнительные параметры товара"),
        Description(""),
        PropertyOrder(8)]
        public string _UsePDateForSDate
        {
            get
            {
                return UsePDateForSDate;
            }
        }

        /// <summary>
        /// The row's own INGREDIENT text as it was at construction, not the referenced default
        /// ingredient.
        /// </summary>
        string Ingredient = "Н/Д";
        [DisplayName("Встроенные ингредиенты"),
        Category("2. Дополнительные параметры товара"),
        Description(""),
        PropertyOrder(9)]
        public string _Ingredient
        {
            get
            {
                return Ingredient;
            }
        }

        /// <summary>
        /// The row's own SPECMESSAGE text as it was at construction, not the referenced default
        /// message.
        /// </summary>
        string SpecMessage = "Н/Д";
        [DisplayName("Встроенные спец. сообщ."),
        Category("2. Дополнительные параметры товара"),
        Description(""),
        PropertyOrder(10)]
        public string _SpecMessage
        {
            get
            {
                return SpecMessage;
            }
        }
    }
}
