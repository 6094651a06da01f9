/*
 * Holds one PLU's assignment to a group scale. It stores the PLU and group references and the
 * group scale id, plus optional references to ingredients, a special message, a place, three
 * texts, two labels, ten images, an image key, a video and HTML, along with three font names,
 * barcode formats and download flags. The row constructor copies a T_GS_PLU row and reads each
 * optional column only after its Is...Null check, so a null column leaves that field at its
 * default. The CPLU constructor fills only the ids, the download flag and an optional extended
 * price, and leaves every other reference null. The font getters turn an empty name into null.
 */
using ScaleExpertCommon.Data;
using System;

namespace ScaleExpertCommon.BusinessEntities.GroupScaleEntities
{
    public class CGS_PLU
    {
        /// <summary>
        /// Set from the row's NUM in the row constructor. The CPLU constructor sets it to the PLU
        /// id, so a new entry's key and f_PLU hold the same number.
        /// </summary>
        protected Int32 _gS_PLUID;
        protected Nullable<Int32> _f_PLU;
        protected Nullable<Int32> _f_Group;
        /// <summary>
        /// Not nullable, unlike f_Group. Both data constructors always assign it, and a
        /// default-constructed instance holds 0.
        /// </summary>
        protected Int32 _f_GroupScale;
        protected Nullable<Int32> _f_Ingredient;
        protected Nullable<Int32> _f_Ingredient2;
        protected Nullable<Int32> _f_SpecMessage;
        protected Nullable<Int32> _f_Place;
        protected Nullable<Int32> _f_Text1;
        protected Nullable<Int32> _f_Text2;
        protected Nullable<Int32> _f_Text3;
        protected Nullable<Int32> _label1;
        protected Nullable<Int32> _label2;
        protected Nullable<Int32> _image1;
        protected Nullable<Int32> _image2;
        protected Nullable<Int32> _image3;
        protected Nullable<Int32> _image4;
        protected Nullable<Int32> _image5;
        protected Nullable<Int32> _image6;
        protected Nullable<Int32> _image7;
        protected Nullable<Int32> _image8;
        protected Nullable<Int32> _image9;
        protected Nullable<Int32> _image10;
        protected Nullable<Int32> _imageKey;
        protected Nullable<Int32> _video;
        protected Nullable<Int32> _html;
        /// <summary>
        /// The three font fields start empty rather than null. A null font column therefore leaves
        /// them empty, and the Font, IngredientFont and SpecMessageFont getters then report null.
        /// </summary>
        protected String _font = String.Empty;
        protected String _ingredientFont = String.Empty;
        protected String _specMessageFont = String.Empty;
        protected Nullable<Int32> _quanSymbol;
        protected Nullable<Int32> _barcodeFormat;
        protected Nullable<Int32> _totalBarcodeFormat;
        /// <summary>
        /// The four multibar format fields have no initializer, so a null column leaves them null.
        /// Their getters pass values through unchanged, so an empty string stays empty.
        /// </summary>
        protected String _multiBar1Format;
        protected String _multiBar2Format;
        protected String _totalMultiBar1Format;
        protected String _totalMultiBar2Format;
        /// <summary>
        /// Filled only from the row; the CPLU constructor leaves it null.
        /// </summary>
        protected Nullable<Int32> _f_GS_PLU;
        protected Nullable<Int32> _download;
        protected Nullable<Int32> _downloaded;
        /// <summary>
        /// A plain int copied from F_RSIDE_BARCODE without a null check. The CPLU constructor
        /// leaves it at 0.
        /// </summary>
        protected Int32 _rightsidebarcode;

        /// <summary>
        /// Set only by the row constructor. An instance built from a CPLU has a null Name until the
        /// setter is called.
        /// </summary>
        protected String _name;

        /// <summary>
        /// Leaves every nullable reference and Extend_Price null, the three font fields empty, the
        /// other strings null and the plain ints 0. Callers fill it through the setters.
        /// </summary>
        public CGS_PLU()

        {
        }

        /// <summary>
        /// Each optional column is read only after its Is...Null check, because a typed row
        /// accessor throws when the value is null. NUM, F_GROUPSCALE, F_RSIDE_BARCODE and NAME are
        /// read without a guard.
        /// </summary>
        public CGS_PLU(ScaleDataSet.T_GS_PLURow row)
        {
            _gS_PLUID = row.NUM;
            if (!row.IsF_PLUNull())
                _f_PLU = row.F_PLU;
            if (!row.IsF_GROUPNull())
                _f_Group = row.F_GROUP;
            _f_GroupScale = row.F_GROUPSCALE;
            if (!row.IsF_INGREDIENTNull())
                _f_Ingredient = row.F_INGREDIENT;
            if (!row.IsF_INGREDIENT2Null())
                _f_Ingredient2 = row.F_INGREDIENT2;
            if (!row.IsF_SPECMESSAGENull())
                _f_SpecMessage = row.F_SPECMESSAGE;
            if (!row.IsF_PLACENull())
                _f_Place = row.F_PLACE;
            if (!row.IsF_TEXT1Null())
                _f_Text1 = row.F_TEXT1;
            if (!row.IsF_TEXT2Null())
                _f_Text2 = row.F_TEXT2;
            if (!row.IsF_TEXT3Null())
                _f_Text3 = row.F_TEXT3;
            if (!row.IsLABEL1Null())
                _label1 = row.LABEL1;
            if (!row.IsLABEL2Null())
                _label2 = row.LABEL2;
            if (!row.IsIMAGE1Null())
                _image1 = row.IMAGE1;
            if (!row.IsIMAGE2Null())
                _image2 = row.IMAGE2;
            if (!row.IsIMAGE3Null())
                _image3 = row.IMAGE3;
            if (!row.IsIMAGE4Null())
                _image4 = row.IMAGE4;
            if (!row.IsIMAGE5Null())
                _image5 = row.IMAGE5;
            if (!row.IsIMAGE6Null())
                _image6 = row.IMAGE6;
            if (!row.IsIMAGE7Null())
                _image7 = row.IMAGE7;
            if (!row.IsIMAGE8Null())
                _image8 = row.IMAGE8;
            if (!row.IsIMAGE9Null())
                _image9 = row.IMAGE9;
            if (!row.IsIMAGE10Null())
                _image10 = row.IMAGE10;
            if (!row.IsIMAGEKEYNull())
                _imageKey = row.IMAGEKEY;
            if (!row.IsVIDEONull())
                _video = row.VIDEO;
            if (!row.IsHTMLNull())
                _html = row.HTML;
            if (!row.IsFONTNull())
                _font = row.FONT;
            if (!row.IsINGREDIENTFONTNull())
                _ingredientFont = row.INGREDIENTFONT;
            if (!row.IsSPECMESSAGEFONTNull())
                _specMessageFont = row.SPECMESSAGEFONT;
            if (!row.IsQUANSYMBOLNull())
                _quanSymbol = row.QUANSYMBOL;
            if (!row.IsBARCODEFORMATNull())
                _barcodeFormat = row.BARCODEFORMAT;
            if (!row.IsTOTALBARCODEFORMATNull())
                _totalBarcodeFormat = row.TOTALBARCODEFORMAT;
            if (!row.IsMULTIBAR1FORMATNull())
                _multiBar1Format = row.MULTIBAR1FORMAT;
            if (!row.IsMULTIBAR2FORMATNull())
                _multiBar2Format = row.MULTIBAR2FORMAT;
            if (!row.IsTOTALMULTIBAR1FORMATNull())
                _totalMultiBar1Format = row.TOTALMULTIBAR1FORMAT;
            if (!row.IsTOTALMULTIBAR2FORMATNull())
                _totalMultiBar2Format = row.TOTALMULTIBAR2FORMAT;
            if (!row.IsF_GS_PLUNull())
                _f_GS_PLU = row.F_GS_PLU;
            if (!row.IsDOWNLOADNull())
                _download = row.DOWNLOAD;
            if (!row.IsDOWNLOADEDNull())
                _downloaded = row.DOWNLOADED;
            // Assigns through the Extend_Price property, whose initializer already gives null. A
            // null EXTEND_PRICE column therefore keeps the price null.
            if(!row.IsEXTEND_PRICENull())
                Extend_Price = row.EXTEND_PRICE;



            _rightsidebarcode = row.F_RSIDE_BARCODE; 
            // NAME is read without a null check, unlike the optional columns above.
            _name = row.NAME;
        }

        /// <summary>
        /// Uses the PLU id for both GS_PLUID and f_PLU. Example: PLUID 42, GroupScale 3, Group 7,
        /// Download 1 and no price give GS_PLUID 42, f_PLU 42, f_GroupScale 3, f_Group 7, Download
        /// 1 and Extend_Price null. All images, texts, fonts, formats and Name stay at their
        /// defaults.
        /// </summary>
        public CGS_PLU(CPLU PLU, int GroupScale, int Group, int Download, decimal? extend_price = null)
        {
            _gS_PLUID = PLU.PLUID;
            _f_PLU = PLU.PLUID;
            _f_GroupScale = GroupScale;
            _f_Group = Group;
            _download = Download;
            Extend_Price = extend_price;
        }

        public Int32 GS_PLUID
        {
            set { _gS_PLUID = value; }
            get { return _gS_PLUID; }
        }

        public Nullable<Int32> f_PLU
        {
            set { _f_PLU = value; }
            get { return _f_PLU; }
        }

        public Nullable<Int32> f_Group
        {
            set { _f_Group = value; }
            get { return _f_Group; }
        }

        public Int32 f_GroupScale
        {
            set { _f_GroupScale = value; }
            get { return _f_GroupScale; }
        }

        public Nullable<Int32> f_Ingredient
        {
            set { _f_Ingredient = value; }
            get { return _f_Ingredient; }
        }

        public Nullable<Int32> f_Ingredient2
        {
            set { _f_Ingredient2 = value; }
            get { return _f_Ingredient2; }
        }

        public Nullable<Int32> f_SpecMessage
        {
            set { _f_SpecMessage = value; }
            get { return _f_SpecMessage; }
        }

        public Nullable<Int32> f_Place
        {
            set { _f_Place = value; }
            get { return _f_Place; }
        }
        
        public Nullable<Int32> f_Text1
        {
            set { _f_Text1 = value; }
            get { return _f_Text1; }
        }

        public Nullable<Int32> f_Text2
        {
            set { _f_Text2 = value; }
            get { return _f_Text2; }
        }

        public Nullable<Int32> f_Text3
        {
            set { _f_Text3 = value; }
            get { return _f_Text3; }
        }

        public Nullable<Int32> Label1
        {
            set { _label1 = value; }
            get { return _label1; }
        }

        public Nullable<Int32> Label2
        {
            set { _label2 = value; }
            get { return _label2; }
        }
        
        public Nullable<Int32> Image1
        {
            set { _image1 = value; }
            get { return _image1; }
        }

        public Nullable<Int32> Image2
        {
            set { _image2 = value; }
            get { return _image2; }
        }

        public Nullable<Int32> Image3
        {
            set { _image3 = value; }
            get { return _image3; }
        }

        public Nullable<Int32> Image4
        {
            set { _image4 = value; }
            get { return _image4; }
        }

        public Nullable<Int32> Image5
        {
            set { _image5 = value; }
            get { return _image5; }
        }

        public Nullable<Int32> Image6
        {
            set { _image6 = value; }
            get { return _image6; }
        }

        public Nullable<Int32> Image7
        {
            set { _image7 = value; }
            get { return _image7; }
        }

        public Nullable<Int32> Image8
        {
            set { _image8 = value; }
            get { return _image8; }
        }

        public Nullable<Int32> Image9
        {
            set { _image9 = value; }
            get { return _image9; }
        }

        public Nullable<Int32> Image10
        {
            set { _image10 = value; }
            get { return _image10; }
        }

        public Nullable<Int32> ImageKey
        {
            set { _imageKey = value; }
            get { return _imageKey; }
        }

        public Nullable<Int32> Video
        {
            set { _video = value; }
            get { return _video; }
        }

        public Nullable<Int32> HTML
        {
            set { _html = value; }
            get { return _html; }
        }

        /// <summary>
        /// An empty font is reported as null, so callers never receive an empty string from this
        /// getter.
        /// </summary>
        public String Font
        {
            // The setter stores null or empty exactly as given, and in either case the getter
            // reports null. A value read back can therefore differ from the one that was set.
            set { _font = value; }
            get { if (!string.IsNullOrEmpty(_font)) return _font; else return null; }
        }
        
        /// <summary>
        /// The same empty-to-null rule as Font.
        /// </summary>
        public String IngredientFont
        {
            set { _ingredientFont = value; }
            get { if (!string.IsNullOrEmpty(_ingredientFont)) return _ingredientFont; else return null; }
        }

        /// <summary>
        /// The same empty-to-null rule as Font.
        /// </summary>
        public String SpecMessageFont
        {
            set { _specMessageFont = value; }
            get { if (!string.IsNullOrEmpty(_specMessageFont)) return _specMessageFont; else return null; }
        }

        public Nullable<Int32> QuanSymbol
        {
            set { _quanSymbol = value; }
            get { return _quanSymbol; }
        }

        public Nullable<Int32> BarcodeFormat
        {
            set { _barcodeFormat = value; }
            get { return _barcodeFormat; }
        }

        public Nullable<Int32> TotalBarcodeFormat
        {
            set { _totalBarcodeFormat = value; }
            get { return _totalBarcodeFormat; }
        }

        /// <summary>
        /// Returned unchanged: unlike the font properties, both null and empty strings pass
        /// through.
        /// </summary>
        public String MultiBar1Format
        {
            set { _multiBar1Format = value; }
            get { return _multiBar1Format; }
        }

        public String MultiBar2Format
        {
            set { _multiBar2Format = value; }
            get { return _multiBar2Format; }
        }

        public String TotalMultiBar1Format
        {
            set { _totalMultiBar1Format = value; }
            get { return _totalMultiBar1Format; }
        }

        public String TotalMultiBar2Format
        {
            set { _totalMultiBar2Format = value; }
            get { return _totalMultiBar2Format; }
        }

        public Nullable<Int32> f_GS_PLU
        {
            set { _f_GS_PLU = value; }
            get { return _f_GS_PLU; }
        }

        /// <summary>
        /// Comes from the row or from the CPLU constructor's argument. Downloaded below is filled
        /// only by the row constructor.
        /// </summary>
        public Nullable<Int32> Download
        {
            set { _download = value; }
            get { return _download; }
        }

        public Nullable<Int32> Downloaded
        {
            set { _downloaded = value; }
            get { return _downloaded; }
        }

        public String Name
        {
            set { _name = value; }
            get { return _name; }
        }

        /// <summary>
        /// Exposes the F_RSIDE_BARCODE value. It is 0 for instances not loaded from a row unless it
        /// is set here.
        /// </summary>
        public int RightSideBarcode
        {
            get => _rightsidebarcode;
            set => _rightsidebarcode = value;
        }

        /// <summary>
        /// A nullable decimal that starts as null. Both a null EXTEND_PRICE column and an omitted
        /// constructor argument leave it null.
        /// </summary>
        public Nullable<decimal> Extend_Price { set; get; } = null;
    }
}
