/*
 * Builds strings of random decimal digits from a cryptographic random generator.
 */
using System.Security.Cryptography;
using System.Text;

namespace NetOpenX.Rest.Utils
{
    public static class UniqueKey
    {
        /// <summary>
        /// Kriptografik rastgele üretilmiş, verilen uzunlukta rakamlardan oluşan anahtar.
        /// </summary>
        public static string RNGDigitMask(int length)
        {
            var sb = new StringBuilder(length);
            var buffer = new byte[1];
            using (var rng = RandomNumberGenerator.Create())
                while (sb.Length < length)
                {
                    rng.GetBytes(buffer);
                    // Bytes 250 to 255 are dropped so that each digit comes from exactly 25 byte
                    // values. For example, 137 gives '7' and 252 is drawn again. A length of zero
                    // or less returns "".
                    if (buffer[0] < 250)
                        sb.Append((char)('0' + buffer[0] % 10));
                }
            return sb.ToString();
        }
    }
}
