/*
 * Holds one department: its number, its name, a reference to a scale group and four extra names,
 * filled either by hand or from a T_DEPART row.
 */
namespace ScaleExpertCommon.BusinessEntities
{
    /// <summary>
    /// отдел.
    /// </summary>
    public class CDepart
    {
        protected int _departID;
        public int DepartID
        {
            get { return _departID; }
            set { _departID = value; }
        }
        protected string _name = string.Empty; // Наименование

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// The scale group number, copied from F_GROUPSCALE.
        /// </summary>
        protected int _f_GroupScale; // Ссылка на группу весов

        public int f_GroupScale
        {
            get { return _f_GroupScale; }
            set { _f_GroupScale = value; }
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

        /// <summary>
        /// Neither constructor creates this collection, so it stays null until something assigns
        /// it.
        /// </summary>
        public System.Collections.ObjectModel.Collection<CGroup> GroupList;
        /// <summary>
        /// Создает новый экземпляр класса.
        /// </summary>
        public CDepart()
        {
        }

        /// <summary>
        /// Copies the columns as they are: NUM becomes DepartID, F_GROUPSCALE the group reference,
        /// and NAME1 to NAME4 the extra names.
        /// </summary>
        public CDepart(ScaleExpertCommon.Data.ScaleDataSet.T_DEPARTRow row)
        {
            _departID = row.NUM;
            _name = row.NAME;
            _f_GroupScale = row.F_GROUPSCALE;
            this.Name1=row.NAME1;
            this.Name2=row.NAME2;
            this.Name3=row.NAME3;
            this.Name4=row.NAME4;
        }
    }
}
