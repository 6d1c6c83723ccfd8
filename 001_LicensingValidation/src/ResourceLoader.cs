using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace Licensing.Validation
{
	internal partial class ResourceLoader
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ValidateEmbeddedResource(int e)
		{
			// The table is decrypted only on the first call and then reused. An empty result would
			// be decrypted again on every call.
			if (decryptedIndexTable.Length == 0)
			{
				Assembly executingAssembly = typeof(ResourceLoader).Assembly;
				string filename = "04c894c4-3e04-4879-b958-ee27dbb19d57";
				using (BinaryReader binaryReader = new BinaryReader(executingAssembly.GetManifestResourceStream(filename)))
				{
					binaryReader.BaseStream.Position = 0L;
					byte[] encryptedData = binaryReader.ReadBytes((int)binaryReader.BaseStream.Length);
					byte[] key = new byte[32];
					byte[] iv = new byte[16];
					byte[] publicKeyToken = executingAssembly.GetName().GetPublicKeyToken();
					// If the token is present, it must have at least 8 bytes. Its bytes go into
					// the odd IV positions and the even positions stay zero.
					if (publicKeyToken != null && publicKeyToken.Length > 0)
					{
						iv[1] = publicKeyToken[0];
						iv[3] = publicKeyToken[1];
						iv[5] = publicKeyToken[2];
						iv[7] = publicKeyToken[3];
						iv[9] = publicKeyToken[4];
						iv[11] = publicKeyToken[5];
						iv[13] = publicKeyToken[6];
						iv[15] = publicKeyToken[7];
					}
					SymmetricAlgorithm algorithm = CreateAlgorithm();
					algorithm.Mode = CipherMode.CBC;
					ICryptoTransform decryptor = algorithm.CreateDecryptor(key, iv);
					using (MemoryStream memoryStream = new MemoryStream())
					using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Write))
					{
						cryptoStream.Write(encryptedData, 0, encryptedData.Length);
						cryptoStream.FlushFinalBlock();
						decryptedIndexTable = memoryStream.ToArray();
					}
				}
			}
			if (validationData.Length == 0)
			{
				validationData = LoadValidationData(GetAssemblyIdentity(typeof(ResourceLoader).Assembly).ToString());
			}
			// If e is negative or fewer than 4 bytes remain from it, the read fails and the offset
			// stays 0.
			int fileLocation = 0;
			try
			{
				byte[] rawAssemblyLength = new byte[4];
				rawAssemblyLength[0] = decryptedIndexTable[e];
				rawAssemblyLength[1] = decryptedIndexTable[e + 1];
				rawAssemblyLength[2] = decryptedIndexTable[e + 2];
				rawAssemblyLength[3] = decryptedIndexTable[e + 3];
				// BitConverter follows the machine's byte order, which is little-endian on x86 and
				// x64.
				fileLocation = BitConverter.ToInt32(rawAssemblyLength, 0);
			}
			catch
			{
			}
			// Any failure here, including an out-of-range offset, makes the result false.
			try
			{
				if (validationData[fileLocation] == 0x80)
				{
					return true;
				}
			}
			catch
			{
			}
			return false;
		}
	}
}
