/*
 * Produces a random string of the requested length whose characters are all ASCII codes 1 to 127.
 */
namespace FenleLio
{
    using System.Security.Cryptography;
    using System.Text;

    public static class RandomNumberGeneratorExtensions
    {
        public static string GetString(this RandomNumberGenerator random, int length)
        {
            var buff = new byte[length];
            random.GetNonZeroBytes(buff);
            var one = new byte[1];
            for (var i = 0; i < buff.Length; i++)
            {
                // Masking to seven bits keeps each byte within ASCII but turns 0x80 into 0, so
                // such positions are redrawn until they are nonzero.
                buff[i] &= 0x7F;
                while (buff[i] == 0)
                {
                    random.GetNonZeroBytes(one);
                    buff[i] = (byte)(one[0] & 0x7F);
                }
            }
            return Encoding.ASCII.GetString(buff);
        }
    }
}
