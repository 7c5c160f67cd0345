/*
 * Static helpers for Unity logging, array membership, SHA-1 hex digests and Unix-second
 * timestamps.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace Welnoren
{
    public static class Util
    {
        public static void Log(string message)
        {
            Debug.Log(message);
        }

        public static void LogError(string message)
        {
            Debug.LogError(message);
        }

        public static bool Contains<T>(T[] array, T value)
        {
            // Uses each element's default equality; a null array throws.
            return Array.IndexOf(array, value) >= 0;
        }

        /// <summary>
        /// The SHA-1 of the UTF-8 text, as 40 lowercase hex digits.
        /// </summary>
        public static string SHA1Encode(string value)
        {
            byte[] hash = SHA1.HashData(Encoding.UTF8.GetBytes(value));
            // ToHexString gives uppercase digits, so they are lowered here.
            return Convert.ToHexString(hash).ToLowerInvariant();
        }

        /// <summary>
        /// Seconds since 1970-01-01 UTC.
        /// </summary>
        public static int CurrentUTCTimestamp
        {
            get { return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }
        }

        public static DateTime FromUnixTimestamp(long timestamp)
        {
            // Whole seconds only; the DateTime returned has Kind Utc.
            return DateTimeOffset.FromUnixTimeSeconds(timestamp).UtcDateTime;
        }
    }
}
