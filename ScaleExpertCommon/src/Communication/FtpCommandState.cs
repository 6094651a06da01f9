/*
 * Result of an FTP command: Error is 0 and Completed is 1, so an unassigned value reads as Error.
 */
namespace ScaleExpertCommon.Communication
{
    public enum FtpCommandState { Completed = 1, Error = 0 }
}
