// Stands in for Microsoft.Owin.Security: tickets, their properties, and their protected serialized form.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Claims;
using System.Security.Cryptography;

namespace Microsoft.Owin.Security
{
    public enum AuthenticationMode
    {
        Active,
        Passive
    }

    public abstract class AuthenticationOptions
    {
        protected AuthenticationOptions(string authenticationType)
        {
            AuthenticationType = authenticationType;
        }

        public string AuthenticationType { get; set; }
        public AuthenticationMode AuthenticationMode { get; set; } = AuthenticationMode.Active;
    }

    public class AuthenticationProperties
    {
        private const string IssuedKey = ".issued", ExpiresKey = ".expires";

        public AuthenticationProperties() : this(null)
        {
        }

        public AuthenticationProperties(IDictionary<string, string> dictionary)
        {
            Dictionary = dictionary ?? new Dictionary<string, string>(StringComparer.Ordinal);
        }

        public IDictionary<string, string> Dictionary { get; }

        public DateTimeOffset? IssuedUtc { get => GetDate(IssuedKey); set => SetDate(IssuedKey, value); }

        public DateTimeOffset? ExpiresUtc { get => GetDate(ExpiresKey); set => SetDate(ExpiresKey, value); }

        private DateTimeOffset? GetDate(string key) =>
            Dictionary.TryGetValue(key, out var s) && DateTimeOffset.TryParseExact(s, "r", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var d)
                ? d : (DateTimeOffset?)null;

        private void SetDate(string key, DateTimeOffset? value)
        {
            if (value.HasValue) Dictionary[key] = value.Value.ToString("r", CultureInfo.InvariantCulture);
            else Dictionary.Remove(key);
        }
    }

    public class AuthenticationTicket
    {
        public AuthenticationTicket(ClaimsIdentity identity, AuthenticationProperties properties)
        {
            Identity = identity;
            Properties = properties ?? new AuthenticationProperties();
        }

        public ClaimsIdentity Identity { get; private set; }
        public AuthenticationProperties Properties { get; private set; }
    }

    public interface ISecureDataFormat<TData>
    {
        string Protect(TData data);
        TData Unprotect(string protectedText);
    }
}

namespace Microsoft.Owin.Security.DataHandler
{
    /// <summary>Tickets as text: serialized, AES-encrypted and HMAC-signed with keys made once per process.</summary>
    public class TicketDataFormat : ISecureDataFormat<AuthenticationTicket>
    {
        private static readonly byte[] EncKey = RandomBytes(32), MacKey = RandomBytes(32);
        private readonly string purpose;

        /// <summary>
        /// Katana's TicketDataFormat takes an IDataProtector; here a purpose string is written into
        /// the plaintext and compared on Unprotect, and every instance shares the same two static
        /// keys, so only that string keeps tokens of different purposes apart.
        /// </summary>
        public TicketDataFormat(string purpose)
        {
            this.purpose = purpose ?? "";
        }

        /// <summary>
        /// The result is base64url of a 16-byte IV, the AES ciphertext and a 32-byte HMAC-SHA256
        /// over both, a layout of this class alone, so a token from Katana's TicketDataFormat won't
        /// unprotect here, nor the reverse.
        /// </summary>
        public string Protect(AuthenticationTicket data)
        {
            byte[] plain;
            using (var ms = new MemoryStream())
            using (var w = new BinaryWriter(ms))
            {
                w.Write(purpose);
                var id = data.Identity;
                w.Write(id.AuthenticationType ?? "");
                w.Write(id.NameClaimType);
                w.Write(id.RoleClaimType);
                var claims = id.Claims.ToList();
                w.Write(claims.Count);
                foreach (var c in claims)
                {
                    w.Write(c.Type); w.Write(c.Value); w.Write(c.ValueType); w.Write(c.Issuer); w.Write(c.OriginalIssuer);
                }
                w.Write(data.Properties.Dictionary.Count);
                foreach (var kv in data.Properties.Dictionary)
                {
                    w.Write(kv.Key); w.Write(kv.Value ?? "");
                }
                w.Flush();
                plain = ms.ToArray();
            }
            using (var aes = Aes.Create())
            {
                aes.Key = EncKey;
                aes.GenerateIV();
                byte[] cipher;
                using (var enc = aes.CreateEncryptor()) cipher = enc.TransformFinalBlock(plain, 0, plain.Length);
                var body = aes.IV.Concat(cipher).ToArray();
                using (var mac = new HMACSHA256(MacKey))
                    return ToBase64Url(body.Concat(mac.ComputeHash(body)).ToArray());
            }
        }

        public AuthenticationTicket Unprotect(string protectedText)
        {
            try
            {
                var all = FromBase64Url(protectedText);
                if (all.Length < 16 + 32) return null;
                var body = all.Take(all.Length - 32).ToArray();
                byte[] expected;
                using (var mac = new HMACSHA256(MacKey)) expected = mac.ComputeHash(body);
                int diff = 0;
                for (int i = 0; i < 32; i++) diff |= expected[i] ^ all[body.Length + i];
                if (diff != 0) return null;
                byte[] plain;
                using (var aes = Aes.Create())
                {
                    aes.Key = EncKey;
                    aes.IV = body.Take(16).ToArray();
                    using (var dec = aes.CreateDecryptor()) plain = dec.TransformFinalBlock(body, 16, body.Length - 16);
                }
                using (var r = new BinaryReader(new MemoryStream(plain)))
                {
                    if (r.ReadString() != purpose) return null;
                    var identity = new ClaimsIdentity((IEnumerable<Claim>)null, NullIfEmpty(r.ReadString()), r.ReadString(), r.ReadString());
                    for (int n = r.ReadInt32(); n > 0; n--)
                        identity.AddClaim(new Claim(r.ReadString(), r.ReadString(), r.ReadString(), r.ReadString(), r.ReadString()));
                    var props = new AuthenticationProperties();
                    for (int n = r.ReadInt32(); n > 0; n--) props.Dictionary[r.ReadString()] = r.ReadString();
                    return new AuthenticationTicket(identity, props);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static string NullIfEmpty(string s) => s.Length == 0 ? null : s;

        private static byte[] RandomBytes(int n)
        {
            var b = new byte[n];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(b);
            return b;
        }

        private static string ToBase64Url(byte[] b) => Convert.ToBase64String(b).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        private static byte[] FromBase64Url(string s)
        {
            s = (s ?? "").Replace('-', '+').Replace('_', '/');
            return Convert.FromBase64String(s + new string('=', (4 - s.Length % 4) % 4));
        }
    }
}
