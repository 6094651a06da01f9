/*
 * Callback signatures for error, log, data-log and data-log-clear notifications.
 * DataLogClearOccurance's type argument is 0 when the caller omits it.
 */
using System;

namespace ScaleExpertCommon
{
    public delegate void ErrorOccurance(string ErrorMessage);
    public delegate void LogMessageOccurance(string Message, bool WithDatetime);
    public delegate void DataLogMessageOccurance(byte[] Data, int DataLength, string DataType);
    public delegate bool RedirectToLog(string message);
    public delegate void LogMessageSM300Con(string message);
    public delegate void DataLogClearOccurance(String DataType, int type = 0);
}
