/*
 * A single static method that takes a byte array, returns a string and keeps no state.
 */
using System.Security.Cryptography;

namespace Reports {
    /// <summary>
    /// A class containing methods to handle cryptography
    /// </summary>
    class CryptographyTools {
        public static string Md5Encode(byte[] original) {
          return null;
        }
    }
}
