/*
 * Decodes Base64 text to bytes, then reads those bytes as UTF-16 little-endian characters.
 */
namespace App.Encoding {
    internal partial class Base64TextDecoder {

        internal static string DecodeBase64(string e) {
            // Malformed Base64 throws FormatException, which propagates to the caller.
            byte[] ak = System.Convert.FromBase64String(e);

            return System.Text.Encoding.Unicode.GetString(ak, 0, ak.Length);
        }
    }
}
