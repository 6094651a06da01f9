/*
 * Label format header holding width, height, angle and watermark number, all nullable Int32, so
 * unset values stay null; no units or ranges are enforced.
 */
using System;

namespace FENTETOR.SM120.Models
{
    public class PrintFormat
    {
        public virtual Int32? Code { get; set; }
        public virtual Int32? FlagForDelete { get; set; }
        public virtual Int32? PrintFormatWidth { get; set; }
        public virtual Int32? PrintFormatHeight { get; set; }
        public virtual Int32? PrintFormatAngle { get; set; }
        public virtual Int32? WatermarkImage { get; set; }
    }
}
