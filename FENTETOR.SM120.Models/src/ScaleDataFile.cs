/*
 * Snapshot of one scale's identity, firmware versions, network addresses, PLU capacity, thermal
 * head details, print counters and weighing settings. All members are plain virtual
 * auto-properties without logic. Numbers are nullable Int32, so a missing reading is null, not 0.
 */
using System;

namespace FENTETOR.SM120.Models
{
    public class ScaleDataFile
    {
        public virtual Int32? ScaleSerialNo { get; set; }
        public virtual Int32? FlagForDelete { get; set; }
        /// <summary>
        /// Versions are kept as strings, so they are neither parsed nor compared numerically here.
        /// </summary>
        public virtual String BootVersion { get; set; }
        public virtual String MainVersion { get; set; }
        public virtual String ConstVersion { get; set; }
        public virtual String FontVersion { get; set; }
        public virtual String BmapVersion { get; set; }
        public virtual Int32? MachineCode { get; set; }
        /// <summary>
        /// Hardware and IP addresses are stored as raw strings, without any format validation.
        /// </summary>
        public virtual String EthernetHardwareAddress { get; set; }
        public virtual String IPAddress { get; set; }
        public virtual Int32? ScaleRAMSize { get; set; }
        public virtual Int32? PLUNumber { get; set; }
        public virtual Int32? PLURemain { get; set; }
        public virtual Int32? PLUUnitPriceAfterDiscount { get; set; }
        public virtual String ScaleRESType { get; set; }
        public virtual String ThermalHeadProductNo { get; set; }
        public virtual String ThermalHeadRevisionNo { get; set; }
        public virtual String ThermalHeadLotNo { get; set; }
        public virtual String ThermalHeadSerialNo { get; set; }
        /// <summary>
        /// The average resistance is a string, unlike the integer usage counters below it.
        /// </summary>
        public virtual String ThermalHeadHeadAverageResistance { get; set; }
        /// <summary>
        /// Counters are Int32?, so they top out at 2,147,483,647; larger counts do not fit.
        /// </summary>
        public virtual Int32? ThermalHeadUsageDistance { get; set; }
        public virtual Int32? ThermalHeadUsageCutCount { get; set; }
        public virtual Int32? MainBoardPrintDistance { get; set; }
        public virtual Int32? MainBoardPrintCutCount { get; set; }
        public virtual Int32? ScaleType { get; set; }
        public virtual Int32? MinimumDisplay { get; set; }
        public virtual Int32? SelectionOfResolution { get; set; }
        public virtual Int32? WeightSingleIntervalOrMultiInterval { get; set; }
        public virtual Int32? DecimalPointPositionForWeight { get; set; }
        public virtual Int32? ADModuleType { get; set; }
        public virtual Int32? COUNTRY_SET { get; set; }
        public virtual Int32? COUNTRY_CODE { get; set; }
    }
}
