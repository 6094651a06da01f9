/*
 * Lists the product groups of one department within one scale group.
 */
using System;

namespace Scale_Expert
{
    /// <summary>
    /// Группы товаров отдела группы весов (узел [Depart])
    /// </summary>
    public class frameGroupList : frameCladList
    {
        /// <summary>
        /// For example, GroupScaleID "3" and DepartID "7" give the filter F_GROUPSCALE = 3 AND
        /// F_DEPART = 7, and each row ID gets its own CGroupView.
        /// </summary>
        public frameGroupList(string GroupScaleID, string DepartID)
            : base("T_GROUP", "F_GROUPSCALE = " + GroupScaleID + " AND F_DEPART = " + DepartID, "Группы товаров",
                   id => new CGroupView(Globals.ScaleReference.DataSet, id, Convert.ToInt32(GroupScaleID)))
        {
        }
    }
}
