/*
 * Main group record, all nullable. LinkedDeptCode has the same type as Department.DeptCode, but
 * nothing here checks that they match.
 */
using System;

namespace FENTETOR.SM120.Models
{
    public class MainGroup
    {
        public virtual Int32? MGCode { get; set; }
        public virtual Int32? FlagForDelete { get; set; }
        public virtual String MGName { get; set; }
        public virtual Int32? LinkedDeptCode { get; set; }
        public virtual Int32? TaxRate { get; set; }
    }
}
