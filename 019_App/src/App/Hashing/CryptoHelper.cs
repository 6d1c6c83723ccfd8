/*
 * Everything here is static: ComputeHash2 and CreateSymmetricAlgorithm each ask IsFipsEnforced
 * which implementation to use, and IsFipsEnforced reads the policy by reflection on its first call
 * and caches it in two flags. When the policy is off, digests come from MD5CryptoServiceProvider.
 * When it is on, ComputeHashBytes pads the input and runs each 64-byte block through sixty-four
 * steps of the RoundF, RoundG, RoundH and RoundI helpers. The policy is read at the first call,
 * not when the type loads.
 */
namespace App.Hashing
{
    using System;
    using System.Reflection;
    using System.Security.Cryptography;

    internal class CryptoHelper
    {
        // Fields
        private static bool fipsEnforced;
        /// <summary>
        /// Set only by IsFipsEnforced, after DetectFipsPolicy runs, so the reflection lookup
        /// happens once; fipsEnforced stays false if that lookup fails.
        /// </summary>
        private static bool fipsChecked;
        /// <summary>
        /// Sixty-four entries, one per step, read by the round helpers at constantIndex - 1.
        /// </summary>
        private static uint[] RoundConstants;

        // Static constructor
        static CryptoHelper()
        {
            RoundConstants = new uint[] { 
                0xd76aa478, 0xe8c7b756, 0x242070db, 0xc1bdceee, 0xf57c0faf, 0x4787c62a, 0xa8304613, 0xfd469501, 0x698098d8, 0x8b44f7af, 0xffff5bb1, 0x895cd7be, 0x6b901122, 0xfd987193, 0xa679438e, 0x49b40821, 
                0xf61e2562, 0xc040b340, 0x265e5a51, 0xe9b6c7aa, 0xd62f105d, 0x02441453, 0xd8a1e681, 0xe7d3fbc8, 0x21e1cde6, 0xc33707d6, 0xf4d50d87, 0x455a14ed, 0xa9e3e905, 0xfcefa3f8, 0x676f02d9, 0x8d2a4c8a, 
                0xfffa3942, 0x8771f681, 0x6d9d6122, 0xfde5380c, 0xa4beea44, 0x4bdecfa9, 0xf6bb4b60, 0xbebfbc70, 0x289b7ec6, 0xeaa127fa, 0xd4ef3085, 0x04881d05, 0xd9d4d039, 0xe6db99e5, 0x1fa27cf8, 0xc4ac5665, 
                0xf4292244, 0x432aff97, 0xab9423a7, 0xfc93a039, 0x655b59c3, 0x8f0ccc92, 0xffeff47d, 0x85845dd1, 0x6fa87e4f, 0xfe2ce6e0, 0xa3014314, 0x4e0811a1, 0xf7537e82, 0xbd3af235, 0x2ad7d2bb, 0xeb86d391
             };
            // Both flags start false, so the first IsFipsEnforced call always performs detection.
            fipsChecked = false;
            fipsEnforced = false;
        }

        // Internal methods
        internal static byte[] ComputeHashBytes(byte[] data)
        {
            // Holds the sixteen 32-bit words of the current block and is overwritten for each
            // block.
            uint[] words = new uint[0x10];
            // Bits needed to reach 448 mod 512; this goes negative once the data passes 56 bytes
            // mod 64, which the next line folds back into 0..511.
            int padBits = 0x1c0 - ((data.Length * 8) % 0x200);
            uint padLength = (uint)((padBits + 0x200) % 0x200);
            // Zero padding becomes a full 512 bits because the 0x80 marker needs at least one
            // byte; 56 bytes gives padLength 512 and totalLength 56+64+8=128 (two blocks), 55
            // bytes gives 64, and empty input gives 448 and 64.
            if (padLength == 0)
            {
                padLength = 0x200;
            }
            // Always a multiple of 64, so the block loop below consumes the buffer exactly.
            uint totalLength = (uint)((data.Length + (padLength / 8)) + 8);
            ulong bitLength = (ulong)data.Length * 8;
            byte[] buffer = new byte[totalLength];
            for (int i = 0; i < data.Length; i++)
            {
                buffer[i] = data[i];
            }
            // Marker byte right after the data; the remaining padding is already zero from
            // allocation.
            buffer[data.Length] |= 0x80;
            // Writes the bit count little-endian into the last 8 bytes: i = 8 puts the lowest byte
            // at totalLength - 8.
            for (int i = 8; i > 0; i--)
            {
                buffer[totalLength - i] = (byte)((bitLength >> ((8 - i) * 8)) & ((ulong)0xffL));
            }
            // Divided by 16 below, this gives the number of 64-byte blocks.
            uint wordCount = (uint)((buffer.Length * 8) / 0x20);
            uint a = 0x67452301;
            uint b = 0xefcdab89;
            uint c = 0x98badcfe;
            uint d = 0x10325476;
            for (uint block = 0; block < (wordCount / ((uint)0x10)); block++)
            {
                uint offset = block << 6;
                // j takes the values 0, 4, ..., 60, filling all 16 words, and each word is
                // assembled with byte j as its lowest byte.
                for (uint j = 0; j < 0x3d; j += (uint)4)
                {
                    words[j >> 2] = ((uint)buffer[offset + j + 3] << 0x18) | ((uint)buffer[offset + j + 2] << 0x10) | ((uint)buffer[offset + j + 1] << 8) | buffer[offset + j];
                }
                // Kept so the block's result can be added back after the 64 steps, chaining this
                // block into the next.
                uint savedA = a;
                uint savedB = b;
                uint savedC = c;
                uint savedD = d;
                // Each call updates one of a, b, c, d while the roles rotate; the arguments are
                // the word index, the rotate count and the 1-based constant index, so step 1 uses
                // word 0, rotate 7 and RoundConstants[0].
                RoundF(ref a, b, c, d, 0u, 7, 1u, words);
                RoundF(ref d, a, b, c, 1u, 12, 2u, words);
                RoundF(ref c, d, a, b, 2u, 17, 3u, words);
                RoundF(ref b, c, d, a, 3u, 22, 4u, words);
                RoundF(ref a, b, c, d, 4u, 7, 5u, words);
                RoundF(ref d, a, b, c, 5u, 12, 6u, words);
                RoundF(ref c, d, a, b, 6u, 17, 7u, words);
                RoundF(ref b, c, d, a, 7u, 22, 8u, words);
                RoundF(ref a, b, c, d, 8u, 7, 9u, words);
                RoundF(ref d, a, b, c, 9u, 12, 10u, words);
                RoundF(ref c, d, a, b, 10u, 17, 11u, words);
                RoundF(ref b, c, d, a, 11u, 22, 12u, words);
                RoundF(ref a, b, c, d, 12u, 7, 13u, words);
                RoundF(ref d, a, b, c, 13u, 12, 14u, words);
                RoundF(ref c, d, a, b, 14u, 17, 15u, words);
                RoundF(ref b, c, d, a, 15u, 22, 16u, words);
                // This group starts at word 1 and advances 5 mod 16 per step (1, 6, 11, 0, ...);
                // the next starts at 5 and advances 3, and the last starts at 0 and advances 7.
                RoundG(ref a, b, c, d, 1u, 5, 17u, words);
                RoundG(ref d, a, b, c, 6u, 9, 18u, words);
                RoundG(ref c, d, a, b, 11u, 14, 19u, words);
                RoundG(ref b, c, d, a, 0u, 20, 20u, words);
                RoundG(ref a, b, c, d, 5u, 5, 21u, words);
                RoundG(ref d, a, b, c, 10u, 9, 22u, words);
                RoundG(ref c, d, a, b, 15u, 14, 23u, words);
                RoundG(ref b, c, d, a, 4u, 20, 24u, words);
                RoundG(ref a, b, c, d, 9u, 5, 25u, words);
                RoundG(ref d, a, b, c, 14u, 9, 26u, words);
                RoundG(ref c, d, a, b, 3u, 14, 27u, words);
                RoundG(ref b, c, d, a, 8u, 20, 28u, words);
                RoundG(ref a, b, c, d, 13u, 5, 29u, words);
                RoundG(ref d, a, b, c, 2u, 9, 30u, words);
                RoundG(ref c, d, a, b, 7u, 14, 31u, words);
                RoundG(ref b, c, d, a, 12u, 20, 32u, words);
                RoundH(ref a, b, c, d, 5u, 4, 33u, words);
                RoundH(ref d, a, b, c, 8u, 11, 34u, words);
                RoundH(ref c, d, a, b, 11u, 16, 35u, words);
                RoundH(ref b, c, d, a, 14u, 23, 36u, words);
                RoundH(ref a, b, c, d, 1u, 4, 37u, words);
                RoundH(ref d, a, b, c, 4u, 11, 38u, words);
                RoundH(ref c, d, a, b, 7u, 16, 39u, words);
                RoundH(ref b, c, d, a, 10u, 23, 40u, words);
                RoundH(ref a, b, c, d, 13u, 4, 41u, words);
                RoundH(ref d, a, b, c, 0u, 11, 42u, words);
                RoundH(ref c, d, a, b, 3u, 16, 43u, words);
                RoundH(ref b, c, d, a, 6u, 23, 44u, words);
                RoundH(ref a, b, c, d, 9u, 4, 45u, words);
                RoundH(ref d, a, b, c, 12u, 11, 46u, words);
                RoundH(ref c, d, a, b, 15u, 16, 47u, words);
                RoundH(ref b, c, d, a, 2u, 23, 48u, words);
                RoundI(ref a, b, c, d, 0u, 6, 49u, words);
                RoundI(ref d, a, b, c, 7u, 10, 50u, words);
                RoundI(ref c, d, a, b, 14u, 15, 51u, words);
                RoundI(ref b, c, d, a, 5u, 21, 52u, words);
                RoundI(ref a, b, c, d, 12u, 6, 53u, words);
                RoundI(ref d, a, b, c, 3u, 10, 54u, words);
                RoundI(ref c, d, a, b, 10u, 15, 55u, words);
                RoundI(ref b, c, d, a, 1u, 21, 56u, words);
                RoundI(ref a, b, c, d, 8u, 6, 57u, words);
                RoundI(ref d, a, b, c, 15u, 10, 58u, words);
                RoundI(ref c, d, a, b, 6u, 15, 59u, words);
                RoundI(ref b, c, d, a, 13u, 21, 60u, words);
                RoundI(ref a, b, c, d, 4u, 6, 61u, words);
                RoundI(ref d, a, b, c, 11u, 10, 62u, words);
                RoundI(ref c, d, a, b, 2u, 15, 63u, words);
                RoundI(ref b, c, d, a, 9u, 21, 64u, words);
                // These sums wrap modulo 2^32 in C#'s default unchecked context.
                a += savedA;
                b += savedB;
                c += savedC;
                d += savedD;
            }
            // BitConverter emits each word in machine byte order, so on little-endian hardware a's
            // lowest byte lands first.
            byte[] result = new byte[0x10];
            Array.Copy(BitConverter.GetBytes(a), 0, result, 0, 4);
            Array.Copy(BitConverter.GetBytes(b), 0, result, 4, 4);
            Array.Copy(BitConverter.GetBytes(c), 0, result, 8, 4);
            Array.Copy(BitConverter.GetBytes(d), 0, result, 12, 4);
            return result;
        }

        /// <summary>
        /// The function picks each bit from y where x has a 1 and from z elsewhere; the sum is
        /// rotated, then x is added.
        /// </summary>
        private static void RoundF(ref uint value, uint x, uint y, uint z, uint wordIndex, ushort shift, uint constantIndex, uint[] words)
        {
            value = x + RotateLeft(value + ((x & y) | (~x & z)) + words[(int)wordIndex] + RoundConstants[(int)constantIndex - 1], shift);
        }

        /// <summary>
        /// Picks each bit from x where z has a 1 and from y elsewhere.
        /// </summary>
        private static void RoundG(ref uint value, uint x, uint y, uint z, uint wordIndex, ushort shift, uint constantIndex, uint[] words)
        {
            value = x + RotateLeft(value + ((x & z) | (y & ~z)) + words[(int)wordIndex] + RoundConstants[(int)constantIndex - 1], shift);
        }

        /// <summary>
        /// Bitwise parity of the three inputs.
        /// </summary>
        private static void RoundH(ref uint value, uint x, uint y, uint z, uint wordIndex, ushort shift, uint constantIndex, uint[] words)
        {
            value = x + RotateLeft(value + (x ^ y ^ z) + words[(int)wordIndex] + RoundConstants[(int)constantIndex - 1], shift);
        }

        /// <summary>
        /// Combines y with x OR the complement of z.
        /// </summary>
        private static void RoundI(ref uint value, uint x, uint y, uint z, uint wordIndex, ushort shift, uint constantIndex, uint[] words)
        {
            value = x + RotateLeft(value + (y ^ (x | ~z)) + words[(int)wordIndex] + RoundConstants[(int)constantIndex - 1], shift);
        }

        /// <summary>
        /// The counts passed here range from 4 to 23, so both shift amounts stay between 1 and 31.
        /// </summary>
        private static uint RotateLeft(uint value, ushort count)
        {
            return ((value >> (0x20 - count)) | (value << count));
        }

        /// <summary>
        /// Caches the answer: only the first call pays for the reflection lookup.
        /// </summary>
        internal static bool IsFipsEnforced()
        {
            if (!fipsChecked)
            {
                DetectFipsPolicy();
                fipsChecked = true;
            }
            return fipsEnforced;
        }

        /// <summary>
        /// Reads CryptoConfig.AllowOnlyFipsAlgorithms from the core library by reflection; any
        /// failure along the way is swallowed and leaves fipsEnforced unchanged, and calling this
        /// directly re-reads the policy without setting fipsChecked.
        /// </summary>
        internal static void DetectFipsPolicy()
        {
            try
            {
                fipsEnforced = (bool)typeof(object).Assembly.GetType("System.Security.Cryptography.CryptoConfig", false).GetMethod("get_AllowOnlyFipsAlgorithms", BindingFlags.Static | BindingFlags.Public).Invoke(null, new object[0]);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns a new instance that the caller configures and disposes; under the policy it
        /// tries AesCryptoServiceProvider first and falls back to RijndaelManaged if that
        /// constructor throws.
        /// </summary>
        internal static SymmetricAlgorithm CreateSymmetricAlgorithm()
        {
            SymmetricAlgorithm algorithm = null;
            if (IsFipsEnforced())
            {
                try
                {
                    algorithm = new AesCryptoServiceProvider();
                }
                catch
                {
                    algorithm = new RijndaelManaged();
                }
                return algorithm;
            }
            algorithm = new RijndaelManaged();
            return algorithm;
        }

        /// <summary>
        /// Without the policy the framework MD5 is used; with it, ComputeHashBytes is used. Both
        /// return 16 bytes, and a null data throws on either path.
        /// </summary>
        internal static byte[] ComputeHash2(byte[] data)
        {
            if (!IsFipsEnforced())
            {
                using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
                {
                    return md5.ComputeHash(data);
                }
            }
            return ComputeHashBytes(data);
        }
    }
}
