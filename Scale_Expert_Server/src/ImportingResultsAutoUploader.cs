/*
 * Stores a method and its arguments so the call can be made later through AutoUpload.
 */
using System.Reflection;
using System.Runtime.Remoting;

namespace Scale_Expert_Server
{
    public class ImportingResultsAutoUploader
    {
        public MethodInfo AutoUploadMethod { get; }
        public object[] Arguments { get; }

        public ImportingResultsAutoUploader(MethodInfo methodInfo, object[] args)
        {
            AutoUploadMethod = methodInfo;
            Arguments = args;
        }

        /// <summary>
        /// The empty argument array matches a method that takes no parameters.
        /// </summary>
        public ImportingResultsAutoUploader(MethodInfo methodInfo) : this(methodInfo, new object[] { }) { }

        public void AutoUpload()
        {
            // The target is null, so this only works for static methods. Nothing happens when no
            // method was given.
            AutoUploadMethod?.Invoke(null, Arguments);
        }
    }
}
