/*
 * Reversibly scrambles a string for transport. Its UTF-16 bytes are each shifted by their index
 * modulo 256 and then Base64-encoded, and Decode undoes both steps in reverse order.
 */
namespace FenleLio
{
    using System;
    using System.Text;

    public static class Base64StringEncoder
    {
        public static string Encode(string s)
        {
            var bytes = Encoding.Unicode.GetBytes(s);
            for (var i = 0; i < bytes.Length; ++i)
            {
                bytes[i] = (byte)((bytes[i] + i) % 256);
            }

            return Convert.ToBase64String(bytes);
        }

        public static string Decode(string s)
        {
            var bytes = Convert.FromBase64String(s);
            for (var i = 0; i < bytes.Length; ++i)
            {
                // Subtracting the index can go negative, and the byte cast wraps it back in the
                // default unchecked context: stored 0x02 at index 5 gives -3, which becomes 0xFD.
                bytes[i] = (byte)((bytes[i] - i) % 256);
            }

            return Encoding.Unicode.GetString(bytes);
        }
    }
}
