/*
 * One label field record with position, angle, print status, size and linked-file settings. Every
 * member is a nullable Int32, so an unset value reads as null rather than 0.
 */
using System;

namespace FENTETOR.SM120.Models
{
    public class PrintFormatField
    {
        public virtual Int32? Code { get; set; }
        public virtual Int32? FieldCode { get; set; }
        public virtual Int32? YPosition { get; set; }
        public virtual Int32? LabelType { get; set; }
        public virtual Int32? FlagForDelete { get; set; }
        public virtual Int32? XPosition { get; set; }
        /// <summary>
        /// Angle and PrintStatus are plain integers. Casting them to an enum accepts any value,
        /// even one that has no named member.
        /// </summary>
        public virtual Int32? Angle { get; set; }
        public virtual Int32? PrintStatus { get; set; }
        /// <summary>
        /// Casting this to the CharacterSize enum succeeds even for undefined codes, so check with
        /// Enum.IsDefined where that matters.
        /// </summary>
        public virtual Int32? CharacterSize { get; set; }
        public virtual Int32? Width { get; set; }
        public virtual Int32? Height { get; set; }
        public virtual Int32? Thinkness { get; set; }
        public virtual Int32? X1Position { get; set; }
        public virtual Int32? Y1Position { get; set; }
        public virtual Int32? LinkedFile { get; set; }
        public virtual Int32? LinkedFileSource { get; set; }
        public virtual Int32? CharacterSizex2x4 { get; set; }
        public virtual Int32? CentType { get; set; }
        public virtual Int32? AutoSizing { get; set; }
    }
}
