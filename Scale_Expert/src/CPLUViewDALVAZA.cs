/*
 * Shows one PLU row of a ScaleDataSet as a read-only set of string and Image properties, labelled
 * and grouped by System.ComponentModel attributes for display. The constructor finds the T_PLU row
 * by number once and resolves its linked rows: the group, ten images and a button image, and the
 * default ingredient, message, place and linked PLU. It also turns flag, time and day columns into
 * display strings, using "Н/Д" for null columns and a "[УДАЛЕН…]" label for links that find no
 * row. Getters either return those stored strings or read the PLU row again, so only the second
 * kind shows later edits to the row. The image getters decode the cached image row's bytes into a
 * new Image on each call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using ScaleExpertCommon.Data;

namespace Scale_Expert
{
    /// <summary>
    /// Every property is get-only, so a grid can show the values but not change them. The "1.",
    /// "2.", "3." prefixes on the Category strings set the group order when categories are sorted
    /// by name. PropertyOrder starts again at 1 inside each category, and the order in the source
    /// does not match the category order: category 3 comes before category 2 here.
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]
    class CPLUViewDALVAZA : FilterablePropertyBase
    {
        /// <summary>
        /// Read only by the constructor's FindByNUM lookups. The getters never go back to the data
        /// set.
        /// </summary>
        ScaleDataSet _DS;
        /// <summary>
        /// The PLU being shown. Many getters read it on every call, so it must not be null after
        /// construction.
        /// </summary>
        ScaleDataSet.T_PLURow _Row;
        /// <summary>
        /// Stays null when F_GROUPPLU is null or names no T_GROUPPLU row. It is only used to set
        /// ArticleGroup.
        /// </summary>
        ScaleDataSet.T_GROUPPLURow _GroupPLU_Row;

        /// <summary>
        /// Image rows resolved once in the constructor. Each one stays null when its DEF_IMAGEn
        /// column is null or its id matches no T_IMAGE row, and its getter then returns null.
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
        /// <summary>
        /// Same rule as the numbered image rows, but for the DEF_IMAGEKEY column.
        /// </summary>
        ScaleDataSet.T_IMAGERow _Def_ImageKey_Row;

        /// <summary>
        /// Display strings set only by the constructor. Each keeps "Н/Д" when its source column is
        /// null, and none of them changes after construction.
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
        /// Hold the NAME of the row that a DEF_* id points to, or a "[УДАЛЕН…]" label when the id
        /// finds no row.
        /// </summary>
        string def_Ingredient = "Н/Д";
        string def_SpecMessage = "Н/Д";
        string def_Place = "Н/Д";
        string def_PLU = "Н/Д";

        /// <summary>
        /// The row lookups can run in any order, because each one reads only _Row and _DS and
        /// writes its own field.
        /// </summary>
        public CPLUViewDALVAZA(ScaleDataSet ds, int PLUID)
        {
            _DS = ds;
            // PLUID must name an existing T_PLU row. Otherwise FindByNUM gives null, and the first
            // IsF_GROUPPLUNull call throws NullReferenceException before any field below is set.
            _Row = _DS.T_PLU.FindByNUM(PLUID);

            if (!_Row.IsF_GROUPPLUNull())
            {
                // As with the default ingredient, message, place and linked PLU below, a group id
                // that points to a deleted group makes FindByNUM return null, and "[УДАЛЕНА]" is
                // shown in place of the name.
                _GroupPLU_Row = _DS.T_GROUPPLU.FindByNUM((int)_Row.F_GROUPPLU);
                ArticleGroup = _GroupPLU_Row != null ? _GroupPLU_Row.NAME : "[УДАЛЕНА]";
            }
            if (!_Row.IsDEF_IMAGE1Null())
            {
                // The image is resolved here, not in the getter. A later change to DEF_IMAGE1 can
                // make the getter return null, but it never switches which image is shown.
                _Def_Image1_Row = _DS.T_IMAGE.FindByNUM((int)_Row.DEF_IMAGE1);
            }
            if (!_Row.IsDEF_IMAGE2Null())
            {
                _Def_Image2_Row = _DS.T_IMAGE.FindByNUM((int)_Row.DEF_IMAGE2);
            }
            if (!_Row.IsDEF_IMAGE3Null())
            {
                _Def_Image3_Row = _DS.T_IMAGE.FindByNUM((int)_Row.DEF_IMAGE3);
            }
            if (!_Row.IsDEF_IMAGE4Null())
            {
                _Def_Image4_Row = _DS.T_IMAGE.FindByNUM((int)_Row.DEF_IMAGE4);
            }
            if (!_Row.IsDEF_IMAGE5Null())
            {
                _Def_Image5_Row = _DS.T_IMAGE.FindByNUM((int)_Row.DEF_IMAGE5);
            }
            if (!_Row.IsDEF_IMAGE6Null())
            {
                _Def_Image6_Row = _DS.T_IMAGE.FindByNUM((int)_Row.DEF_IMAGE6);
            }
            if (!_Row.IsDEF_IMAGE7Null())
            {
                _Def_Image7_Row = _DS.T_IMAGE.FindByNUM((int)_Row.DEF_IMAGE7);
            }
            if (!_Row.IsDEF_IMAGE8Null())
            {
                _Def_Image8_Row = _DS.T_IMAGE.FindByNUM((int)_Row.DEF_IMAGE8);
            }
            if (!_Row.IsDEF_IMAGE9Null())
            {
                _Def_Image9_Row = _DS.T_IMAGE.FindByNUM((int)_Row.DEF_IMAGE9);
            }
            if (!_Row.IsDEF_IMAGE10Null())
            {
                _Def_Image10_Row = _DS.T_IMAGE.FindByNUM((int)_Row.DEF_IMAGE10);
            }
            if (!_Row.IsDEF_IMAGEKEYNull())
            {
                _Def_ImageKey_Row = _DS.T_IMAGE.FindByNUM((int)_Row.DEF_IMAGEKEY);
            }
            if (!_Row.IsINPUTPRICENull())
            {
                // Only the value 1 counts as "Да". Any other stored number, such as 0 or 2, shows
                // "Нет". INPUTSALEBYTIME and INPUTPACKEDTIME below follow the same rule.
                if (_Row.INPUTPRICE == 1)
                {
                    InputPrice = "Да";
                }
                else
                {
                    InputPrice = "Нет";
                }
            }
            if (!_Row.IsSALEBYDATENull())
            {
                // The day count is shown as a plain number using the current culture's formatting.
                // For example, 3 days shows as "3".
                SaleByDate = _Row.SALEBYDATE.ToString();
            }
            if (!_Row.IsSALEBYTIMENull())
            {
                // The TimeSpan is added to DateTime's minimum value and only hours and minutes are
                // printed. So 01:30:00 gives "01:30", and 1 day 02:15 gives "02:15" because the
                // day part is dropped. A negative TimeSpan would go below the minimum date, and
                // DateTime.Add throws ArgumentOutOfRangeException.
                SaleByTime = (new DateTime()).Add(_Row.SALEBYTIME).ToString("HH:mm");
            }
            if (!_Row.IsINPUTSALEBYTIMENull())
            {
                if (_Row.INPUTSALEBYTIME == 1)
                {
                    InputSaleByTime = "Да";
                }
                else
                {
                    InputSaleByTime = "Нет";
                }
            }
            if (!_Row.IsPACKEDDATENull())
            {
                PackedDate = _Row.PACKEDDATE.ToString();
            }
            if (!_Row.IsPACKEDTIMENull())
            {
                // Same conversion as the sale time. An exact 24:00:00 rolls to the next day and
                // prints "00:00", the same as a zero time.
                PackedTime = (new DateTime()).Add(_Row.PACKEDTIME).ToString("HH:mm");
            }
            if (!_Row.IsINPUTPACKEDTIMENull())
            {
                if (_Row.INPUTPACKEDTIME == 1)
                {
                    InputPackedTime = "Да";
                }
                else
                {
                    InputPackedTime = "Нет";
                }
            }
            if (!_Row.IsUSEPDATEFORSDATENull())
            {
                // This test is reversed compared with the flags above. Only 0 selects the current
                // date, and any other value, 1 included, selects the packing date.
                if (_Row.USEPDATEFORSDATE == 0)
                {
                    UsePDateForSDate = "текущей даты";
                }
                else
                {
                    UsePDateForSDate = "даты паковки";
                }
            }
            if (!_Row.IsINGREDIENTNull())
            {
                // INGREDIENT is text stored on the PLU row itself. DEF_INGREDIENT below is an id
                // that is looked up in T_INGREDIENT.
                Ingredient = _Row.INGREDIENT;
            }
            if (!_Row.IsSPECMESSAGENull())
            {
                SpecMessage = _Row.SPECMESSAGE;
            }
            if (!_Row.IsDEF_INGREDIENTNull())
            {
                try
                {
                    // The exception caught here comes from reading NAME on the null that FindByNUM
                    // returns for a missing id. Any other exception from the lookup leaves the
                    // constructor uncaught.
                    def_Ingredient = _DS.T_INGREDIENT.FindByNUM((int)_Row.DEF_INGREDIENT).NAME;
                }
                catch (System.NullReferenceException)
                {
                    def_Ingredient = "[УДАЛЕН]";
                }
            }
            if (!_Row.IsDEF_SPECMESSAGENull())
            {
                try
                {
                    // Same pattern against T_MESSAGE. Its missing-row label is "[УДАЛЕНО]", not
                    // "[УДАЛЕН]".
                    def_SpecMessage = _DS.T_MESSAGE.FindByNUM((int)_Row.DEF_SPECMESSAGE).NAME;
                }
                catch (System.NullReferenceException)
                {
                    def_SpecMessage = "[УДАЛЕНО]";
                }
            }            
            if (!_Row.IsDEF_PLACENull())
            {
                try
                {
                    def_Place = _DS.T_PLACE.FindByNUM((int)_Row.DEF_PLACE).NAME;
                }
                catch (System.NullReferenceException)
                {
                    def_Place = "[УДАЛЕН]";
                }
            }
            if (!_Row.IsDEF_PLUNull())
            {
                try
                {
                    // The linked PLU is looked up in the same T_PLU table. If DEF_PLU equals this
                    // row's own NUM, the PLU's own NAME is shown.
                    def_PLU = _DS.T_PLU.FindByNUM((int)_Row.DEF_PLU).NAME;
                }
                catch (System.NullReferenceException)
                {
                    def_PLU = "[УДАЛЕН]";
                }
            }
        }

        #region Данные по продуктам

        [Category("1. Основные параметры товара"), DisplayName("PLU"), Description("Код товара на весах"), PropertyOrder(1)]
        public string PLUID
        {
            get
            {
                // Only positive numbers are shown. A NUM of 0 or below shows "Н/Д".
                if (_Row.NUM > 0)
                {
                    return _Row.NUM.ToString();
                }
                return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара"), DisplayName("Название товара"), PropertyOrder(2)]
        public string PLUName
        {
            get
            {
                // Unlike the other row-backed getters, PLUName and Price check for null before
                // returning the row value.
                return _Row.NAME;
            }
        }

        [Category("1. Основные параметры товара"), DisplayName("Цена"), PropertyOrder(3)]
        public string Price
        {
            get
            {
                // The current culture formats the value. If PRICE holds a fraction, the decimal
                // separator follows that culture.
                return _Row.PRICE.ToString();
            }
        }

        [Category("1. Основные параметры товара"), DisplayName("Название 1"), PropertyOrder(4)]
        public string Name1
        {
            get
            {
                // Name1 to Name4, SearchName, Quantity, EAN, UsedByDate, Cost and Tare all read
                // _Row on each call. Each returns "Н/Д" when its column is null.
                if (!_Row.IsNAME1Null())
                {
                    return _Row.NAME1;
                }
                return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара"), DisplayName("Название 2"), PropertyOrder(5)]
        public string Name2
        {
            get
            {
                if (!_Row.IsNAME2Null())
                {
                    return _Row.NAME2;
                }
                return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара"), DisplayName("Название 3"), PropertyOrder(6)]
        public string Name3
        {
            get
            {
                if (!_Row.IsNAME3Null())
                {
                    return _Row.NAME3;
                }
                return "Н/Д";
            }
        }
        [Category("1. Основные параметры товара"), DisplayName("Название 4"), PropertyOrder(7)]
        public string Name4
        {
            get
            {
                if (!_Row.IsNAME4Null())
                {
                    return _Row.NAME4;
                }
                return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара"), DisplayName("Название для поиска"), PropertyOrder(8)]
        public string SearchName
        {
            get
            {
                if (!_Row.IsSEARCHNAMENull())
                {
                    return _Row.SEARCHNAME;
                }
                return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара"), DisplayName("Група товаров"), Description("Группа товаров, в которую входит данный товар"), PropertyOrder(9)]
        public string _ArticleGroup
        {
            get
            {
                // Returns the name stored at construction. Renaming or deleting the group later is
                // not shown until a new view is built.
                return ArticleGroup;
            }
        }

        [Category("1. Основные параметры товара"), DisplayName("Количество"), Description("штук"), PropertyOrder(10)]
        public string Quantity
        {
            get
            {
                if (!_Row.IsQUANTITYNull())
                {
                    return _Row.QUANTITY.ToString();
                }
                return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара"), DisplayName("Штрихкод"), PropertyOrder(11)]
        public string EAN
        {
            get
            {
                if (!_Row.IsEANNull())
                {
                    return _Row.EAN;
                }
                return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара"), DisplayName("Срок годности"), Description("дней"), PropertyOrder(12)]
        public string UsedByDate
        {
            get
            {
                if (!_Row.IsUSEDBYDATENull())
                {
                    return _Row.USEDBYDATE.ToString();
                }
                return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара"), DisplayName("Себестоимость"), PropertyOrder(13)]
        public string Cost
        {
            get
            {
                if (!_Row.IsCOSTNull())
                {
                    return _Row.COST.ToString();
                }
                return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара"), DisplayName("Тара"), Description("грамм"), PropertyOrder(14)]
        public string Tare
        {
            get
            {
                if (!_Row.IsTARENull())
                {
                    return _Row.TARE.ToString();
                }
                return "Н/Д";
            }
        }

        [Category("1. Основные параметры товара"), DisplayName("Весовой товар"), PropertyOrder(15)]
        public string Weighed
        {
            get
            {
                if (!_Row.IsWEIGHEDNull())
                {
                    // Has three states, like the constructor's flags: null gives "Н/Д", 1 gives
                    // "Да", and any other number gives "Нет". Unlike those flags, it is worked out
                    // again on every read.
                    if (_Row.WEIGHED == 1)
                    {
                        return "Да";
                    }
                    return "Нет";
                }
                return "Н/Д";
            }
        }

        [Category("3. Параметры товара по умолчанию"), DisplayName("Формат штрихкода"), PropertyOrder(1)]
        public string _def_BARCODEFORMAT
        {
            get
            {
                // A fixed value that does not depend on the row.
                return "EAN128";
            }
        }

        [Category("3. Параметры товара по умолчанию"), DisplayName("№ 1-й этикетки (умолч.)"), Description("Не все типы весов поддерживают загрузку этикеток"), PropertyOrder(2)]
        public string _def_LABEL1FORMAT
        {
            get
            {
                // The label number is shown as stored. Whether the scale accepts it is not checked
                // here.
                if (!_Row.IsDEF_LABEL1Null())
                {
                    return _Row.DEF_LABEL1.ToString();
                }
                return "Н/Д";
            }
        }

        [Category("3. Параметры товара по умолчанию"), DisplayName("№ 2-й этикетки (умолч.)"), Description("Не все типы весов поддерживают загрузку этикеток. Вторая этикетка используется дополнительно к первой"), PropertyOrder(3)]
        public string _def_LABEL2FORMAT
        {
            get
            {
                if (!_Row.IsDEF_LABEL2Null())
                {
                    return _Row.DEF_LABEL2.ToString();
                }
                return "Н/Д";
            }
        }

        [Category("3. Параметры товара по умолчанию"), DisplayName("Изображение 1"), Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"), PropertyOrder(4)]
        public Image Def_Image1
        {
            get
            {
                // Both tests are needed. The column may be null now, or the id may have matched no
                // T_IMAGE row when the constructor ran.
                if(_Row.IsDEF_IMAGE1Null() || _Def_Image1_Row == null)
                {
                    return null;
                }
                // The stream wraps DATA's own array as a writable stream of fixed size. Writing
                // DATA into it leaves the bytes unchanged and moves Position to the end.
                MemoryStream memoryStream = new MemoryStream(_Def_Image1_Row.DATA, true);
                memoryStream.Write(_Def_Image1_Row.DATA, 0, _Def_Image1_Row.DATA.Length);
                // Without this reset, FromStream would start reading at the end of the data.
                memoryStream.Position = 0;
                // Returns a new Image on each call, which the caller then owns. The stream is not
                // disposed, because an Image made by FromStream can read from its stream for as
                // long as the Image lives. Bytes that are not a recognised image format make
                // FromStream throw ArgumentException.
                return Image.FromStream(memoryStream);
            }
        }

        [Category("3. Параметры товара по умолчанию"), DisplayName("Изображение 2"), Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"), PropertyOrder(5)]
        public Image Def_Image2
        {
            get
            {
                if(_Row.IsDEF_IMAGE2Null() || _Def_Image2_Row == null)
                {
                    return null;
                }
                // Def_Image2 through Def_ImageKey repeat Def_Image1's steps, each with its own
                // cached row. A change to the decoding has to be copied to all eleven image
                // getters.
                MemoryStream memoryStream = new MemoryStream(_Def_Image2_Row.DATA, true);
                memoryStream.Write(_Def_Image2_Row.DATA, 0, _Def_Image2_Row.DATA.Length);
                memoryStream.Position = 0;
                return Image.FromStream(memoryStream);
            }
        }

        [Category("3. Параметры товара по умолчанию"), DisplayName("Изображение 3"), Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"), PropertyOrder(6)]
        public Image Def_Image3
        {
            get
            {
                if(_Row.IsDEF_IMAGE3Null() || _Def_Image3_Row == null)
                {
                    return null;
                }
                MemoryStream memoryStream = new MemoryStream(_Def_Image3_Row.DATA, true);
                memoryStream.Write(_Def_Image3_Row.DATA, 0, _Def_Image3_Row.DATA.Length);
                memoryStream.Position = 0;
                return Image.FromStream(memoryStream);
            }
        }
        [Category("3. Параметры товара по умолчанию"), DisplayName("Изображение 4"), Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"), PropertyOrder(7)]
        public Image Def_Image4
        {
            get
            {
                if(_Row.IsDEF_IMAGE4Null() || _Def_Image4_Row == null)
                {
                    return null;
                }
                MemoryStream memoryStream = new MemoryStream(_Def_Image4_Row.DATA, true);
                memoryStream.Write(_Def_Image4_Row.DATA, 0, _Def_Image4_Row.DATA.Length);
                memoryStream.Position = 0;
                return Image.FromStream(memoryStream);
            }
        }

        [Category("3. Параметры товара по умолчанию"), DisplayName("Изображение 5"), Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"), PropertyOrder(8)]
        public Image Def_Image5
        {
            get
            {
                if(_Row.IsDEF_IMAGE5Null() || _Def_Image5_Row == null)
                {
                    return null;
                }
                MemoryStream memoryStream = new MemoryStream(_Def_Image5_Row.DATA, true);
                memoryStream.Write(_Def_Image5_Row.DATA, 0, _Def_Image5_Row.DATA.Length);
                memoryStream.Position = 0;
                return Image.FromStream(memoryStream);
            }
        }
        [Category("3. Параметры товара по умолчанию"), DisplayName("Изображение 6"), Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"), PropertyOrder(9)]
        public Image Def_Image6
        {
            get
            {
                if (_Row.IsDEF_IMAGE6Null() || _Def_Image6_Row == null)
                {
                    return null;
                }
                MemoryStream memoryStream = new MemoryStream(_Def_Image6_Row.DATA, true);
                memoryStream.Write(_Def_Image6_Row.DATA, 0, _Def_Image6_Row.DATA.Length);
                memoryStream.Position = 0;
                return Image.FromStream(memoryStream);
            }
        }

        [Category("3. Параметры товара по умолчанию"), DisplayName("Изображение 7"), Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"), PropertyOrder(10)]
        public Image Def_Image7
        {
            get
            {
                if (_Row.IsDEF_IMAGE7Null() || _Def_Image7_Row == null)
                {
                    return null;
                }
                MemoryStream memoryStream = new MemoryStream(_Def_Image7_Row.DATA, true);
                memoryStream.Write(_Def_Image7_Row.DATA, 0, _Def_Image7_Row.DATA.Length);
                memoryStream.Position = 0;
                return Image.FromStream(memoryStream);
            }
        }
        [Category("3. Параметры товара по умолчанию"), DisplayName("Изображение 8"), Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"), PropertyOrder(11)]
        public Image Def_Image8
        {
            get
            {
                if (_Row.IsDEF_IMAGE8Null() || _Def_Image8_Row == null)
                {
                    return null;
                }
                MemoryStream memoryStream = new MemoryStream(_Def_Image8_Row.DATA, true);
                memoryStream.Write(_Def_Image8_Row.DATA, 0, _Def_Image8_Row.DATA.Length);
                memoryStream.Position = 0;
                return Image.FromStream(memoryStream);
            }
        }

        [Category("3. Параметры товара по умолчанию"), DisplayName("Изображение 9"), Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"), PropertyOrder(12)]
        public Image Def_Image9
        {
            get
            {
                if (_Row.IsDEF_IMAGE9Null() || _Def_Image9_Row == null)
                {
                    return null;
                }
                MemoryStream memoryStream = new MemoryStream(_Def_Image9_Row.DATA, true);
                memoryStream.Write(_Def_Image9_Row.DATA, 0, _Def_Image9_Row.DATA.Length);
                memoryStream.Position = 0;
                return Image.FromStream(memoryStream);
            }
        }
        [Category("3. Параметры товара по умолчанию"), DisplayName("Изображение 10"), Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"), PropertyOrder(13)]
        public Image Def_Image10
        {
            get
            {
                if(_Row.IsDEF_IMAGE10Null() || _Def_Image10_Row == null)
                {
                    return null;
                }
                MemoryStream memoryStream = new MemoryStream(_Def_Image10_Row.DATA, true);
                memoryStream.Write(_Def_Image10_Row.DATA, 0, _Def_Image10_Row.DATA.Length);
                memoryStream.Position = 0;
                return Image.FromStream(memoryStream);
            }
        }

        [Category("3. Параметры товара по умолчанию"), DisplayName("Изображение для кнопки"), Description("Для просмотра изображения товара нажмите кнопку \"Редактировать\" (вкладка \"Параметры по умолчанию\")"), PropertyOrder(14)]
        public Image Def_ImageKey
        {
            get
            {
                // The button image uses the same decoding and the same two null checks as the
                // numbered images.
                if(_Row.IsDEF_IMAGEKEYNull() || _Def_ImageKey_Row == null)
                {
                    return null;
                }
                MemoryStream memoryStream = new MemoryStream(_Def_ImageKey_Row.DATA, true);
                memoryStream.Write(_Def_ImageKey_Row.DATA, 0, _Def_ImageKey_Row.DATA.Length);
                memoryStream.Position = 0;
                return Image.FromStream(memoryStream);
            }
        }

        [Category("3. Параметры товара по умолчанию"), DisplayName("Ингридиент (умолч.)"), Description(""), PropertyOrder(15)]
        public string _def_Ingredient
        {
            get
            {
                // The four default-link getters return the names stored at construction, so
                // deleting a linked row later does not show here.
                return def_Ingredient;
            }
        }

        [Category("3. Параметры товара по умолчанию"), DisplayName("Спец. сообщ. (умолч.)"), Description(""), PropertyOrder(16)]
        public string _def_SpecMessage
        {
            get
            {
                return def_SpecMessage;
            }
        }

        [Category("3. Параметры товара по умолчанию"), DisplayName("Производитель (умолч.)"), Description("Место производства"), PropertyOrder(17)]
        public string _def_Place
        {
            get
            {
                return def_Place;
            }
        }

        [Category("3. Параметры товара по умолчанию"), DisplayName("Связанный товар (умолч.)"), Description(""), PropertyOrder(18)]
        public string _def_PLU
        {
            get
            {
                return def_PLU;
            }
        }

        [Category("3. Параметры товара по умолчанию"), DisplayName("Ед. измерения (умолч.)"), Description("Цифра соответствует единице измерения, предустановленной в весах"), PropertyOrder(19)]
        public string _def_QUANSYMBOL
        {
            get
            {
                if (!_Row.IsDEF_QUANSYMBOLNull())
                {
                    // The stored number is shown as is. Its meaning as a unit comes from the
                    // scale's preset list, not from this code.
                    return _Row.DEF_QUANSYMBOL.ToString();
                }
                return "Н/Д";
            }
        }

        [Category("2. Дополнительные параметры товара"), DisplayName("Ручной ввод цены"), PropertyOrder(1)]
        public string _InputPrice
        {
            get
            {
                // All category 2 getters return strings stored by the constructor. A later edit to
                // the matching row columns is not shown until a new view is built.
                return InputPrice;
            }
        }

        [Category("2. Дополнительные параметры товара"), DisplayName("Дата продажи"), Description("дней от даты паковки"), PropertyOrder(2)]
        public string _SaleByDate
        {
            get
            {
                return SaleByDate;
            }
        }

        [Category("2. Дополнительные параметры товара"), DisplayName("Время продажи"), Description("ЧЧ:ММ"), PropertyOrder(3)]
        public string _SaleByTime
        {
            get
            {
                // Always in "HH:mm" form, or "Н/Д" when SALEBYTIME is null.
                return SaleByTime;
            }
        }

        [Category("2. Дополнительные параметры товара"), DisplayName("Ручной ввод времени продажи"), Description(""), PropertyOrder(4)]
        public string _InputSaleByTime
        {
            get
            {
                return InputSaleByTime;
            }
        }

        [Category("2. Дополнительные параметры товара"), DisplayName("Дата паковки"), Description("Дней от текущей даты. Текущая дата будет отображатся при значении поля \"0\""), PropertyOrder(5)]
        public string _PackedDate
        {
            get
            {
                // Shows the stored day count as text. A stored 0 shows as "0", and by the
                // Description the scale then prints the current date.
                return PackedDate;
            }
        }

        [Category("2. Дополнительные параметры товара"), DisplayName("Время паковки"), Description("ЧЧ:ММ. Текущее время будет отображатся при значении поля \"00:00\""), PropertyOrder(6)]
        public string _PackedTime
        {
            get
            {
                // A stored zero time and an exact 24-hour value both appear here as "00:00".
                return PackedTime;
            }
        }

        [Category("2. Дополнительные параметры товара"), DisplayName("Ручной ввод времени паковки"), Description(""), PropertyOrder(7)]
        public string _InputPackedTime
        {
            get
            {
                return InputPackedTime;
            }
        }

        [Category("2. Дополнительные параметры товара"), DisplayName("Дату продажи считать от"), Description(""), PropertyOrder(8)]
        public string _UsePDateForSDate
        {
            get
            {
                // Holds the wording chosen in the constructor from USEPDATEFORSDATE, or "Н/Д" when
                // that column is null.
                return UsePDateForSDate;
            }
        }

        [Category("2. Дополнительные параметры товара"), DisplayName("Артикул товара"), Description("Поле в редакторе этикетки: Ингредиент"), PropertyOrder(9)]
        public string _Ingredient
        {
            get
            {
                return Ingredient;
            }
        }

        [Category("2. Дополнительные параметры товара"), DisplayName("Встроенные спец. сообщ."), Description(""), PropertyOrder(10)]
        public string _SpecMessage
        {
            get
            {
                // Returns the text stored on the row at construction. It is separate from the
                // default message looked up in T_MESSAGE.
                return SpecMessage;
            }
        }
        #endregion
    }
}
