/*
 * Lists the departments of one group scale: the T_DEPART rows whose F_GROUPSCALE equals
 * GroupScaleID, each entered row shown as a CDepartView.
 */
using System;

namespace Scale_Expert
{
    /// <summary>
    /// Отделы группы весов (узел [PLU])
    /// </summary>
    public class frameDepartList : frameCladList
    {
        public frameDepartList(string GroupScaleID)
            : base("T_DEPART", "F_GROUPSCALE = " + GroupScaleID, "Отделы",
                   id => new CDepartView(Globals.ScaleReference.DataSet, id, Convert.ToInt32(GroupScaleID)))
        {
        }
    }
}
