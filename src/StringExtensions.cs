/*
 * String helpers that cut from either end, take the text between two markers, and split on a whole
 * string. They also RSA-encrypt or decrypt through a named key container, with Base64 holding the
 * cipher text.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringExtensions
    {
        public static string Left(this string text, int length)
        {
            // Math.Min caps length, so "abc".Left(5) gives "abc"; a negative length throws.
            return text.Substring(0, Math.Min(length, text.Length));
        }

        public static string Right(this string text, int length)
        {
            // "abcd".Right(2) starts at 4 - 2 = 2, giving "cd"; an overlong length gives the whole
            // text.
            return text.Substring(text.Length - Math.Min(length, text.Length));
        }

        /// <summary>The text between the first start and the next end after it; "" when either is missing.</summary>
        public static string GetBetween(this string text, string start, string end)
        {
            var from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0)
                return "";
            from += start.Length;
            var to = text.IndexOf(end, from, StringComparison.Ordinal);
            // For "a[b]c" with "[" and "]": from is 1 + 1 = 2 and to is 3, giving "b".
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        public static string[] Split(this string text, string separator, StringSplitOptions options)
        {
            return text.Split(new[] { separator }, options);
        }

        /// <summary>RSA with the key pair kept in the key container that key names; Base64 out.</summary>
        public static string EncryptRSA(this string text, string key)
        {
            using (var rsa = KeyContainer(key))
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), true));
        }

        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = KeyContainer(key))
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
        }

        private static RSACryptoServiceProvider KeyContainer(string key)
        {
            // The same name opens the same stored key pair, made on first use, so DecryptRSA
            // reverses EncryptRSA for that name.
            return new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key });
        }
    }
}
