/*
 * Holds one clerk copied from a T_CLERK row of ScaleDataSet: its number and name. Both stay
 * settable, and the empty constructor leaves the number 0 and the name empty.
 */
using System;

using ScaleExpertCommon.Data;
using ScaleExpertCommon.BusinessEntities;

namespace ScaleExpertCommon.BusinessEntities
{
    public class CClerk
    {
        protected int _clerkID;
        protected String _name = string.Empty;

        public CClerk()
        {
        }

        public CClerk(ScaleDataSet.T_CLERKRow row)
        {
            _clerkID = row.NUM;
            _name = row.NAME;
        }

        public int ClerkID
        {
            get { return _clerkID; }
            set { _clerkID = value; }
        }

        public String Name
        {
            get {return _name;}
            set { _name = value; }
        }
    }
}
