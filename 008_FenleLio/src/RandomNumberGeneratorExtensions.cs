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
            return Encoding.ASCII.GetString(buff);
        }
    }
}
