/*
 * Decodes Base64 text and reads the resulting bytes as UTF-16 little-endian characters.
 */
using System;
using System.Text;

namespace App.Text {
    internal partial class Base64Decoder {
        internal static string DecodeBase64(string encoded) {
            // Invalid Base64 input throws FormatException.
            byte[] bytes = System.Convert.FromBase64String(encoded);
            return System.Text.Encoding.Unicode.GetString(bytes, 0, bytes.Length);
        }
    }
}
