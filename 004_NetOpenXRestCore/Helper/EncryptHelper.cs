/*
 * Encrypts and decrypts strings with AES-128 in CBC mode using one static key and IV, returning
 * base-64 text, and builds a generated key string from a module name. GenerateKey asks cnLLF for
 * three parts joined by a one-character separator: a word built from the module name and the
 * current year and month, a sum of the current date and time fields, and a 16-character random
 * string. That text is base-64 encoded and then encrypted, so the result is base-64 twice over.
 * Each instance creates its encryptor and decryptor once and reuses them on every call.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace NetOpenX.Rest.Core.Helper
{
    /// <summary>
    /// AES128 bit (base-64 encoded)
    /// </summary>
    public class LogoCrypt
    {
        private static byte[] key = Encoding.UTF8.GetBytes("KEY_PLACEHOLDER_");
        private static byte[] vector = Encoding.UTF8.GetBytes("IV__PLACEHOLDER_");

        /// <summary>
        /// Set by SetEDParameters, which the constructor calls, so the instance methods can be used
        /// right after construction.
        /// </summary>
        private ICryptoTransform encryptor, decryptor;
        private UTF8Encoding encoder;

        public LogoCrypt()
        {
            SetEDParameters(key);
        }

        public static string GenerateKey(string moduleName)
        {
            var logoCrypt = new LogoCrypt();
            var randomString = "";
            // The random part also comes back through the out parameter, but only the combined
            // string is used here.
            var parameters = cnLLF.LLF_InitiateString(out randomString,moduleName);
            parameters = Convert.ToBase64String(Encoding.UTF8.GetBytes(parameters));
            return logoCrypt.Encrypt(parameters);
        }

        public void SetEDParameters(byte[] keyBytes)
        {
            // The IV is always the static vector; only the key comes from the argument.
            RijndaelManaged rm = new RijndaelManaged();
            rm.Mode = CipherMode.CBC;
            rm.KeySize = 128;
            encryptor = rm.CreateEncryptor(keyBytes, vector);
            decryptor = rm.CreateDecryptor(keyBytes, vector);
            encoder = new UTF8Encoding();
        }

        public string Encrypt(string unencrypted)
        {
            return Convert.ToBase64String(Encrypt(encoder.GetBytes(unencrypted)));
        }

        public string Decrypt(string encrypted)
        {
            return Encoding.UTF8.GetString(Decrypt(Convert.FromBase64String(encrypted)));
        }

        public byte[] Encrypt(byte[] buffer)
        {
            return Transform(buffer, encryptor);
        }

        public byte[] Decrypt(byte[] buffer)
        {
            return Transform(buffer, decryptor);
        }

        /// <summary>
        /// Disposing the CryptoStream flushes the final padded block, so the memory stream is read
        /// only after the using block has ended.
        /// </summary>
        protected byte[] Transform(byte[] buffer, ICryptoTransform transform)
        {
            MemoryStream stream = new MemoryStream();
            using (CryptoStream cs = new CryptoStream(stream, transform, CryptoStreamMode.Write))
            {
                cs.Write(buffer, 0, buffer.Length);
            }
            return stream.ToArray();
        }
    }

    public static class cnLLF
    {
        private static RandomNumberGenerator random = RandomNumberGenerator.Create();

        private static string LLF_MakeWord(string moduleName)
        {
            string sResult = "KEYWORD_PREFIX." + moduleName + ".KEYWORD_SUFFIX.";

            sResult = sResult + System.DateTime.Now.Year + ".-" + System.DateTime.Now.Month + ".-";

            // Always yields 144: 256/16+5 = 21, (21+75)/8 = 12, 12*12 = 144.
            int ss = 256;
            ss = (ss / 16) + 5;
            ss = (ss + 75) / 8;
            ss = ss * 12;
            sResult = sResult + ss.ToString();
            return sResult;
        }

        private static string LLF_MakeDate()
        {
            // Adds year, month, day, hour and minute as integers, so the text is a single summed
            // number rather than a timestamp.
            return (System.DateTime.Now.Year + System.DateTime.Now.Month + System.DateTime.Now.Day + System.DateTime.Now.Hour + System.DateTime.Now.Minute).ToString();
        }

        private static string LLF_RandomString()
        {
            int size = 16;
            string input = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            string sResult = "";
            byte[] buffer = new byte[4];

            for (int i = 0; i < size; i++)
            {
                random.GetBytes(buffer);
                // Modulo 35 gives 0 to 34, and a 0 is raised to 1, so each character comes from
                // index 1 to 34 of the alphabet.
                int ss = (int)(BitConverter.ToUInt32(buffer, 0) % (uint)(input.Length - 1));
                if (ss == 0) ss++;
                sResult += input[ss <= input.Length ? ss : ss - 1];
            }

            return sResult;
        }

        public static string LLF_InitiateString(out string RandomString, string moduleName)
        {
            var b2 = new byte[] { 124 };
            string sResult;
            // A one-character separator built from byte 124, placed between the three parts.
            string ss = Encoding.UTF8.GetString(b2);
            RandomString = LLF_RandomString();
            sResult = LLF_MakeWord(moduleName) + ss + LLF_MakeDate() + ss + RandomString;
            return sResult;
        }
    }
}
