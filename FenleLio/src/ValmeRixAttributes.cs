/*
 * Keys of the custom license attributes shared by the builder, reader and validation extensions.
 */
namespace FenleLio
{
    public static class ValmeRixAttributes
    {
        public static readonly string Uptime = "Uptime";

        public static readonly string EvaluationPeriod = "EvaluationPeriod";

        public static readonly string HardwareFingerprint = "HardwareFingerprint";

        public static readonly string PK = "PK";
    }
}
