/*
 * Shows one product of a scale group as read-only strings for a property grid. The constructor
 * finds the group's product record, the catalog product row and the names of the linked group,
 * ingredient, special message and place once, and the getters then only format the stored values.
 * Null references show "Н/Д", and references to rows that no longer exist show a deleted marker.
 */
using System.ComponentModel;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
    /// <summary>
    /// Товар группы весов в браузере свойств: товар справочника и значения, заданные для группы
    /// весов. Названия связанных записей берутся один раз при создании
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]
    class CGS_PLUView : FilterablePropertyBase
    {
        /// <summary>
        /// _PRow stays null when the record has no f_PLU or the catalog has no row with that
        /// number, and Price then shows "Н/Д".
        /// </summary>
        private CGS_PLU _GS_PLU;
        private ScaleDataSet.T_PLURow _PRow;
        /// <summary>
        /// Each name field keeps "Н/Д" when its reference is null. The fields are filled only in
        /// the constructor, so later renames or deletions in the data set do not reach this view.
        /// </summary>
        private string _group = "Н/Д";
        private string _ingredient = "Н/Д";
        private string _specMessage = "Н/Д";
        private string _place = "Н/Д";

        public CGS_PLUView(ScaleDataSet ds, int GS_PLUID, int GroupScaleID)
        {
            // _GS_PLU is built first because every lookup below reads its references. The group is
            // found by its number together with GroupScaleID, and the other names by number alone.
            // For example, f_Group 5 with no T_GROUP row for (5, GroupScaleID) gives "[УДАЛЕНА]".
            _GS_PLU = new CGS_PLU(ds.T_GS_PLU.FindByNUMF_GROUPSCALE(GS_PLUID, GroupScaleID));
            if (_GS_PLU.f_PLU != null) _PRow = ds.T_PLU.FindByNUM(_GS_PLU.f_PLU.Value);
            // Удаленная связанная запись показывается пометкой
            if (_GS_PLU.f_Group != null) _group = ds.T_GROUP.FindByNUMF_GROUPSCALE(_GS_PLU.f_Group.Value, GroupScaleID)?.NAME ?? "[УДАЛЕНА]";
            if (_GS_PLU.f_Ingredient != null) _ingredient = ds.T_INGREDIENT.FindByNUM(_GS_PLU.f_Ingredient.Value)?.NAME ?? "[УДАЛЕН]";
            if (_GS_PLU.f_SpecMessage != null) _specMessage = ds.T_MESSAGE.FindByNUM(_GS_PLU.f_SpecMessage.Value)?.NAME ?? "[УДАЛЕНО]";
            if (_GS_PLU.f_Place != null) _place = ds.T_PLACE.FindByNUM(_GS_PLU.f_Place.Value)?.NAME ?? "[УДАЛЕН]";
        }

        private static string Value(int? value)
        {
            return value == null ? "Н/Д" : value.ToString();
        }

        /// <summary>
        /// Only 1 reads as yes: 0, 2 or any other non-null value shows "Нет", and null stays "Н/Д"
        /// so it is not confused with no.
        /// </summary>
        private static string YesNo(int? value)
        {
            if (value == null) return "Н/Д";
            return value == 1 ? "Да" : "Нет";
        }

        /// <summary>
        /// Shows GS_PLUID of the group record. The numeric prefixes of the category names keep "1.
        /// Товар" ahead of the second category when categories are sorted by name.
        /// </summary>
        [Category("1. Товар"), DisplayName("PLU"), PropertyOrder(10)]
        public string PLUID { get { return _GS_PLU.GS_PLUID.ToString(); } }

        [Category("1. Товар"), DisplayName("Название"), PropertyOrder(20)]
        public string PLUName { get { return _GS_PLU.Name; } }

        [Category("1. Товар"), DisplayName("Цена"), PropertyOrder(30)]
        public string Price { get { return _PRow == null ? "Н/Д" : _PRow.PRICE.ToString(); } }

        [Category("1. Товар"), DisplayName("Группа товаров"), PropertyOrder(40)]
        public string Group { get { return _group; } }

        [Category("2. Параметры группы весов"), DisplayName("Формат этикетки 1"), PropertyOrder(10)]
        public string Label1 { get { return Value(_GS_PLU.Label1); } }

        [Category("2. Параметры группы весов"), DisplayName("Формат этикетки 2"), PropertyOrder(20)]
        public string Label2 { get { return Value(_GS_PLU.Label2); } }

        [Category("2. Параметры группы весов"), DisplayName("Формат штрихкода"), PropertyOrder(30)]
        public string BarcodeFormat { get { return Value(_GS_PLU.BarcodeFormat); } }

        [Category("2. Параметры группы весов"), DisplayName("Состав"), PropertyOrder(40)]
        public string Ingredient { get { return _ingredient; } }

        [Category("2. Параметры группы весов"), DisplayName("Спец. сообщение"), PropertyOrder(50)]
        public string SpecMessage { get { return _specMessage; } }

        [Category("2. Параметры группы весов"), DisplayName("Производитель"), PropertyOrder(60)]
        public string Place { get { return _place; } }

        [Category("2. Параметры группы весов"), DisplayName("Загружать"), PropertyOrder(70)]
        public string Download { get { return YesNo(_GS_PLU.Download); } }

        [Category("2. Параметры группы весов"), DisplayName("Загружен"), PropertyOrder(80)]
        public string Downloaded { get { return YesNo(_GS_PLU.Downloaded); } }
    }
}
