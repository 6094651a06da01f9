/*
 * Department record whose nullable code and delete flag read null when unset.
 */
using System;

namespace FENTETOR.SM120.Models
{
    public class Department
    {
        public virtual Int32? DeptCode { get; set; }
        public virtual Int32? FlagForDelete { get; set; }
        public virtual String DeptName { get; set; }
    }
}
