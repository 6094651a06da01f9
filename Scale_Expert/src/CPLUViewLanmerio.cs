/*
 * Presents one PLU row of a ScaleDataSet as read-only properties for a property grid, grouped into
 * main, additional and default-parameter categories. The constructor finds the row by number and
 * follows its references into the group, image, ingredient, message, place and PLU tables. It also
 * turns flag columns and time spans into display text held in private fields. Getters then either
 * return that cached text or read the row directly, using "Н/Д" for null columns and a deleted
 * marker for references that match no row. Image getters decode the stored bytes into a new Image
 * on each read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
    /// <summary>
    /// Every public property has only a getter, so a grid showing this object cannot write back to
    /// the data set. The Category prefixes "1.", "2." and "3." and the PropertyOrder numbers set
    /// the grouping of the properties and their order within each group.
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]
    class CPLUViewLanmerio : FilterablePropertyBase
    {
        /// <summary>
        /// Source of the PLU row and of every lookup table; the constructor uses it to resolve
        /// references into other tables.
        /// </summary>
        ScaleDataSet _DS;
        /// <summary>
        /// The PLU row being shown. Most main and default getters read it on every call, so later
        /// edits to the row show up on the next read, while the cached strings below keep the
        /// values they had at construction.
        /// </summary>
        ScaleDataSet.T_PLURow _Row;
        /// <summary>
        /// Group row found from F_GROUPPLU; stays null when that column is null or when the number
        /// matches no group.
        /// </summary>
        ScaleDataSet.T_GROUPPLURow _GroupPLU_Row;

        /// <summary>
        /// Rows for the ten default image slots and the button image. Each stays null when its
        /// column is null or no T_IMAGE row has that number, and the matching getter then returns
        /// null.
        /// </summary>
        ScaleDataSet.T_IMAGERow _Def_Image1_Row;
        ScaleDataSet.T_IMAGERow _Def_Image2_Row;
        ScaleDataSet.T_IMAGERow _Def_Image3_Row;
        ScaleDataSet.T_IMAGERow _Def_Image4_Row;
        ScaleDataSet.T_IMAGERow _Def_Image5_Row;
        ScaleDataSet.T_IMAGERow _Def_Image6_Row;
        ScaleDataSet.T_IMAGERow _Def_Image7_Row;
        ScaleDataSet.T_IMAGERow _Def_Image8_Row;
        ScaleDataSet.T_IMAGERow _Def_Image9_Row;
        ScaleDataSet.T_IMAGERow _Def_Image10_Row;
        ScaleDataSet.T_IMAGERow _Def_ImageKey_Row;

        /// <summary>
        /// Display text filled once by the constructor. "Н/Д" stays in place whenever the source
        /// column is null, so these properties never show an empty value for a null column.
        /// </summary>
        string InputPrice = "Н/Д";
        string SaleByDate = "Н/Д";
        string SaleByTime = "Н/Д";
        string InputSaleByTime = "Н/Д";
        string PackedDate = "Н/Д";
        string PackedTime = "Н/Д";
        string InputPackedTime = "Н/Д";
        string UsePDateForSDate = "Н/Д";
        string Ingredient = "Н/Д";
        string SpecMessage = "Н/Д";
        string ArticleGroup = "Н/Д";

        /// <summary>
        /// Names of referenced rows in other tables, or a deleted marker when the stored number
        /// finds no row; "Н/Д" when the reference column itself is null.
        /// </summary>
        string def_Ingredient = "Н/Д";
        string def_SpecMessage = "Н/Д";
        string def_Place = "Н/Д";
        string def_PLU = "Н/Д";

        /// <summary>
        /// Builds every cached value in one pass: it finds the PLU row, resolves the group and
        /// image references, maps flags to yes/no text and time spans to HH:mm, and looks up the
        /// names of the default ingredient, message, place and linked PLU. Nothing here is
        /// recomputed later, so a view created before the data changes keeps the old values for
        /// these fields.
        /// </summary>
        public CPLUViewLanmerio(ScaleDataSet ds, int PLUID)
        {
            _DS = ds;
            // The rest of the constructor dereferences _Row, so PLUID must name an existing T_PLU
            // row.
            _Row = _DS.T_PLU.FindByNUM(PLUID);

            // A group number that points to a missing row shows the "deleted" marker.
            if (!_Row.IsF_GROUPPLUNull()) // _DS.T_GROUPPLU.FindByNUM(X) throws exception if there is no such article group
            {
                _GroupPLU_Row = _DS.T_GROUPPLU.FindByNUM(_Row.F_GROUPPLU);
                ArticleGroup = _GroupPLU_Row != null ? _GroupPLU_Row.NAME : "[УДАЛЕНА]";
            }

            // Each image reference is resolved on its own, and a null column skips the lookup. For
            // example, if DEF_IMAGE3 is null and DEF_IMAGE4 is 7, slot 3 stays empty and slot 4
            // gets the T_IMAGE row numbered 7, if that row exists.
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

            // Flag columns map 1 to "Да" and every other value to "Нет", so 0 and 2 both read as
            // "Нет".
            if (!_Row.IsINPUTPRICENull())
			{
                if (_Row.INPUTPRICE == 1) InputPrice = "Да";
                else InputPrice = "Нет";
            }
            // The day count is shown as its bare number; the unit is stated in the property's
            // Description.
            if (!_Row.IsSALEBYDATENull())
                SaleByDate = _Row.SALEBYDATE.ToString();
            if (!_Row.IsSALEBYTIMENull())
            {
                // The stored span is added to DateTime's zero value (midnight of day one) so it
                // can be formatted as a clock time. For example, 8 h 5 min gives "08:05". Only the
                // time of day survives, so a span of 26 h 30 min shows "02:30".
                DateTime SaleByTime_DateTime = new DateTime();
                SaleByTime_DateTime = SaleByTime_DateTime.Add(_Row.SALEBYTIME);
                SaleByTime = SaleByTime_DateTime.ToString("HH:mm");
            }
            if (!_Row.IsINPUTSALEBYTIMENull())
            {
                if (_Row.INPUTSALEBYTIME == 1) InputSaleByTime = "Да";
                else InputSaleByTime = "Нет";
            }
            // Shown as the stored number of days, with no date arithmetic.
            if (!_Row.IsPACKEDDATENull())
                PackedDate = _Row.PACKEDDATE.ToString();
            if (!_Row.IsPACKEDTIMENull())
            {
                // Uses the same midnight-plus-span conversion as the sale time, so a zero span
                // shows "00:00".
                DateTime PackedTime_DateTime = new DateTime();
                PackedTime_DateTime = PackedTime_DateTime.Add(_Row.PACKEDTIME);
                PackedTime = PackedTime_DateTime.ToString("HH:mm");
            }
            if (!_Row.IsINPUTPACKEDTIMENull())
            {
                if (_Row.INPUTPACKEDTIME == 1) InputPackedTime = "Да";
                else InputPackedTime = "Нет";
            }
            // Here 0 is the distinguished value: it selects the current-date wording, and any
            // other value selects the packing-date wording. This is the reverse of the flags
            // above, where 1 is the value that is tested.
            if (!_Row.IsUSEPDATEFORSDATENull())
            {
                if (_Row.USEPDATEFORSDATE == 0) UsePDateForSDate = "текущей даты";
                else UsePDateForSDate = "даты паковки";
            }
            // Free-text columns are copied as they are. Only a null column keeps "Н/Д"; an empty
            // string stays empty.
            if (!_Row.IsINGREDIENTNull())
			{
                Ingredient = _Row.INGREDIENT;
            }
            if (!_Row.IsSPECMESSAGENull())
			{
                SpecMessage = _Row.SPECMESSAGE;
            }

            // FindByNUM yields no row for a number that is not in the table, so reading NAME then
            // throws NullReferenceException. The catch turns that into the deleted marker instead
            // of failing the whole view.
            if (!_Row.IsDEF_INGREDIENTNull())
            {
                try
                {
                    def_Ingredient = _DS.T_INGREDIENT.FindByNUM(_Row.DEF_INGREDIENT).NAME;
				}
				catch (NullReferenceException)
				{
                    def_Ingredient = "[УДАЛЕН]";
                }
            }
            // Same lookup-or-marker pattern, against T_MESSAGE.
            if (!_Row.IsDEF_SPECMESSAGENull())
            {
                try
                {
                    def_SpecMessage = _DS.T_MESSAGE.FindByNUM(_Row.DEF_SPECMESSAGE).NAME;
                }
                catch (NullReferenceException)
                {
                    def_SpecMessage = "[УДАЛЕНО]";
                }
            }

            // Same lookup-or-marker pattern, against T_PLACE.
            if (!_Row.IsDEF_PLACENull())
            {
                try
                {
                    def_Place = _DS.T_PLACE.FindByNUM(_Row.DEF_PLACE).NAME;
                }
                catch (NullReferenceException)
                {
                    def_Place = "[УДАЛЕН]";
                }
            }

            // The linked PLU is looked up in the same T_PLU table as _Row, so a number pointing at
            // this PLU itself shows its own name.
            if (!_Row.IsDEF_PLUNull())
            {
                try
                {
                    def_PLU = _DS.T_PLU.FindByNUM(_Row.DEF_PLU).NAME;
                }
                catch (NullReferenceException)
                {
                    def_PLU = "[УДАЛЕН]";
                }
            }
        }


        // Main settings
        [Category("1. Основные параметры товара")]
        [DisplayName("PLU")]
        [Description("Код товара на весах")]
        [PropertyOrder(1)]
        public string PLUID
        {
            // Zero or a negative number is shown as "Н/Д" rather than as a code; for example, NUM
            // 0 gives "Н/Д" and NUM 15 gives "15".
            get
            {
                if (_Row.NUM > 0) return _Row.NUM.ToString(); else return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара")]
        [DisplayName("Название товара")]
        [PropertyOrder(2)]
        public string PLUName
        {
            get
            {
                // Read from the row on every call, so the value reflects edits made after
                // construction.
                return _Row.NAME;
            }
        }

        [Category("1. Основные параметры товара")]
        [DisplayName("Цена")]
        [PropertyOrder(3)]
        public string Price
        {
            get
            {
                // Converted with parameterless ToString(), so the text follows the current
                // culture's number format.
                return _Row.PRICE.ToString();
            }
        }

        [Category("1. Основные параметры товара")]
        [DisplayName("Название 1")]
        [PropertyOrder(4)]
        public string Name1
        {
            get
            {
                // Name1 to Name4 and the search name follow one rule: the stored text, or "Н/Д"
                // when the column is null.
                if (!_Row.IsNAME1Null()) return _Row.NAME1; else return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара")]
        [DisplayName("Название 2")]
        [PropertyOrder(5)]
        public string Name2
        {
            get
            {
                if (!_Row.IsNAME2Null()) return _Row.NAME2; else return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара")]
        [DisplayName("Название 3")]
        [PropertyOrder(6)]
        public string Name3
        {
            get
            {
                if (!_Row.IsNAME3Null()) return _Row.NAME3; else return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара")]
        [DisplayName("Название 4")]
        [PropertyOrder(7)]
        public string Name4
        {
            get
            {
                if (!_Row.IsNAME4Null()) return _Row.NAME4; else return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара")]
        [DisplayName("Название для поиска")]
        [PropertyOrder(8)]
        public string SearchName
        {
            get
            {
                if (!_Row.IsSEARCHNAMENull()) return _Row.SEARCHNAME; else return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара")]
        [DisplayName("Сегмент")]
        [Description("Группа товаров, в которую входит данный товар")]
        [PropertyOrder(9)]
        public string _ArticleGroup
        {
            get
            {
                // Returns the group name cached by the constructor, the deleted marker, or "Н/Д"
                // when the PLU has no group.
                return ArticleGroup;
            }
        }

        [Category("1. Основные параметры товара")]
        [DisplayName("Количество")]
        [Description("штук")]
        [PropertyOrder(10)]
        public string Quantity
        {
            get
            {
                // Optional numeric columns are converted to text on each read, with "Н/Д" marking
                // null.
                if (!_Row.IsQUANTITYNull()) return _Row.QUANTITY.ToString(); else return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара")]
        [DisplayName("Флаг Штрих-кода")]
        [PropertyOrder(11)]
        public string BarcodeFlag
        {
            get
            {
                if (!_Row.IsBARCODE_FLAGNull()) return _Row.BARCODE_FLAG; else return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара")]
        [DisplayName("Код Штрихкода")]
        [PropertyOrder(11)]
        public string EAN
        {
            get
            {
                if (!_Row.IsEANNull()) return _Row.EAN; else return "Н/Д";
            }
        }


        [Category("1. Основные параметры товара")]
        [DisplayName("Срок годности")]
        [Description("дней")]
        [PropertyOrder(12)]
        public string UsedByDate
        {
            get
            {
                if (!_Row.IsUSEDBYDATENull()) return _Row.USEDBYDATE.ToString(); else return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара")]
        [DisplayName("Себестоимость")]
        [PropertyOrder(13)]
        public string Cost
        {
            get
            {
                if (!_Row.IsCOSTNull()) return _Row.COST.ToString(); else return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара")]
        [DisplayName("Тара")]
        [Description("грамм")]
        [PropertyOrder(14)]
        public string Tare
        {
            get
            {
                if (!_Row.IsTARENull()) return _Row.TARE.ToString(); else return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара")]
        [DisplayName("Весовой товар")]
        [PropertyOrder(15)]
        public string Weighed
        {
            get
            {
                // Three outcomes: null gives "Н/Д", 1 gives "Да", and any other number gives
                // "Нет".
                if (!_Row.IsWEIGHEDNull())
                {
                    if (_Row.WEIGHED == 1) return "Да"; else return "Нет";
                }
                else return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара")]
        [DisplayName("Cur")]
        [PropertyOrder(16)]
        public string Info // Unknown parameter with 'Cur' in SMP file
        {
            get
            {
                if (!_Row.IsINFONull()) return _Row.INFO; else return "Н/Д";
            }
        }



        // Default Parameters Tab
        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("№ формата штрихкода (умолч.)")]
        [Description("Формат штрихкода зависит от типа и настроек весов, в которые загружается товар")]
        [PropertyOrder(1)]
        public string _def_BARCODEFORMAT
        {
            get
            {
                // The number is shown raw, not resolved to a name, unlike the ingredient, message
                // and place references.
                if (!_Row.IsDEF_BARCODEFORMATNull()) return _Row.DEF_BARCODEFORMAT.ToString(); else return "Н/Д";
            }
        }

        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("№ 1-й этикетки (умолч.)")]
        [Description("Не все типы весов поддерживают загрузку этикеток")]
        [PropertyOrder(2)]
        public string _def_LABEL1FORMAT
        {
            get
            {
                if (!_Row.IsDEF_LABEL1Null()) return _Row.DEF_LABEL1.ToString(); else return "Н/Д";
            }
        }

        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("№ 2-й этикетки (умолч.)")]
        [Description("Не все типы весов поддерживают загрузку этикеток. Вторая этикетка используется дополнительно к первой")]
        [PropertyOrder(3)]
        public string _def_LABEL2FORMAT
        {
            get
            {
                if (!_Row.IsDEF_LABEL2Null()) return _Row.DEF_LABEL2.ToString(); else return "Н/Д";
            }
        }


        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("Изображение 1")]
        [Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")")]
        [PropertyOrder(4)]
        public Image Def_Image1
        {
            get
            {
                // A null image column gives an empty grid cell. A number that matched no image row
                // leaves _Def_Image1_Row null, which also gives an empty cell.
                if (_Def_Image1_Row == null) return null;

                // The stream wraps DATA itself and is filled with the same bytes, then rewound to
                // the start, because Write leaves the position at the end. The stream is not
                // closed, because an image loaded from a stream needs that stream open for its
                // whole lifetime. Each read builds a new Image, so every refresh of the grid
                // decodes the bytes again.
                var msImage1 = new MemoryStream(_Def_Image1_Row.DATA, true);
                msImage1.Write(_Def_Image1_Row.DATA, 0, (_Def_Image1_Row.DATA).Length);
                msImage1.Position = 0;
                return Image.FromStream(msImage1);
            }
        }

        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("Изображение 2")]
        [Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")")]
        [PropertyOrder(5)]
        public Image Def_Image2
        {
            get
            {
                // Same decode as Def_Image1: a null row gives an empty cell, otherwise a fresh
                // Image is built from the row's bytes.
                if (_Def_Image2_Row == null) return null;

                var msImage2 = new MemoryStream(_Def_Image2_Row.DATA, true);
                msImage2.Write(_Def_Image2_Row.DATA, 0, (_Def_Image2_Row.DATA).Length);
                msImage2.Position = 0;
                return Image.FromStream(msImage2);
            }
        }

        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("Изображение 3")]
        [Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")")]
        [PropertyOrder(6)]
        public Image Def_Image3
        {
            get
            {
                if (_Def_Image3_Row == null) return null;

                var msImage3 = new MemoryStream(_Def_Image3_Row.DATA, true);
                msImage3.Write(_Def_Image3_Row.DATA, 0, (_Def_Image3_Row.DATA).Length);
                msImage3.Position = 0;
                return Image.FromStream(msImage3);
            }
        }

        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("Изображение 4")]
        [Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")")]
        [PropertyOrder(7)]
        public Image Def_Image4
        {
            get
            {
                if (_Def_Image4_Row == null) return null;

                var msImage4 = new MemoryStream(_Def_Image4_Row.DATA, true);
                msImage4.Write(_Def_Image4_Row.DATA, 0, (_Def_Image4_Row.DATA).Length);
                msImage4.Position = 0;
                return Image.FromStream(msImage4);
            }
        }

        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("Изображение 5")]
        [Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")")]
        [PropertyOrder(8)]
        public Image Def_Image5
        {
            get
            {
                if (_Def_Image5_Row == null) return null;

                var msImage5 = new MemoryStream(_Def_Image5_Row.DATA, true);
                msImage5.Write(_Def_Image5_Row.DATA, 0, (_Def_Image5_Row.DATA).Length);
                msImage5.Position = 0;
                return Image.FromStream(msImage5);
            }
        }

        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("Изображение 6")]
        [Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")")]
        [PropertyOrder(9)]
        public Image Def_Image6
        {
            get
            {
                if (_Def_Image6_Row == null) return null;

                var msImage6 = new MemoryStream(_Def_Image6_Row.DATA, true);
                msImage6.Write(_Def_Image6_Row.DATA, 0, (_Def_Image6_Row.DATA).Length);
                msImage6.Position = 0;
                return Image.FromStream(msImage6);
            }
        }

        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("Изображение 7")]
        [Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")")]
        [PropertyOrder(10)]
        public Image Def_Image7
        {
            get
            {
                if (_Def_Image7_Row == null) return null;

                var msImage7 = new MemoryStream(_Def_Image7_Row.DATA, true);
                msImage7.Write(_Def_Image7_Row.DATA, 0, (_Def_Image7_Row.DATA).Length);
                msImage7.Position = 0;
                return Image.FromStream(msImage7);
            }
        }

        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("Изображение 8")]
        [Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")")]
        [PropertyOrder(11)]
        public Image Def_Image8
        {
            get
            {
                if (_Def_Image8_Row == null) return null;

                var msImage8 = new MemoryStream(_Def_Image8_Row.DATA, true);
                msImage8.Write(_Def_Image8_Row.DATA, 0, (_Def_Image8_Row.DATA).Length);
                msImage8.Position = 0;
                return Image.FromStream(msImage8);
            }
        }

        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("Изображение 9")]
        [Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")")]
        [PropertyOrder(12)]
        public Image Def_Image9
        {
            get
            {
                if (_Def_Image9_Row == null) return null;

                var msImage9 = new MemoryStream(_Def_Image9_Row.DATA, true);
                msImage9.Write(_Def_Image9_Row.DATA, 0, (_Def_Image9_Row.DATA).Length);
                msImage9.Position = 0;
                return Image.FromStream(msImage9);
            }
        }

        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("Изображение 10")]
        [Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")")]
        [PropertyOrder(13)]
        public Image Def_Image10
        {
            get
            {
                if (_Def_Image10_Row == null) return null;

                var msImage10 = new MemoryStream(_Def_Image10_Row.DATA, true);
                msImage10.Write(_Def_Image10_Row.DATA, 0, (_Def_Image10_Row.DATA).Length);
                msImage10.Position = 0;
                return Image.FromStream(msImage10);
            }
        }

        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("Изображение для кнопки")]
        [Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")")]
        [PropertyOrder(14)]
        public Image Def_ImageKey
        {
            get
            {
                // The button image follows the same null check and stream decode as the numbered
                // slots.
                if (_Def_ImageKey_Row == null) return null;

                var msImageKey = new MemoryStream(_Def_ImageKey_Row.DATA, true);
                msImageKey.Write(_Def_ImageKey_Row.DATA, 0, (_Def_ImageKey_Row.DATA).Length);
                msImageKey.Position = 0;
                return Image.FromStream(msImageKey);
            }
        }

        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("Ингридиент (умолч.)")]
        [Description("")]
        [PropertyOrder(15)]
        public string _def_Ingredient // Get name of ingredient by number from t_Ingredient
        {
            get
            {
                // The name was resolved once in the constructor from DEF_INGREDIENT, so this
                // getter does no lookup of its own.
                return def_Ingredient;
            }
        }

        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("Спец. сообщ. (умолч.)")]
        [Description("")]
        [PropertyOrder(16)]
        public string _def_SpecMessage // Get special message by number from t_MESSAGE
        {
            get
            {
                return def_SpecMessage;
            }
        }

        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("Производитель (умолч.)")]
        [Description("Место производства")]
        [PropertyOrder(17)]
        public string _def_Place // Get name of a place by number from t_Place
        {
            get
            {
                return def_Place;
            }
        }

        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("Связанный товар (умолч.)")]
        [Description("")]
        [PropertyOrder(18)]
        public string _def_PLU
        {
            get
            {
                // Shows the linked PLU's name, not its number, or the deleted marker if that PLU
                // row was gone at construction.
                return def_PLU;
            }
        }

        [Category("3. Параметры товара по умолчанию")]
        [DisplayName("Ед. измерения (умолч.)")]
        [Description("Цифра соответствует единице измерения, предустановленной в весах")]
        [PropertyOrder(19)]
        public string _def_QUANSYMBOL
        {
            get
            {
                // Raw unit number as stored; it is not resolved to a unit name here.
                if (!_Row.IsDEF_QUANSYMBOLNull()) return _Row.DEF_QUANSYMBOL.ToString(); else return "Н/Д";
            }
        }



        // Additional parameters tab
        [Category("2. Дополнительные параметры товара")]
        [DisplayName("Ручной ввод цены")]
        [PropertyOrder(1)]
        public string _InputPrice
	    { // Contains a flag allowing to modify a price at the moment of printing
		    get
		    {
                // Cached "Да", "Нет" or "Н/Д" derived from INPUTPRICE.
                return InputPrice;
		    }
	    }

        [Category("2. Дополнительные параметры товара")]
        [DisplayName("Дата продажи")]
        [Description("дней от даты паковки")]
        [PropertyOrder(2)]
        public string _SaleByDate
	    { // Contains deterioration date
		    get
		    {
                // Cached day-count text taken from SALEBYDATE.
                return SaleByDate;
		    }
	    }

        [Category("2. Дополнительные параметры товара")]
        [DisplayName("Время продажи")]
        [Description("ЧЧ:ММ")]
        [PropertyOrder(3)]
        public string _SaleByTime
	    { // Contains deterioration time
		    get
		    {
                // Cached HH:mm text built from the SALEBYTIME span in the constructor.
                return SaleByTime;
		    }
	    }

        [Category("2. Дополнительные параметры товара")]
        [DisplayName("Ручной ввод времени продажи")]
        [Description("")]
        [PropertyOrder(4)]
        public string _InputSaleByTime
	    { // If a value of InputSaleByTime is equal to 1 than SaleByTime could be entered manually
		    get
		    {
                return InputSaleByTime;
		    }
	    }

        [Category("2. Дополнительные параметры товара")]
        [DisplayName("Дата паковки")]
        [Description("Дней от текущей даты. Текущая дата будет отображатся при значении поля \"0\"")]
        [PropertyOrder(5)]
        public string _PackedDate
	    { // Contains packed/printted date
            get
		    {
                // A stored 0 is shown as "0". The current-date meaning is stated only in the
                // Description and is not applied here.
                return PackedDate;
            }
	    }

        [Category("2. Дополнительные параметры товара")]
        [DisplayName("Время паковки")]
        [Description("ЧЧ:ММ. Текущее время будет отображатся при значении поля \"00:00\"")]
        [PropertyOrder(6)]
        public string _PackedTime
	    { // Contains packed/printted time
		    get
		    {
                // A zero span is shown as "00:00"; the current time is not substituted in this
                // view.
                return PackedTime;
		    }
	    }

        [Category("2. Дополнительные параметры товара")]
        [DisplayName("Ручной ввод времени паковки")]
        [Description("")]
        [PropertyOrder(7)]
        public string _InputPackedTime
	    { // If a value of InputPackedTime is equal to 1 than PackedTime could be edited
		    get
		    {
                return InputPackedTime;
		    }
	    }

        [Category("2. Дополнительные параметры товара")]
        [DisplayName("Дату продажи считать от")]
        [Description("")]
        [PropertyOrder(8)]
        public string _UsePDateForSDate
	    { // If a value of UsePDateForSDate is equal to 0 than a current date is taken into consideration, otherwise PackedDate is taken into consideration
		    get
		    {
                // Holds the wording chosen in the constructor, which completes the caption; for
                // example, a stored 0 reads as counting from the current date.
                return UsePDateForSDate;
		    }
	    }

        [Category("2. Дополнительные параметры товара")]
        [DisplayName("Встроенные ингредиенты")]
        [Description("")]
        [PropertyOrder(9)]
        public string _Ingredient
	    { // Contains a list of ingredients
		    get
		    {
                // Built-in text copied from INGREDIENT. This differs from _def_Ingredient, which
                // names a row of T_INGREDIENT.
                return Ingredient;
		    }
	    }

        [Category("2. Дополнительные параметры товара")]
        [DisplayName("Встроенные спец. сообщ.")]
        [Description("")]
        [PropertyOrder(10)]
        public string _SpecMessage
        { // Contains a list of special messages
            get
		    {
                // Built-in text copied from SPECMESSAGE. This differs from _def_SpecMessage, which
                // names a row of T_MESSAGE.
                return SpecMessage;
		    }
	    }
    }
}
