/*
 * Static string helpers that take a message or any object plus a passphrase. Each of the four
 * returns null whatever it is given, so callers must handle a null result. The instance
 * constructor holds no state.
 */
using System.Security.Cryptography;
using System.Runtime.CompilerServices;


namespace QuariNex
{
    public class Encryption
    {

        /// <summary>
        /// NoInlining, used on every member in these files, tells the JIT never to inline the
        /// method, so it always runs in its own call frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncryptString(string message, string passphrase)
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DecryptString(string message, string passphrase)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DecryptWithAES(object value, string passphrase)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncryptWithAES(object value, string passphrase)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Encryption()
        {
        }
    }
}
