/*
 * Log level names, numbered 0 to 3 in declaration order from DEBUG to INFO.
 */
namespace ScaleExpertCommon
{
    public enum LogLevel
    {
        DEBUG,
        ERROR,
        WARNING,
        INFO
    }
}
