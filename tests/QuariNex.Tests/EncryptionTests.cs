using Xunit;

namespace QuariNex.Tests
{
	public class EncryptionTests
	{
		// The database helpers (TORBENIA, FileStorageDatabase, LogManager) keep the database password
		// encrypted with a key and put Encryption.DecryptString(password, key) into the connection string.
		[Fact]
		public void AnEncryptedDatabasePasswordDecryptsWithItsKeyOnly()
		{
			string stored = Encryption.EncryptString("postgres", "DB_KEY");

			Assert.DoesNotContain("postgres", stored);
			Assert.Equal("postgres", Encryption.DecryptString(stored, "DB_KEY"));
			Assert.NotEqual("postgres", SafeDecrypt(stored, "OTHER_KEY"));
		}

		private static string SafeDecrypt(string message, string key)
		{
			try { return Encryption.DecryptString(message, key); }
			catch (System.Exception) { return null; }
		}
	}
}
