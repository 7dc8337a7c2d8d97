/*
 * Holds two static helpers: a SHA256 digest returned as base-64 text, and a reflection-based copy
 * of same-named properties from one object to another.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace NetOpenX.Rest.Utils
{
    public static class CF
    {
        /// <summary>
        /// SHA256 özetini base-64 olarak döner (refresh token id).
        /// </summary>
        public static string GetHash(string input)
        {
            // SHA256 yields 32 bytes, so the result is a 44-character base-64 string ending in one
            // '='.
            using (HashAlgorithm hashAlgorithm = SHA256.Create())
                return Convert.ToBase64String(hashAlgorithm.ComputeHash(Encoding.UTF8.GetBytes(input)));
        }

        /// <summary>
        /// Kaynaktaki okunabilir propertyleri hedefteki aynı adlı yazılabilir propertylere kopyalar.
        /// </summary>
        public static TDst MapTo<TSrc, TDst>(TSrc src, TDst dst)
        {
            // If either object is null, nothing is copied and dst is returned as it was.
            if (src == null || dst == null)
                return dst;
            // Properties come from the compile-time types TSrc and TDst, so an object passed as
            // its base type has only the base type's properties copied. A pair is skipped unless
            // the source is readable and not indexed and the destination is writable and accepts
            // the source property's type.
            foreach (var sp in typeof(TSrc).GetProperties())
            {
                var dp = typeof(TDst).GetProperty(sp.Name);
                if (sp.CanRead && dp != null && dp.CanWrite && sp.GetIndexParameters().Length == 0
                    && dp.PropertyType.IsAssignableFrom(sp.PropertyType))
                    dp.SetValue(dst, sp.GetValue(src, null), null);
            }
            return dst;
        }
    }
}
