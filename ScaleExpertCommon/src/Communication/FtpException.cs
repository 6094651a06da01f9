using System;

namespace ScaleExpertCommon.Communication
{
    /// <summary>
    /// Exception levée en cas de problème FTP
    /// </summary>
    public class FtpException : Exception
    {
        public FtpException(string Message) : base(Message)
        {
        }

        /// <summary>
        /// Keeps the underlying failure as InnerException so its stack trace survives.
        /// </summary>
        public FtpException(string Message, Exception innerException) : base(Message, innerException)
        {
        }
    }
}
