using System;
using System.Globalization;

namespace ScaleExpertCommon
{
    /// <summary>
    /// Packing of numbers for the scale protocol: packed BCD and binary, most significant byte first.
    /// </summary>
    public static class CConvertEx
    {
        /// <summary>
        /// One packed BCD byte to its value, e.g. 0x12 gives 12.
        /// </summary>
        public static int BcdToInt(int b)
        {
            return (b >> 4 & 0x0F) * 10 + (b & 0x0F);
        }

        /// <summary>
        /// len packed BCD bytes from offset to their value, e.g. 00 00 12 34 gives 1234.
        /// </summary>
        public static int BcdToInt(byte[] buf, int offset, int len)
        {
            int result = 0;
            for (int i = offset; i < offset + len; i++)
                result = result * 100 + BcdToInt(buf[i]);
            return result;
        }

        /// <summary>
        /// Writes value as len packed BCD bytes at offset, e.g. 1234 in 4 bytes gives 00 00 12 34.
        /// Digits that do not fit are dropped.
        /// </summary>
        public static void IntToBcd(byte[] buf, long value, int offset, int len)
        {
            for (int i = offset + len - 1; i >= offset; i--)
            {
                buf[i] = (byte)(value % 10 | value / 10 % 10 << 4);
                value /= 100;
            }
        }

        /// <summary>
        /// The fraction is dropped, as with a cast to long.
        /// </summary>
        public static void IntToBcd(byte[] buf, decimal value, int offset, int len)
        {
            IntToBcd(buf, (long)value, offset, len);
        }

        /// <summary>
        /// Writes value as 2 bytes, high byte first, and moves index past them.
        /// </summary>
        public static void IntToHex(ref byte[] buf, int value, ref int index)
        {
            buf[index++] = (byte)(value >> 8);
            buf[index++] = (byte)value;
        }

        /// <summary>
        /// Writes value as 4 bytes, high byte first, at offset.
        /// </summary>
        public static void IntToArray(byte[] buf, int value, int offset)
        {
            buf[offset] = (byte)(value >> 24);
            buf[offset + 1] = (byte)(value >> 16);
            buf[offset + 2] = (byte)(value >> 8);
            buf[offset + 3] = (byte)value;
        }

        /// <summary>
        /// Copies count bytes of src into dest at offset.
        /// </summary>
        public static void btstr(byte[] dest, byte[] src, int offset, int count)
        {
            Array.Copy(src, 0, dest, offset, count);
        }

        public static long PowerInt(long b, long e)
        {
            long result = 1;
            for (long i = 0; i < e; i++)
                result *= b;
            return result;
        }

        /// <summary>
        /// Writes day, month, year (two digits, 2000-2099), hour, minute and second as 6 packed BCD
        /// bytes at offset, in the order the scale keeps dates (day first).
        /// </summary>
        public static void DateTimeToBcd(byte[] buf, DateTime dt, int offset)
        {
            IntToBcd(buf, dt.Day, offset, 1);
            IntToBcd(buf, dt.Month, offset + 1, 1);
            IntToBcd(buf, dt.Year % 100, offset + 2, 1);
            IntToBcd(buf, dt.Hour, offset + 3, 1);
            IntToBcd(buf, dt.Minute, offset + 4, 1);
            IntToBcd(buf, dt.Second, offset + 5, 1);
        }

        /// <summary>
        /// Reverse of DateTimeToBcd. Bytes that make no valid date give DateTime.MinValue.
        /// </summary>
        public static void BcdToDateTime(byte[] buf, int offset, out DateTime dt)
        {
            string s = "20" + BcdToInt(buf[offset + 2]).ToString("00") + BcdToInt(buf[offset + 1]).ToString("00") + BcdToInt(buf[offset]).ToString("00")
                + BcdToInt(buf[offset + 3]).ToString("00") + BcdToInt(buf[offset + 4]).ToString("00") + BcdToInt(buf[offset + 5]).ToString("00");
            DateTime.TryParseExact(s, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt);
        }
    }
}
