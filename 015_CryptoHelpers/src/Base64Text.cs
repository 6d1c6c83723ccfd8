/*
 * Decodes Base64 text and reads the resulting bytes as UTF-16 little-endian characters.
 */
using System;
using System.Text;

namespace CryptoHelpers
{
    internal partial class Base64Text
    {
        internal static string DecodeBase64(string e)
        {
            // Invalid Base64 throws FormatException, and a null input throws
            // ArgumentNullException.
            byte[] u = Convert.FromBase64String(e);
            return Encoding.Unicode.GetString(u, 0, u.Length);
        }
    }
}
