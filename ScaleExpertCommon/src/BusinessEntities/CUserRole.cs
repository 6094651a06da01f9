/*
 * Holds one user role with its id, name, description and a 64-bit set of permission flags.
 * HasPermission is true when any bit of the given flags is set in the role. Asking for two flags
 * at once therefore returns true if the role has either of them. The parameterless constructor
 * makes role 0 named "Empty" with no flags.
 */
using ScaleExpertCommon.Data;
using System;

namespace ScaleExpertCommon.BusinessEntities
{
    public class CUserRole
    {
        private long _flags;

        public CUserRole()
        {
            RoleId = 0;
            Name = "Empty";
            _flags = 0;
        }

        public CUserRole(ScaleDataSet.T_USER_ROLERow row)
        {
            RoleId = row.NUM;
            Name = row.NAME;
            Description = row.DESCRIPTION;
            _flags = row.FLAGS;
        }

        public int RoleId { get; }
        public String Name { get; set; }
        public String Description { get; set; }

        public Int64 Flags
        {
            get
            {
                return _flags;
            }
            set
            {
                _flags = value;
            }
        }

        public bool HasPermission(UserPermissionFlags flags)
        {
            return (_flags & (long)flags) != 0;
        }
    }
}
