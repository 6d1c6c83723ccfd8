/*
 * Encrypts and decrypts strings with AES-CBC and packs the result as text of the form
 * hexLength:blockSize;AES;keySize:base64. EncryptString derives both key and IV from the
 * passphrase, so the same inputs always give the same output. EncryptWithAES instead uses the
 * provider's generated IV and prepends it to the ciphertext. DecryptString reads the first layout
 * and, when the final transform throws, hands the same text to DecryptWithAES, which reads the
 * second. Both decryptors take block and key sizes from the middle field and fall back to 128 and
 * 256 bits.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace QuariNex
{
    public class Encryption
    {
        /// <summary>
        /// Encrypt a string with AES. Return an encrypted cipher text
        /// </summary>
        public static string EncryptString(string message, string passphrase)
        {
            using(RijndaelManaged objrij = new RijndaelManaged())
            {
                objrij.Mode = CipherMode.CBC;
            
                objrij.KeySize = 0x100;
                objrij.BlockSize = 0x80;
                var passbytes = System.Text.Encoding.UTF8.GetBytes(passphrase);
                // The key is the UTF-8 passphrase cut or zero-padded to KeySize/8 = 32 bytes; a
                // 3-byte passphrase gets 29 trailing zeros.
                Array.Resize(ref passbytes, objrij.KeySize / 8);
                // The IV is the same passphrase as ASCII, cut or zero-padded to 16 bytes, so a
                // passphrase with non-ASCII characters gives different bytes for the key and the
                // IV.
                var b = System.Text.Encoding.ASCII.GetBytes(passphrase);
                Array.Resize(ref b, objrij.BlockSize / 8);
                objrij.Key = passbytes;
                objrij.IV = b;
                ICryptoTransform encryptor = objrij.CreateEncryptor();

                var msgbytes = System.Text.Encoding.UTF8.GetBytes(message);
                // Padding is the provider default, PKCS7, so a 2-byte message yields 16 encrypted
                // bytes and a 16-byte message yields 32.
                byte[] encrypted = encryptor.TransformFinalBlock(msgbytes, 0, msgbytes.Length);

                var len = string.Join(";", objrij.BlockSize, "AES", objrij.KeySize); //Block Size - Algorithm Name - Key Size
                // The length field is hex: 16 bytes give "10", so the result reads
                // 10:128;AES;256:<base64>.
                var chars = new[] {Convert.ToString(encrypted.Length, 16), len, Convert.ToBase64String(encrypted)};
                return string.Join(":", chars);
            }
        }

        /// <summary>
        /// Convert an encrypted string into its decrypted form
        /// </summary>
        public static string DecryptString(string message, string passphrase)
        {
            if (String.IsNullOrWhiteSpace(passphrase)) return "";
            var b64s = message;
            // Base64 never contains a colon, so this split is unambiguous; text with too few parts
            // throws here, outside the try, and is not retried.
            var sArr = b64s.Split(':');
            var splitClass = sArr[1].Split(';');
            int blocksize;
            int keysize;
            // A failed parse leaves 0, which the <= 0 checks below replace with 128 and 256.
            Int32.TryParse(splitClass[0], out blocksize);
            Int32.TryParse(splitClass[2], out keysize);

            //AES Decryption
            using (RijndaelManaged objrij = new RijndaelManaged())
            {

                objrij.Mode = CipherMode.CBC;

                objrij.KeySize = keysize <= 0 ? 0x100 : keysize;
                objrij.BlockSize = blocksize <= 0 ? 0x80 : blocksize;
                var passbytes = System.Text.Encoding.UTF8.GetBytes(passphrase);
                Array.Resize(ref passbytes, objrij.KeySize / 8);
                var b = System.Text.Encoding.ASCII.GetBytes(passphrase);
                Array.Resize(ref b, objrij.BlockSize / 8);
                objrij.Key = passbytes;
                objrij.IV = b;

                ICryptoTransform decryptor = objrij.CreateDecryptor();
                // The hex length is the number of ciphertext bytes passed to the transform; a
                // value beyond the decoded buffer throws and so triggers the fallback.
                var len = int.Parse(sArr[0],System.Globalization.NumberStyles.HexNumber);
                var encryptedMsgbytes = Convert.FromBase64String(sArr[2]);

                byte[] msgBytes;

                try
                {
                    msgBytes = decryptor.TransformFinalBlock(encryptedMsgbytes, 0, len);
                }
                catch
                {
                    // Any final-block failure, such as bad padding from a mismatched key or IV,
                    // retries the whole text in the IV-prefixed layout; exceptions thrown there
                    // reach the caller.
                    return Encryption.DecryptWithAES(message, passphrase);
                }

                return Encoding.UTF8.GetString(msgBytes, 0, msgBytes.Length);
            }
        }

        public static string DecryptWithAES(object value, string passphrase)
        {
            string strValue = value as string;

            // Blank or non-string input is returned through value as string, so a non-string value
            // yields null.
            if (string.IsNullOrWhiteSpace(strValue))
            {
                return value as string;
            }
            else
            {
                using (RijndaelManaged rijndaelCipher = new RijndaelManaged())
                {
                    string[] sArr = strValue.Split(':');
                    string[] splitClass = sArr[1].Split(';');
                    int blocksize;
                    int keysize;
                    Int32.TryParse(splitClass[0], out blocksize);
                    Int32.TryParse(splitClass[2], out keysize);

                    rijndaelCipher.Mode = CipherMode.CBC;
                    rijndaelCipher.Padding = PaddingMode.PKCS7;
                    rijndaelCipher.KeySize = keysize != 0 ? keysize : 256;
                    rijndaelCipher.BlockSize = blocksize != 0 ? blocksize : 128;
                    byte[] encryptedData = Convert.FromBase64String(sArr[2]);
                    // The key is the ASCII passphrase copied into a zeroed 32-byte array and cut
                    // at 32 bytes, as in EncryptWithAES; a null passphrase throws.
                    byte[] pwdBytes = Encoding.ASCII.GetBytes(passphrase);
                    byte[] keyBytes = new byte[rijndaelCipher.KeySize / 8];
                    Array.Copy(pwdBytes, keyBytes, Math.Min(keyBytes.Length, pwdBytes.Length));
                    rijndaelCipher.Key = keyBytes;
                    int ivLength = rijndaelCipher.BlockSize / 8;
                    // The first BlockSize/8 bytes are the IV that EncryptWithAES prepended; the
                    // hex length field is not used in this layout.
                    rijndaelCipher.IV = encryptedData.Take(ivLength).ToArray(); //Take first blocksize as IV
                    ICryptoTransform transform = rijndaelCipher.CreateDecryptor();
                    byte[] plainText;
                    plainText = transform.TransformFinalBlock(encryptedData, ivLength, encryptedData.Length - ivLength);
                    return Encoding.UTF8.GetString(plainText);
                }
            }
        }

        //Encrypt with AES only. Parameter value must be a string
        public static string EncryptWithAES(object value, string passphrase)
        {
            string strValue = value as string;

            if (string.IsNullOrWhiteSpace(strValue))
            {
                return value as string;
            }
            else
            {
                using (RijndaelManaged rijndaelCipher = new RijndaelManaged())
                {
                    rijndaelCipher.Mode = CipherMode.CBC;
                    rijndaelCipher.Padding = PaddingMode.PKCS7;
                    rijndaelCipher.KeySize = 256;
                    rijndaelCipher.BlockSize = 128;
                    byte[] pwdBytes = Encoding.ASCII.GetBytes(passphrase);
                    byte[] keyBytes = new byte[rijndaelCipher.KeySize / 8];
                    Array.Copy(pwdBytes, keyBytes, Math.Min(keyBytes.Length, pwdBytes.Length));
                    rijndaelCipher.Key = keyBytes;
                    ICryptoTransform transform = rijndaelCipher.CreateEncryptor();
                    byte[] plainText = Encoding.UTF8.GetBytes(strValue);
                    byte[] cipherBytes = transform.TransformFinalBlock(plainText, 0, plainText.Length);
                    // Prepending the provider's generated IV lets DecryptWithAES recover it. The
                    // length field then counts both parts, e.g. 16 + 16 = 32 gives "20".
                    cipherBytes = rijndaelCipher.IV.Concat(cipherBytes).ToArray();

                    string len = string.Join(";", rijndaelCipher.BlockSize, "AES", rijndaelCipher.KeySize); //Block Size - Algorithm Name - Key Size
                    string[] chars = new string[] { Convert.ToString(cipherBytes.Length, 16), len, Convert.ToBase64String(cipherBytes) };
                    return string.Join(":", chars);
                }
            }
        }
    }
}
