/*
 * A read-only view of one product group row from a ScaleDataSet, meant for a property grid. The
 * constructor resolves the group row and, if it names a parent, the parent row once. The getters
 * then format those rows as display strings, grouped by category and ranked by PropertyOrder.
 */
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
    [System.ComponentModel.TypeConverter(typeof(PropertySorter))]
    class CPLUGroupView : FilterablePropertyBase
    {
        private ScaleDataSet _DS;
        private ScaleDataSet.T_GROUPPLURow _GRow;
        /// <summary>
        /// Stays null when the group has no parent, or when the parent number matches no row.
        /// </summary>
        private ScaleDataSet.T_GROUPPLURow _PGRow;

        public CPLUGroupView(ScaleDataSet ds, int PLUGroupID)
        {
            _DS = ds;
            _GRow = _DS.T_GROUPPLU.FindByNUM(PLUGroupID);
            if (!_GRow.IsF_GROUPPLUNull())
            {
                // The parent is cached here, so later edits to the group's parent are not
                // reflected by ParentID.
                _PGRow = _DS.T_GROUPPLU.FindByNUM(_GRow.F_GROUPPLU);
            }
        }

        /// <summary>Код товарной группы</summary>
        [System.ComponentModel.Category("Параметры группы товаров"),
        System.ComponentModel.DisplayName("Код"),
        System.ComponentModel.Description("Код группы товаров"),
        PropertyOrder(10)]
        public string PLUGroupID
        {
            get
            {
                return _GRow.NUM.ToString();
            }
        }

        /// <summary>Название товарной группы</summary>
        [System.ComponentModel.Category("Параметры группы товаров"),
        System.ComponentModel.DisplayName("Название"),
        System.ComponentModel.Description("Название группы товаров"),
        PropertyOrder(20)]
        public string PLUGroupName
        {
            get
            {
                return _GRow.NAME;
            }
        }

        /// <summary>Название товарной группы-предка</summary>
        [System.ComponentModel.Category("Параметры группы товаров"),
        System.ComponentModel.DisplayName("Предок"),
        System.ComponentModel.Description("Код предка группы товаров"),
        PropertyOrder(30)]
        public string ParentID
        {
            get
            {
                // A null parent reference means a top-level group, shown as "Н/Д". A set reference
                // whose row was not found shows the deleted marker instead.
                if (_GRow.IsF_GROUPPLUNull())
                {
                    return "Н/Д";
                }
                return _PGRow != null ? _PGRow.NAME : "[УДАЛЕНА]";
            }
        }

        /// <summary>Уровень вложенности группы</summary>
        [System.ComponentModel.Category("Параметры группы товаров"),
        System.ComponentModel.DisplayName("Уровень"),
        System.ComponentModel.Description("Уровень вложенности. Количество предков"),
        PropertyOrder(40)]
        public string Level
        {
            get
            {
                // Level 0 is shown as descriptive text rather than a number, while a group at
                // level 2 shows "2".
                if (_GRow.NUMLEVEL == 0)
                {
                    return "Базовая группа товаров";
                }
                return _GRow.NUMLEVEL.ToString();
            }
        }
    }
}
