/*
 * Extends the SM120 PLU record with further columns. Every member here is a virtual auto-property
 * with no logic, so values pass through unchanged and nothing is validated.
 */
using System;

namespace FENTETOR.RM5800.Models
{
    /// <summary>
    /// The SM120 PLU columns followed by the RM5800 ones.
    /// </summary>
    public class PLU : FENTETOR.SM120.Models.PLU
    {
        public virtual String DiscountPriceImage1 { get; set; }
        public virtual String DiscountPriceImage2 { get; set; }
        /// <summary>
        /// Plain Int32, so an unset value reads as 0, not null as in the nullable Int32? columns of
        /// the other models.
        /// </summary>
        public virtual Int32 ProductionTime { get; set; }
        public virtual String Usage { get; set; }
        public virtual Int32 CommonMessage1 { get; set; }
        public virtual Int32 CommonMessage2 { get; set; }
        public virtual Int32 CommonMessage3 { get; set; }
        public virtual Int32 CommonMessage4 { get; set; }
        public virtual Int32 FlagForRTCUsedByTime { get; set; }
        public virtual String UsedByTime { get; set; }
        /// <summary>
        /// The weight limits are strings, so no numeric comparison or range check happens here.
        /// </summary>
        public virtual String WeightLowerLimit { get; set; }
        public virtual String WeightUpperLimit { get; set; }
        public virtual String Label3Format { get; set; }
        public virtual String ReferencePLU { get; set; }
    }
}
