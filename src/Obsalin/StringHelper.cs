using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringHelper
    {
        /// <summary>
        /// The last n chars of s.
        /// </summary>
        public static string Right(string s, int n)
        {
            return s.Substring(Math.Max(0, s.Length - n));
        }

        /// <summary>
        /// The first n chars of s.
        /// </summary>
        public static string Left(string s, int n)
        {
            return s.Substring(0, Math.Min(n, s.Length));
        }

        /// <summary>
        /// The text between start and the end after it; "" where either is not there.
        /// </summary>
        public static string GetBetween(string s, string start, string end)
        {
            var i = s.IndexOf(start, StringComparison.Ordinal);
            if (i < 0) return "";
            i += start.Length;
            var j = s.IndexOf(end, i, StringComparison.Ordinal);
            return j < 0 ? "" : s.Substring(i, j - i);
        }

        /// <summary>
        /// Decrypts the Base64 of RSA (OAEP) cipher bytes of a UTF-8 text with the key in the
        /// machine's key container named key; an empty key means the program's own container.
        /// </summary>
        public static string DecryptRSA(this string text, string key)
        {
            var cp = new CspParameters { KeyContainerName = string.IsNullOrEmpty(key) ? "Obsalin" : key };
            using (var rsa = new RSACryptoServiceProvider(cp))
            {
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
            }
        }
    }
}
