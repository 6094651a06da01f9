/*
 * Holds one user account: id, name, login, an integer hash, role id and role object, domain link,
 * DN and description, plus lists of linked PLU group ids and scale group ids. The row constructor
 * copies a user row. UpdateGroupScaleList then refills the scale group list from a reference
 * object's link table. FromLDAP keeps a short internally but exposes it as a bool.
 */
namespace ScaleExpertCommon.BusinessEntities
{
    using System;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Runtime.CompilerServices;
    using ScaleExpertCommon.References;

    public class CUser
    {
        protected int _userID;
        protected string _name = string.Empty;
        protected string _login = string.Empty;
        protected int _hash;
        protected int _f_roleId;
        public Collection<int?> GroupPLUList;
        public Collection<int?> GroupScalesList;
        protected short _fromLDAP;
        protected int? _f_Domain;
        protected string _DN = string.Empty;
        protected string _description = string.Empty;

        /// <summary>
        /// Both group lists are created here and the role id starts at 0. UserRole stays null in
        /// both constructors until a caller assigns it.
        /// </summary>
        public CUser()
        {
            this.GroupPLUList = new Collection<int?>();
            this.GroupScalesList = new Collection<int?>();
            _f_roleId = 0;
        }

        /// <summary>
        /// Creates GroupScalesList but not GroupPLUList, which stays null for a row-built user
        /// until a caller assigns it.
        /// </summary>
        public CUser(ScaleExpertCommon.Data.ScaleDataSet.T_USERRow row)
        {
            this._userID = row.NUM;
            this._name = row.NAME;
            this._login = row.LOGIN;
            this._hash = row.HASH;
            _f_roleId = row.F_USER_ROLE;
            this._fromLDAP = row.FROM_LDAP;
            if (!row.IsF_DOMAINNull())
            {
                this._f_Domain = row.F_DOMAIN;
            }
            if (!row.IsDNNull())
            {
                this._DN = row.DN;
            }
            if (!row.IsDESCRIPTIONNull())
            {
                this._description = row.DESCRIPTION;
            }
            this.GroupScalesList = new Collection<int?>();
        }

        /// <summary>
        /// Calls UpdateUserGroupScale on the reference before reading its C_USER_GROUPSCALE table.
        /// It then rebuilds the list from each link row whose F_USER equals this user's id. For
        /// user 7 with rows (7,1), (3,2) and (7,4), the list becomes 1, 4. Clearing first keeps
        /// entries from earlier calls from piling up.
        /// </summary>
        public void UpdateGroupScaleList(CScaleReference reference)
        {
            reference.UpdateUserGroupScale();
            this.GroupScalesList.Clear();
            foreach (ScaleExpertCommon.Data.ScaleDataSet.C_USER_GROUPSCALERow row in ((DataTable)reference.DataSet.C_USER_GROUPSCALE).Rows)
            {
                if (this._userID == row.F_USER)
                {
                    this.GroupScalesList.Add(row.F_GROUPSCALE);
                }
            }
        }

        /// <summary>
        /// Read-only; stays 0 for a user made with the parameterless constructor.
        /// </summary>
        public int UserID
        {
            get
            {
                return this._userID;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public string Login
        {
            get
            {
                return this._login;
            }
            set
            {
                this._login = value;
            }
        }

        public int Hash
        {
            get
            {
                return this._hash;
            }
            set
            {
                this._hash = value;
            }
        }

        /// <summary>
        /// Any nonzero stored value reads as true. Setting true stores 1 and setting false stores
        /// 0.
        /// </summary>
        public bool FromLDAP
        {
            get
            {
                return Convert.ToBoolean(this._fromLDAP);
            }
            set
            {
                this._fromLDAP = Convert.ToInt16(value);
            }
        }

        public int? F_Domain
        {
            get
            {
                return this._f_Domain;
            }
            set
            {
                this._f_Domain = value;
            }
        }

        /// <summary>
        /// A plain role id. It is not kept in step with UserRole, which callers set separately.
        /// </summary>
        public int F_UserRole {
            get
            {
                return _f_roleId;
            }
            set
            {
                _f_roleId = value;
            }
        }

        public CUserRole UserRole { get; set; }

        public string DN
        {
            get
            {
                return this._DN;
            }
            set
            {
                this._DN = value;
            }
        }

        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

    }
}
