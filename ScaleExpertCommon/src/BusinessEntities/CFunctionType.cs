namespace ScaleExpertCommon.BusinessEntities
{
    /// <summary>«функция кнопки»
    /// 
    /// </summary>
    public class CFunctionType
    {
        protected int _functionTypeID;
        /// <summary>
        /// Has no setter, so the key is only filled from NUM in the row constructor; the
        /// parameterless constructor leaves it 0.
        /// </summary>
        public int FunctionTypeID
        {
            get { return _functionTypeID; }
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


        #region Methods

        /// <summary>
        /// Создает новый экземпляр класса.
        /// </summary>
        public CFunctionType()
        {
        }

        /// <summary>
        /// Создает новый экземпляр класса на основе данных источника.
        /// </summary>
        public CFunctionType(ScaleExpertCommon.Data.ScaleDataSet.T_FUNCTIONTYPERow row)
        {
            // Only name and scale-type reference come from the row alongside the key.
            _functionTypeID = row.NUM;
            _name = row.NAME;
            _f_ScaleType = row.F_SCALETYPE;
        }

        #endregion // Methods 

    }
}
