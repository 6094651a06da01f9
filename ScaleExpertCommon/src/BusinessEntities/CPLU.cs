/*
 * Maps one PLU record between the scale data set and an editable object. The row constructor
 * copies every column and skips database nulls, so they stay null or empty here. SetPLURowValues
 * does the reverse, writing each value or a column null. UpdateDataSetWithPLU,
 * InsertDataSetWithPLU and DeleteDataSetWithPLU use it to change, add or remove the matching T_PLU
 * row. Most text properties store empty strings internally and report them as null. The barcode
 * flag and EAN code are held apart, and EAN joins them. DefaultPLUComparer groups PLUs by their
 * def_PLU value.
 */
using System;
using System.Collections.Generic;
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities
{
    public class CPLU
    {
        /// <summary>
        /// Text fields start empty, not null. Where a setter coerces null to empty, its getter can
        /// test Length directly. SearchName and def_Font keep null and test with IsNullOrEmpty
        /// instead.
        /// </summary>
        protected string _name = string.Empty;
        protected string _searchName = string.Empty;
        protected string _name1 = string.Empty;
        protected string _name2 = string.Empty;
        protected string _name3 = string.Empty;
        protected string _name4 = string.Empty;
        /// <summary>
        /// Prefix kept apart from _eAN; EAN joins the two, while the row stores them in the
        /// separate BARCODE_FLAG and EAN columns.
        /// </summary>
        protected string _barcodeFlag = string.Empty;
        protected string _eAN = string.Empty;
        protected string _ingredient = string.Empty;
        protected string _specMessage = string.Empty;
        protected string _def_Font = string.Empty;
        protected string _def_IngredientFont = string.Empty;
        protected string _def_SpecMessageFont = string.Empty;
        protected string _info = string.Empty;
        protected string _def_ElabelCommodity = string.Empty;
        protected string _def_ElabelCommodityFont = string.Empty;

        public CPLU() { }
        /// <summary>
        /// PLUID, Name and Price are copied without a null check. Each other column is copied only
        /// when it holds a value, so a null column leaves the property null or the field at its
        /// empty default.
        /// </summary>
        public CPLU(ScaleDataSet.T_PLURow row)
        {
            PLUID = row.NUM;

            if (!row.IsF_GROUPPLUNull()) f_GroupPLU = row.F_GROUPPLU;
            _name = row.NAME;
            if (!row.IsSEARCHNAMENull()) _searchName = row.SEARCHNAME;
            if (!row.IsNAME1Null()) _name1 = row.NAME1;
            if (!row.IsNAME2Null()) _name2 = row.NAME2;
            if (!row.IsNAME3Null()) _name3 = row.NAME3;
            if (!row.IsNAME4Null()) _name4 = row.NAME4;
            if (!row.IsNAMESTATUSNull()) NameStatus = row.NAMESTATUS;
            Price = row.PRICE;
            if (!row.IsINPUTPRICENull()) InputPrice = row.INPUTPRICE;
            if (!row.IsEANNull()) _eAN = row.EAN;
            if (!row.IsWEIGHEDNull()) Weighed = row.WEIGHED;
            if (!row.IsSALEBYDATENull()) SaleByDate = row.SALEBYDATE;
            // The time column arrives as a TimeSpan and is added to the default DateTime, midnight
            // on the first day of year 1, so only the time part carries meaning. A span of 14:30
            // gives 0001-01-01 14:30, and SetPLURowValues writes back its TimeOfDay, 14:30.
            if (!row.IsSALEBYTIMENull()) SaleByTime = new DateTime().Add(row.SALEBYTIME);
            if (!row.IsINPUTSALEBYTIMENull()) InputSaleByTime = row.INPUTSALEBYTIME;
            if (!row.IsPACKEDDATENull()) PackedDate = row.PACKEDDATE;
            // Same conversion as SaleByTime; PACKEDTIME is also written back through TimeOfDay.
            if (!row.IsPACKEDTIMENull()) PackedTime = new DateTime().Add(row.PACKEDTIME);
            if (!row.IsINPUTPACKEDTIMENull()) InputPackedTime = row.INPUTPACKEDTIME;
            if (!row.IsUSEPDATEFORSDATENull()) UsePDateForSDate = row.USEPDATEFORSDATE;
            if (!row.IsUSEDBYDATENull()) UsedByDate = row.USEDBYDATE;
            if (!row.IsCOSTNull()) Cost = row.COST;
            if (!row.IsTARENull()) Tare = row.TARE;
            if (!row.IsQUANTITYNull()) Quantity = row.QUANTITY;
            if (!row.IsINGREDIENTNull()) this._ingredient = row.INGREDIENT;
            if (!row.IsSPECMESSAGENull()) this._specMessage = row.SPECMESSAGE;
            if (!row.IsDEF_GROUPNull()) def_Group = row.DEF_GROUP;
            if (!row.IsDEF_INGREDIENTNull()) def_Ingredient = row.DEF_INGREDIENT;
            if (!row.IsDEF_SPECMESSAGENull()) def_SpecMessage = row.DEF_SPECMESSAGE;
            if (!row.IsDEF_PLACENull()) def_Place = row.DEF_PLACE;
            if (!row.IsDEF_LABEL1Null()) def_Label1 = row.DEF_LABEL1;
            if (!row.IsDEF_LABEL2Null()) def_Label2 = row.DEF_LABEL2;
            if (!row.IsDEF_PLUNull()) def_PLU = row.DEF_PLU;
            if (!row.IsDEF_IMAGE1Null()) def_Image1 = row.DEF_IMAGE1;
            if (!row.IsDEF_IMAGE2Null()) def_Image2 = row.DEF_IMAGE2;
            if (!row.IsDEF_IMAGE3Null()) def_Image3 = row.DEF_IMAGE3;
            if (!row.IsDEF_IMAGE4Null()) def_Image4 = row.DEF_IMAGE4;
            if (!row.IsDEF_IMAGE5Null()) def_Image5 = row.DEF_IMAGE5;
            if (!row.IsDEF_IMAGE6Null()) def_Image6 = row.DEF_IMAGE6;
            if (!row.IsDEF_IMAGE7Null()) def_Image7 = row.DEF_IMAGE7;
            if (!row.IsDEF_IMAGE8Null()) def_Image8 = row.DEF_IMAGE8;
            if (!row.IsDEF_IMAGE9Null()) def_Image9 = row.DEF_IMAGE9;
            if (!row.IsDEF_IMAGE10Null()) def_Image10 = row.DEF_IMAGE10;
            if (!row.IsDEF_IMAGEKEYNull()) def_ImageKey = row.DEF_IMAGEKEY;
            if (!row.IsDEF_VIDEONull()) def_Video = row.DEF_VIDEO;
            if (!row.IsDEF_HTMLNull()) def_HTML = row.DEF_HTML;
            if (!row.IsDEF_ELABEL_UPDATENull()) def_ElabelUpdate = row.DEF_ELABEL_UPDATE;
            if (!row.IsDEF_ELABEL_SPBASENull()) def_ElabelSPBase = row.DEF_ELABEL_SPBASE;
            if (!row.IsDEF_ELABEL_TEMPMONNull()) def_ElabelTempMon = row.DEF_ELABEL_TEMPMON;
            if (!row.IsDEF_ELABEL_FORMATNull()) def_ElabelFormat = row.DEF_ELABEL_FORMAT;
            if (!row.IsDEF_ELABEL_IMAGE1Null()) def_ElabelImage1 = row.DEF_ELABEL_IMAGE1;
            if (!row.IsDEF_ELABEL_IMAGE2Null()) def_ElabelImage2 = row.DEF_ELABEL_IMAGE2;
            if (!row.IsDEF_ELABEL_IMAGE3Null()) def_ElabelImage3 = row.DEF_ELABEL_IMAGE3;
            if (!row.IsDEF_ELABEL_MINTEMPNull()) def_ElabelMinTemp = row.DEF_ELABEL_MINTEMP;
            if (!row.IsDEF_ELABEL_MAXTEMPNull()) def_ElabelMaxTemp = row.DEF_ELABEL_MAXTEMP;
            if (!row.IsDEF_ELABEL_COMMODITYNull()) def_ElabelCommodity = row.DEF_ELABEL_COMMODITY;
            if (!row.IsDEF_ELABEL_COMMODITYFONTNull()) def_ElabelCommodityFont = row.DEF_ELABEL_COMMODITYFONT;
            if (!row.IsDEF_FONTNull()) _def_Font = row.DEF_FONT;
            if (!row.IsDEF_INGREDIENTFONTNull()) _def_IngredientFont = row.DEF_INGREDIENTFONT;
            if (!row.IsDEF_SPECMESSAGEFONTNull()) _def_SpecMessageFont = row.DEF_SPECMESSAGEFONT;
            if (!row.IsDEF_BARCODEFORMATNull()) def_BarcodeFormat = row.DEF_BARCODEFORMAT;
            if (!row.IsDEF_QUANSYMBOLNull()) def_QuanSymbol = row.DEF_QUANSYMBOL;
            if (!row.IsINFONull()) _info = row.INFO;
            if (!row.IsUPDATEDNull()) Updated = row.UPDATED;
            // Read straight into the field, so any non-empty stored flag makes HasBarcodeFlag
            // true.
            if (!row.IsBARCODE_FLAGNull()) this._barcodeFlag = row.BARCODE_FLAG;
            if (!row.IsCONTAINER_NONull()) container_No = row.CONTAINER_NO;
        }

        /// <summary>
        /// Copies every property into the given row. A nullable value property without a value
        /// becomes a column null through the matching SetXNull method, so those nulls survive a
        /// round trip through the constructor and back. It trims trailing line feeds from Name,
        /// Ingredient, SpecMessage and the three font strings, and stores the trimmed text back on
        /// this object, so calling it changes those properties. PLUID goes into NUM, which lets an
        /// update renumber the row.
        /// </summary>
        private void SetPLURowValues(ScaleDataSet.T_PLURow row)
        {
            if (this.Cost.HasValue)
                row.COST = this.Cost.Value;
            else
                row.SetCOSTNull();

            if (this.def_BarcodeFormat.HasValue) row.DEF_BARCODEFORMAT = this.def_BarcodeFormat.Value; else row.SetDEF_BARCODEFORMATNull();
            // TrimEnd('\n') drops every trailing line feed but no other character. "Arial"
            // followed by two line feeds becomes "Arial", while a carriage return before the line
            // feed stays. Text made only of line feeds ends empty and reads back as null.
            if (this.def_Font != null) this.def_Font = this.def_Font.TrimEnd('\n');
            row.DEF_FONT = this.def_Font;
            if (this.def_Group.HasValue) row.DEF_GROUP = this.def_Group.Value; else row.SetDEF_GROUPNull();
            if (this.def_Image1.HasValue) row.DEF_IMAGE1 = this.def_Image1.Value; else row.SetDEF_IMAGE1Null();
            if (this.def_Image10.HasValue) row.DEF_IMAGE10 = this.def_Image10.Value; else row.SetDEF_IMAGE10Null();
            if (this.def_Image2.HasValue) row.DEF_IMAGE2 = this.def_Image2.Value; else row.SetDEF_IMAGE2Null();
            if (this.def_Image3.HasValue) row.DEF_IMAGE3 = this.def_Image3.Value; else row.SetDEF_IMAGE3Null();
            if (this.def_Image4.HasValue) row.DEF_IMAGE4 = this.def_Image4.Value; else row.SetDEF_IMAGE4Null();
            if (this.def_Image5.HasValue) row.DEF_IMAGE5 = this.def_Image5.Value; else row.SetDEF_IMAGE5Null();
            if (this.def_Image6.HasValue) row.DEF_IMAGE6 = this.def_Image6.Value; else row.SetDEF_IMAGE6Null();
            if (this.def_Image7.HasValue) row.DEF_IMAGE7 = this.def_Image7.Value; else row.SetDEF_IMAGE7Null();
            if (this.def_Image8.HasValue) row.DEF_IMAGE8 = this.def_Image8.Value; else row.SetDEF_IMAGE8Null();
            if (this.def_Image9.HasValue) row.DEF_IMAGE9 = this.def_Image9.Value; else row.SetDEF_IMAGE9Null();
            if (this.def_ImageKey.HasValue) row.DEF_IMAGEKEY = this.def_ImageKey.Value; else row.SetDEF_IMAGEKEYNull();
            if (this.def_Video.HasValue) row.DEF_VIDEO = this.def_Video.Value; else row.SetDEF_VIDEONull();
            if (this.def_HTML.HasValue) row.DEF_HTML = this.def_HTML.Value; else row.SetDEF_HTMLNull();
            if (this.def_Ingredient.HasValue) row.DEF_INGREDIENT = this.def_Ingredient.Value; else row.SetDEF_INGREDIENTNull();
            if (this.def_IngredientFont != null) this.def_IngredientFont = this.def_IngredientFont.TrimEnd('\n');
            row.DEF_INGREDIENTFONT = this.def_IngredientFont;
            if (this.def_Label1.HasValue) row.DEF_LABEL1 = this.def_Label1.Value; else row.SetDEF_LABEL1Null();
            if (this.def_Label2.HasValue) row.DEF_LABEL2 = this.def_Label2.Value; else row.SetDEF_LABEL2Null();
            if (this.def_Place.HasValue) row.DEF_PLACE = this.def_Place.Value; else row.SetDEF_PLACENull();
            if (this.def_PLU.HasValue) row.DEF_PLU = this.def_PLU.Value; else row.SetDEF_PLUNull();
            if (this.def_QuanSymbol.HasValue) row.DEF_QUANSYMBOL = this.def_QuanSymbol.Value; else row.SetDEF_QUANSYMBOLNull();
            if (this.container_No.HasValue) row.CONTAINER_NO = this.container_No.Value; else row.SetCONTAINER_NONull();
            if (this.def_SpecMessage.HasValue) row.DEF_SPECMESSAGE = this.def_SpecMessage.Value; else row.SetDEF_SPECMESSAGENull();
            if (this.def_SpecMessageFont != null) this.def_SpecMessageFont = this.def_SpecMessageFont.TrimEnd('\n');
            row.DEF_SPECMESSAGEFONT = this.def_SpecMessageFont;
            // Only the empty string counts as having no flag. The flag goes into its own column,
            // not into EAN.
            if (this.HasBarcodeFlag)
                row.BARCODE_FLAG = this.BarcodeFlag;
            else
                row.SetBARCODE_FLAGNull();

            // EANCode, not EAN, is written, so the column holds the code without the flag prefix.
            // This matches what the constructor reads into _eAN.
            row.EAN = this.EANCode;

            if (this.f_GroupPLU.HasValue) row.F_GROUPPLU = this.f_GroupPLU.Value; else row.SetF_GROUPPLUNull();
            row.INFO = this.Info;

            // Trimming goes through the property, so the setter's null-to-empty rule and the
            // getter's empty-to-null rule both apply before the row is written.
            if (this.Ingredient != null) this.Ingredient = this.Ingredient.TrimEnd('\n');
            row.INGREDIENT = this.Ingredient;
            if (this.InputPackedTime.HasValue) row.INPUTPACKEDTIME = this.InputPackedTime.Value; else row.SetINPUTPACKEDTIMENull();
            if (this.InputPrice.HasValue) row.INPUTPRICE = this.InputPrice.Value; else row.SetINPUTPRICENull();
            if (this.InputSaleByTime.HasValue) row.INPUTSALEBYTIME = this.InputSaleByTime.Value; else row.SetINPUTSALEBYTIMENull();
            // Name has no null coercion in its setter, so a null Name skips the trim.
            if (this.Name != null) this.Name = this.Name.TrimEnd('\n');
            row.NAME = this.Name;
            row.NAME1 = this.Name1;
            row.NAME2 = this.Name2;
            row.NAME3 = this.Name3;
            row.NAME4 = this.Name4;
            if (this.NameStatus.HasValue) row.NAMESTATUS = this.NameStatus.Value; else row.SetNAMESTATUSNull();
            row.NUM = this.PLUID;
            if (this.PackedDate.HasValue) row.PACKEDDATE = this.PackedDate.Value; else row.SetPACKEDDATENull();
            // Only TimeOfDay is written, so any date part set on PackedTime does not reach the
            // row.
            if (this.PackedTime.HasValue) row.PACKEDTIME = this.PackedTime.Value.TimeOfDay; else row.SetPACKEDTIMENull();
            row.PRICE = this.Price;
            if (this.Quantity.HasValue) row.QUANTITY = this.Quantity.Value; else row.SetQUANTITYNull();
            if (this.SaleByDate.HasValue) row.SALEBYDATE = this.SaleByDate.Value; else row.SetSALEBYDATENull();
            if (this.SaleByTime.HasValue) row.SALEBYTIME = this.SaleByTime.Value.TimeOfDay; else row.SetSALEBYTIMENull();
            row.SEARCHNAME = this.SearchName;
            if (this.SpecMessage != null) this.SpecMessage = this.SpecMessage.TrimEnd('\n');
            row.SPECMESSAGE = this.SpecMessage;
            if (this.Tare.HasValue) row.TARE = this.Tare.Value; else row.SetTARENull();
            if (this.Updated.HasValue) row.UPDATED = this.Updated.Value; else row.SetUPDATEDNull();
            if (this.UsedByDate.HasValue) row.USEDBYDATE = this.UsedByDate.Value; else row.SetUSEDBYDATENull();
            if (this.UsePDateForSDate.HasValue) row.USEPDATEFORSDATE = this.UsePDateForSDate.Value; else row.SetUSEPDATEFORSDATENull();
            if (this.Weighed.HasValue) row.WEIGHED = this.Weighed.Value; else row.SetWEIGHEDNull();

            if (this.def_ElabelUpdate.HasValue) row.DEF_ELABEL_UPDATE = this.def_ElabelUpdate.Value; else row.SetDEF_ELABEL_UPDATENull();
            if (this.def_ElabelSPBase.HasValue) row.DEF_ELABEL_SPBASE = this.def_ElabelSPBase.Value; else row.SetDEF_ELABEL_SPBASENull();
            if (this.def_ElabelTempMon.HasValue) row.DEF_ELABEL_TEMPMON = this.def_ElabelTempMon.Value; else row.SetDEF_ELABEL_TEMPMONNull();
            if (this.def_ElabelFormat.HasValue) row.DEF_ELABEL_FORMAT = this.def_ElabelFormat.Value; else row.SetDEF_ELABEL_FORMATNull();
            if (this.def_ElabelImage1.HasValue) row.DEF_ELABEL_IMAGE1 = this.def_ElabelImage1.Value; else row.SetDEF_ELABEL_IMAGE1Null();
            if (this.def_ElabelImage2.HasValue) row.DEF_ELABEL_IMAGE2 = this.def_ElabelImage2.Value; else row.SetDEF_ELABEL_IMAGE2Null();
            if (this.def_ElabelImage3.HasValue) row.DEF_ELABEL_IMAGE3 = this.def_ElabelImage3.Value; else row.SetDEF_ELABEL_IMAGE3Null();
            if (this.def_ElabelMinTemp.HasValue) row.DEF_ELABEL_MINTEMP = this.def_ElabelMinTemp.Value; else row.SetDEF_ELABEL_MINTEMPNull();
            if (this.def_ElabelMaxTemp.HasValue) row.DEF_ELABEL_MAXTEMP = this.def_ElabelMaxTemp.Value; else row.SetDEF_ELABEL_MAXTEMPNull();
            // The two commodity strings are assigned as their getters return them, with no trim.
            row.DEF_ELABEL_COMMODITY = this.def_ElabelCommodity;
            row.DEF_ELABEL_COMMODITYFONT = this.def_ElabelCommodityFont;
        }

        /// <summary>
        /// Looks the row up by OriginalPLUID rather than PLUID, so a caller can change PLUID and
        /// have SetPLURowValues move NUM to the new number. For example, original 12 with PLUID 15
        /// finds row 12 and leaves it numbered 15. An id that is not in the table returns without
        /// any change or error.
        /// </summary>
        public void UpdateDataSetWithPLU(ScaleDataSet DataSet, int OriginalPLUID)
        {
            ScaleDataSet.T_PLURow row = DataSet.T_PLU.FindByNUM(OriginalPLUID);

            if (row == null) return;
            SetPLURowValues(row);
        }

        /// <summary>
        /// Builds a detached row with the table's schema, fills it, and only then adds it, so the
        /// table receives the row complete. NUM is the key FindByNUM searches on, so the PLUID set
        /// here decides which row the update and delete methods find later.
        /// </summary>
        public void InsertDataSetWithPLU(ScaleDataSet DataSet)
        {
            var row = DataSet.T_PLU.NewT_PLURow();

            SetPLURowValues(row);
            DataSet.T_PLU.AddT_PLURow(row);
        }

        /// <summary>
        /// Finds the row by the current PLUID, not an original number, so it matches only while
        /// PLUID still equals the stored NUM.
        /// </summary>
        public void DeleteDataSetWithPLU(ScaleDataSet DataSet)
        {
            var row = DataSet.T_PLU.FindByNUM(PLUID);

            DataSet.T_PLU.RemoveT_PLURow(row);
        }

        public int PLUID { get; set; }
        public int? f_GroupPLU { get; set; }
        /// <summary>
        /// True whenever the field is anything but the empty string. This includes null, if null is
        /// assigned through BarcodeFlag, whose setter does no coercion.
        /// </summary>
        public bool HasBarcodeFlag { get { return this._barcodeFlag != string.Empty; } }
        public string BarcodeFlag
        {
            get { return this._barcodeFlag; }
            set { this._barcodeFlag = value; }
        }
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        /// <summary>
        /// Setter keeps null as is, unlike Name1–Name4; it reads back as null.
        /// </summary>
        public string SearchName
        {
            get
            {
                if (!string.IsNullOrEmpty(this._searchName))
                    return this._searchName;

                return null;
            }
            set { this._searchName = value; }
        }
        /// <summary>
        /// The setter maps null to empty and the getter maps empty to null, so null and "" both
        /// read back as null and the field never holds null. Name2 to Name4 follow the same rule.
        /// </summary>
        public string Name1
        {
            get
            {
                if (this._name1.Length > 0)
                    return this._name1;

                return null;
            }
            set { this._name1 = value ?? string.Empty; }
        }
        public string Name2
        {
            get
            {
                if (this._name2.Length > 0)
                    return this._name2;

                return null;
            }
            set { this._name2 = value ?? string.Empty; }
        }

        public string Name3
        {
            get
            {
                if (this._name3.Length > 0)
                    return this._name3;

                return null;
            }
            set { this._name3 = value ?? string.Empty; }
        }

        public string Name4
        {
            get
            {
                if (this._name4.Length > 0)
                    return this._name4;

                return null;
            }
            set { this._name4 = value ?? string.Empty; }
        }

        public int? NameStatus { get; set; }

        /// <summary>
        /// Not nullable: it is always copied from and written to PRICE, and a new object starts at
        /// 0.
        /// </summary>
        public decimal Price { get; set; }
        public int? InputPrice { get; set; }

        /// <summary>
        /// The raw code without the barcode flag; this is what SetPLURowValues stores in the EAN
        /// column.
        /// </summary>
        public string EANCode
        {
            get
            {
                if (this._eAN.Length > 0)
                    return this._eAN;

                return null;
            }
            set { this._eAN = value ?? string.Empty; }
        }

        /// <summary>
        /// The getter prefixes the barcode flag. Flag "21" with code "12345" gives "2112345", the
        /// flag alone gives "21", the code alone gives "12345", and neither gives null. The setter
        /// writes only the code, so setting EAN to "12345" with flag "21" reads back "2112345".
        /// </summary>
        public string EAN
        {
            get
            {
                if (this.HasBarcodeFlag || this.EANCode != null)
                    return $"{this._barcodeFlag}{this._eAN}";
                else
                    return null;
            }
            set { this._eAN = value ?? string.Empty; }
        }

        public int? Weighed { get; set; }
        public int? SaleByDate { get; set; }
        /// <summary>
        /// Held as a DateTime whose date part is the default; only the time of day is read from or
        /// written to SALEBYTIME.
        /// </summary>
        public DateTime? SaleByTime { get; set; }
        public int? InputSaleByTime { get; set; }
        public int? PackedDate { get; set; }
        public DateTime? PackedTime { get; set; }
        public int? InputPackedTime { get; set; }
        public int? UsePDateForSDate { get; set; }
        public int? UsedByDate { get; set; }
        public decimal? Cost { get; set; }
        public decimal? Tare { get; set; }
        public decimal? Quantity { get; set; }

        /// <summary>
        /// Null and empty are interchangeable here: both store empty and read as null. SpecMessage
        /// and Info follow the same rule.
        /// </summary>
        public string Ingredient
        {
            get
            {
                if (this._ingredient.Length > 0)
                    return this._ingredient;

                return null;
            }
            set { this._ingredient = value ?? string.Empty; }
        }

        public string SpecMessage
        {
            get
            {
                if (this._specMessage.Length > 0)
                    return this._specMessage;

                return null;
            }
            set { this._specMessage = value ?? string.Empty; }
        }

        public int? def_Group { get; set; }
        public int? def_Ingredient { get; set; }
        public int? def_SpecMessage { get; set; }
        public int? def_Place { get; set; }
        public int? def_Label1 { get; set; }
        public int? def_Label2 { get; set; }
        public int? def_PLU { get; set; }
        public int? def_Image1 { get; set; }
        public int? def_Image2 { get; set; }
        public int? def_Image3 { get; set; }
        public int? def_Image4 { get; set; }
        public int? def_Image5 { get; set; }
        public int? def_Image6 { get; set; }
        public int? def_Image7 { get; set; }
        public int? def_Image8 { get; set; }
        public int? def_Image9 { get; set; }
        public int? def_Image10 { get; set; }
        public int? def_ImageKey { get; set; }
        public int? def_Video { get; set; }
        public int? def_HTML { get; set; }
        /// <summary>
        /// The def_Elabel settings are each copied from and to their DEF_ELABEL column only when
        /// they have a value, and null stands for a null column in both directions.
        /// </summary>
        public int? def_ElabelUpdate { get; set; }
        public int? def_ElabelSPBase { get; set; }
        public int? def_ElabelTempMon { get; set; }
        public int? def_ElabelFormat { get; set; }
        public int? def_ElabelImage1 { get; set; }
        public int? def_ElabelImage2 { get; set; }
        public int? def_ElabelImage3 { get; set; }
        public int? def_ElabelMinTemp { get; set; }
        public int? def_ElabelMaxTemp { get; set; }

        /// <summary>
        /// Null and empty both read back as null, and the same holds for def_ElabelCommodityFont.
        /// </summary>
        public string def_ElabelCommodity
        {
            get
            {
                if (this._def_ElabelCommodity.Length > 0)
                    return this._def_ElabelCommodity;

                return null;
            }
            set { this._def_ElabelCommodity = value ?? string.Empty; }
        }

        public string def_ElabelCommodityFont
        {
            get
            {
                if (this._def_ElabelCommodityFont.Length > 0)
                    return this._def_ElabelCommodityFont;

                return null;
            }
            set { this._def_ElabelCommodityFont = value ?? string.Empty; }
        }

        /// <summary>
        /// Setter keeps null as is, unlike the other font properties; it reads back as null.
        /// </summary>
        public string def_Font
        {
            get
            {
                if (!string.IsNullOrEmpty(this._def_Font))
                    return this._def_Font;

                return null;
            }
            set { this._def_Font = value; }
        }

        public string def_IngredientFont
        {
            get
            {
                if (this._def_IngredientFont.Length > 0)
                    return this._def_IngredientFont;

                return null;
            }
            set { this._def_IngredientFont = value ?? string.Empty; }
        }

        public string def_SpecMessageFont
        {
            get
            {
                if (this._def_SpecMessageFont.Length > 0)
                    return this._def_SpecMessageFont;

                return null;
            }
            set { this._def_SpecMessageFont = value ?? string.Empty; }
        }

        public int? def_BarcodeFormat { get; set; }
        public int? def_QuanSymbol { get; set; }
        public int? container_No { get; set; }

        public string Info
        {
            get
            {
                if (this._info.Length > 0)
                    return this._info;

                return null;
            }
            set { this._info = value ?? string.Empty; }
        }

        public int? Updated { get; set; }

        /// <summary>
        /// Neither the row constructor nor SetPLURowValues reads or writes it, so it exists only on
        /// the object.
        /// </summary>
        public bool DeleteFromImport { get; set; }

        /// <summary>
        /// Treats two PLUs as equal when their def_PLU values match, two nulls included. A hash set
        /// or Distinct built with it keeps one PLU per def_PLU value.
        /// </summary>
        public sealed class DefaultPLUComparer : IEqualityComparer<CPLU>
        {
            public bool Equals(CPLU x, CPLU y)
            {
                // Nullable<int>.Equals compares values, so 7 equals 7 and null equals null, but 7
                // never equals null. Both arguments must be non-null CPLU objects, because def_PLU
                // is read from each one without a check.
                return x.def_PLU.Equals(y.def_PLU);
            }
            public int GetHashCode(CPLU obj)
            {
                // Agrees with Equals: equal def_PLU values give equal hashes, and every null
                // def_PLU hashes to 0.
                return obj.def_PLU.GetHashCode();
            }
        }
    }
}
