/*
 * Builds read-only views of a group and of a department from a ScaleDataSet, for display through
 * the standard Category, DisplayName and Description attributes. Each constructor finds its row by
 * number plus group-scale key, then resolves the group-scale name (and, for a group, the
 * department name) once and caches it. Code and name properties read the stored row on each call,
 * while the cached names keep their constructor-time values.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

using ScaleExpertCommon;
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
    [TypeConverter(typeof(PropertySorter))]
    class CGroupView : FilterablePropertyBase
    {
        private ScaleDataSet _DS;
        private ScaleDataSet.T_GROUPRow _GRow;
        private ScaleDataSet.T_GROUPSCALERow _GSRow;
        private ScaleDataSet.T_DEPARTRow _DRow;
        private string _groupScale;
        private string _depart;

        /// <summary>
        /// GroupID and GroupScaleID must name an existing group row, and its scale and department
        /// must exist too. Otherwise a Find call returns null and the next member access throws.
        /// </summary>
        public CGroupView(ScaleDataSet ds, int GroupID, int GroupScaleID)
        {
            _DS = ds;
            _GRow = _DS.T_GROUP.FindByNUMF_GROUPSCALE(GroupID, GroupScaleID);
            // The scale row is looked up by the group row's own F_GROUPSCALE rather than by the
            // GroupScaleID argument.
            _GSRow = _DS.T_GROUPSCALE.FindByNUM(_GRow.F_GROUPSCALE);
            _groupScale = _GSRow.NAME;
            // The department key pairs the group's F_DEPART with the GroupScaleID argument. For
            // example, group 5 in scale 2 with F_DEPART 3 looks up department (3, 2).
            _DRow = _DS.T_DEPART.FindByNUMF_GROUPSCALE(_GRow.F_DEPART, GroupScaleID);
            _depart = _DRow.NAME;
        }

        [Category("Параметры группы")]
        [DisplayName("Код")]
        [PropertyOrder(10)]
        public string GroupID
        {
            get
            {
                return _GRow.NUM.ToString();
            }
        }

        [Category("Параметры группы")]
        [DisplayName("Название")]
        [PropertyOrder(20)]
        public string GroupName
        {
            get
            {
                return _GRow.NAME;
            }
        }

        [Category("Параметры группы")]
        [DisplayName("Группа весов")]
        [Description("Название группы весов к которой относится группа")]
        [PropertyOrder(30)]
        public string GroupScale
        {
            get
            {
                return _groupScale;
            }
        }

        [Category("Параметры группы")]
        [DisplayName("Отдел")]
        [Description("Название отдела к которому относится группа")]
        [PropertyOrder(40)]
        public string Depart
        {
            get
            {
                return _depart;
            }
        }
    }

    [TypeConverter(typeof(PropertySorter))]
    class CDepartView: FilterablePropertyBase
    {
        private ScaleDataSet _DS;
        private ScaleDataSet.T_DEPARTRow _DRow;
        private ScaleDataSet.T_GROUPSCALERow _GSRow;
        private string _groupScale;

        public CDepartView(ScaleDataSet ds, int DepartID, int GroupScaleID)
        {
            _DS = ds;
            _DRow = _DS.T_DEPART.FindByNUMF_GROUPSCALE(DepartID, GroupScaleID);
            // As in CGroupView, the scale name comes from the row's F_GROUPSCALE and is cached. A
            // later rename of that scale row won't show here.
            _GSRow = _DS.T_GROUPSCALE.FindByNUM(_DRow.F_GROUPSCALE);
            _groupScale = _GSRow.NAME;
        }

        [Category("Параметры отдела")]
        [DisplayName("Код")]
        [PropertyOrder(10)]
        public string DepartID
        {
            get
            {
                return _DRow.NUM.ToString();
            }
        }

        [Category("Параметры отдела")]
        [DisplayName("Название")]
        [PropertyOrder(20)]
        public string DepartName
        {
            get
            {
                return _DRow.NAME;
            }
        }

        [Category("Параметры отдела")]
        [DisplayName("Группа весов")]
        [Description("Название группы весов к которой относится отдел")]
        [PropertyOrder(30)]
        public string GroupScale
        {
            get
            {
                return _groupScale;
            }
        }
    }
}
