namespace FenleLio
{
    using System.IO;

    /// <summary>
    /// The identity of this PC that the licence request key and hardware fingerprint are made from: an ASCII
    /// string (GetHash reads it as ASCII). On Linux it is the systemd machine ID.
    /// </summary>
    public static class HardwareIdentity
    {
        public static string Value { get; } = File.ReadAllText("/etc/machine-id").Trim();
    }
}
