/*
 * Represents one node of the PLU group hierarchy: its number, level, optional parent, default
 * image, background colour, four extra names and a list of scale-group numbers. The row
 * constructor keeps the source row. It reads each nullable column only after checking it, so the
 * matching property stays null when the column is empty.
 */
using System;
using ScaleExpertCommon.Data.ScaleDataSetTableAdapters;

namespace ScaleExpertCommon.BusinessEntities
{
    /// <summary>
    /// Иерархия групп PLU
    /// </summary>
    public class CGroupPLU
    {

        #region Fields

        protected int _groupPLUID;
        protected string _name = string.Empty; // Наименование
        protected int _numLevel; // Номер уровня
        /// <summary>
        /// Stays null when F_GROUPPLU is empty in the source row.
        /// </summary>
        protected Nullable<int> _f_GroupPLU; // Ссылка на родительский элемент иерархии
        protected Nullable<int> _def_ImageKey; // Изображение по умолчанию
        protected Nullable<int> _color; // Цвет фона   
        /// <summary>
        /// The row this object was built from; it is null after the parameterless constructor.
        /// </summary>
        public ScaleExpertCommon.Data.ScaleDataSet.T_GROUPPLURow SourceRow;

        /// <summary>
        /// Either constructor creates this list empty, and neither one fills it.
        /// </summary>
        public System.Collections.ObjectModel.Collection<int> GroupScaleList;
        #endregion // Fields

        /// <summary>
        /// Создает новый экземпляр класса.
        /// </summary>
        public CGroupPLU()
        {
            GroupScaleList = new System.Collections.ObjectModel.Collection<int>();
        }

        /// <summary>
        /// Создает новый экземпляр класса на основе данных источника.
        /// </summary>
        public CGroupPLU(ScaleExpertCommon.Data.ScaleDataSet.T_GROUPPLURow row)
        {
            GroupScaleList = new System.Collections.ObjectModel.Collection<int>();
            this.SourceRow = row;
            _groupPLUID = row.NUM;
            _numLevel = row.NUMLEVEL;
            _name = row.NAME;
            // Typed data rows throw when a null column is read directly, so each nullable column
            // is tested first. For example, a row with an empty COLOR leaves Color null instead of
            // failing.
            if (!row.IsF_GROUPPLUNull())
            {
                _f_GroupPLU = row.F_GROUPPLU;
            }
            if (!row.IsDEF_IMAGEKEYNull())
            {
                _def_ImageKey = row.DEF_IMAGEKEY;
            }
            if (!row.IsCOLORNull())
            {
                _color = row.COLOR;
            }
            Name1=row.NAME1;
            Name2=row.NAME2;
            Name3=row.NAME3;
            Name4=row.NAME4;
        }

        #region Properties

        public int GroupPLUID
        {
            get { return _groupPLUID; }
            set { _groupPLUID = value; }
        }
        public int NumLevel
        {
            get { return _numLevel; }
            set { _numLevel = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public Nullable<int> f_GroupPLU
        {
            get { return _f_GroupPLU; }
            set { _f_GroupPLU = value; }
        }
        public Nullable<int> Def_ImageKey
        {
            get { return _def_ImageKey; }
            set { _def_ImageKey = value; }
        }
        public Nullable<int> Color
        {
            get { return _color; }
            set { _color = value; }
        }

        /// <summary>
        /// 1-е наименование
        /// </summary>
        public string Name1 { get; set; }
        /// <summary>
        /// 2-е наименование
        /// </summary>
        public string Name2 { get; set; }
        /// <summary>
        /// 3-е наименование
        /// </summary>
        public string Name3 { get; set; }
        /// <summary>
        /// 4-е наименование
        /// </summary>
        public string Name4 { get; set; }

        #endregion // Properties 


    }
}
