/*
 * Exception that carries an AbortionReason along with the usual message and inner exception, so
 * callers can branch on the reason. Every shorter constructor funnels into the four-argument one.
 */
using System;

namespace Scale_Expert_Server
{
    public class ImportAbortionException : Exception
    {
        private static string GetMessage(AbortionReason r)
        {
            return $"Reason: {r}";
        }

        public AbortionReason Reason { get; set; }

        /// <summary>
        /// The default message is "Reason: " followed by the enum value's name.
        /// </summary>
        public ImportAbortionException(AbortionReason reason) : this(reason, GetMessage(reason), null) { }
        public ImportAbortionException(AbortionReason reason, string message) : this(reason, message, null) { }
        /// <summary>
        /// Reads innerException.Message, so innerException must not be null here.
        /// </summary>
        public ImportAbortionException(AbortionReason reason, Exception innerException) : this(reason, innerException.Message, innerException) { }
        public ImportAbortionException(AbortionReason reason, string message, Exception innerException) : base(message, innerException)
        {
            this.Reason = reason;
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
