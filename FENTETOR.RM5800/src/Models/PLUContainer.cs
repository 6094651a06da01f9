using System;

namespace FENTETOR.RM5800.Models
{
    /// <summary>
    /// The container of a PLU (plc0uall.csv).
    /// </summary>
    public class PLUContainer
    {
        public virtual Int32? MGCode { get; set; }
        public virtual Int32? PluCode { get; set; }
        public virtual Int32? FlagForDelete { get; set; }
        public virtual Int32? ContainerCode { get; set; }
    }
}
