/*
 * Derives two machine identifiers from the same value. The request key is the scrambled Base64
 * form of HardwareIdentity.Value, and the fingerprint is the MD5 hash of that value written as
 * grouped uppercase hex. ConvertRequestKeyToFingerprint decodes a request key and hashes the
 * result, so it gives the same fingerprint as GetHardwareFingerprint does for that value.
 */
namespace FenleLio
{
    using System.Security.Cryptography;
    using System.Text;

    public static class ValmeRixInfoProvider
    {
        public static string GetRequestKeyString()
        {
            return GetRequestKeyString(HardwareIdentity.Value);
        }

        public static string GetRequestKeyString(string value)
        {
            return Base64StringEncoder.Encode(value);
        }

        public static string GetHardwareFingerprint()
        {
            return GetHardwareFingerprint(HardwareIdentity.Value);
        }

        public static string GetHardwareFingerprint(string value)
        {
            return GetHash(value);
        }

        public static string ConvertRequestKeyToFingerprint(string requestString)
        {
            return GetHash(Base64StringEncoder.Decode(requestString));
        }

        private static string GetHash(string s)
        {
            MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();
            // The string is hashed as ASCII bytes, unlike the UTF-16 bytes that
            // Base64StringEncoder scrambles.
            byte[] bytes = Encoding.ASCII.GetBytes(s);
            return GetHexString(provider.ComputeHash(bytes));
        }

        private static string GetHexString(byte[] bt)
        {
            string s = string.Empty;
            for (int i = 0; i < bt.Length; i++)
            {
                byte b = bt[i];
                int n, n1;
                n = b & 0x0F;
                n1 = (b >> 4) & 0x0F;
                // The high nibble is written first, so 0xAF yields "A" and then "F".
                if (n1 > 9)
                    s += ((char)(n1 - 10 + (int)'A')).ToString();
                else
                    s += n1.ToString();
                if (n > 9)
                    s += ((char)(n - 10 + (int)'A')).ToString();
                else
                    s += n.ToString();
                // A dash follows every second byte except the last, so the 16-byte MD5 hash yields
                // eight four-digit groups such as "0A1B-2C3D-…".
                if ((i + 1) != bt.Length && (i + 1) % 2 == 0)
                    s += "-";

            }

            return s;
        }
    }
}
