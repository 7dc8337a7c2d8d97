/*
 * Encrypts UTF-8 text to base-64 and decrypts it back with any SymmetricAlgorithm type T. The key
 * and IV are derived once in the constructor from two strings. Each call creates its own algorithm
 * instance and disposes it afterwards, so the object holds only the derived bytes.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace NetOpenX.Rest.Utils
{
    /// <summary>
    /// Verilen simetrik algoritma ile metni şifreler / çözer (base-64).
    /// Anahtar ve IV, verilen metinlerin SHA256 özetinden algoritmanın boyuna kesilir.
    /// </summary>
    public class SymmetricAlgorithms<T> where T : SymmetricAlgorithm, new()
    {
        private readonly byte[] key;
        private readonly byte[] iv;

        public SymmetricAlgorithms(string key, string iv)
        {
            using (var alg = new T())
            {
                // With Aes at its default sizes, the key is 32 bytes, which is the whole SHA256
                // digest, and the IV is 16 bytes, which is the digest's first half.
                this.key = derive(key, alg.KeySize / 8);
                this.iv = derive(iv, alg.BlockSize / 8);
            }
        }

        public string Encryption(string text)
        {
            using (var alg = new T())
                return Convert.ToBase64String(transform(Encoding.UTF8.GetBytes(text), alg.CreateEncryptor(key, iv)));
        }

        public string Dencryption(string text)
        {
            using (var alg = new T())
                return Encoding.UTF8.GetString(transform(Convert.FromBase64String(text), alg.CreateDecryptor(key, iv)));
        }

        private static byte[] derive(string text, int size)
        {
            using (var sha = SHA256.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""));
                var result = new byte[size];
                // The digest is cut to size; for sizes above 32 bytes the remaining bytes stay
                // zero.
                Array.Copy(hash, result, Math.Min(size, hash.Length));
                return result;
            }
        }

        private static byte[] transform(byte[] buffer, ICryptoTransform transform)
        {
            using (transform)
            using (var stream = new MemoryStream())
            {
                // The CryptoStream must be disposed before ToArray, because disposing it writes
                // the final padded block. Reading the stream earlier would lose that block.
                using (var cs = new CryptoStream(stream, transform, CryptoStreamMode.Write))
                    cs.Write(buffer, 0, buffer.Length);
                return stream.ToArray();
            }
        }
    }
}
