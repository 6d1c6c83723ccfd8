using System;
using System.IO;
using Xunit;

namespace QuariNex.Tests
{
	public class SettingsTests
	{
		// FileStorageDatabase builds its connection string from the database location, user and port
		// that ElnenixSettings reads from the settings file SaveDbLocation writes.
		[Fact]
		public void TheDatabaseLocationIsSavedToTheSettingsFileAndReadBack()
		{
			string folder = string.Format("{0}\\SettingsFolder", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + "\\";
			bool folderKept = Directory.Exists(folder);
			string kept = File.Exists(folder + "settings.ini") ? File.ReadAllText(folder + "settings.ini") : null;
			try
			{
				ElnenixSettings.DbPort = "5432";
				ElnenixSettings.DbUser = "postgres";
				ElnenixSettings.DbName = "Elnenix";
				ElnenixSettings.SaveDbLocation("127.0.0.1", "");

				ElnenixSettings.DbLocation = ElnenixSettings.DbPort = ElnenixSettings.DbUser = ElnenixSettings.DbName = null;
				ElnenixSettings.InitializeDbSettings();

				Assert.Equal(new[] { "127.0.0.1", "5432", "postgres", "Elnenix", "" },
					new[] { ElnenixSettings.DbLocation, ElnenixSettings.DbPort, ElnenixSettings.DbUser, ElnenixSettings.DbName, ElnenixSettings.DbLocationSecondary });
			}
			finally
			{
				if (kept != null) File.WriteAllText(folder + "settings.ini", kept); else File.Delete(folder + "settings.ini");
				if (!folderKept) Directory.Delete(folder);
			}
		}
	}
}
