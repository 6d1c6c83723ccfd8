using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace QuariNex
{
    public class Encryption
    {
        // Encrypt String
        public static string EncryptString(string message, string passphrase)
        {
            byte[] results;
            UTF8Encoding utf8 = new UTF8Encoding();

            // Step 1. We hash the passphrase using MD5.
            MD5CryptoServiceProvider hashProvider = new MD5CryptoServiceProvider();
            byte[] tdesKey = hashProvider.ComputeHash(utf8.GetBytes(passphrase));

            // Step 2. Create a new TripleDESCryptoServiceProvider object.
            TripleDESCryptoServiceProvider tdesAlgorithm = new TripleDESCryptoServiceProvider();

            // Step 3. Setup the encoder.
            tdesAlgorithm.Key = tdesKey;
            tdesAlgorithm.Mode = CipherMode.ECB;
            tdesAlgorithm.Padding = PaddingMode.PKCS7;

            // Step 4. Convert the input string to a byte[].
            byte[] dataToEncrypt = utf8.GetBytes(message);

            // Step 5. Attempt to encrypt the string.
            try
            {
                ICryptoTransform encryptor = tdesAlgorithm.CreateEncryptor();
                results = encryptor.TransformFinalBlock(dataToEncrypt, 0, dataToEncrypt.Length);
            }
            finally
            {
                // Clear the TripleDes.
                tdesAlgorithm.Clear();
                hashProvider.Clear();
            }

            // Step 6. Return the encrypted string as a hexadecimal string.
            return 
                BitConverter.ToString(results).Replace("-", "");
        }

        // Decrypt String
        public static string DecryptString(string message, string passphrase)
        {
            byte[] results;
            UTF8Encoding utf8 = new UTF8Encoding();

            // 1. We hash the passphrase using MD5.
            MD5CryptoServiceProvider hashProvider = new MD5CryptoServiceProvider();
            byte[] tdesKey = hashProvider.ComputeHash(utf8.GetBytes(passphrase));

            // 2. Create a new TripleDESCryptoServiceProvider object.
            TripleDESCryptoServiceProvider tdesAlgorithm = new TripleDESCryptoServiceProvider();

            // 3. Setup the decoder.
            tdesAlgorithm.Key = tdesKey;
            tdesAlgorithm.Mode = CipherMode.ECB;
            tdesAlgorithm.Padding = PaddingMode.PKCS7;

            // 4. We split the hexa string and convert it to a byte[].

            var dataToDecrypt = new byte[message.Length / 2];
            for (int i = 0; i < message.Length; i += 2)
            {
                dataToDecrypt[i / 2] = Convert.ToByte(message.Substring(i, 2), 16);
            }

            // 5. Attempt to decrypt the string.
            try
            {
                ICryptoTransform decryptor = tdesAlgorithm.CreateDecryptor();
                results = decryptor.TransformFinalBlock(dataToDecrypt, 0, dataToDecrypt.Length);
            }
            finally
            {
                // Clear the TripleDes
                tdesAlgorithm.Clear();
                hashProvider.Clear();
            }

            // Step 6. Return the decrypted string in UTF8 format.
            return utf8.GetString(results);
        }

        public static string DecryptWithAES(object value, string passphrase)
        {
            string cipherText = Convert.ToString(value);

            using (var AES = new AesManaged())
            {
                byte[] cipherBytes = Convert.FromBase64String(cipherText);

                // Skip the 16 byte MD5 prefix.
                var hash = new byte[cipherBytes.Length - 16];
                Array.Copy(cipherBytes, 16, hash, 0, hash.Length);

                using (var Rfc2898DeriveBytes = new Rfc2898DeriveBytes(passphrase, new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c, 0x0d }))
                {

                    AES.Key = Rfc2898DeriveBytes.GetBytes(AES.KeySize / 8);
                    AES.IV = Rfc2898DeriveBytes.GetBytes(AES.BlockSize / 8);
                    AES.Mode = CipherMode.CBC;

                    using (var memoryStream = new System.IO.MemoryStream(hash))
                    {
                        using (var cryptoStream = new CryptoStream(memoryStream, AES.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read))
                        {
                            byte[] decryptedData = new byte[memoryStream.Length];
                            int count = cryptoStream.Read(decryptedData, 0, decryptedData.Length);

                            return Encoding.UTF8.GetString(decryptedData, 0, count);
                        }
                    }
                }
            }
        }

        public static string EncryptWithAES(object value, string passphrase)
        {
            string plainText = value.ToString();
            byte[] hash = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c, 0x0d };

            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);

            using (AesManaged AES = new AesManaged())
            {

                using (Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(passphrase, hash))
                {
                    AES.Key = rfc2898DeriveBytes.GetBytes(AES.KeySize / 8);
                    AES.IV = rfc2898DeriveBytes.GetBytes(AES.BlockSize / 8);
                    AES.Mode = CipherMode.CBC;

                    using (var memoryStream = new System.IO.MemoryStream())
                    using (var cryptoStream = new CryptoStream(memoryStream, AES.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(plainBytes, 0, plainBytes.Length);
                        cryptoStream.FlushFinalBlock();
                        byte[] hashValue;
                        using (MD5 md5 = MD5.Create())
                            hashValue = md5.ComputeHash(plainBytes);

                        plainBytes = hashValue.Concat(memoryStream.ToArray()).ToArray();

                    }
                    return Convert.ToBase64String(plainBytes);
                }
            }
        }
    }
}
