/*
 * Presents one scale group from the shared dataset as read-only strings for a property browser.
 * The constructor finds the group row by its ID, then resolves the linked scale type and optional
 * code page rows into display names once. The properties return those cached names or format
 * fields of the group row, with "Н/Д" shown where a value is missing.
 */
using System.ComponentModel;
using ScaleExpertCommon.References;
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
    // Класс используемый для отображения
    // параметров группы весов в браузере свойств.
    // При добавлении / удалении пользовательских
    // атрибутов для параметров, необходимо
    // обновлять сортировщик PropertySorter.
    [TypeConverter(typeof(PropertySorter))]
    class CGroupScaleView : FilterablePropertyBase
    {
        // DataSet
        private ScaleDataSet _DS;

        // Связанные строки таблиц
        private ScaleDataSet.T_GROUPSCALERow _GSRow;
        private ScaleDataSet.T_SCALETYPERow _STRow;
        private ScaleDataSet.T_CODEPAGERow _CPRow;

        /// <summary>
        /// Both names are read once in the constructor, so later edits to the dataset rows are not
        /// reflected here.
        /// </summary>
        private string _scaleType;
        private string _codePage = "Н/Д";

        public CGroupScaleView(CScaleReference scaleRef, int GroupScaleID)
        {
            _DS = scaleRef.DataSet;
            // GroupScaleID must match an existing row, and that row's F_SCALETYPE must be set,
            // because the following lines read them directly.
            _GSRow = _DS.T_GROUPSCALE.FindByNUM(GroupScaleID);

            _STRow = _DS.T_SCALETYPE.FindByNUM(_GSRow.F_SCALETYPE);
            _scaleType = _STRow.NAME;

            // The code page link is optional; when it is null, _codePage keeps its "Н/Д" default.
            if (!(_GSRow.IsF_CODEPAGENull()))
            {
                _CPRow = _DS.T_CODEPAGE.FindByNUM(_GSRow.F_CODEPAGE);
                _codePage = _CPRow.NAME;
            }
        }

        // Выводим параметры связанной записи
        [Category("Параметры группы весов")]
        [DisplayName("Код")]
        [PropertyOrder(10)]
        public string GroupScaleID
        {
            get { return _GSRow.NUM.ToString(); }
        }

        [Category("Параметры группы весов")]
        [DisplayName("Название")]
        [PropertyOrder(20)]
        public string GroupScaleName
        {
            get { return _GSRow.NAME; }
        }

        [Category("Параметры группы весов")]
        [DisplayName("Тип весов")]
        [Description("В каждую группу весов могут входить только весы определенного типа")]
        [PropertyOrder(30)]
        public string ScaleType
        {
            get { return _scaleType; }
        }

        [Category("Параметры группы весов")]
        [DisplayName("Кодировка")]
        [Description("Таблица символов, сопостовляемая с весами группы")]
        [PropertyOrder(40)]
        public string CodePage
        {
            get { return _codePage; }
        }

        [Category("Параметры группы весов")]
        [DisplayName("Описание")]
        [PropertyOrder(50)]
        public string Description
        {
            get
            {
                // DESCRIPTION may be null in the row, so it is checked before being read.
                if (_GSRow.IsDESCRIPTIONNull())
                    return "Н/Д";
                else
                    return _GSRow.DESCRIPTION;
            }
        }

        [Category("Параметры группы весов")]
        [DisplayName("Загружать")]
        [PropertyOrder(60)]
        public string Download
        {
            get
            {

                if (_GSRow.IsDOWNLOADNull())
                    return "Н/Д";

                // Only the value 1 shows "Да"; any other non-null value, such as 0 or 2, shows
                // "Нет".
                if (_GSRow.DOWNLOAD == 1)
                    return "Да";

                else
                    return "Нет";
            }
        }
    }
}
