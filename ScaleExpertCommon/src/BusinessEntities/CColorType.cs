namespace ScaleExpertCommon.BusinessEntities
{
    /// <summary>«цвет шрифта»
    /// 
    /// </summary>
    public class CColorType
    {
        protected int _colorTypeID;
        /// <summary>
        /// Has no setter, so the key is only filled from NUM in the row constructor; the
        /// parameterless constructor leaves it 0.
        /// </summary>
        public int ColorTypeID
        {
            get { return _colorTypeID; }
        }
        protected string _name = string.Empty; // Наименование

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        protected int _f_ScaleType; // Ссылка на тип весов

        public int f_ScaleType
        {
            get { return _f_ScaleType; }
            set { _f_ScaleType = value; }
        }
        protected int _rGB; // Цвет

        public int RGB
        {
            get { return _rGB; }
            set { _rGB = value; }
        }

        #region Methods

        /// <summary>
        /// Создает новый экземпляр класса.
        /// </summary>
        public CColorType()
        {
        }

        /// <summary>
        /// Создает новый экземпляр класса на основе данных источника.
        /// </summary>
        public CColorType(ScaleExpertCommon.Data.ScaleDataSet.T_COLORTYPERow row)
        {
            // Copies the row's columns one to one; RGB keeps the int stored in the row, with no
            // conversion.
            _colorTypeID = row.NUM;
            _name = row.NAME;
            _f_ScaleType = row.F_SCALETYPE;
            _rGB = row.RGB;
        }

        #endregion // Methods 

    }
}
