/*
 * Holds one group: its number, its name, and references to a scale group and a department, filled
 * either by hand or from a T_GROUP row.
 */
namespace ScaleExpertCommon.BusinessEntities
{
    /// <summary>
    /// Группы весов.
    /// </summary>
    public class CGroup
    {
        protected int _groupID;
        public int GroupID
        {
            get { return _groupID; }
            set { _groupID = value; }
        }
        protected string _name = string.Empty; // Наименование

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        protected int _f_GroupScale; // Ссылка на группу весов

        public int f_GroupScale
        {
            get { return _f_GroupScale; }
            set { _f_GroupScale = value; }
        }
        /// <summary>
        /// The department number, copied from F_DEPART.
        /// </summary>
        protected int _f_Depart; // Ссылка на отдела

        public int f_Depart
        {
            get { return _f_Depart; }
            set { _f_Depart = value; }
        }

        /// <summary>
        /// Создает новый экземпляр класса.
        /// </summary>
        public CGroup()
        {
        }

        /// <summary>
        /// NUM becomes GroupID; F_GROUPSCALE and F_DEPART are copied as plain numbers.
        /// </summary>
        public CGroup(ScaleExpertCommon.Data.ScaleDataSet.T_GROUPRow row)
        {
            _groupID = row.NUM;
            _name = row.NAME;
            _f_GroupScale = row.F_GROUPSCALE;
            _f_Depart = row.F_DEPART;
        }
    }
}
