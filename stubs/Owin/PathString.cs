// Stands in for Microsoft.Owin.PathString.
using System;

namespace Microsoft.Owin
{
    public struct PathString : IEquatable<PathString>
    {
        private readonly string value;

        public PathString(string value)
        {
            if (!string.IsNullOrEmpty(value) && value[0] != '/')
                throw new ArgumentException("The path must start with '/'.", nameof(value));
            this.value = value;
        }

        public static readonly PathString Empty = new PathString(string.Empty);

        public string Value => value;

        public bool HasValue => !string.IsNullOrEmpty(value);

        public bool StartsWithSegments(PathString other)
        {
            string a = value ?? "", b = other.value ?? "";
            return a.StartsWith(b, StringComparison.OrdinalIgnoreCase) && (a.Length == b.Length || a[b.Length] == '/');
        }

        public bool Equals(PathString other) => string.Equals(value ?? "", other.value ?? "", StringComparison.OrdinalIgnoreCase);

        public override bool Equals(object obj) => obj is PathString p && Equals(p);

        public override int GetHashCode() => StringComparer.OrdinalIgnoreCase.GetHashCode(value ?? "");

        public static bool operator ==(PathString a, PathString b) => a.Equals(b);

        public static bool operator !=(PathString a, PathString b) => !a.Equals(b);

        /// <summary>
        /// Gives the raw value; Microsoft.Owin's ToString gives the escaped ToUriComponent form, so
        /// paths with spaces or reserved characters print differently.
        /// </summary>
        public override string ToString() => value ?? "";
    }
}
